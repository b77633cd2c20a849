/*
 * Ribbon toggle button that can be tied to an ObdavoGroupBox, showing the box while pressed and
 * hiding it when released. PrepareThis lays out and translates the caption and subscribes the show
 * or hide handler. ObdavoDropDownButton calls SetCheckedChanged after each press change to raise
 * this class's CheckedChanged event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoToggleButton : ToggleButton
    {
        string _wrd;
        ObdavoGroupBox mGroup;

        public ObdavoToggleButton()
        {
            _wrd = "";
            this.CheckedChanged += new EventHandler(ObdavoToggleButton_CheckedChanged);
        }

        private void ObdavoToggleButton_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Raised only from SetCheckedChanged.
        /// </summary>
        public event EventHandler CheckedChanged;

        public string Word
        {
            get
            {
                return _wrd;
            }
            set
            {
                _wrd = value;
                this.Text = _wrd;
            }
        }

        /// <summary>
        /// Setting a box also makes this button the box's RelatedControl, so the box forwards its
        /// context menu to it.
        /// </summary>
        public ObdavoGroupBox MyGroupBox
        {
            get
            {
                return mGroup;
            }
            set
            {
                mGroup = value;
                if (mGroup != null)
                    mGroup.RelatedControl = this;
            }
        }
        public void SetCheckedChanged()
        {
            // The event is raised with null event args.
            CheckedChanged(this, null);
        }
        public void PrepareThis()
        {
            TextImageRelation = TextImageRelation.ImageAboveText;
            TextAlign = ContentAlignment.MiddleCenter;
            Height = 43;
            Text = Translator.Term(_wrd);
            // Each call adds another PressedChanged handler, so PrepareThis should run once per
            // button.
            PressedChanged += new EventHandler(ObdavoToggleButton_PressedChanged);
        }

        private void ObdavoToggleButton_PressedChanged(object sender, EventArgs e)
        {
            if (mGroup != null)
            {
                // The box is visible exactly while the button is pressed and is brought to the
                // front of its siblings.
                mGroup.Visible = Pressed;
                mGroup.BringToFront();
            }
        }
    }
}
