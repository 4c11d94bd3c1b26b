using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using GlobalCommon.DefaultValue;

namespace GlobalCommon.RegistryRap
{
    /// <summary>
    /// The settings of one controller slot. Each device type has a root key under the product key,
    /// which holds its RegistryRootValue, and four slot keys (0 to 3) below it. A slot or root key
    /// that does not exist yet reads as the defaults.
    /// </summary>
    public abstract class RegistryRapper
    {
        internal const string ProductKey = @"SOFTWARE\RENVAREL\TouchPanel";

        private Dictionary<string, object> _values;
        private Dictionary<string, object> _baseline;

        protected RegistryRapper(int deviceNo)
        {
            _values = Defaults(deviceNo);
            _baseline = new Dictionary<string, object>(_values);
        }

        /// <summary>The device type whose keys this wrapper reads and writes.</summary>
        public abstract DeviceTypes DeviceType { get; }

        /// <summary>Path of the device type's root key.</summary>
        internal string RootPath
        {
            get { return ProductKey + @"\" + TypeKeyName; }
        }

        /// <summary>The device type's name in key paths and export sections.</summary>
        private string TypeKeyName
        {
            get { return DeviceType == DeviceTypes.Usb ? "USB" : "Serial"; }
        }

        private string SlotPath
        {
            get { return RootPath + @"\" + DeviceNo; }
        }

        /// <summary>Fills the default value of every setting of the slot.</summary>
        protected virtual void SetDefaults(Dictionary<string, object> values)
        {
            values["PointCount"] = 4;
            values["CalibrationTimeOut"] = 30;
            values["CoordinatesValid"] = 0;
            values["EEPROMEnable"] = 0;
            values["DriverEnable"] = 1;
            values["OperationArea"] = (int)OperationAreaCollection.Area1;
            values["LockControlUser"] = (int)LockControlAuthorityCollection.AuthorityUser;
            values["LockControlTime"] = 30;
            values["BeepEnable"] = 1;
            values["BeepTone"] = 2000;
            values["BeepLength"] = 100;
            values["DoubleClickRangeVertical"] = 10;
            values["DoubleClickRangeHorizontal"] = 10;
            values["LiftEnable"] = 0;
            values["LiftTime"] = 100;
            values["Rotate"] = (int)RotateCollection._0;
            values["RotateEnable"] = 0;
            foreach (string edge in new string[] { "Top", "Bottom", "Left", "Right" })
            {
                values["Acceleration" + edge + "Range"] = 0;
                values["Acceleration" + edge + "Power"] = 0;
            }
        }

        /// <summary>The defaults of every setting of slot deviceNo.</summary>
        private Dictionary<string, object> Defaults(int deviceNo)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            SetDefaults(values);
            values["DeviceNo"] = deviceNo;
            return values;
        }

        protected int GetInt(string name) { return (int)_values[name]; }
        protected void SetInt(string name, int value) { _values[name] = value; }
        protected bool GetBool(string name) { return (int)_values[name] != 0; }
        protected void SetBool(string name, bool value) { _values[name] = value ? 1 : 0; }
        protected string GetString(string name) { return (string)_values[name]; }
        protected void SetString(string name, string value) { _values[name] = value ?? ""; }

        public int DeviceNo { get { return GetInt("DeviceNo"); } protected set { SetInt("DeviceNo", value); } }
        public int PointCount { get { return GetInt("PointCount"); } set { SetInt("PointCount", value); } }
        public int CalibrationTimeOut { get { return GetInt("CalibrationTimeOut"); } set { SetInt("CalibrationTimeOut", value); } }
        public bool EEPROMEnable { get { return GetBool("EEPROMEnable"); } set { SetBool("EEPROMEnable", value); } }
        public bool DriverEnable { get { return GetBool("DriverEnable"); } set { SetBool("DriverEnable", value); } }
        public OperationAreaCollection OperationArea { get { return (OperationAreaCollection)GetInt("OperationArea"); } set { SetInt("OperationArea", (int)value); } }
        public LockControlAuthorityCollection LockControlUser { get { return (LockControlAuthorityCollection)GetInt("LockControlUser"); } set { SetInt("LockControlUser", (int)value); } }
        public int LockControlTime { get { return GetInt("LockControlTime"); } set { SetInt("LockControlTime", value); } }
        public bool BeepEnable { get { return GetBool("BeepEnable"); } set { SetBool("BeepEnable", value); } }
        public int BeepTone { get { return GetInt("BeepTone"); } set { SetInt("BeepTone", value); } }
        public int BeepLength { get { return GetInt("BeepLength"); } set { SetInt("BeepLength", value); } }
        public int DoubleClickRangeVertical { get { return GetInt("DoubleClickRangeVertical"); } set { SetInt("DoubleClickRangeVertical", value); } }
        public int DoubleClickRangeHorizontal { get { return GetInt("DoubleClickRangeHorizontal"); } set { SetInt("DoubleClickRangeHorizontal", value); } }
        public bool LiftEnable { get { return GetBool("LiftEnable"); } set { SetBool("LiftEnable", value); } }
        public int LiftTime { get { return GetInt("LiftTime"); } set { SetInt("LiftTime", value); } }
        public RotateCollection Rotate { get { return (RotateCollection)GetInt("Rotate"); } set { SetInt("Rotate", (int)value); } }
        public bool RotateEnable { get { return GetBool("RotateEnable"); } set { SetBool("RotateEnable", value); } }
        public int AccelerationTopRange { get { return GetInt("AccelerationTopRange"); } set { SetInt("AccelerationTopRange", value); } }
        public int AccelerationTopPower { get { return GetInt("AccelerationTopPower"); } set { SetInt("AccelerationTopPower", value); } }
        public int AccelerationBottomRange { get { return GetInt("AccelerationBottomRange"); } set { SetInt("AccelerationBottomRange", value); } }
        public int AccelerationBottomPower { get { return GetInt("AccelerationBottomPower"); } set { SetInt("AccelerationBottomPower", value); } }
        public int AccelerationLeftRange { get { return GetInt("AccelerationLeftRange"); } set { SetInt("AccelerationLeftRange", value); } }
        public int AccelerationLeftPower { get { return GetInt("AccelerationLeftPower"); } set { SetInt("AccelerationLeftPower", value); } }
        public int AccelerationRightRange { get { return GetInt("AccelerationRightRange"); } set { SetInt("AccelerationRightRange", value); } }
        public int AccelerationRightPower { get { return GetInt("AccelerationRightPower"); } set { SetInt("AccelerationRightPower", value); } }

        /// <summary>
        /// Reads the slot from the registry; a missing slot reads as the defaults. The values read
        /// become the ones IsChanged compares with.
        /// </summary>
        public bool LoadRegistry()
        {
            try
            {
                Dictionary<string, object> values = Defaults(DeviceNo);
                RegistryStore.Read(SlotPath, values);
                _values = values;
                _baseline = new Dictionary<string, object>(_values);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the slot. With changedOnly, only the values that differ from those last loaded,
        /// written or copied in are written, so values that other programs wrote meanwhile stay;
        /// a slot whose DeviceNo changed is always written whole.
        /// </summary>
        public bool WriteRegistry(bool changedOnly)
        {
            bool all = !changedOnly || !_values["DeviceNo"].Equals(_baseline["DeviceNo"]);
            if (!RegistryStore.Write(SlotPath, _values, all ? null : _baseline))
            {
                return false;
            }
            _baseline = new Dictionary<string, object>(_values);
            return true;
        }

        /// <summary>Appends (or, with append false, writes) the slot's values as an INI section.</summary>
        public bool WriteRegistry(string file, bool append)
        {
            return RegistryStore.Export(file, append, TypeKeyName + "_" + DeviceNo, _values);
        }

        /// <summary>Whether a value differs from the ones last loaded, written or copied in.</summary>
        public bool IsChanged()
        {
            return RegistryStore.Differs(_values, _baseline);
        }

        /// <summary>
        /// Copies every value into dest. Unless keepBaseline, the copied values also become the
        /// ones dest's IsChanged compares with.
        /// </summary>
        public void FullCopy(ref RegistryRapper dest, bool keepBaseline)
        {
            if (dest == null)
            {
                dest = (RegistryRapper)MemberwiseClone();
                dest._baseline = new Dictionary<string, object>(_values);
            }
            dest._values = new Dictionary<string, object>(_values);
            if (!keepBaseline)
            {
                dest._baseline = new Dictionary<string, object>(_values);
            }
        }

        /// <summary>Resets the values to the defaults; with deleteKey the slot key is deleted too.</summary>
        public void RegistryKeyClear(bool deleteKey)
        {
            _values = Defaults(DeviceNo);
            if (deleteKey)
            {
                Registry.LocalMachine.DeleteSubKeyTree(SlotPath, false);
            }
        }

        /// <summary>Marks the slot's stored calibration coordinates invalid.</summary>
        public void SetCoordinatesInvalid()
        {
            SetBool("CoordinatesValid", false);
        }

        /// <summary>Reads the device type's root values.</summary>
        public RegistryRootValue GetRootValue()
        {
            RegistryRootValue root = new RegistryRootValue();
            root.Load(RootPath);
            return root;
        }

        /// <summary>Writes the root values that differ from those last read, written or copied in.</summary>
        public bool SetRootValue(RegistryRootValue root)
        {
            return root.Save(RootPath);
        }

        /// <summary>Appends the root values as an INI section.</summary>
        public bool SetRootValue(string file, RegistryRootValue root)
        {
            return RegistryStore.Export(file, true, TypeKeyName, root.ToValues());
        }

        /// <summary>The name an operation area is shown with.</summary>
        public static string GetOperationAreaName(OperationAreaCollection area)
        {
            return "Display " + (int)area;
        }
    }

    /// <summary>A USB controller's settings, in the slot of its ID.</summary>
    public class USBRegistryRapper : RegistryRapper
    {
        public USBRegistryRapper(int deviceNo) : base(deviceNo) { }

        public override DeviceTypes DeviceType { get { return DeviceTypes.Usb; } }

        /// <summary>Moves the settings to the ID the controller is to have.</summary>
        public void ChangeConnection(int id)
        {
            DeviceNo = id;
        }
    }

    /// <summary>A serial controller's settings, in one of four slots.</summary>
    public class SerialRegistryRapper : RegistryRapper
    {
        public SerialRegistryRapper(int deviceNo) : base(deviceNo) { }

        public override DeviceTypes DeviceType { get { return DeviceTypes.Serial; } }

        protected override void SetDefaults(Dictionary<string, object> values)
        {
            base.SetDefaults(values);
            values["DriverEnable"] = 0;
            values["SerialPortName"] = "";
            values["UsefulFlag"] = 0;
        }

        public string SerialPortName { get { return GetString("SerialPortName"); } set { SetString("SerialPortName", value); } }
        /// <summary>Whether the slot is in use.</summary>
        public bool UsefulFlag { get { return GetBool("UsefulFlag"); } set { SetBool("UsefulFlag", value); } }
    }

    /// <summary>Reads, writes and exports registry values kept as ints and strings.</summary>
    internal static class RegistryStore
    {
        public static void Read(string path, Dictionary<string, object> values)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
            {
                if (key == null)
                {
                    return;
                }
                foreach (string name in new List<string>(values.Keys))
                {
                    object v = key.GetValue(name);
                    if (v != null)
                    {
                        values[name] = Convert.ChangeType(v, values[name].GetType());
                    }
                }
            }
        }

        /// <summary>Writes the values, or with a baseline only those that differ from it.</summary>
        public static bool Write(string path, Dictionary<string, object> values, Dictionary<string, object> baseline)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
                {
                    foreach (KeyValuePair<string, object> v in values)
                    {
                        if (baseline == null || !v.Value.Equals(baseline[v.Key]))
                        {
                            key.SetValue(v.Key, v.Value);
                        }
                    }
                    key.Flush();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool Differs(Dictionary<string, object> values, Dictionary<string, object> baseline)
        {
            foreach (KeyValuePair<string, object> v in values)
            {
                if (!v.Value.Equals(baseline[v.Key]))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool Export(string file, bool append, string section, Dictionary<string, object> values)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(file, append))
                {
                    sw.WriteLine("[{0}]", section);
                    foreach (KeyValuePair<string, object> v in values)
                    {
                        sw.WriteLine("{0}={1}", v.Key, v.Value);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
