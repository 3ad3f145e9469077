// Stand-in for WMI's System.Management, which Mono does not implement. Only the members that
// SecurityManager calls: a "Select * from Win32_X" query whose one object answers property P from
// this machine's /sys/class/dmi/id (Win32_BaseBoard: Product → board_name, Manufacturer →
// board_vendor, SerialNumber → board_serial).
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string _table;

        public ManagementObjectSearcher(string queryString)
        {
            _table = queryString.Substring(queryString.LastIndexOf("Win32_", StringComparison.OrdinalIgnoreCase) + 6).Trim();
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(new[] { new ManagementObject(_table) });
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly IList<ManagementObject> _objects;

        internal ManagementObjectCollection(IList<ManagementObject> objects)
        {
            _objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return _objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private static readonly Dictionary<string, string> DmiFiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "BaseBoard.Product", "board_name" },
            { "BaseBoard.Manufacturer", "board_vendor" },
            { "BaseBoard.SerialNumber", "board_serial" },
        };

        private readonly string _table;

        internal ManagementObject(string table)
        {
            _table = table;
        }

        /// <summary>The property's value; empty when this machine does not tell it.</summary>
        public object this[string propertyName]
        {
            get
            {
                string file;
                if (!DmiFiles.TryGetValue(_table + "." + propertyName, out file))
                    return "";
                string path = Path.Combine("/sys/class/dmi/id", file);
                try
                {
                    return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
                }
                catch (UnauthorizedAccessException)
                {
                    return "";
                }
            }
        }
    }
}
