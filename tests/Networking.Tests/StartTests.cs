using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainWindowShowsTheMachineTheFirewallsTheAdaptersAndTheVersion()
    {
        Ui.Registry();
        using (var window = Ui.Window())
        {
            Assert.Equal(Environment.MachineName, Ui.Get<Label>(window, "lblComputerName").Text);
            Assert.Equal(Environment.UserName, Ui.Get<Label>(window, "lblUserName").Text);
            Assert.Equal("127.0.0.1", Ui.Get<Label>(window, "lblExternalIP").Text.Trim());
            Assert.Equal("ON", Ui.Get<Label>(window, "lblPublicFirewallStatus").Text);
            Assert.Equal("ON", Ui.Get<Label>(window, "lblPrivateFirewallStatus").Text);
            Assert.Contains("lo", Ui.Get<ListBox>(window, "lbAdapterInfo").Items.Cast<string>());
            Assert.Equal("Version: 1.0.0", Ui.Get<ToolStripStatusLabel>(window, "tlsVersionNum").Text);
        }
    }

    [Fact]
    public void AutomaticCheckAtStartOffersANewerVersion()
    {
        Ui.Registry("AutoUpdate", "Yes");
        var texts = Ui.Answer(DialogResult.No, () => Ui.Window().Dispose());
        Assert.Single(texts);
        Assert.StartsWith("Version 1.1.0 is now available.", texts[0]);
    }
}
