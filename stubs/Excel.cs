// Stand-in for Microsoft.Office.Interop.Excel. Excel is the host program and can't be had here:
// this is a plain model of its object model over worksheets of cells held in memory, with the
// members that the add-in, its parts and the host example call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlReferenceStyle
    {
        xlA1 = 1
    }

    public enum XlCalculation
    {
        xlCalculationAutomatic = -4105,
        xlCalculationManual = -4135
    }

    public delegate void AppEvents_SheetSelectionChangeEventHandler(object Sh, Range Target);

    internal class Cell
    {
        public object Value;
        public string Formula;
        public object NumberFormat;
    }

    public class Application
    {
        private static readonly Regex s_address =
            new Regex(@"^(?:(?:\[[^\]]*\])?([^!]+)!)?\$?([A-Za-z]{1,3})\$?([0-9]{1,7})(?::\$?([A-Za-z]{1,3})\$?([0-9]{1,7}))?$");

        internal readonly List<object> m_installedAddIns = new List<object>();
        internal Worksheet m_activeSheet;

        public Application()
        {
            EnableEvents = true;
            Calculation = XlCalculation.xlCalculationAutomatic;
            WorksheetFunction = new WorksheetFunction();
            AddIns = new AddIns(this);
            Worksheets = new Sheets(this);
            Worksheets.Add();
            Selection = ActiveCell = new Range(this, 1, 1, 1, 1);
        }

        public event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;

        public bool EnableEvents { get; set; }
        public XlCalculation Calculation { get; set; }
        public object Selection { get; private set; }
        public Range ActiveCell { get; private set; }
        public WorksheetFunction WorksheetFunction { get; private set; }
        public AddIns AddIns { get; private set; }
        public Sheets Worksheets { get; private set; }
        public object ActiveSheet { get { return m_activeSheet; } }

        /// <summary>
        /// The caption and macro of the last OnUndo, which the host's Undo runs.
        /// </summary>
        public string UndoCaption { get; private set; }
        public string UndoMacro { get; private set; }

        /// <summary>
        /// Cell1 is an A1 address ("B2", "$B$2", "A1:C3", "[Book1]Sheet2!B2") or a range; Cell2,
        /// where given, the other corner of the range.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range result = Cell1 as Range ?? parse(Cell1 as string ?? "");
            if (Cell2 == null || Cell2 == Type.Missing)
                return result;
            Range other = get_Range(Cell2);
            int top = Math.Min(result.m_row, other.m_row), left = Math.Min(result.m_column, other.m_column);
            return new Range(this, top, left,
                             Math.Max(result.m_row + result.m_rows, other.m_row + other.m_rows) - top,
                             Math.Max(result.m_column + result.m_columns, other.m_column + other.m_columns) - left,
                             result.m_sheet);
        }

        /// <summary>
        /// Args is ignored here: only Arg1 and Arg2 are intersected, while Excel intersects every
        /// range it is given.
        /// </summary>
        public Range Intersect(Range Arg1, Range Arg2, params object[] Args)
        {
            int top = Math.Max(Arg1.m_row, Arg2.m_row), left = Math.Max(Arg1.m_column, Arg2.m_column);
            int bottom = Math.Min(Arg1.m_row + Arg1.m_rows, Arg2.m_row + Arg2.m_rows);
            int right = Math.Min(Arg1.m_column + Arg1.m_columns, Arg2.m_column + Arg2.m_columns);
            return bottom > top && right > left ? new Range(this, top, left, bottom - top, right - left, Arg1.m_sheet) : null;
        }

        /// <summary>
        /// Only formulas on the active sheet are recomputed, each through
        /// MarketData.RtdServer.Evaluate. Excel's Calculate recalculates all open workbooks with
        /// its own formula engine.
        /// </summary>
        public void Calculate()
        {
            foreach (Cell cell in m_activeSheet.m_cells.Values.Where(c => c.Formula != null))
                cell.Value = MarketData.RtdServer.Evaluate(cell.Formula, address => get_Range(address).Value2);
        }

        /// <summary>
        /// Calls the public method of that name on an installed automation add-in with the
        /// arguments that were given.
        /// </summary>
        public object Run(object Macro, params object[] Args)
        {
            object[] arguments = Args.Where(a => a != Type.Missing).ToArray();
            foreach (object addIn in m_installedAddIns)
            {
                MethodInfo method = addIn.GetType().GetMethod((string)Macro);
                if (method != null)
                    return method.Invoke(addIn, arguments);
            }
            throw new COMException("Cannot run the macro '" + Macro + "'.");
        }

        public void OnUndo(string Text, string Procedure)
        {
            UndoCaption = Text;
            UndoMacro = Procedure;
        }

        private Range parse(string i_address)
        {
            Match match = s_address.Match(i_address);
            if (!match.Success)
                throw new COMException("Exception from HRESULT: 0x800A03EC");

            // The bracketed book name is passed over and the sheet is looked up by name alone. A
            // quoted name such as 'My Sheet'!A1 keeps its quotes and is not found, whereas Excel
            // accepts quoted sheet names.
            Worksheet sheet = match.Groups[1].Success ? Worksheets.m_sheets.Find(s => s.Name == match.Groups[1].Value) : m_activeSheet;
            if (sheet == null)
                throw new COMException("Exception from HRESULT: 0x800A03EC");
            // Rows are not checked against Excel's limit of 1048576, and row 0 is accepted; Excel
            // rejects both.
            int row = int.Parse(match.Groups[3].Value), column = columnNumber(match.Groups[2].Value);
            int lastRow = row, lastColumn = column;
            if (match.Groups[4].Success)
            {
                lastRow = int.Parse(match.Groups[5].Value);
                lastColumn = columnNumber(match.Groups[4].Value);
            }
            return new Range(this, Math.Min(row, lastRow), Math.Min(column, lastColumn),
                             Math.Abs(lastRow - row) + 1, Math.Abs(lastColumn - column) + 1, sheet);
        }

        internal void select(Range i_range)
        {
            Selection = i_range;
            ActiveCell = new Range(this, i_range.m_row, i_range.m_column, 1, 1, i_range.m_sheet);
            if (EnableEvents && SheetSelectionChange != null)
                SheetSelectionChange(this, i_range);
        }

        internal void write(Worksheet i_sheet, int i_row, int i_column, object i_value)
        {
            Cell cell = cellAt(i_sheet, i_row, i_column, true);
            string text = i_value as string;
            cell.Formula = text != null && text.StartsWith("=") ? text : null;
            cell.Value = cell.Formula != null || i_value == Type.Missing || "".Equals(i_value) ? null : i_value;
            // Only the written cell is evaluated, and formulas that refer to it keep their old
            // values. Excel in automatic mode recalculates those dependent cells too.
            if (cell.Formula != null && Calculation == XlCalculation.xlCalculationAutomatic)
                cell.Value = MarketData.RtdServer.Evaluate(cell.Formula, address => get_Range(address).Value2);
        }

        internal Cell cellAt(Worksheet i_sheet, int i_row, int i_column, bool i_create)
        {
            Tuple<int, int> key = Tuple.Create(i_row, i_column);
            Cell cell;
            if (!i_sheet.m_cells.TryGetValue(key, out cell) && i_create)
                i_sheet.m_cells[key] = cell = new Cell();
            return cell ?? new Cell();
        }

        private static int columnNumber(string i_letters)
        {
            int column = 0;
            foreach (char c in i_letters.ToUpperInvariant())
                column = column * 26 + (c - 'A' + 1);
            if (column > 16384)
                throw new COMException("Exception from HRESULT: 0x800A03EC");
            return column;
        }

        internal static string columnName(int i_column)
        {
            string name = "";
            for (; i_column > 0; i_column = (i_column - 1) / 26)
                name = (char)('A' + (i_column - 1) % 26) + name;
            return name;
        }
    }

    public class Sheets
    {
        private readonly Application m_app;
        internal readonly List<Worksheet> m_sheets = new List<Worksheet>();

        internal Sheets(Application i_app)
        {
            m_app = i_app;
        }

        /// <summary>
        /// Adds an empty sheet, named as Excel names it, and makes it the active one.
        /// </summary>
        public object Add()
        {
            // The new sheet goes last, whereas Excel's Worksheets.Add with no arguments inserts it
            // before the active sheet.
            Worksheet sheet = new Worksheet(m_app, "Sheet" + (m_sheets.Count + 1));
            m_sheets.Add(sheet);
            sheet.Activate();
            return sheet;
        }
    }

    public class Worksheet
    {
        private readonly Application m_app;
        internal readonly Dictionary<Tuple<int, int>, Cell> m_cells = new Dictionary<Tuple<int, int>, Cell>();

        internal Worksheet(Application i_app, string i_name)
        {
            m_app = i_app;
            Name = i_name;
        }

        public string Name { get; private set; }

        public void Activate()
        {
            m_app.m_activeSheet = this;
        }
    }

    public class RangeLines
    {
        internal RangeLines(int i_count)
        {
            Count = i_count;
        }

        public int Count { get; private set; }
    }

    public class Range
    {
        private readonly Application m_app;
        internal readonly Worksheet m_sheet;
        internal readonly int m_row, m_column, m_rows, m_columns;

        internal Range(Application i_app, int i_row, int i_column, int i_rows, int i_columns, Worksheet i_sheet = null)
        {
            m_app = i_app;
            m_sheet = i_sheet ?? i_app.m_activeSheet;
            m_row = i_row;
            m_column = i_column;
            m_rows = i_rows;
            m_columns = i_columns;
        }

        public RangeLines Rows { get { return new RangeLines(m_rows); } }
        public RangeLines Columns { get { return new RangeLines(m_columns); } }
        public Range Cells { get { return this; } }

        /// <summary>
        /// 1-based from the top-left cell; reaches past the range's edge as Excel's does.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(m_app, m_row + Convert.ToInt32(RowIndex) - 1, m_column + Convert.ToInt32(ColumnIndex) - 1, 1, 1, m_sheet); }
            set { m_app.write(m_sheet, m_row + Convert.ToInt32(RowIndex) - 1, m_column + Convert.ToInt32(ColumnIndex) - 1, value); }
        }

        public object Value2
        {
            // Only the top-left cell's value is returned, even for a larger range, where Excel
            // returns a two-dimensional array.
            get { return first.Value; }
            set { forEachCell((r, c) => m_app.write(m_sheet, r, c, value)); }
        }

        public object Formula
        {
            get { return first.Formula ?? (first.Value == null ? "" : first.Value.ToString()); }
            set { Value2 = value; }
        }

        public object FormulaArray
        {
            get { return first.Formula; }
            // The formula is written into each cell on its own, whereas Excel enters one array
            // formula over the whole range.
            set { Value2 = value; }
        }

        public object HasFormula
        {
            // A range that mixes formulas and constants gives false here; Excel gives Null for it.
            get { return cells().All(c => c.Formula != null); }
        }

        public object NumberFormat
        {
            get { return first.NumberFormat ?? "General"; }
            set { forEachCell((r, c) => m_app.cellAt(m_sheet, r, c, true).NumberFormat = value); }
        }

        /// <summary>
        /// External true puts the workbook and sheet before the address: "[Book1]Sheet1!B2".
        /// </summary>
        public string get_Address(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle,
                                  object External = null, object RelativeTo = null)
        {
            string address = cellAddress(m_row, m_column, RowAbsolute, ColumnAbsolute);
            if (m_rows > 1 || m_columns > 1)
                address += ":" + cellAddress(m_row + m_rows - 1, m_column + m_columns - 1, RowAbsolute, ColumnAbsolute);
            // The workbook name is always Book1 here, where Excel uses the name of the range's own
            // workbook.
            return true.Equals(External) ? "[Book1]" + m_sheet.Name + "!" + address : address;
        }

        public Range get_Resize(object RowSize, object ColumnSize)
        {
            return new Range(m_app, m_row, m_column, Convert.ToInt32(RowSize), Convert.ToInt32(ColumnSize), m_sheet);
        }

        public void Select()
        {
            m_app.select(this);
        }

        public void Activate()
        {
            m_app.select(this);
        }

        /// <summary>
        /// Empties the cells' values and formulas; their formats stay.
        /// </summary>
        public void ClearContents()
        {
            forEachCell((r, c) => m_app.write(m_sheet, r, c, null));
        }

        private Cell first
        {
            get { return m_app.cellAt(m_sheet, m_row, m_column, false); }
        }

        private IEnumerable<Cell> cells()
        {
            for (int r = m_row; r < m_row + m_rows; r++)
                for (int c = m_column; c < m_column + m_columns; c++)
                    yield return m_app.cellAt(m_sheet, r, c, false);
        }

        private void forEachCell(Action<int, int> i_action)
        {
            for (int r = m_row; r < m_row + m_rows; r++)
                for (int c = m_column; c < m_column + m_columns; c++)
                    i_action(r, c);
        }

        private static string cellAddress(int i_row, int i_column, object i_rowAbsolute, object i_columnAbsolute)
        {
            return (true.Equals(i_columnAbsolute) ? "$" : "") + Application.columnName(i_column) +
                   (true.Equals(i_rowAbsolute) ? "$" : "") + i_row;
        }
    }

    public class WorksheetFunction
    {
        /// <summary>
        /// Counts the cells that are not empty in the ranges given; Type.Missing is passed over.
        /// </summary>
        public double CountA(object Arg1, params object[] Args)
        {
            // Arguments that are not ranges are dropped. Excel's COUNTA also counts values passed
            // directly, so CountA(1, 2) gives 2 in Excel and 0 here.
            IEnumerable<Range> ranges = new[] { Arg1 }.Concat(Args).OfType<Range>();
            return ranges.Sum(r => Enumerable.Range(1, r.Rows.Count).Sum(i => Enumerable.Range(1, r.Columns.Count)
                .Count(j => { Range cell = (Range)r.Cells[i, j]; return (bool)cell.HasFormula || cell.Value2 != null; })));
        }
    }

    public class AddIns
    {
        private readonly Application m_app;

        internal AddIns(Application i_app)
        {
            m_app = i_app;
        }

        /// <summary>
        /// Finds the automation add-in whose ProgId attribute or full name is the ProgID among the
        /// assemblies beside the program.
        /// </summary>
        public AddIn Add(string Filename, object CopyFile = null)
        {
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(file).GetTypes();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Type type in types)
                {
                    ProgIdAttribute progId = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));
                    if (type.FullName == Filename || (progId != null && progId.Value == Filename))
                        return new AddIn(m_app, type);
                }
            }
            throw new COMException("Unable to add the add-in '" + Filename + "'.");
        }
    }

    public class AddIn
    {
        private readonly Application m_app;
        private readonly Type m_type;
        private object m_instance;

        internal AddIn(Application i_app, Type i_type)
        {
            m_app = i_app;
            m_type = i_type;
        }

        public bool Installed
        {
            get { return m_instance != null; }
            set
            {
                if (value && m_instance == null)
                {
                    m_instance = Activator.CreateInstance(m_type);
                    m_app.m_installedAddIns.Add(m_instance);
                }
                else if (!value && m_instance != null)
                {
                    m_app.m_installedAddIns.Remove(m_instance);
                    m_instance = null;
                }
            }
        }
    }
}
