/*
 * Writes formulas into the Excel worksheet for each data-insertion dialog, with one public handler
 * per dialog. Each handler reads the dialog's output range and stops with an error box when it is
 * null. It then grows the range from the selection's shape through resizeRange, runs the save
 * macro through saveRange, and asks before overwriting cells that already hold data. Declining
 * runs the undo macro and returns without writing formulas. Accepting writes formulas through one
 * of the fill helpers and then registers the undo macro with Excel's Undo command. The Connect
 * instance supplies the dialogs, the waiting dialog and the flag that decides whether the macros
 * run at all.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;
using System.Reflection;
using Extensibility;
using System.Timers;
using WeltaTo;
using Microsoft.Office.Interop.Excel;

using Application = Microsoft.Office.Interop.Excel.Application;

namespace NordeTia
{
    /// <summary>
    /// Holds the Connect instance and the Excel Application shared by every handler. The save and
    /// undo macros run only when Connect reports IsSpecialUDFInitialized.
    /// </summary>
    internal class FillingEvents
    {
        /// <summary>
        /// Source of every dialog, the waiting dialog, the output size and the active-cell state
        /// that the handlers read.
        /// </summary>
        private Connect m_connect;
        /// <summary>
        /// Text Excel shows on its Undo command after a fill; set in registerUndoAction.
        /// </summary>
        private const string m_undoMessage = "Cancel insertion by ribbon";
        /// <summary>
        /// Macro that runs when the user declines to overwrite data, and that is registered as the
        /// Undo action after a successful fill.
        /// </summary>
        private const string m_undoMacrosName = "QUAREVIALoadRange";
        /// <summary>
        /// Macro that saveRange runs with the active cell's key and value before any cell is
        /// checked or written.
        /// </summary>
        private const string m_saveMacrosName = "QUAREVIASaveRange";
        private Application m_applicationObject;

        public FillingEvents(Connect i_connect, Application i_app)
        {
            m_connect = i_connect;
            m_applicationObject = i_app;
        }

        public void OnContractsFill(object i_sender, EventArgs i_args)
        {
            // The waiting dialog's timer is stopped before any sheet work. The dialog is hidden
            // after a fill completes, on a wrong output range, or by the undo macro on Cancel.
            m_connect.WaitingDlg.m_timer.Stop();

            Range outRange = m_connect.InstrumentsDlg.OutputRange;

            if (outRange == null)
            {
                m_connect.WaitingDlg.Hide();
                MessageBox.Show("Incorrect output range"
                    , "Error"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);

                return;
            }

            // One cell per instrument: OutRangeSize cells laid out in a single row or column.
            int rows = 1;
            int columns = m_connect.OutRangeSize.Value;

            bool horizontal = resizeRange(ref outRange, rows, columns);
            saveRange();

            // When this returns false, rewriteNotEmptyCells has already hidden the waiting dialog
            // and run the undo macro.
            if (!rewriteNotEmptyCells("Output range is not empty. Continue?", outRange))
                return;

            // fillContractsRange receives the cell count as its first size argument, so it loops
            // over OutRangeSize cells. With a size of 20 and a tall selection at A1, the range is
            // A1:A20 and the cells get indexes 0 to 19 of 20.
            fillContractsRange(outRange, columns, rows, horizontal);

            m_connect.WaitingDlg.Hide();

            // Registered last, so Excel's Undo runs the same macro that Cancel on the overwrite
            // prompt would run.
            registerUndoAction();
        }

        /// <summary>
        /// Follows the same flow as OnContractsFill. The formula is chosen by commodity type and
        /// written as one array formula over the whole range instead of as per-cell formulas.
        /// </summary>
        public void OnDerivativesFill(object i_sender, EventArgs i_args)
        {
            m_connect.WaitingDlg.m_timer.Stop();

            Range outRange = m_connect.DerivativeContractsDlg.OutputRange;

            if (outRange == null)
            {
                m_connect.WaitingDlg.Hide();
                MessageBox.Show("Incorrect output range"
                    , "Error"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);

                return;
            }

            string monikerString = string.Empty;
            int rows = 1;
            int columns = m_connect.OutRangeSize.Value;

            bool horizontal = resizeRange(ref outRange, rows, columns);
            saveRange();

            switch (m_connect.DerivativeContractsDlg.GetCommodityType)
            {
                case DerivativeContractsListDialog.CommodityType.eFuture:
                    monikerString = FormulaFormatter.GetFuturesFormula(m_connect.DerivativeContractsDlg.Commodity);
                    break;

                case DerivativeContractsListDialog.CommodityType.eOption:
                    // Options get one cell for the at-the-money strike plus the requested strikes
                    // below and above it. For example, 2 below and 3 above gives 6 cells, which
                    // replaces the OutRangeSize length.
                    uint optionsCount = m_connect.DerivativeContractsDlg.OptionLessAtTheMoney +
                                                m_connect.DerivativeContractsDlg.OptionGreaterAtTheMoney + 1;

                    // The range is resized again from its top-left cell along the orientation
                    // already found. Events are off so the new selection raises no sheet events.
                    m_applicationObject.EnableEvents = false;

                    if (horizontal)
                        outRange = outRange.get_Resize(1, optionsCount);
                    else
                        outRange = outRange.get_Resize(optionsCount, 1);

                    outRange.Select();
                    m_applicationObject.EnableEvents = true;
                    // saveRange runs a second time, after the selection has changed to the
                    // option-sized range.
                    saveRange();

                    monikerString = FormulaFormatter.GetOptionListFormula(m_connect.DerivativeContractsDlg.Commodity,
                                                        m_connect.DerivativeContractsDlg.OptionsSeries,
                                                        m_connect.DerivativeContractsDlg.OptionLessAtTheMoney,
                                                        m_connect.DerivativeContractsDlg.OptionGreaterAtTheMoney,
                                                        m_connect.DerivativeContractsDlg.IsOptionCall);
                    break;

                case DerivativeContractsListDialog.CommodityType.eFixedIncome:
                    monikerString = FormulaFormatter.GetIssuesFormula(m_connect.DerivativeContractsDlg.Commodity);
                    break;

                default:
                    MessageBox.Show("Invalid commodity type");
                    break;
            }

            // The emptiness check uses the final range, so for options it covers the option-sized
            // cells.
            if (!rewriteNotEmptyCells("Output range is not empty. Continue?", outRange))
                return;

            // One array formula covers the whole range; fillRange wraps it in TRANSPOSE when the
            // range is a row.
            fillRange(outRange, monikerString, true, horizontal);

            m_connect.WaitingDlg.Hide();

            registerUndoAction();
        }
        
        /// <summary>
        /// Writes one formula per selected field, optionally beside a label cell. It then moves the
        /// selection just past the filled block and stores it as the dialog's output range for the
        /// next insert.
        /// </summary>
        public void OnContractDataFill(object i_sender, EventArgs i_args)
        {
            m_connect.SaveSelection();

            if (m_connect.ContractDataDlg.OutputRange == null)
            {
                MessageBox.Show("Incorrect output range"
                    , "Error"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
                return;
            }

            Range outRange = m_connect.ContractDataDlg.OutputRange;

            // Computed from the original selection, so it matches the orientation that resizeRange
            // finds.
            bool horizontal = outRange.Columns.Count > outRange.Rows.Count;

            int fieldCount = m_connect.ContractDataDlg.Fields.Length;
            // With labels the block is two cells deep: labels on one side, formulas on the other.
            int rows = m_connect.ContractDataDlg.IsInsertLabel ? 2 : 1;

            // Three fields with labels from a single cell at A1 give A1:B3, with labels in column
            // A and formulas in column B. From a wider selection they give A1:C2.
            resizeRange(ref outRange, rows, fieldCount);
            saveRange();

            if (!rewriteNotEmptyCells("Output range is not empty. Continue?", outRange))
                return;

            funcStringFormula formatter = new funcStringFormula(FormulaFormatter.GetContractDataFormula);
            fillRange(formatter, outRange, m_connect.ContractDataDlg.Fields,
            m_connect.ContractDataDlg.Contract, m_connect.ContractDataDlg.Session, m_connect.ContractDataDlg.TypeFormat,
                                    m_connect.ContractDataDlg.IsInsertLabel, horizontal);

            ((Microsoft.Office.Interop.Excel.Range)outRange.Cells[fieldCount + 1, 1]).Select();

            // After the fill, the cell just beyond the last field is selected: A4 for the tall
            // example, D1 for the wide one. The new 2x1 or 1x2 shape keeps the same orientation
            // for the next fill, since 2x1 is taller and 1x2 is wider.
            int newRows = 2;
            int newColumns = 1;

            if (horizontal)
            {
                newRows = 1;
                newColumns = 2;

                ((Microsoft.Office.Interop.Excel.Range)outRange.Cells[1, fieldCount + 1]).Select();
            }

            // Reads back the cell just selected and widens it to the two-cell shape; this range
            // becomes the dialog's OutputRange.
            outRange = (Range)m_applicationObject.Selection;
            outRange = outRange.get_Resize(newRows, newColumns);
            outRange.Select();
            outRange.Activate();
            m_connect.ContractDataDlg.OutputRange = outRange;

            registerUndoAction();
            m_connect.ContractDataDlg.BtnUnselect_Click(Type.Missing, EventArgs.Empty);
        }

        public void OnDOMDataFill(object i_sender, EventArgs i_args)
        {
            m_connect.SaveSelection();

            Range outRange = m_connect.DomDataDlg.OutputRange;

            if (outRange == null)
            {
                MessageBox.Show("Incorrect output range"
                , "Error"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Error);
        
                return;
            }

            string formula = FormulaFormatter.GetDomDataFormula(m_connect.DomDataDlg.Contract, m_connect.DomDataDlg.Fields,
                        m_connect.DomDataDlg.CountBids.ToString(), m_connect.DomDataDlg.CountAsks.ToString(),
                                                                m_connect.DomDataDlg.TypeFormat);
            // Split on an empty Fields string still yields one element, so at least one field is
            // counted.
            int countFields = m_connect.DomDataDlg.Fields.Split(',').Length;
            int countBidsAsks = m_connect.DomDataDlg.CountAsks + m_connect.DomDataDlg.CountBids;

            // With fields "A,B" and 5 bids plus 5 asks, a tall selection gives a 10x2 block and a
            // wide one gives 2x10. Bids and asks run along the long side.
            bool horizontal = resizeRange(ref outRange, countFields, countBidsAsks);
            saveRange();

            if (!rewriteNotEmptyCells("Output range is not empty. Continue?", outRange))
                return;

            // The whole book goes in as one array formula, transposed for a wide range.
            fillRange(outRange, formula, true, horizontal);
            registerUndoAction();
        }

        public void OnExchangeInfoFill(object i_sender, EventArgs i_args)
        {
            m_connect.SaveSelection();

            Range outRange = m_connect.ExchangeInfoDlg.OutputRange;

            if (outRange == null)
            {
                MessageBox.Show("Incorrect output range"
                , "Error"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Error);

                return;
            }

            string sAbbr = m_connect.ExchangeInfoDlg.ExchangeAbbr;

            int rows = 1;
            int columns = m_connect.ExchangeInfoDlg.Fields.Length;

            List<string> lFields = new List<string>(m_connect.ExchangeInfoDlg.Fields);

            // The empty-list check runs before resizeRange and saveRange, so an empty list leaves
            // the selection and the saved state untouched.
            if (lFields.Count == 0)
            {
                MessageBox.Show("Fields list can't be empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            bool horizontal = resizeRange(ref outRange, rows, columns);
            saveRange();

            if (!rewriteNotEmptyCells("Output range is not empty. Continue?", outRange))
                return;

            fillExchangeInfoRange(outRange, lFields, sAbbr, horizontal);
            registerUndoAction();
        }

        public void OnExchangesFill(object i_sender, EventArgs i_args)
        {
            m_connect.WaitingDlg.m_timer.Stop();

            Range outRange = m_connect.ExchangesDataDlg.OutputRange;

            if (outRange == null)
            {
                m_connect.WaitingDlg.Hide();
                MessageBox.Show("Incorrect output range"
                , "Error"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Error);

                return;
            }

            int  rows = m_connect.ExchangesDataDlg.Fields.Length;
            int  columns = m_connect.OutRangeSize.Value;

            // Fields run across the short side and OutRangeSize entries along the long side. Three
            // fields with a size of 10 give a 10x3 block from a tall selection.
            bool horizontal = resizeRange(ref outRange, rows, columns);
            saveRange();

            if (!rewriteNotEmptyCells("Output range is not empty. Continue?", outRange))
                return;

            // fillExchangesDataRange receives the entry count first and the field count second,
            // which matches that layout.
            fillExchangesDataRange(outRange, columns, rows, horizontal);

            m_connect.WaitingDlg.Hide();

            registerUndoAction();
        }

        public void OnOrderDataFill(object i_sender, EventArgs i_args)
        {
            m_connect.SaveSelection();

            Range outRange = m_connect.OrderDataDlg.OutputRange;

            if (outRange == null)
            {
                MessageBox.Show("Incorrect output range"
                , "Error"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Error);

                return;
            }

            int  rows = 1;
            int  columns = m_connect.OrderDataDlg.Fields.Length;
            bool horizontal = resizeRange(ref outRange, rows, columns);

            saveRange();

            if (!rewriteNotEmptyCells("Output range is not empty. Continue?", outRange))
                return;

            // The formulas take contract, account and FCM account as their three parameters. No
            // label cells are written, so each field name goes straight into its formula.
            funcStringFormula formatter = new funcStringFormula(FormulaFormatter.GetOrderDataFormula);
            fillRange(formatter, outRange, m_connect.OrderDataDlg.Fields,
            m_connect.OrderDataDlg.Contract, m_connect.OrderDataDlg.Account, m_connect.OrderDataDlg.FCMAccount,
                                        false, horizontal);
            registerUndoAction();
        }

        /// <summary>
        /// Takes the dialog as a parameter instead of reading a fixed Connect dialog, so one
        /// handler serves every BaseStudyDataDialog passed to it.
        /// </summary>
        public void OnStudyDataFill(object i_sender, EventArgs i_args, BaseStudyDataDialog i_dlg)
        {
            m_connect.SaveSelection();

            Range outRange = i_dlg.OutputRange;

            if (outRange == null)
            {
                MessageBox.Show("Incorrect output range"
                , "Error"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Error);

                return;
            }

            // With 3 outputs and a MaxCount of 100, the first cell becomes a block of 100 rows and
            // 3 columns, one column per output.
            int rows = i_dlg.StudyParameters.Outputs.Length;
            int columns = i_dlg.MaxCount;

            // The fill puts the values down and the outputs across whatever the selection's shape,
            // so the range grows from its first cell to that same layout.
            outRange = (Range)outRange.Cells[1, 1];
            resizeRange(ref outRange, rows, columns);
            saveRange();

            if (!rewriteNotEmptyCells("Output range is not empty. Continue?", outRange))
                return;

            // fillStudyDataRange receives MaxCount as its row count and the output count as its
            // column count.
            fillStudyDataRange(outRange, columns, rows, i_dlg);
            registerUndoAction();
        }

        /// <summary>
        /// Array mode sets FormulaArray with calculation switched to manual. The previous mode is
        /// restored in finally even if the assignment throws, and one Calculate then evaluates the
        /// new array formula.
        /// </summary>
        private void fillRange(Range i_range, string i_str, bool i_isArray, bool i_isHorizontalFill)
        {
            if (i_isArray)
            {
                XlCalculation old = m_applicationObject.Calculation;
                m_applicationObject.Calculation = XlCalculation.xlCalculationManual;

                try
                {
                    // Substring(1) drops the first character, so a formula starting with "=", such
                    // as "=F(x)", becomes "=TRANSPOSE(F(x))" and a column-shaped result is laid
                    // across a row.
                    if (i_isHorizontalFill)
                        i_range.FormulaArray = "=TRANSPOSE(" + i_str.Substring(1) + ")";
                    else
                        i_range.FormulaArray = i_str;
                }
                finally
                {
                    m_applicationObject.Calculation = old;
                }
                m_applicationObject.Calculate();
            }
            else
                i_range.Value2 = i_str;
        }

        /// <summary>
        /// Shape shared by the contract-data and order-data formula builders: a field name or
        /// label-cell address, three text parameters, and a flag telling which of the two the first
        /// argument is.
        /// </summary>
        private delegate string funcStringFormula(string i_field, string i_str1, string i_str2, string i_str3,
                                                            bool i_isAddress);

        private void fillRange(funcStringFormula i_formatter, Range i_range, string[] i_fields,
                                        string i_param1, string i_param2, string i_param3,
                                                    bool i_needLabel, bool i_isHorizontal)
        {
            int column = 1;
            int row = 1;
            // The longer side of the block bounds the loop, together with the number of fields;
            // for example, 3 fields in a 3x2 block write 3 formulas.
            int valueRange =  Math.Max(i_range.Columns.Count, i_range.Rows.Count);
            // With labels, the start moves one step across the block. Tall fills start in column 2
            // with labels in column 1; wide fills start in row 2 with labels in row 1.
            if (i_needLabel)
                increaseNumber(!i_isHorizontal, ref row, ref column);

            for (int i = 0; i < valueRange && i < i_fields.Length; i++)
            {
                Range rngLabel = i_range;
                Range rng = (Range)i_range.Cells[row, column];
                if (i_needLabel)
                {
                    if (!i_isHorizontal)
                        rngLabel = (Range)i_range.Cells[row, 1];
                    else
                        rngLabel = (Range)i_range.Cells[1, column];

                    // With labels, the formula references the label cell by its relative A1
                    // address (for example A2) instead of embedding the field name. The label cell
                    // then receives the field name.
                    string formula = i_formatter(rngLabel.get_Address(false, false, XlReferenceStyle.xlA1, Type.Missing, Type.Missing),
                                            i_param1, i_param2, i_param3, true);
                    rng.Formula = formula;
                    rngLabel.Value2 = i_fields[i];
                }
                else
                {
                    string formula = i_formatter(i_fields[i], i_param1, i_param2, i_param3, false);
                    rng.Formula = formula;
                }

                // Advances along the block's long side: by column for wide fills, by row
                // otherwise.
                increaseNumber(i_isHorizontal, ref row, ref column);
            }
        }

        /// <summary>
        /// Writes one formula per cell along a single row or column. Each formula is built from the
        /// instruments dialog's exchange, types and country plus the cell's zero-based index x and
        /// the count i_rows.
        /// </summary>
        private void fillContractsRange(Range i_range, int i_rows, int i_columns, bool i_bIsHorizontal)
        {
            for (int x = 0; x < i_rows; x++)
            {
                Range rng = i_bIsHorizontal ? (Range)i_range.Cells[1, x + 1] :
                                              (Range)i_range.Cells[x + 1, 1];

                string sFormula = FormulaFormatter.GetInstrumentsListFormula(m_connect.InstrumentsDlg.ExchangeName,
                                                                      m_connect.InstrumentsDlg.InstrumentTypes,
                                                                      m_connect.InstrumentsDlg.CountryCode, x, i_rows);

                rng.Formula = sFormula;
            }
        }

        /// <summary>
        /// i indexes entries and j indexes fields. Wide fills swap the cell coordinates so fields
        /// go down the rows. In a tall fill, entry 3 of field 1 lands at Cells[4, 2].
        /// </summary>
        private void fillExchangesDataRange(Range i_range, int i_rows, int i_columns, bool i_bIsHorizontal)
        {
            for (int i = 0; i < i_rows; i++)
                for (int j = 0; j < i_columns; j++)
                {
                    Range rng = i_bIsHorizontal ? (Range)i_range.Cells[j + 1, i + 1] :
                                                  (Range)i_range.Cells[i + 1, j + 1];

                    string formula = FormulaFormatter.GetExchangeFormula(m_connect.ExchangesDataDlg.Fields[j],
                                    m_connect.ExchangesDataDlg.InstrumentTypes,
                                    m_connect.ExchangesDataDlg.OnlyAvailable, i, i_rows);

                    rng.Formula = formula;
                }
        }

        private void fillExchangeInfoRange(Range i_range, List<string> i_lFields,
                                                        string i_exchangeAbbr, bool i_bColumnsMoreRows)
        {
            int iColumn = 1;
            int iRow = 1;
            // The Range indexer takes the row first, so iColumn is the row index and iRow the
            // column index here. A wide selection advances iRow and fills across the first row;
            // any other selection advances iColumn and fills down.
            foreach (string s in i_lFields)
            {
                switch (s)
                {
                    // The exchange abbreviation is concatenated into each formula's text
                    // unchanged.
                    case "Abbreviation":
                        i_range[iColumn, iRow] = "=RTD(\"quarevia.rtd\", ,\"Exchanges\", " + i_exchangeAbbr + ", \"abbreviation\")";
                        break;

                    case "Name":
                        i_range[iColumn, iRow] = "=QUAREVIAExchangeFullName(" + i_exchangeAbbr + ")";
                        break;

                    case "Type":
                        i_range[iColumn, iRow] = "=QUAREVIAExchangeType(" + i_exchangeAbbr + ")";
                        break;

                    case "Status":
                        i_range[iColumn, iRow] = "=QUAREVIAExchangeStatus(" + i_exchangeAbbr + ")";
                        break;
                }

                // Advances even for an unrecognised field name, which leaves that cell unwritten.
                increaseNumber(i_bColumnsMoreRows, ref iColumn, ref iRow);
            }
        }

        private void fillStudyDataRange(Range i_range, int i_rows, int i_columns, BaseStudyDataDialog i_dlg)
        {
            for (int i = 0; i < i_rows; i++)
                for (int j = 0; j < i_columns; j++)
                {
                    Range rng = (Range)i_range.Cells[i + 1, j + 1];

                    string formula = FormulaFormatter.GetStudyDataFormula(i_dlg.Contract,
                        i_dlg.MainParameters, i_dlg.StudyParameters, i, j);

                    // Columns whose output is TIME_OUTPUT get a date-time format before the
                    // formula is set, so their numbers show as dates and times.
                    if (i_dlg.StudyParameters.Outputs[j] == BaseStudyDataDialog.TIME_OUTPUT)
                        rng.NumberFormat = "m/d/yy hh:mm";

                    rng.Formula = formula;
                }
        }

        /// <summary>
        /// The long side follows the selection's shape. With rows=1 and columns=5, a selection wider
        /// than tall becomes 1x5 and any other selection, a single cell included, becomes 5x1. The
        /// return value is true when the selection was wider than tall.
        /// </summary>
        private bool resizeRange(ref Range i_range, int i_rows, int i_columns)
        {
            // Events are off around the resize and Select, so Excel raises no selection or sheet
            // events for this programmatic selection. They are turned back on afterwards.
            m_applicationObject.EnableEvents = false;
            bool horizontal = i_range.Columns.Count > i_range.Rows.Count;
            i_range = horizontal ? i_range.get_Resize(i_rows, i_columns) : i_range.get_Resize(i_columns, i_rows);
            i_range.Select();
            m_applicationObject.EnableEvents = true;
            return horizontal;
        }

        /// <summary>
        /// True advances the second counter and false advances the first; callers decide which
        /// counter is the row and which the column.
        /// </summary>
        private void increaseNumber(bool i_b, ref int i, ref int j)
        {
            if (i_b)
                j++;
            else
                i++;
        }

        private void saveRange()
        {
            if (!m_connect.IsSpecialUDFInitialized)
                return;
            object missing = Type.Missing;
            // Passes the Application plus the active cell's key and value recorded in Connect.
            // Application.Run accepts up to 30 arguments, so the remaining 27 are Type.Missing.
            m_applicationObject.Run(m_saveMacrosName, m_applicationObject,
                                                    m_connect.ActiveCellValue.Key, m_connect.ActiveCellValue.Value,
                                                    missing, missing, missing, missing, missing, missing, missing,
                                                    missing, missing, missing, missing, missing, missing, missing,
                                                    missing, missing, missing, missing, missing, missing, missing,
                                                    missing, missing, missing, missing, missing, missing);
        }

        private bool outputRangeNotEmpty(Range i_range)
        {
            object missing = Type.Missing;
            // CountA counts non-blank cells in the range.
            double sum = m_applicationObject.WorksheetFunction.CountA(i_range, missing, missing, missing, missing,
                missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                missing, missing, missing, missing);
            // A count above one means data, and so does an active cell that was not empty. A
            // single filled cell counts as empty while WasActiveCellEmpty is true: a count of 1
            // gives false.
            return (sum > 1 || !m_connect.WasActiveCellEmpty);
        }

        bool askUserToContinue(string i_message)
        {
            DialogResult res = MessageBox.Show(i_message, "Question", MessageBoxButtons.OKCancel,  MessageBoxIcon.Question);
            // OK returns true; Cancel, or closing the box, returns false.
            return res == DialogResult.OK;
        }

        /// <summary>
        /// Returns true without asking when the range counts as empty. Otherwise the user's answer
        /// decides, and Cancel runs the undo macro before false is returned, so each handler can
        /// simply return.
        /// </summary>
        private bool rewriteNotEmptyCells( string i_message, Range i_range)
        {    
            if (outputRangeNotEmpty(i_range) && !askUserToContinue(i_message))
            {
                runUndoMacro();
                return false;
            }
            else return true;
        }

        private void runUndoMacro()
        {
            // The waiting dialog is hidden before the flag check, so it closes on Cancel even when
            // the macro cannot run.
            if (m_connect.WaitingDlg != null && m_connect.WaitingDlg.Visible)
                m_connect.WaitingDlg.Hide();

            if (!m_connect.IsSpecialUDFInitialized)
                return;
            object missing = Type.Missing;
            m_applicationObject.Run(m_undoMacrosName, missing, missing, missing, missing, missing, missing, missing, missing,
                missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
        }

        private void registerUndoAction()
        {
            if (!m_connect.IsSpecialUDFInitialized)
                return;
            // Application.OnUndo sets the text and the macro of Excel's Undo command for the fill
            // just made.
            m_applicationObject.OnUndo(m_undoMessage, m_undoMacrosName);
        }
    }
}
