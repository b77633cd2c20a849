/*
 * A toggle button bound to a record field that works as one member of a radio-like group. It is
 * pressed when the field's text equals Value, ignoring case, and pressing it releases every button
 * added through AddToList. Ready is lowered around programmatic changes so the PressedChanged
 * handler skips the group logic. While Ready is true, a release is undone, keeping the button
 * pressed. When PresedColor is set, the form's back colour follows the pressed state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;

namespace Dalratra.Controls.EnterDataXtra
{
    public class XtrDataToggleButton : Elegant.Ui.ToggleButton
    {
        public string Value;
        bool defval;
        public Color PresedColor;
        string fld;
        public bool Ready;
        private List<XtrDataToggleButton> Btns;
        //------------------------------------
        public bool DefaultValue {
            get { return defval; }
            set { defval = value; }
        }
        public void SetNew() {
            Ready = false;
            Pressed = defval;
            Ready = true;
        }
        public void SetValue(Classes.TBReader Ord) {
            Ready = false;
            // A field value of "YES" with Value "yes" presses the button.
            Pressed = Classes.SpFun.CString(Ord[fld]).ToLowerInvariant() == Value.ToLowerInvariant();
            Ready = true;
        }
        public string SaveInField {
            get { return fld; }
            set { fld = value; }
        }
        public void AddToList(XtrDataToggleButton Btn) {
            // Links one way only; each button needs the others added for releasing to be mutual.
            Btns.Add(Btn);
        }

        public XtrDataToggleButton()
        {
            Value = "";
            defval = false;
            PresedColor = Color.Empty;
            fld = "";
            Ready = true;
            Btns = new List<XtrDataToggleButton>();
            this.PressedChanged += new EventHandler(XtrDataToggleButton_PressedChanged);
        }

        private void XtrDataToggleButton_PressedChanged(object sender, EventArgs e)
        {
            if (Ready)
            {
                // Each other button's Ready is lowered while it is released. Otherwise its own
                // handler would see Ready true with Pressed false and press it again.
                if (Pressed) { foreach (XtrDataToggleButton i in Btns) { i.Ready = false; i.Pressed = false; i.Ready = true; } }
                else Pressed = true;
            }
            if (PresedColor != Color.Empty)
            {
                try
                {
                    // If this throws, the catch falls back to the style colour.
                    this.FindForm().BackColor = (Pressed && PresedColor!=Color.Empty) ? PresedColor : Classes.ProgramProperties.StyleFormColor;
                }
                catch { this.FindForm().BackColor = Classes.ProgramProperties.StyleFormColor; }
            }
        }

    }
}
