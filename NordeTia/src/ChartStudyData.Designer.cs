namespace NordeTia
{
  partial class ChartStudyData
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(TIME_OUTPUT);
      System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Open");
      System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("High");
      System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Low");
      System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Close");
      System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("TickVol");
      System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("Vol");
      System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("AskTradeVol");
      System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("BidTradeVol");
      System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("Mid");
      System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("HLC3");
      System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("Avg");
      System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("TrueHigh");
      System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("TrueLow");
      System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("Range");
      System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("TrueRange");
      System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem(TIME_OUTPUT);
      System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem("Open");
      System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem("High");
      System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem("Low");
      System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem("Close");
      System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem("TickVol");
      System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem("Vol");
      System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem("AskVol");
      System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem("BidVol");
      System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem("Mid");
      System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem("HLC3");
      System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem("Avg");
      System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem("TrueHigh");
      System.Windows.Forms.ListViewItem listViewItem30 = new System.Windows.Forms.ListViewItem("TrueLow");
      System.Windows.Forms.ListViewItem listViewItem31 = new System.Windows.Forms.ListViewItem("Range");
      System.Windows.Forms.ListViewItem listViewItem32 = new System.Windows.Forms.ListViewItem("TrueRange");
      System.Windows.Forms.ListViewItem listViewItem33 = new System.Windows.Forms.ListViewItem(TIME_OUTPUT);
      System.Windows.Forms.ListViewItem listViewItem34 = new System.Windows.Forms.ListViewItem("PFHigh");
      System.Windows.Forms.ListViewItem listViewItem35 = new System.Windows.Forms.ListViewItem("PFLow");
      System.Windows.Forms.ListViewItem listViewItem36 = new System.Windows.Forms.ListViewItem("PFUp");
      System.Windows.Forms.ListViewItem listViewItem37 = new System.Windows.Forms.ListViewItem("PFMid");
      System.Windows.Forms.ListViewItem listViewItem38 = new System.Windows.Forms.ListViewItem(TIME_OUTPUT);
      System.Windows.Forms.ListViewItem listViewItem39 = new System.Windows.Forms.ListViewItem("Open");
      System.Windows.Forms.ListViewItem listViewItem40 = new System.Windows.Forms.ListViewItem("High");
      System.Windows.Forms.ListViewItem listViewItem41 = new System.Windows.Forms.ListViewItem("Low");
      System.Windows.Forms.ListViewItem listViewItem42 = new System.Windows.Forms.ListViewItem("Close");
      System.Windows.Forms.ListViewItem listViewItem43 = new System.Windows.Forms.ListViewItem("AV");
      System.Windows.Forms.ListViewItem listViewItem44 = new System.Windows.Forms.ListViewItem("BV");
      System.Windows.Forms.ListViewItem listViewItem45 = new System.Windows.Forms.ListViewItem("AV1");
      System.Windows.Forms.ListViewItem listViewItem46 = new System.Windows.Forms.ListViewItem("BV1");
      System.Windows.Forms.ListViewItem listViewItem47 = new System.Windows.Forms.ListViewItem("AvgCompr");
      System.Windows.Forms.ListViewItem listViewItem48 = new System.Windows.Forms.ListViewItem("TrueHigh");
      System.Windows.Forms.ListViewItem listViewItem49 = new System.Windows.Forms.ListViewItem("TrueLow");
      System.Windows.Forms.ListViewItem listViewItem50 = new System.Windows.Forms.ListViewItem("Mid");
      System.Windows.Forms.ListViewItem listViewItem51 = new System.Windows.Forms.ListViewItem("TrueMid");
      System.Windows.Forms.ListViewItem listViewItem52 = new System.Windows.Forms.ListViewItem("BarTimeMSec");
      this.m_studyTabs = new System.Windows.Forms.TabControl();
      this.m_barTab = new System.Windows.Forms.TabPage();
      this.m_barOutputs = new System.Windows.Forms.ListView();
      this.m_cvbTab = new System.Windows.Forms.TabPage();
      this.label17 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.m_aggressive = new System.Windows.Forms.CheckBox();
      this.m_flatTicks = new System.Windows.Forms.CheckBox();
      this.m_cvbType = new System.Windows.Forms.ComboBox();
      this.m_volumeLevel = new System.Windows.Forms.NumericUpDown();
      this.label6 = new System.Windows.Forms.Label();
      this.m_cvbOutputs = new System.Windows.Forms.ListView();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.m_pfTab = new System.Windows.Forms.TabPage();
      this.label15 = new System.Windows.Forms.Label();
      this.m_oneStepBack = new System.Windows.Forms.CheckBox();
      this.label9 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.m_dataSource = new System.Windows.Forms.ComboBox();
      this.m_boxUnit = new System.Windows.Forms.ComboBox();
      this.m_boxSize = new System.Windows.Forms.NumericUpDown();
      this.m_reversal = new System.Windows.Forms.NumericUpDown();
      this.m_pfOutputs = new System.Windows.Forms.ListView();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.m_tflowTab = new System.Windows.Forms.TabPage();
      this.label16 = new System.Windows.Forms.Label();
      this.m_aggregationLevel = new System.Windows.Forms.NumericUpDown();
      this.label14 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.m_aggregation = new System.Windows.Forms.ComboBox();
      this.m_tflowOutputs = new System.Windows.Forms.ListView();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.lineShape2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
      this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
      this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
      ((System.ComponentModel.ISupportInitialize)(this.m_maxCount)).BeginInit();
      this.panelOutput.SuspendLayout();
      this.panelTop.SuspendLayout();
      this.panelBottom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
      this.m_studyTabs.SuspendLayout();
      this.m_barTab.SuspendLayout();
      this.m_cvbTab.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_volumeLevel)).BeginInit();
      this.m_pfTab.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_boxSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_reversal)).BeginInit();
      this.m_tflowTab.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_aggregationLevel)).BeginInit();
      this.SuspendLayout();
      // 
      // label11
      // 
      this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label11.Location = new System.Drawing.Point(8, 467);
      // 
      // m_advancedButton
      // 
      this.m_advancedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.m_advancedButton.Location = new System.Drawing.Point(10, 409);
      this.m_advancedButton.Click += new System.EventHandler(this.m_advancedButton_Click);
      // 
      // label4
      // 
      this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label4.Location = new System.Drawing.Point(8, 445);
      // 
      // m_outputFormat
      // 
      this.m_outputFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.m_outputFormat.Location = new System.Drawing.Point(70, 465);
      // 
      // m_countLabel
      // 
      this.m_countLabel.Location = new System.Drawing.Point(11, 499);
      // 
      // m_maxCount
      // 
      this.m_maxCount.Location = new System.Drawing.Point(71, 496);
      // 
      // panelOutput
      // 
      this.panelOutput.Location = new System.Drawing.Point(0, 527);
      this.panelOutput.Size = new System.Drawing.Size(285, 36);
      // 
      // panelTop
      // 
      this.panelTop.Size = new System.Drawing.Size(285, 36);
      // 
      // m_description
      // 
      this.m_description.Size = new System.Drawing.Size(268, 13);
      this.m_description.Text = "Select contract, chart interval, and chart data to display";
      // 
      // panelBottom
      // 
      this.panelBottom.Location = new System.Drawing.Point(0, 563);
      this.panelBottom.Size = new System.Drawing.Size(285, 41);
      // 
      // m_studyTabs
      // 
      this.m_studyTabs.Controls.Add(this.m_barTab);
      this.m_studyTabs.Controls.Add(this.m_cvbTab);
      this.m_studyTabs.Controls.Add(this.m_pfTab);
      this.m_studyTabs.Controls.Add(this.m_tflowTab);
      this.m_studyTabs.Location = new System.Drawing.Point(10, 125);
      this.m_studyTabs.Name = "m_studyTabs";
      this.m_studyTabs.SelectedIndex = 0;
      this.m_studyTabs.Size = new System.Drawing.Size(266, 280);
      this.m_studyTabs.TabIndex = 3;
      // 
      // m_barTab
      // 
      this.m_barTab.Controls.Add(this.m_barOutputs);
      this.m_barTab.Location = new System.Drawing.Point(4, 22);
      this.m_barTab.Name = "m_barTab";
      this.m_barTab.Padding = new System.Windows.Forms.Padding(3);
      this.m_barTab.Size = new System.Drawing.Size(258, 254);
      this.m_barTab.TabIndex = 0;
      this.m_barTab.Text = "Bar";
      this.m_barTab.UseVisualStyleBackColor = true;
      // 
      // m_barOutputs
      // 
      this.m_barOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_barOutputs.CheckBoxes = true;
      listViewItem1.Checked = true;
      listViewItem1.StateImageIndex = 1;
      listViewItem2.Checked = true;
      listViewItem2.StateImageIndex = 1;
      listViewItem3.Checked = true;
      listViewItem3.StateImageIndex = 1;
      listViewItem4.Checked = true;
      listViewItem4.StateImageIndex = 1;
      listViewItem5.Checked = true;
      listViewItem5.StateImageIndex = 1;
      listViewItem6.StateImageIndex = 0;
      listViewItem7.StateImageIndex = 0;
      listViewItem8.StateImageIndex = 0;
      listViewItem9.StateImageIndex = 0;
      listViewItem10.StateImageIndex = 0;
      listViewItem11.StateImageIndex = 0;
      listViewItem12.StateImageIndex = 0;
      listViewItem13.StateImageIndex = 0;
      listViewItem14.StateImageIndex = 0;
      listViewItem15.StateImageIndex = 0;
      listViewItem16.StateImageIndex = 0;
      this.m_barOutputs.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16});
      this.m_barOutputs.Location = new System.Drawing.Point(3, 3);
      this.m_barOutputs.Name = "m_barOutputs";
      this.m_barOutputs.Size = new System.Drawing.Size(235, 245);
      this.m_barOutputs.TabIndex = 4;
      this.m_barOutputs.UseCompatibleStateImageBehavior = false;
      this.m_barOutputs.View = System.Windows.Forms.View.List;
      this.m_barOutputs.Validating += new System.ComponentModel.CancelEventHandler(this.outputs_Validating);
      // 
      // m_cvbTab
      // 
      this.m_cvbTab.Controls.Add(this.label17);
      this.m_cvbTab.Controls.Add(this.label13);
      this.m_cvbTab.Controls.Add(this.m_aggressive);
      this.m_cvbTab.Controls.Add(this.m_flatTicks);
      this.m_cvbTab.Controls.Add(this.m_cvbType);
      this.m_cvbTab.Controls.Add(this.m_volumeLevel);
      this.m_cvbTab.Controls.Add(this.label6);
      this.m_cvbTab.Controls.Add(this.m_cvbOutputs);
      this.m_cvbTab.Location = new System.Drawing.Point(4, 22);
      this.m_cvbTab.Name = "m_cvbTab";
      this.m_cvbTab.Padding = new System.Windows.Forms.Padding(3);
      this.m_cvbTab.Size = new System.Drawing.Size(258, 254);
      this.m_cvbTab.TabIndex = 1;
      this.m_cvbTab.Text = "CVB";
      this.m_cvbTab.UseVisualStyleBackColor = true;
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(3, 9);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(70, 13);
      this.label17.TabIndex = 12;
      this.label17.Text = "Volume level:";
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(6, 114);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(111, 13);
      this.label13.TabIndex = 11;
      this.label13.Text = "Select data to display:";
      // 
      // m_aggressive
      // 
      this.m_aggressive.AutoSize = true;
      this.m_aggressive.Location = new System.Drawing.Point(6, 87);
      this.m_aggressive.Name = "m_aggressive";
      this.m_aggressive.Size = new System.Drawing.Size(78, 17);
      this.m_aggressive.TabIndex = 7;
      this.m_aggressive.Text = "Aggressive";
      this.m_aggressive.UseVisualStyleBackColor = true;
      // 
      // m_flatTicks
      // 
      this.m_flatTicks.AutoSize = true;
      this.m_flatTicks.Checked = true;
      this.m_flatTicks.CheckState = System.Windows.Forms.CheckState.Checked;
      this.m_flatTicks.Location = new System.Drawing.Point(6, 64);
      this.m_flatTicks.Name = "m_flatTicks";
      this.m_flatTicks.Size = new System.Drawing.Size(68, 17);
      this.m_flatTicks.TabIndex = 6;
      this.m_flatTicks.Text = "Flat ticks";
      this.m_flatTicks.UseVisualStyleBackColor = true;
      // 
      // m_cvbType
      // 
      this.m_cvbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.m_cvbType.FormattingEnabled = true;
      this.m_cvbType.Items.AddRange(new object[] {
            "Tick Only",
            "Exchange or Tick"});
      this.m_cvbType.Location = new System.Drawing.Point(79, 34);
      this.m_cvbType.Name = "m_cvbType";
      this.m_cvbType.Size = new System.Drawing.Size(107, 21);
      this.m_cvbType.TabIndex = 5;
      // 
      // m_volumeLevel
      // 
      this.m_volumeLevel.Location = new System.Drawing.Point(79, 7);
      this.m_volumeLevel.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
      this.m_volumeLevel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.m_volumeLevel.Name = "m_volumeLevel";
      this.m_volumeLevel.Size = new System.Drawing.Size(67, 20);
      this.m_volumeLevel.TabIndex = 4;
      this.m_volumeLevel.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(2, 37);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(34, 13);
      this.label6.TabIndex = 5;
      this.label6.Text = "Type:";
      // 
      // m_cvbOutputs
      // 
      this.m_cvbOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cvbOutputs.CheckBoxes = true;
      this.m_cvbOutputs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
      this.m_cvbOutputs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      listViewItem17.Checked = true;
      listViewItem17.StateImageIndex = 1;
      listViewItem18.Checked = true;
      listViewItem18.StateImageIndex = 1;
      listViewItem19.Checked = true;
      listViewItem19.StateImageIndex = 1;
      listViewItem20.Checked = true;
      listViewItem20.StateImageIndex = 1;
      listViewItem21.Checked = true;
      listViewItem21.StateImageIndex = 1;
      listViewItem22.StateImageIndex = 0;
      listViewItem23.StateImageIndex = 0;
      listViewItem24.StateImageIndex = 0;
      listViewItem25.StateImageIndex = 0;
      listViewItem26.StateImageIndex = 0;
      listViewItem27.StateImageIndex = 0;
      listViewItem28.StateImageIndex = 0;
      listViewItem29.StateImageIndex = 0;
      listViewItem30.StateImageIndex = 0;
      listViewItem31.StateImageIndex = 0;
      listViewItem32.StateImageIndex = 0;
      this.m_cvbOutputs.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24,
            listViewItem25,
            listViewItem26,
            listViewItem27,
            listViewItem28,
            listViewItem29,
            listViewItem30,
            listViewItem31,
            listViewItem32});
      this.m_cvbOutputs.Location = new System.Drawing.Point(6, 131);
      this.m_cvbOutputs.Name = "m_cvbOutputs";
      this.m_cvbOutputs.Size = new System.Drawing.Size(230, 123);
      this.m_cvbOutputs.TabIndex = 8;
      this.m_cvbOutputs.UseCompatibleStateImageBehavior = false;
      this.m_cvbOutputs.View = System.Windows.Forms.View.Details;
      this.m_cvbOutputs.Validating += new System.ComponentModel.CancelEventHandler(this.outputs_Validating);
      // 
      // columnHeader2
      // 
      this.columnHeader2.Width = 200;
      // 
      // m_pfTab
      // 
      this.m_pfTab.Controls.Add(this.label15);
      this.m_pfTab.Controls.Add(this.m_oneStepBack);
      this.m_pfTab.Controls.Add(this.label9);
      this.m_pfTab.Controls.Add(this.label8);
      this.m_pfTab.Controls.Add(this.label10);
      this.m_pfTab.Controls.Add(this.label7);
      this.m_pfTab.Controls.Add(this.m_dataSource);
      this.m_pfTab.Controls.Add(this.m_boxUnit);
      this.m_pfTab.Controls.Add(this.m_boxSize);
      this.m_pfTab.Controls.Add(this.m_reversal);
      this.m_pfTab.Controls.Add(this.m_pfOutputs);
      this.m_pfTab.Location = new System.Drawing.Point(4, 22);
      this.m_pfTab.Name = "m_pfTab";
      this.m_pfTab.Padding = new System.Windows.Forms.Padding(3);
      this.m_pfTab.Size = new System.Drawing.Size(258, 254);
      this.m_pfTab.TabIndex = 2;
      this.m_pfTab.Text = "P&F";
      this.m_pfTab.UseVisualStyleBackColor = true;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(6, 139);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(111, 13);
      this.label15.TabIndex = 12;
      this.label15.Text = "Select data to display:";
      // 
      // m_oneStepBack
      // 
      this.m_oneStepBack.AutoSize = true;
      this.m_oneStepBack.Checked = true;
      this.m_oneStepBack.CheckState = System.Windows.Forms.CheckState.Checked;
      this.m_oneStepBack.Location = new System.Drawing.Point(6, 114);
      this.m_oneStepBack.Name = "m_oneStepBack";
      this.m_oneStepBack.Size = new System.Drawing.Size(96, 17);
      this.m_oneStepBack.TabIndex = 8;
      this.m_oneStepBack.Text = "One step back";
      this.m_oneStepBack.UseVisualStyleBackColor = true;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(2, 35);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(53, 13);
      this.label9.TabIndex = 6;
      this.label9.Text = "Box units:";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(2, 8);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(49, 13);
      this.label8.TabIndex = 6;
      this.label8.Text = "Box size:";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(3, 88);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(68, 13);
      this.label10.TabIndex = 6;
      this.label10.Text = "Data source:";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(2, 61);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(52, 13);
      this.label7.TabIndex = 6;
      this.label7.Text = "Reversal:";
      // 
      // m_dataSource
      // 
      this.m_dataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.m_dataSource.FormattingEnabled = true;
      this.m_dataSource.Items.AddRange(new object[] {
            "Ticks",
            "1 min",
            "5 min",
            "15 min",
            "30 min",
            "60 min",
            "Daily"});
      this.m_dataSource.Location = new System.Drawing.Point(76, 85);
      this.m_dataSource.Name = "m_dataSource";
      this.m_dataSource.Size = new System.Drawing.Size(61, 21);
      this.m_dataSource.TabIndex = 7;
      // 
      // m_boxUnit
      // 
      this.m_boxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.m_boxUnit.FormattingEnabled = true;
      this.m_boxUnit.Items.AddRange(new object[] {
            "Price",
            "Ticks"});
      this.m_boxUnit.Location = new System.Drawing.Point(76, 32);
      this.m_boxUnit.Name = "m_boxUnit";
      this.m_boxUnit.Size = new System.Drawing.Size(61, 21);
      this.m_boxUnit.TabIndex = 5;
      // 
      // m_boxSize
      // 
      this.m_boxSize.Location = new System.Drawing.Point(76, 6);
      this.m_boxSize.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.m_boxSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.m_boxSize.Name = "m_boxSize";
      this.m_boxSize.Size = new System.Drawing.Size(61, 20);
      this.m_boxSize.TabIndex = 4;
      this.m_boxSize.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
      // 
      // m_reversal
      // 
      this.m_reversal.Location = new System.Drawing.Point(76, 59);
      this.m_reversal.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.m_reversal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.m_reversal.Name = "m_reversal";
      this.m_reversal.Size = new System.Drawing.Size(61, 20);
      this.m_reversal.TabIndex = 6;
      this.m_reversal.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
      // 
      // m_pfOutputs
      // 
      this.m_pfOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pfOutputs.CheckBoxes = true;
      this.m_pfOutputs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
      this.m_pfOutputs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      listViewItem33.Checked = true;
      listViewItem33.StateImageIndex = 1;
      listViewItem34.Checked = true;
      listViewItem34.StateImageIndex = 1;
      listViewItem35.Checked = true;
      listViewItem35.StateImageIndex = 1;
      listViewItem36.Checked = true;
      listViewItem36.StateImageIndex = 1;
      listViewItem37.StateImageIndex = 0;
      this.m_pfOutputs.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem33,
            listViewItem34,
            listViewItem35,
            listViewItem36,
            listViewItem37});
      this.m_pfOutputs.Location = new System.Drawing.Point(5, 156);
      this.m_pfOutputs.Name = "m_pfOutputs";
      this.m_pfOutputs.Size = new System.Drawing.Size(233, 92);
      this.m_pfOutputs.TabIndex = 9;
      this.m_pfOutputs.UseCompatibleStateImageBehavior = false;
      this.m_pfOutputs.View = System.Windows.Forms.View.Details;
      this.m_pfOutputs.Validating += new System.ComponentModel.CancelEventHandler(this.outputs_Validating);
      // 
      // m_tflowTab
      // 
      this.m_tflowTab.Controls.Add(this.label16);
      this.m_tflowTab.Controls.Add(this.m_aggregationLevel);
      this.m_tflowTab.Controls.Add(this.label14);
      this.m_tflowTab.Controls.Add(this.label12);
      this.m_tflowTab.Controls.Add(this.m_aggregation);
      this.m_tflowTab.Controls.Add(this.m_tflowOutputs);
      this.m_tflowTab.Location = new System.Drawing.Point(4, 22);
      this.m_tflowTab.Name = "m_tflowTab";
      this.m_tflowTab.Padding = new System.Windows.Forms.Padding(3);
      this.m_tflowTab.Size = new System.Drawing.Size(258, 254);
      this.m_tflowTab.TabIndex = 3;
      this.m_tflowTab.Text = "TFlow";
      this.m_tflowTab.UseVisualStyleBackColor = true;
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(2, 68);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(111, 13);
      this.label16.TabIndex = 12;
      this.label16.Text = "Select data to display:";
      // 
      // m_aggregationLevel
      // 
      this.m_aggregationLevel.Location = new System.Drawing.Point(102, 33);
      this.m_aggregationLevel.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
      this.m_aggregationLevel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.m_aggregationLevel.Name = "m_aggregationLevel";
      this.m_aggregationLevel.Size = new System.Drawing.Size(48, 20);
      this.m_aggregationLevel.TabIndex = 5;
      this.m_aggregationLevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(2, 35);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(92, 13);
      this.label14.TabIndex = 4;
      this.label14.Text = "Aggregation level:";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(2, 9);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(64, 13);
      this.label12.TabIndex = 4;
      this.label12.Text = "Aggregation";
      // 
      // m_aggregation
      // 
      this.m_aggregation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.m_aggregation.FormattingEnabled = true;
      this.m_aggregation.Items.AddRange(new object[] {
            "Bars",
            "Range",
            "Smoothing"});
      this.m_aggregation.Location = new System.Drawing.Point(102, 6);
      this.m_aggregation.Name = "m_aggregation";
      this.m_aggregation.Size = new System.Drawing.Size(78, 21);
      this.m_aggregation.TabIndex = 4;
      // 
      // m_tflowOutputs
      // 
      this.m_tflowOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_tflowOutputs.CheckBoxes = true;
      this.m_tflowOutputs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
      this.m_tflowOutputs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      listViewItem38.Checked = true;
      listViewItem38.StateImageIndex = 1;
      listViewItem39.StateImageIndex = 0;
      listViewItem40.Checked = true;
      listViewItem40.StateImageIndex = 1;
      listViewItem41.Checked = true;
      listViewItem41.StateImageIndex = 1;
      listViewItem42.StateImageIndex = 0;
      listViewItem43.Checked = true;
      listViewItem43.StateImageIndex = 1;
      listViewItem44.Checked = true;
      listViewItem44.StateImageIndex = 1;
      listViewItem45.StateImageIndex = 0;
      listViewItem46.StateImageIndex = 0;
      listViewItem47.Checked = true;
      listViewItem47.StateImageIndex = 1;
      listViewItem48.StateImageIndex = 0;
      listViewItem49.StateImageIndex = 0;
      listViewItem50.StateImageIndex = 0;
      listViewItem51.StateImageIndex = 0;
      listViewItem52.StateImageIndex = 0;
      this.m_tflowOutputs.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem38,
            listViewItem39,
            listViewItem40,
            listViewItem41,
            listViewItem42,
            listViewItem43,
            listViewItem44,
            listViewItem45,
            listViewItem46,
            listViewItem47,
            listViewItem48,
            listViewItem49,
            listViewItem50,
            listViewItem51,
            listViewItem52});
      this.m_tflowOutputs.Location = new System.Drawing.Point(6, 85);
      this.m_tflowOutputs.Name = "m_tflowOutputs";
      this.m_tflowOutputs.Size = new System.Drawing.Size(230, 163);
      this.m_tflowOutputs.TabIndex = 6;
      this.m_tflowOutputs.UseCompatibleStateImageBehavior = false;
      this.m_tflowOutputs.View = System.Windows.Forms.View.Details;
      this.m_tflowOutputs.Validating += new System.ComponentModel.CancelEventHandler(this.outputs_Validating);
      // 
      // columnHeader4
      // 
      this.columnHeader4.Width = 200;
      // 
      // lineShape2
      // 
      this.lineShape2.BorderColor = System.Drawing.SystemColors.ControlDark;
      this.lineShape2.Name = "lineShape2";
      this.lineShape2.X1 = 3;
      this.lineShape2.X2 = 282;
      this.lineShape2.Y1 = 86;
      this.lineShape2.Y2 = 86;
      // 
      // shapeContainer1
      // 
      this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
      this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
      this.shapeContainer1.Name = "shapeContainer1";
      this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1,
            this.lineShape2});
      this.shapeContainer1.Size = new System.Drawing.Size(285, 604);
      this.shapeContainer1.TabIndex = 20;
      this.shapeContainer1.TabStop = false;
      // 
      // lineShape1
      // 
      this.lineShape1.BorderColor = System.Drawing.SystemColors.ControlDark;
      this.lineShape1.Name = "lineShape1";
      this.lineShape1.X1 = 3;
      this.lineShape1.X2 = 282;
      this.lineShape1.Y1 = 452;
      this.lineShape1.Y2 = 452;
      // 
      // ChartStudyData
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(285, 604);
      this.Controls.Add(this.m_studyTabs);
      this.Controls.Add(this.shapeContainer1);
      this.Name = "ChartStudyData";
      this.Text = "Get Chart Data";
      this.Controls.SetChildIndex(this.shapeContainer1, 0);
      this.Controls.SetChildIndex(this.m_countLabel, 0);
      this.Controls.SetChildIndex(this.m_maxCount, 0);
      this.Controls.SetChildIndex(this.m_contractName, 0);
      this.Controls.SetChildIndex(this.m_timeInterval, 0);
      this.Controls.SetChildIndex(this.label2, 0);
      this.Controls.SetChildIndex(this.m_advancedButton, 0);
      this.Controls.SetChildIndex(this.m_outputFormat, 0);
      this.Controls.SetChildIndex(this.label11, 0);
      this.Controls.SetChildIndex(this.label3, 0);
      this.Controls.SetChildIndex(this.label4, 0);
      this.Controls.SetChildIndex(this.panelBottom, 0);
      this.Controls.SetChildIndex(this.panelTop, 0);
      this.Controls.SetChildIndex(this.panelOutput, 0);
      this.Controls.SetChildIndex(this.m_studyTabs, 0);
      ((System.ComponentModel.ISupportInitialize)(this.m_maxCount)).EndInit();
      this.panelOutput.ResumeLayout(false);
      this.panelOutput.PerformLayout();
      this.panelTop.ResumeLayout(false);
      this.panelTop.PerformLayout();
      this.panelBottom.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
      this.m_studyTabs.ResumeLayout(false);
      this.m_barTab.ResumeLayout(false);
      this.m_cvbTab.ResumeLayout(false);
      this.m_cvbTab.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_volumeLevel)).EndInit();
      this.m_pfTab.ResumeLayout(false);
      this.m_pfTab.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_boxSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_reversal)).EndInit();
      this.m_tflowTab.ResumeLayout(false);
      this.m_tflowTab.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_aggregationLevel)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TabControl m_studyTabs;
    private System.Windows.Forms.TabPage m_barTab;
    private System.Windows.Forms.TabPage m_cvbTab;
    private System.Windows.Forms.TabPage m_pfTab;
    private System.Windows.Forms.TabPage m_tflowTab;
    private System.Windows.Forms.ListView m_barOutputs;
    private System.Windows.Forms.ListView m_cvbOutputs;
    private System.Windows.Forms.ListView m_pfOutputs;
    private System.Windows.Forms.ListView m_tflowOutputs;
    private System.Windows.Forms.ComboBox m_cvbType;
    private System.Windows.Forms.NumericUpDown m_volumeLevel;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.CheckBox m_aggressive;
    private System.Windows.Forms.CheckBox m_flatTicks;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.ComboBox m_boxUnit;
    private System.Windows.Forms.NumericUpDown m_boxSize;
    private System.Windows.Forms.NumericUpDown m_reversal;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.CheckBox m_oneStepBack;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.ComboBox m_dataSource;
    private System.Windows.Forms.NumericUpDown m_aggregationLevel;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.ComboBox m_aggregation;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private Microsoft.VisualBasic.PowerPacks.LineShape lineShape2;
    private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
    private System.Windows.Forms.Label label17;
  }
}
