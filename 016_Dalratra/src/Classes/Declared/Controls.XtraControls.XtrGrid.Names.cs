// Declarations of Dalratra.Controls.XtraControls.XtrGrid that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.XtraControls.XtrGrid
{
    public static class LegacyLangConstants
    {
        public const string AMPERSAND = "AMPERSAND";
        public const string COMPANYID = "COMPANYID";
        public const string LANGUAGE_MAIN_KEY = "LANGUAGE_MAIN_KEY";
        public const string LANGUAGE_TURKISH = "LANGUAGE_TURKISH";
    }

    public static class STR
    {
        public const string Num = "Num";
        public const string New_Row = "New_Row";
        public const string Formula = "Formula";
        public const string Ctrl = "Ctrl";
        public const string Alt = "Alt";
        public const string Shift = "Shift";
        public const string Comma = "Comma";
        public const string PlusB = "PlusB";
    }

}
