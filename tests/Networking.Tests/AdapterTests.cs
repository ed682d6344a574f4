using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Networking;
using Xunit;

public class AdapterTests
{
    [Fact]
    public void DnsSetHandsAValidListToWmiAndRefusesABadOne()
    {
        File.Delete(Ui.State("dns-lo"));
        using (var window = Ui.Window("lo"))
        {
            TextBox dns = Ui.Get<TextBox>(window, "txtDNSAddrs");
            dns.Text = "10.0.0.53,bad";
            Assert.Equal(new[] { "DNS Entries contain errors!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(window, "btnDNSSet_Click")));
            Assert.False(File.Exists(Ui.State("dns-lo")));

            dns.Text = "10.0.0.53,10.0.0.54";
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(window, "btnDNSSet_Click")));
            Assert.Equal(new[] { "10.0.0.53", "10.0.0.54" }, File.ReadAllLines(Ui.State("dns-lo")));
        }
    }

    [Fact]
    public void AdapterMenuFollowsTheAdaptersStateAndSwitchesIt()
    {
        using (var window = Ui.Window("lo"))
        {
            ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(window, "tlsEnableDisable");
            foreach (string state in new[] { "Disabled", "Enabled" })
            {
                Ui.Call(window, "cmsAdapterSettings_Opening", window, new System.ComponentModel.CancelEventArgs());
                Assert.Equal(state == "Disabled" ? "Disable" : "Enable", item.Text);
                Ui.Click(window, "tlsEnableDisable_Click");
                Assert.True(Ui.Eventually(() => Ui.ReadState("adapter-lo") == state));
            }
        }
    }

    [Fact]
    public void ArpTableListsTheEntriesOnTheSelectedAdapter()
    {
        string table = Ui.State("arp-table");
        File.WriteAllText(table, "IP address       HW type     Flags       HW address            Mask     Device\n" +
            "10.9.8.7         0x1         0x2         02:00:00:00:00:01     *        lo\n" +
            "10.9.8.6         0x1         0x6         02:00:00:00:00:02     *        lo\n" +
            "10.9.8.5         0x1         0x2         02:00:00:00:00:03     *        nosuch0\n");
        Environment.SetEnvironmentVariable("ARP_TABLE", table);
        try
        {
            using (var window = Ui.Window("lo"))
            using (var arp = new ARP(Ui.Get<Label>(window, "lblInternalIP").Text))
            {
                string text = Ui.Get<TextBox>(arp, "txtARPTable").Text;
                Assert.Contains("10.9.8.7              02-00-00-00-00-01", text);
                Assert.Contains("10.9.8.6              02-00-00-00-00-02", text);
                Assert.DoesNotContain("10.9.8.5", text);
            }
            using (var arp = new ARP("203.0.113.9"))
            {
                Assert.Equal("No ARP Entries Found.", Ui.Get<TextBox>(arp, "txtARPTable").Text.Trim());
            }
        }
        finally
        {
            Environment.SetEnvironmentVariable("ARP_TABLE", null);
        }
    }
}
