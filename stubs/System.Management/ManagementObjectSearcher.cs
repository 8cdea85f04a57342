// Stand-in for System.Management (WMI), whose Mono build throws NotImplementedException.
// It holds only the members ClassInterface calls: one ManagementObject per NetworkInterface of
// this machine, with "Description" and "DHCPEnabled". DHCPEnabled is "True" when the netsh record
// that stubs/cmd.exe writes for the adapter (${TMPDIR:-/tmp}/netcheck-netsh/NAME) says dhcp.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;

namespace System.Management
{
    // Dispose releases nothing here: the stand-in holds only managed objects.
    public class ManagementObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
            internal set { properties[propertyName] = value; }
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        internal readonly List<ManagementObject> objects = new List<ManagementObject>();

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public void Dispose()
        {
        }

        public ManagementObjectCollection Get()
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("TMPDIR") ?? "/tmp", "netcheck-netsh");
            ManagementObjectCollection collection = new ManagementObjectCollection();
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                string record = Path.Combine(folder, n.Name);
                bool dhcp = File.Exists(record) && File.ReadAllText(record).Trim() == "dhcp";
                ManagementObject mo = new ManagementObject();
                mo["Description"] = n.Description;
                mo["DHCPEnabled"] = dhcp ? "True" : "False";
                collection.objects.Add(mo);
            }
            return collection;
        }
    }
}
