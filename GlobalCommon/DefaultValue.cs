namespace GlobalCommon.DefaultValue
{
    /// <summary>The two kinds of touch panel controller.</summary>
    public enum DeviceTypes
    {
        Usb,
        Serial,
    }

    /// <summary>Operation areas; area N is the Nth screen.</summary>
    public enum OperationAreaCollection
    {
        Area1 = 1,
        Area2 = 2,
        Area3 = 3,
        Area4 = 4,
        Area5 = 5,
        Area6 = 6,
        Area7 = 7,
        Area8 = 8,
        Area9 = 9,
        Area10 = 10,
    }

    /// <summary>Who may take the lock control.</summary>
    public enum LockControlAuthorityCollection
    {
        AuthorityUser,
        AuthorityAdmin,
    }

    /// <summary>Rotation of the touch coordinates, in degrees.</summary>
    public enum RotateCollection
    {
        _0,
        _90,
        _180,
        _270,
    }

    /// <summary>Fixed values of the product.</summary>
    public static class GlobalFixValue
    {
        /// <summary>
        /// When true, the calibration of a controller is bound to its EEPROM setting, so turning
        /// EEPROM use on or off invalidates the stored coordinates.
        /// </summary>
        public static readonly bool Calibration4ptOverride = true;
    }
}
