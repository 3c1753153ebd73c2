/*
 * Collects the parameters of a depth-of-market formula: a contract typed into a WeltaTo box, the
 * checked fields, bid and ask counts of 1 to 100 (5 by default), and a display format, all read
 * back through read-only properties. When OK is pressed, the base dialog calls validateControls.
 * That override runs every check below, and each check reports through the shared error provider.
 */
using System.ComponentModel;

using Excel = Microsoft.Office.Interop.Excel;

namespace NordeTia
{
    /// <summary>
    /// Provides controls and validation for the depth of market of one contract.
    /// </summary>
    public sealed partial class DomDataDialog : FormulaParamDialog
    {
        public DomDataDialog(Excel.Application i_app)
            : base(i_app)
        {
            InitializeComponent();
            m_description.Text = "Select a contract and the depth of market to display";
            // Application was already set by the base constructor before this body runs, so the
            // contract box and the output box share the same Excel instance.
            m_contract.SetApplication(Application);
            // The format list is DropDownList, so its Text is empty until an item is selected;
            // selecting index 0 makes TypeFormat return the first format by default.
            m_typeFormat.SelectedIndex = 0;
        }

        public string Contract
        {
            get { return m_contract.Text; }
        }

        /// <summary>
        /// The checked fields joined with ",".
        /// </summary>
        public string Fields
        {
            get { return string.Join(",", getSelectedOutputs(m_fields)); }
        }

        public int CountBids
        {
            get { return (int)m_countBids.Value; }
        }

        public int CountAsks
        {
            get { return (int)m_countAsks.Value; }
        }

        public string TypeFormat
        {
            get { return m_typeFormat.Text; }
        }

        protected override void validateControls(CancelEventArgs i_arg)
        {
            outputRange_Validating(m_outRefEdit, i_arg);
            refEditEmpty_Validating(m_contract, i_arg);
            refEditSingleQuote_Validating(m_contract, i_arg);
            rangesIntersection_Validating(m_contract, m_outRefEdit, i_arg);
            listViewChecked_Validating(m_fields, i_arg);
        }
    }
}
