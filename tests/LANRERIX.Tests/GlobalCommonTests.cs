/*
 * Tests the shared library directly: the registry slot wrappers and their change tracking, export
 * to INI text, the message table, the INI manager's defaults and save, and a round trip over the
 * IPC connection. The registry fixture derives from RegistryTest, so each of its tests starts with
 * an empty product key; the other fixtures need no registry. Temporary files and folders are
 * removed as soon as their content has been read, before the assertions run.
 */
using System;
using System.IO;
using Microsoft.Win32;
using NUnit.Framework;
using GlobalCommon.DefaultValue;
using GlobalCommon.IniData;
using GlobalCommon.ProcessConnection;
using GlobalCommon.RegistryRap;
using GlobalCommon.ResourceStrings;

namespace LANRERIX.Tests
{
    [TestFixture]
    public class RegistryTests : RegistryTest
    {
        [Test]
        public void MissingSlotLoadsDefaultsAndRoundTrips()
        {
            // Slot 2 has no stored key yet; LoadRegistry still succeeds and gives a point count of
            // 4, UsefulFlag off and a root value.
            SerialRegistryRapper slot = new SerialRegistryRapper(2);
            Assert.IsTrue(slot.LoadRegistry());
            Assert.AreEqual(4, slot.PointCount);
            Assert.IsFalse(slot.UsefulFlag);
            Assert.IsNotNull(slot.GetRootValue());

            slot.SerialPortName = "/dev/ttyS1";
            slot.Rotate = RotateCollection._180;
            Assert.IsTrue(slot.WriteRegistry(false));

            SerialRegistryRapper again = new SerialRegistryRapper(2);
            again.LoadRegistry();
            Assert.AreEqual("/dev/ttyS1", again.SerialPortName);
            Assert.AreEqual(RotateCollection._180, again.Rotate);
            Assert.AreEqual(2, again.DeviceNo);
            // Writing slot 2 must not create the key of serial slot 0.
            Assert.IsNull(Registry.LocalMachine.OpenSubKey(@"SOFTWARE\RENVAREL\TouchPanel\Serial\0"));
        }

        [Test]
        public void IsChangedFollowsLoadWriteAndCopy()
        {
            USBRegistryRapper previous = new USBRegistryRapper(0);
            previous.LoadRegistry();
            RegistryRapper moving = new USBRegistryRapper(0);
            // After FullCopy from the loaded wrapper, moving compares against the copied values:
            // an equal assignment is no change, 440 is one, and copying again reverts it.
            previous.FullCopy(ref moving, false);
            Assert.IsFalse(moving.IsChanged());

            moving.BeepTone = moving.BeepTone;
            Assert.IsFalse(moving.IsChanged(), "setting a value to what it is changes nothing");
            moving.BeepTone = 440;
            Assert.IsTrue(moving.IsChanged());

            previous.FullCopy(ref moving, false);
            Assert.IsFalse(moving.IsChanged(), "copying the stored values back reverts");
            Assert.AreNotEqual(440, moving.BeepTone);

            // After WriteRegistry(true) the written values are the new baseline;
            // ChangeConnection(3) then counts as a change, and the next write puts every value,
            // BeepTone 440 included, under slot 3.
            moving.BeepTone = 440;
            Assert.IsTrue(moving.WriteRegistry(true));
            Assert.IsFalse(moving.IsChanged());

            ((USBRegistryRapper)moving).ChangeConnection(3);
            Assert.IsTrue(moving.IsChanged());
            moving.WriteRegistry(true);
            USBRegistryRapper moved = new USBRegistryRapper(3);
            moved.LoadRegistry();
            Assert.AreEqual(440, moved.BeepTone, "a changed ID writes the whole slot");
        }

        [Test]
        public void RootValueWritesOnlyItsChanges()
        {
            USBRegistryRapper slot = new USBRegistryRapper(0);
            // stale is read before the path change is written; a copy of it changes only
            // DoubleTouchEnable, and SetRootValue is expected to write only that, so the path
            // 1-1.2 written through other survives.
            RegistryRootValue stale = slot.GetRootValue();

            RegistryRootValue other = slot.GetRootValue();
            other.USB_ID_Path[1] = "1-1.2";
            Assert.IsTrue(other.IsChanged());
            Assert.IsTrue(slot.SetRootValue(other));
            Assert.IsFalse(other.IsChanged());

            RegistryRootValue copy = null;
            // copy starts as null and is passed by ref, so FullCopy supplies the object that the
            // next line edits.
            stale.FullCopy(ref copy, true, false);
            copy.DoubleTouchEnable = true;
            Assert.IsTrue(slot.SetRootValue(copy));

            RegistryRootValue now = slot.GetRootValue();
            Assert.IsTrue(now.DoubleTouchEnable);
            Assert.AreEqual("1-1.2", now.USB_ID_Path[1], "a stale copy does not write back values it did not change");
        }

