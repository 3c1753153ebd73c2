/*
 * Builds the study request for the chart data dialog. Four tabs (Bar, CVB, P&F, TFlow) each hold
 * their own settings and a checklist of outputs. On OK the form checks the shared controls, takes
 * the bar settings from the base dialog, and picks the parameter builder for the selected tab. It
 * then checks that tab's output list and, only if both checks pass, stores the StudySettings and
 * fills the formula. Each builder turns control values into string key/value pairs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace NordeTia
{
  internal sealed partial class ChartStudyData : BaseStudyDataDialog
  {
    public ChartStudyData(Excel.Application i_app)
      : base(i_app)
    {
      InitializeComponent();
      initChartControls();
    }

    private void initChartControls()
    {
      // These defaults pick the first entry of each list, except box units, where index 1 is
      // "Ticks".
      m_cvbType.SelectedIndex = 0;
      m_boxUnit.SelectedIndex = 1;
      m_dataSource.SelectedIndex = 0;
      m_aggregation.SelectedIndex = 0;

      disableRecalcBox();
    }

    #region Event handlers
    protected override void btnOK_Click(object sender, EventArgs e)
    {
      CancelEventArgs ce = new CancelEventArgs();
      // One CancelEventArgs is shared by both checks, so a failure in either one stops OK before
      // StudyParameters changes.
      validateControls(ce);

      ListView selectedTab = null;
      if (!ce.Cancel)
      {
        fillBarSettings();

        // The delegate and the output list are chosen together so that the list checked is the one
        // the builder reads.
        StudyParameterGetter del;
        if (m_studyTabs.SelectedTab == m_barTab)
        {
          del = getBarParams;
          selectedTab = m_barOutputs;
        }
        else if (m_studyTabs.SelectedTab == m_cvbTab)
        {
          del = getCVBParams;
          selectedTab = m_cvbOutputs;
        }
        else if (m_studyTabs.SelectedTab == m_pfTab)
        {
          del = getPFParams;
          selectedTab = m_pfOutputs;
        }
        else if (m_studyTabs.SelectedTab == m_tflowTab)
        {
          del = getTFlowParams;
          selectedTab = m_tflowOutputs;
        }
        else
          throw new System.ApplicationException("Unknown study data tab");

        // The tab's list is validated directly, since its Validating event may not have fired if
        // it never had focus.
        outputs_Validating(selectedTab, ce);
        if (!ce.Cancel)
        {
          StudyParameters = del();
          fillFormula();
        }
      }
    }

    private StudySettings getBarParams()
    {
      // Bar takes no parameters, only the checked outputs.
      KeyValuePair<String, String>[] kp = new KeyValuePair<String, String>[0];
      return new StudySettings("Bar", getSelectedOutputs(m_barOutputs), kp);
    }

    private StudySettings getCVBParams()
    {
      // VolumeType sends the combo index (0 for "Tick Only", 1 for "Exchange or Tick"), and the
      // check boxes become "1" or "0".
      KeyValuePair<String, String>[] kp =
        new KeyValuePair<String, String>[]{
        new KeyValuePair<String, String>("VolumeLevel", m_volumeLevel.Value.ToString()),
        new KeyValuePair<String, String>("VolumeType", m_cvbType.SelectedIndex.ToString()),
        new KeyValuePair<String, String>("FlatTicks", m_flatTicks.Checked ? "1" : "0"),
        new KeyValuePair<String, String>("Aggressive", m_aggressive.Checked ? "1" : "0")};

      return new StudySettings("CVB", getSelectedOutputs(m_cvbOutputs), kp);
    }

    private StudySettings getPFParams()
    {
      // These values follow the combo's item order, so "15 min" at index 3 is sent as "15".
      String[] values = new String[] {"TANDS", "1", "5",
          "15", "30", "60", "D"};

      KeyValuePair<String, String>[] kp = new KeyValuePair<String, String>[]
      {
        new KeyValuePair<String, String>("BoxSize", m_boxSize.Value.ToString()),
        new KeyValuePair<String, String>("BoxUnits", m_boxUnit.Text),
        new KeyValuePair<String, String>("Reversal", m_reversal.Value.ToString()),
        new KeyValuePair<String, String>("DataSource", values[m_dataSource.SelectedIndex]),
        new KeyValuePair<String, String>("OneStepBack", m_oneStepBack.Checked ? "1" : "0")
      };
      return new StudySettings("PF", getSelectedOutputs(m_pfOutputs), kp);
    }

    private StudySettings getTFlowParams()
    {
      // These values follow the order Bars, Range, Smoothing in m_aggregation.
      String[] values = new String[] {"TFlowSimpleAggregation", "TFlowTickAggregation",  "TFlowSmooth"};

      KeyValuePair<String, String>[] kp = new KeyValuePair<String, String>[]
      {
        new KeyValuePair<String, String>("AggregateBy", values[m_aggregation.SelectedIndex]),
        new KeyValuePair<String, String>("Aggregation", m_aggregationLevel.Value.ToString())
      };
      return new StudySettings("TFlow", getSelectedOutputs(m_tflowOutputs), kp);
    }
   
    #region ListView events
    private void outputs_Validating(object sender, CancelEventArgs e)
    {
      // Senders that are not a ListView are ignored.
      ListView list = sender as ListView;
      if (list != null)
        listViewChecked_Validating(list, e);
    }
    #endregion

    private void m_advancedButton_Click(object sender, EventArgs e)
    {
    }

    #endregion
  }
}
