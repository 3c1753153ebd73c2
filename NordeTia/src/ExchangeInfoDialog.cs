/*
 * Collects the parameters of an exchange-information formula: an exchange typed into a WeltaTo box
 * and the checked fields, which are returned as an array. On OK, validateControls requires a valid
 * output range and a non-empty exchange box.
 */
using System.ComponentModel;

using Excel = Microsoft.Office.Interop.Excel;

namespace NordeTia
{
    /// <summary>
    /// Provides controls and validation for the information of one exchange.
    /// </summary>
    public sealed partial class ExchangeInfoDialog : FormulaParamDialog
    {
        public ExchangeInfoDialog(Excel.Application i_app)
            : base(i_app)
        {
            InitializeComponent();
            m_description.Text = "Select an exchange and the information to display";
            m_exchangeAbbr.SetApplication(Application);
        }

        public string ExchangeAbbr
        {
            get { return m_exchangeAbbr.Text; }
        }

        public string[] Fields
        {
            get { return getSelectedOutputs(m_fields); }
        }

        protected override void validateControls(CancelEventArgs i_arg)
        {
            outputRange_Validating(m_outRefEdit, i_arg);
            refEditEmpty_Validating(m_exchangeAbbr, i_arg);
            refEditSingleQuote_Validating(m_exchangeAbbr, i_arg);
            // The exchange cell must not fall inside the output range. This check runs after both
            // boxes' own checks, and every call runs whether or not an earlier one failed.
            rangesIntersection_Validating(m_exchangeAbbr, m_outRefEdit, i_arg);
            listViewChecked_Validating(m_fields, i_arg);
        }
    }
}
