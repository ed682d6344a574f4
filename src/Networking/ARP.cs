/*
 * Shows the ARP table of one address, as arp.exe -a -N prints it.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Networking
{
    public partial class ARP : Form
    {
        /// <summary>
        /// Runs arp.exe to the end inside the constructor, so the box is filled before the form can
        /// be shown. The address goes after -N unquoted and selects which interface's entries are
        /// listed.
        /// </summary>
        public ARP(string ipAddress)
        {
            InitializeComponent();

            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("arp.exe", "-a -N " + ipAddress);
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;

                Process proc = Process.Start(psi);
                // All output is read before waiting, because waiting first could stall once the
                // child fills the redirected pipe.
                txtARPTable.Text = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();
            }
            catch (Exception ex)
            {
                // If arp.exe fails to start, only its message is shown and the form still opens
                // with an empty table.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
