// Stand-in for WMI (System.Management), which Mono does not implement. It answers the one query
// the program makes, "Select ProcessorId From Win32_processor", with this machine's id from
// /etc/machine-id (or /var/lib/dbus/machine-id); on a machine with neither it finds no processor.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> _properties;

        internal ManagementObject(Dictionary<string, object> Properties)
        {
            _properties = Properties;
        }

        public object this[string PropertyName] => _properties[PropertyName];
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> _objects;

        internal ManagementObjectCollection(List<ManagementObject> Objects)
        {
            _objects = Objects;
        }

        public IEnumerator GetEnumerator() => _objects.GetEnumerator();
    }

    public class ManagementObjectSearcher
    {
        private readonly string _query;

        public ManagementObjectSearcher(string QueryString)
        {
            _query = QueryString;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> found = new List<ManagementObject>();
            string idFile = new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" }.FirstOrDefault(File.Exists);
            if (_query.IndexOf("Win32_processor", StringComparison.OrdinalIgnoreCase) >= 0 && idFile != null)
            {
                found.Add(new ManagementObject(new Dictionary<string, object> { { "ProcessorId", File.ReadAllText(idFile).Trim() } }));
            }
            return new ManagementObjectCollection(found);
        }
    }
}
