using System;
using System.Windows.Forms;
using Help.Classes;

namespace Help.ElnoRa
{
    /// <summary>
    /// Base window of the help centre: Word is the caption, through the current language;
    /// IsMaximized opens the window maximized; FormReady fires once the window has loaded.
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

        public bool IsMaximized { get; set; }

        public event EventHandler FormReady;

        protected override void OnLoad(EventArgs e)
        {
            if (IsMaximized) WindowState = FormWindowState.Maximized;
            base.OnLoad(e);
            if (FormReady != null) FormReady(this, EventArgs.Empty);
        }

        /// <summary>Captions the window and its menu items again in the current language.</summary>
        public void PrepareForLanguage()
        {
            Word = Word;
            if (MainMenuStrip != null) PrepareItems(MainMenuStrip.Items);
        }

        private static void PrepareItems(ToolStripItemCollection Items)
        {
            foreach (ToolStripItem It in Items)
            {
                SpToolStripMenuItem Mi = It as SpToolStripMenuItem;
                if (Mi == null) continue;
                Mi.Word = Mi.Word;
                PrepareItems(Mi.DropDownItems);
            }
        }
    }
}
