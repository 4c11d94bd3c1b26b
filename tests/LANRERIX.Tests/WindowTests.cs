/*
 * Tests the information page, applying and closing across several controllers, the shared serial
 * port check and the rebuild of the controller list on a device change. Each test drives the form
 * through FormDriver. Where registry values are checked, they are read after the form has closed,
 * so they show what it wrote, including on close.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using GlobalCommon.RegistryRap;

namespace LANRERIX.Tests
{
    [TestFixture]
    public class WindowTests : RegistryTest
    {
        [Test]
        public void InfoPageShowsVersionsAndTheLicenceTextOrSaysItIsMissing()
        {
            using (FormDriver d = new FormDriver(1))
            {
                d.Check("RdbInfo");
                Assert.AreEqual("2.1.0.0", d.Get<Label>("LblDriverVersion").Text);
                Assert.AreEqual("1.0.0.0", d.Get<Label>("LblBuildID").Text);
                Assert.AreEqual("Copyright (C) RENVAREL", d.Get<Label>("LblCopyright").Text);
                string shown = null;
                d.OnDialog = delegate(Form f)
                {
                    shown = ((DiagLicenseView)f).RtbViewArea.Text;
                    f.Close();
                    return true;
                };
                d.Click("BtnLicense");
                StringAssert.StartsWith("LANRERIX - Touch Panel Configuration Utility", shown);

                // The licence file is expected to be found from the current directory, so moving
                // to the temp folder makes BtnLicense show the not-found message; finally restores
                // the directory for the tests that follow.
                string dir = Environment.CurrentDirectory;
                Environment.CurrentDirectory = Path.GetTempPath();
                try
                {
                    d.Click("BtnLicense");
                }
                finally
                {
                    Environment.CurrentDirectory = dir;
                }
                Assert.AreEqual("Licence: The licence file was not found.", d.TakeMessages());
            }
        }

        [Test]
        public void ApplyCopiesTheGlobalSettingsToEveryControllerAndCloseOffersToSave()
        {
            TestEnvironment.AddSerial(0, "/dev/ttyS9", false);
            using (FormDriver d = new FormDriver(1))
            {
                d.Check("RdbDetailConfig");
                // Trackbar position 6 is expected to be stored as a right-click time of 3000, and
                // Apply must copy it into serial 0's root value although that controller is not
                // selected.
                d.Get<TrackBar>("TcbRightClickTime").Value = 6;
                d.Get<CheckBox>("ChkRightClickEnable").Checked = false;
                d.Get<RadioButton>("RdbDoubleTouchEnable").Checked = true;
                d.Click("BtnApply");
                Assert.AreEqual("USB ID:", d.Get<Label>("LblDeviceID").Text, "the main controls follow the selected USB controller, not the last one applied");
                Assert.IsFalse(d.Get<Button>("BtnDelDevice").Enabled);
                // Five calibration points after Apply leave a change pending, so closing asks to
                // save; the Yes stores PointCount 5, and a warning about recalibrating follows.
                d.Check("RdbCalibPt5");
                d.Answers.Enqueue("Yes");
                d.Form.Close();
                d.Pump();
                Assert.AreEqual("Save settings: The settings have changed. Save them?\nCalibration: The number of calibration points has changed. The stored calibration is no longer valid: calibrate again.", d.TakeMessages());
            }
            RegistryRootValue serial = new SerialRegistryRapper(0).GetRootValue();
            Assert.AreEqual(new object[] { 3000, false, true }, new object[] { serial.RightClickTime, serial.RightClickEnable, serial.DoubleTouchEnable });
            Assert.AreEqual(5, TestEnvironment.Stored(new USBRegistryRapper(0)).PointCount);
        }

        [Test]
        public void SharedSerialPortAsksFirstAndCancelWritesNothing()
        {
            TestEnvironment.AddSerial(0, "/dev/ttyS9", false);
            TestEnvironment.AddSerial(1, "/dev/ttyS9", false);
            using (FormDriver d = new FormDriver(0))
            {
                d.Check("RdbBasicConfig");
                d.Get<CheckBox>("ChkBeep").Checked = false;
                // Answers are queued for up to two rounds of the shared-port question and its
                // notice; only the first round's messages are checked, and serial 0 must keep
                // BeepEnable on.
                d.Answers.Enqueue("Cancel");
                d.Answers.Enqueue("OK");
                d.Answers.Enqueue("Cancel");
                d.Answers.Enqueue("OK");
                d.Click("BtnApply");
                StringAssert.StartsWith("Serial port: Another serial device uses the same port. Save anyway?\nSerial port: The settings were not saved.", d.TakeMessages());
                Assert.IsTrue(d.Get<Button>("BtnApply").Enabled);
            }
            Assert.IsTrue(TestEnvironment.Stored(new SerialRegistryRapper(0)).BeepEnable);
        }

        [Test]
        public void DeviceChangeRebuildsTheListKeepingTheSelection()
        {
            using (FormDriver d = new FormDriver(2))
            {
                d.Select(1);
                string selected = d.Get<ComboBox>("CmbControler").Text;
                TestEnvironment.AddSerial(2, "", false);
                d.Check("RdbBasicConfig");
                d.Get<CheckBox>("ChkBeep").Checked = false;
                d.Answers.Enqueue("Yes");

                // wpt is a form field holding a window; its WndProc is called through reflection
                // with message 0x219 and empty parameters, which this test treats as a device
                // change.
                Form trap = d.Get<Form>("wpt");
                Message m = Message.Create(trap.Handle, 0x219, IntPtr.Zero, IntPtr.Zero);
                object[] args = new object[] { m };
                trap.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(trap, args);
                // The rebuild is awaited for up to ten pump rounds of about 300 ms each, until the
                // list holds the new serial slot.
                for (int i = 0; i < 10 && d.Get<ComboBox>("CmbControler").Items.Count < 3; i++)
                {
                    d.Pump();
                }

                Assert.AreEqual("USB 0, USB 1, Serial 2: (no port)", d.List());
                // The selection is compared by its text, so it must still be USB 1 after the
                // rebuild, and the pending beep change is saved by the Yes answer.
                Assert.AreEqual(selected, d.Get<ComboBox>("CmbControler").Text);
                Assert.AreEqual("Save settings: The settings have changed. Save them?", d.TakeMessages());
            }
            Assert.IsFalse(TestEnvironment.Stored(new USBRegistryRapper(1)).BeepEnable);
        }
    }
}
