/*
 * Exercises the main window's menus, extend button and tray icon by calling their private handlers
 * through Ui. It checks what those handlers leave behind: the control.log line, the adapter list
 * after a reload, the window's height and arrow, the open Change Log form, and the window's and
 * tray icon's visibility. The quit test gives the window a real message loop with Application.Run
 * so the quit handlers can end it.
 */
using System.Linq;
using System.Windows.Forms;
using Networking;
using Xunit;

public class MenuTests : UiTest
{
    [Fact]
    public void OpenNetworkAndSharingCenterAsksControlPanelForIt()
    {
        using (var window = Ui.Window())
        {
            Ui.Click(window, "openNetworkAndSharingCentreToolStripMenuItem_Click");
            // Control Panel is started as a process, so its log is polled rather than read once.
            Assert.True(Ui.Eventually(() => Ui.ReadState("control.log").Contains("/name Microsoft.NetworkandSharingCenter")));
        }
    }

    [Fact]
    public void ManualReloadKeepsOneRowPerAdapterAndTheSelectedOne()
    {
        using (var window = Ui.Window("lo"))
        {
            ListBox adapters = Ui.Get<ListBox>(window, "lbAdapterInfo");
            string[] before = adapters.Items.Cast<string>().ToArray();
            Ui.Click(window, "manualReloadFormToolStripMenuItem_Click");
            // The same rows in the same order show that the reload replaces the adapter rows
            // instead of appending to them.
            Assert.Equal(before, adapters.Items.Cast<string>());
            // The reload also restores the selection that existed before it.
            Assert.Equal("lo", adapters.SelectedItem);
        }
    }

    [Fact]
    public void ExtendButtonGrowsTheWindowAndBringsItBack()
    {
        using (var window = Ui.Window())
        {
            Button extend = Ui.Get<Button>(window, "btnExtendForm");
            // The collapsed height is 277. Extending adds 109 pixels to reach 386, and the arrow
            // flips to point the way the next click moves.
            Assert.Equal(277, window.Height);
            Ui.Click(window, "btnExtendForm_Click");
            Assert.Equal(new object[] { 386, "▲" }, new object[] { window.Height, extend.Text });
            Ui.Click(window, "btnExtendForm_Click");
            Assert.Equal(new object[] { 277, "▼" }, new object[] { window.Height, extend.Text });
        }
    }

    [Fact]
    public void ChangeLogShowsTheProgramsVersion()
    {
        using (var window = Ui.Window())
        {
            Ui.Click(window, "changeLogToolStripMenuItem_Click");
            // The handler returns with the form still in OpenForms, so Change Log is shown
            // modelessly. The using block closes it.
            using (Changelog changeLog = Application.OpenForms.OfType<Changelog>().Single())
            {
                Assert.Equal("Change Log", changeLog.Text);
                // The version comes from the test build's assembly version, which is expected to
                // be 1.0.0.
                Assert.StartsWith("Version 1.0.0", Ui.Get<TextBox>(changeLog, "txtChangeLog").Text);
            }
        }
    }

    [Fact]
    public void QuitFromFileAndFromTheTrayEndsTheMessageLoop()
    {
        foreach (string quit in new[] { "closeToolStripMenuItem_Click", "tsmiQuit_Click" })
        {
            using (var window = Ui.Window())
            {
                NotifyIcon trayIcon = Ui.Get<NotifyIcon>(window, "notifyIcon1");
                trayIcon.Visible = true;
                // Application.Run gives the window a message loop. Once the window is visible,
                // WhenOpen's timer clicks quit inside it, so Run returning at all shows the loop
                // ended.
                Ui.WhenOpen(f => f == window, f => Ui.Click(f, quit), () => Application.Run(window));
                // Quitting also hides the tray icon, so no icon stays behind after the window.
                Assert.False(trayIcon.Visible);
                Assert.False(window.Visible);
            }
        }
    }

    [Fact]
    public void TrayMenuAndDoubleClickHideAndRestoreTheWindow()
    {
        using (var window = Ui.Window())
        {
            ToolStripMenuItem hide = Ui.Get<ToolStripMenuItem>(window, "hideToolStripMenuItem");
            window.Show();
            // The menu text follows visibility: Hide while shown, Restore while hidden. Each click
            // flips the state the next pass expects.
            foreach (bool visible in new[] { true, false })
            {
                Ui.Call(window, "cmsNotify_Opening", window, new System.ComponentModel.CancelEventArgs());
                Assert.Equal(visible ? "Hide" : "Restore", hide.Text);
                Ui.Click(window, "hideToolStripMenuItem_Click");
                Assert.Equal(!visible, window.Visible);
            }
            foreach (bool visible in new[] { true, false })
            {
                // Double-clicking the tray icon toggles the window the same way, from hidden back
                // to shown.
                Ui.Call(window, "notifyIcon1_MouseDoubleClick", window, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal(!visible, window.Visible);
            }
        }
    }
}
