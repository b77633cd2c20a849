using System;
using System.Windows.Forms;

namespace Dalratra.Controls
{
    /// <summary>The keyboard's input language: UsedLanguage is the culture name of the current one (setting it switches
    /// to the installed language of that name); FindLang finds an installed language by (part of) its name.</summary>
    public class LanguageController
    {
        public string UsedLanguage
        {
            get
            {
                try { return InputLanguage.CurrentInputLanguage.Culture.Name; }
                catch (Exception) { return ""; }
            }
            set
            {
                try
                {
                    foreach (InputLanguage L in InputLanguage.InstalledInputLanguages)
                        if (string.Equals(L.Culture.Name, value, StringComparison.OrdinalIgnoreCase)) { InputLanguage.CurrentInputLanguage = L; return; }
                }
                catch (Exception) { }
            }
        }

        /// <summary>The culture name of the installed input language whose name or culture holds Lang; "" when none does.</summary>
        public string FindLang(string Lang)
        {
            if (string.IsNullOrEmpty(Lang)) return "";
            try
            {
                foreach (InputLanguage L in InputLanguage.InstalledInputLanguages)
                    if (L.Culture.Name.IndexOf(Lang, StringComparison.OrdinalIgnoreCase) > -1 || L.Culture.EnglishName.IndexOf(Lang, StringComparison.OrdinalIgnoreCase) > -1)
                        return L.Culture.Name;
            }
            catch (Exception) { }
            return "";
        }
    }
}
