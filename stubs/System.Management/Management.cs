// Stand-in for WMI (System.Management), which Mono does not implement. It answers only
// "Select ProcessorId From Win32_processor", from /proc/cpuinfo.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            if (!string.Equals(query.Trim(), "Select ProcessorId From Win32_processor", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("Query not supported: " + query);
            }

            // /proc/cpuinfo holds one block of "key : value" lines per processor
            List<ManagementObject> processors = new List<ManagementObject>();
            // The library asks WMI, whose ProcessorId is taken from the processor itself; this
            // stub builds it from the hex of /proc/cpuinfo fields, so its value and form differ
            // from what Windows reports.
            foreach (string block in File.ReadAllText("/proc/cpuinfo").Split(new string[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                Dictionary<string, string> fields = new Dictionary<string, string>();
                foreach (string line in block.Split('\n'))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                    {
                        fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }
                }
                string[] keys = fields.ContainsKey("cpu family")
                    ? new string[] { "cpu family", "model", "stepping" }
                    : new string[] { "CPU implementer", "CPU variant", "CPU part", "CPU revision" };
                string id = "";
                foreach (string key in keys)
                {
                    string value;
                    if (fields.TryGetValue(key, out value))
                    {
                        id += toHex(value);
                    }
                }
                if (id != "")
                {
                    processors.Add(new ManagementObject(id));
                }
            }
            return new ManagementObjectCollection(processors);
        }

        // Nothing native is held here
        public void Dispose()
        {
        }

        // Values are decimal ("6") or hexadecimal ("0x41")
        private static string toHex(string value)
        {
            long number = value.StartsWith("0x") ? Convert.ToInt64(value.Substring(2), 16) : long.Parse(value);
            return number.ToString("X2");
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        /// <summary>
        /// Disposing does nothing here, while the library's collection releases the WMI objects it
        /// holds.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        private string processorId;

        internal ManagementObject(string processorId)
        {
            this.processorId = processorId;
        }

        public object this[string propertyName]
        {
            get
            {
                if (propertyName != "ProcessorId")
                {
                    throw new ArgumentException("Unknown property " + propertyName);
                }
                return processorId;
            }
        }
    }
}
