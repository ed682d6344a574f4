/*
 * Reads, writes and deletes named values under one registry key, located by a base hive and a
 * subkey path that callers may change before any call. Each method opens the key again from those
 * two properties, so changing them redirects every later call. Failures are caught and turned into
 * null, false or 0, and a message box appears only when ShowErrorMessages is on.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace RegistryInterract
{
    class RegistryInteract
    {
        private bool showErrorMessages;

        /// <summary>
        /// Defaults to HKEY_CURRENT_USER, so the values are stored per user.
        /// </summary>
        private RegistryKey baseRegistryKey = Registry.CurrentUser;
        public RegistryKey BaseRegistryKey
        {
            get { return baseRegistryKey; }

            set { baseRegistryKey = value; }
        }

        /// <summary>
        /// Defaults to Software\&lt;product name&gt;, and Settings replaces it before use.
        /// </summary>
        private string subKey = "Software\\" + Application.ProductName;
        public string SubKey
        {
            get { return subKey; }

            set { subKey = value; }
        }

        public bool ShowErrorMessages
        {
            get { return showErrorMessages; }
            set { showErrorMessages = value; }
        }

        private void ShowErrorMessage(Exception e, string title = "Error")
        {
            // This is off by default, so errors stay silent unless a caller turns it on.
            if (showErrorMessages) MessageBox.Show(e.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public string ReadKey(string name)
        {
            // Opens the key read-only; a missing subkey gives null, and the method returns null
            // without reaching the error path.
            RegistryKey sk1 = baseRegistryKey.OpenSubKey(subKey);
            if (sk1 != null)
            {
                try
                {
                    // A missing value also gives null, while a non-string value such as a DWORD
                    // fails the cast and lands in the catch, so null can mean either absent or
                    // wrong type.
                    return (string)sk1.GetValue(name);
                }
                catch (Exception e)
                {
                    ShowErrorMessage(e, "Error Reading " + name);
                    return null;
                }
                finally
                {
                    sk1.Close();
                }
            }
            else
            {
                return null;
            }
        }

        public bool WriteKey(string name, object value)
        {
            try
            {
                // CreateSubKey opens the key writable and creates it first if it does not exist.
                RegistryKey sk1 = baseRegistryKey.CreateSubKey(subKey);
                sk1.SetValue(name, value);
                sk1.Close();
                return true;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Error Writing " + name);
                return false;
            }
        }

        public bool DeleteKey(string name)
        {
            try
            {
                RegistryKey sk1 = baseRegistryKey.CreateSubKey(subKey);
                // DeleteValue throws when the value is absent, and the catch turns that into
                // false.
                if (sk1 != null) sk1.DeleteValue(name); else return false;
                return true;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Error Deleting " + name);
                return false;
            }
        }

        public bool DeleteKeyTree()
        {
            try
            {
                // Recursively deletes a key and all child keys 
                // Throws exception if key is not found 
                // Checked first, so a missing key returns false instead of throwing from
                // DeleteSubKeyTree.
                RegistryKey sk1 = baseRegistryKey.OpenSubKey(subKey);

                if (sk1 != null)
                {
                    baseRegistryKey.DeleteSubKeyTree(subKey);
                    return true;
                }
                else return false;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Error Deleting " + subKey);
                return false;
            }
        }

        public int CountSubKeys()
        {
            try
            {
                RegistryKey sk1 = baseRegistryKey.OpenSubKey(subKey);

                // Counts only direct child keys; a missing subkey counts as 0.
                if (sk1 != null) return sk1.SubKeyCount;

                return 0;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Error Counting " + subKey);
                return 0;
            }
        }

        public int CountValues()
        {
            try
            {
                RegistryKey sk1 = baseRegistryKey.OpenSubKey(subKey);
                if (sk1 != null) return sk1.ValueCount;
                return 0;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e, "Error Counting " + subKey);
                return 0;
            }
        }

    }
}
