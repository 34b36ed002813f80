/*
 * Runs a small settings window and its notification-area icon, whose menu or double-click reopens
 * the window and whose Exit item ends the program. The first check box shows whether a login task
 * or a registry key is present. Toggling it on schedules the task, falling back to the key;
 * toggling it off removes both. The second check box saves at once whether the close button hides
 * the window instead of closing it. OnFormClosing reads that setting, and the exiting flag set by
 * Exit lets that one close go through.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ScpServerTray.Properties;

namespace ScpServerTray
{
    /// <summary>
    /// The tray program's window: its tray icon and the start-at-login and close-button settings.
    /// </summary>
    internal sealed class TrayForm : Form
    {
        private readonly LoggerWrap<TrayForm> logger = new LoggerWrap<TrayForm>();
        private readonly NotifyIcon trayIcon = new NotifyIcon();
        private readonly CheckBox startAtLogin = new CheckBox();
        private readonly CheckBox closeMinimizes = new CheckBox();
        /// <summary>
        /// Set only by the Exit menu item, so that OnFormClosing lets that close through even when
        /// the close button is set to hide the window.
        /// </summary>
        private bool exiting;

        public TrayForm()
        {
            Text = "Server Tray";
            Icon = Resources.sftpserver;
            ClientSize = new Size(260, 72);

            startAtLogin.Text = "Start when I log in";
            startAtLogin.SetBounds(12, 12, 236, 24);
            startAtLogin.Checked = TaskSchedulerHelper.IsLoginTaskScheduled() || RegistryHelper.IsRegistryKeyPresent();
            // The handler is attached only after the initial Checked value is set, so reading the
            // current state at start neither schedules nor removes anything.
            startAtLogin.CheckedChanged += StartAtLoginChanged;

            closeMinimizes.Text = "Close button minimizes to tray";
            closeMinimizes.SetBounds(12, 40, 236, 24);
            closeMinimizes.Checked = AppSettings.Default.CloseButtonMinimizes;
            // Attached after the saved value is loaded for the same reason, so that startup does
            // not write the setting back.
            closeMinimizes.CheckedChanged += CloseMinimizesChanged;

            Controls.Add(startAtLogin);
            Controls.Add(closeMinimizes);

            trayIcon.Icon = Resources.sftpserver;
            trayIcon.Text = Text;
            trayIcon.ContextMenuStrip = new ContextMenuStrip();
            trayIcon.ContextMenuStrip.Items.Add("Open", null, (sender, e) => ShowWindow());
            trayIcon.ContextMenuStrip.Items.Add("Exit", null, (sender, e) => ExitProgram());
            trayIcon.DoubleClick += (sender, e) => ShowWindow();
            trayIcon.Visible = true;
        }

        private void ShowWindow()
        {
            Show();
            // Restores the window if it was minimized, since Show alone leaves a minimized window
            // minimized; Activate then brings it to the front.
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void ExitProgram()
        {
            exiting = true;
            Close();
        }

        private void StartAtLoginChanged(object sender, EventArgs e)
        {
            if (startAtLogin.Checked)
            {
                logger.Info("Start at login turned on.");
                try
                {
                    TaskSchedulerHelper.ScheduleLoginTask();
                }
                catch (TaskSchedulerException ex)
                {
                    // Only a TaskSchedulerException is caught here; when it occurs, the registry
                    // key takes the task's place.
                    logger.Error("The login task could not be scheduled; writing the Run key instead.", ex);
                    RegistryHelper.WriteRegistryKey();
                }
            }
            else
            {
                logger.Info("Start at login turned off.");
                try
                {
                    TaskSchedulerHelper.UnscheduleLoginTask();
                }
                catch (TaskSchedulerException ex)
                {
                    logger.Error("The login task could not be removed.", ex);
                }
                // Runs whether or not removing the task failed, so turning the option off clears
                // both ways of starting at login.
                RegistryHelper.RemoveRegistryKey();
            }
        }

        private void CloseMinimizesChanged(object sender, EventArgs e)
        {
            logger.Info("Close button minimizes to tray: " + closeMinimizes.Checked + ".");
            AppSettings.Default.CloseButtonMinimizes = closeMinimizes.Checked;
            AppSettings.Default.Save();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Close() from ExitProgram also reports UserClosing, which is why the exiting check is
            // needed; other reasons, such as Windows shutting down, are never cancelled.
            if (!exiting && e.CloseReason == CloseReason.UserClosing && AppSettings.Default.CloseButtonMinimizes)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Disposing the icon removes it from the notification area at once, instead of leaving
            // it there until the pointer passes over it.
            trayIcon.Dispose();
            base.OnFormClosed(e);
        }
    }
}
