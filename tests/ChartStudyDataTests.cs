using System;
using System.Linq;
using System.Windows.Forms;
using NordeTia;
using Xunit;

using Excel = Microsoft.Office.Interop.Excel;

namespace Tests
{
    public class ChartStudyDataTests : IDisposable
    {
        private readonly Excel.Application m_excel = new Excel.Application();
        private readonly ChartStudyData m_dialog;
        private bool m_filled;

        public ChartStudyDataTests()
        {
            m_dialog = new ChartStudyData(m_excel);
            m_dialog.FormulaFilled += (sender, e) => m_filled = true;
            m_dialog.Show();
            // With the contract and output valid from the start, OK succeeds unless a test breaks
            // something.
            AddInHost.Type(m_dialog, "m_contractName", "ES");
            AddInHost.Type(m_dialog, "m_outRefEdit", "D2");
        }

        public void Dispose()
        {
            m_dialog.Dispose();
        }

        /// <summary>
        /// Focus moves to OK before the click, as a user's would, so the box last edited gets its
        /// leave handling first; the interval test relies on that.
        /// </summary>
        private void ok()
        {
            AddInHost.Find<Button>(m_dialog, "btnOK").Focus();
            AddInHost.Find<Button>(m_dialog, "btnOK").PerformClick();
        }

        [Theory]
        [InlineData("m_barTab", "Bar", "Time,Open,High,Low,Close", "")]
        [InlineData("m_cvbTab", "CVB", "Time,Open,High,Low,Close", "VolumeLevel=10;VolumeType=0;FlatTicks=1;Aggressive=0")]
        [InlineData("m_pfTab", "PF", "Time,PFHigh,PFLow,PFUp", "BoxSize=3;BoxUnits=Ticks;Reversal=3;DataSource=TANDS;OneStepBack=1")]
        [InlineData("m_tflowTab", "TFlow", "Time,High,Low,AV,BV,AvgCompr", "AggregateBy=TFlowSimpleAggregation;Aggregation=1")]
        public void EachTabGivesItsStudyOutputsAndParameters(string i_tab, string i_study, string i_outputs, string i_parameters)
        {
            // Only the selected tab decides the study. Nothing on the tab is changed, so the
            // outputs and parameters are the tab's starting ones, and Bar's parameters join to an
            // empty string.
            AddInHost.Find<TabControl>(m_dialog, "m_studyTabs").SelectedTab = AddInHost.Find<TabPage>(m_dialog, i_tab);

            ok();

            Assert.True(m_filled);
            Assert.Equal(i_study, m_dialog.StudyParameters.StudyName);
            Assert.Equal(i_outputs, string.Join(",", m_dialog.StudyParameters.Outputs));
            Assert.Equal(i_parameters, string.Join(";", m_dialog.StudyParameters.Parameters.Select(p => p.Key + "=" + p.Value)));
        }

        [Theory]
        [InlineData("ES", "m_cvbOutputs")]
        [InlineData("", "m_contractName")]
        [InlineData("\"E\"S\"", "m_contractName")]
        public void MistakeCancelsOKWithAnErrorOnItsBox(string i_contract, string i_box)
        {
            AddInHost.Find<TabControl>(m_dialog, "m_studyTabs").SelectedTab = AddInHost.Find<TabPage>(m_dialog, "m_cvbTab");
            // Check with no names unchecks every CVB output. The other two cases keep the outputs
            // and break the contract instead, once empty and once with stray quotes.
            if (i_box == "m_cvbOutputs")
                AddInHost.Check(m_dialog, "m_cvbOutputs");
            AddInHost.Type(m_dialog, "m_contractName", i_contract);

            ok();

            // Each mistake stops OK before FormulaFilled is raised and sets an error on the box
            // named in the case.
            Assert.False(m_filled);
            Assert.NotEmpty(AddInHost.ErrorOn(m_dialog, i_box));
        }

