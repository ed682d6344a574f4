/*
 * Starts the Windows Forms message loop on an STA thread with the main Networking form, and the
 * application exits when that form closes.
 */
using System;
using System.Windows.Forms;

namespace Networking
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Networking());
        }
    }
}
