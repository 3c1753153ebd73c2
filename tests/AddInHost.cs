using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Extensibility;
using Microsoft.Office.Core;
using NordeTia;

using Excel = Microsoft.Office.Interop.Excel;

namespace Tests
{
    public class RibbonControl : IRibbonControl
    {
        public string Id { get; set; }
    }

    /// <summary>
    /// Joins the add-in as Excel does, on the stand-in, and drives its dialogs as a user would.
    /// </summary>
    public class AddInHost : IDisposable
    {
        public readonly Excel.Application Excel = new Excel.Application();
        internal readonly Connect Connect = new Connect();

        public AddInHost()
        {
            Array custom = new object[0];
            Connect.OnConnection(Excel, ext_ConnectMode.ext_cm_Startup, null, ref custom);
        }

        internal T Open<T>(string i_buttonId) where T : Form
        {
            Connect.OnAction(new RibbonControl { Id = i_buttonId });
            return System.Windows.Forms.Application.OpenForms.OfType<T>().Last();
        }

        public static T Find<T>(Form i_form, string i_name) where T : Control
        {
            return (T)i_form.Controls.Find(i_name, true).Single();
        }

        /// <summary>
        /// Types into a ref-edit box as a user does, focus first.
        /// </summary>
        public static void Type(Form i_form, string i_refEdit, string i_text)
        {
            WeltaTo.WeltaTo refEdit = Find<WeltaTo.WeltaTo>(i_form, i_refEdit);
            refEdit.Focus();
            refEdit.Text = i_text;
        }

        public static void Check(Form i_form, string i_list, params string[] i_items)
        {
            foreach (ListViewItem item in Find<ListView>(i_form, i_list).Items)
                item.Checked = i_items.Contains(item.Text);
        }

        /// <summary>
        /// Clicks OK as a user does, focus first, and waits while the waiting dialog shows.
        /// </summary>
        public void OK(Form i_form)
        {
            Button ok = Find<Button>(i_form, "btnOK");
            ok.Focus();
            ok.PerformClick();
            Wait();
        }

        /// <summary>
        /// Lets the waiting dialog's timer run until the count has come and the list is filled.
        /// </summary>
        public void Wait()
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (Connect.WaitingDlg.m_timer.Enabled && DateTime.Now < end)
                System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Runs the step and closes the message box that it shows, as Cancel does; gives the box's
        /// caption, or null where none showed.
        /// </summary>
        public static string CancelMessageBox(Action i_step)
        {
            string caption = null;
            using (Timer closer = new Timer { Interval = 50 })
            {
                closer.Tick += (sender, e) =>
                {
                    Form box = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box == null)
                        return;
                    caption = box.Text;
                    box.Close();
                };
                closer.Start();
                i_step();
            }
            return caption;
        }

        public static string ErrorOn(Form i_form, string i_name)
        {
            ErrorProvider errors = (ErrorProvider)typeof(FormulaParamDialog)
                .GetField("m_errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(i_form);
            return errors.GetError(Find<Control>(i_form, i_name));
        }

        public string Formula(string i_address)
        {
            return (string)Excel.get_Range(i_address).Formula;
        }

        public void Dispose()
        {
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }
    }
}
