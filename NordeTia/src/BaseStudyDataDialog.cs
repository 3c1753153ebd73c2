/*
 * Collects a contract, time interval, output format, row count and advanced chart options, and
 * turns them into a BarSettings value for a formula dialog. The interval box is normalized
 * whenever it loses focus, to either a named period from s_timeTypes or "<n> Min", and
 * getTimeInterval reruns that step before turning the text into a short code. fillBarSettings
 * creates the AdvancedChartDialog on first use and copies its filters into m_mainParameters, so
 * the advanced options reach the settings only through that call. disableRecalcBox must be called
 * before the advanced dialog is created, because the flag is passed to its constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace NordeTia
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code")]
    internal partial class BaseStudyDataDialog : FormulaParamDialog
    {
        /// <summary>
        /// Named periods and their codes, checked in list order. A text matches an entry if it
        /// starts with the name or the code, ignoring case, so "w" becomes "Weekly" and
        /// "Semi-Annually" becomes "Semi-Annual".
        /// </summary>
        static readonly List<KeyValuePair<string, string>> s_timeTypes = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("Daily", "D"),
            new KeyValuePair<string,string>("Weekly", "W"),
            new KeyValuePair<string,string>("Monthly", "M"),
            new KeyValuePair<string,string>("Quarterly", "Q"),
            new KeyValuePair<string,string>("Semi-Annual", "S"),
            new KeyValuePair<string,string>("Annual", "Y"),
        };


        protected delegate StudySettings StudyParameterGetter();

        public const string TIME_OUTPUT = "Time";

        private bool m_isDisableRecalc;
        private string m_previousTimeInterval;
        private AdvancedChartDialog m_advancedDialog;
        private BarSettings m_mainParameters;
        private StudySettings m_studyParameters;

        public BaseStudyDataDialog()
        {
            InitializeComponent();
            m_outputFormat.Items.Add("True");
            m_outputFormat.Items.Add("Display");
            m_outputFormat.SelectedIndex = 0;
            // Index 1 of the designer list is "5 Min". It is both the starting interval and the
            // value restored when the first input is rejected.
            m_previousTimeInterval = m_timeInterval.Items[1].ToString();
            m_timeInterval.Text = m_timeInterval.Items[1].ToString();
        }

        public BaseStudyDataDialog(Microsoft.Office.Interop.Excel.Application i_app)
            : base(i_app)
        {
            InitializeComponent();
            // Items are added in this order so that index 0 means True, which is what
            // fillBarSettings relies on.
            m_outputFormat.Items.Add("True");
            m_outputFormat.Items.Add("Display");
            m_outputFormat.SelectedIndex = 0;
            m_previousTimeInterval = m_timeInterval.Items[1].ToString();
            m_timeInterval.Text = m_timeInterval.Items[1].ToString();
            m_contractName.SetApplication(Application);
        }

        public BarSettings MainParameters
        {
            get
            {
                return m_mainParameters;
            }
        }

        /// <summary>
        /// The setter also passes the new application to the contract control. The getter is
        /// private, so subclasses can only assign.
        /// </summary>
        protected new Microsoft.Office.Interop.Excel.Application Application
        {
            private get { return
            base.Application; }
            set
            {
                base.Application = value;
                m_contractName.SetApplication(value);
            }
        }

        protected override void validateControls(System.ComponentModel.CancelEventArgs i_arg)
        {
            // All checks share one CancelEventArgs, and each one runs no matter what the earlier
            // ones found.
            outputRange_Validating(m_outRefEdit, i_arg);
            refEditEmpty_Validating(m_contractName, i_arg);
            timeInterval_Validating(m_timeInterval, i_arg);
            refEditSingleQuote_Validating(m_contractName, i_arg);
            rangesIntersection_Validating(m_contractName, m_outRefEdit, i_arg);
        }

        protected ErrorProvider ErrorProvider
        {
            get { return m_errorProvider; }
        }

        public StudySettings StudyParameters
        {
            get
            {
                return m_studyParameters;
            }
            protected set
            {
                m_studyParameters = value;
            }
        }

        public string Contract
        {
            get
            {
                return m_contractName.Text;
            }
        }

        public int MaxCount
        {
            // The designer limits the value to 1 through 65535, so the cast to int cannot
            // overflow.
            get { return (int)m_maxCount.Value; }
        }

        protected void fillBarSettings()
        {
            if (m_advancedDialog == null || m_advancedButton.IsDisposed == true)
            {
                m_advancedDialog = new AdvancedChartDialog(m_isDisableRecalc);
                m_advancedDialog.Visible = false;
            }

            // getTimeInterval yields a code such as "W" or a minute text such as "5Min".
            m_mainParameters.m_interval = getTimeInterval();
            m_mainParameters.m_sessionFilter = m_advancedDialog.SessionFilter;
            m_mainParameters.m_customSession = m_advancedDialog.CustomSession;
            m_mainParameters.m_equalizeClose = m_advancedDialog.EqualizeCloses;

            // Filled in through ref, straight into the field of m_mainParameters.
            m_advancedDialog.SetBATSFilter(ref m_mainParameters.m_tickFilter);
            // When recalculation is disabled, the recalc mode and period are left as they were.
            if (m_isDisableRecalc == false)
            {
                m_advancedDialog.SetRecalcMode(ref m_mainParameters.m_recalcMode, ref m_mainParameters.m_recalcPeriod);
            }
            // Index 0 is "True". Any other selection, including none, gives Display.
            m_mainParameters.m_format = m_outputFormat.SelectedIndex == 0 ? OutputFormat.True : OutputFormat.Display;
        }

        private string getTimeInterval()
        {
            // Normalizes the text first, so raw input such as "90m" is read as "90 Min" and
            // returned as "90Min".
            m_timeInterval_Leave(null, null);
            string curText = m_timeInterval.Text;
            foreach (KeyValuePair<string, string> i in s_timeTypes)
            {
                if (curText.StartsWith(i.Value, true, System.Globalization.CultureInfo.CurrentCulture)
                    || curText.StartsWith(i.Key, true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    return i.Value;
                }
            }
            // Only the space is removed, e.g. "15 Min" becomes "15Min".
            return curText.Replace(" Min", "Min");
        }


        private void timeInterval_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidatingUtils.ValidateEmptyTextControl(m_timeInterval, e, m_errorProvider, "Please enter a time interval");
        }

        protected void disableRecalcBox()
        {
            m_isDisableRecalc = true;
        }

        /// <summary>
        /// The dialog is kept after it closes, so choices made there remain until fillBarSettings
        /// reads them.
        /// </summary>
        private void m_advancedButton_Click(object sender, EventArgs e)
        {
            if (m_advancedDialog == null || m_advancedButton.IsDisposed == true)
            {
                m_advancedDialog = new AdvancedChartDialog(m_isDisableRecalc);
            }
            m_advancedDialog.ShowDialog();
        }

        private void m_timeInterval_Leave(object sender, EventArgs e)
        {
            string newText = m_timeInterval.Text.Trim();
            // Blank input restores the last accepted value. m_previousTimeInterval changes only
            // when the input is normalized successfully.
            if (newText.Length == 0)
            {
                m_timeInterval.Text = m_previousTimeInterval;
                return;
            }

            foreach (KeyValuePair<string, string> i in s_timeTypes)
            {
                if (newText.StartsWith(i.Value, true, System.Globalization.CultureInfo.CurrentCulture)
                    || newText.StartsWith(i.Key, true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    m_timeInterval.Text = i.Key;
                    m_previousTimeInterval = m_timeInterval.Text;
                    return;
                }
            }

            // Normalizes a typed interval: a leading run of up to four digits becomes "<n> Min".
            // Example: "90m" becomes "90 Min". Only the first four characters are scanned; a fifth
            // digit means more than 1440, so "12345" is capped to "1440 Min".
            string tempText = "";
            int ndx = 0;
            for (int end = Math.Min(4, newText.Length); ndx < end; ++ndx)
            {
                if (Char.IsDigit(newText[ndx]))
                {
                    tempText += newText[ndx];
                }
                else
                {
                    break;
                }
            }
            // No leading digit and no named match, e.g. "abc", so the last accepted value is
            // restored.
            if (ndx == 0)
            {
                m_timeInterval.Text = m_previousTimeInterval;
                return;
            }
            // Exactly four leading digits were read. "1500" and "14405" both become "1440 Min",
            // while "1439" and "0900" are kept as typed, leading zero included.
            if (ndx == 4)
            {   //Limit case "Chart does not allow intraday charts of more than 1440 minutes. Time interval was changed."
                if (Convert.ToInt32(tempText) > 1440 || (newText.Length > 4 && Char.IsDigit(newText[4])))
                {
                    m_timeInterval.Text = "1440" + " Min";
                    m_previousTimeInterval = m_timeInterval.Text;
                    return;
                }
            }
            m_timeInterval.Text = tempText + " Min";
            m_previousTimeInterval = m_timeInterval.Text;
        }

        private void m_contractName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clears errors left by earlier validation, so only this control's current problems
            // are shown.
            ErrorProvider.Clear();
            refEditEmpty_Validating(m_contractName, e);
            refEditSingleQuote_Validating(m_contractName, e);
        }

    }
}
