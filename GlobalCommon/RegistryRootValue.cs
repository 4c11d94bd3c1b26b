using System.Collections.Generic;

namespace GlobalCommon.RegistryRap
{
    /// <summary>
    /// The values a device type's root key holds for all its controllers.
    /// </summary>
    public class RegistryRootValue
    {
        private Dictionary<string, object> _baseline;

        public RegistryRootValue()
        {
            CompulsionUSB = false;
            DoubleTouchEnable = false;
            RightClickEnable = true;
            RightClickEffect = true;
            RightClickTime = 1500;
            DriverVersion = "";
            USB_ID_Path = new string[] { "", "", "", "" };
            _baseline = ToValues();
        }

        /// <summary>USB controllers take their IDs from the USB_ID_Path port paths.</summary>
        public bool CompulsionUSB { get; set; }
        public bool DoubleTouchEnable { get; set; }
        public bool RightClickEnable { get; set; }
        public bool RightClickEffect { get; set; }
        /// <summary>Right click time in milliseconds.</summary>
        public int RightClickTime { get; set; }
        public string DriverVersion { get; set; }
        /// <summary>The USB port path of each of the four IDs.</summary>
        public string[] USB_ID_Path { get; set; }

        /// <summary>Whether a value differs from the ones last read, written or copied in.</summary>
        public bool IsChanged()
        {
            return RegistryStore.Differs(ToValues(), _baseline);
        }

        /// <summary>
        /// Copies the settings into dest; with allValues also the driver's version, CompulsionUSB
        /// and the port paths. Unless keepBaseline, dest's IsChanged then compares with them.
        /// </summary>
        public void FullCopy(ref RegistryRootValue dest, bool allValues, bool keepBaseline)
        {
            if (dest == null)
            {
                dest = new RegistryRootValue();
            }
            dest.DoubleTouchEnable = DoubleTouchEnable;
            dest.RightClickEnable = RightClickEnable;
            dest.RightClickEffect = RightClickEffect;
            dest.RightClickTime = RightClickTime;
            if (allValues)
            {
                dest.CompulsionUSB = CompulsionUSB;
                dest.DriverVersion = DriverVersion;
                dest.USB_ID_Path = (string[])USB_ID_Path.Clone();
            }
            if (!keepBaseline)
            {
                dest._baseline = dest.ToValues();
            }
        }

        internal Dictionary<string, object> ToValues()
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            values["CompulsionUSB"] = CompulsionUSB ? 1 : 0;
            values["DoubleTouchEnable"] = DoubleTouchEnable ? 1 : 0;
            values["RightClickEnable"] = RightClickEnable ? 1 : 0;
            values["RightClickEffect"] = RightClickEffect ? 1 : 0;
            values["RightClickTime"] = RightClickTime;
            values["DriverVersion"] = DriverVersion ?? "";
            for (int i = 0; i < USB_ID_Path.Length; i++)
            {
                values["USB_ID_Path" + i] = USB_ID_Path[i] ?? "";
            }
            return values;
        }

        internal void Load(string path)
        {
            Dictionary<string, object> values = ToValues();
            RegistryStore.Read(path, values);
            CompulsionUSB = (int)values["CompulsionUSB"] != 0;
            DoubleTouchEnable = (int)values["DoubleTouchEnable"] != 0;
            RightClickEnable = (int)values["RightClickEnable"] != 0;
            RightClickEffect = (int)values["RightClickEffect"] != 0;
            RightClickTime = (int)values["RightClickTime"];
            DriverVersion = (string)values["DriverVersion"];
            for (int i = 0; i < USB_ID_Path.Length; i++)
            {
                USB_ID_Path[i] = (string)values["USB_ID_Path" + i];
            }
            _baseline = values;
        }

        /// <summary>Writes the values that changed since they were last read, written or copied in.</summary>
        internal bool Save(string path)
        {
            Dictionary<string, object> values = ToValues();
            if (!RegistryStore.Write(path, values, _baseline))
            {
                return false;
            }
            _baseline = values;
            return true;
        }
    }
}
