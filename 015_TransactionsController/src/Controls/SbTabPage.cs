/*
 * Tab page that keeps a key word: setting Word shows it unchanged, and PrepareMe later replaces
 * the caption with Translator.Term(word).
 */
using System.Windows.Forms;

namespace TransactionsController.Controls
{
    public class SbTabPage : TabPage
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

        public SbTabPage()
        {
            word = "";
        }
    }
}
