/*
 * Starts the form in the states it can meet at launch: with a service running two USB controllers,
 * with no service, and with Program.Main run in an application domain whose folder lacks the
 * language file. MainRunner derives from MarshalByRefObject, so it runs inside that domain and
 * returns what it saw as text across the boundary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace LANRERIX.Tests
{
    [TestFixture]
    public class StartTests : RegistryTest
    {
        [Test]
        public void StartListsTheDriversControllers()
        {
            using (FormDriver d = new FormDriver(2))
            {
                ComboBox list = d.Get<ComboBox>("CmbControler");
                Assert.AreEqual(new string[] { "USB 0", "USB 1" }, new string[] { list.Items[0].ToString(), list.Items[1].ToString() });
                Assert.AreEqual(0, list.SelectedIndex);
                Assert.IsTrue(d.Get<Panel>("PnlCalib").Visible);
                Assert.IsTrue(d.Get<RadioButton>("RdbCalibPt4").Checked);
                Assert.AreEqual("", d.TakeMessages());
            }
        }

        [Test]
        public void WithoutTheDriverServiceTheFormSaysSoAndCloses()
        {
            // -1 starts no service, so the form's first device list request fails; the test
            // expects one message and a disposed form.
            using (FormDriver d = new FormDriver(-1))
            {
                Assert.AreEqual("Driver service: The device list could not be read from the driver service. The program closes.", d.TakeMessages());
                Assert.IsTrue(d.Form.IsDisposed);
            }
        }

        [Test]
        public void MainWithoutLanguageFileSaysSoAndOpensNoWindow()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lanrerix-nolang-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Only these three files are copied, so the new domain's base folder has no language
            // file.
            foreach (string file in new string[] { "LANRERIX.exe", "GlobalCommon.dll", "LANRERIX.Tests.exe" })
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(dir, file));
            }
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = dir;
            AppDomain domain = AppDomain.CreateDomain("nolang", null, setup);
            try
            {
                // CreateInstanceAndUnwrap loads this assembly in the new domain and returns a
                // proxy, so Run executes there.
                MainRunner runner = (MainRunner)domain.CreateInstanceAndUnwrap("LANRERIX.Tests", typeof(MainRunner).FullName);
                Assert.AreEqual("Error: Language file was not found or load failed.", runner.Run());
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(dir, true);
            }
        }
    }

    /// <summary>Runs Program.Main in a domain of its own and tells what windows it opened.</summary>
    public class MainRunner : MarshalByRefObject
    {
        public string Run()
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            // The timer ticks while Main runs its message loop; each message box is recorded and
            // closed with its first control, and any other form is recorded by type name and
            // closed, which lets Main return.
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(FormDriver.OpenForms()))
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(FormDriver.MessageOf(f));
                        ((Button)f.Controls[0]).PerformClick();
                    }
                    else
                    {
                        seen.Add(f.GetType().Name);
                        f.Close();
                    }
                }
            };
            timer.Start();
            // Invoking the entry point blocks until Main returns, so the timer is stopped only
            // afterwards.
            typeof(PropertieForm).Assembly.EntryPoint.Invoke(null, new object[0]);
            timer.Stop();
            return string.Join("\n", seen.ToArray());
        }
    }
}
