/*
 * Applies a font family and captions taken from resources to the property sheet form's controls,
 * and declares the small helper types the form uses. InitializeComponent_custom reads one font
 * family name from ResourceTranslator and suspends layout on the panels and group boxes. It then
 * replaces each control's Font, keeping the old size, style and unit, sets captions, list items
 * and numeric limits, and finally resumes layout. It reads each control's current Font, so the
 * controls must already exist when it runs. AssemblyList maps an enum member to a program file
 * name or a path under the startup folder. DeviceDetail turns one controller row into display
 * text, and OperationAreaInfo accepts only named members of its enum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Timers;
using System.Windows.Forms;
using GlobalCommon;
using DefaultValue = GlobalCommon.DefaultValue;
using GlobalCommon.ProcessConnection;
using GlobalCommon.RegistryRap;
using System.Reflection;

namespace LANRERIX
{
    /// <summary>
    /// DMCプロパティシート用フォームクラス
    /// </summary>
    public partial class PropertieForm : Form
    {
        #region ResourceGUI対応
        /// <summary>
        /// Must run after the designer-generated setup has created every control named below,
        /// because each statement reads that control's existing Font; a control that is still null
        /// raises NullReferenceException at its first access. The method changes only fonts,
        /// captions, list items and numeric limits, never positions or sizes. Running it before the
        /// form is first shown lets the closing layout pass measure the translated texts.
        /// </summary>
        private void InitializeComponent_custom()
        {
            // The family name is fetched once and reused for every control. All text on the form
            // therefore shares one family, while each control keeps its own designer size, style
            // and unit. Changing this one resource entry changes the family everywhere.
            string guiFont = ResourceTranslator.GetGUIString( ResStrGUI.Font );
            
            {
                // Layout is suspended on each container before any Font or Text is changed, so the
                // many assignments below do not each start a relayout. SuspendLayout calls nest by
                // count, so each of these sixteen suspends, the form's included, has a matching
                // ResumeLayout in the closing block. A new panel or group box added here needs
                // both calls, or its layout stays suspended.
                this.PnlButtonList.SuspendLayout();
                this.PnlCalib.SuspendLayout();
                this.GrpCalibTOut.SuspendLayout();
                this.GrpCalibPoint.SuspendLayout();
                this.PnlDevice.SuspendLayout();
                this.GrpPermit.SuspendLayout();
                this.PnlBasicConfig.SuspendLayout();
                this.GrpBasicConfigDClick.SuspendLayout();
                this.GrpBasicConfigBeep.SuspendLayout();
                this.PnlDetailConfig.SuspendLayout();
                this.GrpDetailConfigRotate.SuspendLayout();
                this.GrpDetailConfigRightClick.SuspendLayout();
                this.GrpDetailConfigDelay.SuspendLayout();
                this.PnlInfo.SuspendLayout();
                this.PnlState.SuspendLayout();
                // The form itself is suspended last and resumed last, so its own layout is
                // released only after every container inside it.
                this.SuspendLayout();
                
                // 
                // RdbCalib
                // 
                this.RdbCalib.Font = new System.Drawing.Font( guiFont, this.RdbCalib.Font.Size, this.RdbCalib.Font.Style, this.RdbCalib.Font.Unit );
                // Every control in this method follows the same two steps. First a new Font is
                // built from the resource family with the control's old size, style and unit; a
                // Font object cannot be edited in place, so it is replaced. Then, if the control
                // shows a fixed caption, its Text is taken from the matching ResStrGUI key.
                this.RdbCalib.Text = ResourceTranslator.GetGUIString( ResStrGUI.CalibrationTab );
                
                // 
                // GrpCalibPoint
                // 
                this.GrpCalibPoint.Font = new System.Drawing.Font( guiFont, this.GrpCalibPoint.Font.Size, this.GrpCalibPoint.Font.Style, this.GrpCalibPoint.Font.Unit );
                // Each child below also receives its own explicit Font, so none of them depends on
                // inheriting the group box font. Changing this group box font later would not
                // restyle them.
                this.GrpCalibPoint.Text = ResourceTranslator.GetGUIString( ResStrGUI.CalibrationPointGroupTitle );
                
                // 
                // RdbCalibPt4
                // 
                this.RdbCalibPt4.Font = new System.Drawing.Font( guiFont, this.RdbCalibPt4.Font.Size, this.RdbCalibPt4.Font.Style, this.RdbCalibPt4.Font.Unit );
                // The three calibration-point captions are looked up separately. A translation can
                // give each option a different text length, and the closing layout pass absorbs
                // that.
                this.RdbCalibPt4.Text = ResourceTranslator.GetGUIString( ResStrGUI.CalibrationPointGroup4p );
                
                // 
                // RdbCalibPt5
                // 
                this.RdbCalibPt5.Font = new System.Drawing.Font( guiFont, this.RdbCalibPt5.Font.Size, this.RdbCalibPt5.Font.Style, this.RdbCalibPt5.Font.Unit );
                this.RdbCalibPt5.Text = ResourceTranslator.GetGUIString( ResStrGUI.CalibrationPointGroup5p );
                
                // 
                // RdbCalibPt9
                // 
                this.RdbCalibPt9.Font = new System.Drawing.Font( guiFont, this.RdbCalibPt9.Font.Size, this.RdbCalibPt9.Font.Style, this.RdbCalibPt9.Font.Unit );
                this.RdbCalibPt9.Text = ResourceTranslator.GetGUIString( ResStrGUI.CalibrationPointGroup9p );
                
                // 
                // GrpCalibTOut
                // 
                this.GrpCalibTOut.Font = new System.Drawing.Font( guiFont, this.GrpCalibTOut.Font.Size, this.GrpCalibTOut.Font.Style, this.GrpCalibTOut.Font.Unit );
                // The timeout group box and its four options follow the same font-then-caption
                // pattern as the calibration-point group above.
                this.GrpCalibTOut.Text = ResourceTranslator.GetGUIString( ResStrGUI.CalibrationTimeoutGroupTitle );
                
                // 
                // RdbCalibTOut15
                // 
                this.RdbCalibTOut15.Font = new System.Drawing.Font( guiFont, this.RdbCalibTOut15.Font.Size, this.RdbCalibTOut15.Font.Style, this.RdbCalibTOut15.Font.Unit );
                this.RdbCalibTOut15.Text = ResourceTranslator.GetGUIString( ResStrGUI.CalibrationTimeoutGroup15sec );
                
                // 
                // RdbCalibTOut30
                // 
                this.RdbCalibTOut30.Font = new System.Drawing.Font( guiFont, this.RdbCalibTOut30.Font.Size, this.RdbCalibTOut30.Font.Style, this.RdbCalibTOut30.Font.Unit );
                this.RdbCalibTOut30.Text = ResourceTranslator.GetGUIString( ResStrGUI.CalibrationTimeoutGroup30sec );
                
                // 
                // RdbCalibTOut60
                // 
                this.RdbCalibTOut60.Font = new System.Drawing.Font( guiFont, this.RdbCalibTOut60.Font.Size, this.RdbCalibTOut60.Font.Style, this.RdbCalibTOut60.Font.Unit );
                this.RdbCalibTOut60.Text = ResourceTranslator.GetGUIString( ResStrGUI.CalibrationTimeoutGroup60sec );
                
                // 
                // RdbCalibTOutNone
                // 
                this.RdbCalibTOutNone.Font = new System.Drawing.Font( guiFont, this.RdbCalibTOutNone.Font.Size, this.RdbCalibTOutNone.Font.Style, this.RdbCalibTOutNone.Font.Unit );
                // The control name and the key name differ here (None versus Ever), so searching
                // the code by one of them will not find the other.
                this.RdbCalibTOutNone.Text = ResourceTranslator.GetGUIString( ResStrGUI.CalibrationTimeoutGroupEver );
                
                // 
                // RdbDevice
                // 
                this.RdbDevice.Font = new System.Drawing.Font( guiFont, this.RdbDevice.Font.Size, this.RdbDevice.Font.Style, this.RdbDevice.Font.Unit );
                this.RdbDevice.Text = ResourceTranslator.GetGUIString( ResStrGUI.DeviceTab );
                
                // 
                // LblDeviceID
                // 
                this.LblDeviceID.Font = new System.Drawing.Font( guiFont, this.LblDeviceID.Font.Size, this.LblDeviceID.Font.Style, this.LblDeviceID.Font.Unit );
                // CmbDeviceID, just below, gets only a new font; this method adds no items and
                // sets no text for it.
                this.LblDeviceID.Text = ResourceTranslator.GetGUIString( ResStrGUI.USBDeviceIDTitle );
                
                // 
                // CmbDeviceID
                // 
                this.CmbDeviceID.Font = new System.Drawing.Font( guiFont, this.CmbDeviceID.Font.Size, this.CmbDeviceID.Font.Style, this.CmbDeviceID.Font.Unit );
                
                // 
                // ChkEEPROM
                // 
                this.ChkEEPROM.Font = new System.Drawing.Font( guiFont, this.ChkEEPROM.Font.Size, this.ChkEEPROM.Font.Style, this.ChkEEPROM.Font.Unit );
                // ChkEEPROM is a check box, so only its caption is localized here; its checked
                // state is not touched by this method.
                this.ChkEEPROM.Text = ResourceTranslator.GetGUIString( ResStrGUI.EEPROMEnableCheck );
                
                // 
                // LblOpArea
                // 
                this.LblOpArea.Font = new System.Drawing.Font( guiFont, this.LblOpArea.Font.Size, this.LblOpArea.Font.Style, this.LblOpArea.Font.Unit );
                // CmbOpArea, just below, is treated like CmbDeviceID: its font is replaced, but no
                // items are added here.
                this.LblOpArea.Text = ResourceTranslator.GetGUIString( ResStrGUI.OperationAreaTitle );
                
                // 
                // CmbOpArea
                // 
                this.CmbOpArea.Font = new System.Drawing.Font( guiFont, this.CmbOpArea.Font.Size, this.CmbOpArea.Font.Style, this.CmbOpArea.Font.Unit );
                                
                // 
                // BtnDisplayInfo
                // 
                this.BtnDisplayInfo.Font = new System.Drawing.Font( guiFont, this.BtnDisplayInfo.Font.Size, this.BtnDisplayInfo.Font.Style, this.BtnDisplayInfo.Font.Unit );
                // The button's caption key (DiscriminationButton) does not share its control name
                // (BtnDisplayInfo), so a search by either name will not find the other.
                this.BtnDisplayInfo.Text = ResourceTranslator.GetGUIString( ResStrGUI.DiscriminationButton );
                
                // 
                // GrpPermit
                // 
                this.GrpPermit.Font = new System.Drawing.Font( guiFont, this.GrpPermit.Font.Size, this.GrpPermit.Font.Style, this.GrpPermit.Font.Unit );
                // The permit group box title and its child label, two radio buttons, combo box and
                // time controls are all restyled in this section.
                this.GrpPermit.Text = ResourceTranslator.GetGUIString( ResStrGUI.PermitGroupTitle );
                
                // 
                // LblPermit
                // 
                this.LblPermit.Font = new System.Drawing.Font( guiFont, this.LblPermit.Font.Size, this.LblPermit.Font.Style, this.LblPermit.Font.Unit );
                this.LblPermit.Text = ResourceTranslator.GetGUIString( ResStrGUI.PermitTitle );
                
                // 
                // RdbDoubleTouchEnable
                // 
                this.RdbDoubleTouchEnable.Font = new System.Drawing.Font( guiFont, this.RdbDoubleTouchEnable.Font.Size, this.RdbDoubleTouchEnable.Font.Style, this.RdbDoubleTouchEnable.Font.Unit );
                // The two double-touch radio buttons each take their caption from their own key,
                // Enable and Disable.
                this.RdbDoubleTouchEnable.Text = ResourceTranslator.GetGUIString( ResStrGUI.DoubleTouchEnable );
                
                // 
                // RdbDoubleTouchDisable
                // 
                this.RdbDoubleTouchDisable.Font = new System.Drawing.Font( guiFont, this.RdbDoubleTouchDisable.Font.Size, this.RdbDoubleTouchDisable.Font.Style, this.RdbDoubleTouchDisable.Font.Unit );
                this.RdbDoubleTouchDisable.Text = ResourceTranslator.GetGUIString( ResStrGUI.DoubleTouchDisable );
                
                // 
                // CmbPermit
                // 
                this.CmbPermit.Font = new System.Drawing.Font( guiFont, this.CmbPermit.Font.Size, this.CmbPermit.Font.Style, this.CmbPermit.Font.Unit );
                // Clearing first means the combo box ends up with exactly the two entries below,
                // whatever the designer put in it, and a second call would not duplicate them. The
                // entries are added in a fixed order, so index 0 is the user entry and index 1 the
                // admin entry. Code that selects by index depends on this order.
                this.CmbPermit.Items.Clear();
                // Each PermitInfo pairs an authority value from LockControlAuthorityCollection
                // with its localized label, so the text shown and the value it stands for stay
                // together in one item.
                this.CmbPermit.Items.AddRange( new object[] {
				        new LANRERIX.PropertieForm.PermitInfo(GlobalCommon.DefaultValue.LockControlAuthorityCollection.AuthorityUser, ResourceTranslator.GetGUIString(ResStrGUI.PermitListItemUser)),
				        new LANRERIX.PropertieForm.PermitInfo(GlobalCommon.DefaultValue.LockControlAuthorityCollection.AuthorityAdmin, ResourceTranslator.GetGUIString(ResStrGUI.PermitListItemAdmin))});
                
                // 
                // LblPermitTime
                // 
                this.LblPermitTime.Font = new System.Drawing.Font( guiFont, this.LblPermitTime.Font.Size, this.LblPermitTime.Font.Style, this.LblPermitTime.Font.Unit );
                // The label, the NudPermitTime spin box and the unit label below form one row;
                // only the two labels carry text.
                this.LblPermitTime.Text = ResourceTranslator.GetGUIString( ResStrGUI.PermitTimeTitle );
                
                // 
                // NudPermitTime
                // 
                this.NudPermitTime.Font = new System.Drawing.Font( guiFont, this.NudPermitTime.Font.Size, this.NudPermitTime.Font.Style, this.NudPermitTime.Font.Unit );
                // NudPermitTime accepts 0 to 300 inclusive. NumericUpDown moves its current Value
                // into a newly set range, so a designer Value of 500 would become 300 once the
                // Maximum line runs.
                this.NudPermitTime.Minimum = 0;
                this.NudPermitTime.Maximum = 300;
                
                // 
                // LblPermitTimeUnit
                // 
                this.LblPermitTimeUnit.Font = new System.Drawing.Font( guiFont, this.LblPermitTimeUnit.Font.Size, this.LblPermitTimeUnit.Font.Style, this.LblPermitTimeUnit.Font.Unit );
                // Only the unit label's text comes from resources; the numeric limits above are
                // fixed in code and are not localized.
                this.LblPermitTimeUnit.Text = ResourceTranslator.GetGUIString( ResStrGUI.PermitTimeUnit );
                
                // 
                // BtnDelDevice
                // 
                this.BtnDelDevice.Font = new System.Drawing.Font( guiFont, this.BtnDelDevice.Font.Size, this.BtnDelDevice.Font.Style, this.BtnDelDevice.Font.Unit );
                // The delete button's key is named for serial devices (SerialDeviceDeleteButton),
                // although the control name BtnDelDevice does not say so.
                this.BtnDelDevice.Text = ResourceTranslator.GetGUIString( ResStrGUI.SerialDeviceDeleteButton );
                
                // 
                // RdbBasicConfig
                // 
                this.RdbBasicConfig.Font = new System.Drawing.Font( guiFont, this.RdbBasicConfig.Font.Size, this.RdbBasicConfig.Font.Style, this.RdbBasicConfig.Font.Unit );
                // The basic-settings section starts with its tab radio button, then the device
                // check box, the beep group and the double-click group.
                this.RdbBasicConfig.Text = ResourceTranslator.GetGUIString( ResStrGUI.BasicSettingTab );
                
                // 
                // ChkTP
                // 
                this.ChkTP.Font = new System.Drawing.Font( guiFont, this.ChkTP.Font.Size, this.ChkTP.Font.Style, this.ChkTP.Font.Unit );
                // ChkTP takes its caption from DeviceEnableCheck; the control name and the key
                // name share no word.
                this.ChkTP.Text = ResourceTranslator.GetGUIString( ResStrGUI.DeviceEnableCheck );
                
                // 
                // GrpBasicConfigBeep
                // 
                this.GrpBasicConfigBeep.Font = new System.Drawing.Font( guiFont, this.GrpBasicConfigBeep.Font.Size, this.GrpBasicConfigBeep.Font.Style, this.GrpBasicConfigBeep.Font.Unit );
                // The beep group holds one check box and two numeric rows, tone and length, each
                // with a title label and a unit label.
                this.GrpBasicConfigBeep.Text = ResourceTranslator.GetGUIString( ResStrGUI.BeepGroupTitle );
                
                // 
                // ChkBeep
                // 
                this.ChkBeep.Font = new System.Drawing.Font( guiFont, this.ChkBeep.Font.Size, this.ChkBeep.Font.Style, this.ChkBeep.Font.Unit );
                this.ChkBeep.Text = ResourceTranslator.GetGUIString( ResStrGUI.BeepEnableCheck );
                
                // 
                // LblBeepTone
                // 
                this.LblBeepTone.Font = new System.Drawing.Font( guiFont, this.LblBeepTone.Font.Size, this.LblBeepTone.Font.Style, this.LblBeepTone.Font.Unit );
                this.LblBeepTone.Text = ResourceTranslator.GetGUIString( ResStrGUI.BeepToneTitle );
                
                // 
                // NumBeepTone
                // 
                this.NumBeepTone.Font = new System.Drawing.Font( guiFont, this.NumBeepTone.Font.Size, this.NumBeepTone.Font.Style, this.NumBeepTone.Font.Unit );
                // NumBeepTone ranges from 20 to 20000. Minimum is set before Maximum: with the
                // NumericUpDown default Value of 0, setting Minimum to 20 raises Value to 20, and
                // the wider Maximum that follows then keeps it there.
                this.NumBeepTone.Minimum = 20;
                this.NumBeepTone.Maximum = 20000;

                // 
                // LblBeepToneUnit
                // 
                this.LblBeepToneUnit.Font = new System.Drawing.Font( guiFont, this.LblBeepToneUnit.Font.Size, this.LblBeepToneUnit.Font.Style, this.LblBeepToneUnit.Font.Unit );
                this.LblBeepToneUnit.Text = ResourceTranslator.GetGUIString( ResStrGUI.BeepToneUnit );
                
                // 
                // LblBeepLength
                // 
                this.LblBeepLength.Font = new System.Drawing.Font( guiFont, this.LblBeepLength.Font.Size, this.LblBeepLength.Font.Style, this.LblBeepLength.Font.Unit );
                this.LblBeepLength.Text = ResourceTranslator.GetGUIString( ResStrGUI.BeepLengthTitle );
                
                // 
                // NumBeepLength
                // 
                this.NumBeepLength.Font = new System.Drawing.Font( guiFont, this.NumBeepLength.Font.Size, this.NumBeepLength.Font.Style, this.NumBeepLength.Font.Unit );
                // NumBeepLength ranges from 10 to 1000 inclusive. A Value outside that range is
                // pulled to the nearer limit when these lines run; for example, 5 becomes 10.
                this.NumBeepLength.Minimum = 10;
                this.NumBeepLength.Maximum = 1000;
                
                // 
                // LblBeepLengthUnit
                // 
                this.LblBeepLengthUnit.Font = new System.Drawing.Font( guiFont, this.LblBeepLengthUnit.Font.Size, this.LblBeepLengthUnit.Font.Style, this.LblBeepLengthUnit.Font.Unit );
                // Unit captions come from resources, so a translation may change the unit text but
                // not the numeric range above.
                this.LblBeepLengthUnit.Text = ResourceTranslator.GetGUIString( ResStrGUI.BeepLengthUnit );
                 
                // 
                // GrpBasicConfigDClick
                // 
                this.GrpBasicConfigDClick.Font = new System.Drawing.Font( guiFont, this.GrpBasicConfigDClick.Font.Size, this.GrpBasicConfigDClick.Font.Style, this.GrpBasicConfigDClick.Font.Unit );
                // The double-click group has two spin boxes, vertical and horizontal, each with a
                // title and a unit label, plus a button whose caption refers to the OS setting.
                this.GrpBasicConfigDClick.Text = ResourceTranslator.GetGUIString( ResStrGUI.DoubleclickTitle );
                
                // 
                // LblDoubleClickRangeVert
                // 
                this.LblDoubleClickRangeVert.Font = new System.Drawing.Font( guiFont, this.LblDoubleClickRangeVert.Font.Size, this.LblDoubleClickRangeVert.Font.Style, this.LblDoubleClickRangeVert.Font.Unit );
                this.LblDoubleClickRangeVert.Text = ResourceTranslator.GetGUIString( ResStrGUI.DoubleClickVerticalTitle );
                
                // 
                // NumDoubleClickRangeVert
                // 
                this.NumDoubleClickRangeVert.Font = new System.Drawing.Font( guiFont, this.NumDoubleClickRangeVert.Font.Size, this.NumDoubleClickRangeVert.Font.Style, this.NumDoubleClickRangeVert.Font.Unit );
                // Both double-click ranges use the same limits, 0 to 100 inclusive. A value of 0
                // is allowed here, unlike the beep and lift-off spin boxes, which start at 10 or
                // 20.
                this.NumDoubleClickRangeVert.Minimum = 0;
                this.NumDoubleClickRangeVert.Maximum = 100;

                // 
                // LblDoubleClickRangeVertUnit
                // 
                this.LblDoubleClickRangeVertUnit.Font = new System.Drawing.Font( guiFont, this.LblDoubleClickRangeVertUnit.Font.Size, this.LblDoubleClickRangeVertUnit.Font.Style, this.LblDoubleClickRangeVertUnit.Font.Unit );
                this.LblDoubleClickRangeVertUnit.Text = ResourceTranslator.GetGUIString( ResStrGUI.DoubleClickVerticalUnit );
                
                // 
                // LblDoubleClickRangeHorz
                // 
                this.LblDoubleClickRangeHorz.Font = new System.Drawing.Font( guiFont, this.LblDoubleClickRangeHorz.Font.Size, this.LblDoubleClickRangeHorz.Font.Style, this.LblDoubleClickRangeHorz.Font.Unit );
                this.LblDoubleClickRangeHorz.Text = ResourceTranslator.GetGUIString( ResStrGUI.DoubleClickHorizontalTitle );
                
                // 
                // NumDoubleClickRangeHorz
                // 
                this.NumDoubleClickRangeHorz.Font = new System.Drawing.Font( guiFont, this.NumDoubleClickRangeHorz.Font.Size, this.NumDoubleClickRangeHorz.Font.Style, this.NumDoubleClickRangeHorz.Font.Unit );
                // These limits match the vertical range above. Changing one pair without the other
                // makes the two directions accept different maxima.
                this.NumDoubleClickRangeHorz.Minimum = 0;
                this.NumDoubleClickRangeHorz.Maximum = 100;

                // 
                // LblDoubleClickRangeHorzUnit
                // 
                this.LblDoubleClickRangeHorzUnit.Font = new System.Drawing.Font( guiFont, this.LblDoubleClickRangeHorzUnit.Font.Size, this.LblDoubleClickRangeHorzUnit.Font.Style, this.LblDoubleClickRangeHorzUnit.Font.Unit );
                this.LblDoubleClickRangeHorzUnit.Text = ResourceTranslator.GetGUIString( ResStrGUI.DoubleClickHorizontalUnit );
                
                // 
                // BtnOSMouseSetting
                // 
                this.BtnOSMouseSetting.Font = new System.Drawing.Font( guiFont, this.BtnOSMouseSetting.Font.Size, this.BtnOSMouseSetting.Font.Style, this.BtnOSMouseSetting.Font.Unit );
                // Only the button's caption is localized here; what the button does is wired up
                // outside this method.
                this.BtnOSMouseSetting.Text = ResourceTranslator.GetGUIString( ResStrGUI.DoubleClickOSSetting );
                 
                // 
                // RdbDetailConfig
                // 
                this.RdbDetailConfig.Font = new System.Drawing.Font( guiFont, this.RdbDetailConfig.Font.Size, this.RdbDetailConfig.Font.Style, this.RdbDetailConfig.Font.Unit );
                // The detail-settings section covers lift-off delay, right-click and rotation,
                // each in its own group box suspended at the top of the method.
                this.RdbDetailConfig.Text = ResourceTranslator.GetGUIString( ResStrGUI.DetailSettingTab );
                
                // 
                // GrpDetailConfigDelay
                // 
                this.GrpDetailConfigDelay.Font = new System.Drawing.Font( guiFont, this.GrpDetailConfigDelay.Font.Size, this.GrpDetailConfigDelay.Font.Style, this.GrpDetailConfigDelay.Font.Unit );
                // The delay group box takes its title from the Liftoff keys, not from a key
                // containing Delay.
                this.GrpDetailConfigDelay.Text = ResourceTranslator.GetGUIString( ResStrGUI.LiftoffTitle );
                
                // 
                // ChkLift
                // 
                this.ChkLift.Font = new System.Drawing.Font( guiFont, this.ChkLift.Font.Size, this.ChkLift.Font.Style, this.ChkLift.Font.Unit );
                this.ChkLift.Text = ResourceTranslator.GetGUIString( ResStrGUI.LiftoffEnableCheck );
                
                // 
                // NumLiftTime
                // 
                this.NumLiftTime.Font = new System.Drawing.Font( guiFont, this.NumLiftTime.Font.Size, this.NumLiftTime.Font.Style, this.NumLiftTime.Font.Unit );
                // NumLiftTime uses the same 10 to 1000 limits as NumBeepLength, and the same
                // clamping applies: a designer Value of 0 becomes 10.
                this.NumLiftTime.Minimum = 10;
                this.NumLiftTime.Maximum = 1000;
                
                // 
                // LblLiftUnit
                // 
                this.LblLiftUnit.Font = new System.Drawing.Font( guiFont, this.LblLiftUnit.Font.Size, this.LblLiftUnit.Font.Style, this.LblLiftUnit.Font.Unit );
                this.LblLiftUnit.Text = ResourceTranslator.GetGUIString( ResStrGUI.LiftoffUnit );
                
                // 
                // GrpDetailConfigRightClick
                // 
                this.GrpDetailConfigRightClick.Font = new System.Drawing.Font( guiFont, this.GrpDetailConfigRightClick.Font.Size, this.GrpDetailConfigRightClick.Font.Style, this.GrpDetailConfigRightClick.Font.Unit );
                // The right-click group contains two check boxes, a title label and the
                // TcbRightClickTime track bar.
                this.GrpDetailConfigRightClick.Text = ResourceTranslator.GetGUIString( ResStrGUI.RightClickGroupTitle );
                
                // 
                // ChkRightClickEnable
                // 
                this.ChkRightClickEnable.Font = new System.Drawing.Font( guiFont, this.ChkRightClickEnable.Font.Size, this.ChkRightClickEnable.Font.Style, this.ChkRightClickEnable.Font.Unit );
                this.ChkRightClickEnable.Text = ResourceTranslator.GetGUIString( ResStrGUI.RightClickEnableCheck );
                
                // 
                // ChkRightClickEffect
                // 
                this.ChkRightClickEffect.Font = new System.Drawing.Font( guiFont, this.ChkRightClickEffect.Font.Size, this.ChkRightClickEffect.Font.Style, this.ChkRightClickEffect.Font.Unit );
                this.ChkRightClickEffect.Text = ResourceTranslator.GetGUIString( ResStrGUI.RightClickEffectCheck );
                
                // 
                // LblRightClickTime
                // 
                this.LblRightClickTime.Font = new System.Drawing.Font( guiFont, this.LblRightClickTime.Font.Size, this.LblRightClickTime.Font.Style, this.LblRightClickTime.Font.Unit );
                this.LblRightClickTime.Text = ResourceTranslator.GetGUIString( ResStrGUI.RightClickTimeTitle );
                
                // 
                // TcbRightClickTime
                // 
                this.TcbRightClickTime.Minimum = 1;
                // TcbRightClickTime is the only control this method gives no new Font, and it gets
                // no caption either, because a TrackBar shows no text. Its range runs from 1 to
                // 10, so it has exactly ten positions.
                this.TcbRightClickTime.Maximum = 10;
                // SmallChange and LargeChange are both 1, so arrow keys, Page Up/Down and clicks
                // on the track all move one position. With the TrackBar default LargeChange of 5,
                // one page step would cross half the range.
                this.TcbRightClickTime.SmallChange = 1;
                this.TcbRightClickTime.LargeChange = 1;
                // A tick is drawn for every value, giving ten marks from 1 to 10.
                this.TcbRightClickTime.TickFrequency = 1;

				
                // 
                // GrpDetailConfigRotate
                // 
                this.GrpDetailConfigRotate.Font = new System.Drawing.Font( guiFont, this.GrpDetailConfigRotate.Font.Size, this.GrpDetailConfigRotate.Font.Style, this.GrpDetailConfigRotate.Font.Unit );
                // The rotate group holds one enable check box and four angle radio buttons, 0, 90,
                // 180 and 270, each with its own caption key.
                this.GrpDetailConfigRotate.Text = ResourceTranslator.GetGUIString( ResStrGUI.RotateGroupTitle );
                
                // 
                // ChkRotateEnable
                // 
                this.ChkRotateEnable.Font = new System.Drawing.Font( guiFont, this.ChkRotateEnable.Font.Size, this.ChkRotateEnable.Font.Style, this.ChkRotateEnable.Font.Unit );
                this.ChkRotateEnable.Text = ResourceTranslator.GetGUIString( ResStrGUI.RotateEnableCheck );
                
                // 
                // RdbRotate0
                // 
                this.RdbRotate0.Font = new System.Drawing.Font( guiFont, this.RdbRotate0.Font.Size, this.RdbRotate0.Font.Style, this.RdbRotate0.Font.Unit );
                this.RdbRotate0.Text = ResourceTranslator.GetGUIString( ResStrGUI.RotateDeg0 );
                
                // 
                // RdbRotate90
                // 
                this.RdbRotate90.Font = new System.Drawing.Font( guiFont, this.RdbRotate90.Font.Size, this.RdbRotate90.Font.Style, this.RdbRotate90.Font.Unit );
                this.RdbRotate90.Text = ResourceTranslator.GetGUIString( ResStrGUI.RotateDeg90 );
                
                // 
                // RdbRotate180
                // 
                this.RdbRotate180.Font = new System.Drawing.Font( guiFont, this.RdbRotate180.Font.Size, this.RdbRotate180.Font.Style, this.RdbRotate180.Font.Unit );
                this.RdbRotate180.Text = ResourceTranslator.GetGUIString( ResStrGUI.RotateDeg180 );

                // 
                // RdbRotate270
                // 
                this.RdbRotate270.Font = new System.Drawing.Font( guiFont, this.RdbRotate270.Font.Size, this.RdbRotate270.Font.Style, this.RdbRotate270.Font.Unit );
                this.RdbRotate270.Text = ResourceTranslator.GetGUIString( ResStrGUI.RotateDeg270 );
                
                // 
                // BtnEdgeSupport
                // 
                this.BtnEdgeSupport.Font = new System.Drawing.Font( guiFont, this.BtnEdgeSupport.Font.Size, this.BtnEdgeSupport.Font.Style, this.BtnEdgeSupport.Font.Unit );
                // BtnEdgeSupport sits in the detail-settings section; only its font and caption
                // are set here.
                this.BtnEdgeSupport.Text = ResourceTranslator.GetGUIString( ResStrGUI.EdgeSupportButton );
                
                // 
                // RdbState
                // 
                this.RdbState.Font = new System.Drawing.Font( guiFont, this.RdbState.Font.Size, this.RdbState.Font.Style, this.RdbState.Font.Unit );
                // The status section's two value labels, LblStatus and LblStatusDetail, get fonts
                // below but no text, so their content is never set by this method.
                this.RdbState.Text = ResourceTranslator.GetGUIString( ResStrGUI.StatusTab );
                
                // 
                // LblTitleStatus
                // 
                this.LblTitleStatus.Font = new System.Drawing.Font( guiFont, this.LblTitleStatus.Font.Size, this.LblTitleStatus.Font.Style, this.LblTitleStatus.Font.Unit );
                this.LblTitleStatus.Text = ResourceTranslator.GetGUIString( ResStrGUI.StatusInformationTitle );
                
                // 
                // LblStatus
                // 
                this.LblStatus.Font = new System.Drawing.Font( guiFont, this.LblStatus.Font.Size, this.LblStatus.Font.Style, this.LblStatus.Font.Unit );
                  
                // 
                // LblTitleStatusDetail
                // 
                this.LblTitleStatusDetail.Font = new System.Drawing.Font( guiFont, this.LblTitleStatusDetail.Font.Size, this.LblTitleStatusDetail.Font.Style, this.LblTitleStatusDetail.Font.Unit );
                // Only the title label gets a caption. The detail value label below it keeps
                // whatever text it already has until other code writes to it.
                this.LblTitleStatusDetail.Text = ResourceTranslator.GetGUIString( ResStrGUI.StatusDetailTitle );
                
                // 
                // LblStatusDetail
                // 
                this.LblStatusDetail.Font = new System.Drawing.Font( guiFont, this.LblStatusDetail.Font.Size, this.LblStatusDetail.Font.Style, this.LblStatusDetail.Font.Unit );
                
                // 
                // BtnInitialize
                // 
                this.BtnInitialize.Font = new System.Drawing.Font( guiFont, this.BtnInitialize.Font.Size, this.BtnInitialize.Font.Style, this.BtnInitialize.Font.Unit );
                // Several keys in this section differ from their control names: BtnInitialize uses
                // RebootButton and BtnRefresh uses RefleshButton, so a search by control name will
                // not find the key.
                this.BtnInitialize.Text = ResourceTranslator.GetGUIString( ResStrGUI.RebootButton );
                
                // 
                // BtnRefresh
                // 
                this.BtnRefresh.Font = new System.Drawing.Font( guiFont, this.BtnRefresh.Font.Size, this.BtnRefresh.Font.Style, this.BtnRefresh.Font.Unit );
                this.BtnRefresh.Text = ResourceTranslator.GetGUIString( ResStrGUI.RefleshButton );
                
                // 
                // BtnTextOut
                // 
                this.BtnTextOut.Font = new System.Drawing.Font( guiFont, this.BtnTextOut.Font.Size, this.BtnTextOut.Font.Style, this.BtnTextOut.Font.Unit );
                // BtnTextOut is the last control on the state panel restyled here, before the
                // information section.
                this.BtnTextOut.Text = ResourceTranslator.GetGUIString( ResStrGUI.TextOutputButton );
                
                // 
                // RdbInfo
                // 
                this.RdbInfo.Font = new System.Drawing.Font( guiFont, this.RdbInfo.Font.Size, this.RdbInfo.Font.Style, this.RdbInfo.Font.Unit );
                this.RdbInfo.Text = ResourceTranslator.GetGUIString( ResStrGUI.InformationTab );
                
                // 
                // LblDriverVersionTitle
                // 
                this.LblDriverVersionTitle.Font = new System.Drawing.Font( guiFont, this.LblDriverVersionTitle.Font.Size, this.LblDriverVersionTitle.Font.Style, this.LblDriverVersionTitle.Font.Unit );
                this.LblDriverVersionTitle.Text = ResourceTranslator.GetGUIString( ResStrGUI.DriverVersionTitle );
                
                // 
                // LblDriverVersion
                // 
                this.LblDriverVersion.Font = new System.Drawing.Font( guiFont, this.LblDriverVersion.Font.Size, this.LblDriverVersion.Font.Style, this.LblDriverVersion.Font.Unit );

                // 
                // LblBuildIDTitle
                // 
                this.LblBuildIDTitle.Font = new System.Drawing.Font( guiFont, this.LblBuildIDTitle.Font.Size, this.LblBuildIDTitle.Font.Style, this.LblBuildIDTitle.Font.Unit );
                // The build title's key is AssemblyBuiledTitle; LblBuildID, the value label just
                // below, gets only a new font.
                this.LblBuildIDTitle.Text = ResourceTranslator.GetGUIString( ResStrGUI.AssemblyBuiledTitle );
                
                // 
                // LblBuildID
                // 
                this.LblBuildID.Font = new System.Drawing.Font( guiFont, this.LblBuildID.Font.Size, this.LblBuildID.Font.Style, this.LblBuildID.Font.Unit );

                // 
                // LblCopyrightTitle
                // 
                this.LblCopyrightTitle.Font = new System.Drawing.Font( guiFont, this.LblCopyrightTitle.Font.Size, this.LblCopyrightTitle.Font.Style, this.LblCopyrightTitle.Font.Unit );
                this.LblCopyrightTitle.Text = ResourceTranslator.GetGUIString( ResStrGUI.CopyrightTitle );
                
                // 
                // LblCopyright
                // 
                this.LblCopyright.Font = new System.Drawing.Font( guiFont, this.LblCopyright.Font.Size, this.LblCopyright.Font.Style, this.LblCopyright.Font.Unit );
                this.LblCopyright.Text = ResourceTranslator.GetGUIString( ResStrGUI.CopyrightItem );
                
                // 
                // BtnLicense
                // 
                this.BtnLicense.Font = new System.Drawing.Font( guiFont, this.BtnLicense.Font.Size, this.BtnLicense.Font.Style, this.BtnLicense.Font.Unit );
                // The license button's key is spelled LicenceButton, and a search must use that
                // spelling.
                this.BtnLicense.Text = ResourceTranslator.GetGUIString( ResStrGUI.LicenceButton );
                
                // 
                // BtnCalib
                // 
                this.BtnCalib.Font = new System.Drawing.Font( guiFont, this.BtnCalib.Font.Size, this.BtnCalib.Font.Style, this.BtnCalib.Font.Unit );
                // The bottom-row buttons (calibrate, test, apply, close) are restyled next, along
                // with the controller combo box and the device add and USB port buttons.
                this.BtnCalib.Text = ResourceTranslator.GetGUIString( ResStrGUI.CalibrationButton );
                
                // 
                // BtnTest
                // 
                this.BtnTest.Font = new System.Drawing.Font( guiFont, this.BtnTest.Font.Size, this.BtnTest.Font.Style, this.BtnTest.Font.Unit );
                this.BtnTest.Text = ResourceTranslator.GetGUIString( ResStrGUI.TestButton );
                
                // 
                // BtnApply
                // 
                this.BtnApply.Font = new System.Drawing.Font( guiFont, this.BtnApply.Font.Size, this.BtnApply.Font.Style, this.BtnApply.Font.Unit );
                this.BtnApply.Text = ResourceTranslator.GetGUIString( ResStrGUI.ApplyButton );
                
                // 
                // BtnExit
                // 
                this.BtnExit.Font = new System.Drawing.Font( guiFont, this.BtnExit.Font.Size, this.BtnExit.Font.Style, this.BtnExit.Font.Unit );
                // BtnExit takes its caption from CloseButton.
                this.BtnExit.Text = ResourceTranslator.GetGUIString( ResStrGUI.CloseButton );
                
                // 
                // CmbControler
                // 
                this.CmbControler.Font = new System.Drawing.Font( guiFont, this.CmbControler.Font.Size, this.CmbControler.Font.Style, this.CmbControler.Font.Unit );

                // 
                // BtnAddDevice
                // 
                this.BtnAddDevice.Font = new System.Drawing.Font( guiFont, this.BtnAddDevice.Font.Size, this.BtnAddDevice.Font.Style, this.BtnAddDevice.Font.Unit );
                // CmbControler, just above, gets only a font; no items are added to it here.
                this.BtnAddDevice.Text = ResourceTranslator.GetGUIString( ResStrGUI.SerialDeviceAddButton );
                
                // 
                // BtnUSBPort
                // 
                this.BtnUSBPort.Font = new System.Drawing.Font( guiFont, this.BtnUSBPort.Font.Size, this.BtnUSBPort.Font.Style, this.BtnUSBPort.Font.Unit );
                this.BtnUSBPort.Text = ResourceTranslator.GetGUIString( ResStrGUI.USBPortButton );
                
                // 
                // PropertieForm
                // 
                this.Font = new System.Drawing.Font( guiFont, this.Font.Size, this.Font.Style, this.Font.Unit );
                // The form's own Font is changed after all children. Every child already has an
                // explicit Font, so this change affects only the form itself and any control this
                // method does not set, such as TcbRightClickTime.
                this.Text = ResourceTranslator.GetGUIString( ResStrGUI.MainCaption );
			
                // ResumeLayout(false) ends the suspension without forcing a layout, and the
                // PerformLayout call that follows then lays the container out once with the new
                // fonts and texts. This avoids one layout pass per assignment.
                this.PnlButtonList.ResumeLayout( false );
                this.PnlButtonList.PerformLayout();
                // Group boxes are resumed before the panels listed after them.
                this.GrpCalibPoint.ResumeLayout( false );
                this.GrpCalibPoint.PerformLayout();
                this.GrpCalibTOut.ResumeLayout( false );
                this.GrpCalibTOut.PerformLayout();
                this.PnlCalib.ResumeLayout( false );
                this.GrpPermit.ResumeLayout( false );
                this.GrpPermit.PerformLayout();
                this.PnlDevice.ResumeLayout( false );
                this.PnlDevice.PerformLayout();
                this.GrpBasicConfigBeep.ResumeLayout( false );
                this.GrpBasicConfigBeep.PerformLayout();
                this.GrpBasicConfigDClick.ResumeLayout( false );
                this.GrpBasicConfigDClick.PerformLayout();
                this.PnlBasicConfig.ResumeLayout( false );
                this.PnlBasicConfig.PerformLayout();
                this.GrpDetailConfigDelay.ResumeLayout( false );
                this.GrpDetailConfigDelay.PerformLayout();
                this.GrpDetailConfigRightClick.ResumeLayout( false );
                this.GrpDetailConfigRightClick.PerformLayout();
                this.GrpDetailConfigRotate.ResumeLayout( false );
                this.GrpDetailConfigRotate.PerformLayout();
                this.PnlDetailConfig.ResumeLayout( false );
                this.PnlDetailConfig.PerformLayout();
                this.PnlState.ResumeLayout( false );
                this.PnlState.PerformLayout();
                this.PnlInfo.ResumeLayout( false );
                this.PnlInfo.PerformLayout();
                // The form is resumed with false and no PerformLayout follows, so its own layout
                // happens at its next layout event rather than here.
                this.ResumeLayout( false );
            };
        }
        #endregion
    
        #region 自作クラス
        #region ExeDllNames
        /// <summary>
        /// 実行ファイルとdllの名称を格納しているクラスです。
        /// </summary>
        private static class AssemblyList
        {
            /// <summary>
            /// 実行ファイルとdllの名称を配列で管理します。
            /// </summary>
            private static readonly String[] ExeDllNames =
                {
                    /* 001 */System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.Name,
                    /* 002 */"Calibrator.exe",
                    /* 003 */"TouchTest.exe",
                    /* 004 */"TPManager.exe",
                    /* 005 */"TPService.exe",
                    /* 006 */"GlobalCommon.dll",
                    /* 007 */"ProcessKicker.dll",
                    /* 008 */"MES_2XS.dll",
                };

            /// <summary>
            /// 実行ファイルとdllの名称を配列のポインタで管理する列挙定数です。
            /// </summary>
            public enum ExeDllNamesPointer
            {
                /// <summary>
                /// Each member's value is the array index of its file name. The enum and
                /// ExeDllNames must list the same eight entries in the same order; inserting a name
                /// in the middle of the array would shift every later member onto the wrong file.
                /// Index 0 is not a literal: it is the manifest module name of the executing
                /// assembly, so it follows this program's real file name even if the file is
                /// renamed.
                /// </summary>
                LANRERIX = 0,
                Calibrator = 1,
                TouchTest = 2,
                TPManager = 3,
                TPService = 4,
                GlobalCommon = 5,
                ProcessKicker = 6,
                /// <summary>
                /// MES_2XS = 7 is the last valid index, because the array holds eight names at
                /// indexes 0 to 7.
                /// </summary>
                MES_2XS = 7,
            }

            /// <summary>
            /// 配列から指定した指標の実行ファイルとdll名を返します。
            /// </summary>
            /// <param name="pt">配列の指標</param>
            /// <returns>実行ファイルとdllの名前</returns>
            public static string GetExeDllName(AssemblyList.ExeDllNamesPointer pt)
            {
                // The enum value is used directly as the array index. A value cast from an integer
                // outside 0 to 7 throws IndexOutOfRangeException; it does not return null.
                return ExeDllNames[(int)pt];
            }

            /// <summary>
            /// 配列から指定した指標の実行ファイルとdllのフルパスを返します。
            /// </summary>
            /// <param name="pt">配列の指標</param>
            /// <returns>実行ファイルとdllのフルパス</returns>
            public static string GetExeDllFullPath(AssemblyList.ExeDllNamesPointer pt)
            {
                // The path is built from Application.StartupPath and the stored name; the file is
                // not checked for existence. For TouchTest the result is the startup folder joined
                // with TouchTest.exe.
                return System.IO.Path.Combine(Application.StartupPath, ExeDllNames[(int)pt]);
            }
        }
        #endregion ExeDllNames

        #region DeviceDetail
        /// <summary>
        /// コントローラ一行の情報を示すクラスです。
        /// </summary>
        private class DeviceDetail : DeviceStatusItem
        {
            /// <summary>
            /// 遷移前のレジストリ情報を格納する
            /// </summary>
            public RegistryRapper PreviousRegs;

            /// <summary>
            /// 遷移中のレジストリ情報を格納する
            /// </summary>
            public RegistryRapper MovingRegs;

            /// <summary>
            /// 遷移前のレジストリ情報をクラスで格納する
            /// </summary>
            public RegistryRootValue PreviousRegsRoot;

            /// <summary>
            /// 遷移中のレジストリ情報をクラスで格納する
            /// </summary>
            public RegistryRootValue MovingRegsRoot;

            /// <summary>
            /// リストボックス上で移動可能位置に置くかどうか
            /// </summary>
            public bool DummyFlag { get; set; }

            /// <summary>
            /// DefaultConstructor
            /// </summary>
            public DeviceDetail()
            {
                // A new row is always a real device row; a placeholder must be marked by setting
                // DummyFlag afterwards.
                DummyFlag = false;
            }

            /// <summary>
            /// All device data (type, ID, unique string, port and the three flags) is passed
            /// unchanged to the DeviceStatusItem constructor. Only the placeholder flag belongs to
            /// this class.
            /// </summary>
            public DeviceDetail( DefaultValue.DeviceTypes type, int id, string unique, string port, bool EEPROMEnable, bool FirmwaraCalibrating, bool TPEventEnable )
                : base( type, id, unique, port, EEPROMEnable, FirmwaraCalibrating, TPEventEnable )
            {
                // The flag starts false here as well, so both constructors produce a real row.
                DummyFlag = false;
            }

            #region DeviceStatusItemをオーバーライド
            
            /// <summary>
            /// フォーマットされた表示文字列が返されます。
            /// </summary>
            /// <returns>フォーマットされた表示文字列</returns>
            public override string ToString()
            {
                // Each switch branch either assigns output or throws, which satisfies the
                // definite-assignment rule for the return at the end.
                string output;
                // The placeholder check comes before the type switch. A dummy row therefore shows
                // the empty-list text even if its DeviceType is unknown, and it never reaches the
                // throwing default branch.
                if ( DummyFlag )
                {
                    output = ResourceTranslator.GetGUIString( ResStrGUI.EmptyDeviceList );
                    return ( output );
                }

                // Only Serial and Usb have a display format. Serial rows pass both ID and Port to
                // their template; USB rows pass only the ID.
                switch ( this.DeviceType )// 場合わけする
                {
                    case DefaultValue.DeviceTypes.Serial:
                        // For a serial row with ID 2 and Port "COM3", the SerialDeviceListCOMSet
                        // template receives "2" and "COM3". Where each value appears depends on
                        // that template.
                        output = ResourceTranslator.GetGUIString( ResStrGUI.SerialDeviceListCOMSet, ID.ToString(), Port );
                        break;
                    case DefaultValue.DeviceTypes.Usb:
                        // A USB row passes no port, so the USBDeviceList template receives just
                        // one argument, the ID text.
                        output = ResourceTranslator.GetGUIString( ResStrGUI.USBDeviceList, ID.ToString() );
                        break;
                    default:
                        // Any other DeviceType throws a plain Exception with a localized message,
                        // so any caller that formats such a row as text receives this exception.
                        throw new Exception( ResourceTranslator.GetDialogMessageString( ResStrDiagMes.GetUnknownTypeDevice ) );
                }
                return ( output );
            }
            #endregion DeviceStatusItemをオーバーライド
        }
        #endregion class DeviceDetail

        #region OperationArea
        /// <summary>オペレーションエリアの情報を示すクラス</summary>
        private sealed partial class OperationAreaInfo
        {
            /// <summary>オペレーションエリア</summary>
            private DefaultValue.OperationAreaCollection _operationArea;

            /// <summary>
            /// オペレーションエリア
            /// </summary>
            public DefaultValue.OperationAreaCollection OperationArea
            {
                // Until the setter runs, the getter returns the enum's zero value, the default for
                // the field, whether or not a member is named for zero.
                get
                {
                    return _operationArea;
                }
                set
                {
                    // Enum.IsDefined accepts only values equal to a named member. An integer cast
                    // to the enum that matches no member fails, and so does a bitwise combination
                    // of members unless it equals a single named value.
                    if ( System.Enum.IsDefined( typeof( DefaultValue.OperationAreaCollection ), value ) )
                    {
                        _operationArea = value;
                    }
                    else
                    {
                        // The exception carries "OperationAreaCollection" as its parameter name,
                        // and the previously stored value is kept unchanged.
                        throw new ArgumentOutOfRangeException( "OperationAreaCollection" );
                    }
                }
            }
        }

        #endregion
        #endregion 自作クラス

        #region メンバ変数
        /// <summary>
        /// The field is static, so one lock object is shared by every PropertieForm instance in the
        /// process, and any lock taken on it applies across all of those forms.
        /// </summary>
        static object syncRoot = new object(); //thread-safe
        #endregion
    }
}
