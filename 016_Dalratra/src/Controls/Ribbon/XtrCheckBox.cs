/*
 * Check box with AutoSize off whose Word setter shows the raw key, while nPrepareMe replaces it
 * with the translation.
 */
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class XtrCheckBox : Elegant.Ui.CheckBox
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
        public void nPrepareMe()
        {
            // An empty Word leaves the current Text as it is.
            if (_word.Length > 0) this.Text = Translator.Term(_word);
        }
        
        public XtrCheckBox()
        {
            _word = "";
            AutoSize = false;
        }
    }
}
