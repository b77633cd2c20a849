// Declarations of Dalratra.Helpers that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Helpers
{
    public static class MostName
    {
        public const string Arabic = "Arabic";
        public const string Ar = "Ar";
        public const string ObdavoRibbonContexMenu = "ObdavoRibbonContexMenu";
        public const string SelectFromOptions = "SelectFromOptions";
        public const string languages = "languages";
        public const string info = "info";
        public const string _Key = "_Key";
        public const string _Name = "_Name";
        public const string _ID = "_ID";
        public const string _IsMain = "_IsMain";
        public const string _IsRightToLeft = "_IsRightToLeft";
        public const string MainTerms = "MainTerms";
        public const string Editable = "Editable";
        public const string Term = "Term";
    }

    public static class SpStatics
    {
        public const string True = "True";
    }

}
