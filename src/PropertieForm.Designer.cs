namespace LANRERIX
{
    partial class PropertieForm
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PtbLogo = new System.Windows.Forms.PictureBox();
            this.CmbControler = new System.Windows.Forms.ComboBox();
            this.BtnAddDevice = new System.Windows.Forms.Button();
            this.BtnUSBPort = new System.Windows.Forms.Button();
            this.PnlButtonList = new System.Windows.Forms.Panel();
            this.RdbCalib = new System.Windows.Forms.RadioButton();
            this.RdbDevice = new System.Windows.Forms.RadioButton();
            this.RdbBasicConfig = new System.Windows.Forms.RadioButton();
            this.RdbDetailConfig = new System.Windows.Forms.RadioButton();
            this.RdbState = new System.Windows.Forms.RadioButton();
            this.RdbInfo = new System.Windows.Forms.RadioButton();
            this.PnlCalib = new System.Windows.Forms.Panel();
            this.GrpCalibPoint = new System.Windows.Forms.GroupBox();
            this.RdbCalibPt4 = new System.Windows.Forms.RadioButton();
            this.RdbCalibPt5 = new System.Windows.Forms.RadioButton();
            this.RdbCalibPt9 = new System.Windows.Forms.RadioButton();
            this.GrpCalibTOut = new System.Windows.Forms.GroupBox();
            this.RdbCalibTOut15 = new System.Windows.Forms.RadioButton();
            this.RdbCalibTOut30 = new System.Windows.Forms.RadioButton();
            this.RdbCalibTOut60 = new System.Windows.Forms.RadioButton();
            this.RdbCalibTOutNone = new System.Windows.Forms.RadioButton();
            this.PnlDevice = new System.Windows.Forms.Panel();
            this.LblDeviceID = new System.Windows.Forms.Label();
            this.CmbDeviceID = new System.Windows.Forms.ComboBox();
            this.BtnDelDevice = new System.Windows.Forms.Button();
            this.ChkEEPROM = new System.Windows.Forms.CheckBox();
            this.LblOpArea = new System.Windows.Forms.Label();
            this.CmbOpArea = new System.Windows.Forms.ComboBox();
            this.BtnDisplayInfo = new System.Windows.Forms.Button();
            this.GrpPermit = new System.Windows.Forms.GroupBox();
            this.RdbDoubleTouchEnable = new System.Windows.Forms.RadioButton();
            this.RdbDoubleTouchDisable = new System.Windows.Forms.RadioButton();
            this.LblPermit = new System.Windows.Forms.Label();
            this.CmbPermit = new System.Windows.Forms.ComboBox();
            this.LblPermitTime = new System.Windows.Forms.Label();
            this.NudPermitTime = new LANRERIX.ExNumericUpDown();
            this.LblPermitTimeUnit = new System.Windows.Forms.Label();
            this.PnlBasicConfig = new System.Windows.Forms.Panel();
            this.ChkTP = new System.Windows.Forms.CheckBox();
            this.GrpBasicConfigBeep = new System.Windows.Forms.GroupBox();
            this.ChkBeep = new System.Windows.Forms.CheckBox();
            this.LblBeepTone = new System.Windows.Forms.Label();
            this.NumBeepTone = new LANRERIX.ExNumericUpDown();
            this.LblBeepToneUnit = new System.Windows.Forms.Label();
            this.LblBeepLength = new System.Windows.Forms.Label();
            this.NumBeepLength = new LANRERIX.ExNumericUpDown();
            this.LblBeepLengthUnit = new System.Windows.Forms.Label();
            this.GrpBasicConfigDClick = new System.Windows.Forms.GroupBox();
            this.LblDoubleClickRangeVert = new System.Windows.Forms.Label();
            this.NumDoubleClickRangeVert = new LANRERIX.ExNumericUpDown();
            this.LblDoubleClickRangeVertUnit = new System.Windows.Forms.Label();
            this.LblDoubleClickRangeHorz = new System.Windows.Forms.Label();
            this.NumDoubleClickRangeHorz = new LANRERIX.ExNumericUpDown();
            this.LblDoubleClickRangeHorzUnit = new System.Windows.Forms.Label();
            this.BtnOSMouseSetting = new System.Windows.Forms.Button();
            this.PnlDetailConfig = new System.Windows.Forms.Panel();
            this.GrpDetailConfigDelay = new System.Windows.Forms.GroupBox();
            this.ChkLift = new System.Windows.Forms.CheckBox();
            this.NumLiftTime = new LANRERIX.ExNumericUpDown();
            this.LblLiftUnit = new System.Windows.Forms.Label();
            this.GrpDetailConfigRightClick = new System.Windows.Forms.GroupBox();
            this.ChkRightClickEnable = new System.Windows.Forms.CheckBox();
            this.ChkRightClickEffect = new System.Windows.Forms.CheckBox();
            this.LblRightClickTime = new System.Windows.Forms.Label();
            this.TcbRightClickTime = new System.Windows.Forms.TrackBar();
            this.GrpDetailConfigRotate = new System.Windows.Forms.GroupBox();
            this.ChkRotateEnable = new System.Windows.Forms.CheckBox();
            this.RdbRotate0 = new System.Windows.Forms.RadioButton();
            this.RdbRotate90 = new System.Windows.Forms.RadioButton();
            this.RdbRotate180 = new System.Windows.Forms.RadioButton();
            this.RdbRotate270 = new System.Windows.Forms.RadioButton();
            this.BtnEdgeSupport = new System.Windows.Forms.Button();
            this.PnlState = new System.Windows.Forms.Panel();
            this.LblTitleStatus = new System.Windows.Forms.Label();
            this.LblStatus = new System.Windows.Forms.Label();
            this.LblTitleStatusDetail = new System.Windows.Forms.Label();
            this.LblStatusDetail = new System.Windows.Forms.Label();
            this.BtnInitialize = new System.Windows.Forms.Button();
            this.BtnRefresh = new System.Windows.Forms.Button();
            this.BtnTextOut = new System.Windows.Forms.Button();
            this.PnlInfo = new System.Windows.Forms.Panel();
            this.LblDriverVersionTitle = new System.Windows.Forms.Label();
            this.LblDriverVersion = new System.Windows.Forms.Label();
            this.LblBuildIDTitle = new System.Windows.Forms.Label();
            this.LblBuildID = new System.Windows.Forms.Label();
            this.LblCopyrightTitle = new System.Windows.Forms.Label();
            this.LblCopyright = new System.Windows.Forms.Label();
            this.BtnLicense = new System.Windows.Forms.Button();
            this.BtnCalib = new System.Windows.Forms.Button();
            this.BtnTest = new System.Windows.Forms.Button();
            this.BtnApply = new System.Windows.Forms.Button();
            this.BtnExit = new System.Windows.Forms.Button();
            this.PnlButtonList.SuspendLayout();
            this.PnlCalib.SuspendLayout();
            this.GrpCalibPoint.SuspendLayout();
            this.GrpCalibTOut.SuspendLayout();
            this.PnlDevice.SuspendLayout();
            this.GrpPermit.SuspendLayout();
            this.PnlBasicConfig.SuspendLayout();
            this.GrpBasicConfigBeep.SuspendLayout();
            this.GrpBasicConfigDClick.SuspendLayout();
            this.PnlDetailConfig.SuspendLayout();
            this.GrpDetailConfigDelay.SuspendLayout();
            this.GrpDetailConfigRightClick.SuspendLayout();
            this.GrpDetailConfigRotate.SuspendLayout();
            this.PnlState.SuspendLayout();
            this.PnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PtbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudPermitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumBeepTone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumBeepLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDoubleClickRangeVert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDoubleClickRangeHorz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumLiftTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TcbRightClickTime)).BeginInit();
            this.SuspendLayout();
            // 
            // PtbLogo
            // 
            this.PtbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PtbLogo.Image = global::LANRERIX.Properties.Resources.LOGO;
            this.PtbLogo.TabStop = false;
            this.PtbLogo.Location = new System.Drawing.Point(12, 12);
            this.PtbLogo.Name = "PtbLogo";
            this.PtbLogo.Size = new System.Drawing.Size(120, 48);
            this.PtbLogo.TabIndex = 0;
            // 
            // CmbControler
            // 
            this.CmbControler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbControler.FormattingEnabled = true;
            this.CmbControler.Location = new System.Drawing.Point(144, 22);
            this.CmbControler.Name = "CmbControler";
            this.CmbControler.Size = new System.Drawing.Size(250, 20);
            this.CmbControler.TabIndex = 1;
            this.CmbControler.SelectedIndexChanged += new System.EventHandler(this.CmbControler_SelectedIndexChanged);
            // 
            // BtnAddDevice
            // 
            this.BtnAddDevice.Location = new System.Drawing.Point(404, 12);
            this.BtnAddDevice.Name = "BtnAddDevice";
            this.BtnAddDevice.Size = new System.Drawing.Size(136, 26);
            this.BtnAddDevice.TabIndex = 2;
            this.BtnAddDevice.UseVisualStyleBackColor = true;
            this.BtnAddDevice.Click += new System.EventHandler(this.BtnAddDevice_Click);
            // 
            // BtnUSBPort
            // 
            this.BtnUSBPort.Location = new System.Drawing.Point(404, 42);
            this.BtnUSBPort.Name = "BtnUSBPort";
            this.BtnUSBPort.Size = new System.Drawing.Size(136, 26);
            this.BtnUSBPort.TabIndex = 3;
            this.BtnUSBPort.UseVisualStyleBackColor = true;
            this.BtnUSBPort.Click += new System.EventHandler(this.BtnUSBPort_Click);
            // 
            // PnlButtonList
            // 
            this.PnlButtonList.Controls.Add(this.RdbCalib);
            this.PnlButtonList.Controls.Add(this.RdbDevice);
            this.PnlButtonList.Controls.Add(this.RdbBasicConfig);
            this.PnlButtonList.Controls.Add(this.RdbDetailConfig);
            this.PnlButtonList.Controls.Add(this.RdbState);
            this.PnlButtonList.Controls.Add(this.RdbInfo);
            this.PnlButtonList.Location = new System.Drawing.Point(12, 76);
            this.PnlButtonList.Name = "PnlButtonList";
            this.PnlButtonList.Size = new System.Drawing.Size(124, 264);
            this.PnlButtonList.TabIndex = 4;
            // 
            // RdbCalib
            // 
            this.RdbCalib.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdbCalib.TabStop = true;
            this.RdbCalib.Location = new System.Drawing.Point(0, 0);
            this.RdbCalib.Name = "RdbCalib";
            this.RdbCalib.Size = new System.Drawing.Size(124, 40);
            this.RdbCalib.TabIndex = 0;
            this.RdbCalib.UseVisualStyleBackColor = true;
            this.RdbCalib.CheckedChanged += new System.EventHandler(this.RdbCalib_CheckedChanged);
            // 
            // RdbDevice
            // 
            this.RdbDevice.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdbDevice.Location = new System.Drawing.Point(0, 44);
            this.RdbDevice.Name = "RdbDevice";
            this.RdbDevice.Size = new System.Drawing.Size(124, 40);
            this.RdbDevice.TabIndex = 1;
            this.RdbDevice.UseVisualStyleBackColor = true;
            this.RdbDevice.CheckedChanged += new System.EventHandler(this.RdbDevice_CheckedChanged);
            // 
            // RdbBasicConfig
            // 
            this.RdbBasicConfig.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdbBasicConfig.Location = new System.Drawing.Point(0, 88);
            this.RdbBasicConfig.Name = "RdbBasicConfig";
            this.RdbBasicConfig.Size = new System.Drawing.Size(124, 40);
            this.RdbBasicConfig.TabIndex = 2;
            this.RdbBasicConfig.UseVisualStyleBackColor = true;
            this.RdbBasicConfig.CheckedChanged += new System.EventHandler(this.RdbBasicConfig_CheckedChanged);
            // 
            // RdbDetailConfig
            // 
            this.RdbDetailConfig.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdbDetailConfig.Location = new System.Drawing.Point(0, 132);
            this.RdbDetailConfig.Name = "RdbDetailConfig";
            this.RdbDetailConfig.Size = new System.Drawing.Size(124, 40);
            this.RdbDetailConfig.TabIndex = 3;
            this.RdbDetailConfig.UseVisualStyleBackColor = true;
            this.RdbDetailConfig.CheckedChanged += new System.EventHandler(this.RdbDetailConfig_CheckedChanged);
            // 
            // RdbState
            // 
            this.RdbState.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdbState.Location = new System.Drawing.Point(0, 176);
            this.RdbState.Name = "RdbState";
            this.RdbState.Size = new System.Drawing.Size(124, 40);
            this.RdbState.TabIndex = 4;
            this.RdbState.UseVisualStyleBackColor = true;
            this.RdbState.CheckedChanged += new System.EventHandler(this.RdbState_CheckedChanged);
            // 
            // RdbInfo
            // 
            this.RdbInfo.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdbInfo.Location = new System.Drawing.Point(0, 220);
            this.RdbInfo.Name = "RdbInfo";
            this.RdbInfo.Size = new System.Drawing.Size(124, 40);
            this.RdbInfo.TabIndex = 5;
            this.RdbInfo.UseVisualStyleBackColor = true;
            this.RdbInfo.CheckedChanged += new System.EventHandler(this.RdbInfo_CheckedChanged);
            // 
            // PnlCalib
            // 
            this.PnlCalib.Controls.Add(this.GrpCalibPoint);
            this.PnlCalib.Controls.Add(this.GrpCalibTOut);
            this.PnlCalib.Location = new System.Drawing.Point(144, 76);
            this.PnlCalib.Name = "PnlCalib";
            this.PnlCalib.Size = new System.Drawing.Size(396, 264);
            this.PnlCalib.TabIndex = 5;
            // 
            // GrpCalibPoint
            // 
            this.GrpCalibPoint.Controls.Add(this.RdbCalibPt4);
            this.GrpCalibPoint.Controls.Add(this.RdbCalibPt5);
            this.GrpCalibPoint.Controls.Add(this.RdbCalibPt9);
            this.GrpCalibPoint.Location = new System.Drawing.Point(8, 8);
            this.GrpCalibPoint.Name = "GrpCalibPoint";
            this.GrpCalibPoint.Size = new System.Drawing.Size(380, 64);
            this.GrpCalibPoint.TabIndex = 0;
            // 
            // RdbCalibPt4
            // 
            this.RdbCalibPt4.Checked = true;
            this.RdbCalibPt4.TabStop = true;
            this.RdbCalibPt4.Location = new System.Drawing.Point(12, 26);
            this.RdbCalibPt4.Name = "RdbCalibPt4";
            this.RdbCalibPt4.Size = new System.Drawing.Size(110, 24);
            this.RdbCalibPt4.TabIndex = 0;
            this.RdbCalibPt4.UseVisualStyleBackColor = true;
            this.RdbCalibPt4.CheckedChanged += new System.EventHandler(this.RdbCalibPt_CheckedChanged);
            // 
            // RdbCalibPt5
            // 
            this.RdbCalibPt5.Location = new System.Drawing.Point(132, 26);
            this.RdbCalibPt5.Name = "RdbCalibPt5";
            this.RdbCalibPt5.Size = new System.Drawing.Size(110, 24);
            this.RdbCalibPt5.TabIndex = 1;
            this.RdbCalibPt5.UseVisualStyleBackColor = true;
            this.RdbCalibPt5.CheckedChanged += new System.EventHandler(this.RdbCalibPt_CheckedChanged);
            // 
            // RdbCalibPt9
            // 
            this.RdbCalibPt9.Location = new System.Drawing.Point(252, 26);
            this.RdbCalibPt9.Name = "RdbCalibPt9";
            this.RdbCalibPt9.Size = new System.Drawing.Size(110, 24);
            this.RdbCalibPt9.TabIndex = 2;
            this.RdbCalibPt9.UseVisualStyleBackColor = true;
            this.RdbCalibPt9.CheckedChanged += new System.EventHandler(this.RdbCalibPt_CheckedChanged);
            // 
            // GrpCalibTOut
            // 
            this.GrpCalibTOut.Controls.Add(this.RdbCalibTOut15);
            this.GrpCalibTOut.Controls.Add(this.RdbCalibTOut30);
            this.GrpCalibTOut.Controls.Add(this.RdbCalibTOut60);
            this.GrpCalibTOut.Controls.Add(this.RdbCalibTOutNone);
            this.GrpCalibTOut.Location = new System.Drawing.Point(8, 84);
            this.GrpCalibTOut.Name = "GrpCalibTOut";
            this.GrpCalibTOut.Size = new System.Drawing.Size(380, 64);
            this.GrpCalibTOut.TabIndex = 1;
            // 
            // RdbCalibTOut15
            // 
            this.RdbCalibTOut15.Location = new System.Drawing.Point(12, 26);
            this.RdbCalibTOut15.Name = "RdbCalibTOut15";
            this.RdbCalibTOut15.Size = new System.Drawing.Size(84, 24);
            this.RdbCalibTOut15.TabIndex = 0;
            this.RdbCalibTOut15.UseVisualStyleBackColor = true;
            this.RdbCalibTOut15.CheckedChanged += new System.EventHandler(this.RdbCalibTOut_CheckedChanged);
            // 
            // RdbCalibTOut30
            // 
            this.RdbCalibTOut30.Checked = true;
            this.RdbCalibTOut30.TabStop = true;
            this.RdbCalibTOut30.Location = new System.Drawing.Point(100, 26);
            this.RdbCalibTOut30.Name = "RdbCalibTOut30";
            this.RdbCalibTOut30.Size = new System.Drawing.Size(84, 24);
            this.RdbCalibTOut30.TabIndex = 1;
            this.RdbCalibTOut30.UseVisualStyleBackColor = true;
            this.RdbCalibTOut30.CheckedChanged += new System.EventHandler(this.RdbCalibTOut_CheckedChanged);
            // 
            // RdbCalibTOut60
            // 
            this.RdbCalibTOut60.Location = new System.Drawing.Point(188, 26);
            this.RdbCalibTOut60.Name = "RdbCalibTOut60";
            this.RdbCalibTOut60.Size = new System.Drawing.Size(84, 24);
            this.RdbCalibTOut60.TabIndex = 2;
            this.RdbCalibTOut60.UseVisualStyleBackColor = true;
            this.RdbCalibTOut60.CheckedChanged += new System.EventHandler(this.RdbCalibTOut_CheckedChanged);
            // 
            // RdbCalibTOutNone
            // 
            this.RdbCalibTOutNone.Location = new System.Drawing.Point(276, 26);
            this.RdbCalibTOutNone.Name = "RdbCalibTOutNone";
            this.RdbCalibTOutNone.Size = new System.Drawing.Size(96, 24);
            this.RdbCalibTOutNone.TabIndex = 3;
            this.RdbCalibTOutNone.UseVisualStyleBackColor = true;
            this.RdbCalibTOutNone.CheckedChanged += new System.EventHandler(this.RdbCalibTOut_CheckedChanged);
            // 
            // PnlDevice
            // 
            this.PnlDevice.Controls.Add(this.LblDeviceID);
            this.PnlDevice.Controls.Add(this.CmbDeviceID);
            this.PnlDevice.Controls.Add(this.BtnDelDevice);
            this.PnlDevice.Controls.Add(this.ChkEEPROM);
            this.PnlDevice.Controls.Add(this.LblOpArea);
            this.PnlDevice.Controls.Add(this.CmbOpArea);
            this.PnlDevice.Controls.Add(this.BtnDisplayInfo);
            this.PnlDevice.Controls.Add(this.GrpPermit);
            this.PnlDevice.Location = new System.Drawing.Point(144, 76);
            this.PnlDevice.Name = "PnlDevice";
            this.PnlDevice.Size = new System.Drawing.Size(396, 264);
            this.PnlDevice.TabIndex = 6;
            // 
            // LblDeviceID
            // 
            this.LblDeviceID.Location = new System.Drawing.Point(8, 12);
            this.LblDeviceID.Name = "LblDeviceID";
            this.LblDeviceID.Size = new System.Drawing.Size(120, 20);
            this.LblDeviceID.TabIndex = 0;
            // 
            // CmbDeviceID
            // 
            this.CmbDeviceID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDeviceID.FormattingEnabled = true;
            this.CmbDeviceID.Location = new System.Drawing.Point(132, 8);
            this.CmbDeviceID.Name = "CmbDeviceID";
            this.CmbDeviceID.Size = new System.Drawing.Size(120, 20);
            this.CmbDeviceID.TabIndex = 1;
            this.CmbDeviceID.SelectedIndexChanged += new System.EventHandler(this.CmbDeviceID_SelectedIndexChanged);
            // 
            // BtnDelDevice
            // 
            this.BtnDelDevice.Location = new System.Drawing.Point(264, 6);
            this.BtnDelDevice.Name = "BtnDelDevice";
            this.BtnDelDevice.Size = new System.Drawing.Size(124, 26);
            this.BtnDelDevice.TabIndex = 2;
            this.BtnDelDevice.UseVisualStyleBackColor = true;
            this.BtnDelDevice.Click += new System.EventHandler(this.BtnDelDevice_Click);
            // 
            // ChkEEPROM
            // 
            this.ChkEEPROM.Location = new System.Drawing.Point(8, 40);
            this.ChkEEPROM.Name = "ChkEEPROM";
            this.ChkEEPROM.Size = new System.Drawing.Size(244, 24);
            this.ChkEEPROM.TabIndex = 3;
            this.ChkEEPROM.UseVisualStyleBackColor = true;
            this.ChkEEPROM.CheckedChanged += new System.EventHandler(this.ChkEEPROM_CheckedChanged);
            // 
            // LblOpArea
            // 
            this.LblOpArea.Location = new System.Drawing.Point(8, 76);
            this.LblOpArea.Name = "LblOpArea";
            this.LblOpArea.Size = new System.Drawing.Size(120, 20);
            this.LblOpArea.TabIndex = 4;
            // 
            // CmbOpArea
            // 
            this.CmbOpArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbOpArea.FormattingEnabled = true;
            this.CmbOpArea.Location = new System.Drawing.Point(132, 72);
            this.CmbOpArea.Name = "CmbOpArea";
            this.CmbOpArea.Size = new System.Drawing.Size(120, 20);
            this.CmbOpArea.TabIndex = 5;
            this.CmbOpArea.SelectedIndexChanged += new System.EventHandler(this.CmbOpArea_SelectedIndexChanged);
            // 
            // BtnDisplayInfo
            // 
            this.BtnDisplayInfo.Location = new System.Drawing.Point(264, 70);
            this.BtnDisplayInfo.Name = "BtnDisplayInfo";
            this.BtnDisplayInfo.Size = new System.Drawing.Size(124, 26);
            this.BtnDisplayInfo.TabIndex = 6;
            this.BtnDisplayInfo.UseVisualStyleBackColor = true;
            this.BtnDisplayInfo.Click += new System.EventHandler(this.btnDisplayInfo_Click);
            // 
            // GrpPermit
            // 
            this.GrpPermit.Controls.Add(this.RdbDoubleTouchEnable);
            this.GrpPermit.Controls.Add(this.RdbDoubleTouchDisable);
            this.GrpPermit.Controls.Add(this.LblPermit);
            this.GrpPermit.Controls.Add(this.CmbPermit);
            this.GrpPermit.Controls.Add(this.LblPermitTime);
            this.GrpPermit.Controls.Add(this.NudPermitTime);
            this.GrpPermit.Controls.Add(this.LblPermitTimeUnit);
            this.GrpPermit.Location = new System.Drawing.Point(8, 108);
            this.GrpPermit.Name = "GrpPermit";
            this.GrpPermit.Size = new System.Drawing.Size(380, 148);
            this.GrpPermit.TabIndex = 7;
            // 
            // RdbDoubleTouchEnable
            // 
            this.RdbDoubleTouchEnable.Location = new System.Drawing.Point(12, 22);
            this.RdbDoubleTouchEnable.Name = "RdbDoubleTouchEnable";
            this.RdbDoubleTouchEnable.Size = new System.Drawing.Size(170, 24);
            this.RdbDoubleTouchEnable.TabIndex = 0;
            this.RdbDoubleTouchEnable.UseVisualStyleBackColor = true;
            this.RdbDoubleTouchEnable.CheckedChanged += new System.EventHandler(this.RdbDoubleTouchEnable_CheckedChanged);
            // 
            // RdbDoubleTouchDisable
            // 
            this.RdbDoubleTouchDisable.Checked = true;
            this.RdbDoubleTouchDisable.TabStop = true;
            this.RdbDoubleTouchDisable.Location = new System.Drawing.Point(192, 22);
            this.RdbDoubleTouchDisable.Name = "RdbDoubleTouchDisable";
            this.RdbDoubleTouchDisable.Size = new System.Drawing.Size(170, 24);
            this.RdbDoubleTouchDisable.TabIndex = 1;
            this.RdbDoubleTouchDisable.UseVisualStyleBackColor = true;
            // 
            // LblPermit
            // 
            this.LblPermit.Location = new System.Drawing.Point(12, 60);
            this.LblPermit.Name = "LblPermit";
            this.LblPermit.Size = new System.Drawing.Size(140, 20);
            this.LblPermit.TabIndex = 2;
            // 
            // CmbPermit
            // 
            this.CmbPermit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPermit.FormattingEnabled = true;
            this.CmbPermit.Location = new System.Drawing.Point(160, 56);
            this.CmbPermit.Name = "CmbPermit";
            this.CmbPermit.Size = new System.Drawing.Size(150, 20);
            this.CmbPermit.TabIndex = 3;
            this.CmbPermit.SelectedIndexChanged += new System.EventHandler(this.CmbPermit_SelectedIndexChanged);
            // 
            // LblPermitTime
            // 
            this.LblPermitTime.Location = new System.Drawing.Point(12, 96);
            this.LblPermitTime.Name = "LblPermitTime";
            this.LblPermitTime.Size = new System.Drawing.Size(140, 20);
            this.LblPermitTime.TabIndex = 4;
            // 
            // NudPermitTime
            // 
            this.NudPermitTime.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.NudPermitTime.Location = new System.Drawing.Point(160, 92);
            this.NudPermitTime.Name = "NudPermitTime";
            this.NudPermitTime.Size = new System.Drawing.Size(80, 20);
            this.NudPermitTime.TabIndex = 5;
            this.NudPermitTime.ValueChanged += new System.EventHandler(this.NudPermitTime_ValueChanged);
            // 
            // LblPermitTimeUnit
            // 
            this.LblPermitTimeUnit.Location = new System.Drawing.Point(248, 96);
            this.LblPermitTimeUnit.Name = "LblPermitTimeUnit";
            this.LblPermitTimeUnit.Size = new System.Drawing.Size(60, 20);
            this.LblPermitTimeUnit.TabIndex = 6;
            // 
            // PnlBasicConfig
            // 
            this.PnlBasicConfig.Controls.Add(this.ChkTP);
            this.PnlBasicConfig.Controls.Add(this.GrpBasicConfigBeep);
            this.PnlBasicConfig.Controls.Add(this.GrpBasicConfigDClick);
            this.PnlBasicConfig.Location = new System.Drawing.Point(144, 76);
            this.PnlBasicConfig.Name = "PnlBasicConfig";
            this.PnlBasicConfig.Size = new System.Drawing.Size(396, 264);
            this.PnlBasicConfig.TabIndex = 7;
            // 
            // ChkTP
            // 
            this.ChkTP.Location = new System.Drawing.Point(8, 8);
            this.ChkTP.Name = "ChkTP";
            this.ChkTP.Size = new System.Drawing.Size(380, 24);
            this.ChkTP.TabIndex = 0;
            this.ChkTP.UseVisualStyleBackColor = true;
            this.ChkTP.CheckedChanged += new System.EventHandler(this.ChkTP_CheckedChanged);
            // 
            // GrpBasicConfigBeep
            // 
            this.GrpBasicConfigBeep.Controls.Add(this.ChkBeep);
            this.GrpBasicConfigBeep.Controls.Add(this.LblBeepTone);
            this.GrpBasicConfigBeep.Controls.Add(this.NumBeepTone);
            this.GrpBasicConfigBeep.Controls.Add(this.LblBeepToneUnit);
            this.GrpBasicConfigBeep.Controls.Add(this.LblBeepLength);
            this.GrpBasicConfigBeep.Controls.Add(this.NumBeepLength);
            this.GrpBasicConfigBeep.Controls.Add(this.LblBeepLengthUnit);
            this.GrpBasicConfigBeep.Location = new System.Drawing.Point(8, 38);
            this.GrpBasicConfigBeep.Name = "GrpBasicConfigBeep";
            this.GrpBasicConfigBeep.Size = new System.Drawing.Size(380, 104);
            this.GrpBasicConfigBeep.TabIndex = 1;
            // 
            // ChkBeep
            // 
            this.ChkBeep.Location = new System.Drawing.Point(12, 20);
            this.ChkBeep.Name = "ChkBeep";
            this.ChkBeep.Size = new System.Drawing.Size(200, 24);
            this.ChkBeep.TabIndex = 0;
            this.ChkBeep.UseVisualStyleBackColor = true;
            this.ChkBeep.CheckedChanged += new System.EventHandler(this.ChangeValueFromBasicConfigPage);
            // 
            // LblBeepTone
            // 
            this.LblBeepTone.Location = new System.Drawing.Point(12, 52);
            this.LblBeepTone.Name = "LblBeepTone";
            this.LblBeepTone.Size = new System.Drawing.Size(120, 20);
            this.LblBeepTone.TabIndex = 1;
            // 
            // NumBeepTone
            // 
            this.NumBeepTone.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NumBeepTone.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.NumBeepTone.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NumBeepTone.Location = new System.Drawing.Point(140, 48);
            this.NumBeepTone.Name = "NumBeepTone";
            this.NumBeepTone.Size = new System.Drawing.Size(90, 20);
            this.NumBeepTone.TabIndex = 2;
            this.NumBeepTone.ValueChanged += new System.EventHandler(this.ChangeValueFromBasicConfigPage);
            // 
            // LblBeepToneUnit
            // 
            this.LblBeepToneUnit.Location = new System.Drawing.Point(238, 52);
            this.LblBeepToneUnit.Name = "LblBeepToneUnit";
            this.LblBeepToneUnit.Size = new System.Drawing.Size(60, 20);
            this.LblBeepToneUnit.TabIndex = 3;
            // 
            // LblBeepLength
            // 
            this.LblBeepLength.Location = new System.Drawing.Point(12, 78);
            this.LblBeepLength.Name = "LblBeepLength";
            this.LblBeepLength.Size = new System.Drawing.Size(120, 20);
            this.LblBeepLength.TabIndex = 4;
            // 
            // NumBeepLength
            // 
            this.NumBeepLength.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumBeepLength.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumBeepLength.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumBeepLength.Location = new System.Drawing.Point(140, 74);
            this.NumBeepLength.Name = "NumBeepLength";
            this.NumBeepLength.Size = new System.Drawing.Size(90, 20);
            this.NumBeepLength.TabIndex = 5;
            this.NumBeepLength.ValueChanged += new System.EventHandler(this.ChangeValueFromBasicConfigPage);
            // 
            // LblBeepLengthUnit
            // 
            this.LblBeepLengthUnit.Location = new System.Drawing.Point(238, 78);
            this.LblBeepLengthUnit.Name = "LblBeepLengthUnit";
            this.LblBeepLengthUnit.Size = new System.Drawing.Size(60, 20);
            this.LblBeepLengthUnit.TabIndex = 6;
            // 
            // GrpBasicConfigDClick
            // 
            this.GrpBasicConfigDClick.Controls.Add(this.LblDoubleClickRangeVert);
            this.GrpBasicConfigDClick.Controls.Add(this.NumDoubleClickRangeVert);
            this.GrpBasicConfigDClick.Controls.Add(this.LblDoubleClickRangeVertUnit);
            this.GrpBasicConfigDClick.Controls.Add(this.LblDoubleClickRangeHorz);
            this.GrpBasicConfigDClick.Controls.Add(this.NumDoubleClickRangeHorz);
            this.GrpBasicConfigDClick.Controls.Add(this.LblDoubleClickRangeHorzUnit);
            this.GrpBasicConfigDClick.Controls.Add(this.BtnOSMouseSetting);
            this.GrpBasicConfigDClick.Location = new System.Drawing.Point(8, 148);
            this.GrpBasicConfigDClick.Name = "GrpBasicConfigDClick";
            this.GrpBasicConfigDClick.Size = new System.Drawing.Size(380, 108);
            this.GrpBasicConfigDClick.TabIndex = 2;
            // 
            // LblDoubleClickRangeVert
            // 
            this.LblDoubleClickRangeVert.Location = new System.Drawing.Point(12, 24);
            this.LblDoubleClickRangeVert.Name = "LblDoubleClickRangeVert";
            this.LblDoubleClickRangeVert.Size = new System.Drawing.Size(120, 20);
            this.LblDoubleClickRangeVert.TabIndex = 0;
            // 
            // NumDoubleClickRangeVert
            // 
            this.NumDoubleClickRangeVert.Location = new System.Drawing.Point(140, 20);
            this.NumDoubleClickRangeVert.Name = "NumDoubleClickRangeVert";
            this.NumDoubleClickRangeVert.Size = new System.Drawing.Size(90, 20);
            this.NumDoubleClickRangeVert.TabIndex = 1;
            this.NumDoubleClickRangeVert.ValueChanged += new System.EventHandler(this.ChangeValueFromBasicConfigPage);
            // 
            // LblDoubleClickRangeVertUnit
            // 
            this.LblDoubleClickRangeVertUnit.Location = new System.Drawing.Point(238, 24);
            this.LblDoubleClickRangeVertUnit.Name = "LblDoubleClickRangeVertUnit";
            this.LblDoubleClickRangeVertUnit.Size = new System.Drawing.Size(60, 20);
            this.LblDoubleClickRangeVertUnit.TabIndex = 2;
            // 
            // LblDoubleClickRangeHorz
            // 
            this.LblDoubleClickRangeHorz.Location = new System.Drawing.Point(12, 50);
            this.LblDoubleClickRangeHorz.Name = "LblDoubleClickRangeHorz";
            this.LblDoubleClickRangeHorz.Size = new System.Drawing.Size(120, 20);
            this.LblDoubleClickRangeHorz.TabIndex = 3;
            // 
            // NumDoubleClickRangeHorz
            // 
            this.NumDoubleClickRangeHorz.Location = new System.Drawing.Point(140, 46);
            this.NumDoubleClickRangeHorz.Name = "NumDoubleClickRangeHorz";
            this.NumDoubleClickRangeHorz.Size = new System.Drawing.Size(90, 20);
            this.NumDoubleClickRangeHorz.TabIndex = 4;
            this.NumDoubleClickRangeHorz.ValueChanged += new System.EventHandler(this.ChangeValueFromBasicConfigPage);
            // 
            // LblDoubleClickRangeHorzUnit
            // 
            this.LblDoubleClickRangeHorzUnit.Location = new System.Drawing.Point(238, 50);
            this.LblDoubleClickRangeHorzUnit.Name = "LblDoubleClickRangeHorzUnit";
            this.LblDoubleClickRangeHorzUnit.Size = new System.Drawing.Size(60, 20);
            this.LblDoubleClickRangeHorzUnit.TabIndex = 5;
            // 
            // BtnOSMouseSetting
            // 
            this.BtnOSMouseSetting.Location = new System.Drawing.Point(12, 74);
            this.BtnOSMouseSetting.Name = "BtnOSMouseSetting";
            this.BtnOSMouseSetting.Size = new System.Drawing.Size(200, 26);
            this.BtnOSMouseSetting.TabIndex = 6;
            this.BtnOSMouseSetting.UseVisualStyleBackColor = true;
            this.BtnOSMouseSetting.Click += new System.EventHandler(this.BtnOSMouseSetting_Click);
            // 
            // PnlDetailConfig
            // 
            this.PnlDetailConfig.Controls.Add(this.GrpDetailConfigDelay);
            this.PnlDetailConfig.Controls.Add(this.GrpDetailConfigRightClick);
            this.PnlDetailConfig.Controls.Add(this.GrpDetailConfigRotate);
            this.PnlDetailConfig.Controls.Add(this.BtnEdgeSupport);
            this.PnlDetailConfig.Location = new System.Drawing.Point(144, 76);
            this.PnlDetailConfig.Name = "PnlDetailConfig";
            this.PnlDetailConfig.Size = new System.Drawing.Size(396, 264);
            this.PnlDetailConfig.TabIndex = 8;
            // 
            // GrpDetailConfigDelay
            // 
            this.GrpDetailConfigDelay.Controls.Add(this.ChkLift);
            this.GrpDetailConfigDelay.Controls.Add(this.NumLiftTime);
            this.GrpDetailConfigDelay.Controls.Add(this.LblLiftUnit);
            this.GrpDetailConfigDelay.Location = new System.Drawing.Point(8, 4);
            this.GrpDetailConfigDelay.Name = "GrpDetailConfigDelay";
            this.GrpDetailConfigDelay.Size = new System.Drawing.Size(380, 52);
            this.GrpDetailConfigDelay.TabIndex = 0;
            // 
            // ChkLift
            // 
            this.ChkLift.Location = new System.Drawing.Point(12, 20);
            this.ChkLift.Name = "ChkLift";
            this.ChkLift.Size = new System.Drawing.Size(160, 24);
            this.ChkLift.TabIndex = 0;
            this.ChkLift.UseVisualStyleBackColor = true;
            this.ChkLift.CheckedChanged += new System.EventHandler(this.ChangeValueFromDetailConfigPage);
            // 
            // NumLiftTime
            // 
            this.NumLiftTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumLiftTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumLiftTime.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumLiftTime.Location = new System.Drawing.Point(180, 20);
            this.NumLiftTime.Name = "NumLiftTime";
            this.NumLiftTime.Size = new System.Drawing.Size(90, 20);
            this.NumLiftTime.TabIndex = 1;
            this.NumLiftTime.ValueChanged += new System.EventHandler(this.ChangeValueFromDetailConfigPage);
            // 
            // LblLiftUnit
            // 
            this.LblLiftUnit.Location = new System.Drawing.Point(278, 24);
            this.LblLiftUnit.Name = "LblLiftUnit";
            this.LblLiftUnit.Size = new System.Drawing.Size(60, 20);
            this.LblLiftUnit.TabIndex = 2;
            // 
            // GrpDetailConfigRightClick
            // 
            this.GrpDetailConfigRightClick.Controls.Add(this.ChkRightClickEnable);
            this.GrpDetailConfigRightClick.Controls.Add(this.ChkRightClickEffect);
            this.GrpDetailConfigRightClick.Controls.Add(this.LblRightClickTime);
            this.GrpDetailConfigRightClick.Controls.Add(this.TcbRightClickTime);
            this.GrpDetailConfigRightClick.Location = new System.Drawing.Point(8, 60);
            this.GrpDetailConfigRightClick.Name = "GrpDetailConfigRightClick";
            this.GrpDetailConfigRightClick.Size = new System.Drawing.Size(380, 88);
            this.GrpDetailConfigRightClick.TabIndex = 1;
            // 
            // ChkRightClickEnable
            // 
            this.ChkRightClickEnable.Location = new System.Drawing.Point(12, 20);
            this.ChkRightClickEnable.Name = "ChkRightClickEnable";
            this.ChkRightClickEnable.Size = new System.Drawing.Size(170, 24);
            this.ChkRightClickEnable.TabIndex = 0;
            this.ChkRightClickEnable.UseVisualStyleBackColor = true;
            this.ChkRightClickEnable.CheckedChanged += new System.EventHandler(this.ChangeValueFromDetailConfigPage);
            // 
            // ChkRightClickEffect
            // 
            this.ChkRightClickEffect.Location = new System.Drawing.Point(192, 20);
            this.ChkRightClickEffect.Name = "ChkRightClickEffect";
            this.ChkRightClickEffect.Size = new System.Drawing.Size(170, 24);
            this.ChkRightClickEffect.TabIndex = 1;
            this.ChkRightClickEffect.UseVisualStyleBackColor = true;
            this.ChkRightClickEffect.CheckedChanged += new System.EventHandler(this.ChangeValueFromDetailConfigPage);
            // 
            // LblRightClickTime
            // 
            this.LblRightClickTime.Location = new System.Drawing.Point(12, 54);
            this.LblRightClickTime.Name = "LblRightClickTime";
            this.LblRightClickTime.Size = new System.Drawing.Size(120, 20);
            this.LblRightClickTime.TabIndex = 2;
            // 
            // TcbRightClickTime
            // 
            this.TcbRightClickTime.LargeChange = 1;
            this.TcbRightClickTime.Minimum = 1;
            this.TcbRightClickTime.Value = 1;
            this.TcbRightClickTime.Location = new System.Drawing.Point(140, 46);
            this.TcbRightClickTime.Name = "TcbRightClickTime";
            this.TcbRightClickTime.Size = new System.Drawing.Size(220, 36);
            this.TcbRightClickTime.TabIndex = 3;
            this.TcbRightClickTime.ValueChanged += new System.EventHandler(this.ChangeValueFromDetailConfigPage);
            // 
            // GrpDetailConfigRotate
            // 
            this.GrpDetailConfigRotate.Controls.Add(this.ChkRotateEnable);
            this.GrpDetailConfigRotate.Controls.Add(this.RdbRotate0);
            this.GrpDetailConfigRotate.Controls.Add(this.RdbRotate90);
            this.GrpDetailConfigRotate.Controls.Add(this.RdbRotate180);
            this.GrpDetailConfigRotate.Controls.Add(this.RdbRotate270);
            this.GrpDetailConfigRotate.Location = new System.Drawing.Point(8, 152);
            this.GrpDetailConfigRotate.Name = "GrpDetailConfigRotate";
            this.GrpDetailConfigRotate.Size = new System.Drawing.Size(380, 76);
            this.GrpDetailConfigRotate.TabIndex = 2;
            // 
            // ChkRotateEnable
            // 
            this.ChkRotateEnable.Location = new System.Drawing.Point(12, 18);
            this.ChkRotateEnable.Name = "ChkRotateEnable";
            this.ChkRotateEnable.Size = new System.Drawing.Size(200, 24);
            this.ChkRotateEnable.TabIndex = 0;
            this.ChkRotateEnable.UseVisualStyleBackColor = true;
            this.ChkRotateEnable.CheckedChanged += new System.EventHandler(this.ChangeValueFromDetailConfigPage);
            // 
            // RdbRotate0
            // 
            this.RdbRotate0.Checked = true;
            this.RdbRotate0.TabStop = true;
            this.RdbRotate0.Location = new System.Drawing.Point(12, 46);
            this.RdbRotate0.Name = "RdbRotate0";
            this.RdbRotate0.Size = new System.Drawing.Size(84, 24);
            this.RdbRotate0.TabIndex = 1;
            this.RdbRotate0.UseVisualStyleBackColor = true;
            this.RdbRotate0.CheckedChanged += new System.EventHandler(this.RdbRotate_CheckedChanged);
            // 
            // RdbRotate90
            // 
            this.RdbRotate90.Location = new System.Drawing.Point(100, 46);
            this.RdbRotate90.Name = "RdbRotate90";
            this.RdbRotate90.Size = new System.Drawing.Size(84, 24);
            this.RdbRotate90.TabIndex = 2;
            this.RdbRotate90.UseVisualStyleBackColor = true;
            this.RdbRotate90.CheckedChanged += new System.EventHandler(this.RdbRotate_CheckedChanged);
            // 
            // RdbRotate180
            // 
            this.RdbRotate180.Location = new System.Drawing.Point(188, 46);
            this.RdbRotate180.Name = "RdbRotate180";
            this.RdbRotate180.Size = new System.Drawing.Size(84, 24);
            this.RdbRotate180.TabIndex = 3;
            this.RdbRotate180.UseVisualStyleBackColor = true;
            this.RdbRotate180.CheckedChanged += new System.EventHandler(this.RdbRotate_CheckedChanged);
            // 
            // RdbRotate270
            // 
            this.RdbRotate270.Location = new System.Drawing.Point(276, 46);
            this.RdbRotate270.Name = "RdbRotate270";
            this.RdbRotate270.Size = new System.Drawing.Size(84, 24);
            this.RdbRotate270.TabIndex = 4;
            this.RdbRotate270.UseVisualStyleBackColor = true;
            this.RdbRotate270.CheckedChanged += new System.EventHandler(this.RdbRotate_CheckedChanged);
            // 
            // BtnEdgeSupport
            // 
            this.BtnEdgeSupport.Location = new System.Drawing.Point(8, 232);
            this.BtnEdgeSupport.Name = "BtnEdgeSupport";
            this.BtnEdgeSupport.Size = new System.Drawing.Size(200, 26);
            this.BtnEdgeSupport.TabIndex = 3;
            this.BtnEdgeSupport.UseVisualStyleBackColor = true;
            this.BtnEdgeSupport.Click += new System.EventHandler(this.BtnEdgeSupport_Click);
            // 
            // PnlState
            // 
            this.PnlState.Controls.Add(this.LblTitleStatus);
            this.PnlState.Controls.Add(this.LblStatus);
            this.PnlState.Controls.Add(this.LblTitleStatusDetail);
            this.PnlState.Controls.Add(this.LblStatusDetail);
            this.PnlState.Controls.Add(this.BtnInitialize);
            this.PnlState.Controls.Add(this.BtnRefresh);
            this.PnlState.Controls.Add(this.BtnTextOut);
            this.PnlState.Location = new System.Drawing.Point(144, 76);
            this.PnlState.Name = "PnlState";
            this.PnlState.Size = new System.Drawing.Size(396, 264);
            this.PnlState.TabIndex = 9;
            // 
            // LblTitleStatus
            // 
            this.LblTitleStatus.Location = new System.Drawing.Point(8, 12);
            this.LblTitleStatus.Name = "LblTitleStatus";
            this.LblTitleStatus.Size = new System.Drawing.Size(130, 20);
            this.LblTitleStatus.TabIndex = 0;
            // 
            // LblStatus
            // 
            this.LblStatus.Location = new System.Drawing.Point(144, 12);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(244, 20);
            this.LblStatus.TabIndex = 1;
            // 
            // LblTitleStatusDetail
            // 
            this.LblTitleStatusDetail.Location = new System.Drawing.Point(8, 42);
            this.LblTitleStatusDetail.Name = "LblTitleStatusDetail";
            this.LblTitleStatusDetail.Size = new System.Drawing.Size(130, 20);
            this.LblTitleStatusDetail.TabIndex = 2;
            // 
            // LblStatusDetail
            // 
            this.LblStatusDetail.Location = new System.Drawing.Point(144, 42);
            this.LblStatusDetail.Name = "LblStatusDetail";
            this.LblStatusDetail.Size = new System.Drawing.Size(244, 120);
            this.LblStatusDetail.TabIndex = 3;
            // 
            // BtnInitialize
            // 
            this.BtnInitialize.Location = new System.Drawing.Point(8, 228);
            this.BtnInitialize.Name = "BtnInitialize";
            this.BtnInitialize.Size = new System.Drawing.Size(124, 30);
            this.BtnInitialize.TabIndex = 4;
            this.BtnInitialize.UseVisualStyleBackColor = true;
            this.BtnInitialize.Click += new System.EventHandler(this.BtnInitialize_Click);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Location = new System.Drawing.Point(136, 228);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(124, 30);
            this.BtnRefresh.TabIndex = 5;
            this.BtnRefresh.UseVisualStyleBackColor = true;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // BtnTextOut
            // 
            this.BtnTextOut.Location = new System.Drawing.Point(264, 228);
            this.BtnTextOut.Name = "BtnTextOut";
            this.BtnTextOut.Size = new System.Drawing.Size(124, 30);
            this.BtnTextOut.TabIndex = 6;
            this.BtnTextOut.UseVisualStyleBackColor = true;
            this.BtnTextOut.Click += new System.EventHandler(this.BtnTextOut_Click);
            // 
            // PnlInfo
            // 
            this.PnlInfo.Controls.Add(this.LblDriverVersionTitle);
            this.PnlInfo.Controls.Add(this.LblDriverVersion);
            this.PnlInfo.Controls.Add(this.LblBuildIDTitle);
            this.PnlInfo.Controls.Add(this.LblBuildID);
            this.PnlInfo.Controls.Add(this.LblCopyrightTitle);
            this.PnlInfo.Controls.Add(this.LblCopyright);
            this.PnlInfo.Controls.Add(this.BtnLicense);
            this.PnlInfo.Location = new System.Drawing.Point(144, 76);
            this.PnlInfo.Name = "PnlInfo";
            this.PnlInfo.Size = new System.Drawing.Size(396, 264);
            this.PnlInfo.TabIndex = 10;
            // 
            // LblDriverVersionTitle
            // 
            this.LblDriverVersionTitle.Location = new System.Drawing.Point(8, 12);
            this.LblDriverVersionTitle.Name = "LblDriverVersionTitle";
            this.LblDriverVersionTitle.Size = new System.Drawing.Size(150, 20);
            this.LblDriverVersionTitle.TabIndex = 0;
            // 
            // LblDriverVersion
            // 
            this.LblDriverVersion.Location = new System.Drawing.Point(164, 12);
            this.LblDriverVersion.Name = "LblDriverVersion";
            this.LblDriverVersion.Size = new System.Drawing.Size(224, 20);
            this.LblDriverVersion.TabIndex = 1;
            // 
            // LblBuildIDTitle
            // 
            this.LblBuildIDTitle.Location = new System.Drawing.Point(8, 42);
            this.LblBuildIDTitle.Name = "LblBuildIDTitle";
            this.LblBuildIDTitle.Size = new System.Drawing.Size(150, 20);
            this.LblBuildIDTitle.TabIndex = 2;
            // 
            // LblBuildID
            // 
            this.LblBuildID.Location = new System.Drawing.Point(164, 42);
            this.LblBuildID.Name = "LblBuildID";
            this.LblBuildID.Size = new System.Drawing.Size(224, 20);
            this.LblBuildID.TabIndex = 3;
            // 
            // LblCopyrightTitle
            // 
            this.LblCopyrightTitle.Location = new System.Drawing.Point(8, 72);
            this.LblCopyrightTitle.Name = "LblCopyrightTitle";
            this.LblCopyrightTitle.Size = new System.Drawing.Size(150, 20);
            this.LblCopyrightTitle.TabIndex = 4;
            // 
            // LblCopyright
            // 
            this.LblCopyright.Location = new System.Drawing.Point(164, 72);
            this.LblCopyright.Name = "LblCopyright";
            this.LblCopyright.Size = new System.Drawing.Size(224, 40);
            this.LblCopyright.TabIndex = 5;
            // 
            // BtnLicense
            // 
            this.BtnLicense.Location = new System.Drawing.Point(8, 228);
            this.BtnLicense.Name = "BtnLicense";
            this.BtnLicense.Size = new System.Drawing.Size(124, 30);
            this.BtnLicense.TabIndex = 6;
            this.BtnLicense.UseVisualStyleBackColor = true;
            this.BtnLicense.Click += new System.EventHandler(this.BtnLicense_Click);
            // 
            // BtnCalib
            // 
            this.BtnCalib.Location = new System.Drawing.Point(12, 352);
            this.BtnCalib.Name = "BtnCalib";
            this.BtnCalib.Size = new System.Drawing.Size(124, 32);
            this.BtnCalib.TabIndex = 11;
            this.BtnCalib.UseVisualStyleBackColor = true;
            this.BtnCalib.Click += new System.EventHandler(this.BtnCalib_Click);
            // 
            // BtnTest
            // 
            this.BtnTest.Location = new System.Drawing.Point(144, 352);
            this.BtnTest.Name = "BtnTest";
            this.BtnTest.Size = new System.Drawing.Size(124, 32);
            this.BtnTest.TabIndex = 12;
            this.BtnTest.UseVisualStyleBackColor = true;
            this.BtnTest.Click += new System.EventHandler(this.BtnTest_Click);
            // 
            // BtnApply
            // 
            this.BtnApply.Location = new System.Drawing.Point(308, 352);
            this.BtnApply.Name = "BtnApply";
            this.BtnApply.Size = new System.Drawing.Size(112, 32);
            this.BtnApply.TabIndex = 13;
            this.BtnApply.UseVisualStyleBackColor = true;
            this.BtnApply.Click += new System.EventHandler(this.BtnApply_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Location = new System.Drawing.Point(428, 352);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(112, 32);
            this.BtnExit.TabIndex = 14;
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // PropertieForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 396);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.BtnApply);
            this.Controls.Add(this.BtnTest);
            this.Controls.Add(this.BtnCalib);
            this.Controls.Add(this.PnlInfo);
            this.Controls.Add(this.PnlState);
            this.Controls.Add(this.PnlDetailConfig);
            this.Controls.Add(this.PnlBasicConfig);
            this.Controls.Add(this.PnlDevice);
            this.Controls.Add(this.PnlCalib);
            this.Controls.Add(this.PnlButtonList);
            this.Controls.Add(this.BtnUSBPort);
            this.Controls.Add(this.BtnAddDevice);
            this.Controls.Add(this.CmbControler);
            this.Controls.Add(this.PtbLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PropertieForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PtbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudPermitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumBeepTone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumBeepLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDoubleClickRangeVert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDoubleClickRangeHorz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumLiftTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TcbRightClickTime)).EndInit();
            this.PnlInfo.ResumeLayout(false);
            this.PnlState.ResumeLayout(false);
            this.GrpDetailConfigRotate.ResumeLayout(false);
            this.GrpDetailConfigRotate.PerformLayout();
            this.GrpDetailConfigRightClick.ResumeLayout(false);
            this.GrpDetailConfigRightClick.PerformLayout();
            this.GrpDetailConfigDelay.ResumeLayout(false);
            this.GrpDetailConfigDelay.PerformLayout();
            this.PnlDetailConfig.ResumeLayout(false);
            this.GrpBasicConfigDClick.ResumeLayout(false);
            this.GrpBasicConfigDClick.PerformLayout();
            this.GrpBasicConfigBeep.ResumeLayout(false);
            this.GrpBasicConfigBeep.PerformLayout();
            this.PnlBasicConfig.ResumeLayout(false);
            this.GrpPermit.ResumeLayout(false);
            this.GrpPermit.PerformLayout();
            this.PnlDevice.ResumeLayout(false);
            this.GrpCalibTOut.ResumeLayout(false);
            this.GrpCalibTOut.PerformLayout();
            this.GrpCalibPoint.ResumeLayout(false);
            this.GrpCalibPoint.PerformLayout();
            this.PnlCalib.ResumeLayout(false);
            this.PnlButtonList.ResumeLayout(false);
            this.PnlButtonList.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
