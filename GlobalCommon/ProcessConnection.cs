using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using GlobalCommon.DefaultValue;
using GlobalCommon.IniData;

namespace GlobalCommon.ProcessConnection
{
    /// <summary>What a request asks of the driver service.</summary>
    public enum DriverRequestMode
    {
        /// <summary>The four entries of a device type (ID -1 where empty).</summary>
        GetDeviceStatus,
        /// <summary>Reopen a controller with its saved settings.</summary>
        OpenReady,
        /// <summary>Give a USB controller the ID in ExValue[0].</summary>
        WriteOnlyDeviceID,
        /// <summary>Initialize a controller.</summary>
        InitializeMode,
        /// <summary>The controller's activation state.</summary>
        InformationGet,
    }

    /// <summary>How a controller answers.</summary>
    public enum DeviceActivation
    {
        Normal,
        NAK,
        NoSignal,
        Unknown,
    }

    /// <summary>One controller as the driver service reports it.</summary>
    [Serializable]
    public class DeviceStatusItem
    {
        public DeviceStatusItem()
        {
            ID = -1;
            UniqueCode = "";
            Port = "";
        }

        public DeviceStatusItem(DeviceTypes type, int id, string unique, string port, bool EEPROMEnable, bool FirmwaraCalibrating, bool TPEventEnable)
        {
            this.DeviceType = type;
            this.ID = id;
            this.UniqueCode = unique;
            this.Port = port;
            this.EEPROMEnable = EEPROMEnable;
            this.FirmwaraCalibrating = FirmwaraCalibrating;
            this.TPEventEnable = TPEventEnable;
        }

        public DeviceTypes DeviceType { get; set; }
        public int ID { get; set; }
        public string UniqueCode { get; set; }
        public string Port { get; set; }
        /// <summary>Whether the controller has an EEPROM.</summary>
        public bool EEPROMEnable { get; set; }
        public bool FirmwaraCalibrating { get; set; }
        public bool TPEventEnable { get; set; }
    }

    /// <summary>A request to the driver service.</summary>
    [Serializable]
    public class DriverRequest
    {
        public DriverRequest(DriverRequestMode mode, DeviceTypes type, int id, string uniqueCode)
        {
            Mode = mode;
            DeviceType = type;
            ID = id;
            UniqueCode = uniqueCode;
        }

        public DriverRequestMode Mode { get; set; }
        public DeviceTypes DeviceType { get; set; }
        public int ID { get; set; }
        public string UniqueCode { get; set; }
        public object[] ExValue { get; set; }
    }

    /// <summary>The driver service's answer.</summary>
    [Serializable]
    public class DriverResponse
    {
        public DriverResponse()
        {
            Value = new DeviceStatusItem[0];
            DeviceAct = DeviceActivation.Unknown;
        }

        public bool Result { get; set; }
        public DeviceStatusItem[] Value { get; set; }
        public DeviceActivation DeviceAct { get; set; }
    }

    public static class IPCConnection
    {
        /// <summary>Answers a request; null leaves it to the next handler.</summary>
        public delegate DriverResponse CallEventHandler(DriverRequest request);
    }

    /// <summary>
    /// The connection between the program and the driver service, over TCP at the host and port
    /// of the INI file. As a client, ExecRequest sends a request and answers the service's
    /// response; as a server, it answers each request with the first handler that answers it.
    /// </summary>
    public class IPCManager : IDisposable
    {
        private readonly IPCConnection.CallEventHandler[] _handlers;
        private readonly TcpListener _listener;

        public IPCManager(bool server, IPCConnection.CallEventHandler[] handlers)
        {
            _handlers = handlers;
            if (server)
            {
                IniManager ini = IniManager.GetInstance();
                _listener = new TcpListener(IPAddress.Parse(ini.IPCHost), ini.IPCPort);
                _listener.Start();
                Thread t = new Thread(Serve);
                t.IsBackground = true;
                t.Start();
            }
        }

        /// <summary>Sends the request to the driver service; throws when no service answers.</summary>
        public DriverResponse ExecRequest(DriverRequest request)
        {
            IniManager ini = IniManager.GetInstance();
            using (TcpClient client = new TcpClient())
            {
                client.Connect(ini.IPCHost, ini.IPCPort);
                client.ReceiveTimeout = 10000;
                NetworkStream stream = client.GetStream();
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, request);
                return (DriverResponse)formatter.Deserialize(stream);
            }
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                using (client)
                {
                    try
                    {
                        NetworkStream stream = client.GetStream();
                        BinaryFormatter formatter = new BinaryFormatter();
                        DriverRequest request = (DriverRequest)formatter.Deserialize(stream);
                        formatter.Serialize(stream, Handle(request));
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine(ex.Message);
                    }
                }
            }
        }

        private DriverResponse Handle(DriverRequest request)
        {
            foreach (IPCConnection.CallEventHandler handler in _handlers)
            {
                DriverResponse response = handler(request);
                if (response != null)
                {
                    return response;
                }
            }
            return new DriverResponse();
        }

        /// <summary>Stops serving.</summary>
        public void Dispose()
        {
            if (_listener != null)
            {
                _listener.Stop();
            }
        }
    }
}
