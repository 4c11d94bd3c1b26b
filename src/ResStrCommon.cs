// MSTPで利用する共通文字列を集めたEnum
namespace LANRERIX
{
    /// <summary>
    /// Member names, not numeric values, form the lookup keys in GetCommonString.
    /// </summary>
    public enum ResStrCommon
    {
        SerialPortNull = 0,
        LicenceFileName = 1,
    }
}
