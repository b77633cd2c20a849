/*
 * Toggle button tied to one page control: pressing shows the control, releasing hides it, and text
 * set on the button is copied to the control. Assigning an ObdavoGroupBox as MyControl links it
 * back through RelatedControl. SetText changes the caption without copying it, so a control that
 * pushes its own caption here does not loop.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.Ribbon;
using System.Drawing;
using Elegant.Ui;

namespace Dalratra.Controls.Customize {
    public class SpToggleButton:ToggleButton {
        private System.Windows.Forms.Control _myControl;
        private bool InChangeText = false;

        public System.Windows.Forms.Control MyControl {
            get { return _myControl; }
            set { _myControl = value;
            if (_myControl is ObdavoGroupBox) {
                ((ObdavoGroupBox)_myControl).RelatedControl = this;
            }
            }
        }
        



        public SpToggleButton()
        {
            _myControl = null;
            TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Height = 43;
            PressedChanged+=SpToggleButton_PressedChanged;
            TextChanged += SpToggleButton_TextChanged;
        }

        void SpToggleButton_TextChanged(object sender, EventArgs e) {
            // Skips the copy while SetText or this handler itself is changing Text.
            if (InChangeText) return;
            InChangeText = true;
            if (MyControl != null) MyControl.Text = Text;
            InChangeText = false;
        }

        public void SetText(string Txt) {
            InChangeText = true;
            Text = Txt;
            InChangeText = false;
        }



        void SpToggleButton_PressedChanged(object sender, EventArgs e)
        {
            if(MyControl!=null) MyControl.Visible = Pressed;
        }
    }
}
