/*
 * Drives the tray window through checkboxes found by their caption and checks the side effects.
 * The start-at-login box uses the scheduled task, or the Run key when the scheduler fails. The
 * close-button setting decides whether closing hides the form or disposes it.
 */
using System.Linq;
using System.Windows.Forms;
using ScpServerTray;
using Xunit;

public class TrayFormTests
{
    /// <summary>
    /// Single fails the test if the caption is missing or shared by two boxes, so renaming a
    /// checkbox breaks these tests.
    /// </summary>
    private static CheckBox Box(Form form, string text)
    {
        return form.Controls.OfType<CheckBox>().Single(box => box.Text == text);
    }

    [Fact]
    public void CheckingTheBoxSchedulesTheLoginTaskAndUncheckingRemovesIt()
    {
        using (new LocalDataFolder())
        using (TrayForm form = new TrayForm())
        {
            CheckBox startAtLogin = Box(form, "Start when I log in");
            Assert.False(startAtLogin.Checked);

            startAtLogin.Checked = true;
            Assert.True(TaskSchedulerHelper.IsLoginTaskScheduled());
            Assert.False(RegistryHelper.IsRegistryKeyPresent());

            startAtLogin.Checked = false;
            Assert.False(TaskSchedulerHelper.IsLoginTaskScheduled());
        }
    }

    [Fact]
    public void WithTheSchedulerFailingTheRunKeyIsWrittenInstead()
    {
        // An unusable data folder makes scheduling fail, which is what sends the form to the
        // registry fallback.
        using (new LocalDataFolder(usable: false))
        using (TrayForm form = new TrayForm())
        {
            CheckBox startAtLogin = Box(form, "Start when I log in");
            try
            {
                startAtLogin.Checked = true;
                Assert.True(RegistryHelper.IsRegistryKeyPresent());

                startAtLogin.Checked = false;
                Assert.False(RegistryHelper.IsRegistryKeyPresent());
            }
            finally
            {
                RegistryHelper.RemoveRegistryKey();
            }
        }
    }

    [Fact]
    public void TheCloseButtonHidesWhileTheSettingIsOnAndClosesOtherwise()
    {
        // The setting is persisted, so its value is kept here and written back in finally, leaving
        // the stored configuration as it was.
        bool saved = AppSettings.Default.CloseButtonMinimizes;
        using (new LocalDataFolder())
        using (TrayForm form = new TrayForm())
        {
            try
            {
                CheckBox closeMinimizes = Box(form, "Close button minimizes to tray");
                form.Show();
                closeMinimizes.Checked = true;
                form.Close();
                // With the setting on, Close must only hide the form; a disposed form could not be
                // shown again below.
                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);

                closeMinimizes.Checked = false;
                Assert.False(AppSettings.Default.CloseButtonMinimizes);
                form.Show();
                form.Close();
                Assert.True(form.IsDisposed);
            }
            finally
            {
                AppSettings.Default.CloseButtonMinimizes = saved;
                AppSettings.Default.Save();
            }
        }
    }
}
