using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Networking;
using Xunit;

/// <summary>
/// Deriving from UiTest resets the registry key before every test, so stored options never leak
/// between tests.
/// </summary>
public class AdapterTests : UiTest
{
    [Fact]
    public void DnsSetHandsAValidListToWmiAndDefaultReturnsToDhcp()
    {
        // The stored list is deleted first, so the File.Exists check below proves the rejected
        // list wrote nothing and the file is not left over from an earlier run.
        File.Delete(Ui.State("dns-lo"));
        using (var window = Ui.Window("lo"))
        {
            TextBox dns = Ui.Get<TextBox>(window, "txtDNSAddrs");
            // One bad entry rejects the whole list. The error box appears and WMI is never called,
            // so no dns-lo file exists.
            dns.Text = "10.0.0.53,bad";
            Assert.Equal(new[] { "DNS Entries contain errors!" }, Ui.Answer(DialogResult.OK, () => Ui.Click(window, "btnDNSSet_Click")));
            Assert.False(File.Exists(Ui.State("dns-lo")));

            dns.Text = "10.0.0.53,10.0.0.54";
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(window, "btnDNSSet_Click")));
            Assert.Equal(new[] { "10.0.0.53", "10.0.0.54" }, File.ReadAllLines(Ui.State("dns-lo")));

