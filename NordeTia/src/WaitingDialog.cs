using System.Windows.Forms;

namespace NordeTia
{
    /// <summary>
    /// Shown while the market-data server counts a list; m_timer polls for the count.
    /// </summary>
    internal partial class WaitingDialog : Form
    {
        public WaitingDialog()
        {
            InitializeComponent();
        }
    }
}
