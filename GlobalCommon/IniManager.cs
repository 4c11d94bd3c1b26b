using System;
using System.Collections.Generic;
using System.IO;

namespace GlobalCommon.IniData
{
    /// <summary>
    /// The settings of the INI file that ships beside the program: [Display] DelayTime and the
    /// [IPC] Host and Port of the driver service. A missing file or key keeps its default.
    /// </summary>
    public class IniManager
    {
        public const string IniFileName = "TouchPanel.ini";

        private static IniManager _instance;
        private readonly string _path;

        internal IniManager(string path)
        {
            _path = path;
            DelayTime = 1500;
            IPCHost = "127.0.0.1";
            IPCPort = 50231;
            if (!File.Exists(path))
            {
                return;
            }
            string section = "";
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq <= 0 || line.StartsWith(";"))
                {
                    continue;
                }
                string key = section + "." + line.Substring(0, eq).Trim();
                string value = line.Substring(eq + 1).Trim();
                int number;
                if (key == "Display.DelayTime" && int.TryParse(value, out number)) DelayTime = number;
                else if (key == "IPC.Host") IPCHost = value;
                else if (key == "IPC.Port" && int.TryParse(value, out number)) IPCPort = number;
            }
        }

        /// <summary>The settings of the INI file beside the program, read once.</summary>
        public static IniManager GetInstance()
        {
            if (_instance == null)
            {
                _instance = new IniManager(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, IniFileName));
            }
            return _instance;
        }

        /// <summary>Milliseconds to wait after a display or device change before it is handled.</summary>
        public int DelayTime { get; private set; }
        /// <summary>Address of the driver service.</summary>
        public string IPCHost { get; private set; }
        public int IPCPort { get; private set; }

        /// <summary>The INI file's path.</summary>
        public override string ToString()
        {
            return _path;
        }

        /// <summary>Appends the settings in force as INI sections to the file.</summary>
        public void SaveIni(string file)
        {
            using (StreamWriter sw = new StreamWriter(file, true))
            {
                sw.WriteLine("[Display]");
                sw.WriteLine("DelayTime={0}", DelayTime);
                sw.WriteLine("[IPC]");
                sw.WriteLine("Host={0}", IPCHost);
                sw.WriteLine("Port={0}", IPCPort);
            }
        }
    }
}
