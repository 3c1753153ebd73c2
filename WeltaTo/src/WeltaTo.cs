/*
 * A text box with a drop button for entering an Excel cell reference or a text value. After
 * SetApplication supplies an Excel Application, the address of each sheet selection made while the
 * control has focus is written into the box, and each edit of the box selects the range its text
 * names in Excel. m_isRange records whether the last text was a valid range, and text that is not
 * a range is wrapped in double quotes when Text is read or focus leaves. The drop button toggles a
 * collapsed view: the control moves onto its form, docked at the top, the form shrinks to its
 * height and the other controls are hidden, until the saved layout is restored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace WeltaTo
{
    public partial class WeltaTo : UserControl
    {
        //Private variables
        private int m_heightParentForm;
        /// <summary>
        /// Position, width and dock saved before collapsing and reapplied by setNormalFormView.
        /// </summary>
        private System.Drawing.Rectangle m_rectComponent;
        private DockStyle m_dockComponent;
        /// <summary>
        /// Only controls that were visible when collapsing; only these are shown again.
        /// </summary>
        private List<Control> m_hiddenComponents = new List<Control>();
        private bool m_isPress;
        /// <summary>
        /// Set by Enter and cleared by Leave; selection changes are written into the box only while
        /// it is set.
        /// </summary>
        private bool m_isFocus;
        private Control m_firstParent;
        private Microsoft.Office.Interop.Excel.Application m_excel;
        private bool m_isRange;

        /// <summary>
        /// Reading Text can change the box, since verifyText first quotes a non-range value, so abc
        /// reads as "abc".
        /// </summary>
        public override string Text
        {
            get
            {
                verifyText();
                return textBox.Text;
            }
            set
            {
                textBox.Text = value;

            }
        }


        public void ApplySelection()
        {
            m_isRange = false;
            if(m_excel == null)
            {
                return ;
            }

            try
            {
            Range selectRange = (Range)m_excel.Selection;
            // get_Address(false, false) gives a relative A1 address without dollar signs, such as
            // B2:C4.
            textBox.Text = selectRange.get_Address(false, false, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
            m_isRange = true ;

             }catch(Exception)
            {
                m_isRange = false ;
            }

            textBox.Select();
        }

        public WeltaTo()
        {
            InitializeComponent();
            m_isPress = false;
            m_isFocus = false;
            m_isRange = false;

        }

        public void SetApplication(Microsoft.Office.Interop.Excel.Application i_app)
        {
            m_excel = i_app;
            // Each call adds another subscription to the event.
            m_excel.SheetSelectionChange += WeltaTo_SheetSelectionChange;
        }

        public bool GetIsRange()
        {
            return m_isRange;
        }

        private void WeltaTo_SheetSelectionChange(object Sh , Range Target )
        {
            if (m_isFocus)
            {
                try
                {
                textBox.Text = Target.get_Address(false, false, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                m_isRange = true ;
                }catch(Exception)
                 {
                    m_isRange = false ;
                 }
                textBox.Select();
            }
        }


        private void setMinFormView()
        {
            m_rectComponent.Y = this.Top;
            m_rectComponent.X = this.Left;
            m_rectComponent.Width = this.Width;
            m_dockComponent = this.Dock;
            m_heightParentForm = ParentForm.Height;

            // The client origin's screen position minus the form's Top gives the title bar and top
            // border height, and leftForm gives the side border width, which stands in for the
            // bottom border. With a control 20 high, topForm 31 and leftForm 8, the form becomes
            // 59 high.
            System.Drawing.Point componentPosition = ParentForm.PointToScreen(new System.Drawing.Point(0, 0));
            int topForm = componentPosition.Y - ParentForm.Top;
            int leftForm = componentPosition.X - ParentForm.Left;

            ParentForm.Height = this.Height + topForm + leftForm;

            m_firstParent = this.Parent;
            // Moving the control onto the form keeps it visible while the form's other controls
            // are hidden.
            this.Parent = ParentForm;
            this.BringToFront();
            this.Top = 0;
            this.Left = 0;
            this.Dock = DockStyle.Top;

            changeVisibleOtherComponents(false);

            m_isPress = true;

        }

        private void setNormalFormView()
        {
            changeVisibleOtherComponents(true);
            ParentForm.Height = m_heightParentForm;
            // Dock is cleared first so the saved Top, Left and Width take effect before the
            // original dock is reapplied.
            this.Dock = DockStyle.None;

            this.Top = m_rectComponent.Y;
            this.Left = m_rectComponent.X;
            this.Width = m_rectComponent.Width;
            this.Parent = m_firstParent;
            this.Dock = m_dockComponent;
            m_isPress = false;

        }

        private void buttonDrop_Click(object sender, EventArgs e)
        {
            if (m_isPress)
            {
                setNormalFormView();
            }

            else
            {
                setMinFormView();
            }

            textBox.Select();
            
        }


        private void WeltaTo_Enter(object sender, EventArgs e)
        {
            m_isFocus = true;
        }

        private void WeltaTo_Leave(object sender, EventArgs e)
        {
            m_isFocus = false;
            verifyText();
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Cleared while Excel's selection is changed so WeltaTo_SheetSelectionChange, which
            // acts only when m_isFocus is set, does not write the address back into the box.
            bool isFocus = m_isFocus;
            m_isFocus = false;
            try
            {
                // get_Range throws for text that is not a reference, and a null m_excel also
                // throws, so both leave m_isRange false.
                m_excel.get_Range(textBox.Text, Type.Missing).Select();
                m_isRange = true;
            }
            catch (Exception)
            {
                m_isRange = false;
            }

            m_isFocus = isFocus;
            // Only a box that has the focus takes it back; text set from elsewhere or while
            // leaving must not pull the focus into the control.
            if (isFocus)
                textBox.Select();
        }

        private void verifyText()
        {
            if (!m_isRange)
            {
                // Blank text and text that already starts or ends with a quote are left as they
                // are. Assigning the quoted text raises TextChanged again, where get_Range fails,
                // so m_isRange stays false.
                if (!textBox.Text.StartsWith("\"") && !textBox.Text.EndsWith("\"") && textBox.Text.Trim().Length != 0)
                {
                    textBox.Text = "\"" + textBox.Text + "\"";
                }
            }
        }

        /// <summary>
        /// Hides the controls that are shown, and shows back only those it hid.
        /// </summary>
        private void changeVisibleOtherComponents(bool i_bFlag)
        {
            foreach (Control comp in ParentForm.Controls)
            {
                if (!comp.Equals(this))
                {
                    if (!i_bFlag && comp.Visible)
                        m_hiddenComponents.Add(comp);
                    // When hiding, every other control becomes invisible. When showing, only the
                    // recorded ones come back.
                    comp.Visible = i_bFlag && m_hiddenComponents.Contains(comp);
                }
            }
            // The list is emptied so the next collapse records the visible controls afresh.
            if (i_bFlag)
                m_hiddenComponents.Clear();
        }
    }
}
