using System;
using System.IO;
using Microsoft.Win32;
using GlobalCommon.RegistryRap;
using NUnit.Framework;

namespace LANRERIX.Tests
{
    /// <summary>Points the registry (Mono keeps it in a folder) at a folder of the test run's own.</summary>
    [SetUpFixture]
    public class TestEnvironment
    {
        public static string RegistryFolder;

        [SetUp]
        public void PointRegistry()
        {
            RegistryFolder = Path.Combine(Path.GetTempPath(), "lanrerix-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", RegistryFolder);
        }

        [TearDown]
        public void RemoveRegistry()
        {
            if (Directory.Exists(RegistryFolder))
            {
                Directory.Delete(RegistryFolder, true);
            }
        }

        /// <summary>Gives a test an empty product key.</summary>
        public static void ClearRegistry()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\RENVAREL", false);
        }

        /// <summary>The slot as stored in the registry.</summary>
        public static T Stored<T>(T slot) where T : RegistryRapper
        {
            slot.LoadRegistry();
            return slot;
        }

        /// <summary>Puts a serial slot in use.</summary>
        public static void AddSerial(int slot, string port, bool driverEnable)
        {
            SerialRegistryRapper serial = Stored(new SerialRegistryRapper(slot));
            serial.UsefulFlag = true;
            serial.SerialPortName = port;
            serial.DriverEnable = driverEnable;
            serial.WriteRegistry(false);
        }
    }

    /// <summary>A fixture whose tests each start with an empty product key.</summary>
    public abstract class RegistryTest
    {
        [SetUp]
        public void ClearProductKey()
        {
            TestEnvironment.ClearRegistry();
        }
    }
}
