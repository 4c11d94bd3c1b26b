// Stand-in for the calibration program (Calibrator.exe), which this machine lacks. It is started
// as "Calibrator.exe /DEV:<type> /ID:<id> /UID:<unique code>", prints what it was asked for, asks
// the driver service whether it knows that controller and exits 0 when it does, 2 when not.
using System;
using GlobalCommon.DefaultValue;
using GlobalCommon.ProcessConnection;

namespace Calibrator
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string type = "", uid = "";
            int id = -1;
            foreach (string arg in args)
            {
                if (arg.StartsWith("/DEV:")) type = arg.Substring(5);
                else if (arg.StartsWith("/ID:")) id = int.Parse(arg.Substring(4));
                else if (arg.StartsWith("/UID:")) uid = arg.Substring(5);
            }
            Console.WriteLine("Calibrator: device {0}, ID {1}, unique code {2}", type, id, uid);
            DriverRequest request = new DriverRequest(DriverRequestMode.InformationGet, (DeviceTypes)Enum.Parse(typeof(DeviceTypes), type), id, uid);
            DriverResponse response = new IPCManager(false, new IPCConnection.CallEventHandler[0]).ExecRequest(request);
            Console.WriteLine(response.Result ? "Calibrator: the controller answers" : "Calibrator: no such controller");
            return response.Result ? 0 : 2;
        }
    }
}
