/*
 * Text box that, once AllowedChars is set, blanks each typed printable character not in that
 * string; control keys such as Backspace always pass.
 */
using System.Windows.Forms;

using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class SpMaskedTextBox : SbTextBox
    {
        public string AllowedChars;
        public SpMaskedTextBox()
        {
            AllowedChars = "";
            KeyPress += new KeyPressEventHandler(FilterKeyPress);
        }

        private void FilterKeyPress(object sender, KeyPressEventArgs e)
        {
            // The filter is off while Functions.NoValue reports AllowedChars as having no value.
            if (Functions.NoValue(AllowedChars)) return;

            if (char.IsControl(e.KeyChar)) return;

            char Vu;

            for (int I = 0; I < AllowedChars.Length; ++I)
            {
                Vu = AllowedChars[I];
                if (Vu == e.KeyChar) return;
            }

            // With AllowedChars "0123456789", typing 'a' matches nothing, so the key becomes '\0'
            // and no character is inserted.
            e.KeyChar = '\0';
        }
    }
}
