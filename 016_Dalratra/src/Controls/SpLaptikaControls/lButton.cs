/*
 * A button that keeps its caption as a language key in Word. Setting Word shows the raw key until
 * PrepareMe replaces the caption with ProgramLanguage.Term of that key.
 */
using System.Windows.Forms;
using Dalratra.Classes;


namespace Dalratra.Controls.SpLaptikaControls
{
    public class lButton : System.Windows.FormControls.Button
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

        public lButton()
        {
            _word = "";
        }
        
        public void PrepareMe()
        {
            // An empty key leaves the caption untouched rather than looking up a term.
            if (!string.IsNullOrEmpty(_word))
            { Text = ProgramLanguage.Term(_word); }
        }

    }
}
