/*
 * Collects advanced chart settings in a modal form and returns them through read-only properties
 * and two ref-parameter setters; each read takes the controls' current state, so callers read them
 * after the dialog closes.
 */
using System.Windows.Forms;

namespace NordeTia
{
    /// <summary>
    /// The chart dialog's advanced options, shown modal by its "Advanced..." button.
    /// </summary>
    internal sealed partial class AdvancedChartDialog : Form
    {
        public AdvancedChartDialog(bool i_disableRecalc)
        {
            InitializeComponent();
            // A disabled group box also disables its radio buttons and period box, but
            // SetRecalcMode still reads them and returns the designer defaults of ExcelInterval
            // and 10 unless they were changed.
            m_recalcGroup.Enabled = !i_disableRecalc;
        }

        public string SessionFilter
        {
            get { return m_sessionFilter.Text; }
        }

        public string CustomSession
        {
            get { return m_customSession.Text; }
        }

        public bool EqualizeCloses
        {
            get { return m_equalizeCloses.Checked; }
        }

        /// <summary>
        /// Sets null where no tick kind is checked.
        /// </summary>
        public void SetBATSFilter(ref BATSFilter? o_filter)
        {
            o_filter = null;
            // With only Ask checked the result is a filter of false, true, false; with none
            // checked, the caller's value is replaced by null.
            if (m_bid.Checked || m_ask.Checked || m_ts.Checked)
            {
                BATSFilter filter;
                filter.m_bid = m_bid.Checked;
                filter.m_ask = m_ask.Checked;
                filter.m_ts = m_ts.Checked;
                o_filter = filter;
            }
        }

        public void SetRecalcMode(ref RecalcMode o_mode, ref int o_period)
        {
            if (m_endOfBar.Checked)
                o_mode = RecalcMode.EndOfBar;
            else if (m_endOfBarAndPeriodically.Checked)
                o_mode = RecalcMode.EndOfBarAndPeriodically;
            else
                o_mode = RecalcMode.ExcelInterval;
            // The period is written for every mode, within the designer's range of 1 to 3600.
            o_period = (int)m_recalcPeriod.Value;
        }
    }
}
