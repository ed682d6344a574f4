/*
 * Shows this machine's name, user, public address, Windows Firewall state for the public and
 * private profiles, and the network adapters, and lets the user change adapter addressing, DNS,
 * firewall and adapter state. Choosing an adapter in lbAdapterInfo drives getIPInfo, which fills
 * the labels, text boxes and DHCP combo; each change is made by an elevated netsh process (or WMI,
 * for DNS) and then read back through getIPInfo. Firewall and adapter states are read by running
 * netsh inside a hidden cmd process and scanning its text output. Preferences (AutoUpdate,
 * AlwaysShowTrayIcon, MinimizeToTray, CloseToTray) are strings in one registry subkey, read
 * through RegistryInteract, and a "Yes" value turns the behaviour on. The showingAdapterDHCP flag
 * ties getIPInfo to the DHCP combo handler, and a one-second timer refreshes the CPU, RAM and
 * uptime readouts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Management;
using System.Linq;
using System.Drawing;
using Microsoft.VisualBasic.Devices;

namespace Networking
{
    public partial class Networking : Form
    {
        /// <summary>
        /// Static counter for total processor time across all processors. A rate counter's first
        /// NextValue call returns 0, so the first tick shows 0%.
        /// </summary>
        static PerformanceCounter perfCpu = new PerformanceCounter("Processor Information", "% Processor Time", "_Total");
        /// <summary>
        /// Available physical memory in megabytes. timer1_Tick subtracts it from total memory to
        /// get the used amount.
        /// </summary>
        static PerformanceCounter perfRam = new PerformanceCounter("Memory", "Available MBytes");
        /// <summary>
        /// System uptime in seconds. timer1_Tick turns it into days, hours, minutes and seconds.
        /// </summary>
        static PerformanceCounter upTime = new PerformanceCounter("System", "System Up Time");
        /// <summary>
        /// True only while getIPInfo writes the adapter's DHCP state into cbDHCPEnabled. The
        /// combo's change handler then knows the value came from the program, not the user, and
        /// does not launch netsh.
        /// </summary>
        bool showingAdapterDHCP;

        public Networking()
        {
            InitializeComponent();
            // 277 is the collapsed height, which keeps the DNS controls lower on the form out of
            // view. btnExtendForm_Click switches between this and 386.
            this.Height = 277;

            //Initialize Position

            Top = ((Screen.PrimaryScreen.Bounds.Height - Height) / 2);
            // Integer division centres the form, and StartPosition is Manual, so these values are
            // kept. For example, a 1080-pixel-high screen and a 277-pixel form give Top = (1080 -
            // 277) / 2 = 401.
            Left = ((Screen.PrimaryScreen.Bounds.Width - Width) / 2);

            // Each tick runs timer1_Tick, which refreshes the status strip once the interval below
            // takes effect.
            timer1.Start();
            timer1.Interval = 1000;

            Version applicationVersion = Assembly.GetExecutingAssembly().GetName().Version;

            //Set if Always Show Tray icon is checked 
            RegistryInterract.RegistryInteract reg = new RegistryInterract.RegistryInteract();

            reg.SubKey = @"Software\Selnedor.info\Networking";
            // Only the exact string "Yes" shows the tray icon here. Any other value leaves the
            // icon as the designer created it.
            if (reg.ReadKey("AlwaysShowTrayIcon") == "Yes")
            {
                notifyIcon1.Visible = true;
            }
            this.tlsVersionNum.Text = "Version: " + applicationVersion.Major + "." + applicationVersion.Minor + "." + applicationVersion.Build;

            // LoadForm reads the AutoUpdate value before the block below creates the subkey and
            // asks the user about updates.
            LoadForm();

            //Check if registry subkey is created
            if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Selnedor.info\Networking", false) == null)
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Selnedor.info\Networking");
                // The subkey is missing only before the first run has created it, so the
                // auto-update question is asked once.
                AutoCheckForUpdates();
            }
        }



        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
             // Hides the tray icon before the message loop ends so the icon is taken out of the
             // notification area.
             notifyIcon1.Visible = false;
             Application.ExitThread();
        }

        /// <summary>
        /// Reads the profile's current state, then runs "netsh advfirewall set" with the opposite
        /// state under the runas verb, which asks for elevation, and waits for it to finish. An
        /// empty status (the query found neither ON nor OFF) falls through to the error message.
        /// </summary>
        private void toggleFirewallSatus(string firewallType)
        {
            Process proc = new Process();

            // Each getFirewallStatus call starts a new cmd process, so reaching the OFF branch
            // means querying the firewall twice.
            if (getFirewallStatus(firewallType).Equals("ON"))
            {   
                ProcessStartInfo psi = new ProcessStartInfo("netsh", "Advfirewall SET " + firewallType + " state off");
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.Verb = "runas";

                proc.StartInfo = psi;
                proc.Start();
                proc.WaitForExit();

                getFirewallStatus(firewallType);
            }
            else if (getFirewallStatus(firewallType).Equals("OFF"))
            {
                ProcessStartInfo psi = new ProcessStartInfo("netsh", "Advfirewall SET " + firewallType + " state on");
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.Verb = "runas";

                proc.StartInfo = psi;
                proc.Start();
                proc.WaitForExit();

                getFirewallStatus(firewallType);
            }
            else 
            {
                //Firewall status not found!
                MessageBox.Show("Could not change firewall status!");
            }
            proc.Dispose();
        }
        /// <summary>
        /// Downloads the body of an external web service that returns the caller's public address.
        /// Any exception, such as having no network, turns the result into "N/A". The call blocks
        /// until the download ends.
        /// </summary>
        private string PublicipInformation()
        {
            string whatIsMyIp = "";

            try
            {
                WebClient wc = new WebClient();
                whatIsMyIp = wc.DownloadString("http://icanhazip.com");
            }
            catch (Exception)
            {
                whatIsMyIp = "N/A";
                
            }

            return whatIsMyIp;
        }

        /// <summary>
        /// Starts cmd with redirected input and output, sends a netsh query piped through find
        /// "State", and scans the text it returns. The scan is case-sensitive: only "ON" and "OFF"
        /// in capitals count, and the last match found wins. The result is "" when nothing matches
        /// or cmd fails to start, which callers treat as not OFF.
        /// </summary>
        private string getFirewallStatus(string firewallType)
        {
            //Firewall Type: private, domain, public
            ProcessStartInfo start = new ProcessStartInfo("cmd.exe");
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.UseShellExecute = false;
            start.CreateNoWindow = true;
            Process cmdProcess = Process.Start(start);
            string returned_String = "";

            if (cmdProcess != null)
            {
                cmdProcess.StandardInput.WriteLine("netsh advfirewall show " + firewallType + @" | find ""State""");
                // Closing standard input lets cmd reach end of input and exit. Without it,
                // ReadToEnd below would wait forever for the process to finish.
                cmdProcess.StandardInput.Close();

                int returned_String_OCCR_Count = 0;

                string cmdStr = cmdProcess.StandardOutput.ReadToEnd();
                cmdProcess.Dispose();

                // Worked example: in a line ending "State   ON\r\n", Substring(i,3) at the O is
                // "ON\r", which is not "OFF", so the two-character test matches "ON" and the count
                // becomes 1. OFF is tested first, and at its O both tests are tried in turn. A
                // fourth match shows the message box but keeps the previous result.
                for (int i = 0; i < cmdStr.Length - 3; i++)
                {
                    if (cmdStr.Substring(i, 3).CompareTo("OFF") == 0)
                    {
                        returned_String_OCCR_Count++;

                        switch (returned_String_OCCR_Count)
                        {
                            case 1:
                                returned_String = "OFF";
                                break;
                            case 2:
                                returned_String = "OFF";
                                break;
                            case 3:
                                returned_String = "OFF";
                                break;
                            default:
                                MessageBox.Show("Firewall status unable to be found!");
                                break;
                        }
                    }
                    else if (cmdStr.Substring(i, 2).CompareTo("ON") == 0)
                    {
                        returned_String_OCCR_Count++;

                        switch (returned_String_OCCR_Count)
                        {
                            case 1:
                                returned_String = "ON";
                                break;
                            case 2:
                                returned_String = "ON";
                                break;
                            case 3:
                                returned_String = "ON";
                                break;
                            default:
                                MessageBox.Show("Firewall status unable to be found!");
                                break;
                        }
                    }
                }
                returned_String_OCCR_Count = 0;     

                

                return returned_String;   
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Fills the machine, user, public address and firewall labels, rebuilds the adapter list,
        /// then offers an update when AutoUpdate is "Yes" and a newer version is published. It runs
        /// from the constructor and from the File menu's Manual Reload Form item.
        /// </summary>
        private void LoadForm()
        {
            //Populate Label References
            lblComputerName.Text = Environment.MachineName;
            lblUserName.Text = Environment.UserName;
            // Runs on the UI thread, so the form does not respond until the download finishes or
            // fails.
            lblExternalIP.Text = PublicipInformation();

            lblPublicFirewallStatus.Text = getFirewallStatus("public");

            // Any text other than "OFF" is shown green, including the empty string returned when
            // the state could not be read.
            if (lblPublicFirewallStatus.Text == "OFF")
            {
                lblPublicFirewallStatus.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblPublicFirewallStatus.ForeColor = System.Drawing.Color.Green;
            }

            //  Private stuff
            lblPrivateFirewallStatus.Text = getFirewallStatus("private");

            if (lblPrivateFirewallStatus.Text == "OFF")
            {
                lblPrivateFirewallStatus.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblPrivateFirewallStatus.ForeColor = System.Drawing.Color.Green;
            }




            //Populate ip and stuffs
            populateIPListBox();

            //Check the registry

            RegistryInterract.RegistryInteract reg = new RegistryInterract.RegistryInteract();

            reg.SubKey = @"Software\Selnedor.info\Networking";

            if (reg.ReadKey("AutoUpdate") == "Yes")
            {
                Version applicationVersion = Assembly.GetExecutingAssembly().GetName().Version;

                Version newVersion = null;

                string downloadURL = "";
                string details = "";

                // CheckForUpdates fills the three values by reference. newVersion stays null when
                // the download or the parse failed.
                CheckForUpdates(ref downloadURL, ref newVersion, ref details);


                // Version.CompareTo(null) returns a positive value, so a failed check never
                // prompts. For example, installed 1.2.3 against published 1.3.0 compares negative
                // and shows the prompt.
                if (applicationVersion.CompareTo(newVersion) < 0)
                {
                    DialogResult res = MessageBox.Show(this, "Version " + newVersion.Major + "." + newVersion.Minor + "." + newVersion.Build + " is now available.\nWould you like to download it?\nDetails:\n" + details, "Updates", MessageBoxButtons.YesNo);
                    if (res.Equals(DialogResult.Yes))
                    {
                        OpenDownloadUrl(downloadURL);
                    }
                }


            }
        }

        private void manualReloadFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm();
        }


        /// <summary>
        /// Asks the user once and stores "Yes" or "No" under AutoUpdate. LoadForm only looks for
        /// "Yes".
        /// </summary>
        public void AutoCheckForUpdates()
        {
            RegistryInterract.RegistryInteract reg = new RegistryInterract.RegistryInteract();

            reg.SubKey = @"Software\Selnedor.info\Networking";

            //Ask User if they want application to auto check for updates

            DialogResult res = MessageBox.Show(this, "Would you like this application to automatically check for updates on start-up?", "Auto Update", MessageBoxButtons.YesNo);

            if (res.Equals(DialogResult.Yes))
            {
                reg.WriteKey("AutoUpdate", "Yes");
            }
            else if (res.Equals(DialogResult.No))
            {
                reg.WriteKey("AutoUpdate", "No");
            }
        }

        /// <summary>
        /// Reads an XML document from a fixed web address and expects a root element named
        /// Networking. As it walks the nodes it remembers the last start element's name and assigns
        /// the text nodes under version, url and details. A later duplicate element overwrites an
        /// earlier one. Errors, including a malformed version string that Version(string) rejects,
        /// are shown in one message box, and the reader is always closed.
        /// </summary>
        public void CheckForUpdates(ref string downloadURL, ref Version newVersion, ref string details)
        {
            string xmlURL = "http://selnedor.info/networking/update.xml";

            XmlTextReader reader = null;
            try
            {
                reader = new XmlTextReader(xmlURL);
                // A null resolver stops the reader from fetching any external resources the
                // document refers to.
                reader.XmlResolver = null;

                reader.MoveToContent();

                string elementName = "";

                // When the root is not Networking, nothing is assigned and the callers see a null
                // version.
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name.Equals("Networking")))
                {
                    while(reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            elementName = reader.Name;
                        }
                        else
                        {
                            if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                            {
                                switch (elementName)
                                {
                                    case "version":
                                        newVersion = new Version(reader.Value);
                                        break;
                                    case "url":
                                        downloadURL = reader.Value;
                                        break;
                                    case "details":
                                        details = reader.Value;
                                        break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(this, "There was a problem!" + "\n" + e.Message, "Oops!", MessageBoxButtons.OK);
            }
            finally
            {               
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Toggles the public profile and then reads it back, so the label shows the state netsh
        /// actually left, not the state that was requested.
        /// </summary>
        private void lblFirewallStatus_Click(object sender, EventArgs e)
        {
            toggleFirewallSatus("public");
            lblPublicFirewallStatus.Text = getFirewallStatus("public");
            if (lblPublicFirewallStatus.Text == "OFF")
            {
                lblPublicFirewallStatus.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblPublicFirewallStatus.ForeColor = System.Drawing.Color.Green;
            }
        }


        /// <summary>
        /// Saves the selected adapter name, rebuilds the list from every current interface, and
        /// selects the saved name again so a reload keeps the user's place.
        /// </summary>
        private void populateIPListBox()
        {
            NetworkInterface[] nicArray = NetworkInterface.GetAllNetworkInterfaces();

            object selectedAdapter = lbAdapterInfo.SelectedItem;
            lbAdapterInfo.Items.Clear();

            foreach (NetworkInterface netwInterface in nicArray)
            {
                // Drops names that start with "isatap" (case-sensitive). For example,
                // "isatap.local" gives IndexOf 0 and is left out, while "Ethernet" gives -1 and is
                // kept.
                if (netwInterface.Name.IndexOf("isatap") != 0)
                {
                    lbAdapterInfo.Items.Add(netwInterface.Name);
                }
            }
            lbAdapterInfo.SelectedItem = selectedAdapter;
        }

        /// <summary>
        /// Clears the fields first so that values the new adapter lacks, such as a gateway, don't
        /// keep showing the previous adapter's data.
        /// </summary>
        private void lbAdapterInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Reset Values
            lblInternalIP.Text = "";
            lblSubnetMask.Text = "";
            lblDefaultGateway.Text = "";
            txtIPAddressSet.Text = "";
            txtSubnetMaskSet.Text = "";
            txtGatewayAddrSet.Text = "";

            getIPInfo();
        }

        /// <summary>
        /// Finds the interface whose name equals the selected list entry and fills the address,
        /// mask, gateway, DNS and DHCP controls from its IP properties. btnSet_Click,
        /// btnDNSDefault_Click and the DHCP handler call it again after changing the adapter.
        /// </summary>
        private void getIPInfo()
        {
            //Network Interface
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface naInterface in adapters)
            {
                if (naInterface.Name == lbAdapterInfo.SelectedItem.ToString())
                {
                    List<string> tempDNSaddrList = new List<string>();

                    IPInterfaceProperties properties = naInterface.GetIPProperties();

                    string mergedString = "";

                    foreach (UnicastIPAddressInformation ip in properties.UnicastAddresses)
                    {
                        // Each address overwrites the label, so the adapter shows whichever
                        // unicast address the loop visits last, with its mask.
                        lblInternalIP.Text = ip.Address == null ? "No IP Address Defined" : ip.Address.ToString();
                        lblSubnetMask.Text = ip.IPv4Mask == null ? "No Subnet Mask Defined" : ip.IPv4Mask.ToString();
                    }


                    foreach (GatewayIPAddressInformation gateway in properties.GatewayAddresses)
                    {
                        // Likewise, only the last gateway in the list is shown.
                        lblDefaultGateway.Text = gateway.Address == null ? "No Gateway Address Defined" : gateway.Address.ToString();
                    }


                    foreach (IPAddress dns in properties.DnsAddresses)
                    {
                        tempDNSaddrList.Add(dns == null ? "No DNS Address Defined" : dns.ToString());
                    }

                    txtDNSAddrs.Text = "";

                    for (int i = 0; i < tempDNSaddrList.Count; i++)
                    {
                        mergedString += tempDNSaddrList[i] + ",";
                    }

                    // Without this guard, an adapter with no DNS servers would call Substring(0,
                    // -1), which throws.
                    if (mergedString.Length > 0)
                    {
                        mergedString = mergedString.Substring(0, (mergedString.Length - 1));
                    }

                    txtDNSAddrs.Text = mergedString;

                    //Check if DHCP is enabled
                    if (!cbDHCPEnabled.Enabled)
                    {
                        cbDHCPEnabled.Enabled = true;
                    }
                    // Setting the combo's Text to one of its items raises SelectedIndexChanged
                    // right away. The flag makes that handler update the text boxes but not switch
                    // the adapter to DHCP. Because the try block catches every exception, the flag
                    // is always cleared below, even for an adapter without IPv4 properties.
                    showingAdapterDHCP = true;
                    try
                    {
                        if (properties.GetIPv4Properties().IsDhcpEnabled)
                        {
                            cbDHCPEnabled.Text = "YES";
                        }
                        else
                        {
                            cbDHCPEnabled.Text = "NO";
                        }
                    }
                    catch (Exception dhcpErr)
                    {
                        MessageBox.Show(dhcpErr.Message, "Error setting DHCP", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    showingAdapterDHCP = false;
                }
            }
        }

        /// <summary>
        /// "NO" opens the static-address fields and fills them from the labels. Any other text
        /// locks and clears them, and, when the user made the choice, runs elevated "netsh ...
        /// source = dhcp" on the selected adapter, waits for it, and refreshes.
        /// </summary>
        private void cbDHCPEnabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            //If DHCP not enabled

            if (cbDHCPEnabled.Text == "NO")
            {
                txtIPAddressSet.Enabled = true;
                txtSubnetMaskSet.Enabled = true;
                txtGatewayAddrSet.Enabled = true;
                btnSet.Enabled = true;

                //Populate Input Boxes with current LBL info - if any
                txtIPAddressSet.Text = lblInternalIP.Text;
                txtSubnetMaskSet.Text = lblSubnetMask.Text;
                txtGatewayAddrSet.Text = lblDefaultGateway.Text;

            }
            else
            {
                //Disable config until DCHP has been made
                txtIPAddressSet.Enabled = false;
                txtSubnetMaskSet.Enabled = false;
                txtGatewayAddrSet.Enabled = false;
                btnSet.Enabled = false;

                //Set Values to blank
                txtIPAddressSet.Text = "";
                txtSubnetMaskSet.Text = "";
                txtGatewayAddrSet.Text = "";

                //Only the user's choice asks for DHCP, not the adapter's state that getIPInfo shows
                if (showingAdapterDHCP) return;

                Process proc = new Process();

                //Trigger DHCP Here
                ProcessStartInfo psi = new ProcessStartInfo("NETSH", "int ip SET address name = \"" + lbAdapterInfo.SelectedItem.ToString() + "\" source = dhcp");
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.Verb = "runas";

                proc.StartInfo = psi;
                proc.Start();
                proc.WaitForExit();

                // getIPInfo sets the combo again with showingAdapterDHCP raised, so this refresh
                // does not start another netsh run.
                getIPInfo();
            }
        }

        /// <summary>
        /// Checks the address and mask with ipFilter.filterIPv4. The gateway is checked only when
        /// the box is not empty. All the errors are gathered into one message. When every field
        /// passes, it runs elevated "netsh int ip set address ... static" with the three values
        /// quoted (an empty gateway is passed as ""), waits, and refreshes.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            ipFilter ipf = new ipFilter();

            string errorMessage = "";
            //Filter input
            if (!ipf.filterIPv4(txtIPAddressSet.Text))
            {
                errorMessage += "IP Address is not in correct format!\n"; 
            }
            if (!ipf.filterIPv4(txtSubnetMaskSet.Text))
            {
                errorMessage += "Subnet Mask is not in correct format!\n";
            }
            if (txtGatewayAddrSet.Text.Length > 0)
            {
                if (!ipf.filterIPv4(txtGatewayAddrSet.Text))
                {
                    errorMessage += "Gateway IP Address is not in correct format!";
                }
            }


            if (errorMessage != "")
            {
                MessageBox.Show(errorMessage);
                txtIPAddressSet.Focus();
            }
            else
            {
                //If all entries are correct
                
                Process proc = new Process();

                ProcessStartInfo psi = new ProcessStartInfo("netsh", "int ip SET address name=\"" + lbAdapterInfo.SelectedItem.ToString() + "\" static \"" + txtIPAddressSet.Text + "\" \"" + txtSubnetMaskSet.Text + "\" \"" + txtGatewayAddrSet.Text + "\"");
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.Verb = "runas";

                proc.StartInfo = psi;
                proc.Start();
                proc.WaitForExit();

                
                //Re-Populate GetIpinfo()
                //Populate from lbAdapterInfo
                getIPInfo();
            }

        }

        private static void SetDNS(string nicName, string DnsSearchOrder)
        {
            ManagementClass objMC = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection objMOC = objMC.GetInstances();
            string nicId = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.Name == nicName).Select(n => n.Id).FirstOrDefault();

            foreach (ManagementObject objMO in objMOC)
            {
                if (nicId != null && (string)objMO["SettingID"] == nicId)
                {
                    ManagementBaseObject newDNS = objMO.GetMethodParameters("SetDNSServerSearchOrder");

                    newDNS["DNSServerSearchOrder"] = DnsSearchOrder.Split(',');
                    objMO.InvokeMethod("SetDNSServerSearchOrder", newDNS, null);
                    // Returns after the first match, so only one configuration instance is
                    // changed.
                    return;
                }
            }
        }


        /// <summary>
        /// Runs the same check as LoadForm but also reports when no update is needed. When no
        /// version was retrieved, CheckForUpdates has already shown its error, so nothing more is
        /// said.
        /// </summary>
        private void checkForUpdatesToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Version applicationVersion = Assembly.GetExecutingAssembly().GetName().Version;
            Version newVersion = null;

            string downloadURL = "";
            string details = "";

            CheckForUpdates(ref downloadURL, ref newVersion, ref details);


            if (applicationVersion.CompareTo(newVersion) < 0)
            {
                DialogResult res = MessageBox.Show(this, "Version " + newVersion.Major + "." + newVersion.Minor + "." + newVersion.Build + " is now available.\nWould you like to download it?\nDetails:\n" + details, "Updates", MessageBoxButtons.YesNo);
                if (res.Equals(DialogResult.Yes))
                {
                    OpenDownloadUrl(downloadURL);
                }
            }
            else if (newVersion != null)
            {
                MessageBox.Show(this, "Application up to date", "Updates", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens only absolute http or https addresses with the shell's default handler. Any other
        /// scheme, or text that is not an absolute URI, gets a message instead.
        /// </summary>
        private void OpenDownloadUrl(string downloadURL)
        {
            Uri uri;
            if (Uri.TryCreate(downloadURL, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(uri.AbsoluteUri);
            }
            else
            {
                MessageBox.Show(this, "The download address is not a valid web address.", "Updates", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Grows or shrinks the form one pixel at a time between 277 and 386 and moves the button
        /// by the same amount each step. For example, expanding from 277 takes 109 steps and moves
        /// the button from y 196 to 305. The arrow text tells which way the next click goes.
        /// </summary>
        private void btnExtendForm_Click(object sender, EventArgs e)
        {

            if (btnExtendForm.Text == "▼")
            {
                btnExtendForm.Text = "▲";
                for (int h = this.Height; h < 386; h++)
                {
                    this.Height += 1;
                    btnExtendForm.Location = new Point(btnExtendForm.Location.X, (btnExtendForm.Location.Y + 1));
                }
            }
            else
            {
                btnExtendForm.Text = "▼";
                for (int h = this.Height; h > 277; h--)
                {
                    this.Height -= 1;
                    btnExtendForm.Location = new Point(btnExtendForm.Location.X, (btnExtendForm.Location.Y - 1));
                }
            }
        }

        /// <summary>
        /// Splits the DNS box on commas and runs each part through ipFilter.filterIPv4. Only a list
        /// with no errors goes to SetDNS, which receives the original text rather than the split
        /// parts.
        /// </summary>
        private void btnDNSSet_Click(object sender, EventArgs e)
        {
            if (lbAdapterInfo.SelectedItem == null) return;
            ipFilter ipf = new ipFilter();

            int errCount = 0;
            

            string[] splitsDNSAddr = txtDNSAddrs.Text.Split(',');

            for (int i = 0; i < splitsDNSAddr.Length; i++)
            {
                if (!ipf.filterIPv4(splitsDNSAddr[i]))
                {
                    errCount++;
                }
            }

            if (errCount == 0)
            {
                SetDNS(lbAdapterInfo.SelectedItem.ToString(), txtDNSAddrs.Text);
            }
            else
            {
                MessageBox.Show("DNS Entries contain errors!");
            }
        }

        /// <summary>
        /// Switches the selected adapter's DNS back to DHCP with an elevated netsh run, waits for
        /// it, and reloads the fields.
        /// </summary>
        private void btnDNSDefault_Click(object sender, EventArgs e)
        {
            if (lbAdapterInfo.SelectedItem == null) return;
            Process proc = new Process();

            ProcessStartInfo psi = new ProcessStartInfo("NETSH", "int ip SET dns name = \"" + lbAdapterInfo.SelectedItem.ToString() + "\" source = dhcp");
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            psi.Verb = "runas";

            proc.StartInfo = psi;
            proc.Start();
            proc.WaitForExit();

            getIPInfo();
        }

        private void openNetworkAndSharingCentreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process proc = new Process();

                // Opens the Network and Sharing Center Control Panel page by its canonical name. A
                // failure to start control.exe is shown in a message box.
                ProcessStartInfo psi = new ProcessStartInfo("control.exe", "/name Microsoft.NetworkandSharingCenter");
                proc.StartInfo = psi;
                proc.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void changeLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Changelog chng = new Changelog();
            // Show, rather than ShowDialog, leaves the main form usable while the change log is
            // open.
            chng.Show();
        }

        private void soltetra_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same toggle-then-reread sequence as the public label, for the private profile.
        /// </summary>
        private void lblPrivateFirewallStatus_Click(object sender, EventArgs e)
        {
            toggleFirewallSatus("private");
            lblPrivateFirewallStatus.Text = getFirewallStatus("private");
            if (lblPrivateFirewallStatus.Text == "OFF")
            {
                lblPrivateFirewallStatus.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblPrivateFirewallStatus.ForeColor = System.Drawing.Color.Green;
            }
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings set = new Settings();
            // Settings receives the live tray icon and its menu, so changes made there act on this
            // form's icon directly. The dialog is modal.
            set.notifyIcon1 = notifyIcon1;
            set.contextMenuStrip1 = cmsNotify;
            set.ShowDialog();
        }

        /// <summary>
        /// When minimized with MinimizeToTray set to "Yes", the form hides and the tray icon
        /// appears, but only while the cursor is inside the screen's working area. The taskbar lies
        /// outside that area, so minimizing from there leaves the form minimized. This also runs
        /// for each one-pixel step of btnExtendForm_Click.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RegistryInterract.RegistryInteract reg = new RegistryInterract.RegistryInteract();
            reg.SubKey = @"Software\Selnedor.info\Networking";

            if (WindowState == FormWindowState.Minimized)
            {
                if (reg.ReadKey("MinimizeToTray") != null)
                {
                    if ((reg.ReadKey("MinimizeToTray") == "Yes") && (WindowState == FormWindowState.Minimized))
                    {
                        //Minimize to system tray
                        if ((Screen.GetWorkingArea(this).Contains(Cursor.Position)))
                        {
                            this.Hide();
                            notifyIcon1.Visible = true;
                        }
                    }
                }
            }
            else
            {
                // Any resize that is not a minimize shows the form in normal state. The tray icon
                // is hidden only when MinimizeToTray is exactly "No".
                this.Show();
                WindowState = FormWindowState.Normal;
                if (reg.ReadKey("MinimizeToTray") == "No")
                {
                    notifyIcon1.Visible = false;
                }
            }
        }

        private void tsmiQuit_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = false;
            Application.ExitThread();
        }

        

        /// <summary>
        /// With CloseToTray set to "Yes" and the cursor inside the working area, the close is
        /// cancelled and the form goes to the tray with no taskbar button. In every other case the
        /// form closes normally.
        /// </summary>
        private void Networking_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.OnResize(e);
            RegistryInterract.RegistryInteract reg = new RegistryInterract.RegistryInteract();
            reg.SubKey = @"Software\Selnedor.info\Networking";

            if (reg.ReadKey("CloseToTray") != null)
            {
                if (reg.ReadKey("CloseToTray") == "Yes")
                {
                    //Minimize to system tray
                    if ((Screen.GetWorkingArea(this).Contains(Cursor.Position)))
                    {
                        e.Cancel = true;
                        this.ShowInTaskbar = false;
                        notifyIcon1.Visible = true;
                        this.Hide();           
                    }
                }
            }
        }

        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tray menu's Hide/Restore item. Restore resets the window state, takes the tray
            // icon away and brings the taskbar button back.
            if (this.Visible)
            {
                this.ShowInTaskbar = false;
                this.Hide();
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                this.notifyIcon1.Visible = false;
                this.ShowInTaskbar = true;
                this.Show();
            }
        }

        /// <summary>
        /// Updates the status strip only while the form is visible, so a form hidden in the tray
        /// does no sampling. Each failing tick shows its own message box.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                try
                {
                    //CPU Usage
                    Double cpuUsage = perfCpu.NextValue();

                    // Rounds half down at exactly .5: 12.7 becomes 13, while 12.5 and 12.3 become
                    // 12.
                    if ((cpuUsage - (int)cpuUsage) > .50)
                    {
                        cpuUsage = (int)cpuUsage + 1;
                    }
                    else
                    {
                        cpuUsage = (int)cpuUsage;
                    }

                    TimeSpan uptimeSpan = TimeSpan.FromSeconds(upTime.NextValue());

                    //RAM Usage
                    double totalPhysMem = new ComputerInfo().TotalPhysicalMemory / 1024.0 / 1024 / 1024;
                    double usedRam = totalPhysMem - (perfRam.NextValue() / 1024);
                    double percentage = (usedRam / totalPhysMem) * 100;

                    this.tlsCpuUsage.Text = string.Format("CPU: {0:00}%", cpuUsage);
                    this.tlsRamUsage.Text = String.Format("RAM: {0:F2}/{1:F2}GB ({2:F2}%)", usedRam, totalPhysMem, percentage);
                    // Days:hours:minutes:seconds. For example, 93784 seconds display as "Up Time:
                    // 01:02:03:04".
                    this.tlsUpTime.Text = String.Format("Up Time: {0:00}:{1:00}:{2:00}:{3:00}", (int)uptimeSpan.TotalDays, uptimeSpan.Hours, uptimeSpan.Minutes, uptimeSpan.Seconds);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
            }
        }

        private void cmsNotify_Opening(object sender, CancelEventArgs e)
        {
            // Sets the item's label to match what clicking it will do.
            if (this.Visible)
            {
                this.hideToolStripMenuItem.Text = "Hide";
            }
            else
            {
                this.hideToolStripMenuItem.Text = "Restore";
            }
        }

        private void viewARPTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes whatever internal address the label shows now, which is empty until an
            // adapter has been selected.
            ARP arpDiag = new ARP(this.lblInternalIP.Text);
            arpDiag.ShowDialog();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Unlike the Hide/Restore menu item, the double-click changes neither ShowInTaskbar
            // nor WindowState.
            if (this.Visible)
            {
                this.Hide();
            }
            else
            {
                this.Show();
            }
        }

        /// <summary>
        /// Uses the same hidden-cmd pattern as getFirewallStatus. It runs "netsh int show int" for
        /// the named adapter, keeps the "Administrative" line, and looks at every suffix of the
        /// output for "Enabled" or "Disabled". The last match wins, and the result is "" when
        /// neither appears.
        /// </summary>
        private string getAdapterState(string adapterName)
        {
            //Adapter status: Enabled/Disabled
            ProcessStartInfo start = new ProcessStartInfo("cmd.exe");
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.UseShellExecute = false;
            start.CreateNoWindow = true;
            Process cmdProcess = Process.Start(start);
            string returned_String = "";

            if (cmdProcess != null)
            {
                cmdProcess.StandardInput.WriteLine(@"netsh int show int """ + adapterName + @""" | find ""Administrative""");
                cmdProcess.StandardInput.Close();

                int returned_String_OCCR_Count = 0;

                string cmdStr = cmdProcess.StandardOutput.ReadToEnd();
                cmdProcess.Dispose();

                // The loop may reach i == Length; Substring(Length) returns "" there, which
                // matches neither word.
                for (int i = 0; i <= cmdStr.Length; i++)
                {
                    // Example: "Administrative state: Enabled" matches at the E of Enabled and
                    // gives "Enabled".
                    if (cmdStr.Substring(i).StartsWith("Enabled"))
                    {
                        returned_String_OCCR_Count++;

                        switch (returned_String_OCCR_Count)
                        {
                            case 1:
                                returned_String = "Enabled";
                                break;
                            case 2:
                                returned_String = "Enabled";
                                break;
                            case 3:
                                returned_String = "Enabled";
                                break;
                            default:
                                MessageBox.Show("Could not determine state of network adapter!");
                                break;
                        }
                    }
                    else if (cmdStr.Substring(i).StartsWith("Disabled"))
                    {
                        returned_String_OCCR_Count++;

                        switch (returned_String_OCCR_Count)
                        {
                            case 1:
                                returned_String = "Disabled";
                                break;
                            case 2:
                                returned_String = "Disabled";
                                break;
                            case 3:
                                returned_String = "Disabled";
                                break;
                            default:
                                MessageBox.Show("Could not determine state of network adapter!");
                                break;
                        }
                    }
                }

                return returned_String;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The state is queried again at click time. Only "Disabled" leads to enabling; "Enabled"
        /// or an unreadable state leads to disabling. The elevated netsh run is started without
        /// waiting, and the displayed fields are not refreshed.
        /// </summary>
        private void tlsEnableDisable_Click(object sender, EventArgs e)
        {
            Process proc = new Process();
            ProcessStartInfo psi;

            if (getAdapterState(lbAdapterInfo.SelectedItem.ToString()) == "Disabled")
            {
                psi = new ProcessStartInfo("NETSH", "int set interface \"" + lbAdapterInfo.SelectedItem.ToString() + "\" admin=enabled");
            }
            else
            {
                psi = new ProcessStartInfo("NETSH", "int set interface \"" + lbAdapterInfo.SelectedItem.ToString() + "\" admin=disabled");
            }
            
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            psi.Verb = "runas";

            proc.StartInfo = psi;
            proc.Start();

        }

        /// <summary>
        /// The adapter's state is queried each time the menu opens, so the item's label follows the
        /// current administrative state.
        /// </summary>
        private void cmsAdapterSettings_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //No adapter selected: nothing to enable, disable or look up
            if (lbAdapterInfo.SelectedItem == null)
            {
                e.Cancel = true;
                return;
            }
            if (getAdapterState(lbAdapterInfo.SelectedItem.ToString()) == "Enabled")
            {
                this.tlsEnableDisable.Text = "Disable";
            }
            else
            {
                this.tlsEnableDisable.Text = "Enable";
            }
        }
    }
}
