namespace NordeTia
{
    public sealed partial class ExchangeInfoDialog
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
            System.Windows.Forms.ListViewItem fieldsItem1 = new System.Windows.Forms.ListViewItem("Abbreviation");
            System.Windows.Forms.ListViewItem fieldsItem2 = new System.Windows.Forms.ListViewItem("Name");
            System.Windows.Forms.ListViewItem fieldsItem3 = new System.Windows.Forms.ListViewItem("Type");
            System.Windows.Forms.ListViewItem fieldsItem4 = new System.Windows.Forms.ListViewItem("Status");
            this.label1 = new System.Windows.Forms.Label();
            this.m_exchangeAbbr = new WeltaTo.WeltaTo();
            this.m_fields = new System.Windows.Forms.ListView();
            this.m_fieldsHeader = new System.Windows.Forms.ColumnHeader();
            this.panelTop.SuspendLayout();
            this.panelOutput.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOutput
            // 
            this.panelOutput.Location = new System.Drawing.Point(0, 165);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 197);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Text = "Exchange:";
            // 
            // m_exchangeAbbr
            // 
            this.m_exchangeAbbr.Location = new System.Drawing.Point(84, 45);
            this.m_exchangeAbbr.MaximumSize = new System.Drawing.Size(1000, 20);
            this.m_exchangeAbbr.Name = "m_exchangeAbbr";
            this.m_exchangeAbbr.Size = new System.Drawing.Size(212, 20);
            this.m_exchangeAbbr.TabIndex = 0;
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
            fieldsItem4});
            this.m_fields.Location = new System.Drawing.Point(15, 75);
            this.m_fields.Name = "m_fields";
            this.m_fields.Size = new System.Drawing.Size(281, 80);
            this.m_fields.TabIndex = 1;
            this.m_fields.UseCompatibleStateImageBehavior = false;
            this.m_fields.View = System.Windows.Forms.View.Details;
            // 
            // m_fieldsHeader
            // 
            this.m_fieldsHeader.Width = 256;
            // 
            // ExchangeInfoDialog
            // 
            this.ClientSize = new System.Drawing.Size(318, 238);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_exchangeAbbr);
            this.Controls.Add(this.m_fields);
            this.Name = "ExchangeInfoDialog";
            this.Text = "Get Exchange Info";
            this.panelTop.ResumeLayout(false);
            this.panelOutput.ResumeLayout(false);
            this.panelOutput.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private WeltaTo.WeltaTo m_exchangeAbbr;
        private System.Windows.Forms.ListView m_fields;
        private System.Windows.Forms.ColumnHeader m_fieldsHeader;
    }
}
