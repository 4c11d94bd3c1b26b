/*
 * Loads and edits the device, basic, detail and state pages of the property form for whichever
 * DeviceDetail is selected in CmbControler. Each PreparePage method copies values from the
 * detail's MovingRegs and MovingRegsRoot into the page's controls while _suspendEvent is set, so
 * the change handlers that those assignments fire return early instead of writing the values back.
 * The handlers take syncRoot, check _suspendEvent, write control values back into MovingRegs or
 * MovingRegsRoot, and then call UpdatePageControlState(_currPage) so the rest of the page follows
 * the new value. A dummy device only disables the page panel and leaves its controls as they were.
 * The state page's buttons re-read the device status or apply pending settings through
 * BtnApply_Click_Core.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using GlobalCommon;
using GlobalCommon.DefaultValue;
using GlobalCommon.GlobalFunction;
using GlobalCommon.RegistryRap;
using System.Threading;

namespace LANRERIX {
    public partial class PropertieForm : Form {

        #region Control

        #region Pageコントロールイベント
        /// <summary>
        /// Fills the device page from the selected detail. Returns false only when an exception was
        /// caught and shown in a dialog. Returns true otherwise, including for a dummy device.
        /// </summary>
        private bool PreparePageDevice() {
            DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

            // For a dummy device the panel is disabled and the controls keep whatever values they
            // showed before.
            if (detail.DummyFlag) {
                //ダミーの場合
                PnlDevice.Enabled = false;
                return true;
            }

            //non-dummy
            PnlDevice.Enabled = true;

            try {
                // Set before any control is touched, so Items.Clear, SelectedIndex, Checked and
                // ExValue below do not make the handlers write half-loaded values into MovingRegs.
                // The finally block clears the flag again even when an exception is caught.
                _suspendEvent = true;

                #region 見た目変更
                // Only the delete button depends on the type here: serial devices can be deleted
                // and USB devices cannot. Any other type leaves the button's Enabled state as it
                // was.
                switch (detail.DeviceType) {
                    case DeviceTypes.Serial:
                        BtnDelDevice.Enabled = true;
                        break;
                    case DeviceTypes.Usb:
                        BtnDelDevice.Enabled = false;
                        break;
                }
                #endregion

                #region EEPROM

                // Enabled follows what the device supports, while Checked follows the pending
                // setting. The box can therefore show checked and still be disabled.
                this.ChkEEPROM.Enabled = detail.EEPROMEnable;
                this.ChkEEPROM.Checked = detail.MovingRegs.EEPROMEnable;

                #endregion

                #region 操作領域

                // The list is rebuilt on every prepare, so it tracks the number of screens
                // attached now rather than when the form opened.
                CmbOpArea.Items.Clear();

                ScreenInfo[] s = ScreenInfo.AllScreens;
                // Adds one entry per screen, with at most 10 entries. Area values are numbered
                // from 1, so screen index i maps to (OperationAreaCollection)(i + 1); three
                // screens give areas 1, 2 and 3. This matches the numbers that
                // btnDisplayInfo_Click shows on the screens.
                for (int i = 0; i <= s.GetUpperBound(0) && i < 10; i++) {
                    OperationAreaCollection op = (OperationAreaCollection)(i + 1);
                    OperationAreaInfo opInfo = new OperationAreaInfo(op, RegistryRapper.GetOperationAreaName(op));
                    CmbOpArea.Items.Add(opInfo);
                }

                // Stays true until the stored OperationArea is found among the entries.
                bool noneFlag = true;
                for (int i = 0; i < this.CmbOpArea.Items.Count; i++) {
                    OperationAreaCollection op = ((OperationAreaInfo)CmbOpArea.Items[i]).OperationArea;

                    if (detail.MovingRegs.OperationArea == op) {
                        CmbOpArea.SelectedIndex = i;
                        noneFlag = false;
                        break;
                    }
                }

                // Falls back to the first entry when the stored area is not in the list, for
                // example area 4 on a three-screen system. Because _suspendEvent is set,
                // CmbOpArea_SelectedIndexChanged returns early, and MovingRegs.OperationArea keeps
                // its stored value until the user picks an entry.
                if (noneFlag) {
                    CmbOpArea.SelectedIndex = 0;
                }

                #endregion

                #region DevId

                this.DeviceIDListReset();

                // A USB device's ID list is disabled when its driver was disabled in PreviousRegs,
                // or when the device does not support EEPROM. A serial device never takes this
                // branch.
                if (detail.DeviceType == DeviceTypes.Usb && (!detail.PreviousRegs.DriverEnable || !detail.EEPROMEnable)) {
                    CmbDeviceID.Enabled = false;
                }
                else {
                    // The root values are read through a USBRegistryRapper built with 0. Only
                    // CompulsionUSB is used here, and it disables the list for USB devices alone,
                    // so serial devices always get an enabled list.
                    RegistryRootValue root = new USBRegistryRapper(0).GetRootValue();

                    if (root.CompulsionUSB && detail.DeviceType == DeviceTypes.Usb) {
                        this.CmbDeviceID.Enabled = false;
                    }
                    else {
                        this.CmbDeviceID.Enabled = true;
                    }
                }
                #endregion

                #region 管理権限

                // In this section the flag's meaning is reversed: true means a matching permit
                // entry was found.
                noneFlag = false;
                for (int i = 0; i < this.CmbPermit.Items.Count; i++) {
                    if (((PermitInfo)CmbPermit.Items[i]).PermissionKind == detail.MovingRegs.LockControlUser) {
                        this.CmbPermit.SelectedIndex = i;
                        noneFlag = true;
                        break;
                    }
                }

                // Falls back to the first permit entry when none matches LockControlUser. As with
                // the operation area, the stored value stays unchanged because the handler is
                // suppressed.
                if (!noneFlag) {
                    this.CmbPermit.SelectedIndex = 0;
                }

                this.NudPermitTime.ExValue = detail.MovingRegs.LockControlTime;

                // The root-level DoubleTouchEnable value decides which radio button is checked. It
                // also decides whether the permit combo and the permit time can be edited at all.
                if (detail.MovingRegsRoot.DoubleTouchEnable) {
                    this.RdbDoubleTouchEnable.Checked = true;

                    this.CmbPermit.Enabled = true;
                    this.NudPermitTime.Enabled = true;
                }
                else {
                    this.RdbDoubleTouchDisable.Checked = true;

                    this.CmbPermit.Enabled = false;
                    this.NudPermitTime.Enabled = false;
                }
                #endregion
            }
            catch (Exception ee) {
                System.Windows.Forms.MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, ee.Message, ee.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }
            finally {
                _suspendEvent = false;
            }

            return true;
        }
        #endregion

        #region Device

        #region デバイスコンボボックス値変更
        /// <summary>
        /// Writes the chosen device ID into the selected device's pending registers. For a serial
        /// device, choosing the empty entry while the driver is enabled is refused and the previous
        /// index is restored. Because _suspendEvent is already set, that restore does not re-enter
        /// this handler. When an exception is caught, the method returns without refreshing the
        /// page state.
        /// </summary>
        private void CmbDeviceID_SelectedIndexChanged(object sender, EventArgs e) {
            lock (syncRoot) {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                // The detail is read before this check, but it is used only after the check, so a
                // suppressed call changes nothing.
                if (_suspendEvent) {
                    return;
                }

                try {
                    _suspendEvent = true;

                    switch (detail.DeviceType) {
                        case DeviceTypes.Serial:
                            SerialRegistryRapper reg = (SerialRegistryRapper)detail.MovingRegs;

                            if (reg.DriverEnable && CmbDeviceID.SelectedItem.ToString() == "") {
                                MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialPortChangeNullOnDeviceEnableConfirm), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialPortChangeNullOnDeviceEnableConfirm), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // PreviousPortListComboIndex holds the index to return to. An
                                // empty serial port name is not allowed while DriverEnable is
                                // true, and ChkTP_CheckedChanged enforces the same pairing from
                                // the other side.
                                CmbDeviceID.SelectedIndex = this.PreviousPortListComboIndex;
                            }
                            else {
                                reg.SerialPortName = (string)CmbDeviceID.SelectedItem;
                            }
                            break;
                        case DeviceTypes.Usb:
                            ((USBRegistryRapper)detail.MovingRegs).ChangeConnection((int)CmbDeviceID.SelectedItem);
                            break;
                    }
                }
                catch (Exception ee) {
                    System.Windows.Forms.MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, ee.Message, ee.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
                finally {
                    _suspendEvent = false;
                }

                //コントロールの反映
                UpdatePageControlState(_currPage);
            }
        }
        #endregion

        #region EEPROM有効
        /// <summary>
        /// This handler has no _suspendEvent check. The Checked assignment in PreparePageDevice can
        /// therefore reach it, but it then writes back the same value it was loaded from and
        /// refreshes the page state.
        /// </summary>
        private void ChkEEPROM_CheckedChanged(object sender, EventArgs e) {
            lock (syncRoot) {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                detail.MovingRegs.EEPROMEnable = this.ChkEEPROM.Checked;

                //コントロールの反映
                UpdatePageControlState(_currPage);
            }
        }
        #endregion

        #region 操作領域
        /// <summary>
        /// Stores the chosen operation area. The flag is set and cleared without try/finally, so it
        /// is cleared only when the cast and the assignment succeed.
        /// </summary>
        private void CmbOpArea_SelectedIndexChanged(object sender, EventArgs e) {
            lock (syncRoot) {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                if (_suspendEvent) {
                    return;
                }

                _suspendEvent = true;

                detail.MovingRegs.OperationArea = ((OperationAreaInfo)CmbOpArea.SelectedItem).OperationArea;

                _suspendEvent = false;

                //コントロールの反映
                UpdatePageControlState(_currPage);
            }
        }
        #endregion

        #region 表示端末特定
        /// <summary>
        /// Briefly labels each screen with its number so the user can match screens to the
        /// operation-area list. For each screen in AllScreens order, a DisplayInfoForm is shown,
        /// moved and sized to cover that screen's bounds, and given the number i + 1. The calling
        /// thread then waits DisplayInformationInterval, while still holding syncRoot, before all
        /// the forms are closed.
        /// </summary>
        private void btnDisplayInfo_Click(object sender, EventArgs e) {
            lock (syncRoot) {
                ScreenInfo[] screens = ScreenInfo.AllScreens;
                DisplayInfoForm[] dInfo = new DisplayInfoForm[screens.Length];

                for (int i = 0; i < dInfo.Length; i++) {
                    dInfo[i] = new DisplayInfoForm();

                    // Show comes before Location and Size because, as the existing note says, the
                    // form's handle must exist before it is placed on its monitor.
                    dInfo[i].Show();//モニタのハンドルが生成できるまでは、マップする

                    dInfo[i].Location = new System.Drawing.Point(screens[i].Bounds.X, screens[i].Bounds.Y);
                    dInfo[i].Size = new System.Drawing.Size(screens[i].Bounds.Width, screens[i].Bounds.Height);

                    dInfo[i].ShowNumber((uint)(i + 1));
                }

                System.Threading.Thread.Sleep(DisplayInformationInterval);//指定時間分表示させる

                for (int i = 0; i < dInfo.Length; i++) {
                    dInfo[i].Close();
                }
            }
        }
        #endregion

        #region 占有権限
        /// <summary>
        /// Stores the chosen permission kind from the PermitInfo item into LockControlUser, then
        /// refreshes the page state.
        /// </summary>
        private void CmbPermit_SelectedIndexChanged(object sender, EventArgs e) {
            lock (syncRoot) {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                if (_suspendEvent) {
                    return;
                }

                _suspendEvent = true;

                detail.MovingRegs.LockControlUser = ((PermitInfo)CmbPermit.SelectedItem).PermissionKind;

                _suspendEvent = false;

                //コントロールの反映
                UpdatePageControlState(_currPage);
            }
        }

        /// <summary>
        /// ExValue is cast to int before it is stored in LockControlTime, so any fractional part is
        /// dropped.
        /// </summary>
        private void NudPermitTime_ValueChanged(object sender, EventArgs e) {
            lock (syncRoot) {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                if (_suspendEvent) {
                    return;
                }

                _suspendEvent = true;

                detail.MovingRegs.LockControlTime = (int)NudPermitTime.ExValue;

                _suspendEvent = false;

                //コントロールの反映
                UpdatePageControlState(_currPage);
            }
        }
        #endregion

        #endregion Device

        #region Basic

        #region Pageコントロールイベント

        /// <summary>
        /// Fills the basic page from the selected detail and enables the beep controls only when
        /// beep is on. Returns false only when an exception was caught and shown.
        /// </summary>
        private bool PreparePageBasicConfig() {
            DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

            if (detail.DummyFlag) {
                //ダミーの場合
                PnlBasicConfig.Enabled = false;
                return true;
            }

            //non-dummy
            PnlBasicConfig.Enabled = true;

            try {
                _suspendEvent = true;

                // With _suspendEvent set, ChangeValueFromBasicConfigPage ignores these
                // assignments. ChkTP_CheckedChanged still checks the serial port before it
                // delegates.
                ChkTP.Checked = detail.MovingRegs.DriverEnable;
                ChkBeep.Checked = detail.MovingRegs.BeepEnable;

                NumBeepLength.ExValue = detail.MovingRegs.BeepLength;
                NumBeepTone.ExValue = detail.MovingRegs.BeepTone;

                NumDoubleClickRangeVert.ExValue = detail.MovingRegs.DoubleClickRangeVertical;
                NumDoubleClickRangeHorz.ExValue = detail.MovingRegs.DoubleClickRangeHorizontal;

                #region コントロールの反映.
                // Tone and length are editable only while beep is enabled.
                // ChangeValueFromBasicConfigPage repeats the same rule after each user change.
                if (ChkBeep.Checked) {
                    NumBeepTone.Enabled = true;
                    NumBeepLength.Enabled = true;
                }
                else {
                    NumBeepTone.Enabled = false;
                    NumBeepLength.Enabled = false;
                }
                #endregion
            }
            catch (Exception ee) {
                System.Windows.Forms.MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, ee.Message, ee.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }
            finally {
                _suspendEvent = false;
            }

            return true;
        }

        /// <summary>
        /// Shared handler for the basic page. Whichever control changed, it writes all six values
        /// back into MovingRegs, so the registers always mirror the whole page. A caught exception
        /// is shown and then the page state is still refreshed, unlike
        /// CmbDeviceID_SelectedIndexChanged, which returns early.
        /// </summary>
        private void ChangeValueFromBasicConfigPage(object sender, EventArgs e) {
            lock (syncRoot) {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                if (_suspendEvent) {
                    return;
                }

                try {
                    _suspendEvent = true;

                    detail.MovingRegs.DriverEnable = ChkTP.Checked;
                    detail.MovingRegs.BeepEnable = ChkBeep.Checked;

                    // The ExValue values are cast to int, so fractional parts are dropped before
                    // they are stored.
                    detail.MovingRegs.BeepLength = (int)NumBeepLength.ExValue;
                    detail.MovingRegs.BeepTone = (int)NumBeepTone.ExValue;

                    detail.MovingRegs.DoubleClickRangeVertical = (int)NumDoubleClickRangeVert.ExValue;
                    detail.MovingRegs.DoubleClickRangeHorizontal = (int)NumDoubleClickRangeHorz.ExValue;

                    #region コントロールの反映.
                    if (ChkBeep.Checked) {
                        NumBeepTone.Enabled = true;
                        NumBeepLength.Enabled = true;
                    }
                    else {
                        NumBeepTone.Enabled = false;
                        NumBeepLength.Enabled = false;
                    }
                    #endregion
                }
                catch (Exception ee) {
                    System.Windows.Forms.MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, ee.Message, ee.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), System.Windows.Forms.MessageBoxButtons.OK);
                }
                finally {
                    _suspendEvent = false;
                }

                //再度反映させる
                UpdatePageControlState(_currPage);
            }
        }

        /// <summary>
        /// Stops the driver from being enabled on a serial device whose pending port name is empty,
        /// then unchecks the box. The lock is released before ChangeValueFromBasicConfigPage is
        /// called, and that method takes syncRoot again itself.
        /// </summary>
        private void ChkTP_CheckedChanged(object sender, EventArgs e) {
            lock (syncRoot) {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                if (ChkTP.Checked && detail.DeviceType == DeviceTypes.Serial) {
                    // An empty port name is the same state that CmbDeviceID_SelectedIndexChanged
                    // refuses while the driver is enabled. Together the two handlers keep the pair
                    // "enabled with no port" out of MovingRegs through these controls.
                    if (((SerialRegistryRapper)detail.MovingRegs).SerialPortName == "") {
                        MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.DeviceEnableChangeOnSerialPortNullConfirm), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.DeviceEnableChangeOnSerialPortNullConfirm), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ChkTP.Checked = false;
                        return;
                    }
                }
            }

            ChangeValueFromBasicConfigPage(sender, e);
        }
        #endregion

        #region OSタッチ設定呼び出し
        /// <summary>
        /// Opens the control panel applet main.cpl by running the command interpreter named in the
        /// ComSpec variable with "/C", with no console window. Start failures raise Win32Exception,
        /// which is reported with the same dialog as any other exception.
        /// </summary>
        private void BtnOSMouseSetting_Click(object sender, EventArgs e) {
            try {
                Process p = new Process();//プロセスクラスのインスタンスを作成

                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.FileName = Environment.GetEnvironmentVariable("ComSpec");
                p.StartInfo.Arguments = "/C main.cpl";
                p.Start();
            }
            catch (System.ComponentModel.Win32Exception ew) {
                System.Windows.Forms.MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, ew.Message, ew.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), System.Windows.Forms.MessageBoxButtons.OK);
            }
            catch (Exception ee) {
                System.Windows.Forms.MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, ee.Message, ee.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        #endregion

        #endregion Page(Basic)

        #region Detail

        #region Pageコントロールイベント

        /// <summary>
        /// Fills the detail page (lift, right click, rotation and double touch) and enables the
        /// dependent controls to match their checkboxes. Returns false only when an exception was
        /// caught and shown.
        /// </summary>
        private bool PreparePageDetailConfig() {
            DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

            if (detail.DummyFlag) {
                //ダミーの場合
                PnlDetailConfig.Enabled = false;
                return true;
            }

            //non-dummy
            PnlDetailConfig.Enabled = true;

            try {
                _suspendEvent = true;

                NumLiftTime.ExValue = detail.MovingRegs.LiftTime;
                ChkLift.Checked = detail.MovingRegs.LiftEnable;

                // The right-click time is kept in the root values and shown on the trackbar in
                // steps of 500, so 1500 shows as 3. Integer division drops any remainder: 1700
                // also shows as 3 and is written back later as 1500. A result outside the
                // trackbar's range makes the Value setter throw, which the catch reports.
                TcbRightClickTime.Value = detail.MovingRegsRoot.RightClickTime / 500;
                ChkRightClickEffect.Checked = detail.MovingRegsRoot.RightClickEffect;
                ChkRightClickEnable.Checked = detail.MovingRegsRoot.RightClickEnable;

                // A Rotate value other than these four leaves every rotation radio button as it
                // was.
                switch (detail.MovingRegs.Rotate) {
                    case RotateCollection._0:
                        RdbRotate0.Checked = true;
                        break;
                    case RotateCollection._90:
                        RdbRotate90.Checked = true;
                        break;
                    case RotateCollection._180:
                        RdbRotate180.Checked = true;
                        break;
                    case RotateCollection._270:
                        RdbRotate270.Checked = true;
                        break;
                }

                ChkRotateEnable.Checked = detail.MovingRegs.RotateEnable;

                // Sets the same double-touch radio buttons that PreparePageDevice sets, from the
                // same root value.
                if (detail.MovingRegsRoot.DoubleTouchEnable) {
                    this.RdbDoubleTouchEnable.Checked = true;
                }
                else {
                    this.RdbDoubleTouchDisable.Checked = true;
                }

                #region コントロールの反映.
                // Lift time, both right-click settings and the four rotation buttons are editable
                // only while their own checkbox is checked.
                NumLiftTime.Enabled = ChkLift.Checked;

                TcbRightClickTime.Enabled = ChkRightClickEnable.Checked;
                ChkRightClickEffect.Enabled = ChkRightClickEnable.Checked;

                RdbRotate0.Enabled = ChkRotateEnable.Checked;
                RdbRotate90.Enabled = ChkRotateEnable.Checked;
                RdbRotate180.Enabled = ChkRotateEnable.Checked;
                RdbRotate270.Enabled = ChkRotateEnable.Checked;
                #endregion
            }
            catch (Exception ee) {
                System.Windows.Forms.MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, ee.Message, ee.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }
            finally {
                _suspendEvent = false;
            }

            return true;
        }

        /// <summary>
        /// Shared handler for the detail page. It writes lift, right-click and rotate-enable values
        /// back on every change. The rotation angle is written by RdbRotate_CheckedChanged, and
        /// this method does not write double touch.
        /// </summary>
        private void ChangeValueFromDetailConfigPage(object sender, EventArgs e) {
            lock (syncRoot) {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                if (_suspendEvent) {
                    return;
                }

                try {
                    _suspendEvent = true;

                    detail.MovingRegs.LiftTime = (int)NumLiftTime.ExValue;
                    detail.MovingRegs.LiftEnable = ChkLift.Checked;

                    detail.MovingRegsRoot.RightClickEnable = ChkRightClickEnable.Checked;
                    detail.MovingRegsRoot.RightClickEffect = ChkRightClickEffect.Checked;
                    // Reverses the scaling used in PreparePageDetailConfig: trackbar step 4 is
                    // stored as 2000.
                    detail.MovingRegsRoot.RightClickTime = TcbRightClickTime.Value * 500;
                    detail.MovingRegs.RotateEnable = ChkRotateEnable.Checked;

                    #region コントロールの反映.
                    NumLiftTime.Enabled = ChkLift.Checked;
                    ChkRightClickEffect.Enabled = ChkRightClickEnable.Checked;
                    TcbRightClickTime.Enabled = ChkRightClickEnable.Checked;
                    RdbRotate0.Enabled = ChkRotateEnable.Checked;
                    RdbRotate90.Enabled = ChkRotateEnable.Checked;
                    RdbRotate180.Enabled = ChkRotateEnable.Checked;
                    RdbRotate270.Enabled = ChkRotateEnable.Checked;
                    #endregion
                }
                catch (Exception ee) {
                    System.Windows.Forms.MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, ee.Message, ee.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), System.Windows.Forms.MessageBoxButtons.OK);
                }
                finally {
                    _suspendEvent = false;
                }

                //再度反映させる
                UpdatePageControlState(_currPage);
            }
        }

        /// <summary>
        /// Rotation radio buttons raise CheckedChanged both when they become checked and when they
        /// become unchecked. Whichever button fires, the if chain reads the one that is checked
        /// now, so a repeated call stores the same angle. If no button is checked, Rotate is left
        /// unchanged.
        /// </summary>
        private void RdbRotate_CheckedChanged(object sender, EventArgs e) {
            lock (syncRoot) {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                if (_suspendEvent) {
                    return;
                }

                _suspendEvent = true;

                if (RdbRotate0.Checked) {
                    detail.MovingRegs.Rotate = RotateCollection._0;
                }
                else if (RdbRotate90.Checked) {
                    detail.MovingRegs.Rotate = RotateCollection._90;
                }
                else if (RdbRotate180.Checked) {
                    detail.MovingRegs.Rotate = RotateCollection._180;
                }
                else if (RdbRotate270.Checked) {
                    detail.MovingRegs.Rotate = RotateCollection._270;
                }

                _suspendEvent = false;

                //コントロールの反映
                UpdatePageControlState(_currPage);
            }
        }
        #endregion

        #region エッジ加速.
        /// <summary>
        /// Edits the eight edge-acceleration ranges and powers in a modal FormEdgeSupport dialog.
        /// The values are copied into the dialog, and copied back into MovingRegs only when the
        /// dialog returns OK. Cancel keeps the stored values. _suspendEvent stays set while the
        /// dialog is open, so any page handler fired meanwhile returns early.
        /// </summary>
        private void BtnEdgeSupport_Click(object sender, EventArgs e) {
            lock (syncRoot) {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                if (_suspendEvent) {
                    return;
                }

                try {
                    _suspendEvent = true;

                    FormEdgeSupport f = new FormEdgeSupport();

                    f.TopRange = detail.MovingRegs.AccelerationTopRange;
                    f.TopPower = detail.MovingRegs.AccelerationTopPower;
                    f.BottomRange = detail.MovingRegs.AccelerationBottomRange;
                    f.BottomPower = detail.MovingRegs.AccelerationBottomPower;
                    f.LeftRange = detail.MovingRegs.AccelerationLeftRange;
                    f.LeftPower = detail.MovingRegs.AccelerationLeftPower;
                    f.RightRange = detail.MovingRegs.AccelerationRightRange;
                    f.RightPower = detail.MovingRegs.AccelerationRightPower;

                    if (f.ShowDialog() == DialogResult.OK) {
                        detail.MovingRegs.AccelerationTopRange = f.TopRange;
                        detail.MovingRegs.AccelerationTopPower = f.TopPower;
                        detail.MovingRegs.AccelerationBottomRange = f.BottomRange;
                        detail.MovingRegs.AccelerationBottomPower = f.BottomPower;
                        detail.MovingRegs.AccelerationLeftRange = f.LeftRange;
                        detail.MovingRegs.AccelerationLeftPower = f.LeftPower;
                        detail.MovingRegs.AccelerationRightRange = f.RightRange;
                        detail.MovingRegs.AccelerationRightPower = f.RightPower;
                    }
                    f.Dispose();
                }
                catch (Exception ee) {
                    System.Windows.Forms.MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, ee.Message, ee.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), System.Windows.Forms.MessageBoxButtons.OK);
                }
                finally {
                    _suspendEvent = false;
                }

                //コントロールの反映
                UpdatePageControlState(_currPage);
            }
        }
        #endregion

        #endregion Page(Detail)

        #region State

        #region Pageコントロールイベント

        /// <summary>
        /// For a non-dummy device this only enables the state panel. It returns true on every path,
        /// and _suspendEvent is false when it returns.
        /// </summary>
        private bool PreparePageState() {
            DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

            if (detail.DummyFlag) {
                //ダミーの場合
                PnlState.Enabled = false;
                return true;
            }

            //non-dummy
            PnlState.Enabled = true;

            _suspendEvent = true;

            _suspendEvent = false;

            return true;
        }
        #endregion

        #region デバイスリセット
        /// <summary>
        /// Applies the selected device's settings and reports whether the device restarted. If
        /// either MovingRegs or MovingRegsRoot has unsaved changes, the user confirms saving;
        /// otherwise the user confirms a reboot. Any answer other than Yes cancels.
        /// BtnApply_Click_Core then does the work, and a failure shows a message for USB or serial
        /// devices; other types get no failure message.
        /// </summary>
        private void BtnInitialize_Click(object sender, EventArgs e) {
            lock (syncRoot) {
                DeviceDetail detail = (DeviceDetail)CmbControler.SelectedItem;

                DialogResult r;

                if (detail.MovingRegs.IsChanged() || detail.MovingRegsRoot.IsChanged()) {
                    r = MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.RegistrySaveConfirm), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.RegistrySaveConfirm), MessageBoxButtons.YesNo);
                }
                else {
                    r = MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.DeviceRebootConfirm), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.DeviceRebootConfirm), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }

                if (r != DialogResult.Yes) {
                    return;
                }

                if (BtnApply_Click_Core(detail)) {
                    MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.DeviceRebootSucceed), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.DeviceRebootSucceed), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else {
                    switch (detail.DeviceType) {
                        case DeviceTypes.Usb:
                            MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.USBDeviceRebootFailed), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.USBDeviceRebootFailed), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        case DeviceTypes.Serial:
                            MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialDeviceRebootFailed), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialDeviceRebootFailed), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                    }
                }
                return;
            }
        }
        #endregion

        #region 更新ボタン押下
        /// <summary>
        /// Re-reads the device status and then prepares the state page again. Unlike the other
        /// handlers, this one does not take syncRoot.
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e) {
            this.GetDeviceStatus();
            this.PreparePageState();
        }
        #endregion

        #endregion Page(State)
        #endregion コントロールイベント
    }
}
