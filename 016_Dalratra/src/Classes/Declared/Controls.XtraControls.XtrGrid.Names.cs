// Declarations of Dalratra.Controls.XtraControls.XtrGrid that the program uses and that were lost: the separators and marks of the grid tools (file-name join, new-row mark, key-name join), the input languages looked for, and the column and term names and key captions that are their own text, each worked out from its uses.

namespace Dalratra.Controls.XtraControls.XtrGrid
{
    public static class LegacyLangConstants
    {
        public const string AMPERSAND = "&";
        public const string COMPANYID = "COMPANYID";
        public const string LANGUAGE_MAIN_KEY = "ar-";
        public const string LANGUAGE_TURKISH = "Turkish";
    }

    public static class STR
    {
        public const string Num = "Num";
        public const string New_Row = "*";
        public const string Formula = "Formula";
        public const string Ctrl = "Ctrl";
        public const string Alt = "Alt";
        public const string Shift = "Shift";
        public const string Comma = ", ";
        public const string PlusB = " + ";
    }

}
