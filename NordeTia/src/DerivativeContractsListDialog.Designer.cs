namespace NordeTia
{
    public sealed partial class DerivativeContractsListDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.m_commodity = new WeltaTo.WeltaTo();
            this.m_futures = new System.Windows.Forms.RadioButton();
            this.m_options = new System.Windows.Forms.RadioButton();
            this.m_fixedIncome = new System.Windows.Forms.RadioButton();
            this.m_optionGroup = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_optionsSeries = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.m_lessAtTheMoney = new System.Windows.Forms.NumericUpDown();
            this.m_greaterAtTheMoney = new System.Windows.Forms.NumericUpDown();
            this.m_call = new System.Windows.Forms.RadioButton();
            this.m_put = new System.Windows.Forms.RadioButton();
            this.panelTop.SuspendLayout();
            this.panelOutput.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_optionsSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lessAtTheMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_greaterAtTheMoney)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOutput
            // 
            this.panelOutput.Location = new System.Drawing.Point(0, 208);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 240);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Text = "Commodity:";
            // 
            // m_commodity
            // 
            this.m_commodity.Location = new System.Drawing.Point(84, 45);
            this.m_commodity.MaximumSize = new System.Drawing.Size(1000, 20);
            this.m_commodity.Name = "m_commodity";
            this.m_commodity.Size = new System.Drawing.Size(212, 20);
            this.m_commodity.TabIndex = 0;
            // 
            // m_futures
            // 
            this.m_futures.Location = new System.Drawing.Point(15, 75);
            this.m_futures.Name = "m_futures";
            this.m_futures.Size = new System.Drawing.Size(85, 20);
            this.m_futures.TabIndex = 1;
            this.m_futures.Text = "Futures";
            this.m_futures.Checked = true;
            // 
            // m_options
            // 
            this.m_options.Location = new System.Drawing.Point(110, 75);
            this.m_options.Name = "m_options";
            this.m_options.Size = new System.Drawing.Size(85, 20);
            this.m_options.TabIndex = 2;
            this.m_options.Text = "Options";
            // 
            // m_fixedIncome
            // 
            this.m_fixedIncome.Location = new System.Drawing.Point(205, 75);
            this.m_fixedIncome.Name = "m_fixedIncome";
            this.m_fixedIncome.Size = new System.Drawing.Size(105, 20);
            this.m_fixedIncome.TabIndex = 3;
            this.m_fixedIncome.Text = "Fixed income";
            // 
            // m_optionGroup
            // 
            this.m_optionGroup.Location = new System.Drawing.Point(12, 100);
            this.m_optionGroup.Name = "m_optionGroup";
            this.m_optionGroup.Size = new System.Drawing.Size(284, 100);
            this.m_optionGroup.TabIndex = 4;
            this.m_optionGroup.Text = "Options";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Text = "Series:";
            // 
            // m_optionsSeries
            // 
            this.m_optionsSeries.Location = new System.Drawing.Point(160, 20);
            this.m_optionsSeries.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.m_optionsSeries.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_optionsSeries.Name = "m_optionsSeries";
            this.m_optionsSeries.Size = new System.Drawing.Size(50, 20);
            this.m_optionsSeries.TabIndex = 5;
            this.m_optionsSeries.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 48);
            this.label3.Name = "label3";
            this.label3.Text = "Strikes below / above:";
            // 
            // m_lessAtTheMoney
            // 
            this.m_lessAtTheMoney.Location = new System.Drawing.Point(160, 46);
            this.m_lessAtTheMoney.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.m_lessAtTheMoney.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.m_lessAtTheMoney.Name = "m_lessAtTheMoney";
            this.m_lessAtTheMoney.Size = new System.Drawing.Size(50, 20);
            this.m_lessAtTheMoney.TabIndex = 6;
            this.m_lessAtTheMoney.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // m_greaterAtTheMoney
            // 
            this.m_greaterAtTheMoney.Location = new System.Drawing.Point(220, 46);
            this.m_greaterAtTheMoney.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.m_greaterAtTheMoney.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.m_greaterAtTheMoney.Name = "m_greaterAtTheMoney";
            this.m_greaterAtTheMoney.Size = new System.Drawing.Size(50, 20);
            this.m_greaterAtTheMoney.TabIndex = 7;
            this.m_greaterAtTheMoney.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // m_call
            // 
            this.m_call.Location = new System.Drawing.Point(10, 74);
            this.m_call.Name = "m_call";
            this.m_call.Size = new System.Drawing.Size(70, 20);
            this.m_call.TabIndex = 8;
            this.m_call.Text = "Call";
            this.m_call.Checked = true;
            // 
            // m_put
            // 
            this.m_put.Location = new System.Drawing.Point(90, 74);
            this.m_put.Name = "m_put";
            this.m_put.Size = new System.Drawing.Size(70, 20);
            this.m_put.TabIndex = 9;
            this.m_put.Text = "Put";
            // 
            // DerivativeContractsListDialog
            // 
            this.ClientSize = new System.Drawing.Size(318, 281);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_commodity);
            this.Controls.Add(this.m_futures);
            this.Controls.Add(this.m_options);
            this.Controls.Add(this.m_fixedIncome);
            this.Controls.Add(this.m_optionGroup);
            this.m_optionGroup.Controls.Add(this.label2);
            this.m_optionGroup.Controls.Add(this.m_optionsSeries);
            this.m_optionGroup.Controls.Add(this.label3);
            this.m_optionGroup.Controls.Add(this.m_lessAtTheMoney);
            this.m_optionGroup.Controls.Add(this.m_greaterAtTheMoney);
            this.m_optionGroup.Controls.Add(this.m_call);
            this.m_optionGroup.Controls.Add(this.m_put);
            this.Name = "DerivativeContractsListDialog";
            this.Text = "Get a Derivatives List";
            this.panelTop.ResumeLayout(false);
            this.panelOutput.ResumeLayout(false);
            this.panelOutput.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_optionsSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lessAtTheMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_greaterAtTheMoney)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private WeltaTo.WeltaTo m_commodity;
        private System.Windows.Forms.RadioButton m_futures;
        private System.Windows.Forms.RadioButton m_options;
        private System.Windows.Forms.RadioButton m_fixedIncome;
        private System.Windows.Forms.GroupBox m_optionGroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown m_optionsSeries;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown m_lessAtTheMoney;
        private System.Windows.Forms.NumericUpDown m_greaterAtTheMoney;
        private System.Windows.Forms.RadioButton m_call;
        private System.Windows.Forms.RadioButton m_put;
    }
}
