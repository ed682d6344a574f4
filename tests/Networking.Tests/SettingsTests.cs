using System;
using System.Windows.Forms;
using Networking;
using Xunit;

public class SettingsTests
{
    static void Tick(Form window, params string[] boxes)
    {
        Ui.WhenOpen(f => f is Settings, settings =>
        {
            foreach (string box in boxes) Ui.Get<CheckBox>(settings, box).Checked = true;
            settings.Close();
        }, () => Ui.Click(window, "settingsToolStripMenuItem_Click"));
    }

    [Fact]
    public void OptionsTickedInSettingsChangeTheMainWindow()
    {
        Ui.Registry();
        using (var window = Ui.Window())
        {
            Tick(window, "cbClose");
            window.Show();
            window.Close();
            Assert.False(window.IsDisposed || window.Visible);
            Assert.True(Ui.Get<NotifyIcon>(window, "notifyIcon1").Visible);
        }
        using (var window = Ui.Window())
        {
            NotifyIcon trayIcon = Ui.Get<NotifyIcon>(window, "notifyIcon1");
            Assert.False(trayIcon.Visible);
            Tick(window, "cbTrayIcon");
            Assert.True(trayIcon.Visible);
        }
        using (var window = Ui.Window())
        {
            Assert.True(Ui.Get<NotifyIcon>(window, "notifyIcon1").Visible);
        }
    }
}
