using System.Windows.Forms;
using TransactionsController.Classes;
using TransactionsController.Controls;

namespace TransactionsController
{
    /// <summary>
    /// Gives a term's text in the current language from the loaded terms (Msg.LoadDefLanguage);
    /// a term with no text comes back as it is.
    /// </summary>
    public static class Translator
    {
        public static QuickTranslator Terms = new QuickTranslator();

        public static string Term(string Trm)
        {
            if (Functions.NoValue(Trm)) return "";
            string key = Trm.Trim().ToLower();
            foreach (ThreeStrings R in Terms.Items)
                if (R.Value1.Trim().ToLower() == key) return Terms[Trm];
            return Trm;
        }

        /// <summary>Terms kept by number: their text is not recovered, so every id gives "".</summary>
        public static string Term(int Id)
        {
            return "";
        }

        /// <summary>Translates a form that is not an SpForm: its title and its controls.</summary>
        public static void TranslateFormRuntime(Form Frm)
        {
            Frm.Text = Term(Frm.Text);
            Voids.PrepareForLanguage(Frm);
        }
    }
}