        [Test]
        public void ExportAppendsIniSections()
        {
            // The file overloads of SetRootValue and WriteRegistry write INI sections: the root
            // values under [USB] first, then the slot under [USB_1].
            string file = Path.GetTempFileName();
            USBRegistryRapper slot = new USBRegistryRapper(1);
            slot.LoadRegistry();
            Assert.IsTrue(slot.SetRootValue(file, slot.GetRootValue()));
            Assert.IsTrue(slot.WriteRegistry(file, true));
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.AreEqual("[USB]", lines[0]);
            Assert.Contains("RightClickTime=1500", lines);
            Assert.Contains("[USB_1]", lines);
            Assert.Contains("DeviceNo=1", lines);
        }
    }

    [TestFixture]
    public class SettingsFileTests
    {
        [Test]
        public void MessagesAreFormattedWithArguments()
        {
            // The language file sits in a folder of its own that is deleted right after the table
            // is built; the table must keep its messages, while a second table built from the now
            // missing file is not available.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Language.xml");
            File.WriteAllText(file, "<Messages><Message key=\"MSTPGUIUSBDeviceList\">USB controller {0}</Message></Messages>");
            MessageTable table = new MessageTable(file);
            Directory.Delete(dir, true);

            Assert.IsTrue(table.IsAvailable());
            Assert.AreEqual("USB controller 2", table.GetMessage("MSTPGUIUSBDeviceList", "2"));
            Assert.IsFalse(new MessageTable(file).IsAvailable());
        }

        [Test]
        public void IniDefaultsAndSave()
        {
            // A file that does not exist gives defaults, such as a DelayTime of 1500 and the same
            // IPC port as the shared instance.
            IniManager ini = new IniManager(Path.Combine(Path.GetTempPath(), "missing.ini"));
            Assert.AreEqual(1500, ini.DelayTime);
            Assert.AreEqual(IniManager.GetInstance().IPCPort, ini.IPCPort);

            string file = Path.GetTempFileName();
            ini.SaveIni(file);
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Contains("[Display]", lines);
            Assert.Contains("DelayTime=1500", lines);
        }
    }

    [TestFixture]
    public class IpcTests
    {
        [Test]
        public void RequestReachesTheServersHandlerAndBack()
        {
            DriverRequest received = null;
            // The handler records the request it received and returns one serial device status, so
            // both directions of the round trip can be checked, the ExValue array included.
            IPCConnection.CallEventHandler handler = delegate(DriverRequest request)
            {
                received = request;
                DriverResponse response = new DriverResponse();
                response.Result = true;
                response.Value = new DeviceStatusItem[] { new DeviceStatusItem(DeviceTypes.Serial, 2, "U2", "/dev/ttyS0", true, false, true) };
                return response;
            };
            // The manager created with true and the handler serves for the whole block; the one
            // created with false is a client that sends a single request to it.
            using (new IPCManager(true, new IPCConnection.CallEventHandler[] { handler }))
            {
                DriverRequest req = new DriverRequest(DriverRequestMode.OpenReady, DeviceTypes.Serial, 2, "U2");
                req.ExValue = new object[] { 3 };
                DriverResponse res = new IPCManager(false, new IPCConnection.CallEventHandler[0]).ExecRequest(req);

                Assert.IsTrue(res.Result);
                Assert.AreEqual("/dev/ttyS0", res.Value[0].Port);
                Assert.AreEqual(DriverRequestMode.OpenReady, received.Mode);
                Assert.AreEqual(3, received.ExValue[0]);
            }
        }

        [Test]
        public void NoServiceThrows()
        {
            IPCManager client = new IPCManager(false, new IPCConnection.CallEventHandler[0]);
            // With no server running, ExecRequest is expected to throw rather than return a failed
            // response.
            Assert.Catch(() => client.ExecRequest(new DriverRequest(DriverRequestMode.GetDeviceStatus, DeviceTypes.Usb, 0, "0")));
        }
    }
}
