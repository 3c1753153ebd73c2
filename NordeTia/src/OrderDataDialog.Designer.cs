namespace NordeTia
{
    public sealed partial class OrderDataDialog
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
            System.Windows.Forms.ListViewItem fieldsItem1 = new System.Windows.Forms.ListViewItem("Side");
            System.Windows.Forms.ListViewItem fieldsItem2 = new System.Windows.Forms.ListViewItem("Quantity");
            System.Windows.Forms.ListViewItem fieldsItem3 = new System.Windows.Forms.ListViewItem("Price");
            System.Windows.Forms.ListViewItem fieldsItem4 = new System.Windows.Forms.ListViewItem("Status");
            this.label1 = new System.Windows.Forms.Label();
            this.m_contract = new WeltaTo.WeltaTo();
            this.label2 = new System.Windows.Forms.Label();
            this.m_account = new WeltaTo.WeltaTo();
            this.label3 = new System.Windows.Forms.Label();
            this.m_fcmAccount = new WeltaTo.WeltaTo();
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
            this.panelOutput.Location = new System.Drawing.Point(0, 235);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 267);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 74);
            this.label2.Name = "label2";
            this.label2.Text = "Account:";
            // 
            // m_account
            // 
            this.m_account.Location = new System.Drawing.Point(84, 71);
            this.m_account.MaximumSize = new System.Drawing.Size(1000, 20);
            this.m_account.Name = "m_account";
            this.m_account.Size = new System.Drawing.Size(212, 20);
            this.m_account.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 100);
            this.label3.Name = "label3";
            this.label3.Text = "FCM account:";
            // 
            // m_fcmAccount
            // 
            this.m_fcmAccount.Location = new System.Drawing.Point(84, 97);
            this.m_fcmAccount.MaximumSize = new System.Drawing.Size(1000, 20);
            this.m_fcmAccount.Name = "m_fcmAccount";
            this.m_fcmAccount.Size = new System.Drawing.Size(212, 20);
            this.m_fcmAccount.TabIndex = 2;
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
            this.m_fields.Location = new System.Drawing.Point(15, 125);
            this.m_fields.Name = "m_fields";
            this.m_fields.Size = new System.Drawing.Size(281, 100);
            this.m_fields.TabIndex = 3;
            this.m_fields.UseCompatibleStateImageBehavior = false;
            this.m_fields.View = System.Windows.Forms.View.Details;
            // 
            // m_fieldsHeader
            // 
            this.m_fieldsHeader.Width = 256;
            // 
            // OrderDataDialog
            // 
            this.ClientSize = new System.Drawing.Size(318, 308);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_contract);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_account);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_fcmAccount);
            this.Controls.Add(this.m_fields);
            this.Name = "OrderDataDialog";
            this.Text = "Get Order Data";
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
        private WeltaTo.WeltaTo m_contract;
        private System.Windows.Forms.Label label2;
        private WeltaTo.WeltaTo m_account;
        private System.Windows.Forms.Label label3;
        private WeltaTo.WeltaTo m_fcmAccount;
        private System.Windows.Forms.ListView m_fields;
        private System.Windows.Forms.ColumnHeader m_fieldsHeader;
    }
}
