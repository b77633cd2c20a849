using System.Linq;

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    /// <summary>Words of the print-preview buttons, read from a section of the program's words: the last key's term.</summary>
    public static class LangControl
    {
        public static string GetValue(string Section, params string[] Keys)
        {
            return Keys.Length == 0 ? "" : Translator.Term(Keys.Last());
        }
    }
}
