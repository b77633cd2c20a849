using System;
using System.Windows.Forms;

namespace Help.ElnoRa
{
    /// <summary>
    /// Menu item whose click runs MyCommand with MyCommand_Para1 (see Help.Commands.RunCommand);
    /// Word is its caption, through the current language.
    /// </summary>
    public class SpToolStripMenuItem : ToolStripMenuItem
    {
        private string _word = "";

        public Help.Classes.Commands MyCommand { get; set; } = Help.Classes.Commands.None;

        public string MyCommand_Para1 { get; set; } = "";

        public string Word
        {
            get { return _word; }
            set
            {
                _word = value;
                Text = Help.Classes.Translator.Term(value);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Help.Commands.RunCommand(MyCommand, MyCommand_Para1);
        }
    }
}
