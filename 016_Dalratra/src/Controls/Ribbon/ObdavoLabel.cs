/*
 * Label whose Word setter shows the raw key as Text, while SetTerm replaces Text with the
 * translation of Word, even when Word is empty.
 */
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoLabel : Elegant.Ui.Label
    {
        string _word;
        public string Word
        {
            get
            {
                return _word;
            }
            set
            {
                _word = value;
                this.Text = _word;
            }
        }
        public void SetTerm()
        {
            Text = Translator.Term(_word);
        }

        public ObdavoLabel()
        {
            _word = "";
        }
    }
}
