/*
 * Implements part of the property form: exporting a plain-text diagnostic report, querying and
 * showing device status, filling the information page, showing the licence text, toggling double
 * touch, the application-wide exception handlers, editing the four USB port paths, and disposal.
 * The report handler writes its own sections through one StreamWriter and closes it. It then hands
 * the same file to IniManager and to the registry wrappers, reopening it in append mode between
 * them only to add blank separator lines. Most handlers take syncRoot. They read the selected
 * DeviceDetail from CmbControler, and several use registry slot 0 as the source of the shared root
 * value.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Management;
using System.Threading;

using GlobalCommon;
using DefaultValue = GlobalCommon.DefaultValue;
using RegistryRap = GlobalCommon.RegistryRap;
using GlobalCommon.IniData;
using GlobalCommon.ProcessConnection;
using GlobalCommon.RegistryRap;
using GlobalCommon.GlobalFunction;
using GlobalCommon.DiagnosticSupport;
using GlobalCommon.DefaultValue;

namespace LANRERIX
{
    /// <summary>
    /// PropertieForm の概要の説明です
    /// </summary>
    public partial class PropertieForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the report in a fixed order: General, Assembly, OS, Display and Device sections,
        /// then the INI data, then the root value and up to four slots for each device type.
        /// </summary>
        private void BtnTextOut_Click(object sender, System.EventArgs e)
        {
            lock (syncRoot)
            {
                // Declared outside the try so the finally block can close whichever writer is
                // still open when an exception leaves a section half written.
                StreamWriter sw = null;

                try
                {
                    SaveFileDialog sfDialog = new SaveFileDialog();
                    sfDialog.FileName = ResourceTranslator.GetGUIString(ResStrGUI.TextOutputFileName);
                    // Opens in the user's Personal folder, and OverwritePrompt asks before an
                    // existing report is replaced.
                    sfDialog.InitialDirectory = Environment.GetFolderPath(
                    Environment.SpecialFolder.Personal);
                    sfDialog.Filter = ResourceTranslator.GetGUIString(ResStrGUI.TextOutputFileKind);
                    // FilterIndex is 1-based, so this picks the first description/pattern pair in
                    // the translated filter string.
                    sfDialog.FilterIndex = 1;
                    sfDialog.Title = ResourceTranslator.GetGUIString(ResStrGUI.TextOutputCaption);
                    // Keeps the process working directory unchanged after the dialog closes, which
                    // matters because BtnLicense_Click resolves its licence file by a relative
                    // path.
                    sfDialog.RestoreDirectory = true;
                    sfDialog.OverwritePrompt = true;
                    sfDialog.CheckPathExists = true;

                    if (sfDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Save of IniString
                        sw = new StreamWriter(sfDialog.FileName);

                        IniManager iniMgr = IniManager.GetInstance();

                        sw.WriteLine("[General]");
                        // In a custom format string "/" is the current culture's date separator,
                        // so a culture using "." writes for example 2024.03.05 instead of
                        // 2024/03/05; HH gives a 24-hour clock.
                        sw.WriteLine("DateTime={0}", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                        sw.WriteLine("IniFile={0}", iniMgr.ToString());
                        sw.WriteLine("");

                        // Assembly of versionInfo
                        sw.WriteLine("[Assembly]");
                        // Writes one line for each value of the enum; only FileNotFoundException
                        // is caught here, so any other error ends the whole report through the
                        // outer catch.
                        foreach (AssemblyList.ExeDllNamesPointer item in Enum.GetValues(typeof(AssemblyList.ExeDllNamesPointer)))
                        {
                            string exeDllName = AssemblyList.GetExeDllName(item);
                            try
                            {
                                // FileVersion is null when the file has no version resource, and
                                // the formatted line then ends with "=" and no value.
                                FileVersionInfo verInfo = FileVersionInfo.GetVersionInfo(AssemblyList.GetExeDllFullPath(item));
                                sw.WriteLine("{0}={1}", exeDllName, verInfo.FileVersion);
                            }
                            catch (FileNotFoundException)
                            {
                                sw.WriteLine("{0}={1}", exeDllName, "Unknown");
                            }
                        }
                        sw.WriteLine("");

                        // get OperatingSystem[Version] 
                        ManagementClass osClass = new ManagementClass("Win32_OperatingSystem");
                        // WMI query; Count has to enumerate the results, and the loop below
                        // handles any number of instances even though a machine usually reports
                        // one.
                        ManagementObjectCollection osInfoCollection = osClass.GetInstances();
                        int osIndex = 0;
                        sw.WriteLine("[OS]");
                        sw.WriteLine("Count={0}", osInfoCollection.Count);
                        foreach (ManagementObject info in osInfoCollection)
                        {
                            // Each key is prefixed with the instance index, so the first instance
                            // gives lines such as "0OS=" and "0Caption=". Null properties are
                            // written as empty values.
                            sw.WriteLine("{0}OS={1}", osIndex, info["Name"]);
                            sw.WriteLine("{0}Caption={1}", osIndex, info["Caption"]);
                            sw.WriteLine("{0}Description={1}", osIndex, info["Description"]);
                            sw.WriteLine("{0}Version={1}", osIndex, info["Version"]);
                            sw.WriteLine("{0}BuildNumber={1}", osIndex, info["BuildNumber"]);
                            sw.WriteLine("{0}Manufacturer={1}", osIndex, info["Manufacturer"]);
                            sw.WriteLine("{0}Locale={1}", osIndex, info["Locale"]);    // Language
                            sw.WriteLine("{0}OSLanguage={1}", osIndex, info["OSLanguage"]);
                            sw.WriteLine("{0}SerialNumber={1}", osIndex, info["SerialNumber"]);
                            // InstallDate and LastBootUpTime are written as the raw DMTF datetime
                            // strings WMI returns, with no conversion.
                            sw.WriteLine("{0}InstallDate={1}", osIndex, info["InstallDate"]);
                            sw.WriteLine("{0}LastBootUpTime={1}", osIndex, info["LastBootUpTime"]);
                            sw.WriteLine("{0}WindowsDirectory={1}", osIndex, info["WindowsDirectory"]);
                            sw.WriteLine("{0}SystemDevice={1}", osIndex, info["SystemDevice"]);
                            sw.WriteLine("{0}SystemDrive={1}", osIndex, info["SystemDrive"]);
                            sw.WriteLine("{0}BootDevice={1}", osIndex, info["BootDevice"]);

                            // Releases the WMI object as soon as its fields have been written.
                            info.Dispose();
                            osIndex++;
                        }
                        sw.WriteLine("");

                        // get Display Info
                        ScreenInfo[] screenInfos = ScreenInfo.AllScreens;
                        // Each screen gives "index=X,Y,Width,Height,Primary". A screen at index 1
                        // with bounds (1920,0,1280,1024) writes "1=1920,0,1280,1024," followed by
                        // its converted Primary flag.
                        sw.WriteLine("[Display]");
                        sw.WriteLine("Count={0}", screenInfos.Length);
                        for (int index = 0; index < screenInfos.Length; index++)
                        {
                            sw.WriteLine("{0}={1},{2},{3},{4},{5}",
                                index, screenInfos[index].Bounds.X, screenInfos[index].Bounds.Y,
                                screenInfos[index].Bounds.Width, screenInfos[index].Bounds.Height,
                                Utility.ConvertBoolToInt(screenInfos[index].Primary)
                                );
                        }
                        sw.WriteLine("");

                        // get DeviceDetail
                        sw.WriteLine("[Device]");
                        // Count includes dummy entries, which write "index=" with no value so the
                        // indices in the file match positions in the combo box.
                        sw.WriteLine("Count={0}", CmbControler.Items.Count);
                        for (int index = 0; index < CmbControler.Items.Count; index++)
                        {
                            // The cast expects every combo item to be a DeviceDetail; any other
                            // item throws and ends the report through the outer catch.
                            DeviceDetail item = (DeviceDetail)CmbControler.Items[index];
                            if (item.DummyFlag == true)
                            {
                                sw.WriteLine("{0}=", index);
                            }
                            else
                            {
                                sw.WriteLine("{0}={1},{2},{3},{4}",
                                    index, item.DeviceType.ToString(), item.ID,
                                    Utility.ConvertBoolToInt(item.EEPROMEnable), item.UniqueCode
                                    );
                            }
                        }
                        sw.WriteLine("");
                        // Closing flushes the buffered sections to disk before SaveIni and the
                        // registry wrappers open the same path. Nulling the variable keeps the
                        // outer finally from closing this writer a second time.
                        sw.Close();
                        sw = null;

                        // Save of Setting
                        // - IniManager
                        iniMgr.SaveIni(sfDialog.FileName);

                        // - USBRegistryRapper
                        try
                        {
                            // Append mode adds one blank separator after the INI data; failures
                            // are swallowed so a missing separator does not stop the registry
                            // sections.
                            sw = new StreamWriter(sfDialog.FileName, true);
                            sw.WriteLine("");
                        }
                        catch { }
                        finally
                        {
                            if (sw != null)
                            {
                                sw.Close();
                                sw = null;
                            }
                        }
                        // Only Usb and Serial are handled by the switch.
                        foreach (DefaultValue.DeviceTypes deviceType in Enum.GetValues(typeof(DefaultValue.DeviceTypes)))
                        {
                            RegistryRapper rapper = null;
                            RegistryRootValue rootValue = null;
                            switch (deviceType)
                            {
                                case DefaultValue.DeviceTypes.Usb:
                                    // Slot 0 is used only to load the root value shared by the
                                    // device type.
                                    rapper = new USBRegistryRapper(0);
                                    break;
                                case DefaultValue.DeviceTypes.Serial:
                                    rapper = new SerialRegistryRapper(0);
                                    break;
                            }
                            // If slot 0 fails to load, rootValue stays null and the whole device
                            // type is skipped, including its per-slot sections.
                            if (rapper.LoadRegistry() == true)
                            {
                                rootValue = rapper.GetRootValue();
                            }
                            if (rootValue != null)
                            {
                                // save rootValue
                                rapper.SetRootValue(sfDialog.FileName, rootValue);
                                // Same swallowed append-mode separator as above, placed after the
                                // root value.
                                try
                                {
                                    sw = new StreamWriter(sfDialog.FileName, true);
                                    sw.WriteLine("");
                                }
                                catch { }
                                finally
                                {
                                    if (sw != null)
                                    {
                                        sw.Close();
                                        sw = null;
                                    }
                                }

                                // save rapper
                                for (int no = 0; no < 4; no++)
                                {
                                    // The variable that held slot 0 is replaced with a new wrapper
                                    // for each slot 0 to 3.
                                    switch (deviceType)
                                    {
                                        case DefaultValue.DeviceTypes.Serial:
                                            rapper = new SerialRegistryRapper(no);
                                            break;
                                        case DefaultValue.DeviceTypes.Usb:
                                            rapper = new USBRegistryRapper(no);
                                            break;
                                    }
                                    // A slot whose registry fails to load writes nothing, not even
                                    // a separator line.
                                    if (rapper.LoadRegistry() == true)
                                    {
                                        rapper.WriteRegistry(sfDialog.FileName, true);
                                        try
                                        {
                                            sw = new StreamWriter(sfDialog.FileName, true);
                                            sw.WriteLine("");
                                        }
                                        catch { }
                                        finally
                                        {
                                            if (sw != null)
                                            {
                                                sw.Close();
                                                sw = null;
                                            }
                                        }
                                    }
                                }	// For =>
                            }	// If =>
                        }	// foreach =>
                    }	// if =>
                }
                catch (Exception exd)
                {
                    // Shows the message and stack trace of any failure; whatever was already
                    // written stays in the file.
                    MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, exd.Message, exd.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), MessageBoxButtons.OK, MessageBoxIcon.None);
                }	// Try -- catch =>
                finally
                {
                    // Closes a writer left open by an exception; on the normal path sw is already
                    // null here.
                    if (sw != null) sw.Close();
                }	// Try -- catch - finally =>
            }
        }

        /// <summary>
        /// A DeviceDetail must be selected. The root value is read from USB slot 0 whatever the
        /// selected device type is. Buttons are disabled while the synchronous request runs and get
        /// back the state they had before it.
        /// </summary>
        private void GetDeviceStatus()
        {
            // The cast runs before anything else, so an empty selection throws before any control
            // state is changed.
            DeviceDetail dev = (DeviceDetail)CmbControler.SelectedItem;

            // The request is built even when the driver is disabled, but it is only sent in the
            // else branch.
            DriverRequest req = new DriverRequest(DriverRequestMode.InformationGet, dev.DeviceType, dev.ID, dev.UniqueCode);
            DriverResponse ret = new DriverResponse();

            // The previous enabled states are captured first so they can be put back after the
            // request whatever its outcome.
            bool calibEnabled = BtnCalib.Enabled, testEnabled = BtnTest.Enabled, deviceIDEnabled = CmbDeviceID.Enabled;
            BtnCalib.Enabled = false;
            BtnTest.Enabled = false;

            // branch:[USB CompulsionUSB]
            RegistryRap.RegistryRapper rapper = new USBRegistryRapper(0);
            RegistryRap.RegistryRootValue rootValue = rapper.GetRootValue();
            // The device ID combo is locked only for a USB device whose root value has
            // CompulsionUSB false; for a Serial device it stays untouched.
            if (dev.DeviceType == DeviceTypes.Usb && rootValue.CompulsionUSB == false)
            {
                CmbDeviceID.Enabled = false;
            }

            // Check DeviceStatus
            if (dev.PreviousRegs.DriverEnable == false)
            {
                // With the driver disabled no request is sent, and the labels show the disabled
                // texts.
                LblStatus.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusInformationDisable);
                LblStatusDetail.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusDetailDisable);
            }
            else
            {
                try
                {
                    // Synchronous call on the UI thread; the form does not respond until it
                    // returns or throws.
                    ret = connection.ExecRequest(req);
                    // On a failed result DeviceAct is not examined.
                    if (ret.Result == false)
                    {
                        LblStatus.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusInformationGetFailed);
                        LblStatusDetail.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusDetailGetFailed);
                    }
                    else
                    {
                        // Unknown and any value not listed here share the default branch.
                        switch (ret.DeviceAct)
                        {
                            case DeviceActivation.Normal:
                                LblStatus.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusInformationOK);
                                LblStatusDetail.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusDetailOK);
                                break;
                            case DeviceActivation.NAK:
                                LblStatus.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusInformationNAK);
                                LblStatusDetail.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusDetailNAK);
                                break;
                            case DeviceActivation.NoSignal:
                                LblStatus.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusInformationNoSignal);
                                LblStatusDetail.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusDetailNoSignal);
                                break;
                            case DeviceActivation.Unknown:
                            default:
                                LblStatus.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusInformationUnknown);
                                LblStatusDetail.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusDetailUnknown);
                                break;
                        }	// switch =>
                    }	// if =>
                }	// try =>
                catch (Exception)
                {
                    // The exception's details are dropped; only the labels report the failure.
                    LblStatus.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusInformationGetException);
                    LblStatusDetail.Text = ResourceTranslator.GetGUIString(ResStrGUI.StatusDetailGetException);
                }	// try -- catch =>
            }	// if =>

            // Runs after the try/catch, so the buttons get their states back on success, failure,
            // exception and the disabled-driver path.
            BtnCalib.Enabled = calibEnabled;
            BtnTest.Enabled = testEnabled;
            // This uses the same condition as the disabling step, so only a control this method
            // disabled gets its state back.
            if (dev.DeviceType == DeviceTypes.Usb && rootValue.CompulsionUSB == false)
            {
                CmbDeviceID.Enabled = deviceIDEnabled;
            }
        }

        /// <summary>
        /// Returns false only when reading the root value or the version throws; a dummy entry
        /// returns true with the labels left as they were.
        /// </summary>
        private bool PreparePageInfo()
        {
            DeviceDetail dev = (DeviceDetail)CmbControler.SelectedItem;
            if (dev.DummyFlag == true)
            {
                // A dummy entry has no device behind it, so the panel is disabled instead of
                // filled.
                PnlInfo.Enabled = false;
                return true;
            }
            PnlInfo.Enabled = true;

            try
            {
                // Reads the pending registry copy (MovingRegs), not the one captured before
                // editing.
                RegistryRootValue rootValue = dev.MovingRegs.GetRootValue();

                if (rootValue != null)
                {
                    LblDriverVersion.Text = rootValue.DriverVersion;
                }
                else
                {
                    // Shown when no root value is available.
                    LblDriverVersion.Text = "----";
                }
                // GetExecutingAssembly is the assembly containing this form, not a driver file.
                LblBuildID.Text = Utility.GetVersionString(System.Reflection.Assembly.GetExecutingAssembly());
                return true;
            }
            catch (Exception exd)
            {
                MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, exd.Message, exd.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
        }

        /// <summary>
        /// The relative "Resource" path is resolved against the current working directory.
        /// </summary>
        private void BtnLicense_Click(object sender, System.EventArgs e)
        {
            lock (syncRoot)
            {
                DiagLicenseView dlgLicenseView = new DiagLicenseView();

                // Licence File
                string licenceFileName = Path.Combine("Resource", ResourceTranslator.GetCommonString(ResStrCommon.LicenceFileName));
                string filesText = "";
                try
                {
                    // On a missing or unreadable file the method returns before ShowDialog, so the
                    // dialog is never shown; leaving the lock block by return releases syncRoot.
                    dlgLicenseView.RtbViewArea.Clear();
                    if (File.Exists(licenceFileName) == false)
                    {
                        MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.LicenceFileNotFound), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.LicenceFileNotFound), MessageBoxButtons.OK, MessageBoxIcon.None);
                        return;
                    }

                    // Files Open
                    StreamReader licenceFileReader = new StreamReader(licenceFileName);

                    // The whole licence file is read into memory at once.
                    filesText = licenceFileReader.ReadToEnd();
                    licenceFileReader.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.LicenceFileOpenFailed), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.LicenceFileOpenFailed), MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
                // Inserting through SelectedText at position 0 fills the box, and Select(0, 0)
                // then collapses the selection to the start so the view opens at the top with
                // nothing highlighted.
                dlgLicenseView.RtbViewArea.SelectionStart = 0;
                dlgLicenseView.RtbViewArea.SelectedText = filesText;
                dlgLicenseView.RtbViewArea.Select(0, 0);

                // Modal, and still inside the lock, so other handlers that take syncRoot on other
                // threads wait until it closes.
                dlgLicenseView.ShowDialog();
            }
        }

        /// <summary>
        /// A Monitor lock can be taken again by the thread that holds it, so it does not stop
        /// nested change events on the UI thread; _suspendEvent does that.
        /// </summary>
        private void RdbDoubleTouchEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            lock (syncRoot)
            {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                // Returns when another handler is already updating controls, so changes made in
                // code do not write back into the registry values.
                if (_suspendEvent)
                {
                    return;
                }
                _suspendEvent = true;

                // Only the pending root values in MovingRegsRoot change here; nothing is written
                // to the registry.
                detail.MovingRegsRoot.DoubleTouchEnable = RdbDoubleTouchEnable.Checked;
                if (RdbDoubleTouchEnable.Checked == true)
                {
                    // The permit combo and permit time are usable only while double touch is
                    // enabled.
                    CmbPermit.Enabled = true;
                    NudPermitTime.Enabled = true;
                }
                else
                {
                    CmbPermit.Enabled = false;
                    NudPermitTime.Enabled = false;
                }

                // Cleared before UpdatePageControlState so that the call runs with change events
                // active again.
                _suspendEvent = false;

                UpdatePageControlState(_currPage);
            }
        }

        /// <summary>
        /// Static so it can be attached before any form exists. Once a handler is attached, the UI
        /// thread continues after the message box instead of ending.
        /// </summary>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, e.Exception.Message, e.Exception.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may be something other than an Exception, and then nothing is shown.
            // This handler reports the error but does not keep the process from terminating.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, ex.Message, ex.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BtnUSBPort_Click(object sender, System.EventArgs e)
        {
            // The four port paths live in the root value of USB slot 0.
            RegistryRapper rapper = new USBRegistryRapper(0);
            RegistryRootValue rootValue = rapper.GetRootValue();

            FormSetUSBPort dlgSetUSBPort = new FormSetUSBPort();

            // Index i of USB_ID_Path goes to DeviceIDPath_i, so the dialog shows slots 0 to 3 in
            // order.
            dlgSetUSBPort.DeviceIDPath_0 = rootValue.USB_ID_Path[0];
            dlgSetUSBPort.DeviceIDPath_1 = rootValue.USB_ID_Path[1];
            dlgSetUSBPort.DeviceIDPath_2 = rootValue.USB_ID_Path[2];
            dlgSetUSBPort.DeviceIDPath_3 = rootValue.USB_ID_Path[3];

            // On cancel the root value is discarded and the registry is not written.
            if (dlgSetUSBPort.ShowDialog() == DialogResult.OK)
            {
                rootValue.USB_ID_Path[0] = dlgSetUSBPort.DeviceIDPath_0;
                rootValue.USB_ID_Path[1] = dlgSetUSBPort.DeviceIDPath_1;
                rootValue.USB_ID_Path[2] = dlgSetUSBPort.DeviceIDPath_2;
                rootValue.USB_ID_Path[3] = dlgSetUSBPort.DeviceIDPath_3;
                // This overload takes no file name, unlike the one used by the report export.
                rapper.SetRootValue(rootValue);

                MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.CompulsionUSB), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.CompulsionUSB), MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed members are released only on an explicit Dispose; a finalizer call skips
            // them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The trap window is not one of the components, and its timers call back into
                // this form.
                wpt.Dispose();
            }
            // Always called, so the base form releases its window handle whichever path ran above.
            base.Dispose(disposing);
        }
    }
}
