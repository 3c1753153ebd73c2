namespace NordeTia
{
    internal sealed partial class AdvancedChartDialog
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
            this.label1 = new System.Windows.Forms.Label();
            this.m_sessionFilter = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_customSession = new System.Windows.Forms.TextBox();
            this.m_equalizeCloses = new System.Windows.Forms.CheckBox();
            this.m_tickGroup = new System.Windows.Forms.GroupBox();
            this.m_bid = new System.Windows.Forms.CheckBox();
            this.m_ask = new System.Windows.Forms.CheckBox();
            this.m_ts = new System.Windows.Forms.CheckBox();
            this.m_recalcGroup = new System.Windows.Forms.GroupBox();
            this.m_excelInterval = new System.Windows.Forms.RadioButton();
            this.m_endOfBar = new System.Windows.Forms.RadioButton();
            this.m_endOfBarAndPeriodically = new System.Windows.Forms.RadioButton();
            this.m_recalcPeriod = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.m_tickGroup.SuspendLayout();
            this.m_recalcGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_recalcPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Session filter:";
            // 
            // m_sessionFilter
            // 
            this.m_sessionFilter.Location = new System.Drawing.Point(110, 12);
            this.m_sessionFilter.Name = "m_sessionFilter";
            this.m_sessionFilter.Size = new System.Drawing.Size(150, 20);
            this.m_sessionFilter.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Custom session:";
            // 
            // m_customSession
            // 
            this.m_customSession.Location = new System.Drawing.Point(110, 38);
            this.m_customSession.Name = "m_customSession";
            this.m_customSession.Size = new System.Drawing.Size(150, 20);
            this.m_customSession.TabIndex = 1;
            // 
            // m_equalizeCloses
            // 
            this.m_equalizeCloses.AutoSize = true;
            this.m_equalizeCloses.Location = new System.Drawing.Point(12, 66);
            this.m_equalizeCloses.Name = "m_equalizeCloses";
            this.m_equalizeCloses.TabIndex = 2;
            this.m_equalizeCloses.Text = "Equalize closes";
            // 
            // m_tickGroup
            // 
            this.m_tickGroup.Controls.Add(this.m_bid);
            this.m_tickGroup.Controls.Add(this.m_ask);
            this.m_tickGroup.Controls.Add(this.m_ts);
            this.m_tickGroup.Location = new System.Drawing.Point(12, 92);
            this.m_tickGroup.Name = "m_tickGroup";
            this.m_tickGroup.Size = new System.Drawing.Size(248, 45);
            this.m_tickGroup.TabIndex = 3;
            this.m_tickGroup.Text = "Tick filter";
            // 
            // m_bid
            // 
            this.m_bid.AutoSize = true;
            this.m_bid.Location = new System.Drawing.Point(10, 19);
            this.m_bid.Name = "m_bid";
            this.m_bid.Text = "Bid";
            // 
            // m_ask
            // 
            this.m_ask.AutoSize = true;
            this.m_ask.Location = new System.Drawing.Point(80, 19);
            this.m_ask.Name = "m_ask";
            this.m_ask.Text = "Ask";
            // 
            // m_ts
            // 
            this.m_ts.AutoSize = true;
            this.m_ts.Location = new System.Drawing.Point(150, 19);
            this.m_ts.Name = "m_ts";
            this.m_ts.Text = "Trades";
            // 
            // m_recalcGroup
            // 
            this.m_recalcGroup.Controls.Add(this.m_excelInterval);
            this.m_recalcGroup.Controls.Add(this.m_endOfBar);
            this.m_recalcGroup.Controls.Add(this.m_endOfBarAndPeriodically);
            this.m_recalcGroup.Controls.Add(this.m_recalcPeriod);
            this.m_recalcGroup.Location = new System.Drawing.Point(12, 143);
            this.m_recalcGroup.Name = "m_recalcGroup";
            this.m_recalcGroup.Size = new System.Drawing.Size(248, 92);
            this.m_recalcGroup.TabIndex = 4;
            this.m_recalcGroup.Text = "Recalculation (period in seconds)";
            // 
            // m_excelInterval
            // 
            this.m_excelInterval.AutoSize = true;
            this.m_excelInterval.Checked = true;
            this.m_excelInterval.Location = new System.Drawing.Point(10, 19);
            this.m_excelInterval.Name = "m_excelInterval";
            this.m_excelInterval.Text = "Excel interval";
            // 
            // m_endOfBar
            // 
            this.m_endOfBar.AutoSize = true;
            this.m_endOfBar.Location = new System.Drawing.Point(10, 42);
            this.m_endOfBar.Name = "m_endOfBar";
            this.m_endOfBar.Text = "End of bar";
            // 
            // m_endOfBarAndPeriodically
            // 
            this.m_endOfBarAndPeriodically.AutoSize = true;
            this.m_endOfBarAndPeriodically.Location = new System.Drawing.Point(10, 65);
            this.m_endOfBarAndPeriodically.Name = "m_endOfBarAndPeriodically";
            this.m_endOfBarAndPeriodically.Text = "End of bar and every";
            // 
            // m_recalcPeriod
            // 
            this.m_recalcPeriod.Location = new System.Drawing.Point(160, 63);
            this.m_recalcPeriod.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.m_recalcPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_recalcPeriod.Name = "m_recalcPeriod";
            this.m_recalcPeriod.Size = new System.Drawing.Size(60, 20);
            this.m_recalcPeriod.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(185, 245);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            // 
            // AdvancedChartDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 280);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_sessionFilter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_customSession);
            this.Controls.Add(this.m_equalizeCloses);
            this.Controls.Add(this.m_tickGroup);
            this.Controls.Add(this.m_recalcGroup);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedChartDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced chart options";
            this.m_tickGroup.ResumeLayout(false);
            this.m_tickGroup.PerformLayout();
            this.m_recalcGroup.ResumeLayout(false);
            this.m_recalcGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_recalcPeriod)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox m_sessionFilter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox m_customSession;
        private System.Windows.Forms.CheckBox m_equalizeCloses;
        private System.Windows.Forms.GroupBox m_tickGroup;
        private System.Windows.Forms.CheckBox m_bid;
        private System.Windows.Forms.CheckBox m_ask;
        private System.Windows.Forms.CheckBox m_ts;
        private System.Windows.Forms.GroupBox m_recalcGroup;
        private System.Windows.Forms.RadioButton m_excelInterval;
        private System.Windows.Forms.RadioButton m_endOfBar;
        private System.Windows.Forms.RadioButton m_endOfBarAndPeriodically;
        private System.Windows.Forms.NumericUpDown m_recalcPeriod;
        private System.Windows.Forms.Button btnOK;
    }
}
