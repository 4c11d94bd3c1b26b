/*
 * Keys for dialog message text: ResourceTranslator.GetDialogMessageString builds the lookup key
 * from a member's name with the MSTPDMes prefix and passes any format arguments along, so renaming
 * a member changes its key.
 */
namespace LANRERIX
{
    /// <summary>
    /// ダイアログメッセージキー
    /// DialogMessage/で始まるものはxmlファイル側でも定義する。
    /// </summary>
    public enum ResStrDiagMes
    {
        CalibrationPointChangeConfirm = 0,
        CalibratorCallFailed = 1,
        CalibratorNotFound = 2,
        DeviceEnableChangeOnSerialPortNullConfirm = 3,
        DeviceRebootConfirm = 4,
        DeviceRebootSucceed = 5,
        ExtExecBeforeSave = 6,
        GetDeviceListException = 7,
        /// <summary>
        /// This member has no counterpart in ResStrDiagCap, which is why every later value here is
        /// one higher than the matching caption, such as CompulsionUSB at 33 versus 32.
        /// </summary>
        GetUnknownTypeDevice = 8,
        InternalException = 9,
        LicenceFileNotFound = 10,
        LicenceFileOpenFailed = 11,
        RegistrySaveConfirm = 12,
        RegistrySaveFailed = 13,
        SerialDeviceAddFailed = 14,
        SerialDeviceAddSucceed = 15,
        SerialDeviceDeleteConfirm = 16,
        SerialDeviceDeleteException = 17,
        SerialDeviceDeleteSucceed = 18,
        SerialDeviceRebootFailed = 19,
        SerialPortChangeNullOnDeviceEnableConfirm = 20,
        SerialPortConflictCancel = 21,
        SerialPortConflictConfirm = 22,
        SerialRegistryReloadException = 23,
        SerialRegistryReloadFailed = 24,
        TouchTestCallFailed = 25,
        TouchTestDisplayNotFound = 26,
        TouchTestNotFound = 27,
        USBDeviceRebootFailed = 28,
        USBIDChangeException = 29,
        USBIDChangeFailed = 30,
        USBRegistryReloadException = 31,
        USBRegistryReloadFailed = 32,
        CompulsionUSB = 33
    }
}
