using System.Collections.Generic;

namespace Initializing
{
    /// <summary>A language of the program: its ID in the database and its terms.</summary>
    public class Language
    {
        public int ID;
        public Dictionary<string, string> Terms = new Dictionary<string, string>();
    }

    public static class Translator
    {
        /// <summary>Null while the program runs in its own words.</summary>
        public static Language CurrentLanguage;

        /// <summary>The word in the current language, or the word itself where it has no term.</summary>
        public static string Term(string Word)
        {
            string T;
            if (CurrentLanguage != null && Word != null && CurrentLanguage.Terms.TryGetValue(Word, out T)) return T;
            return Word;
        }
    }
}
