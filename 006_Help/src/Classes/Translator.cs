using System.Collections.Generic;
using System.Xml;

namespace Help.Classes
{
    /// <summary>
    /// The five languages of the interface, in the order of the Tools→Language menu; the terms
    /// come from the Languages resource, keyed by the English word.
    /// </summary>
    public static class Translator
    {
        private static readonly string[] Shortcuts = { "en", "ar", "tr", "zh", "fr" };
        private static Dictionary<string, XmlNode> Terms;

        /// <summary>0 English, 1 Arabic, 2 Turkish, 3 Chinese, 4 French.</summary>
        public static int CurrentLanguageID = 0;

        /// <summary>The language's folder name in the help pages' paths (en, ar, tr, zh, fr).</summary>
        public static string CurrentLanguageShortcut
        {
            get { return Shortcuts[CurrentLanguageID]; }
        }

        /// <summary>The word in the current language; a word with no term is returned as it is.</summary>
        public static string Term(string Word)
        {
            if (Functions.NoValue(Word)) return "";
            if (Terms == null)
            {
                Terms = new Dictionary<string, XmlNode>(System.StringComparer.OrdinalIgnoreCase);
                foreach (XmlNode Nd in Functions.GetXmlFile("Languages").DocumentElement.ChildNodes)
                {
                    if (Nd.Attributes != null && Nd.Attributes["en"] != null) Terms[Nd.Attributes["en"].Value] = Nd;
                }
            }
            XmlNode Trm;
            if (Terms.TryGetValue(Word.Trim(), out Trm) && Trm.Attributes[CurrentLanguageShortcut] != null)
                return Trm.Attributes[CurrentLanguageShortcut].Value;
            return Word;
        }
    }
}
