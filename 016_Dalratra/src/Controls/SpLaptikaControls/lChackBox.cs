/*
 * A check box that keeps its caption as a language key in Word. Setting Word shows the raw key
 * until PrepareMe swaps in ProgramLanguage.Term of that key.
 */
using System.Windows.Forms;
using System.Windows.FormControls;
using Dalratra.Classes;

namespace Dalratra.Controls.SpLaptikaControls
{
    public class lChackBox : ChackBox
    {
        private string _word;
        public string Word
        {
            set
            {
                _word = value;
                Text = _word; 
            }
            get
            {
                return _word; 
            }
        }

        public lChackBox()
        {
            _word = "";
        }

        public void PrepareMe()
        {
            // An empty key skips the lookup and keeps the current caption.
            if (!string.IsNullOrEmpty(_word))
            { Text = ProgramLanguage.Term(_word); }
        }
    }
}
