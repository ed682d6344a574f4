using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Networking;
using Xunit;

public class MenuTests
{
    [Fact]
    public void OpenNetworkAndSharingCenterAsksControlPanelForIt()
    {
        using (var window = Ui.Window())
        {
            Ui.Click(window, "openNetworkAndSharingCentreToolStripMenuItem_Click");
            Assert.True(Ui.Eventually(() => Ui.ReadState("control.log").Contains("/name Microsoft.NetworkandSharingCenter")));
        }
    }

    [Fact]
    public void ManualReloadKeepsOneRowPerAdapter()
    {
        using (var window = Ui.Window())
        {
            ListBox adapters = Ui.Get<ListBox>(window, "lbAdapterInfo");
            string[] before = adapters.Items.Cast<string>().ToArray();
            Ui.Click(window, "manualReloadFormToolStripMenuItem_Click");
            Assert.Equal(before, adapters.Items.Cast<string>());
        }
    }

    [Fact]
    public void ExtendButtonGrowsTheWindowAndBringsItBack()
    {
        using (var window = Ui.Window())
        {
            Button extend = Ui.Get<Button>(window, "btnExtendForm");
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
            using (Changelog changeLog = Application.OpenForms.OfType<Changelog>().Single())
            {
                Assert.Equal("Change Log", changeLog.Text);
                Assert.StartsWith("Version 1.0.0", Ui.Get<TextBox>(changeLog, "txtChangeLog").Text);
            }
        }
    }

}
