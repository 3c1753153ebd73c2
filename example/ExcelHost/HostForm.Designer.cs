namespace ExcelHost
{
    public partial class HostForm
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
            this.m_ribbon = new System.Windows.Forms.FlowLayoutPanel();
            this.m_undoButton = new System.Windows.Forms.Button();
            this.m_grid = new System.Windows.Forms.DataGridView();
            this.m_refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.m_ribbon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ribbon
            // 
            this.m_ribbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_ribbon.Name = "m_ribbon";
            this.m_ribbon.Size = new System.Drawing.Size(1000, 68);
            // 
            // m_undoButton
            // 
            this.m_undoButton.Enabled = false;
            this.m_undoButton.Name = "m_undoButton";
            this.m_undoButton.Size = new System.Drawing.Size(100, 60);
            this.m_undoButton.Text = "Undo";
            this.m_undoButton.Click += new System.EventHandler(this.m_undoButton_Click);
            // 
            // m_grid
            // 
            this.m_grid.AllowUserToAddRows = false;
            this.m_grid.AllowUserToDeleteRows = false;
            this.m_grid.ColumnCount = 12;
            this.m_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_grid.Name = "m_grid";
            this.m_grid.RowHeadersWidth = 50;
            this.m_grid.SelectionChanged += new System.EventHandler(this.m_grid_SelectionChanged);
            this.m_grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_grid_CellEndEdit);
            // 
            // m_refreshTimer
            // 
            this.m_refreshTimer.Enabled = true;
            this.m_refreshTimer.Interval = 300;
            this.m_refreshTimer.Tick += new System.EventHandler(this.m_refreshTimer_Tick);
            // 
            // HostForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.m_grid);
            this.Controls.Add(this.m_ribbon);
            this.Name = "HostForm";
            this.Text = "Excel host: NordeTia add-in";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HostForm_FormClosed);
            this.m_ribbon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_grid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel m_ribbon;
        private System.Windows.Forms.Button m_undoButton;
        private System.Windows.Forms.DataGridView m_grid;
        private System.Windows.Forms.Timer m_refreshTimer;
    }
}
