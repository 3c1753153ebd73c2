namespace NordeTia
{
    internal partial class BaseStudyDataDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_contractName = new WeltaTo.WeltaTo();
            this.label11 = new System.Windows.Forms.Label();
            this.m_outputFormat = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_timeInterval = new System.Windows.Forms.ComboBox();
            this.m_advancedButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.m_countLabel = new System.Windows.Forms.Label();
            this.m_maxCount = new System.Windows.Forms.NumericUpDown();
            this.panelOutput.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_maxCount)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOutput
            // 
            this.panelOutput.Location = new System.Drawing.Point(0, 445);
            this.panelOutput.Size = new System.Drawing.Size(284, 30);
            // 
            // outLabel
            // 
            this.outLabel.Location = new System.Drawing.Point(7, 3);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(284, 36);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(201, 9);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(120, 9);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 475);
            this.panelBottom.Size = new System.Drawing.Size(284, 41);
            // 
            // m_outRefEdit
            // 
            this.m_outRefEdit.Location = new System.Drawing.Point(69, 3);
            this.m_outRefEdit.Size = new System.Drawing.Size(207, 20);
            // 
            // m_contractName
            // 
            this.m_contractName.Location = new System.Drawing.Point(69, 42);
            this.m_contractName.MaximumSize = new System.Drawing.Size(1000, 23);
            this.m_contractName.MinimumSize = new System.Drawing.Size(80, 20);
            this.m_contractName.Name = "m_contractName";
            this.m_contractName.Size = new System.Drawing.Size(207, 20);
            this.m_contractName.TabIndex = 0;
            this.m_contractName.Validating += new System.ComponentModel.CancelEventHandler(this.m_contractName_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 388);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Format:";
            // 
            // m_outputFormat
            // 
            this.m_outputFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_outputFormat.FormattingEnabled = true;
            this.m_outputFormat.Location = new System.Drawing.Point(69, 385);
            this.m_outputFormat.Name = "m_outputFormat";
            this.m_outputFormat.Size = new System.Drawing.Size(162, 21);
            this.m_outputFormat.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Time interval:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Contract:";
            // 
            // m_timeInterval
            // 
            this.m_timeInterval.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.m_timeInterval.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_timeInterval.Items.AddRange(new object[] {
            "1 Min",
            "5 Min",
            "10 Min",
            "15 Min",
            "30 Min",
            "60 Min",
            "Daily",
            "Weekly",
            "Monthly",
            "Quarterly",
            "Semi-Annually",
            "Annually"});
            this.m_timeInterval.Location = new System.Drawing.Point(84, 98);
            this.m_timeInterval.Name = "m_timeInterval";
            this.m_timeInterval.Size = new System.Drawing.Size(121, 21);
            this.m_timeInterval.TabIndex = 1;
            this.m_timeInterval.Leave += new System.EventHandler(this.m_timeInterval_Leave);
            // 
            // m_advancedButton
            // 
            this.m_advancedButton.Location = new System.Drawing.Point(9, 331);
            this.m_advancedButton.Name = "m_advancedButton";
            this.m_advancedButton.Size = new System.Drawing.Size(75, 23);
            this.m_advancedButton.TabIndex = 20;
            this.m_advancedButton.Text = "Advanced...";
            this.m_advancedButton.UseVisualStyleBackColor = true;
            this.m_advancedButton.Click += new System.EventHandler(this.m_advancedButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Chart options";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 361);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Output";
            // 
            // m_countLabel
            // 
            this.m_countLabel.AutoSize = true;
            this.m_countLabel.Location = new System.Drawing.Point(11, 424);
            this.m_countLabel.Name = "m_countLabel";
            this.m_countLabel.Size = new System.Drawing.Size(38, 13);
            this.m_countLabel.TabIndex = 102;
            this.m_countLabel.Text = "Count:";
            // 
            // m_maxCount
            // 
            this.m_maxCount.Location = new System.Drawing.Point(69, 419);
            this.m_maxCount.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.m_maxCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_maxCount.Name = "m_maxCount";
            this.m_maxCount.Size = new System.Drawing.Size(76, 20);
            this.m_maxCount.TabIndex = 103;
            this.m_maxCount.Value = new decimal(new int[] {
            21,
            0,
            0,
            0});
            // 
            // BaseStudyDataDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 516);
            this.Controls.Add(this.m_countLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.m_maxCount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.m_outputFormat);
            this.Controls.Add(this.m_contractName);
            this.Controls.Add(this.m_advancedButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_timeInterval);
            this.Name = "BaseStudyDataDialog";
            this.Text = "BaseStudyDataDialog";
            this.Controls.SetChildIndex(this.m_timeInterval, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.m_advancedButton, 0);
            this.Controls.SetChildIndex(this.m_contractName, 0);
            this.Controls.SetChildIndex(this.m_outputFormat, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.panelOutput, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.m_maxCount, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.m_countLabel, 0);
            this.panelOutput.ResumeLayout(false);
            this.panelOutput.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_maxCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Label label11;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Button m_advancedButton;
        protected System.Windows.Forms.ComboBox m_timeInterval;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Label label4;
        protected WeltaTo.WeltaTo m_contractName;
        protected System.Windows.Forms.ComboBox m_outputFormat;
        protected System.Windows.Forms.Label m_countLabel;
        protected System.Windows.Forms.NumericUpDown m_maxCount;
    }
}
