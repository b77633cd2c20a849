// Declarations of Dalratra.Helpers that the program uses and that were lost: the element names of the
// language files (lower-case, as they are matched), the text of a true flag in them, the type name of
// the ribbon context menu, and the command run after a language change (lost: nothing shows it, so it
// keeps the text of its name).

namespace Dalratra.Helpers
{
    /// <summary>Names the language files and language keys are matched against after lower-casing, so each is lower-case.</summary>
    public static class MostName
    {
        public const string Arabic = "arabic";
        public const string Ar = "ar";
        public const string ObdavoRibbonContexMenu = "ObdavoRibbonContexMenu";
        public const string SelectFromOptions = "SelectFromOptions";
        public const string languages = "languages";
        public const string info = "info";
        public const string _Key = "key";
        public const string _Name = "name";
        public const string _ID = "id";
        public const string _IsMain = "ismain";
        public const string _IsRightToLeft = "isrighttoleft";
        public const string MainTerms = "mainterms";
        public const string Editable = "editable";
        public const string Term = "term";
    }

    public static class SpStatics
    {
        public const string True = "True";
    }

}
