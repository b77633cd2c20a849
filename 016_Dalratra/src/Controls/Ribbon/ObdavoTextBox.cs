/*
 * Ribbon text box that carries form metadata as plain fields and properties: a design anchor, a
 * hidden flag, a caption, a tip label, a related label and a length limit. It starts with empty
 * Text and subscribes to GotFocus.
 */
using System;
using System.Windows.Forms;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoTextBox : Elegant.Ui.TextBox
    {
        public int AnchorInDesign = 0;
        public bool IsHidden = false;
        string _tipLabel = "";
        public string DblCaption = "";
        public bool QueckFindOn = false;
        public string LabelTip
        {
            get
            {
                return _tipLabel;
            }
            set
            {
                _tipLabel = value;
            }
        }
        int _mxLng = 256;
        /// <summary>
        /// Stores its own value, 256 by default; nothing in this class applies it to the typed
        /// text.
        /// </summary>
        public int MaxLength
        {
            get
            {
                return _mxLng;
            }
            set
            {
                _mxLng = value;
            }
        }
        ObdavoLabel _rtlLabel;
        public ObdavoLabel RelatedLabel
        {
            get
            {
                return _rtlLabel;
            }
            set
            {
                _rtlLabel = value;
            }
        }

        public ObdavoTextBox()
        {
            Text = "";
            this.GotFocus += new EventHandler(ObdavoTextBox_GotFocus);
        }

        private void ObdavoTextBox_GotFocus(object sender, EventArgs e)
        {
        }
    }
}