            // Resetting to DHCP goes through netsh in a started process rather than WMI. The log
            // is polled for up to about 5 seconds: 100 waits of 50 ms.
            Ui.Click(window, "btnDNSDefault_Click");
            Assert.True(Ui.Eventually(() => Ui.ReadState("netsh.log").Contains("int ip SET dns name = lo source = dhcp")));
        }
    }

    [Fact]
    public void AdapterMenuFollowsTheAdaptersStateAndSwitchesIt()
    {
        using (var window = Ui.Window("lo"))
        {
            ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(window, "tlsEnableDisable");
            // The order matters. lo starts enabled, so the first pass expects Disable and writes
            // Disabled, and the second expects Enable and writes Enabled. That leaves lo enabled
            // again.
            foreach (string state in new[] { "Disabled", "Enabled" })
            {
                // The opening handler is called on each pass because it sets the item's text from
                // the adapter's current state.
                Ui.Call(window, "cmsAdapterSettings_Opening", window, new System.ComponentModel.CancelEventArgs());
                Assert.Equal(state == "Disabled" ? "Disable" : "Enable", item.Text);
                Ui.Click(window, "tlsEnableDisable_Click");
                Assert.True(Ui.Eventually(() => Ui.ReadState("adapter-lo") == state));
            }
            File.WriteAllText(Ui.State("adapter-Local Area Connection"), "Disabled");
            Assert.Equal("Disabled", Ui.Call(window, "getAdapterState", "Local Area Connection"));
        }
    }

    [Fact]
    public void WithNoAdapterSelectedTheAdapterMenuStaysShutAndDnsButtonsDoNothing()
    {
        File.Delete(Ui.State("netsh.log"));
        // No adapter argument, so nothing is selected in the adapter list.
        using (var window = Ui.Window())
        {
            var opening = new System.ComponentModel.CancelEventArgs();
            Ui.Call(window, "cmsAdapterSettings_Opening", window, opening);
            // Cancel set on opening means the adapter menu never appears without a selection.
            Assert.True(opening.Cancel);
            Ui.Get<TextBox>(window, "txtDNSAddrs").Text = "10.0.0.53";
            // No Ui.Answer wraps these clicks, so a message box would block the test: both buttons
            // must stay silent as well as do nothing.
            Ui.Click(window, "btnDNSSet_Click");
            Ui.Click(window, "btnDNSDefault_Click");
            // netsh.log was deleted first, so any dns command here would be its only content.
            Assert.DoesNotContain("dns", Ui.ReadState("netsh.log"));
        }
    }

    [Fact]
    public void ArpTableListsTheEntriesOnTheSelectedAdapter()
    {
        string table = Ui.State("arp-table");
        // Two entries on lo and one on nosuch0. Only lo's two may appear in the ARP form.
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
                // Entries come back with hyphenated hardware addresses. The nosuch0 entry is
                // filtered out because its device is not lo.
                Assert.Contains("10.9.8.7              02-00-00-00-00-01", text);
                Assert.Contains("10.9.8.6              02-00-00-00-00-02", text);
                Assert.DoesNotContain("10.9.8.5", text);
            }
            using (var arp = new ARP("203.0.113.9"))
            {
                // An address that no adapter holds gives the empty-table message. Trim allows the
                // surrounding line breaks.
                Assert.Equal("No ARP Entries Found.", Ui.Get<TextBox>(arp, "txtARPTable").Text.Trim());
            }
        }
        finally
        {
            Environment.SetEnvironmentVariable("ARP_TABLE", null);
        }
    }

    [Fact]
    public void SelectingAnAdapterFillsItsDetails()
    {
        // Expected values come from the same NetworkInterface API, so the test holds for whatever
        // addresses lo has on the machine running it.
        IPInterfaceProperties lo = NetworkInterface.GetAllNetworkInterfaces().Single(n => n.Name == "lo").GetIPProperties();
        using (var window = Ui.Window("lo"))
        {
            // The labels show the last unicast address and its mask, so when lo has several
            // addresses only the last one counts.
            Assert.Equal(lo.UnicastAddresses.Last().Address.ToString(), Ui.Get<Label>(window, "lblInternalIP").Text);
            Assert.Equal(lo.UnicastAddresses.Last().IPv4Mask.ToString(), Ui.Get<Label>(window, "lblSubnetMask").Text);
            Assert.Equal("", Ui.Get<Label>(window, "lblDefaultGateway").Text);
            // DNS servers are joined with commas and no spaces, the same form that the DNS Set
            // button accepts.
            Assert.Equal(string.Join(",", lo.DnsAddresses), Ui.Get<TextBox>(window, "txtDNSAddrs").Text);
            Assert.Equal(lo.GetIPv4Properties().IsDhcpEnabled ? "YES" : "NO", Ui.Get<ComboBox>(window, "cbDHCPEnabled").Text);
        }
    }

    [Fact]
    public void StaticAddressIsCheckedThenHandedToNetsh()
    {
        using (var window = Ui.Window("lo"))
        {
            ComboBox dhcp = Ui.Get<ComboBox>(window, "cbDHCPEnabled");
            TextBox[] boxes = new[] { "txtIPAddressSet", "txtSubnetMaskSet", "txtGatewayAddrSet" }.Select(b => Ui.Get<TextBox>(window, b)).ToArray();
            // YES then NO, so that NO is what runs last whatever lo reports.
            dhcp.SelectedIndex = 0;
            dhcp.SelectedIndex = 1;
            // Choosing NO enables all three boxes and copies the current address, mask and gateway
            // labels into them.
            Assert.All(boxes, b => Assert.True(b.Enabled));
            Assert.Equal(new[] { "lblInternalIP", "lblSubnetMask", "lblDefaultGateway" }.Select(l => Ui.Get<Label>(window, l).Text), boxes.Select(b => b.Text));

            // The earlier YES already sent a DHCP request to netsh. Waiting for it and then saving
            // the log lets the next check prove that a rejected address adds nothing.
            Assert.True(Ui.Eventually(() => Ui.ReadState("netsh.log").Contains("int ip SET address name = lo source = dhcp")));
            string log = Ui.ReadState("netsh.log");
            // "10.0.0" has three parts, so filterIPv4 rejects it. Note that the expected message
            // text ends in \n.
            boxes[0].Text = "10.0.0";
            boxes[1].Text = "255.0.0.0";
            boxes[2].Text = "10.0.0.1";
            Assert.Equal(new[] { "IP Address is not in correct format!\n" }, Ui.Answer(DialogResult.OK, () => Ui.Click(window, "btnSet_Click")));
            // The log is unchanged, which shows validation stops before netsh runs.
            Assert.Equal(log, Ui.ReadState("netsh.log"));

            boxes[0].Text = "10.0.0.5";
            Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(window, "btnSet_Click")));
            // Address, mask and gateway reach netsh in that order. The static command is written
            // name=lo, without the spaces of the dhcp form, so the expected string must match
            // exactly.
            Assert.True(Ui.Eventually(() => Ui.ReadState("netsh.log").Contains("int ip SET address name=lo static 10.0.0.5 255.0.0.0 10.0.0.1")));
        }
    }

    [Fact]
    public void DhcpYesEmptiesTheBoxesAndAsksNetshForDhcp()
    {
        // The log is deleted so the dhcp line awaited below must come from this test.
        File.Delete(Ui.State("netsh.log"));
        using (var window = Ui.Window("lo"))
        {
            ComboBox dhcp = Ui.Get<ComboBox>(window, "cbDHCPEnabled");
            // Starting from NO makes the later switch to YES a real change that fires the handler.
            dhcp.SelectedIndex = 1;
            // getIPInfo, run after the request, sets the box back to what the adapter reports: the
            // emptied, disabled boxes are caught as they change.
            var emptied = new List<string>();
            foreach (string name in new[] { "txtIPAddressSet", "txtSubnetMaskSet", "txtGatewayAddrSet" })
            {
                TextBox box = Ui.Get<TextBox>(window, name);
                // "x" makes the emptying a visible change that raises TextChanged.
                box.Text = "x";
                box.TextChanged += delegate { if (box.Text == "" && !box.Enabled) emptied.Add(name); };
            }
            dhcp.SelectedIndex = 0;
            // The list is recorded in order, so it also fixes that the boxes are cleared IP, then
            // mask, then gateway, each disabled before or as it empties.
            Assert.Equal(new[] { "txtIPAddressSet", "txtSubnetMaskSet", "txtGatewayAddrSet" }, emptied);
            Assert.True(Ui.Eventually(() => Ui.ReadState("netsh.log").Contains("int ip SET address name = lo source = dhcp")));
        }
    }

    [Fact]
    public void IPv4FilterWantsFourPartsOfOneToThreeCharacters()
    {
        // ipFilter is looked up by name in the global namespace of the program's assembly and
        // built with its parameterless constructor.
        object filter = Activator.CreateInstance(typeof(Networking.Networking).Assembly.GetType("ipFilter"));
        Assert.True((bool)Ui.Call(filter, "filterIPv4", "192.168.1.1"));
        // The bad inputs are three parts, five parts, an empty part and a four-character part.
        foreach (string bad in new[] { "1.2.3", "1.2.3.4.5", "1..3.4", "1234.1.1.1" })
            Assert.False((bool)Ui.Call(filter, "filterIPv4", bad), bad);
    }
}
