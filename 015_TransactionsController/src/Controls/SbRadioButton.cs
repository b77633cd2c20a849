/*
 * Radio button that keeps a key word: setting Word shows it unchanged, and PrepareMe later
 * replaces the text with Translator.Term(word), so Word must be set first.
 */
using System.Windows.Forms;

namespace TransactionsController.Controls
{
    public class SbRadioButton : RadioButton
    {
        private string word;
        public string Word
        {
            get
            {
                return word;
            }
            set
            {
                word = value;
                Text = word;
            }
        }

        public void PrepareMe()
        {
            Text = Translator.Term(word);
        }

        public SbRadioButton()
        {
            word = "";
        }

    }
}
