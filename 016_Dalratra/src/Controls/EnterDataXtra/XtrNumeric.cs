/*
 * A NumericUpDown whose Word is first shown as its label untranslated, and which PrepareMe
 * replaces with Translator.Term of that word.
 */
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra
{
    public class XtrNumeric : Elegant.Ui.NumericUpDown
    {
        string _wrd;
        public string Word {
            get { return _wrd; }
            set { 
                _wrd = value;
                LabelText = _wrd; 
            }
        }

        public void PrepareMe()
        {
            LabelText = Translator.Term(_wrd);
        }

        public XtrNumeric()
        {
            _wrd = "";
        }
    }
}
