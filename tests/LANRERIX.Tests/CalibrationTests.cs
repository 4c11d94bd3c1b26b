using System.Windows.Forms;
using NUnit.Framework;
using GlobalCommon.RegistryRap;

namespace LANRERIX.Tests
{
    [TestFixture]
    public class CalibrationTests
    {
        [SetUp]
        public void SetUp()
        {
            TestEnvironment.ClearRegistry();
        }

        [Test]
        public void CalibrateStartsTheCalibratorForTheControllerAndRereadsItsSlot()
        {
            using (FormDriver d = new FormDriver(2))
            {
                d.Get<ComboBox>("CmbControler").SelectedIndex = 1;
                d.Pump();
                USBRegistryRapper slot = new USBRegistryRapper(1);
                slot.LoadRegistry();
                slot.BeepTone = 440;
                slot.WriteRegistry(false);

                d.Click("BtnCalib");

                Assert.AreEqual("", d.TakeMessages());
                Assert.AreEqual(440, d.Selected<RegistryRapper>("MovingRegs").BeepTone, "the calibrator knew the controller (exit 0) and the slot was read again");
                Assert.IsFalse(d.Get<Button>("BtnApply").Enabled);
            }
        }
    }
}
