/*
 * Ribbon button that carries a command and runs it through DatabaseVoids.RunCommand, with its
 * CommandType and RelatedObject, when clicked. Word stores the untranslated key and shows it raw
 * as Text until LocalPrepare translates it and also sets the screen tip. SecurityName is derived
 * from SecurityKey and MyCommand by SpFun.IsEmpty. ObdavoApplicationMenu reads CommandType and
 * MyCommand to decide whether the button is enabled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoButton : Elegant.Ui.Button
    {
        public CommandState CommandState;
        public object RelatedObject;
        string _word;
        string _mCommand;
        CommandType _mtp;
        Point _startLocation;
        
        public string SecurityKey { get; set; }
        public string SecurityName
        {
            get
            {
                return SpFun.IsEmpty(SecurityKey, MyCommand);
            }
        }

        /// <summary>
        /// Sets Enabled; the permission walk in ObdavoApplicationMenu.LoadAth calls this for each
        /// button.
        /// </summary>
        public void SetVsble(bool Vlu)
        {
            this.Enabled = Vlu;
        }

        public string MyCommand
        {
            get
            {
                return _mCommand;
            }
            set
            {
                _mCommand = value;
            }
        }
        public CommandType CommandType
        {
            get
            {
                return _mtp;
            }
            set
            {
                _mtp = value;
            }
        }
        public ObdavoButton()
        {
            CommandState = CommandState.Case1;
            _word = "";
            _mCommand = "";
            _mtp = CommandType.None;
            _startLocation = new Point(0, 0);
            this.Click += new EventHandler(ObdavoButton_Click);
        }

        public Point StartLocation
        {
            get
            {
                return _startLocation;
            }
            set
            {
                _startLocation = value;
            }
        }

        public void LocalPrepare()
        {
            // Text and screen tip both become the translated Word plus "...", replacing the raw
            // key the Word setter put in Text.
            ScreenTip.Text = Text = Translator.Term(Word) + "...";
            if (DefaultSmallImage == null) DefaultSmallImage = DefaultLargeImage;
            // StartLocation is applied only when its X is positive, so a point such as (0, 40) is
            // ignored.
            if (_startLocation.X > 0) Location = StartLocation;
        }

        private void ObdavoButton_Click(object sender, EventArgs e)
        {
            // A button whose command is empty does nothing when clicked.
            if (_mCommand.Length > 0)
            {
                DatabaseVoids.RunCommand(this.CommandType, MyCommand, RelatedObject);
            }
        }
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
    }
}
