/*
 * A Label that stores Word untranslated and sets its Text to Translator.Term of it at every
 * assignment.
 */
using System.Windows.Forms;

namespace Initializing.Controls
{
    public class EmptyLabel : Label
    {
        private string _word = "";

        /// <summary>The label's text, through the current language.</summary>
        public string Word
        {
            get { return _word; }
            set
            {
                _word = value;
                Text = Translator.Term(value);
            }
        }
    }
}
