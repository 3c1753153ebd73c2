using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using System.ComponentModel;

using TextRefEdit = WeltaTo.WeltaTo;
using Excel = Microsoft.Office.Interop.Excel;

namespace NordeTia
{
    /// <summary>
    /// Provides controls and validation for Instruments( ...) formula from CQGRTDExcelAddin component.
    /// </summary>
    public sealed partial class InstrumentsDialog : FormulaParamDialog
    {
        /// <summary>
        /// Constructs an object of InstrumentsDialog class.
        /// </summary>
        /// <param name="i_app">Excel::Application COM object</param>
        public InstrumentsDialog(Excel.Application i_app) :
            base(i_app)
        {
            InitializeComponent();
            // Both entry boxes need the Excel application to resolve the cell references typed
            // into them.
            m_exchangeName.SetApplication(Application);
            m_countryCode.SetApplication(Application);
            m_description.Text = "Select exchange and country filters and market type to display";
        }

        /// <summary>
        /// Gets inputted exchange name.
        /// </summary>
        public string ExchangeName
        {
            get
            {
                return m_exchangeName.Text;
            }
        }

        /// <summary>
        /// Gets inputted country code.
        /// </summary>
        public string CountryCode
        {
            get
            {
                return m_countryCode.Text;
            }
        }

        /// <summary>
        /// Gets selected instrument types.
        /// </summary>
        public InstrumentType[] InstrumentTypes
        {
            get
            {
                // Types come back in the order they are checked in the list, and an unchecked list
                // yields an empty array, never null.
                int count = m_types.CheckedItems.Count;
                InstrumentType[] instrTypes = new InstrumentType[0];
                if (count > 0)
                {
                    instrTypes = new InstrumentType[count];
                    for (int i = 0; i < count; i++)
                    {
                        instrTypes[i] = FormulaFormatter.ConvertInstrumentTypeFromUIToRTD(
                            m_types.CheckedItems[i].Text);
                    }
                }
                return instrTypes;
            }
        }

        /// <summary>
        /// Sets state to all instrument types.
        /// </summary>
        /// <param name="i_checked">If true then states all items as checked</param>
        void setCheckedAllTypes(bool i_checked)
        {
            foreach (ListViewItem item in m_types.Items)
                item.Checked = i_checked;
        }

        // ============================= EVENT HANDLERS ================================


        void m_selectAllBtn_Click(object i_sender, EventArgs i_e)
        {
            setCheckedAllTypes(true);
        }

        void m_selectNoneBtn_Click(object i_sender, EventArgs i_e)
        {
            setCheckedAllTypes(false);
        }

        void countryCode_Validating(TextRefEdit i_sender, CancelEventArgs i_e)
        {
            ValidatingUtils.Validate(
                i_sender,
                i_e,
                m_errorProvider,
                () =>
                {
                    // An empty entry is accepted, so the country filter is optional. Otherwise it
                    // must be a cell address of one to three letters and up to seven digits with
                    // optional $ signs, such as "$AB$12", or exactly two quoted letters, such as
                    // "\"US\"".
                    if (i_sender.Text.Length != 0 &&
                        !Regex.IsMatch(i_sender.Text, @"^\$?[a-zA-Z]{1,3}\$?[0-9]{1,7}$") &&
                        !Regex.IsMatch(i_sender.Text, @"^""[a-zA-Z]{2}""$"))
                        return "Please enter a two character name or cell address";

                    return null;
                }
                );
        }

        /// <summary>
        /// All checks share one CancelEventArgs, so any failure cancels OK. The output range is
        /// checked against each filter entry so results cannot overwrite an input cell.
        /// </summary>
        protected override void validateControls(CancelEventArgs i_arg)
        {
            // Validate exchange name
            ValidatingUtils.ValidateEmptyTextControl(m_exchangeName, i_arg, m_errorProvider,
                "Please enter Exchange name or cell address");

            // Validate country code
            countryCode_Validating(m_countryCode, i_arg);

            // Validate output range
            outputRange_Validating(m_outRefEdit, i_arg);

            // Validate filter ranges intersection
            rangesIntersection_Validating(m_countryCode, m_outRefEdit, i_arg);
            rangesIntersection_Validating(m_exchangeName, m_outRefEdit, i_arg);
        }

        private void m_exchangeName_Validating(object sender, CancelEventArgs e)
        {
            // One character counts as too short here, even though a single-cell address could be
            // that short; an error is shown only through the empty-text check.
            if (ExchangeName.Length > 1)
            {
                m_errorProvider.SetError(m_exchangeName, null);
                // Re-running the country check after the exchange is corrected clears or refreshes
                // the country error, since the two are tied together. It gets its own event args,
                // so a wrong country doesn't keep the focus in the exchange box.
                countryCode_Validating(m_countryCode, new CancelEventArgs());
            }
            else
                ValidatingUtils.ValidateEmptyTextControl(m_exchangeName, e, m_errorProvider,
                "Please enter Exchange name or cell address");

            refEditSingleQuote_Validating(m_exchangeName, e);
        }

        private void m_countryCode_Validating(object sender, CancelEventArgs e)
        {
            m_errorProvider.SetError(m_countryCode, null);
            // An empty exchange is flagged while the country field is being left, so the user sees
            // the required field before pressing OK.
            if (ExchangeName.Length == 0)
                m_errorProvider.SetError(m_exchangeName, "Please enter Exchange name or cell address");

            countryCode_Validating(m_countryCode, e);
            refEditSingleQuote_Validating(m_countryCode, e);
        }
    }
}
