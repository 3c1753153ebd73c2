/*
 * Serves as the base for the formula dialogs. It holds the Excel application, the output box, OK
 * and Cancel, and wraps ValidatingUtils checks as protected helpers that report through one
 * ErrorProvider. Subclasses override validateControls to chain the helpers they need. OK clears
 * old errors, runs validateControls with a fresh CancelEventArgs and raises FormulaFilled only if
 * no check cancelled it. Cancel closes the form without raising the event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

namespace NordeTia
{
    /// <summary>
    /// Base of the dialogs that insert market-data formulas: the output box, OK and Cancel, and the
    /// checks that the dialogs share. The dialogs stay open beside the sheet, so that their
    /// ref-edit boxes can take the cells that the user selects.
    /// </summary>
    public partial class FormulaParamDialog : Form
    {
        private Excel.Application m_application;

        /// <summary>
        /// Raised once OK's checks have passed; Connect inserts the dialog's formulas.
        /// </summary>
        public event EventHandler FormulaFilled;

        public FormulaParamDialog()
        {
            InitializeComponent();
        }

        public FormulaParamDialog(Excel.Application i_app)
            : this()
        {
            // Assigning through the setter also hands the application to the output box. The
            // chained parameterless constructor has already run InitializeComponent, so
            // m_outRefEdit exists at this point.
            Application = i_app;
        }

        protected Excel.Application Application
        {
            get { return m_application; }
            set
            {
                m_application = value;
                m_outRefEdit.SetApplication(value);
            }
        }

        /// <summary>
        /// Null where Excel can't parse the output box's text.
        /// </summary>
        public Excel.Range OutputRange
        {
            get { return ValidatingUtils.GetOutputRange(Application, m_outRefEdit.Text); }
            // Writes a relative A1 address without dollar signs, for example B3 rather than $B$3.
            // A null value throws, because get_Address is called on it.
            set { m_outRefEdit.Text = value.get_Address(false, false, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing); }
        }

        protected string[] getSelectedOutputs(ListView i_outputs)
        {
            List<string> selectedOutputs = new List<string>();
            foreach (ListViewItem outputItem in i_outputs.CheckedItems)
            {
                // SubItems[0] is the item's own text, so both items checked in the DOM list give
                // "Price","Volume". With nothing checked the result is an empty array.
                selectedOutputs.Add(outputItem.SubItems[0].Text);
            }
            return selectedOutputs.ToArray();
        }

        /// <summary>
        /// Overrides replace this call rather than extend it, so each override must call
        /// outputRange_Validating itself.
        /// </summary>
        protected virtual void validateControls(CancelEventArgs i_arg)
        {
            outputRange_Validating(m_outRefEdit, i_arg);
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            CancelEventArgs ce = new CancelEventArgs();
            // Clearing first keeps errors from an earlier OK press off controls that now pass.
            m_errorProvider.Clear();
            validateControls(ce);
            // On success the form is not closed here; it stays open after FormulaFilled is raised.
            if (!ce.Cancel)
                fillFormula();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected void fillFormula()
        {
            // Without subscribers nothing happens, so a successful OK with no handler has no
            // effect.
            if (FormulaFilled != null)
                FormulaFilled(this, EventArgs.Empty);
        }

        protected void outputRange_Validating(WeltaTo.WeltaTo i_refEdit, CancelEventArgs i_arg)
        {
            ValidatingUtils.ValidateRange(i_refEdit, i_arg, m_errorProvider, Application);
        }

        protected void refEditEmpty_Validating(WeltaTo.WeltaTo i_refEdit, CancelEventArgs i_arg)
        {
            ValidatingUtils.ValidateEmptyTextControl(i_refEdit, i_arg, m_errorProvider,
                "Please enter a name or cell address");
        }

        protected void refEditSingleQuote_Validating(WeltaTo.WeltaTo i_refEdit, CancelEventArgs i_arg)
        {
            ValidatingUtils.ValidateSingleQuote(i_refEdit, i_arg, m_errorProvider,
                "A quote inside a name must be doubled");
        }

        protected void rangesIntersection_Validating(WeltaTo.WeltaTo i_inRefEdit, WeltaTo.WeltaTo i_outRefEdit,
                                                     CancelEventArgs i_arg)
        {
            ValidatingUtils.ValidateRangesIntersection(i_inRefEdit, i_outRefEdit, i_arg, m_errorProvider, Application,
                "The output range must not cover an input cell");
        }

        protected void listViewChecked_Validating(ListView i_list, CancelEventArgs i_arg)
        {
            ValidatingUtils.ValidateCheckedElements(i_list, i_arg, m_errorProvider, "Please check at least one item");
        }
    }
}
