/*
 * Menu item that keeps its key word in Word and shows it raw until PrepareMe runs. PrepareMe swaps
 * in Translator.Term(word), applies the program's right-to-left setting and passes each direct
 * drop-down item to Voids.PrepareForLanguage.
 */
using System.Windows.Forms;

using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class SbToolStripItem : ToolStripMenuItem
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
            RightToLeft = ProgramProperties.ProgramRightToLeft;
            foreach (ToolStripItem tsi in DropDownItems)
                Classes.Voids.PrepareForLanguage(tsi);
        }

        public SbToolStripItem()
        {
            word = "";
        }
    }
}
