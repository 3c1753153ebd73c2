/*
 * Collects the parameters of an exchange-list formula: the checked fields, the checked market
 * types and an availability flag. This dialog has no input box, so its only checks are the output
 * range and the fields list.
 */
using System;
using System.ComponentModel;

using Excel = Microsoft.Office.Interop.Excel;

namespace NordeTia
{
    /// <summary>
    /// Provides controls and validation for the list of exchanges.
    /// </summary>
    public sealed partial class ExchangesDataDialog : FormulaParamDialog
    {
        public ExchangesDataDialog(Excel.Application i_app)
            : base(i_app)
        {
            InitializeComponent();
            m_description.Text = "Select the fields and market types of the exchanges to list";
        }

        public string[] Fields
        {
            get { return getSelectedOutputs(m_fields); }
        }

        public InstrumentType[] InstrumentTypes
        {
            get
            {
                // Each checked type's display text is mapped through
                // FormulaFormatter.ConvertInstrumentTypeFromUIToRTD, in list order. With no type
                // checked the result is empty, because validateControls checks only the fields
                // list.
                return Array.ConvertAll(getSelectedOutputs(m_types), FormulaFormatter.ConvertInstrumentTypeFromUIToRTD);
            }
        }

        public bool OnlyAvailable
        {
            get { return m_onlyAvailable.Checked; }
        }

        protected override void validateControls(CancelEventArgs i_arg)
        {
            outputRange_Validating(m_outRefEdit, i_arg);
            listViewChecked_Validating(m_fields, i_arg);
        }
    }
}
