/*
 * Loads the language terms from Languages.xml and turns message ids into translated text through
 * Translator.
 */
using System.IO;
using System.Xml;

namespace TransactionsController.Classes
{
    public enum MMessages
    {
        P005
    }

    /// <summary>The program's messages, through the translator.</summary>
    public static class Msg
    {
        /// <summary>
        /// Loads the terms of Languages.xml in the program folder, when there is one:
        /// &lt;Languages&gt;&lt;English&gt;&lt;Value Name="term" Value="text"/&gt;...&lt;/English&gt;&lt;Arabic&gt;...&lt;/Arabic&gt;&lt;/Languages&gt;
        /// </summary>
        public static void LoadDefLanguage()
        {
            string file = ProgramProperties.Location + "Languages.xml";
            // With no file the terms stay as they are; a malformed file makes Load throw to the
            // caller.
            if (!File.Exists(file)) return;
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlNode lang in doc.DocumentElement.ChildNodes)
            {
                // Children named after neither English nor Arabic are ignored.
                if (lang.Name == ProgramLanguage.English.ToString())
                    Translator.Terms.LoadFromXML(lang, ProgramLanguage.English);
                else if (lang.Name == ProgramLanguage.Arabic.ToString())
                    Translator.Terms.LoadFromXML(lang, ProgramLanguage.Arabic);
            }
        }

        /// <summary>
        /// P005 is translated from its English sentence rather than from its name.
        /// </summary>
        public static string GetMessage(MMessages Id)
        {
            switch (Id)
            {
                case MMessages.P005:
                    return Translator.Term("No service is running, the program will close.");
            }
            // Any id without a case is translated by its enum name.
            return Translator.Term(Id.ToString());
        }
    }
}
