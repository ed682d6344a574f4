/*
 * Checks how options ticked in Settings reach the registry key and change the main window. It also
 * checks that Settings starts from the stored values and that its update check compares the feed's
 * version with the program's. Settings is opened through the menu handler, and WhenOpen handles it
 * while the dialog runs. Registry values persist within a test, so a later window reads what an
 * earlier one stored.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Networking;
using Xunit;

public class SettingsTests : UiTest
{
    /// <summary>
    /// This only works if the handler shows Settings modally. WhenOpen's timer must fire while
    /// Click is still inside the dialog's loop, or the boxes would never be ticked.
    /// </summary>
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
        using (var window = Ui.Window())
        {
            Tick(window, "cbClose");
            window.Show();
            window.Close();
            // With close to tray ticked, closing only hides the window and shows the tray icon.
            // The window is not disposed.
            Assert.False(window.IsDisposed || window.Visible);
            Assert.True(Ui.Get<NotifyIcon>(window, "notifyIcon1").Visible);
        }
        using (var window = Ui.Window())
        {
            NotifyIcon trayIcon = Ui.Get<NotifyIcon>(window, "notifyIcon1");
            // A fresh window starts with the tray icon hidden, because this test's key was reset
            // and holds no tray option yet.
            Assert.False(trayIcon.Visible);
            Tick(window, "cbTrayIcon");
            // Ticking the option shows the icon at once, before any restart.
            Assert.True(trayIcon.Visible);
        }
        using (var window = Ui.Window())
        {
            // The registry is reset only when the test starts, so the option stored by the
            // previous window is still there and a new window reads it at start.
            Assert.True(Ui.Get<NotifyIcon>(window, "notifyIcon1").Visible);
        }
    }

    [Fact]
    public void SettingsShowsTheStoredOptionsAndATickWritesYes()
    {
        bool[] ticked = null;
        using (var window = Ui.Window())
        {
            // The values are set after the window is built, so only Settings reads them. Registry
            // also deletes anything the window stored at start.
            Ui.Registry("AutoUpdate", "Yes", "CloseToTray", "Yes");
            Ui.WhenOpen(f => f is Settings, settings =>
            {
                ticked = new[] { "cbAutoUpdate", "cbTrayIcon", "cbMinimize", "cbClose" }.Select(b => Ui.Get<CheckBox>(settings, b).Checked).ToArray();
                Ui.Get<CheckBox>(settings, "cbMinimize").Checked = true;
                settings.Close();
            }, () => Ui.Click(window, "settingsToolStripMenuItem_Click"));
        }
        // Stored Yes values show as ticked, and options with no value show as unticked.
        Assert.Equal(new[] { true, false, false, true }, ticked);
        // AlwaysShowTrayIcon reads No although it had no value before. The Settings round trip
        // writes No for unticked options as well as Yes for the ticked one.
        Assert.Equal(new[] { "Yes", "No", "Yes", "Yes" }, new[] { "AutoUpdate", "AlwaysShowTrayIcon", "MinimizeToTray", "CloseToTray" }.Select(Ui.ReadRegistry));
    }

    [Fact]
    public void CheckNowComparesTheFeedsVersionWithTheProgramsOne()
    {
        // The feed is saved so the finally block can restore it for other tests, even if an
        // assertion fails.
        string feed = Ui.ReadState("update.xml");
        try
        {
            using (var settings = new Settings())
            {
                // The feed offers 1.1.0, above the program's 1.0.0, so the offer appears with the
                // feed's details. Answering No declines the download.
                Assert.Equal(new[] { "Version 1.1.0 is now available.\nWould you like to download it?\nDetails:\nSample feed of the stand-ins." },
                    Ui.Answer(DialogResult.No, () => Ui.Click(settings, "btnCheckForUpdates_Click")));

                File.WriteAllText(Ui.State("update.xml"), feed.Replace("1.1.0", "1.0.0"));
                // An equal version counts as up to date.
                Assert.Equal(new[] { "Application up to date" }, Ui.Answer(DialogResult.OK, () => Ui.Click(settings, "btnCheckForUpdates_Click")));

                File.WriteAllText(Ui.State("update.xml"), "not a feed");
                // Text that is not a feed gives the error box instead of an exception.
                Assert.StartsWith("There was a problem!", Ui.Answer(DialogResult.OK, () => Ui.Click(settings, "btnCheckForUpdates_Click"))[0]);
            }
        }
        finally
        {
            File.WriteAllText(Ui.State("update.xml"), feed);
        }
    }
}
