/*
 * Stand-in for WMI through System.Management, with only the members that the program calls:
 * Win32_NetworkAdapterConfiguration's instances are this machine's adapters (NetworkInterface),
 * each Caption "[index] description" as WMI gives it and each SettingID the adapter's Id, and
 * SetDNSServerSearchOrder stores the servers given for that adapter, by its SettingID, in the
 * stand-ins' state folder (NETWORKING_STATE) and logs the call there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementBaseObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { object value; return properties.TryGetValue(propertyName, out value) ? value : null; }
            set { properties[propertyName] = value; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return new ManagementBaseObject();
        }

        public object InvokeMethod(string methodName, ManagementBaseObject inParameters, object options)
        {
            string state = Environment.GetEnvironmentVariable("NETWORKING_STATE") ?? ".";
            string adapter = (string)this["SettingID"];
            File.AppendAllText(Path.Combine(state, "wmi.log"), methodName + " " + adapter + "\n");
            if (methodName != "SetDNSServerSearchOrder") return 1;
            File.WriteAllLines(Path.Combine(state, "dns-" + adapter), (string[])inParameters["DNSServerSearchOrder"]);
            return 0;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementClass
    {
        readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var instances = new List<ManagementObject>();
            if (className == "Win32_NetworkAdapterConfiguration")
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    var instance = new ManagementObject();
                    instance["Caption"] = "[" + (instances.Count + 1).ToString("D8") + "] " + nic.Description;
                    instance["SettingID"] = nic.Id;
                    instances.Add(instance);
                }
            }
            return new ManagementObjectCollection(instances);
        }
    }
}
