namespace NordeTia
{
    public sealed partial class InstrumentsDialog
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Futures");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Stocks");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Fixed Income");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Indices");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Cash");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("Currencies");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("Reports");
            this.m_exchangeLabel = new System.Windows.Forms.Label();
            this.m_countryLabel = new System.Windows.Forms.Label();
            this.m_exchangeName = new WeltaTo.WeltaTo();
            this.m_countryCode = new WeltaTo.WeltaTo();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.m_FilterLabel = new System.Windows.Forms.Label();
            this.m_selectNoneBtn = new System.Windows.Forms.Button();
            this.m_selectAllBtn = new System.Windows.Forms.Button();
            this.m_marketTypeLabel = new System.Windows.Forms.Label();
            this.m_types = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.panelOutput.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOutput
            // 
            this.panelOutput.Location = new System.Drawing.Point(0, 300);
            this.panelOutput.Size = new System.Drawing.Size(318, 32);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(318, 37);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnCancel.Location = new System.Drawing.Point(221, 9);
            this.btnCancel.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.btnOK.Location = new System.Drawing.Point(140, 9);
            this.btnOK.TabIndex = 6;
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 332);
            this.panelBottom.Size = new System.Drawing.Size(318, 41);
            // 
            // m_outRefEdit
            // 
            this.m_outRefEdit.Size = new System.Drawing.Size(229, 20);
            this.m_outRefEdit.TabIndex = 5;
            // 
            // m_exchangeLabel
            // 
            this.m_exchangeLabel.AutoSize = true;
            this.m_exchangeLabel.Location = new System.Drawing.Point(12, 67);
            this.m_exchangeLabel.Name = "m_exchangeLabel";
            this.m_exchangeLabel.Size = new System.Drawing.Size(58, 13);
            this.m_exchangeLabel.TabIndex = 1;
            this.m_exchangeLabel.Text = "Exchange:";
            // 
            // m_countryLabel
            // 
            this.m_countryLabel.AutoSize = true;
            this.m_countryLabel.Location = new System.Drawing.Point(12, 93);
            this.m_countryLabel.Name = "m_countryLabel";
            this.m_countryLabel.Size = new System.Drawing.Size(46, 13);
            this.m_countryLabel.TabIndex = 2;
            this.m_countryLabel.Text = "Country:";
            // 
            // m_exchangeName
            // 
            this.m_exchangeName.Location = new System.Drawing.Point(73, 65);
            this.m_exchangeName.MaximumSize = new System.Drawing.Size(1000, 200);
            this.m_exchangeName.MinimumSize = new System.Drawing.Size(100, 20);
            this.m_exchangeName.Name = "m_exchangeName";
            this.m_exchangeName.Size = new System.Drawing.Size(223, 20);
            this.m_exchangeName.TabIndex = 0;
            this.m_exchangeName.Validating += new System.ComponentModel.CancelEventHandler(this.m_exchangeName_Validating);
            // 
            // m_countryCode
            // 
            this.m_countryCode.Location = new System.Drawing.Point(73, 91);
            this.m_countryCode.MaximumSize = new System.Drawing.Size(1000, 200);
            this.m_countryCode.MinimumSize = new System.Drawing.Size(100, 20);
            this.m_countryCode.Name = "m_countryCode";
            this.m_countryCode.Size = new System.Drawing.Size(223, 20);
            this.m_countryCode.TabIndex = 1;
            this.m_countryCode.Validating += new System.ComponentModel.CancelEventHandler(this.m_countryCode_Validating);
            // 
            // lineShape1
            // 
            this.lineShape1.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = -15;
            this.lineShape1.X2 = 319;
            this.lineShape1.Y1 = 51;
            this.lineShape1.Y2 = 51;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape2,
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(318, 373);
            this.shapeContainer1.TabIndex = 10;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape2
            // 
            this.lineShape2.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.lineShape2.Name = "lineShape2";
            this.lineShape2.X1 = 1;
            this.lineShape2.X2 = 314;
            this.lineShape2.Y1 = 298;
            this.lineShape2.Y2 = 298;
            // 
            // m_FilterLabel
            // 
            this.m_FilterLabel.AutoSize = true;
            this.m_FilterLabel.Location = new System.Drawing.Point(12, 43);
            this.m_FilterLabel.Name = "m_FilterLabel";
            this.m_FilterLabel.Size = new System.Drawing.Size(102, 13);
            this.m_FilterLabel.TabIndex = 11;
            this.m_FilterLabel.Text = "Filter instruments by:";
            // 
            // m_selectNoneBtn
            // 
            this.m_selectNoneBtn.Location = new System.Drawing.Point(223, 135);
            this.m_selectNoneBtn.Name = "m_selectNoneBtn";
            this.m_selectNoneBtn.Size = new System.Drawing.Size(75, 23);
            this.m_selectNoneBtn.TabIndex = 3;
            this.m_selectNoneBtn.Text = "Select none";
            this.m_selectNoneBtn.UseVisualStyleBackColor = true;
            this.m_selectNoneBtn.Click += new System.EventHandler(this.m_selectNoneBtn_Click);
            // 
            // m_selectAllBtn
            // 
            this.m_selectAllBtn.Location = new System.Drawing.Point(142, 135);
            this.m_selectAllBtn.Name = "m_selectAllBtn";
            this.m_selectAllBtn.Size = new System.Drawing.Size(75, 23);
            this.m_selectAllBtn.TabIndex = 2;
            this.m_selectAllBtn.Text = "Select all";
            this.m_selectAllBtn.UseVisualStyleBackColor = true;
            this.m_selectAllBtn.Click += new System.EventHandler(this.m_selectAllBtn_Click);
            // 
            // m_marketTypeLabel
            // 
            this.m_marketTypeLabel.AutoSize = true;
            this.m_marketTypeLabel.Location = new System.Drawing.Point(12, 140);
            this.m_marketTypeLabel.Name = "m_marketTypeLabel";
            this.m_marketTypeLabel.Size = new System.Drawing.Size(70, 13);
            this.m_marketTypeLabel.TabIndex = 17;
            this.m_marketTypeLabel.Text = "Market Type:";
            // 
            // m_types
            // 
            this.m_types.CheckBoxes = true;
            this.m_types.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.m_types.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            listViewItem4.StateImageIndex = 0;
            listViewItem5.StateImageIndex = 0;
            listViewItem6.StateImageIndex = 0;
            listViewItem7.StateImageIndex = 0;
            this.m_types.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7});
            this.m_types.Location = new System.Drawing.Point(15, 164);
            this.m_types.Name = "m_types";
            this.m_types.Size = new System.Drawing.Size(281, 127);
            this.m_types.TabIndex = 4;
            this.m_types.UseCompatibleStateImageBehavior = false;
            this.m_types.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Contract types";
            this.columnHeader1.Width = 108;
            // 
            // InstrumentsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 373);
            this.Controls.Add(this.m_selectNoneBtn);
            this.Controls.Add(this.m_selectAllBtn);
            this.Controls.Add(this.m_marketTypeLabel);
            this.Controls.Add(this.m_types);
            this.Controls.Add(this.m_FilterLabel);
            this.Controls.Add(this.m_countryCode);
            this.Controls.Add(this.m_exchangeName);
            this.Controls.Add(this.m_exchangeLabel);
            this.Controls.Add(this.m_countryLabel);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "InstrumentsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Get a Contracts List";
            this.Controls.SetChildIndex(this.shapeContainer1, 0);
            this.Controls.SetChildIndex(this.m_countryLabel, 0);
            this.Controls.SetChildIndex(this.m_exchangeLabel, 0);
            this.Controls.SetChildIndex(this.m_exchangeName, 0);
            this.Controls.SetChildIndex(this.m_countryCode, 0);
            this.Controls.SetChildIndex(this.m_FilterLabel, 0);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.panelOutput, 0);
            this.Controls.SetChildIndex(this.m_types, 0);
            this.Controls.SetChildIndex(this.m_marketTypeLabel, 0);
            this.Controls.SetChildIndex(this.m_selectAllBtn, 0);
            this.Controls.SetChildIndex(this.m_selectNoneBtn, 0);
            this.panelOutput.ResumeLayout(false);
            this.panelOutput.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_exchangeLabel;
        private System.Windows.Forms.Label m_countryLabel;
        private WeltaTo.WeltaTo m_countryCode;
        private WeltaTo.WeltaTo m_exchangeName;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label m_FilterLabel;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape2;
        private System.Windows.Forms.Button m_selectNoneBtn;
        private System.Windows.Forms.Button m_selectAllBtn;
        private System.Windows.Forms.Label m_marketTypeLabel;
        private System.Windows.Forms.ListView m_types;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
