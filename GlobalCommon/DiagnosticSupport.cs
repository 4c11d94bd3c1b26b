using System.Reflection;

namespace GlobalCommon.DiagnosticSupport
{
    /// <summary>Helpers for the diagnostic report and the information page.</summary>
    public static class Utility
    {
        public static int ConvertBoolToInt(bool value)
        {
            return value ? 1 : 0;
        }

        /// <summary>The assembly's version, as "1.2.3.4".</summary>
        public static string GetVersionString(Assembly assembly)
        {
            return assembly.GetName().Version.ToString();
        }
    }
}
