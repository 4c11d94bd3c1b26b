/*
 * Runs a Windows Forms property dialog for touch-panel controllers. It lists USB and serial
 * devices reported by a driver over an IPC connection, adds serial slots that are configured in
 * the registry but not running, and shows one settings page at a time. Each list entry carries two
 * registry wrappers and two root-value objects: a Previous copy holds the last loaded or saved
 * state, and a Moving copy holds the edits. IsChanged on the Moving copies drives both the Apply
 * button and every save prompt. Saving copies Moving into Previous, discarding copies Previous
 * back into Moving, and the display and device change callbacks rebuild the list under the
 * syncRoot lock and restore the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.IO.Ports;

using GlobalCommon;
using GlobalCommon.DefaultValue;
using GlobalCommon.RegistryRap;
using GlobalCommon.ProcessConnection;


namespace LANRERIX
{
    /// <summary>
    /// プロパティ画面のフォーム中核クラス
    /// </summary>
    public partial class PropertieForm : Form
    {
        #region 定数定義

        private const int DisplayInformationInterval = 3000;        //情報表示メッセージの連続表示許容時間（この時間内であればメッセージ表示が重複しない）

        #endregion

        #region 変数定義...等々

        /// <summary>
        /// Receives the display and device change notifications wired in the constructor; the field
        /// keeps the object referenced for the form's lifetime.
        /// </summary>
        private WndProcTrap wpt;

        /// <summary>
        /// IPC channel to the driver, created in Main_Load; DeviceListReset sends both of its
        /// status requests through it, so it has to exist before the first rebuild.
        /// </summary>
        IPCManager connection;

        /// <summary>
        /// Page panels and their preparers are parallel lists indexed by the Pages value cast to
        /// int, so the order the constructor fills them in must match that enum.
        /// </summary>
        private List<Panel> _panelList = new List<Panel>();
        private List<PreparePage> _preparePageList = new List<PreparePage>();

        /// <summary>
        /// Page last shown by UpdatePageControlState; each device selection prepares this page
        /// again, and it holds the enum's zero value until a page is shown.
        /// </summary>
        private Pages _currPage;
        private bool _suspendEvent;

        /// <summary>
        /// Combo index whose device is checked for unsaved edits when the selection moves;
        /// DeviceListReset sets it to the index it is about to select, and the selection handler
        /// updates it after each prompt.
        /// </summary>
        private int PreviousDeviceComboIndex = int.MinValue;
        /// <summary>
        /// Index of the configured port in the port combo, recorded by DeviceIDListReset after it
        /// rebuilds that list.
        /// </summary>
        private int PreviousPortListComboIndex = int.MinValue;

        #endregion

        #region コントロール定義

        private IContainer components;
        private RadioButton RdbInfo;
        private RadioButton RdbState;
        private RadioButton RdbBasicConfig;
        private RadioButton RdbDevice;
        private RadioButton RdbCalib;
        private Button BtnCalib;
        private ComboBox CmbControler;
        private Panel PnlCalib;
        private RadioButton RdbCalibTOutNone;
        private GroupBox GrpCalibPoint;
        private RadioButton RdbCalibPt9;
        private RadioButton RdbCalibPt5;
        private RadioButton RdbCalibPt4;
        private Panel PnlInfo;
        private GroupBox GrpCalibTOut;
        private RadioButton RdbCalibTOut60;
        private RadioButton RdbCalibTOut30;
        private RadioButton RdbCalibTOut15;
        private Label LblBuildIDTitle;
        private Label LblDriverVersionTitle;
        private Button BtnLicense;
        private Panel PnlBasicConfig;
        private GroupBox GrpBasicConfigBeep;
        private CheckBox ChkBeep;
        private Button BtnExit;
        private Button BtnApply;
        private Label LblBeepLengthUnit;
        private Label LblBeepLength;
        private ExNumericUpDown NumBeepLength;
        private Label LblBeepToneUnit;
        private Label LblBeepTone;
        private ExNumericUpDown NumBeepTone;
        private CheckBox ChkTP;
        private GroupBox GrpBasicConfigDClick;
        private Label LblDoubleClickRangeVert;
        private ExNumericUpDown NumDoubleClickRangeVert;
        private Panel PnlState;
        private Button BtnTextOut;
        private Button BtnRefresh;
        private Button BtnInitialize;
        private Label LblBuildID;
        private Label LblDriverVersion;
        private Panel PnlDevice;
        private Button BtnAddDevice;
        private Label LblOpArea;
        private Label LblDeviceID;
        private ComboBox CmbDeviceID;
        private ComboBox CmbOpArea;
        private Button BtnDelDevice;
        private Button BtnTest;
        private PictureBox PtbLogo;
        private Label LblDoubleClickRangeVertUnit;
        private Label LblStatusDetail;
        private Label LblStatus;
        private Label LblTitleStatusDetail;
        private Label LblTitleStatus;
        private Button BtnDisplayInfo;
        private CheckBox ChkEEPROM;
        private Button BtnOSMouseSetting;
        private Label LblDoubleClickRangeHorzUnit;
        private Label LblDoubleClickRangeHorz;
        private ExNumericUpDown NumDoubleClickRangeHorz;
        private Label LblCopyright;
        private Label LblCopyrightTitle;
        private RadioButton RdbDetailConfig;
        private Panel PnlDetailConfig;
        private GroupBox GrpDetailConfigDelay;
        private Label LblLiftUnit;
        private ExNumericUpDown NumLiftTime;
        private CheckBox ChkLift;
        private CheckBox ChkRightClickEffect;
        private CheckBox ChkRightClickEnable;
        private Label LblRightClickTime;
        private TrackBar TcbRightClickTime;
        private GroupBox GrpPermit;
        private Label LblPermitTime;
        private ComboBox CmbPermit;
        private Label LblPermit;
        private Button BtnEdgeSupport;
        private GroupBox GrpDetailConfigRotate;
        private RadioButton RdbRotate270;
        private RadioButton RdbRotate180;
        private RadioButton RdbRotate90;
        private RadioButton RdbRotate0;
        private CheckBox ChkRotateEnable;
        private ExNumericUpDown NudPermitTime;
        private Label LblPermitTimeUnit;
        private GroupBox GrpDetailConfigRightClick;
        private Panel PnlButtonList;
        private RadioButton RdbDoubleTouchDisable;
        private RadioButton RdbDoubleTouchEnable;
        private Button BtnUSBPort;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// プロパティフォームを初期化します。
        /// </summary>
        public PropertieForm()
        {
            InitializeComponent();
            // Both setup calls come before the lists below, which store the panels they create.
            InitializeComponent_custom();

            // Display changes and USB device changes are routed to the two callbacks below, which
            // rebuild the device list.
            wpt = new WndProcTrap(CallbackDisplayChange, CallbackDeviceChange);
            IntPtr handle = wpt.Handle;

            #region 主要パネルリスト

            // Index i of this list and of the preparer list below belong to the same page:
            // calibration, device, basic, detail, state, info.
            _panelList.Clear();
            _panelList.Add(PnlCalib);
            _panelList.Add(PnlDevice);
            _panelList.Add(PnlBasicConfig);
            _panelList.Add(PnlDetailConfig);
            _panelList.Add(PnlState);
            _panelList.Add(PnlInfo);

            // Each preparer is called through this list, and after it UpdatePageControlState shows
            // the matching panel.
            _preparePageList.Clear();
            _preparePageList.Add(new PreparePage(PreparePageCalibration));
            _preparePageList.Add(new PreparePage(PreparePageDevice));
            _preparePageList.Add(new PreparePage(PreparePageBasicConfig));
            _preparePageList.Add(new PreparePage(PreparePageDetailConfig));
            _preparePageList.Add(new PreparePage(PreparePageState));
            _preparePageList.Add(new PreparePage(PreparePageInfo));

            #endregion

            #region 拡張モード

            // The check reads the root values through USB slot 0. When CompulsionUSB is set, the
            // USB port button is shown and the device ID combo and its label are disabled;
            // otherwise the reverse. UpdateMainControlState repeats the label check on each
            // selection.
            if (new USBRegistryRapper(0).GetRootValue().CompulsionUSB)
            {
                BtnUSBPort.Visible = true;
                CmbDeviceID.Enabled = false;
                LblDeviceID.Enabled = false;
            }
            else
            {
                BtnUSBPort.Visible = false;
                CmbDeviceID.Enabled = true;
                LblDeviceID.Enabled = true;
            }

            #endregion
        }

        #endregion

        #region フォームイベント...等々

        /// <summary>
        /// 画面の解像度が切り替わった時に呼ばれます。
        /// </summary>
        public void CallbackDisplayChange()
        {
            // Rebuilds the list under the lock, restoring the previous selection and without the
            // manager reset flag.
            int selectedIndex = 0;

            lock (syncRoot)
            {
                selectedIndex = DeviceListReset(true, false);
            }

            // DeviceListReset returns -1 when a driver query failed, and that is clamped to 0. So
            // a result of 2 selects entry 2 and -1 selects entry 0. When the index changes, this
            // assignment raises CmbControler_SelectedIndexChanged, which loads that device's
            // settings.
            CmbControler.SelectedIndex = 0 <= selectedIndex ? selectedIndex : 0;
        }

        /// <summary>
        /// USB機器が増減した時に呼ばれます。
        /// </summary>
        public void CallbackDeviceChange()
        {
            // Same steps as CallbackDisplayChange: a rebuild under the lock with selection
            // restore, then the returned index is selected, with -1 clamped to 0.
            int selectedIndex = 0;

            lock (syncRoot)
            {
                selectedIndex = DeviceListReset(true, false);
            }

            CmbControler.SelectedIndex = 0 <= selectedIndex ? selectedIndex : 0;
        }

        /// <summary>
        /// フォーム起動時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_Load(object sender, EventArgs e)
        {
            // Created before the first rebuild, which sends its driver requests through this
            // connection; no event handlers are passed.
            connection = new IPCManager(false, new IPCConnection.CallEventHandler[0]);

            // No selection is restored on the first load, since the combo has no entry to restore
            // yet.
            lock (syncRoot)
            {
                // -1 means the driver query failed and the form is closing with an empty list.
                if (this.DeviceListReset(false, false) < 0) return;
            }

            // Index 0 always exists after a successful reset, because the list falls back to a
            // single dummy entry when no device is found.
            CmbControler.SelectedIndex = 0;
        }

        /// <summary>
        /// フォーム終了直前のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (syncRoot)
            {
                // With nothing selected there is no device whose edits could be pending, so
                // closing goes ahead.
                if (CmbControler.SelectedIndex < 0)
                {
                    return;
                }

                // Any exception while checking or applying ends the handler quietly; e.Cancel is
                // never set here, so the form closes in every branch.
                try
                {
                    DeviceDetail dd = (DeviceDetail)CmbControler.SelectedItem;
                    // Only a device whose Moving wrapper or Moving root differs from its Previous
                    // copy triggers the prompt. Answering No closes without writing anything.
                    if (dd.MovingRegs.IsChanged() || dd.MovingRegsRoot.IsChanged())
                    {
                        DialogResult r = MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.RegistrySaveConfirm), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.RegistrySaveConfirm), MessageBoxButtons.YesNo);
                        if (r == DialogResult.Yes)
                        {
                            BtnApply_Click_Core(dd);
                        }
                    }
                }
                catch
                {
                    return;
                }
            }  //lock (syncRoot) end
        }

        #endregion

        #region イベント...等々

        /// <summary>
        /// 端末コンボに関するイベント 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbControler_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (syncRoot)
            {
                // A negative index appears when the combo has no selection, such as after its
                // items are cleared.
                if (CmbControler.SelectedIndex < 0)
                {
                    // An empty combo gets a dummy entry so the rest of the handler always has a
                    // DeviceDetail to work with.
                    if (CmbControler.Items.Count == 0)
                    {
                        DeviceDetail dd = new DeviceDetail();
                        dd.DummyFlag = true;
                        CmbControler.Items.Add(dd);
                    }
                    // Selecting index 0 here raises this handler again on the same thread. The
                    // lock is reentrant for that thread, so the nested call runs to its end before
                    // this one continues.
                    CmbControler.SelectedIndex = 0;
                }

                DeviceDetail ddSelected = (DeviceDetail)CmbControler.SelectedItem;

                #region 未保存設定の検知および保存確認

                // When the selection moved, the device at the old index is checked for edits. Yes
                // hands it to BtnApply_Click_Core; No copies its Previous wrapper and root back
                // into the Moving ones, dropping the edits. After DeviceListReset the old index
                // equals the new one, so a rebuilt list brings no prompt here.
                if (PreviousDeviceComboIndex != CmbControler.SelectedIndex)
                {
                    //未保存の機器に遷移する際に保存確認
                    DeviceDetail ddPrevious = (DeviceDetail)CmbControler.Items[PreviousDeviceComboIndex];
                    if (ddPrevious.MovingRegs.IsChanged() || ddPrevious.MovingRegsRoot.IsChanged())
                    {
                        DialogResult r = MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.RegistrySaveConfirm), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.RegistrySaveConfirm), MessageBoxButtons.YesNo);
                        if (r == DialogResult.Yes)
                        {
                            BtnApply_Click_Core(ddPrevious);
                        }
                        else
                        {
                            //各レジストリリソースをもとに戻す
                            ddPrevious.PreviousRegs.FullCopy(ref ddPrevious.MovingRegs, false);
                            ddPrevious.PreviousRegsRoot.FullCopy(ref ddPrevious.MovingRegsRoot, true, false);
                        }
                    }
                    // The new index becomes the one checked on the next change.
                    PreviousDeviceComboIndex = CmbControler.SelectedIndex;
                }

                #endregion

                // Each selection returns the view to the calibration page. If that button was not
                // checked yet, its CheckedChanged handler prepares and shows the page.
                RdbCalib.Checked = true;
                // Enables or disables the page buttons and device actions for the new entry before
                // any registry is read.
                UpdateMainControlState(ddSelected);

                // Counts serial entries, both running devices and configured slots, to cap adding
                // at the four serial slots DeviceListReset scans. With three serial entries and
                // one USB entry, devCnt is 3 and adding stays enabled; with four serial entries it
                // is disabled.
                int devCnt = 0;
                for (int i = 0; i < CmbControler.Items.Count; i++)
                {
                    if (((DeviceDetail)CmbControler.Items[i]).DeviceType == DeviceTypes.Serial)
                    {
                        devCnt++;
                    }
                }

                if (devCnt >= 4)
                {
                    BtnAddDevice.Enabled = false;
                }
                else
                {
                    BtnAddDevice.Enabled = true;
                }

                // DeviceListReset assigns no registry wrappers to a dummy entry, so loading stops
                // here once the controls are disabled.
                if (ddSelected.DummyFlag)
                {
                    return;
                }
                else
                {
                    // Reloads the saved state from the registry. Only a successful load is copied
                    // into the Moving wrapper; on failure Moving keeps its current values.
                    if (ddSelected.PreviousRegs.LoadRegistry())
                    {
                        ddSelected.PreviousRegs.FullCopy(ref ddSelected.MovingRegs, false);
                    }

                    // The root values are read through the freshly loaded wrapper. A null result
                    // becomes a default RegistryRootValue, so the copy and later IsChanged checks
                    // always have an object. The copy makes the Moving root start equal to the
                    // Previous root.
                    ddSelected.PreviousRegsRoot = ddSelected.PreviousRegs.GetRootValue();
                    if (ddSelected.PreviousRegsRoot == null)
                    {
                        ddSelected.PreviousRegsRoot = new RegistryRootValue();
                    }
                    ddSelected.PreviousRegsRoot.FullCopy(ref ddSelected.MovingRegsRoot, true, false);

                    // Device status is queried before the current page's preparer runs.
                    // UpdatePageControlState then shows the page and sets Apply from the
                    // just-reset Moving copies.
                    GetDeviceStatus();
                    _preparePageList[(int)_currPage]();

                    UpdatePageControlState(_currPage);
                }
            }  //lock (syncRoot) end
        }

        /// <summary>
        /// 端末候補～起動中の制御ドライバをリストアップする
        /// </summary>
        /// <param name="selectedIndexRestore"></param>
        /// <returns></returns>
        private int DeviceListReset(bool selectedIndexRestore, bool ManagerReset)
        {
            // Builds the list in three passes: USB devices from the driver, serial devices from
            // the driver, then configured serial slots the driver did not report. It returns the
            // index to select, which is the restored selection, 0 when nothing matched or no
            // restore was asked, or -1 when a driver query threw. On -1 the form is closed and the
            // combo is left as it was.
            DeviceStatusItem[] driverStatus;
            DriverRequest request;
            DriverResponse response = new DriverResponse();
            DeviceDetail ddPreviousSelect = null;
            // Stays 0 unless the previous selection is found in the rebuilt list.
            int resultIndex = 0;
            List<DeviceDetail> ddList = new List<DeviceDetail>();

            // The selection is captured only when restoring and the combo has entries; it is
            // compared by UniqueCode and ID after the items are replaced.
            if (selectedIndexRestore && CmbControler.Items.Count > 0)
            {
                ddPreviousSelect = (DeviceDetail)CmbControler.SelectedItem;
                // The rebuilt list gets fresh registry wrappers, so unsaved edits of the selection
                // are offered for saving first, as on a change of device.
                if (!ddPreviousSelect.DummyFlag && (ddPreviousSelect.MovingRegs.IsChanged() || ddPreviousSelect.MovingRegsRoot.IsChanged())
                    && MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.RegistrySaveConfirm), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.RegistrySaveConfirm), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Applied now, because the entries built below replace this object and its
                    // Moving copies.
                    BtnApply_Click_Core(ddPreviousSelect);
                }
            }

            #region USB機器

            // Queries the driver for USB device status.
            request = new DriverRequest(DriverRequestMode.GetDeviceStatus, DeviceTypes.Usb, 0, "0");

            // With ManagerReset set, each of the two requests carries a single true value in
            // ExValue.
            if (ManagerReset)
            {
                request.ExValue = new object[] { true };
            }

            try
            {
                // A throwing request shows the device list error, closes the form and returns -1
                // before the combo is touched, so callers treat any negative result as failure.
                response = connection.ExecRequest(request);
            }
            catch (Exception)
            {
                MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.GetDeviceListException), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.GetDeviceListException), MessageBoxButtons.OK);
                this.Close();
                return -1;
            }

            // Entries with ID -1 are skipped, and an entry whose construction throws is dropped
            // without affecting the others.
            driverStatus = response.Value;
            for (int i = 0; i < response.Value.Length; i++)
            {
                try
                {
                    if (driverStatus[i].ID == -1)
                    {
                        continue;
                    }

                    DeviceDetail dd = new DeviceDetail(driverStatus[i].DeviceType, driverStatus[i].ID, driverStatus[i].UniqueCode, driverStatus[i].Port, driverStatus[i].EEPROMEnable, driverStatus[i].FirmwaraCalibrating, driverStatus[i].TPEventEnable);
                    ddList.Add(dd);
                }
                catch (Exception)
                {
                    continue;
                }
            }

            #endregion

            #region シリアル機器

            // The serial query follows the same rules as the USB query above.
            request = new DriverRequest(DriverRequestMode.GetDeviceStatus, DeviceTypes.Serial, 0, "0");

            if (ManagerReset)
            {
                request.ExValue = new object[] { true };
            }

            try
            {
                response = connection.ExecRequest(request);
            }
            catch (Exception)
            {
                MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.GetDeviceListException), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.GetDeviceListException), MessageBoxButtons.OK);
                this.Close();
                return -1;
            }

            driverStatus = response.Value;
            for (int i = 0; i < response.Value.Length; i++)
            {
                try
                {
                    if (driverStatus[i].ID == -1)
                    {
                        continue;
                    }

                    // An empty port name is replaced by a resource string for display. The
                    // registry wrapper built later still holds the real name, which
                    // DeviceIDListReset uses.
                    string serialPort = driverStatus[i].Port == "" ? ResourceTranslator.GetCommonString(ResStrCommon.SerialPortNull) : driverStatus[i].Port;
                    DeviceDetail dd = new DeviceDetail(driverStatus[i].DeviceType, driverStatus[i].ID, driverStatus[i].UniqueCode, serialPort, driverStatus[i].EEPROMEnable, driverStatus[i].FirmwaraCalibrating, driverStatus[i].TPEventEnable);
                    ddList.Add(dd);
                }
                catch (Exception)
                {
                    continue;
                }
            }

            #endregion

            #region シリアル未起動機器

            // Serial slots 0 to 3 are read from the registry. A slot is added when it loads, has
            // UsefulFlag set and is not already listed as a serial entry with the same ID; it gets
            // an empty UniqueCode and both driver flags false. For example, if the driver reported
            // serial ID 1 and slots 0 and 1 are useful, only slot 0 is added here.
            for (int i = 0; i < 4; i++)
            {
                SerialRegistryRapper serialRegs = new SerialRegistryRapper(i);
                if (serialRegs.LoadRegistry())
                {
                    if (serialRegs.UsefulFlag)
                    {
                        bool notExist = true;
                        for (int j = 0; j < ddList.Count; j++)
                        {
                            if (ddList[j].DeviceType == DeviceTypes.Serial && ddList[j].ID == i)
                            {
                                notExist = false;
                            }
                        }
                        if (notExist)
                        {
                            string serialPort = serialRegs.SerialPortName == "" ? ResourceTranslator.GetCommonString(ResStrCommon.SerialPortNull) : serialRegs.SerialPortName;
                            DeviceDetail dd = new DeviceDetail(DeviceTypes.Serial, i, "", serialPort, serialRegs.EEPROMEnable, false, false);

                            ddList.Add(dd);
                        }
                    }
                }
            }

            #endregion

            // With no device at all, a single dummy entry keeps the combo non-empty, which
            // Main_Load relies on when it selects index 0.
            if (ddList.Count == 0)
            {
                DeviceDetail dd = new DeviceDetail();
                dd.DummyFlag = true;
                ddList.Add(dd);
            }
            // Replacing the items drops the old DeviceDetail objects, so their Moving edits are
            // gone unless they were applied above.
            CmbControler.Items.Clear();
            CmbControler.Items.AddRange(ddList.ToArray());

            #region 再選択インデックスの計算

            if (selectedIndexRestore && ddPreviousSelect != null)
            {
                for (int i = 0; i < CmbControler.Items.Count; i++)
                {
                    DeviceDetail dd = (DeviceDetail)CmbControler.Items[i];
                    // Matches on UniqueCode rather than position, because the order can change
                    // after a device change; the entries of serial slots that no driver runs share
                    // the empty UniqueCode, so they match on their slot. If no match is found, the
                    // index stays 0.
                    if (dd.UniqueCode == ddPreviousSelect.UniqueCode && (dd.UniqueCode != "" || dd.ID == ddPreviousSelect.ID))
                    {
                        resultIndex = i;
                        break;
                    }
                }
            }

            #endregion

            #region レジストリリソースの初期化

            // Every real entry gets a new Previous and Moving wrapper of its device type for its
            // ID. A type other than Serial or Usb throws ArgumentOutOfRangeException out of this
            // method.
            for (int i = 0; i < CmbControler.Items.Count; i++)
            {
                DeviceDetail currentRowDeviceDetail = (DeviceDetail)CmbControler.Items[i];
                if (!currentRowDeviceDetail.DummyFlag)
                {
                    switch (currentRowDeviceDetail.DeviceType)
                    {
                        case DeviceTypes.Serial:
                            currentRowDeviceDetail.PreviousRegs = new SerialRegistryRapper(currentRowDeviceDetail.ID);
                            currentRowDeviceDetail.MovingRegs = new SerialRegistryRapper(currentRowDeviceDetail.ID);
                            break;
                        case DeviceTypes.Usb:
                            currentRowDeviceDetail.PreviousRegs = new USBRegistryRapper(currentRowDeviceDetail.ID);
                            currentRowDeviceDetail.MovingRegs = new USBRegistryRapper(currentRowDeviceDetail.ID);
                            break;
                        default:
                            throw new ArgumentOutOfRangeException("DeviceType");
                    }

                    // Moving is filled from Previous only when the load succeeds; otherwise both
                    // stay as constructed.
                    if (currentRowDeviceDetail.PreviousRegs.LoadRegistry())
                    {
                        currentRowDeviceDetail.PreviousRegs.FullCopy(ref currentRowDeviceDetail.MovingRegs, false);
                    }

                    // A missing root value becomes a default object. A new Moving root is then
                    // filled from it, so the entry starts with no pending change.
                    currentRowDeviceDetail.PreviousRegsRoot = currentRowDeviceDetail.PreviousRegs.GetRootValue();
                    if (currentRowDeviceDetail.PreviousRegsRoot == null)
                    {
                        currentRowDeviceDetail.PreviousRegsRoot = new RegistryRootValue();
                    }

                    currentRowDeviceDetail.MovingRegsRoot = new RegistryRootValue();
                    currentRowDeviceDetail.PreviousRegsRoot.FullCopy(ref currentRowDeviceDetail.MovingRegsRoot, true, false);
                }
            }

            #endregion

            // Set to the index the caller will select, so the selection handler sees no move and
            // does not prompt about an entry of the replaced list.
            PreviousDeviceComboIndex = resultIndex;

            return resultIndex;
        }

        /// <summary>
        /// ポート候補リストを再構築する
        /// </summary>
        private void DeviceIDListReset()
        {
            // Rebuilds the ID or port combo for the selected entry: USB entries get the numbers 0
            // to 3, and serial entries get port names.
            DeviceDetail dd = (DeviceDetail)CmbControler.SelectedItem;

            CmbDeviceID.Items.Clear();

            switch (dd.DeviceType)
            {
                case DeviceTypes.Usb:
                    // The item matching the entry's ID is selected; an ID outside 0 to 3 leaves no
                    // selection.
                    for (int i = 0; i < 4; i++)
                    {
                        CmbDeviceID.Items.Add(i);
                        if (dd.ID == i)
                        {
                            CmbDeviceID.SelectedIndex = i;
                        }
                    }
                    break;
                case DeviceTypes.Serial:
                    // Removing and re-adding the configured name keeps it listed even when the
                    // system does not report that port. A non-empty configured name also gets an
                    // empty choice inserted at the top. For example, system ports COM1 and COM3
                    // with COM5 configured give an empty entry, COM1, COM3, COM5. With nothing
                    // configured, the empty name itself is added and sorts first.
                    List<string> portList = new List<string>(SerialPort.GetPortNames());
                    portList.Remove(((SerialRegistryRapper)dd.MovingRegs).SerialPortName);
                    SerialRegistryRapper movingSerialRegs = (SerialRegistryRapper)dd.MovingRegs;
                    portList.Add(movingSerialRegs.SerialPortName);
                    portList.Sort();
                    if (movingSerialRegs.SerialPortName != "")
                    {
                        portList.Insert(0, "");
                    }

                    CmbDeviceID.Items.AddRange(portList.ToArray());
                    // Selects the configured name, which is always present because it was added
                    // above, and the resulting index is remembered.
                    for (int i = 0; i < CmbDeviceID.Items.Count; i++)
                    {
                        if (CmbDeviceID.Items[i].ToString() == movingSerialRegs.SerialPortName)
                        {
                            CmbDeviceID.SelectedIndex = i;
                            break;
                        }
                    }
                    PreviousPortListComboIndex = CmbDeviceID.SelectedIndex;
                    break;
                // Other device types leave the combo empty.
                default:
                    break;
            }
        }

        /// <summary>
        /// 指定したパネルを表示し、適用ボタンの活性状態を制御する
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        private bool UpdatePageControlState(Pages page)
        {
            // Shows only the panel for page and sets Apply from the selected entry. It returns
            // false after showing an internal error when the page index is out of range or any
            // step throws.
            DeviceDetail dd = (DeviceDetail)CmbControler.SelectedItem;

            try
            {
                Panel targetPanel = _panelList[(int)page];
                for (int i = 0; i < _panelList.Count; i++)
                {
                    // Panels are compared by reference, so every panel but the target is hidden.
                    _panelList[i].Visible = _panelList[i].Equals(targetPanel);
                }

                // A dummy entry never enables Apply. A real entry enables it only while either
                // Moving copy differs from its Previous copy.
                if (!dd.DummyFlag &&
                    (dd.MovingRegs.IsChanged() || dd.MovingRegsRoot.IsChanged()))
                {
                    BtnApply.Enabled = true;
                }
                else
                {
                    BtnApply.Enabled = false;
                }

                // Recorded only after the panel switch succeeded, so a failed switch keeps the
                // earlier page as current.
                _currPage = page;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.InternalException, ex.Message, ex.StackTrace), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.InternalException), MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// 端末依存の独立した制御の活性状態を表示する
        /// </summary>
        /// <param name="dd"></param>
        private void UpdateMainControlState(DeviceDetail dd)
        {
            // A dummy entry disables every page button and the calibrate, test and delete buttons.
            if (dd.DummyFlag)
            {
                RdbCalib.Enabled = false;
                RdbDevice.Enabled = false;
                RdbBasicConfig.Enabled = false;
                RdbDetailConfig.Enabled = false;
                RdbState.Enabled = false;
                RdbInfo.Enabled = false;
                BtnCalib.Enabled = false;
                BtnTest.Enabled = false;
                BtnDelDevice.Enabled = false;
            }
            else
            {
                RdbCalib.Enabled = true;
                RdbDevice.Enabled = true;
                RdbBasicConfig.Enabled = true;
                RdbDetailConfig.Enabled = true;
                RdbState.Enabled = true;
                RdbInfo.Enabled = true;
                // The saved wrapper's DriverEnable decides whether calibrate, test and initialize
                // can be used.
                if (dd.PreviousRegs.DriverEnable)
                {
                    BtnCalib.Enabled = true;
                    BtnTest.Enabled = true;
                    BtnInitialize.Enabled = true;
                }
                else
                {
                    BtnCalib.Enabled = false;
                    BtnTest.Enabled = false;
                    BtnInitialize.Enabled = false;
                }
                // Serial entries can be deleted and label the combo as a serial port. USB entries
                // cannot be deleted and label it as a device ID; that label is disabled while
                // CompulsionUSB is set.
                switch (dd.DeviceType)
                {
                    case DeviceTypes.Serial:
                        BtnDelDevice.Enabled = true;
                        LblDeviceID.Text = ResourceTranslator.GetGUIString(ResStrGUI.SerialPortTitle);
                        LblDeviceID.Enabled = true;
                        break;
                    case DeviceTypes.Usb:
                        BtnDelDevice.Enabled = false;
                        LblDeviceID.Text = ResourceTranslator.GetGUIString(ResStrGUI.USBDeviceIDTitle);
                        if (new USBRegistryRapper(0).GetRootValue().CompulsionUSB)
                        {
                            LblDeviceID.Enabled = false;
                        }
                        else
                        {
                            LblDeviceID.Enabled = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 変更済のレジストリリソースをレジストリへ反映し、フォーマット値を永続化用フォーマットへ更新する
        /// </summary>
        /// <param name="dd"></param>
        /// <param name="confirm"></param>
        /// <param name="errorMessageShow"></param>
        /// <param name="strictResult"></param>
        /// <returns></returns>
        private bool RegistrySave(DeviceDetail dd, bool confirm, bool errorMessageShow, bool strictResult)
        {
            // Returns whether the save counts as successful. With strictResult false, a dummy
            // entry, an unchanged entry or a declined prompt counts as success; with strictResult
            // true, only a successful write does. For example, an unchanged entry returns true
            // when strictResult is false and false when it is true.
            bool result = false;

            if (dd.DummyFlag)
            {
                return !strictResult;
            }

            if (!dd.MovingRegs.IsChanged() && !dd.MovingRegsRoot.IsChanged())
            {
                result = !strictResult;
            }
            else if (confirm)
            {
                // Yes writes; No copies Previous back into Moving, dropping the edits.
                DialogResult r = MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.RegistrySaveConfirm), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.RegistrySaveConfirm), MessageBoxButtons.YesNo);
                if (r == DialogResult.Yes)
                {
                    // The root values are written only after the wrapper itself was written
                    // successfully.
                    result = dd.MovingRegs.WriteRegistry(true);
                    if (result)
                    {
                        result = dd.MovingRegs.SetRootValue(dd.MovingRegsRoot);
                    }
                }
                else
                {
                    //各レジストリリソースをもとに戻す
                    dd.PreviousRegs.FullCopy(ref dd.MovingRegs, false);
                    dd.PreviousRegsRoot.FullCopy(ref dd.MovingRegsRoot, true, false);
                    result = !strictResult;
                }
            }
            else
            {
                result = dd.MovingRegs.WriteRegistry(true);
                if (result)
                {
                    result = dd.MovingRegs.SetRootValue(dd.MovingRegsRoot);
                }
            }

            // After a successful write, Moving is copied into Previous, so IsChanged reports no
            // change until the next edit.
            if (result)
            {
                dd.MovingRegs.FullCopy(ref dd.PreviousRegs, false);
                dd.MovingRegsRoot.FullCopy(ref dd.PreviousRegsRoot, true, false);
            }
            else if (errorMessageShow)
            {
                MessageBox.Show(ResourceTranslator.GetDialogMessageString(ResStrDiagMes.RegistrySaveFailed), ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.RegistrySaveFailed), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Apply is recomputed from the state left after saving or reverting.
            BtnApply.Enabled = dd.MovingRegs.IsChanged() || dd.MovingRegsRoot.IsChanged();

            return result;
        }

        /// <summary>
        /// [キャリブレーション]設定画面へ遷移する際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdbCalib_CheckedChanged(object sender, EventArgs e)
        {
            // Each page button runs its page preparer and shows the page under the lock.
            // CheckedChanged is raised when a button is unchecked as well as when it is checked,
            // so these handlers also run for the page being left.
            lock (syncRoot)
            {
                _preparePageList[(int)Pages.Calib]();

                UpdatePageControlState(Pages.Calib);
            }
        }

        /// <summary>
        /// [機器選択]設定画面へ遷移する際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdbDevice_CheckedChanged(object sender, EventArgs e)
        {
            lock (syncRoot)
            {
                // Same steps as the calibration handler, for the device page.
                _preparePageList[(int)Pages.Device]();

                UpdatePageControlState(Pages.Device);
            }
        }

        /// <summary>
        /// [基本設定]設定画面へ遷移する際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdbBasicConfig_CheckedChanged(object sender, EventArgs e)
        {
            lock (syncRoot)
            {
                _preparePageList[(int)Pages.BaseConfig]();

                UpdatePageControlState(Pages.BaseConfig);
            }
        }

        /// <summary>
        /// [詳細設定]設定画面へ遷移する際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdbDetailConfig_CheckedChanged(object sender, EventArgs e)
        {
            lock (syncRoot)
            {
                // Same steps as the calibration handler, for the detail settings page.
                _preparePageList[(int)Pages.DetailConfig]();

                UpdatePageControlState(Pages.DetailConfig);
            }
        }

        /// <summary>
        /// [動作状態]設定画面へ遷移する際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdbState_CheckedChanged(object sender, EventArgs e)
        {
            lock (syncRoot)
            {
                _preparePageList[(int)Pages.State]();

                UpdatePageControlState(Pages.State);
            }
        }

        /// <summary>
        /// [情報]設定画面へ遷移する際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdbInfo_CheckedChanged(object sender, EventArgs e)
        {
            lock (syncRoot)
            {
                _preparePageList[(int)Pages.Info]();

                UpdatePageControlState(Pages.Info);
            }
        }

        /// <summary>
        /// 適用ボタンを押した時のイベント（選択している機種の全体適用用）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApply_Click(object sender, EventArgs e)
        {
            DeviceDetail dd;
            bool doubleTouchEnable;
            bool rightClickEnable;
            bool rightClickEffect;
            int rightClickTime;

            lock (syncRoot)
            {
                #region 全体設定適用...

                #region 現設定を記録...

                // The four settings are read from the selected entry before the loop, because dd
                // is reused for every entry below.
                dd = (DeviceDetail)this.CmbControler.SelectedItem;
                doubleTouchEnable = dd.MovingRegsRoot.DoubleTouchEnable;
                rightClickEnable = dd.MovingRegsRoot.RightClickEnable;
                rightClickEffect = dd.MovingRegsRoot.RightClickEffect;
                rightClickTime = dd.MovingRegsRoot.RightClickTime;

                #endregion

                #region 適用対象へDoubleTouchEnableの値をコピー（適用ディスパッチ）...

                // Every entry in the combo gets the selected entry's double touch and right click
                // settings and is then passed to BtnApply_Click_Core. For example, with
                // DoubleTouchEnable true and RightClickTime 5 on the selected device, each listed
                // device receives true and 5 before it is applied.
                for (int i = 0; i < this.CmbControler.Items.Count; i++)
                {
                    dd = (DeviceDetail)this.CmbControler.Items[i];
                    dd.MovingRegsRoot.DoubleTouchEnable = doubleTouchEnable;    //ダブルタッチ有効無効の全体適応
                    dd.MovingRegsRoot.RightClickEnable = rightClickEnable;      //右クリック有効無効の全体適応
                    dd.MovingRegsRoot.RightClickEffect = rightClickEffect;      //右クリック効果音有無の全体適応
                    dd.MovingRegsRoot.RightClickTime = rightClickTime;          //右クリック有効時長の全体適応
                    BtnApply_Click_Core(dd);
                }

                #endregion

                #endregion
            }
        }

        #endregion

    }  //public partial class PropertieForm : Form
}  //namespace LANRERIX
