namespace NordeTia
{
    public sealed partial class DomDataDialog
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
            System.Windows.Forms.ListViewItem fieldsItem1 = new System.Windows.Forms.ListViewItem("Price");
            System.Windows.Forms.ListViewItem fieldsItem2 = new System.Windows.Forms.ListViewItem("Volume");
            this.label1 = new System.Windows.Forms.Label();
            this.m_contract = new WeltaTo.WeltaTo();
            this.m_fields = new System.Windows.Forms.ListView();
            this.m_fieldsHeader = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.m_countBids = new System.Windows.Forms.NumericUpDown();
            this.m_countAsks = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.m_typeFormat = new System.Windows.Forms.ComboBox();
            this.panelTop.SuspendLayout();
            this.panelOutput.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_countBids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_countAsks)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOutput
            // 
            this.panelOutput.Location = new System.Drawing.Point(0, 200);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 232);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Text = "Contract:";
            // 
            // m_contract
            // 
            this.m_contract.Location = new System.Drawing.Point(84, 45);
            this.m_contract.MaximumSize = new System.Drawing.Size(1000, 20);
            this.m_contract.Name = "m_contract";
            this.m_contract.Size = new System.Drawing.Size(212, 20);
            this.m_contract.TabIndex = 0;
            // 
            // m_fields
            // 
            this.m_fields.CheckBoxes = true;
            this.m_fields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_fieldsHeader});
            this.m_fields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_fields.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            fieldsItem1,
            fieldsItem2});
            this.m_fields.Location = new System.Drawing.Point(15, 75);
            this.m_fields.Name = "m_fields";
            this.m_fields.Size = new System.Drawing.Size(200, 60);
            this.m_fields.TabIndex = 1;
            this.m_fields.UseCompatibleStateImageBehavior = false;
            this.m_fields.View = System.Windows.Forms.View.Details;
            // 
            // m_fieldsHeader
            // 
            this.m_fieldsHeader.Width = 175;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 148);
            this.label2.Name = "label2";
            this.label2.Text = "Bids / asks:";
            // 
            // m_countBids
            // 
            this.m_countBids.Location = new System.Drawing.Point(84, 145);
            this.m_countBids.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.m_countBids.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_countBids.Name = "m_countBids";
            this.m_countBids.Size = new System.Drawing.Size(60, 20);
            this.m_countBids.TabIndex = 2;
            this.m_countBids.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // m_countAsks
            // 
            this.m_countAsks.Location = new System.Drawing.Point(150, 145);
            this.m_countAsks.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.m_countAsks.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_countAsks.Name = "m_countAsks";
            this.m_countAsks.Size = new System.Drawing.Size(60, 20);
            this.m_countAsks.TabIndex = 3;
            this.m_countAsks.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 174);
            this.label3.Name = "label3";
            this.label3.Text = "Format:";
            // 
            // m_typeFormat
            // 
            this.m_typeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_typeFormat.Items.AddRange(new object[] {
            FormulaFormatter.FORMAT_TRUE,
            FormulaFormatter.FORMAT_BATE,
            FormulaFormatter.FORMAT_DISPLAY,
            FormulaFormatter.FORMAT_FRACTIONS});
            this.m_typeFormat.Location = new System.Drawing.Point(84, 171);
            this.m_typeFormat.Name = "m_typeFormat";
            this.m_typeFormat.Size = new System.Drawing.Size(100, 21);
            this.m_typeFormat.TabIndex = 4;
            // 
            // DomDataDialog
            // 
            this.ClientSize = new System.Drawing.Size(318, 273);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_contract);
            this.Controls.Add(this.m_fields);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_countBids);
            this.Controls.Add(this.m_countAsks);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_typeFormat);
            this.Name = "DomDataDialog";
            this.Text = "Get DOM Data";
            this.panelTop.ResumeLayout(false);
            this.panelOutput.ResumeLayout(false);
            this.panelOutput.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_countBids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_countAsks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private WeltaTo.WeltaTo m_contract;
        private System.Windows.Forms.ListView m_fields;
        private System.Windows.Forms.ColumnHeader m_fieldsHeader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown m_countBids;
        private System.Windows.Forms.NumericUpDown m_countAsks;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox m_typeFormat;
    }
}
