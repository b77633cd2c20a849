using System.Windows.Forms;

namespace Initializing
{
    /// <summary>
    /// Base window of the updater: Word is the caption, through the current language.
    /// </summary>
    public class EmptyForm : Form
    {
        private string _word = "";

        public string Word
        {
            get { return _word; }
            set
            {
                _word = value;
                Text = Translator.Term(value);
            }
        }

        /// <summary>With AsDialog the call blocks until the window closes.</summary>
        public void ShowMe(bool AsDialog)
        {
            if (AsDialog) ShowDialog(); else Show();
        }
    }
}
