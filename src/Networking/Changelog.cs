/*
 * Shows the change log of the running version: the version that the build gives and what it
 * offers.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Networking
{
    public partial class Changelog : Form
    {
        public Changelog()
        {
            InitializeComponent();

            Version applicationVersion = Assembly.GetExecutingAssembly().GetName().Version;

            // Lines end in \r\n because a multiline Windows TextBox breaks lines only on CRLF. The
            // feature list is fixed text and does not follow the version.
            txtChangeLog.Text = "Version " + applicationVersion.Major + "." + applicationVersion.Minor + "." + applicationVersion.Build + "\r\n" +
                "- Computer name, user name, external IP address and firewall status at a glance\r\n" +
                "- Adapter details: IP address, subnet mask, default gateway, DNS servers and DHCP\r\n" +
                "- Static IP address or DHCP for the selected adapter\r\n" +
                "- DNS servers set by hand or taken from DHCP\r\n" +
                "- Public and private firewall turned on or off with a click\r\n" +
                "- Adapters enabled or disabled, and their ARP table\r\n" +
                "- Update check, at start or from Settings\r\n" +
                "- Tray icon, minimize to tray and close to tray\r\n" +
                "- CPU, RAM and up time in the status bar\r\n";
        }
    }
}
