// Stand-in for System.Management (WMI), which Mono does not implement: only what the diagnostic
// report reads of Win32_OperatingSystem, answered from this machine (/etc/os-release, the
// kernel, the environment).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace System.Management
{
    /// <summary>A WMI class; only Win32_OperatingSystem has an instance here.</summary>
    public class ManagementClass
    {
        private readonly string _path;

        public ManagementClass(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Only Win32_OperatingSystem gets an instance here, and any other class path gives an
        /// empty collection, unlike WMI, which returns the instances of that class.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            if (_path == "Win32_OperatingSystem")
            {
                instances.Add(OperatingSystem());
            }
            return new ManagementObjectCollection(instances);
        }

        private static ManagementObject OperatingSystem()
        {
            Dictionary<string, string> release = new Dictionary<string, string>();
            foreach (string line in ReadLines("/etc/os-release"))
            {
                int eq = line.IndexOf('=');
                if (eq > 0) release[line.Substring(0, eq)] = line.Substring(eq + 1).Trim('"');
            }
            string rootDevice = "";
            foreach (string line in ReadLines("/proc/mounts"))
            {
                string[] f = line.Split(' ');
                if (f.Length > 1 && f[1] == "/") rootDevice = f[0];
            }
            string[] uptime = ReadText("/proc/uptime").Split(' ');
            double seconds;
            DateTime boot = double.TryParse(uptime[0], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) ? DateTime.Now.AddSeconds(-seconds) : DateTime.MinValue;
            string name = Get(release, "PRETTY_NAME");

            ManagementObject os = new ManagementObject();
            // The values come from Linux files, the kernel and the environment rather than from
            // Windows, so a file that is absent leaves an empty string, and a missing /proc/uptime
            // leaves LastBootUpTime at DateTime.MinValue.
            os.Properties["Name"] = name + "|/|" + rootDevice;
            os.Properties["Caption"] = name;
            os.Properties["Description"] = Environment.MachineName;
            os.Properties["Version"] = ReadText("/proc/sys/kernel/osrelease");
            os.Properties["BuildNumber"] = ReadText("/proc/sys/kernel/version");
            os.Properties["Manufacturer"] = Get(release, "NAME");
            os.Properties["Locale"] = CultureInfo.CurrentCulture.LCID.ToString("X4");
            os.Properties["OSLanguage"] = CultureInfo.InstalledUICulture.LCID;
            os.Properties["SerialNumber"] = ReadText("/etc/machine-id");
            os.Properties["InstallDate"] = Directory.GetCreationTime("/").ToString("yyyyMMddHHmmss");
            os.Properties["LastBootUpTime"] = boot.ToString("yyyyMMddHHmmss");
            os.Properties["WindowsDirectory"] = Environment.SystemDirectory;
            os.Properties["SystemDevice"] = rootDevice;
            os.Properties["SystemDrive"] = Path.GetPathRoot(Environment.CurrentDirectory);
            os.Properties["BootDevice"] = rootDevice;
            return os;
        }

        private static string Get(Dictionary<string, string> values, string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : "";
        }

        private static string ReadText(string file)
        {
            return File.Exists(file) ? File.ReadAllText(file).Trim() : "";
        }

        private static string[] ReadLines(string file)
        {
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }
    }

    /// <summary>The instances of a WMI class.</summary>
    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> _items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            _items = items;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    /// <summary>One WMI instance: its properties by name.</summary>
    public class ManagementObject : IDisposable
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        /// <summary>
        /// A property name that was never set throws KeyNotFoundException here, unlike WMI, which
        /// throws ManagementException.
        /// </summary>
        public object this[string propertyName]
        {
            get { return Properties[propertyName]; }
        }

        public void Dispose()
        {
        }
    }
}
