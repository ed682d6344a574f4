/*
 * Backs a settings dialog with four Yes/No registry values and a manual update check. The
 * constructor writes "No" for any missing value, then ticks each box whose stored value is "Yes".
 * Every checkbox handler writes its new state straight back. The update button reads an XML feed,
 * compares the feed version with the running assembly and, on consent, opens the download page.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using RegistryInterract;

namespace Networking
{
    public partial class Settings : Form
    {
        /// <summary>
        /// One helper is shared by the constructor and every handler, so all of them use the subkey
        /// set below.
        /// </summary>
        RegistryInteract regSetting = new RegistryInteract();
        public Settings()
        {
            // Must be set before any read or write, because each call opens the subkey from this
            // path.
            regSetting.SubKey = @"Software\Selnedor.info\Networking";
            //Determine whether the setting is set or not
            

            InitializeComponent();
            if (regSetting.ReadKey("AutoUpdate") == null) regSetting.WriteKey("AutoUpdate", "No");
            if (regSetting.ReadKey("MinimizeToTray") == null) regSetting.WriteKey("MinimizeToTray", "No");
            if (regSetting.ReadKey("CloseToTray") == null) regSetting.WriteKey("CloseToTray", "No");
            if (regSetting.ReadKey("AlwaysShowTrayIcon") == null) regSetting.WriteKey("AlwaysShowTrayIcon", "No");

            // This runs after InitializeComponent, so setting Checked raises the wired handler,
            // which writes "Yes" back and, for the tray box, shows notifyIcon1. The comparison is
            // exact, so "yes" leaves the box unticked.
            if (regSetting.ReadKey("AutoUpdate") == "Yes") cbAutoUpdate.Checked = true;
            if (regSetting.ReadKey("MinimizeToTray") == "Yes") cbMinimize.Checked = true;
            if (regSetting.ReadKey("CloseToTray") == "Yes") cbClose.Checked = true;
            if (regSetting.ReadKey("AlwaysShowTrayIcon") == "Yes") cbTrayIcon.Checked = true;

        }
        private void cbAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAutoUpdate.Checked) regSetting.WriteKey("AutoUpdate", "Yes");
            else regSetting.WriteKey("AutoUpdate", "No");
        }

        private void cbMinimize_CheckedChanged(object sender, EventArgs e)
        {
            if (cbMinimize.Checked) regSetting.WriteKey("MinimizeToTray", "Yes");
            else regSetting.WriteKey("MinimizeToTray", "No");
        }

        private void cbClose_CheckedChanged(object sender, EventArgs e)
        {
            if (cbClose.Checked) regSetting.WriteKey("CloseToTray", "Yes");
            else regSetting.WriteKey("CloseToTray", "No");
        }

        private void btnCheckForUpdates_Click(object sender, EventArgs e)
        {
            Version newVersion = null;
            string downloadUrl = "";
            string details = "";


            // If the feed cannot be read or has no version, newVersion stays null, and
            // Version.CompareTo(null) returns a positive number, so neither message below is shown:
            // CheckForUpdates reports a failure itself.
            CheckForUpdates(ref downloadUrl, ref newVersion, ref details);
            if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.CompareTo(newVersion) < 0)
            {
                DialogResult result = MessageBox.Show(this, "Version " + newVersion.Major + "." + newVersion.Minor + "." + newVersion.Build + " is now available.\n" +
                "Would you like to download it?\nDetails:\n" + details, "Updates", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Uri downloadUri;
                    // Only absolute http or https links are opened; anything else is ignored after
                    // a Yes.
                    if (Uri.TryCreate(downloadUrl, UriKind.Absolute, out downloadUri) &&
                        (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                        System.Diagnostics.Process.Start(downloadUri.AbsoluteUri);
                }
            }
            else if (newVersion != null)
            {
                MessageBox.Show(this, "Application up to date", "Updates", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Fills the ref arguments from the feed and leaves each at its incoming value if its
        /// element is absent. Errors are reported here and not passed to the caller.
        /// </summary>
        public void CheckForUpdates(ref string downloadURL, ref Version newVersion, ref string details)
        {
            
            string updateLoc = "http://updates.example/networking/update.xml";
            XmlTextReader reader = null;
            
            try
            {
                string nodeName = "";

                // We need a MoveToContent() here, because the XmlDeclaration is also a type of XmlNode.
                reader = new XmlTextReader(updateLoc);
                reader.DtdProcessing = DtdProcessing.Ignore;
                // Skips the declaration and whitespace to reach the root, which must be named
                // Networking or nothing is read.
                reader.MoveToContent();
                
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "Networking"))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Keeps the latest start tag's name so the next text node can be
                            // matched to it.
                            nodeName = reader.Name;
                        }
                        else if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                        {

                            
                            switch (nodeName)
                            {
                                case "version":
                                    // Version needs at least major.minor: "1.2" parses, but "1"
                                    // throws and jumps to the catch with newVersion still null.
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

            catch (Exception ex)
            {
                // Values assigned before the failure stay in the ref arguments.
                MessageBox.Show(this, "There was a problem!\n" + ex.Message, "Oops!", MessageBoxButtons.OK);
            }

            finally
            {
                
                 // And finally, close the reader.
                if (reader != null)
                {
                    reader.Close();
                }
               
            }
        }
        private void cbTrayIcon_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the choice and shows or hides notifyIcon1 at once.
            if (cbTrayIcon.Checked){
                regSetting.WriteKey("AlwaysShowTrayIcon", "Yes");
                notifyIcon1.Visible = true;
            }
            else{
                regSetting.WriteKey("AlwaysShowTrayIcon", "No");
                notifyIcon1.Visible = false;
            }
        }
    }

}
