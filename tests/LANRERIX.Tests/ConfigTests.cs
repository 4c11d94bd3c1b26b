/*
 * Tests that the basic and detail pages write their settings into the USB slot and its root values
 * on Apply. They also check that the OS mouse settings button launches the control panel through
 * the ComSpec shell. The serial test checks that a serial controller can never end up with its
 * driver enabled and no port name. Most tests read the saved values back through
 * TestEnvironment.Stored once the form is closed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using GlobalCommon.DefaultValue;
using GlobalCommon.RegistryRap;

namespace LANRERIX.Tests
{
    [TestFixture]
    public class ConfigTests : RegistryTest
    {
        [Test]
        public void BasicPageSavesDriverBeepAndDoubleClickRanges()
        {
            using (FormDriver d = new FormDriver(1))
            {
                d.Check("RdbBasicConfig");
                d.Get<ExNumericUpDown>("NumBeepTone").ExValue = 440;
                d.Get<ExNumericUpDown>("NumBeepLength").ExValue = 250;
                d.Get<ExNumericUpDown>("NumDoubleClickRangeVert").ExValue = 20;
                d.Get<ExNumericUpDown>("NumDoubleClickRangeHorz").ExValue = 30;
                // Turning the beep off disables the tone field, yet the values typed before are
                // still saved, as the stored 440 and 250 show.
                d.Get<CheckBox>("ChkBeep").Checked = false;
                Assert.IsFalse(d.Get<ExNumericUpDown>("NumBeepTone").Enabled);
                d.Get<CheckBox>("ChkTP").Checked = false;
                d.Click("BtnApply");
                Assert.AreEqual("", d.TakeMessages());
            }
            USBRegistryRapper stored = TestEnvironment.Stored(new USBRegistryRapper(0));
            Assert.AreEqual(new object[] { false, false, 440, 250, 20, 30 },
                new object[] { stored.DriverEnable, stored.BeepEnable, stored.BeepTone, stored.BeepLength, stored.DoubleClickRangeVertical, stored.DoubleClickRangeHorizontal });
        }

        [Test]
        public void OsMouseSettingsOpensTheControlPanelThroughComSpec()
        {
            string log = Path.GetTempFileName();
            string script = log + ".sh";
            // The fake shell writes its arguments to the log, so the test can see the exact
            // command line the form passed to ComSpec.
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > " + log + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            string old = Environment.GetEnvironmentVariable("ComSpec");
            Environment.SetEnvironmentVariable("ComSpec", script);
            try
            {
                using (FormDriver d = new FormDriver(1))
                {
                    d.Check("RdbBasicConfig");
                    d.Click("BtnOSMouseSetting");
                    Assert.AreEqual("", d.TakeMessages());
                }
                Assert.AreEqual("/C main.cpl\n", File.ReadAllText(log));
            }
            finally
            {
                // This runs even when an assertion fails, so later tests see the original ComSpec
                // and no leftover files.
                Environment.SetEnvironmentVariable("ComSpec", old);
                File.Delete(script);
                File.Delete(log);
            }
        }

        [Test]
        public void DetailPageSavesLiftRightClickRotationAndEdgeAcceleration()
        {
            using (FormDriver d = new FormDriver(1))
            {
                d.Check("RdbDetailConfig");
                d.Get<CheckBox>("ChkLift").Checked = true;
                d.Get<ExNumericUpDown>("NumLiftTime").ExValue = 300;
                d.Get<TrackBar>("TcbRightClickTime").Value = 4;
                d.Get<CheckBox>("ChkRightClickEffect").Checked = false;
                d.Get<CheckBox>("ChkRotateEnable").Checked = true;
                d.Check("RdbRotate270");
                // This handler stands in for the user on the edge support dialog: it sets two
                // ranges and closes the dialog with OK, so BtnEdgeSupport returns without waiting.
                d.OnDialog = delegate(Form f)
                {
                    ((FormEdgeSupport)f).TopRange = 20;
                    ((FormEdgeSupport)f).RightPower = 60;
                    f.DialogResult = DialogResult.OK;
                    return true;
                };
                d.Click("BtnEdgeSupport");
                d.Click("BtnApply");
                Assert.AreEqual("", d.TakeMessages());
                Assert.IsTrue(d.Get<Panel>("PnlDetailConfig").Visible);
            }
            USBRegistryRapper stored = TestEnvironment.Stored(new USBRegistryRapper(0));
            Assert.AreEqual(new object[] { true, 300, true, RotateCollection._270, 20, 50 },
                new object[] { stored.LiftEnable, stored.LiftTime, stored.RotateEnable, stored.Rotate, stored.AccelerationTopRange, stored.AccelerationRightPower });
            // The right-click time and effect are kept in the root values rather than in the
            // slot's own fields, and trackbar position 4 is expected to be stored there as 2000.
            RegistryRootValue root = stored.GetRootValue();
            Assert.AreEqual(2000, root.RightClickTime);
            Assert.IsFalse(root.RightClickEffect);
        }

        [Test]
        public void ASerialControllerNeedsAPortWhileItsDriverIsEnabled()
        {
            // Slot 0 has no port and slot 1 has /dev/ttyS9. The list shows Serial 1 first, so
            // Select(1) picks the portless Serial 0 and Select(0) picks Serial 1.
            TestEnvironment.AddSerial(0, "", false);
            TestEnvironment.AddSerial(1, "/dev/ttyS9", true);
            using (FormDriver d = new FormDriver(0))
            {
                Assert.AreEqual("Serial 1: /dev/ttyS9, Serial 0: (no port)", d.List());
                d.Select(1);
                d.Check("RdbBasicConfig");
                d.Get<CheckBox>("ChkTP").Checked = true;
                // Enabling the driver without a port is undone at once and leaves MovingRegs
                // unchanged.
                Assert.AreEqual("Basic settings: Choose a serial port before enabling the driver.", d.TakeMessages());
                Assert.IsFalse(d.Get<CheckBox>("ChkTP").Checked);
                Assert.IsFalse(d.Item<RegistryRapper>("MovingRegs").IsChanged());

                d.Select(0);
                d.Check("RdbDevice");
                ComboBox ports = d.Get<ComboBox>("CmbDeviceID");
                Assert.AreEqual("/dev/ttyS9", ports.Text);
                // Index 0 is the empty choice, refused because Serial 1's driver is enabled, so
                // both the combo and MovingRegs keep /dev/ttyS9.
                ports.SelectedIndex = 0;
                d.Pump();
                Assert.AreEqual("Serial port: The driver is enabled: the serial port cannot be left empty.", d.TakeMessages());
                Assert.AreEqual("/dev/ttyS9", ports.Text);
                Assert.AreEqual("/dev/ttyS9", d.Item<SerialRegistryRapper>("MovingRegs").SerialPortName);
            }
        }
    }
}
