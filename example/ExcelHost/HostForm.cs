/*
 * Hosts the NordeTia Connect add-in the way Excel would, and turns the buttons in the add-in's
 * ribbon XML into a row of buttons. It mirrors the first 30 rows and 12 columns of the active
 * sheet in a grid. A 300 ms timer copies each cell's formula or value into the grid. Grid edits
 * and selections go the other way, into Excel ranges. m_isRefreshing is set during the copy so
 * that selection changes raised by it are not sent back. Closing the form disconnects the add-in.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Extensibility;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using NordeTia;

namespace ExcelHost
{
    /// <summary>
    /// Excel's part and no more: loads the add-in as Excel loads a COM add-in, shows its ribbon,
    /// the sheet's cells and an Undo button.
    /// </summary>
    public partial class HostForm : Form
    {
        /// <summary>
        /// Carries only the button's id. It is the single argument passed to the add-in's getImage
        /// and onAction callbacks.
        /// </summary>
        private class RibbonControl : IRibbonControl
        {
            public string Id { get; set; }
        }

        private readonly Microsoft.Office.Interop.Excel.Application m_excel = new Microsoft.Office.Interop.Excel.Application();
        private readonly Connect m_connect = new Connect();
        /// <summary>
        /// True only while the timer copies the sheet into the grid.
        /// </summary>
        private bool m_isRefreshing;

        public HostForm()
        {
            InitializeComponent();
            // The column headers are letters counted from 'A', so index 2 gives "C". cellOf reuses
            // these headers as the column part of A1 addresses.
            for (int column = 0; column < m_grid.ColumnCount; column++)
                m_grid.Columns[column].HeaderText = ((char)('A' + column)).ToString();
            m_grid.RowCount = 30;
            for (int row = 0; row < m_grid.RowCount; row++)
                m_grid.Rows[row].HeaderCell.Value = (row + 1).ToString();

            // OnConnection takes the custom array by ref, so an empty one is passed through a
            // local.
            Array custom = new object[0];
            m_connect.OnConnection(m_excel, ext_ConnectMode.ext_cm_Startup, null, ref custom);
            showRibbon(XDocument.Parse(m_connect.GetCustomUI("Microsoft.Excel.Workbook")));
        }

        private void showRibbon(XDocument i_customUI)
        {
            // Every element named button, at any depth and in any namespace, becomes a Button. Its
            // getImage and onAction attributes name public Connect methods, which are found and
            // called by reflection.
            foreach (XElement element in i_customUI.Descendants().Where(e => e.Name.LocalName == "button"))
            {
                object[] control = { new RibbonControl { Id = (string)element.Attribute("id") } };
                string onAction = (string)element.Attribute("onAction");
                Button button = new Button
                {
                    Text = (string)element.Attribute("label"),
                    Image = (Image)typeof(Connect).GetMethod((string)element.Attribute("getImage")).Invoke(m_connect, control),
                    TextImageRelation = TextImageRelation.ImageAboveText,
                    Size = new Size(100, 60)
                };
                // onAction and control are locals of this iteration, so each button calls its own
                // callback with its own id.
                button.Click += (sender, e) => typeof(Connect).GetMethod(onAction).Invoke(m_connect, control);
                m_ribbon.Controls.Add(button);
            }
            m_ribbon.Controls.Add(m_undoButton);
        }

        /// <summary>
        /// The grid is 0-based and A1 addresses are 1-based, so row 0 and column 1 give "B1".
        /// </summary>
        private Range cellOf(int i_row, int i_column)
        {
            return m_excel.get_Range(m_grid.Columns[i_column].HeaderText + (i_row + 1));
        }

        private void m_refreshTimer_Tick(object sender, EventArgs e)
        {
            m_isRefreshing = true;
            for (int row = 0; row < m_grid.RowCount; row++)
            {
                for (int column = 0; column < m_grid.ColumnCount; column++)
                {
                    Range cell = cellOf(row, column);
                    // A cell that holds a formula shows the formula text; any other cell shows its
                    // value.
                    object text = (bool)cell.HasFormula ? cell.Formula : cell.Value2;
                    // A cell being edited is skipped so the user's typing isn't overwritten.
                    // Unchanged values are not rewritten.
                    if (!m_grid[column, row].IsInEditMode && !Equals(m_grid[column, row].Value, text))
                        m_grid[column, row].Value = text;
                }
            }
            m_isRefreshing = false;
            // The undo button follows the last OnUndo call: it is enabled, with that call's
            // caption, once an undo macro is registered.
            m_undoButton.Enabled = m_excel.UndoMacro != null;
            m_undoButton.Text = m_excel.UndoMacro == null ? "Undo" : "Undo: " + m_excel.UndoCaption;
        }

        private void m_grid_SelectionChanged(object sender, EventArgs e)
        {
            // The early return also keeps Min and Max below from running on an empty selection,
            // where they would throw.
            if (m_isRefreshing || m_grid.SelectedCells.Count == 0)
                return;
            // Excel gets the bounding rectangle of the selected cells. For example, selecting B2
            // and D5 selects B2:D5.
            DataGridViewCell[] cells = m_grid.SelectedCells.Cast<DataGridViewCell>().ToArray();
            m_excel.get_Range(cellOf(cells.Min(c => c.RowIndex), cells.Min(c => c.ColumnIndex)),
                              cellOf(cells.Max(c => c.RowIndex), cells.Max(c => c.ColumnIndex))).Select();
        }

        private void m_grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            cellOf(e.RowIndex, e.ColumnIndex).Value2 = m_grid[e.ColumnIndex, e.RowIndex].Value;
        }

        private void m_undoButton_Click(object sender, EventArgs e)
        {
            // Runs the macro named by the add-in's last OnUndo call.
            m_excel.Run(m_excel.UndoMacro);
        }

        private void HostForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Array custom = new object[0];
            // Disconnects as Excel does when it shuts down.
            m_connect.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
        }
    }
}
