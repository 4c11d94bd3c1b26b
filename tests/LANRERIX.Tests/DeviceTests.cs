/*
 * Drives the main settings form through FormDriver against a TPService started with a given number
 * of USB controllers, and checks the controller list, the device page and what each action leaves
 * in the registry. Every test starts from an empty product key, because the class derives from
 * RegistryTest. Message boxes are answered from the Answers queue in the order they appear.
 * TakeMessages returns and clears what was shown since its last call, so each assertion covers
 * only the step before it. Stored loads a fresh slot wrapper, so it reads what was written rather
 * than what the form holds.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using GlobalCommon.DefaultValue;
using GlobalCommon.GlobalFunction;
using GlobalCommon.RegistryRap;

namespace LANRERIX.Tests
{
    [TestFixture]
    public class DeviceTests : RegistryTest
    {
        [Test]
        public void SwitchingControllerOffersToSaveYesSavesNoReverts()
        {
            using (FormDriver d = new FormDriver(2))
            {
                // The basic page is opened before the edit, so the new tone belongs to controller
                // 0; the queued Yes answers the save prompt raised by switching to controller 1,
                // which writes 440 to USB slot 0.
                d.Check("RdbBasicConfig");
                d.Get<ExNumericUpDown>("NumBeepTone").ExValue = 440;
                d.Answers.Enqueue("Yes");
                d.Select(1);
                Assert.AreEqual("Save settings: The settings have changed. Save them?", d.TakeMessages());
                Assert.AreEqual(440, TestEnvironment.Stored(new USBRegistryRapper(0)).BeepTone);

                // Controller 1 is selected now; answering No on the way back to 0 must leave slot
                // 1 at its previous 2000, both in the listed item's MovingRegs and in the
                // registry, and clear its changed flag.
                d.Check("RdbBasicConfig");
                d.Get<ExNumericUpDown>("NumBeepTone").ExValue = 880;
                d.Answers.Enqueue("No");
                d.Select(0);
                Assert.AreEqual("Save settings: The settings have changed. Save them?", d.TakeMessages());
                Assert.AreEqual(2000, d.Item<RegistryRapper>("MovingRegs", 1).BeepTone);
                Assert.IsFalse(d.Item<RegistryRapper>("MovingRegs", 1).IsChanged());
                Assert.AreEqual(2000, TestEnvironment.Stored(new USBRegistryRapper(1)).BeepTone);
            }
        }

        [Test]
        public void DevicePageSavesIdEepromPermissionAndDoubleTouch()
        {
            // Serial slot 0 is put in use with a port and its driver on, so it is listed after the
            // two USB controllers.
            TestEnvironment.AddSerial(0, "/dev/ttyS9", true);
            using (FormDriver d = new FormDriver(2))
            {
                d.Check("RdbDevice");
                d.Get<CheckBox>("ChkEEPROM").Checked = true;
                d.Get<RadioButton>("RdbDoubleTouchEnable").Checked = true;
                d.Get<ComboBox>("CmbPermit").SelectedIndex = 1;
                d.Get<ExNumericUpDown>("NudPermitTime").ExValue = 120;
                // Index 3 gives the selected controller the ID 3; after Apply the list reads USB
                // 1, USB 3, so controller 0 moved to ID 3 and stays selected.
                d.Get<ComboBox>("CmbDeviceID").SelectedIndex = 3;
                d.Click("BtnApply");

                // An empty string means Apply raised no message box.
                Assert.AreEqual("", d.TakeMessages());
                Assert.AreEqual("USB 1, USB 3, Serial 0: /dev/ttyS9", d.List(), "the driver gave the controller ID 3");
                Assert.AreEqual(3, d.Item<RegistryRapper>("MovingRegs").DeviceNo, "the moved controller stays selected");
                Assert.IsTrue(d.Get<Panel>("PnlDevice").Visible);

                // Index 2 is the serial controller, after the two USB entries.
                d.Select(2);
                d.Check("RdbDevice");
                Assert.IsTrue(d.Get<CheckBox>("ChkEEPROM").Enabled, "the running serial controller has an EEPROM");
                d.Get<CheckBox>("ChkEEPROM").Checked = true;
                d.Click("BtnApply");
                Assert.AreEqual("", d.TakeMessages());
            }
            // These reads run after the form has closed, so they see what it left stored.
            Assert.IsTrue(TestEnvironment.Stored(new SerialRegistryRapper(0)).EEPROMEnable);
            USBRegistryRapper stored = TestEnvironment.Stored(new USBRegistryRapper(3));
            Assert.IsTrue(stored.EEPROMEnable);
            Assert.AreEqual(LockControlAuthorityCollection.AuthorityAdmin, stored.LockControlUser);
            Assert.AreEqual(120, stored.LockControlTime);
            Assert.IsTrue(stored.GetRootValue().DoubleTouchEnable);
        }

        [Test]
        public void DisplayIdentificationShowsANumberOnEachScreenForThreeSeconds()
        {
            using (FormDriver d = new FormDriver(1))
            {
                d.Check("RdbDevice");
                List<string> seen = new List<string>();
                // A background thread samples the open forms one second in, while the click on
                // BtnDisplayInfo holds the UI thread; the test then expects the click to take at
                // least three seconds, exactly one identification form showing 1 over the first
                // screen, and none left afterwards.
                Thread watcher = new Thread(delegate()
                {
                    Thread.Sleep(1000);
                    foreach (Form f in new List<Form>(FormDriver.OpenForms()))
                    {
                        if (f is DisplayInfoForm) seen.Add(f.Bounds + " " + f.Controls[0].Text);
                    }
                });
                watcher.Start();
                System.DateTime start = System.DateTime.Now;
                d.Click("BtnDisplayInfo");
                watcher.Join();

                Assert.GreaterOrEqual((System.DateTime.Now - start).TotalMilliseconds, 3000);
                Assert.AreEqual(new string[] { ScreenInfo.AllScreens[0].Bounds + " 1" }, seen.ToArray());
                Assert.IsFalse(new List<Form>(FormDriver.OpenForms()).Exists(f => f is DisplayInfoForm));
            }
        }

        [Test]
        public void AddTakesTheFirstFreeSerialSlotAndDeleteFreesIt()
        {
            // Serial slot 0 is in use with its driver off; the test expects it listed anyway, and
            // the add to take slot 1, the first free one.
            TestEnvironment.AddSerial(0, "/dev/ttyS9", false);
            using (FormDriver d = new FormDriver(1))
            {
                d.Click("BtnAddDevice");
                Assert.AreEqual("Add serial device: A serial device was added.", d.TakeMessages());
                Assert.AreEqual("USB 0, Serial 0: /dev/ttyS9, Serial 1: (no port)", d.List(), "serial slots in use are listed though the driver does not run them");
                Assert.IsTrue(TestEnvironment.Stored(new SerialRegistryRapper(1)).UsefulFlag);

                // Index 2 is the added Serial 1; deleting it after a Yes clears its UsefulFlag and
                // drops it from the list.
                d.Select(2);
                d.Check("RdbDevice");
                d.Answers.Enqueue("Yes");
                d.Click("BtnDelDevice");
                Assert.AreEqual("Delete device: Delete this serial device?", d.TakeMessages());
                Assert.AreEqual("USB 0, Serial 0: /dev/ttyS9", d.List());
                Assert.IsFalse(TestEnvironment.Stored(new SerialRegistryRapper(1)).UsefulFlag);
            }
        }

        [Test]
        public void AddIsRefusedWhenFourSerialControllersExistAndNoDeviceIsListedWhenNoneDoes()
        {
            // With no USB controller and no serial slot the list shows a placeholder and the
            // controls that need a controller are disabled.
            using (FormDriver d = new FormDriver(0))
            {
                Assert.AreEqual("(no device)", d.List());
                Assert.IsTrue(d.Get<Panel>("PnlCalib").Visible);
                Assert.IsFalse(d.Get<Panel>("PnlInfo").Visible);
                Assert.IsFalse(d.Get<Button>("BtnApply").Enabled);
                Assert.IsFalse(d.Get<RadioButton>("RdbDevice").Enabled);
                Assert.IsFalse(d.Get<Button>("BtnCalib").Enabled);
            }
            // Slots 0 to 3 fill all four serial slots, leaving none for an add.
            for (int i = 0; i < 4; i++)
            {
                TestEnvironment.AddSerial(i, "", false);
            }
            using (FormDriver d = new FormDriver(0))
            {
                Assert.IsFalse(d.Get<Button>("BtnAddDevice").Enabled);
                // The form disables the button, so the test enables it to reach the refusal
                // message from the click handler.
                d.Get<Button>("BtnAddDevice").Enabled = true;
                d.Click("BtnAddDevice");
                Assert.AreEqual("Add serial device: No serial device could be added: all four are in use.", d.TakeMessages());
            }
        }

        [Test]
        public void UsbPortDialogEditsThePathsInTheRootKey()
        {
            // CompulsionUSB is set in the root key before the form starts, which makes it show
            // BtnUSBPort and disable the device ID box.
            USBRegistryRapper usb = new USBRegistryRapper(0);
            RegistryRootValue root = usb.GetRootValue();
            root.CompulsionUSB = true;
            usb.SetRootValue(root);
            using (FormDriver d = new FormDriver(1))
            {
                Assert.IsTrue(d.Get<Button>("BtnUSBPort").Visible);
                Assert.IsFalse(d.Get<ComboBox>("CmbDeviceID").Enabled);
                // The handler sets the third path, index 2, and closes with OK; after the block
                // the four-element USB_ID_Path is read back from the root key.
                d.OnDialog = delegate(Form f)
                {
                    ((FormSetUSBPort)f).DeviceIDPath_2 = "1-1.4";
                    f.DialogResult = DialogResult.OK;
                    return true;
                };
                d.Click("BtnUSBPort");
                Assert.AreEqual("USB ports: The USB port paths were saved. They take effect when the driver restarts.", d.TakeMessages());
            }
            Assert.AreEqual(new string[] { "", "", "1-1.4", "" }, usb.GetRootValue().USB_ID_Path);
        }
    }
}
