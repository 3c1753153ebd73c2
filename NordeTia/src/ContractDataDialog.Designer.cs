namespace NordeTia
{
    public sealed partial class ContractDataDialog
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
            System.Windows.Forms.ListViewItem fieldsItem1 = new System.Windows.Forms.ListViewItem("LastTrade");
            System.Windows.Forms.ListViewItem fieldsItem2 = new System.Windows.Forms.ListViewItem("Open");
            System.Windows.Forms.ListViewItem fieldsItem3 = new System.Windows.Forms.ListViewItem("High");
            System.Windows.Forms.ListViewItem fieldsItem4 = new System.Windows.Forms.ListViewItem("Low");
            System.Windows.Forms.ListViewItem fieldsItem5 = new System.Windows.Forms.ListViewItem("Bid");
            System.Windows.Forms.ListViewItem fieldsItem6 = new System.Windows.Forms.ListViewItem("Ask");
            System.Windows.Forms.ListViewItem fieldsItem7 = new System.Windows.Forms.ListViewItem("Volume");
            this.label1 = new System.Windows.Forms.Label();
            this.m_contract = new WeltaTo.WeltaTo();
            this.m_fields = new System.Windows.Forms.ListView();
            this.m_fieldsHeader = new System.Windows.Forms.ColumnHeader();
            this.m_unselectBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.m_session = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.m_typeFormat = new System.Windows.Forms.ComboBox();
            this.m_insertLabel = new System.Windows.Forms.CheckBox();
            this.panelTop.SuspendLayout();
            this.panelOutput.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_session)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOutput
            // 
            this.panelOutput.Location = new System.Drawing.Point(0, 285);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 317);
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
            fieldsItem2,
            fieldsItem3,
            fieldsItem4,
            fieldsItem5,
            fieldsItem6,
            fieldsItem7});
            this.m_fields.Location = new System.Drawing.Point(15, 75);
            this.m_fields.Name = "m_fields";
            this.m_fields.Size = new System.Drawing.Size(200, 120);
            this.m_fields.TabIndex = 1;
            this.m_fields.UseCompatibleStateImageBehavior = false;
            this.m_fields.View = System.Windows.Forms.View.Details;
            // 
            // m_fieldsHeader
            // 
            this.m_fieldsHeader.Width = 175;
            // 
            // m_unselectBtn
            // 
            this.m_unselectBtn.Location = new System.Drawing.Point(221, 75);
            this.m_unselectBtn.Name = "m_unselectBtn";
            this.m_unselectBtn.Size = new System.Drawing.Size(75, 23);
            this.m_unselectBtn.TabIndex = 2;
            this.m_unselectBtn.Text = "Unselect";
            this.m_unselectBtn.Click += new System.EventHandler(this.BtnUnselect_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 208);
            this.label2.Name = "label2";
            this.label2.Text = "Session:";
            // 
            // m_session
            // 
            this.m_session.Location = new System.Drawing.Point(84, 205);
            this.m_session.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.m_session.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_session.Name = "m_session";
            this.m_session.Size = new System.Drawing.Size(60, 20);
            this.m_session.TabIndex = 3;
            this.m_session.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 234);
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
            this.m_typeFormat.Location = new System.Drawing.Point(84, 231);
            this.m_typeFormat.Name = "m_typeFormat";
            this.m_typeFormat.Size = new System.Drawing.Size(100, 21);
            this.m_typeFormat.TabIndex = 4;
            // 
            // m_insertLabel
            // 
            this.m_insertLabel.Location = new System.Drawing.Point(15, 260);
            this.m_insertLabel.Name = "m_insertLabel";
            this.m_insertLabel.Size = new System.Drawing.Size(150, 20);
            this.m_insertLabel.TabIndex = 5;
            this.m_insertLabel.Text = "Insert labels";
            // 
            // ContractDataDialog
            // 
            this.ClientSize = new System.Drawing.Size(318, 358);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_contract);
            this.Controls.Add(this.m_fields);
            this.Controls.Add(this.m_unselectBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_session);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_typeFormat);
            this.Controls.Add(this.m_insertLabel);
            this.Name = "ContractDataDialog";
            this.Text = "Get Contract Data";
            this.panelTop.ResumeLayout(false);
            this.panelOutput.ResumeLayout(false);
            this.panelOutput.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_session)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private WeltaTo.WeltaTo m_contract;
        private System.Windows.Forms.ListView m_fields;
        private System.Windows.Forms.ColumnHeader m_fieldsHeader;
        private System.Windows.Forms.Button m_unselectBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown m_session;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox m_typeFormat;
        private System.Windows.Forms.CheckBox m_insertLabel;
    }
}
