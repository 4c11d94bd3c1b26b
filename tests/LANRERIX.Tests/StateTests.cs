/*
 * Tests the state page: the text report written through a save dialog, the status label for each
 * kind of controller, and the save prompt before an initialize. SaveAs builds an OnDialog handler
 * that fills the file box and presses Save, so the report lands in a temp file the test reads
 * after the form has closed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace LANRERIX.Tests
{
    [TestFixture]
    public class StateTests : RegistryTest
    {
        /// <summary>Answers the save dialog with the file.</summary>
        private static Func<Form, bool> SaveAs(string file)
        {
            // The file box is taken to be the combo box whose text ends in .txt; it is filled in
            // the first loop, before the second loop presses Save.
            return delegate(Form f)
            {
                foreach (Control c in f.Controls)
                {
                    if (c is ComboBox && c.Text.EndsWith(".txt")) c.Text = file;
                }
                foreach (Control c in f.Controls)
                {
                    if (c is Button && c.Text == "Save") ((Button)c).PerformClick();
                }
                return true;
            };
        }

        [Test]
        public void TextOutputWritesEverySectionWithThisMachinesOS()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            using (FormDriver d = new FormDriver(1))
            {
                d.Check("RdbState");
                d.OnDialog = SaveAs(file);
                d.Click("BtnTextOut");
                Assert.AreEqual("", d.TakeMessages());
            }
            string report = File.ReadAllText(file);
            File.Delete(file);
            // Each header must be followed by a newline; Serial_3 is expected even though no
            // serial slot is in use in this test.
            foreach (string section in new string[] { "[General]", "[Assembly]", "[OS]", "[Display]", "[Device]", "[IPC]", "[USB]", "[USB_0]", "[Serial]", "[Serial_3]" })
            {
                StringAssert.Contains(section + "\n", report);
            }
            // The OS version line is compared with the kernel release read from /proc, so this
            // test needs a Linux host.
            StringAssert.Contains("0Version=" + File.ReadAllText("/proc/sys/kernel/osrelease").Trim() + "\n", report);
            StringAssert.Contains("0=Usb,0,1,", report);
        }
    
        [Test]
        public void StateShowsTheDriversAnswerAndInitializeSavesAndReopens()
        {
            using (FormDriver d = new FormDriver(1))
            {
                d.Check("RdbState");
                Assert.AreEqual("Normal", d.Get<Label>("LblStatus").Text);
                d.Check("RdbBasicConfig");
                d.Get<ExNumericUpDown>("NumBeepLength").ExValue = 500;
                d.Check("RdbState");
                // Yes answers the save prompt that BtnInitialize raises for the pending BeepLength
                // edit; the initialize message follows it.
                d.Answers.Enqueue("Yes");
                d.Click("BtnInitialize");
                Assert.AreEqual("Save settings: The settings have changed. Save them?\nInitialize: The controller was initialized.", d.TakeMessages());
                Assert.AreEqual(500, TestEnvironment.Stored(new GlobalCommon.RegistryRap.USBRegistryRapper(0)).BeepLength);
            }
        }

        [Test]
        public void StatusTextsForADisabledControllerAFailedAnswerAndNoDriver()
        {
            // Serial 0 has a port but its driver off; serial 1 has its driver on but no port, so
            // the service is expected to report it as failed.
            TestEnvironment.AddSerial(0, "/dev/ttyS9", false);
            TestEnvironment.AddSerial(1, "", true);
            using (FormDriver d = new FormDriver(1))
            {
                d.Check("RdbState");
                d.Select(1);
                d.Check("RdbState");
                Assert.AreEqual("Disabled", d.Get<Label>("LblStatus").Text);
                Assert.IsFalse(d.Get<Button>("BtnCalib").Enabled || d.Get<Button>("BtnTest").Enabled, "the controller's driver is off");
                d.Click("BtnRefresh");
                Assert.IsFalse(d.Get<Button>("BtnCalib").Enabled || d.Get<Button>("BtnTest").Enabled);
                d.Select(2);
                d.Check("RdbState");
                Assert.AreEqual("Failed", d.Get<Label>("LblStatus").Text, "the driver does not run a serial controller without a port");

                // With the service stopped, a refresh gets no answer and the labels say so.
                d.StopService();
                d.Click("BtnRefresh");
                Assert.AreEqual("No driver", d.Get<Label>("LblStatus").Text);
                Assert.AreEqual("The driver service did not answer.", d.Get<Label>("LblStatusDetail").Text);
            }
        }
    }
}
