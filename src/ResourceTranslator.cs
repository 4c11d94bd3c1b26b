/*
 * Turns the enum keys into text from the shared MessageTable: each method concatenates MSTP, a
 * category tag and the enum member's name, then asks GetMessage for that key, so GetGUIString on a
 * member named X looks up MSTPGUIX.
 */
using GlobalCommon.ResourceStrings;

namespace LANRERIX
{
    public static class ResourceTranslator
    {
        // keyの前に識別子を付ける
        private const string AssemblyHeader     = "MSTP";
        private const string DialogCaptionHeader = "DCap";
        private const string DialogMessageHeader = "DMes";
        private const string GUITextHeader      = "GUI";
        private const string CommonStringHeader = "Res";

        /// <summary>
        /// Fetched once when the class is first used; every method shares this one table.
        /// </summary>
        private static MessageTable _instance = MessageTable.GetInstance();

        public static string GetDialogCaptionString(ResStrDiagCap id)
        {
            // Captions take no arguments, so an empty array is passed.
            return _instance.GetMessage(AssemblyHeader + DialogCaptionHeader + id.ToString(), new string[0]);
        }

        public static string GetDialogMessageString(ResStrDiagMes id, params string[] args)
        {
            return _instance.GetMessage(AssemblyHeader + DialogMessageHeader + id.ToString(), args);
        }

        public static string GetGUIString(ResStrGUI id, params string[] args)
        {
            return _instance.GetMessage(AssemblyHeader + GUITextHeader + id.ToString(), args);
        }

        public static string GetCommonString(ResStrCommon id, params string[] args)
        {
            return _instance.GetMessage(AssemblyHeader + CommonStringHeader + id.ToString(), args);
        }
    }
}
