namespace NordeTia
{
    public sealed partial class ExchangesDataDialog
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
            System.Windows.Forms.ListViewItem fieldsItem1 = new System.Windows.Forms.ListViewItem("abbreviation");
            System.Windows.Forms.ListViewItem fieldsItem2 = new System.Windows.Forms.ListViewItem("name");
            System.Windows.Forms.ListViewItem fieldsItem3 = new System.Windows.Forms.ListViewItem("status");
            System.Windows.Forms.ListViewItem typesItem1 = new System.Windows.Forms.ListViewItem(FormulaFormatter.UI_NAME_COMMODITIES);
            System.Windows.Forms.ListViewItem typesItem2 = new System.Windows.Forms.ListViewItem(FormulaFormatter.UI_NAME_STOCKS);
            System.Windows.Forms.ListViewItem typesItem3 = new System.Windows.Forms.ListViewItem(FormulaFormatter.UI_NAME_FI);
            System.Windows.Forms.ListViewItem typesItem4 = new System.Windows.Forms.ListViewItem(FormulaFormatter.UI_NAME_INDICES);
            System.Windows.Forms.ListViewItem typesItem5 = new System.Windows.Forms.ListViewItem(FormulaFormatter.UI_NAME_CASH);
            System.Windows.Forms.ListViewItem typesItem6 = new System.Windows.Forms.ListViewItem(FormulaFormatter.UI_NAME_CURRENCIES);
            System.Windows.Forms.ListViewItem typesItem7 = new System.Windows.Forms.ListViewItem(FormulaFormatter.UI_NAME_REPORTS);
            this.m_fields = new System.Windows.Forms.ListView();
            this.m_fieldsHeader = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.m_types = new System.Windows.Forms.ListView();
            this.m_typesHeader = new System.Windows.Forms.ColumnHeader();
            this.m_onlyAvailable = new System.Windows.Forms.CheckBox();
            this.panelTop.SuspendLayout();
            this.panelOutput.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOutput
            // 
            this.panelOutput.Location = new System.Drawing.Point(0, 295);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 327);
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
            fieldsItem3});
            this.m_fields.Location = new System.Drawing.Point(15, 45);
            this.m_fields.Name = "m_fields";
            this.m_fields.Size = new System.Drawing.Size(281, 70);
            this.m_fields.TabIndex = 0;
            this.m_fields.UseCompatibleStateImageBehavior = false;
            this.m_fields.View = System.Windows.Forms.View.Details;
            // 
            // m_fieldsHeader
            // 
            this.m_fieldsHeader.Width = 256;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 124);
            this.label1.Name = "label1";
            this.label1.Text = "Market Type:";
            // 
            // m_types
            // 
            this.m_types.CheckBoxes = true;
            this.m_types.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_typesHeader});
            this.m_types.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_types.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            typesItem1,
            typesItem2,
            typesItem3,
            typesItem4,
            typesItem5,
            typesItem6,
            typesItem7});
            this.m_types.Location = new System.Drawing.Point(15, 142);
            this.m_types.Name = "m_types";
            this.m_types.Size = new System.Drawing.Size(281, 120);
            this.m_types.TabIndex = 1;
            this.m_types.UseCompatibleStateImageBehavior = false;
            this.m_types.View = System.Windows.Forms.View.Details;
            // 
            // m_typesHeader
            // 
            this.m_typesHeader.Width = 256;
            // 
            // m_onlyAvailable
            // 
            this.m_onlyAvailable.Location = new System.Drawing.Point(15, 270);
            this.m_onlyAvailable.Name = "m_onlyAvailable";
            this.m_onlyAvailable.Size = new System.Drawing.Size(200, 20);
            this.m_onlyAvailable.TabIndex = 2;
            this.m_onlyAvailable.Text = "Only available exchanges";
            // 
            // ExchangesDataDialog
            // 
            this.ClientSize = new System.Drawing.Size(318, 368);
            this.Controls.Add(this.m_fields);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_types);
            this.Controls.Add(this.m_onlyAvailable);
            this.Name = "ExchangesDataDialog";
            this.Text = "Get an Exchanges List";
            this.panelTop.ResumeLayout(false);
            this.panelOutput.ResumeLayout(false);
            this.panelOutput.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView m_fields;
        private System.Windows.Forms.ColumnHeader m_fieldsHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView m_types;
        private System.Windows.Forms.ColumnHeader m_typesHeader;
        private System.Windows.Forms.CheckBox m_onlyAvailable;
    }
}
