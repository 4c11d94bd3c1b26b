using System;
using System.IO;
using Microsoft.Win32;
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
    }
}
