/*
 * Exercises the WeltaTo reference box inside a small form and against a live Excel application.
 * The tests check its dash button, which collapses and restores the form, its two-way link with
 * Excel's selection, and how it quotes text that is not an address.
 */
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace Tests
{
    public class WeltaToTests
    {
        /// <summary>
        /// Each test gets a fresh Excel application, because xUnit makes a new instance per test.
        /// </summary>
        private readonly Microsoft.Office.Interop.Excel.Application m_excel = new Microsoft.Office.Interop.Excel.Application();

        /// <summary>
        /// The box sits inside a panel at (5, 5) so that its parent differs from the form, while
        /// the other control sits directly on the form. Manual start position keeps the set Height
        /// of 300 as given.
        /// </summary>
        private static Form showForm(WeltaTo.WeltaTo i_refEdit, Control i_other)
        {
            Panel panel = new Panel { Left = 10, Top = 40, Width = 200, Height = 60 };
            i_refEdit.Left = 5;
            i_refEdit.Top = 5;
            panel.Controls.Add(i_refEdit);
            Form form = new Form { Height = 300, StartPosition = FormStartPosition.Manual };
            form.Controls.Add(panel);
            form.Controls.Add(i_other);
            form.Show();
            return form;
        }

        [Fact]
        public void DashButtonShrinksTheFormToTheBoxAndRestoresIt()
        {
            WeltaTo.WeltaTo refEdit = new WeltaTo.WeltaTo();
            Button other = new Button();
            using (Form form = showForm(refEdit, other))
            {
                Control panel = refEdit.Parent;
                // The dash button is the first of the box's own child controls.
                Button dash = (Button)refEdit.Controls[0];

                // The first click shrinks the form below 100 pixels, moves the box onto the form,
                // and hides both the other control and the panel.
                dash.PerformClick();
                Assert.True(form.Height < 100);
                Assert.Same(form, refEdit.Parent);
                Assert.False(other.Visible);
                Assert.False(panel.Visible);

                // The second click puts back the height, the parent and the location from before.
                dash.PerformClick();
                Assert.Equal(300, form.Height);
                Assert.Same(panel, refEdit.Parent);
                Assert.True(other.Visible);
                Assert.Equal(new System.Drawing.Point(5, 5), refEdit.Location);
            }
        }

        [Fact]
        public void FocusedBoxFollowsExcelSelection()
        {
            WeltaTo.WeltaTo refEdit = new WeltaTo.WeltaTo();
            refEdit.SetApplication(m_excel);
            Button other = new Button();
            using (Form form = showForm(refEdit, other))
            {
                // While another control has the focus, a change of selection in Excel must leave
                // the box's text alone.
                other.Focus();
                m_excel.get_Range("A1").Select();
                Assert.Equal("", refEdit.Text);

                refEdit.Focus();
                // Once the box has the focus, a new selection is copied into it as an address
                // without $ signs.
                m_excel.get_Range("B2:D4").Select();

                Assert.Equal("B2:D4", refEdit.Text);
                Assert.True(refEdit.GetIsRange());
            }
        }

        [Fact]
        public void TypedAddressSelectsTheRangeAndOtherTextIsQuoted()
        {
            WeltaTo.WeltaTo refEdit = new WeltaTo.WeltaTo();
            refEdit.SetApplication(m_excel);

            // Assigning an address selects that range in Excel.
            refEdit.Text = "C3:D5";
            Assert.Equal("C3:D5", ((Range)m_excel.Selection).get_Address(false, false, XlReferenceStyle.xlA1));
            Assert.True(refEdit.GetIsRange());

            // Text that is not an address gets wrapped in quotes, and reading it a second time
            // still shows a single pair.
            refEdit.Text = "abc";
            Assert.Equal("\"abc\"", refEdit.Text);
            Assert.Equal("\"abc\"", refEdit.Text);
            Assert.False(refEdit.GetIsRange());
        }

        [Fact]
        public void TextChangedWhileTheFocusIsElsewhereLeavesTheFocusThere()
        {
            WeltaTo.WeltaTo refEdit = new WeltaTo.WeltaTo();
            refEdit.SetApplication(m_excel);
            Button other = new Button();
            using (Form form = showForm(refEdit, other))
            {
                other.Focus();

                // Quoting the assigned text must not pull the focus into the box.
                refEdit.Text = "abc";

                Assert.Equal("\"abc\"", refEdit.Text);
                Assert.True(other.Focused);
            }
        }

        [Fact]
        public void ApplySelectionCopiesExcelSelection()
        {
            WeltaTo.WeltaTo refEdit = new WeltaTo.WeltaTo();
            refEdit.SetApplication(m_excel);
            m_excel.get_Range("E7", "F9").Select();

            // Copies the selection without the box having the focus, or even a form.
            refEdit.ApplySelection();

            Assert.Equal("E7:F9", refEdit.Text);
            Assert.True(refEdit.GetIsRange());
        }
    }
}
