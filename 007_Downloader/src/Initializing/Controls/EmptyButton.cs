/*
 * A Button whose Word keeps the untranslated key while Text shows Translator.Term of it, refreshed
 * each time Word is assigned.
 */
using System.Windows.Forms;

namespace Initializing.Controls
{
    public class EmptyButton : Button
    {
        private string _word = "";

        /// <summary>The button's text, through the current language.</summary>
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
