/*
 * Collects a contract, an account, an FCM account and a choice of order fields, and exposes each
 * as a read-only property read straight from its control. The constructor hands the Excel
 * application to the three reference boxes after InitializeComponent has created them.
 * validateControls then runs the shared checks over the output range and over every input.
 */
using System.ComponentModel;

using Excel = Microsoft.Office.Interop.Excel;

namespace NordeTia
{
    /// <summary>
    /// Provides controls and validation for the working orders of a contract and account.
    /// </summary>
    public sealed partial class OrderDataDialog : FormulaParamDialog
    {
        public OrderDataDialog(Excel.Application i_app)
            : base(i_app)
        {
            InitializeComponent();
            m_description.Text = "Select a contract, the accounts and the order fields to display";
            m_contract.SetApplication(Application);
            m_account.SetApplication(Application);
            m_fcmAccount.SetApplication(Application);
        }

        public string Contract
        {
            get { return m_contract.Text; }
        }

        public string Account
        {
            get { return m_account.Text; }
        }

        public string FCMAccount
        {
            get { return m_fcmAccount.Text; }
        }

        public string[] Fields
        {
            get { return getSelectedOutputs(m_fields); }
        }

        protected override void validateControls(CancelEventArgs i_arg)
        {
            outputRange_Validating(m_outRefEdit, i_arg);
            // Only the contract and the account must be filled in. The FCM account may stay blank,
            // but it still goes through the per-input checks in the loop below.
            refEditEmpty_Validating(m_contract, i_arg);
            refEditEmpty_Validating(m_account, i_arg);
            foreach (WeltaTo.WeltaTo input in new[] { m_contract, m_account, m_fcmAccount })
            {
                refEditSingleQuote_Validating(input, i_arg);
                rangesIntersection_Validating(input, m_outRefEdit, i_arg);
            }
            listViewChecked_Validating(m_fields, i_arg);
        }
    }
}
