/*
 * Starts HostForm on an STA thread, which COM and Windows Forms require.
 */
using System;

namespace ExcelHost
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.Run(new HostForm());
        }
    }
}
