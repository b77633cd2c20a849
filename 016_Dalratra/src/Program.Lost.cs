// Lost names of Program: the name prefix of quick-operation buttons (nothing shows another, so it keeps
// the text of its name) and the second-language suffix.
// value lost: the "" texts stood for pieces of SQL (a table prefix, a language condition) that the code does not show.
namespace Dalratra
{
    partial class Program
    {
        public const string QuickOperation = "QuickOperation";
        public const string Prefix = "";
        /// <summary>The ending of the second-language columns (SECTIONNAME2 beside SECTIONNAME).</summary>
        public const string SecondSuffix = "2";
        public static class ByLanguageShort
        {
            public static string QR() { return ""; }
        }
    }
}
