using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class FirewallTests : UiTest
{
    [Fact]
    public void ClickingAFirewallStateTurnsItOffThenOn()
    {
        using (var window = Ui.Window())
        {
            // Each profile starts ON, so one click turns it OFF and a second turns it back ON,
            // leaving the state as later tests expect.
            foreach (string profile in new[] { "Public", "Private" })
            {
                Label label = Ui.Get<Label>(window, "lbl" + profile + "FirewallStatus");
                string click = profile == "Public" ? "lblFirewallStatus_Click" : "lblPrivateFirewallStatus_Click";
                Ui.Click(window, click);
                // One assertion covers the label's text, its colour (red for OFF) and the stored
                // state.
                Assert.Equal(new object[] { "OFF", Color.Red, "OFF" }, new object[] { label.Text, label.ForeColor, Ui.ReadState("firewall-" + profile.ToLower()) });
                Ui.Click(window, click);
                Assert.Equal(new object[] { "ON", Color.Green, "ON" }, new object[] { label.Text, label.ForeColor, Ui.ReadState("firewall-" + profile.ToLower()) });
            }
        }
    }

    [Fact]
    public void FirewallStatusIsReadFromCmdsOutput()
    {
        using (var window = Ui.Window())
        {
            // Writing the file directly checks getFirewallStatus as a reader of the current state
            // rather than of the label.
            File.WriteAllText(Ui.State("firewall-domain"), "OFF");
            Assert.Equal("OFF", Ui.Call(window, "getFirewallStatus", "domain"));
            File.WriteAllText(Ui.State("firewall-domain"), "ON");
            Assert.Equal("ON", Ui.Call(window, "getFirewallStatus", "domain"));

            // An unknown profile reads as an empty string. Toggling it shows an error box instead
            // of throwing.
            Assert.Equal("", Ui.Call(window, "getFirewallStatus", "no such"));
            Assert.Equal(new[] { "Could not change firewall status!" }, Ui.Answer(DialogResult.OK, () => Ui.Call(window, "toggleFirewallSatus", "no such")));
        }
    }
}
