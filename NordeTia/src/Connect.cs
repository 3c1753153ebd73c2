/*
 * Runs as an Excel COM add-in that builds a ribbon tab from s_buttons, opens one reusable dialog
 * per button and passes each dialog's FormulaFilled event on to FillingEvents. OnConnection must
 * run first, because it sets the Application, FillingEvents and WaitingDialog that every later
 * call uses. The contracts, derivatives and exchanges lists take a detour: a count formula goes
 * into the first output cell, the waiting dialog shows, and a timer polls the active cell until it
 * holds a number, then the stored fill handler runs. SaveSelection captures the active cell before
 * each write.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using Extensibility;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

using Application = Microsoft.Office.Interop.Excel.Application;

namespace NordeTia
{
    /// <summary>
    /// The class that Excel loads: it shows the ribbon, opens the dialogs beside the sheet and
    /// hands their input on to FillingEvents, which inserts the formulas.
    /// </summary>
    [ComVisible(true)]
    [ProgId("NordeTia.Connect")]
    public class Connect : IDTExtensibility2, IRibbonExtensibility
    {
        /// <summary>
        /// OnConnection registers this ProgId as an Excel add-in, and m_isSpecialUDFInitialized
        /// records whether that succeeded.
        /// </summary>
        private const string m_specialUDFProgId = "BradaVel.SpecialUDF";

        // Button id, label and picture in IconResource, one for each dialog.
        private static readonly string[][] s_buttons =
        {
            new[] { "ContractsList", "Contracts List", "Commodity2g" },
            new[] { "DerivativesList", "Derivatives List", "Derivatives2g" },
            new[] { "ContractData", "Contract Data", "MarketData" },
            new[] { "DomData", "DOM Data", "DOM4" },
            new[] { "ExchangeInfo", "Exchange Info", "Exchange1f" },
            new[] { "ExchangesList", "Exchanges List", "ExchangeList1f" },
            new[] { "OrderData", "Order Data", "Stats" },
            new[] { "ChartData", "Chart Data", "Bars" }
        };

        // Indexed by DerivativeContractsListDialog.CommodityType.
        private static readonly string[] s_derivativeTypes =
            { FormulaFormatter.NAME_FUTURES, "options", FormulaFormatter.NAME_FI };

        /// <summary>
        /// Set once in OnConnection; every dialog and FillingEvents are handed this same instance.
        /// </summary>
        private Application m_applicationObject;
        private FillingEvents m_fillingEvents;
        private WaitingDialog m_waitingDlg;
        /// <summary>
        /// The fill handler chosen by the latest startCountedFill; a second counted fill started
        /// before the first completes replaces it.
        /// </summary>
        private EventHandler m_countedFill;
        private bool m_isSpecialUDFInitialized;
        /// <summary>
        /// The key holds the formula text when the cell had a formula, otherwise its Value2; the
        /// bool says which of the two it is.
        /// </summary>
        private KeyValuePair<object, bool> m_activeCellValue;
        /// <summary>
        /// True only when the cell had no formula and a null Value2.
        /// </summary>
        private bool m_wasActiveCellEmpty;

        /// <summary>
        /// These start null and are created lazily by showDialog, which replaces any that have been
        /// disposed.
        /// </summary>
        private InstrumentsDialog m_instrumentsDlg;
        private DerivativeContractsListDialog m_derivativeContractsDlg;
        private ContractDataDialog m_contractDataDlg;
        private DomDataDialog m_domDataDlg;
        private ExchangeInfoDialog m_exchangeInfoDlg;
        private ExchangesDataDialog m_exchangesDataDlg;
        private OrderDataDialog m_orderDataDlg;
        /// <summary>
        /// There is no accessor for this one; the chart fill handler receives the instance directly
        /// through the lambda in OnAction.
        /// </summary>
        private ChartStudyData m_chartDlg;

        internal InstrumentsDialog InstrumentsDlg { get { return m_instrumentsDlg; } }
        internal DerivativeContractsListDialog DerivativeContractsDlg { get { return m_derivativeContractsDlg; } }
        internal ContractDataDialog ContractDataDlg { get { return m_contractDataDlg; } }
        internal DomDataDialog DomDataDlg { get { return m_domDataDlg; } }
        internal ExchangeInfoDialog ExchangeInfoDlg { get { return m_exchangeInfoDlg; } }
        internal ExchangesDataDialog ExchangesDataDlg { get { return m_exchangesDataDlg; } }
        internal OrderDataDialog OrderDataDlg { get { return m_orderDataDlg; } }
        internal WaitingDialog WaitingDlg { get { return m_waitingDlg; } }
        internal bool IsSpecialUDFInitialized { get { return m_isSpecialUDFInitialized; } }
        internal KeyValuePair<object, bool> ActiveCellValue { get { return m_activeCellValue; } }
        internal bool WasActiveCellEmpty { get { return m_wasActiveCellEmpty; } }

        /// <summary>
        /// The number that the count formula in the active cell has come to; null while it has none.
        /// </summary>
        internal int? OutRangeSize
        {
            get
            {
                // This reads whatever cell is active, so it sees the count formula only while the
                // cell activated by startCountedFill stays selected.
                object value = m_applicationObject.ActiveCell.Value2;
                // Excel gives numbers as double, so 42.0 yields 42, and Convert.ToInt32 rounds
                // halves to even (2.5 gives 2); null, text or any other non-double gives null.
                return value is double ? (int?)Convert.ToInt32(value) : null;
            }
        }

        #region IDTExtensibility2

        public void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            m_applicationObject = (Application)application;
            m_fillingEvents = new FillingEvents(this, m_applicationObject);
            m_waitingDlg = new WaitingDialog();
            // One Tick handler is attached here for the add-in's lifetime, and every counted fill
            // reuses it.
            m_waitingDlg.m_timer.Tick += waitingTimer_Tick;

            // Without SpecialUDF the add-in still inserts, but nothing can be undone.
            try
            {
                // Any exception from adding or installing leaves the flag false rather than
                // stopping the connection.
                m_applicationObject.AddIns.Add(m_specialUDFProgId, Type.Missing).Installed = true;
                m_isSpecialUDFInitialized = true;
            }
            catch (Exception)
            {
                m_isSpecialUDFInitialized = false;
            }
        }

        public void OnDisconnection(ext_DisconnectMode removeMode, ref Array custom)
        {
        }

        public void OnAddInsUpdate(ref Array custom)
        {
        }

        public void OnStartupComplete(ref Array custom)
        {
        }

        public void OnBeginShutdown(ref Array custom)
        {
        }

        #endregion

        #region Ribbon

        /// <summary>
        /// Office calls onAction and getImage by the names given in the XML, so they must stay
        /// equal to the public methods OnAction and GetImage; the first row, for example, becomes a
        /// large button with id ContractsList and label Contracts List.
        /// </summary>
        public string GetCustomUI(string RibbonID)
        {
            StringBuilder buttons = new StringBuilder();
            foreach (string[] button in s_buttons)
            {
                buttons.AppendFormat("<button id=\"{0}\" label=\"{1}\" size=\"large\" onAction=\"OnAction\" getImage=\"GetImage\"/>",
                                     button[0], button[1]);
            }
            return "<customUI xmlns=\"http://schemas.microsoft.com/office/2006/01/customui\"><ribbon><tabs>" +
                   "<tab id=\"NordeTiaTab\" label=\"Market Data\"><group id=\"NordeTiaGroup\" label=\"Insert\">" +
                   buttons + "</group></tab></tabs></ribbon></customUI>";
        }

        public Bitmap GetImage(IRibbonControl i_control)
        {
            // The id selects the s_buttons row, and its third entry names the bitmap, so
            // DerivativesList loads Derivatives2g.
            string[] button = Array.Find(s_buttons, b => b[0] == i_control.Id);
            return (Bitmap)IconResource.ResourceManager.GetObject(button[2], IconResource.Culture);
        }

        public void OnAction(IRibbonControl i_control)
        {
            // Ids are the first column of s_buttons; an id not listed here does nothing.
            switch (i_control.Id)
            {
                case "ContractsList":
                    // The three list dialogs go through local handlers that start a counted fill;
                    // the others pass straight to FillingEvents.
                    showDialog(ref m_instrumentsDlg, () => new InstrumentsDialog(m_applicationObject), instrumentsDlg_FormulaFilled);
                    break;
                case "DerivativesList":
                    showDialog(ref m_derivativeContractsDlg, () => new DerivativeContractsListDialog(m_applicationObject),
                               derivativeContractsDlg_FormulaFilled);
                    break;
                case "ContractData":
                    showDialog(ref m_contractDataDlg, () => new ContractDataDialog(m_applicationObject), m_fillingEvents.OnContractDataFill);
                    break;
                case "DomData":
                    showDialog(ref m_domDataDlg, () => new DomDataDialog(m_applicationObject), m_fillingEvents.OnDOMDataFill);
                    break;
                case "ExchangeInfo":
                    showDialog(ref m_exchangeInfoDlg, () => new ExchangeInfoDialog(m_applicationObject), m_fillingEvents.OnExchangeInfoFill);
                    break;
                case "ExchangesList":
                    showDialog(ref m_exchangesDataDlg, () => new ExchangesDataDialog(m_applicationObject), exchangesDataDlg_FormulaFilled);
                    break;
                case "OrderData":
                    showDialog(ref m_orderDataDlg, () => new OrderDataDialog(m_applicationObject), m_fillingEvents.OnOrderDataFill);
                    break;
                case "ChartData":
                    showDialog(ref m_chartDlg, () => new ChartStudyData(m_applicationObject),
                               (sender, e) => m_fillingEvents.OnStudyDataFill(sender, e, m_chartDlg));
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Records the active cell before the add-in writes, so that Undo can give it back.
        /// </summary>
        internal void SaveSelection()
        {
            Range activeCell = m_applicationObject.ActiveCell;
            bool hasFormula = (bool)activeCell.HasFormula;
            // Formula is read for formula cells so the formula itself, not its last result, can be
            // put back.
            m_activeCellValue = new KeyValuePair<object, bool>(hasFormula ? activeCell.Formula : activeCell.Value2, hasFormula);
            m_wasActiveCellEmpty = !hasFormula && activeCell.Value2 == null;
        }

        /// <summary>
        /// Shows the dialog beside the sheet; a new one where the last was closed.
        /// </summary>
        private static void showDialog<T>(ref T io_dlg, Func<T> i_create, EventHandler i_fill) where T : FormulaParamDialog
        {
            // A dialog is built and subscribed only when none exists or the last was disposed, so
            // each instance gets its handler exactly once and a new one starts without the closed
            // dialog's inputs.
            if (io_dlg == null || io_dlg.IsDisposed)
            {
                io_dlg = i_create();
                io_dlg.FormulaFilled += i_fill;
            }
            // Activate after Show brings a dialog that was already open to the front.
            io_dlg.Show();
            io_dlg.Activate();
        }

        private void instrumentsDlg_FormulaFilled(object sender, EventArgs e)
        {
            // The count formula is built from the same exchange, instrument types and country the
            // list will use.
            startCountedFill(m_instrumentsDlg, FormulaFormatter.FormulaCountOfContracts(m_instrumentsDlg.ExchangeName,
                m_instrumentsDlg.InstrumentTypes, m_instrumentsDlg.CountryCode), m_fillingEvents.OnContractsFill);
        }

        private void derivativeContractsDlg_FormulaFilled(object sender, EventArgs e)
        {
            // The commodity type's integer value indexes s_derivativeTypes, so a value of 1
            // selects "options".
            startCountedFill(m_derivativeContractsDlg, FormulaFormatter.FormulaCountOfDerivatives(m_derivativeContractsDlg.Commodity,
                s_derivativeTypes[(int)m_derivativeContractsDlg.GetCommodityType]), m_fillingEvents.OnDerivativesFill);
        }

        private void exchangesDataDlg_FormulaFilled(object sender, EventArgs e)
        {
            startCountedFill(m_exchangesDataDlg, FormulaFormatter.FormulaCountOfExchanges(m_exchangesDataDlg.InstrumentTypes,
                m_exchangesDataDlg.OnlyAvailable), m_fillingEvents.OnExchangesFill);
        }

        /// <summary>
        /// Only the market-data server knows the list's length: its count formula goes into the
        /// output's first cell, and the list is filled once the count has come.
        /// </summary>
        private void startCountedFill(FormulaParamDialog i_dlg, string i_countFormula, EventHandler i_fill)
        {
            // Cells[1, 1] is the top-left cell of the output range; activating it first makes both
            // SaveSelection and OutRangeSize work on that cell.
            Range firstCell = (Range)i_dlg.OutputRange.Cells[1, 1];
            firstCell.Activate();
            // Saving must come before the count formula is written, or the formula would be
            // recorded instead of the earlier content.
            SaveSelection();
            firstCell.Formula = i_countFormula;
            // The handler is stored before the timer starts so the first tick that finds a count
            // has something to call.
            m_countedFill = i_fill;
            m_waitingDlg.Show();
            m_waitingDlg.m_timer.Start();
        }

        private void waitingTimer_Tick(object sender, EventArgs e)
        {
            // Ticks on which the active cell does not yet hold a number do nothing; once it does,
            // the stored handler is called on every tick that finds a count.
            if (OutRangeSize.HasValue)
                m_countedFill(this, EventArgs.Empty);
        }
    }
}
