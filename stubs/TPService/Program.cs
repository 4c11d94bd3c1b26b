// Stand-in for the touch panel driver service and its controllers, which this machine lacks.
// It serves the driver's IPC requests: USB controllers are given on the command line
// (TPService.exe 2: two controllers), serial controllers are the registry's serial slots that
// are in use, driver enabled and have a port name. It runs until it is stopped.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using GlobalCommon.DefaultValue;
using GlobalCommon.ProcessConnection;
using GlobalCommon.RegistryRap;

[assembly: AssemblyVersion("2.1.0.0")]

namespace TPService
{
    internal static class Program
    {
        private static readonly List<DeviceStatusItem> UsbDevices = new List<DeviceStatusItem>();
        private static List<DeviceStatusItem> SerialDevices = new List<DeviceStatusItem>();

        private static void Main(string[] args)
        {
            int usbCount = args.Length > 0 ? int.Parse(args[0]) : 0;
            for (int i = 0; i < usbCount && i < 4; i++)
            {
                UsbDevices.Add(new DeviceStatusItem(DeviceTypes.Usb, i, Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(), "USB" + i, true, false, true));
            }
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            foreach (RegistryRapper rapper in new RegistryRapper[] { new USBRegistryRapper(0), new SerialRegistryRapper(0) })
            {
                RegistryRootValue root = rapper.GetRootValue();
                root.DriverVersion = version;
                rapper.SetRootValue(root);
            }
            ReadSerialDevices();

            new IPCManager(true, new IPCConnection.CallEventHandler[] { Handle });
            Console.WriteLine("TPService {0}: {1} USB controller(s), listening", version, UsbDevices.Count);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>The serial slots that are in use, driver enabled and have a port name.</summary>
        private static void ReadSerialDevices()
        {
            List<DeviceStatusItem> devices = new List<DeviceStatusItem>();
            for (int i = 0; i < 4; i++)
            {
                SerialRegistryRapper slot = new SerialRegistryRapper(i);
                if (slot.LoadRegistry() && slot.UsefulFlag && slot.DriverEnable && slot.SerialPortName != "")
                {
                    devices.Add(new DeviceStatusItem(DeviceTypes.Serial, i, "SERIAL" + i + "-" + slot.SerialPortName, slot.SerialPortName, true, false, true));
                }
            }
            SerialDevices = devices;
        }

        private static DeviceStatusItem Find(DriverRequest request)
        {
            if (request.DeviceType == DeviceTypes.Usb)
            {
                return UsbDevices.Find(d => d.UniqueCode == request.UniqueCode);
            }
            return SerialDevices.Find(d => d.ID == request.ID);
        }

        private static DriverResponse Answer(bool result, params DeviceStatusItem[] items)
        {
            DriverResponse response = new DriverResponse();
            response.Result = result;
            response.Value = items;
            return response;
        }

        private static DriverResponse Handle(DriverRequest request)
        {
            lock (UsbDevices)
            {
                Console.WriteLine("{0} {1} ID {2} {3}", request.Mode, request.DeviceType, request.ID, request.UniqueCode);
                DeviceStatusItem device;
                switch (request.Mode)
                {
                    case DriverRequestMode.GetDeviceStatus:
                        if (request.ExValue != null && request.ExValue.Length > 0 && true.Equals(request.ExValue[0]))
                        {
                            ReadSerialDevices();
                        }
                        DeviceStatusItem[] slots = new DeviceStatusItem[4];
                        for (int i = 0; i < 4; i++)
                        {
                            slots[i] = new DeviceStatusItem();
                        }
                        foreach (DeviceStatusItem d in request.DeviceType == DeviceTypes.Usb ? UsbDevices : SerialDevices)
                        {
                            slots[d.ID] = d;
                        }
                        return Answer(true, slots);

                    case DriverRequestMode.OpenReady:
                        if (request.DeviceType == DeviceTypes.Serial)
                        {
                            ReadSerialDevices();
                            SerialRegistryRapper slot = new SerialRegistryRapper(request.ID);
                            device = Find(request);
                            if (device == null && slot.LoadRegistry() && slot.UsefulFlag)
                            {
                                device = new DeviceStatusItem(DeviceTypes.Serial, request.ID, "", slot.SerialPortName, true, false, false);
                            }
                            return device == null ? Answer(false, new DeviceStatusItem()) : Answer(true, device);
                        }
                        device = Find(request);
                        return device == null ? Answer(false, new DeviceStatusItem()) : Answer(true, device);

                    case DriverRequestMode.WriteOnlyDeviceID:
                        device = Find(request);
                        int id = request.ExValue != null && request.ExValue.Length > 0 ? (int)request.ExValue[0] : -1;
                        if (device == null || id < 0 || id > 3 || UsbDevices.Exists(d => d != device && d.ID == id))
                        {
                            return Answer(false, new DeviceStatusItem());
                        }
                        device.ID = id;
                        return Answer(true, device);

                    case DriverRequestMode.InitializeMode:
                        return Answer(Find(request) != null);

                    case DriverRequestMode.InformationGet:
                        device = Find(request);
                        if (device == null)
                        {
                            return Answer(false);
                        }
                        DriverResponse response = Answer(true, device);
                        response.DeviceAct = device.DeviceType == DeviceTypes.Serial && Array.IndexOf(SerialPort.GetPortNames(), device.Port) < 0
                            ? DeviceActivation.NoSignal : DeviceActivation.Normal;
                        return response;
                }
                return null;
            }
        }
    }
}
