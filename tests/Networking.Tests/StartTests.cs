/*
 * Checks what the main window does when it is built and started. It covers the labels for machine,
 * user, external address, firewalls and version, and the update questions asked from the
 * constructor depending on the registry. It also covers refused download addresses and the status
 * bar that the timer fills. Message boxes that appear while the window is built are caught by
 * wrapping Ui.Window in Ui.Answer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartTests : UiTest
{
    [Fact]
    public void MainWindowShowsTheMachineTheFirewallsTheAdaptersAndTheVersion()
    {
        using (var window = Ui.Window())
        {
            Assert.Equal(Environment.MachineName, Ui.Get<Label>(window, "lblComputerName").Text);
            Assert.Equal(Environment.UserName, Ui.Get<Label>(window, "lblUserName").Text);
            Assert.Equal("127.0.0.1", Ui.Get<Label>(window, "lblExternalIP").Text.Trim());
            Assert.Equal("ON", Ui.Get<Label>(window, "lblPublicFirewallStatus").Text);
            Assert.Equal("ON", Ui.Get<Label>(window, "lblPrivateFirewallStatus").Text);
            Assert.Contains("lo", Ui.Get<ListBox>(window, "lbAdapterInfo").Items.Cast<string>());
            // The status bar shows Major.Minor.Build after "Version: ".
            Assert.Equal("Version: 1.0.0", Ui.Get<ToolStripStatusLabel>(window, "tlsVersionNum").Text);
        }
    }

    [Fact]
    public void AutomaticCheckAtStartOffersANewerVersion()
    {
        // With AutoUpdate set to Yes, the constructor itself checks the feed, so the box appears
        // while the window is being built.
        Ui.Registry("AutoUpdate", "Yes");
        var texts = Ui.Answer(DialogResult.No, () => Ui.Window().Dispose());
        Assert.Single(texts);
        Assert.StartsWith("Version 1.1.0 is now available.", texts[0]);
    }

    [Fact]
    public void FirstStartAsksAboutUpdateChecksAndStoresTheAnswer()
    {
        // Deleting the key that UiTest created makes this look like a first start.
        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(Ui.SubKey, false);
        var texts = Ui.Answer(DialogResult.No, () => Ui.Window().Dispose());
        Assert.Equal(new[] { "Would you like this application to automatically check for updates on start-up?" }, texts);
        // Answering No to the first-start question is stored as No.
        Assert.Equal("No", Ui.ReadRegistry("AutoUpdate"));
    }

    [Fact]
    public void DownloadIsRefusedForAnAddressThatIsNotHttpOrHttps()
    {
        using (var window = Ui.Window())
        {
            // A non-web scheme and text that is not an address get the same refusal.
            foreach (string url in new[] { "ftp://example.com/setup.exe", "not an address" })
            {
                Assert.Equal(new[] { "The download address is not a valid web address." },
                    Ui.Answer(DialogResult.OK, () => Ui.Call(window, "OpenDownloadUrl", url)));
            }
        }
    }

    [Fact]
    public void TimerTickFillsCpuRamAndUpTime()
    {
        using (var window = Ui.Window())
        {
            window.Show();
            // One tick runs with no message box.
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(window, "timer1_Tick")));
            // The pattern asks for two or three digits, so the text for a low load must still have
            // at least two.
            Assert.Matches(@"^CPU: \d{2,3}%$", Ui.Get<ToolStripStatusLabel>(window, "tlsCpuUsage").Text);
            // Used and total memory are in GB with two decimals, followed by a percentage. Either
            // "." or "," is allowed as the separator, depending on culture.
            Assert.Matches(@"^RAM: \d+[.,]\d\d/\d+[.,]\d\dGB \(\d+[.,]\d\d%\)$", Ui.Get<ToolStripStatusLabel>(window, "tlsRamUsage").Text);
            // The up time has four colon-separated fields: the first has at least two digits and
            // the rest exactly two, as in "Up Time: 00:01:02:03".
            Assert.Matches(@"^Up Time: \d\d+:\d\d:\d\d:\d\d$", Ui.Get<ToolStripStatusLabel>(window, "tlsUpTime").Text);
        }
    }
}
