using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Networking;
using Xunit;

public class WindowTests
{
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