        [Theory]
        [InlineData("90m", "90 Min", "90Min")]
        [InlineData("w", "Weekly", "W")]
        [InlineData("12345", "1440 Min", "1440Min")]
        [InlineData("", "Daily", "D")]
        public void TimeIntervalIsNormalisedOnLeave(string i_typed, string i_shown, string i_code)
        {
            ComboBox interval = AddInHost.Find<ComboBox>(m_dialog, "m_timeInterval");
            interval.Focus();
            interval.Text = "daily";
            AddInHost.Find<Button>(m_dialog, "btnOK").Focus();
            // The first round puts "daily" through a leave, so every case starts from the same
            // normalised value.
            interval.Focus();
            interval.Text = i_typed;

            ok();

            // Both the shown text and the code change. 90m becomes 90 Min and 90Min, w becomes
            // Weekly and W, 12345 comes down to 1440 Min, and an empty box ends as Daily and D.
            Assert.Equal(i_shown, interval.Text);
            Assert.Equal(i_code, m_dialog.MainParameters.m_interval);
        }

        [Fact]
        public void AdvancedOptionsReachMainParameters()
        {
            // The advanced dialog is filled in by a timer, which polls every 50 ms until the
            // dialog is open. It stops before acting, so it acts only once, and then closes the
            // dialog with OK.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (sender, e) =>
            {
                Form advanced = System.Windows.Forms.Application.OpenForms.OfType<AdvancedChartDialog>().FirstOrDefault();
                if (advanced == null)
                    return;
                closer.Stop();
                // Opened from this dialog, the recalculation group is disabled, so the mode below
                // stays ExcelInterval.
                Assert.False(AddInHost.Find<GroupBox>(advanced, "m_recalcGroup").Enabled);
                AddInHost.Find<TextBox>(advanced, "m_sessionFilter").Text = "Day";
                AddInHost.Find<TextBox>(advanced, "m_customSession").Text = "0830-1515";
                AddInHost.Find<CheckBox>(advanced, "m_equalizeCloses").Checked = true;
                AddInHost.Find<CheckBox>(advanced, "m_ask").Checked = true;
                AddInHost.Find<CheckBox>(advanced, "m_ts").Checked = true;
                AddInHost.Find<Button>(advanced, "btnOK").PerformClick();
            };
            closer.Start();
            AddInHost.Find<Button>(m_dialog, "m_advancedButton").PerformClick();
            AddInHost.Find<ComboBox>(m_dialog, "m_outputFormat").SelectedIndex = 1;

            ok();

            BarSettings settings = m_dialog.MainParameters;
            Assert.Equal("Day", settings.m_sessionFilter);
            Assert.Equal("0830-1515", settings.m_customSession);
            Assert.True(settings.m_equalizeClose);
            // BATSFilter is a struct, so this compares by value: just Ask and TS set.
            Assert.Equal(new BATSFilter { m_ask = true, m_ts = true }, settings.m_tickFilter);
            Assert.Equal(OutputFormat.Display, settings.m_format);
            Assert.Equal(RecalcMode.ExcelInterval, settings.m_recalcMode);
        }

        [Fact]
        public void RecalculationModeAndPeriodCountWhereNotDisabled()
        {
            // Built with false, the recalculation controls take effect, unlike the disabled group
            // opened from the chart dialog.
            using (AdvancedChartDialog advanced = new AdvancedChartDialog(false))
            {
                RecalcMode mode = RecalcMode.ExcelInterval;
                int period = 0;
                AddInHost.Find<RadioButton>(advanced, "m_endOfBarAndPeriodically").Checked = true;
                AddInHost.Find<NumericUpDown>(advanced, "m_recalcPeriod").Value = 30;
                // The filter starts as a value with nothing set. With no tick-type box checked,
                // SetBATSFilter replaces it with null.
                BATSFilter? filter = new BATSFilter();

                advanced.SetRecalcMode(ref mode, ref period);
                advanced.SetBATSFilter(ref filter);

                Assert.Equal(RecalcMode.EndOfBarAndPeriodically, mode);
                Assert.Equal(30, period);
                Assert.Null(filter);
            }
        }
    }
}
