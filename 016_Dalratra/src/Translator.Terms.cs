using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra
{
    public static partial class Translator
    {
        /// <summary>A word kept hidden under a number; the hidden texts are not in this build, so every id gives "".</summary>
        public static string GeneralTerm(int Id)
        {
            return "";
        }

        /// <summary>A term kept hidden under a number; the hidden texts are not in this build, so every id gives "".</summary>
        public static string Term(int Id)
        {
            return "";
        }

        /// <summary>A term kept hidden under a number, in a form: "" for every id as Term(int).</summary>
        public static string Term(int Id, string Form)
        {
            return "";
        }

        /// <summary>A text kept hidden under a number; the hidden texts are not in this build, so every id gives "".</summary>
        public static string Translate(int Id)
        {
            return "";
        }

        /// <summary>Puts a screen and its controls in the program's language now.</summary>
        public static void TranslateMeNow(Form Frm)
        {
            Frm.Text = Term(Frm.Text);
            foreach (Control c in Frm.Controls) Voids.PrepareForLanguage(c, Frm);
        }

        /// <summary>
        /// The join that marks the accounts locked for the current user (PostedEntries.intAccountID is set for them),
        /// put after the FROM of an accounts statement, as the trial balance does.
        /// </summary>
        public static string MainLock()
        {
            return " LEFT JOIN " + DatabaseValues.GroupOperations.GetViewName(3) + " AS PostedEntries ON intID=PostedEntries.intAccountID";
        }
    }
}
