/*
 * Holds the form's handlers for the apply, exit, calibrator, touch-test and serial add/delete
 * buttons, and for the calibration page. Edits go into each entry's MovingRegs. PreviousRegs holds
 * what was last loaded or saved, and their differences decide what apply does. Apply runs in this
 * order: check for a serial-port clash across the four serial slots, save with RegistrySave,
 * change the USB device ID if needed, ask the driver to reopen with OpenReady, send InitializeMode
 * when the EEPROM flag changed, then rebuild the device list. Most handlers run under the syncRoot
 * lock. _suspendEvent stops radio-button changes made by code from being written back into
 * MovingRegs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using GlobalCommon;
using DefaultValue = GlobalCommon.DefaultValue;
using GlobalCommon.GlobalFunction;
using GlobalCommon.ProcessConnection;
using GlobalCommon.RegistryRap;

namespace LANRERIX
{
	public partial class PropertieForm : Form
	{
		/// <summary>適用ボタン処理の本体</summary>
		private bool BtnApply_Click_Core(DeviceDetail dd)
		{
			// A dummy entry has nothing to save, so apply is disabled and false is returned; this
			// return comes before the try, so the finally refresh does not run.
			if (dd.DummyFlag)
			{
				BtnApply.Enabled = false;
				return false;
			}

			try
			{
				// The clash check runs only when the saved device type is serial. It scans slots 0
				// to 3 and skips the slot whose number equals the edited DeviceNo. A slot clashes
				// only if it loads, is marked useful, and has the same non-empty port name; for
				// example, editing slot 1 to COM3 while slot 2 is useful on COM3. Cancelling shows
				// a notice and returns false, and the finally block still refreshes the controls.
				if (dd.PreviousRegs.DeviceType == DefaultValue.DeviceTypes.Serial)
				{
					bool portInUse = false;
					for (int i = 0; i < 4; ++i)
					{
						if (i != dd.MovingRegs.DeviceNo)
						{
							SerialRegistryRapper srr = new SerialRegistryRapper(i);
							if (srr.LoadRegistry())
							{
								if (srr.UsefulFlag
									&& srr.SerialPortName == ((SerialRegistryRapper)dd.MovingRegs).SerialPortName
									&& srr.SerialPortName != "")
								{
									portInUse = true;
									break;
								}
							}
						}
					}
					if (portInUse)
					{
						DialogResult dr = MessageBox.Show(
								ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialPortConflictConfirm),
								ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialPortConflictConfirm),
								MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
						if (dr != DialogResult.OK)
						{
							MessageBox.Show(
								ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialPortConflictCancel),
								ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialPortConflictCancel),
								MessageBoxButtons.OK, MessageBoxIcon.None);
							return false;
						}
					}
				}

				// For serial devices the identity that matters is the port name; for other types
				// it is DeviceNo. The result decides later whether the USB ID is rewritten and the
				// list rebuilt.
				bool deviceChanged;
				if (dd.PreviousRegs.DeviceType == DefaultValue.DeviceTypes.Serial)
				{
					SerialRegistryRapper prev = (SerialRegistryRapper)dd.PreviousRegs;
					SerialRegistryRapper move = (SerialRegistryRapper)dd.MovingRegs;
					deviceChanged = !(prev.SerialPortName.Equals(move.SerialPortName));
				}
				else
				{
					deviceChanged = !(dd.PreviousRegs.DeviceNo == dd.MovingRegs.DeviceNo);
				}

				// A new point count, or a changed EEPROM flag while Calibration4ptOverride is set,
				// marks the coordinates invalid before saving, so the invalid state goes into the
				// same write.
				bool pointChanged = !(dd.PreviousRegs.PointCount == dd.MovingRegs.PointCount);
				bool eepromEnableChanged = !(dd.PreviousRegs.EEPROMEnable == dd.MovingRegs.EEPROMEnable);
				if (pointChanged || (DefaultValue.GlobalFixValue.Calibration4ptOverride && eepromEnableChanged))
					dd.MovingRegs.SetCoordinatesInvalid();

				// If the save fails, nothing is sent to the driver; the page state is refreshed
				// and false is returned.
				if (!RegistrySave(dd, false, true, false))
				{
					UpdatePageControlState(_currPage);
					return false;
				}

				// The point-change notice appears only after the save has succeeded.
				if (pointChanged)
				{
					MessageBox.Show(
							ResourceTranslator.GetDialogMessageString(ResStrDiagMes.CalibrationPointChangeConfirm),
							ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.CalibrationPointChangeConfirm),
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}

				// rdb records the page radio button for the current page so it can be checked
				// again after the device list is rebuilt. Unknown pages get a fresh button that is
				// not placed on the form.
				RadioButton rdb = new RadioButton();
				if (deviceChanged)
				{
					try
					{
						switch (_currPage)
						{
							case Pages.Calib: rdb = RdbCalib; break;
							case Pages.Device: rdb = RdbDevice; break;
							case Pages.BaseConfig: rdb = RdbBasicConfig; break;
							case Pages.DetailConfig: rdb = RdbDetailConfig; break;
							case Pages.State: rdb = RdbState; break;
							case Pages.Info: rdb = RdbInfo; break;
							default: rdb = new RadioButton(); break;
						}
						// Only USB sends a request here. It writes the ID chosen in CmbDeviceID,
						// and a false Result or a returned ID of -1 counts as failure. On success,
						// ID, Port and UniqueCode are copied into dd so that the OpenReady below
						// addresses the device by its new identity. Serial devices send nothing,
						// since their new port name is already in the saved registry.
						switch(dd.DeviceType)
						{
							case DefaultValue.DeviceTypes.Usb:
								DriverRequest Req = new DriverRequest(DriverRequestMode.WriteOnlyDeviceID, dd.DeviceType, dd.ID , dd.UniqueCode);
								Req.ExValue = new object[] { (int)CmbDeviceID.SelectedItem };
								DriverResponse Res = connection.ExecRequest(Req);
								if (Res.Result && Res.Value[0].ID != -1)
								{
									dd.ID = Res.Value[0].ID;
									dd.Port = Res.Value[0].Port;
									dd.UniqueCode = Res.Value[0].UniqueCode;
								}
								else
								{
									MessageBox.Show(
										ResourceTranslator.GetDialogMessageString(ResStrDiagMes.USBIDChangeFailed),
										ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.USBIDChangeFailed),
										MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									return false;
								}
								break;
						}
					}
					catch (Exception)
					{
						// Any exception in the page lookup or the USB request lands here and shows
						// a message for the device type; serial devices get the registry-reload
						// exception text.
						switch(dd.DeviceType)
						{
							case DefaultValue.DeviceTypes.Usb:
								MessageBox.Show(
									ResourceTranslator.GetDialogMessageString(ResStrDiagMes.USBIDChangeException),
									ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.USBIDChangeException),
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
							case DefaultValue.DeviceTypes.Serial:
								MessageBox.Show(
									ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialRegistryReloadException),
									ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialRegistryReloadException),
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
						}
						return false;
					}
				}

				// OpenReady uses dd.ID and UniqueCode, which may have just been updated. On
				// success it copies back ID, Port, EEPROMEnable and UniqueCode, and redraws the
				// controller combo so the entry shows the new values.
				DriverRequest req = new DriverRequest(DriverRequestMode.OpenReady, dd.DeviceType, dd.ID , dd.UniqueCode);
				try
				{
					DriverResponse res = connection.ExecRequest(req);
					if(res.Result && res.Value[0].ID != -1)
					{
						dd.ID = res.Value[0].ID;
						dd.Port = res.Value[0].Port;
						dd.EEPROMEnable = res.Value[0].EEPROMEnable;
						dd.UniqueCode = res.Value[0].UniqueCode;
						CmbControler.Refresh();
					}
					else
					{
						switch(dd.DeviceType)
						{
							case DefaultValue.DeviceTypes.Usb:
								MessageBox.Show(
										ResourceTranslator.GetDialogMessageString(ResStrDiagMes.USBRegistryReloadFailed),
										ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.USBRegistryReloadFailed),
										MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;

							case DefaultValue.DeviceTypes.Serial:
								MessageBox.Show(
										ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialRegistryReloadFailed),
										ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialRegistryReloadFailed),
										MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
						}
						return false;
					}
				}
				catch (Exception)
				{
					switch(dd.DeviceType)
					{
						case DefaultValue.DeviceTypes.Usb:
							MessageBox.Show(
								ResourceTranslator.GetDialogMessageString(ResStrDiagMes.USBRegistryReloadException),
								ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.USBRegistryReloadException),
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							break;
						case DefaultValue.DeviceTypes.Serial:
							MessageBox.Show(
								ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialRegistryReloadException),
								ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialRegistryReloadException),
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							break;
					}
					return false;
				}

				// InitializeMode is sent only after a successful OpenReady and uses the refreshed
				// ID; only Result is checked, not the returned values.
				if (eepromEnableChanged)
				{
					req = new DriverRequest(DriverRequestMode.InitializeMode, dd.DeviceType, dd.ID , dd.UniqueCode);
					try
					{
						DriverResponse res = connection.ExecRequest(req);
						if(res.Result == false)
						{
							switch(dd.DeviceType)
							{
								case DefaultValue.DeviceTypes.Usb:
									MessageBox.Show(
											ResourceTranslator.GetDialogMessageString(ResStrDiagMes.USBRegistryReloadFailed),
											ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.USBRegistryReloadFailed),
											MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									break;

								case DefaultValue.DeviceTypes.Serial:
									MessageBox.Show(
											ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialRegistryReloadFailed),
											ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialRegistryReloadFailed),
											MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									break;
							}
							return false;
						}
					}
					catch (Exception)
					{
						switch(dd.DeviceType)
						{
							case DefaultValue.DeviceTypes.Usb:
								MessageBox.Show(
									ResourceTranslator.GetDialogMessageString(ResStrDiagMes.USBRegistryReloadException),
									ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.USBRegistryReloadException),
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
							case DefaultValue.DeviceTypes.Serial:
								MessageBox.Show(
									ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialRegistryReloadException),
									ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialRegistryReloadException),
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
						}
						return false;
					}
				}

				// The list is rebuilt first and its returned index selected; then the page radio
				// is checked, so the same page shows for the reselected device.
				if (deviceChanged)
				{
					CmbControler.SelectedIndex = DeviceListReset(true, true);
					rdb.Checked = true;
				}
			}
			finally
			{
				// Runs on every exit once the try has been entered, including the failure returns,
				// so the controls and device status follow the item now selected, which may be a
				// new object after the list reset.
				UpdatePageControlState(_currPage);
				UpdateMainControlState((DeviceDetail)CmbControler.SelectedItem);
				GetDeviceStatus();
			}
			return true;
		}

		/// <summary>終了ボタンイベント処理メソッド</summary>
		private void BtnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>キャリブレータ起動ボタンイベント処理メソッド</summary>
		private void BtnCalib_Click(object sender, EventArgs e)
		{
			// Checks come in a fixed order: dummy entry, calibrator present, no unsaved edits.
			// Edits are refused because after a run, the edit copy is reloaded from the registry
			// (see below), which would drop them.
			lock (syncRoot)
			{
				DeviceDetail dd = (DeviceDetail)CmbControler.SelectedItem;
				if (dd.DummyFlag)
				{
					BtnCalib.Enabled = false;
					return;
				}
				if (!File.Exists(AssemblyList.GetExeDllFullPath(AssemblyList.ExeDllNamesPointer.Calibrator)))
				{
					MessageBox.Show(
							ResourceTranslator.GetDialogMessageString(ResStrDiagMes.CalibratorNotFound),
							ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.CalibratorNotFound),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if (dd.MovingRegs.IsChanged() || dd.MovingRegsRoot.IsChanged())
				{
					MessageBox.Show(
							ResourceTranslator.GetDialogMessageString(ResStrDiagMes.ExtExecBeforeSave),
							ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.ExtExecBeforeSave),
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				try
				{
					Process p = new Process();
					p.StartInfo.UseShellExecute = false;
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.FileName = AssemblyList.GetExeDllFullPath(AssemblyList.ExeDllNamesPointer.Calibrator);
					// DeviceType is formatted by its enum name, for example "/DEV:Usb /ID:2 /UID:"
					// followed by the unique code.
					p.StartInfo.Arguments = string.Format("/DEV:{0} /ID:{1} /UID:{2}", dd.DeviceType, dd.ID, dd.UniqueCode);
					p.Start();
					// WaitForExit blocks the UI thread while syncRoot is held, until the
					// calibrator closes. Exit codes 0 and 1 reload PreviousRegs from the registry
					// and copy it fully into MovingRegs; any other code leaves both as they were.
					p.WaitForExit();
					if (p.ExitCode == 0 || p.ExitCode == 1)
					{
						dd.PreviousRegs.LoadRegistry();
						dd.PreviousRegs.FullCopy(ref dd.MovingRegs, false);
					}
				}
				catch (Win32Exception ex)
				{
					// A start failure (Win32Exception) and any other exception show the same
					// message, with the exception text and stack trace.
					MessageBox.Show(
							ResourceTranslator.GetDialogMessageString(ResStrDiagMes.CalibratorCallFailed, ex.Message, ex.StackTrace),
							ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.CalibratorCallFailed),
							MessageBoxButtons.OK, MessageBoxIcon.None);
				}
				catch (Exception ex)
				{
					MessageBox.Show(
							ResourceTranslator.GetDialogMessageString(ResStrDiagMes.CalibratorCallFailed, ex.Message, ex.StackTrace),
							ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.CalibratorCallFailed),
							MessageBoxButtons.OK, MessageBoxIcon.None);
				}
			}
		}

		/// <summary>タッチテスト起動ボタンイベント処理メソッド</summary>
		private void BtnTest_Click(object sender, EventArgs e)
		{
			lock (syncRoot)
			{
				DeviceDetail dd = (DeviceDetail)CmbControler.SelectedItem;
				if (dd.DummyFlag)
				{
					BtnTest.Enabled = false;
					return;
				}
				// Same guard order as the calibrator: dummy entry, executable present, no unsaved
				// edits.
				if (!File.Exists(AssemblyList.GetExeDllFullPath(AssemblyList.ExeDllNamesPointer.TouchTest)))
				{
					MessageBox.Show(
							ResourceTranslator.GetDialogMessageString(ResStrDiagMes.TouchTestNotFound),
							ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.TouchTestNotFound),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if (dd.MovingRegs.IsChanged() || dd.MovingRegsRoot.IsChanged())
				{
					MessageBox.Show(
							ResourceTranslator.GetDialogMessageString(ResStrDiagMes.ExtExecBeforeSave),
							ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.ExtExecBeforeSave),
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				ScreenInfo[] screens = ScreenInfo.AllScreens;
				int rArea_L, rArea_T, rArea_W, rArea_H;
				rArea_L = rArea_T = rArea_W = rArea_H = 0;
				// OperationArea is used as a 1-based screen number, so area 2 with two screens
				// reads screens[1]. A number above the screen count shows that area's name in a
				// message and launches nothing.
				int dOpArea = (int)dd.MovingRegs.OperationArea;
				if (dOpArea <= screens.Length)
				{
					ScreenInfo si = screens[dOpArea - 1];
					rArea_L = si.Bounds.Left;
					rArea_T = si.Bounds.Top;
					rArea_W = si.Bounds.Width;
					rArea_H = si.Bounds.Height;
				}
				else
				{
						MessageBox.Show(
							ResourceTranslator.GetDialogMessageString(ResStrDiagMes.TouchTestDisplayNotFound, RegistryRapper.GetOperationAreaName(dd.MovingRegs.OperationArea)),
							ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.TouchTestDisplayNotFound),
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
				}
				try
				{
					Process p = new Process();
					p.StartInfo.UseShellExecute = false;
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.FileName = AssemblyList.GetExeDllFullPath(AssemblyList.ExeDllNamesPointer.TouchTest);
					// The touch test gets the screen bounds as four space-separated numbers: left,
					// top, width, height. A 1920x1080 screen to the right of the primary gives
					// "1920 0 1920 1080".
					p.StartInfo.Arguments = rArea_L.ToString() + " " + rArea_T.ToString() + " " + rArea_W.ToString() + " " + rArea_H.ToString();
					p.Start();
					p.WaitForExit();
				}
				catch (Win32Exception ex)
				{
					MessageBox.Show(
							ResourceTranslator.GetDialogMessageString(ResStrDiagMes.TouchTestCallFailed, ex.Message, ex.StackTrace),
							ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.TouchTestCallFailed),
							MessageBoxButtons.OK, MessageBoxIcon.None);
				}
				catch (Exception ex)
				{
					MessageBox.Show(
							ResourceTranslator.GetDialogMessageString(ResStrDiagMes.TouchTestCallFailed, ex.Message, ex.StackTrace),
							ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.TouchTestCallFailed),
							MessageBoxButtons.OK, MessageBoxIcon.None);
				}
			}
		}

		/// <summary>シリアルデバイス追加ボタンイベント処理メソッド</summary>
		private void BtnAddDevice_Click(object sender, EventArgs e)
		{
			bool freeSlotFound = false;
			int addedIndex = 0;
			lock (syncRoot)
			{
				// Only the first slot that loads and is not marked useful is used. Its key is
				// cleared, its coordinates are marked invalid, and it is flagged useful before it
				// is written.
				for (int i = 0; i < 4; ++i)
				{
					SerialRegistryRapper srr = new SerialRegistryRapper(i);
					if (srr.LoadRegistry())
					{
						if (!srr.UsefulFlag)
						{
							srr.RegistryKeyClear(false);
							srr.SetCoordinatesInvalid();
							srr.UsefulFlag = true;
							if (srr.WriteRegistry(false))
							{
								addedIndex = DeviceListReset(true, true);
								MessageBox.Show(
									ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialDeviceAddSucceed),
									ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialDeviceAddSucceed),
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else
							{
								MessageBox.Show(
									ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialDeviceAddFailed),
									ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialDeviceAddFailed),
									MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
							// A free slot counts as found even if the write failed, so the generic
							// failure message below is not shown a second time.
							freeSlotFound = true;
							break;
						}
					}
				}
			}
			if (freeSlotFound)
			{
				// The selection is set outside the lock. A negative index from DeviceListReset
				// falls back to 0, and after a failed write addedIndex is still 0.
				CmbControler.SelectedIndex = (0 <= addedIndex) ? addedIndex : 0;
				return;
			}
			// Reached when no slot is free or no slot loads.
			MessageBox.Show(
				ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialDeviceAddFailed),
				ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialDeviceAddFailed),
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
		}

		/// <summary>シリアルデバイス削除ボタンイベント処理メソッド</summary>
		private void BtnDelDevice_Click(object sender, EventArgs e)
		{
			lock (syncRoot)
			{
				DeviceDetail dd = (DeviceDetail)CmbControler.SelectedItem;
				// Deletion applies only to real serial entries; anything else throws instead of
				// changing the registry.
				if (dd.DeviceType != DefaultValue.DeviceTypes.Serial || dd.DummyFlag)
				{
					throw (new Exception("Going to delete it anything other than a serial device."));
				}
				DialogResult dr = MessageBox.Show(
												ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialDeviceDeleteConfirm),
												ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialDeviceDeleteConfirm),
												MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
				if (dr != DialogResult.Yes)
				{
					return;
				}

				SerialRegistryRapper srr = (SerialRegistryRapper)dd.MovingRegs;
				// Deleting marks the slot as unused rather than erasing it, so Add can reuse it
				// later. A failed save has shown its error, and the driver is not asked to reopen.
				srr.UsefulFlag = false;
				if (!RegistrySave(dd, false, true, false))
				{
					return;
				}
				// After the save, the driver is asked to reopen this device. The response is
				// ignored; only an exception is reported, with the same message for either type.
				DriverRequest req = new DriverRequest(DriverRequestMode.OpenReady, dd.DeviceType, dd.ID , dd.UniqueCode);
				try
				{
					connection.ExecRequest(req);
				}
				catch (Exception)
				{
					switch (dd.DeviceType)
					{
						case DefaultValue.DeviceTypes.Usb:
							MessageBox.Show(
								ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialDeviceDeleteException),
								ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialDeviceDeleteException),
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							break;
						case DefaultValue.DeviceTypes.Serial:
							MessageBox.Show(
								ResourceTranslator.GetDialogMessageString(ResStrDiagMes.SerialDeviceDeleteException),
								ResourceTranslator.GetDialogCaptionString(ResStrDiagCap.SerialDeviceDeleteException),
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							break;
					}
					return;
				}
			}
			// The list is rebuilt outside the lock and the first entry is selected, since the
			// deleted entry's position is no longer meaningful.
			DeviceListReset(false, true);
			CmbControler.SelectedIndex = 0;
			return;
		}

		/// <summary>キャリブレーションページ表示準備メソッド</summary>
		private bool PreparePageCalibration()
		{
			// A dummy entry disables the panel but still counts as prepared.
			DeviceDetail dd = (DeviceDetail)CmbControler.SelectedItem;
			if (dd.DummyFlag)
			{
				PnlCalib.Enabled = false;
				return true;
			}
			PnlCalib.Enabled = true;

			// While the flag is set, the checked-changed handlers below return at once, so filling
			// the page does not write back into MovingRegs.
			_suspendEvent = true;

			// Only 4, 5 or 9 points and timeouts of 0, 15, 30 or 60 have buttons; any other stored
			// value throws.
			switch (dd.MovingRegs.PointCount)
			{
				case 4:
					RdbCalibPt4.Checked = true;
					break;
				case 5:
					RdbCalibPt5.Checked = true;
					break;
				case 9:
					RdbCalibPt9.Checked = true;
					break;
				default:
					throw (new Exception("未定義のキャリブレーションポイント数が指定されました。"));
			}
			switch (dd.MovingRegs.CalibrationTimeOut)
			{
				case 0:
					RdbCalibTOutNone.Checked = true;
					break;
				case 15:
					RdbCalibTOut15.Checked = true;
					break;
				case 30:
					RdbCalibTOut30.Checked = true;
					break;
				case 60:
					RdbCalibTOut60.Checked = true;
					break;
				default:
					throw (new Exception("未定義のキャリブレーションタイムアウトが指定されました。"));
			}

			_suspendEvent = false;

			UpdatePageControlState(_currPage);
			return true;
		}

		/// <summary>キャリブレーションポイント数ラジオボタン変更イベント処理メソッド</summary>
		private void RdbCalibPt_CheckedChanged(object sender, EventArgs e)
		{
			lock (syncRoot)
			{
				// Checked-changed fires both for the button being cleared and for the one being
				// set. The chain reads whichever button is checked at that moment, so each event
				// writes the same final value; if none is checked yet, nothing is written.
				DeviceDetail dd = (DeviceDetail)CmbControler.SelectedItem;
				if (_suspendEvent) return;
				_suspendEvent = true;

				if (RdbCalibPt4.Checked)
					dd.MovingRegs.PointCount = 4;
				else if (RdbCalibPt5.Checked)
					dd.MovingRegs.PointCount = 5;
				else if (RdbCalibPt9.Checked)
					dd.MovingRegs.PointCount = 9;

				_suspendEvent = false;
				// The refresh runs after every real change, so controls such as apply can follow
				// the new MovingRegs value.
				UpdatePageControlState(_currPage);
			}
		}

		/// <summary>キャリブレーションタイムアウトラジオボタン変更イベント処理メソッド</summary>
		private void RdbCalibTOut_CheckedChanged(object sender, EventArgs e)
		{
			lock (syncRoot)
			{
				DeviceDetail dd = (DeviceDetail)CmbControler.SelectedItem;
				if (_suspendEvent) return;
				_suspendEvent = true;

				// "None" is stored as 0, the same value PreparePageCalibration maps back to
				// RdbCalibTOutNone.
				if (RdbCalibTOut15.Checked)
					dd.MovingRegs.CalibrationTimeOut = 15;
				else if (RdbCalibTOut30.Checked)
					dd.MovingRegs.CalibrationTimeOut = 30;
				else if (RdbCalibTOut60.Checked)
					dd.MovingRegs.CalibrationTimeOut = 60;
				else if (RdbCalibTOutNone.Checked)
					dd.MovingRegs.CalibrationTimeOut = 0;

				_suspendEvent = false;
				UpdatePageControlState(_currPage);
			}
		}
	}
}
