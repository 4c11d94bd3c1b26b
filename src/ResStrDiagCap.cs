/*
 * Keys for dialog captions: ResourceTranslator.GetDialogCaptionString turns a member's name, not
 * its number, into the lookup key, so CalibratorNotFound becomes MSTPDCapCalibratorNotFound.
 * Renaming a member changes the key it looks up. The numbers do not line up with ResStrDiagMes,
 * which has an extra member; captions and messages pair by name only, for example
 * InternalException is 8 here and 9 there.
 */
namespace LANRERIX
{
    /// <summary>
    /// ダイアログキャプションキー
    /// DialogCaption/で始まるものはxmlファイル側でも定義する。
    /// </summary>
    public enum ResStrDiagCap
    {
        CalibrationPointChangeConfirm = 0,
        CalibratorCallFailed = 1,
        CalibratorNotFound = 2,
        DeviceEnableChangeOnSerialPortNullConfirm = 3,
        DeviceRebootConfirm = 4,
        DeviceRebootSucceed = 5,
        ExtExecBeforeSave = 6,
        GetDeviceListException = 7,
        InternalException = 8,
        LicenceFileNotFound = 9,
        LicenceFileOpenFailed = 10,
        RegistrySaveConfirm = 11,
        RegistrySaveFailed = 12,
        SerialDeviceAddFailed = 13,
        SerialDeviceAddSucceed = 14,
        SerialDeviceDeleteConfirm = 15,
        SerialDeviceDeleteException = 16,
        SerialDeviceDeleteSucceed = 17,
        SerialDeviceRebootFailed = 18,
        SerialPortChangeNullOnDeviceEnableConfirm = 19,
        SerialPortConflictCancel = 20,
        SerialPortConflictConfirm = 21,
        SerialRegistryReloadException = 22,
        SerialRegistryReloadFailed = 23,
        TouchTestCallFailed = 24,
        TouchTestDisplayNotFound = 25,
        TouchTestNotFound = 26,
        USBDeviceRebootFailed = 27,
        USBIDChangeException = 28,
        USBIDChangeFailed = 29,
        USBRegistryReloadException = 30,
        USBRegistryReloadFailed = 31,
        CompulsionUSB = 32
    }
}
