/*
 * Starts the tray window on a single-threaded apartment thread, unless the clock is past
 * GlobalConstants.DropDeadDate, when it shows an error box and exits.
 */
using System;
using System.Windows.Forms;

namespace ScpServerTray
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            if (DateTime.Now > GlobalConstants.DropDeadDate)
            {
                MessageBox.Show("This copy has expired.", "Expired", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Application.EnableVisualStyles();
            Application.Run(new TrayForm());
        }
    }
}
