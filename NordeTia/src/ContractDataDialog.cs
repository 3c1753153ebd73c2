/*
 * Gathers a contract reference, checked price fields, a session number, a format and a label flag
 * for a contract-data formula, on top of the shared formula-parameter dialog. The getters read
 * live control state, and validateControls runs the base class's checks against the contract box,
 * the output range and the field list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

namespace NordeTia
{
    /// <summary>
    /// Provides controls and validation for the data fields of one contract.
    /// </summary>
    public sealed partial class ContractDataDialog : FormulaParamDialog
    {
        public ContractDataDialog(Excel.Application i_app)
            : base(i_app)
        {
            InitializeComponent();
            m_description.Text = "Select a contract and the fields to display";
            m_contract.SetApplication(Application);
            // Selecting the first format entry makes TypeFormat return that entry's text, not an
            // empty string, when the user never touches the list.
            m_typeFormat.SelectedIndex = 0;
        }

        public string Contract
        {
            get { return m_contract.Text; }
        }

        public string[] Fields
        {
            get { return getSelectedOutputs(m_fields); }
        }

        /// <summary>
        /// The session number as text, "1" the first.
        /// </summary>
        public string Session
        {
            // The designer limits the value to the range 1 through 32.
            get { return m_session.Value.ToString(); }
        }

        public string TypeFormat
        {
            get { return m_typeFormat.Text; }
        }

        public bool IsInsertLabel
        {
            get { return m_insertLabel.Checked; }
        }

        public void BtnUnselect_Click(object sender, EventArgs e)
        {
            // Unchecks all seven designer-added fields; the designer wires this handler to the
            // Unselect button.
            foreach (ListViewItem item in m_fields.Items)
                item.Checked = false;
        }

        protected override void validateControls(CancelEventArgs i_arg)
        {
            // All five checks run in turn with the same arguments, and this method never reads
            // Cancel, so a failing check does not skip the later ones.
            outputRange_Validating(m_outRefEdit, i_arg);
            refEditEmpty_Validating(m_contract, i_arg);
            refEditSingleQuote_Validating(m_contract, i_arg);
            rangesIntersection_Validating(m_contract, m_outRefEdit, i_arg);
            listViewChecked_Validating(m_fields, i_arg);
        }
    }
}
