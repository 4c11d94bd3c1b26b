/*
 * Tests of the calibration page and the touch test button, each driving the form through a
 * FormDriver over the registry that the RegistryTest base prepares. The calibrate test writes a
 * value straight into a registry slot behind the form's back, so only a reread of that slot after
 * the calibrator exits can bring it into the form's MovingRegs item. The apply test shows that
 * CoordinatesValid survives an apply only while the calibration point count stays the same.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using GlobalCommon.DefaultValue;
using NUnit.Framework;
using GlobalCommon.RegistryRap;

namespace LANRERIX.Tests
{
    [TestFixture]
    public class CalibrationTests : RegistryTest
    {
        [Test]
        public void CalibrateStartsTheCalibratorForTheControllerAndRereadsItsSlot()
        {
            using (FormDriver d = new FormDriver(2))
            {
                d.Select(1);
                USBRegistryRapper slot = new USBRegistryRapper(1);
                slot.LoadRegistry();
                // The value is written past the form, so MovingRegs can show 440 afterwards only
                // if the slot is read again after the calibrator returns.
                slot.BeepTone = 440;
                slot.WriteRegistry(false);

                d.Click("BtnCalib");

                Assert.AreEqual("", d.TakeMessages());
                Assert.AreEqual(440, d.Item<RegistryRapper>("MovingRegs").BeepTone, "the calibrator knew the controller (exit 0) and the slot was read again");
                // The reread values count as unchanged, so Apply stays disabled.
                Assert.IsFalse(d.Get<Button>("BtnApply").Enabled);
            }
        }
    
        [Test]
        public void ApplySavesPointsAndTimeoutAndANewPointCountInvalidatesTheCoordinates()
        {
            // This is set before the form opens, so the first apply can be seen to keep it.
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\RENVAREL\TouchPanel\USB\0").SetValue("CoordinatesValid", 1);
            using (FormDriver d = new FormDriver(1))
            {
                d.Check("RdbCalibTOut60");
                Assert.IsTrue(d.Get<Button>("BtnApply").Enabled);
                d.Click("BtnApply");
                Assert.AreEqual("", d.TakeMessages(), "the same point count keeps the coordinates");
                Assert.AreEqual(1, Registry.LocalMachine.OpenSubKey(@"SOFTWARE\RENVAREL\TouchPanel\USB\0").GetValue("CoordinatesValid"));

                // Moving the point count to 9 warns that the count changed and clears
                // CoordinatesValid to 0 on Apply.
                d.Check("RdbCalibPt9");
                d.Click("BtnApply");
                StringAssert.StartsWith("Calibration: The number of calibration points has changed.", d.TakeMessages());
            }
            USBRegistryRapper stored = TestEnvironment.Stored(new USBRegistryRapper(0));
            Assert.AreEqual(9, stored.PointCount);
            Assert.AreEqual(60, stored.CalibrationTimeOut);
            Assert.AreEqual(0, Registry.LocalMachine.OpenSubKey(@"SOFTWARE\RENVAREL\TouchPanel\USB\0").GetValue("CoordinatesValid"));
        }

        [Test]
        public void CalibrateRefusesUnsavedEdits()
        {
            using (FormDriver d = new FormDriver(1))
            {
                d.Check("RdbCalibPt5");
                d.Click("BtnCalib");
                Assert.AreEqual("Unsaved settings: Apply or discard the changed settings first.", d.TakeMessages());
            }
        }

        [Test]
        public void TouchTestRunsOnTheControllersScreenAndSaysSoWhenItIsGone()
        {
            using (FormDriver d = new FormDriver(2))
            {
                d.Click("BtnTest");
                Assert.AreEqual("", d.TakeMessages());

                USBRegistryRapper slot = TestEnvironment.Stored(new USBRegistryRapper(1));
                // Area2 names Display 2, and the asserted message shows that its screen is absent
                // here, so the touch test is refused instead of started.
                slot.OperationArea = OperationAreaCollection.Area2;
                slot.WriteRegistry(false);
                d.Select(1);
                d.Click("BtnTest");
                Assert.AreEqual("Touch test: The screen of Display 2 was not found.", d.TakeMessages());

                d.Check("RdbDevice");
                Assert.AreEqual("Display 1", d.Get<ComboBox>("CmbOpArea").Text, "an area whose screen is gone shows the first screen");
            }
        }
    }
}
