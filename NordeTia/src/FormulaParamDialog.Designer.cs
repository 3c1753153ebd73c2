namespace NordeTia
{
    public partial class FormulaParamDialog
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
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.m_description = new System.Windows.Forms.Label();
            this.panelOutput = new System.Windows.Forms.Panel();
            this.outLabel = new System.Windows.Forms.Label();
            this.m_outRefEdit = new WeltaTo.WeltaTo();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelTop.SuspendLayout();
            this.panelOutput.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.m_description);
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(318, 37);
            // 
            // m_description
            // 
            this.m_description.AutoSize = true;
            this.m_description.Location = new System.Drawing.Point(9, 12);
            this.m_description.Name = "m_description";
            // 
            // panelOutput
            // 
            this.panelOutput.Controls.Add(this.outLabel);
            this.panelOutput.Controls.Add(this.m_outRefEdit);
            this.panelOutput.Location = new System.Drawing.Point(0, 200);
            this.panelOutput.Name = "panelOutput";
            this.panelOutput.Size = new System.Drawing.Size(318, 32);
            // 
            // outLabel
            // 
            this.outLabel.AutoSize = true;
            this.outLabel.Location = new System.Drawing.Point(12, 6);
            this.outLabel.Name = "outLabel";
            this.outLabel.Text = "Output:";
            // 
            // m_outRefEdit
            // 
            this.m_outRefEdit.Location = new System.Drawing.Point(73, 3);
            this.m_outRefEdit.MaximumSize = new System.Drawing.Size(1000, 20);
            this.m_outRefEdit.Name = "m_outRefEdit";
            this.m_outRefEdit.Size = new System.Drawing.Size(223, 20);
            this.m_outRefEdit.TabIndex = 90;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnOK);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Location = new System.Drawing.Point(0, 232);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(318, 41);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(140, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 91;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(221, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 92;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            // 
            // FormulaParamDialog
            // 
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(318, 273);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelOutput);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormulaParamDialog";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelOutput.ResumeLayout(false);
            this.panelOutput.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Panel panelTop;
        protected System.Windows.Forms.Label m_description;
        protected System.Windows.Forms.Panel panelOutput;
        protected System.Windows.Forms.Label outLabel;
        protected WeltaTo.WeltaTo m_outRefEdit;
        protected System.Windows.Forms.Panel panelBottom;
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.ErrorProvider m_errorProvider;
    }
}
