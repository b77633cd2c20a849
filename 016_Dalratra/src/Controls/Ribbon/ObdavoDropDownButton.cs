/*
 * Drop-down that works as a single-choice selector over its own PopupMenu. AddChoice adds toggle
 * buttons and AddButton adds plain buttons. Pressing a toggle releases the others and, when it is
 * pressed, copies its text into the caption. Value returns the name of the pressed toggle, or the
 * first item's name. InPress stops the release loop from re-entering the handler through the
 * PressedChanged events it raises.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoDropDownButton : Elegant.Ui.DropDown
    {
        string _wrd;
        public PopupMenu MyPopup;
        /// <summary>
        /// True while the PressedChanged handler is releasing other toggles, so their events return
        /// at once.
        /// </summary>
        bool InPress;

        public ObdavoDropDownButton()
        {
            _wrd = "";
            MyPopup = new PopupMenu();
            InPress = false;
            this.SizeChanged += new EventHandler(ObdavoDropDownButton_SizeChanged);
            // The popup sizes its height to its content, and its width follows the button through
            // SizeChanged.
            Popup = MyPopup;
            MyPopup.SizeToContentMode = Elegant.Ui.SizeToContentMode.Height;
        }
        /// <summary>
        /// An empty Txt falls back to the translated Word.
        /// </summary>
        void SetTxt(string Txt)
        {
            if (Txt.Length > 0) this.Text = Txt;
            else this.Text = Translator.Term(_wrd);
        }

        private void ObdavoDropDownButton_SizeChanged(object sender, EventArgs e)
        {
            MyPopup.Width = Width;
        }
        public string Word
        {
            get
            {
                return _wrd;
            }
            set
            {
                _wrd = value;
            }
        }
        public string Value
        {
            get
            {
                // Fallback is the first item's name, or "" when there are no items. Example: items
                // A (plain button) and B (unpressed toggle) give "A".
                string VlRtn = MyPopup.Items.Count > 0 ? MyPopup.Items[0].Name : "";
                foreach (System.Windows.Forms.Control VCntrl in MyPopup.Items)
                {
                    // This is an exact type match, so subclasses of ObdavoToggleButton do not count
                    // as choices.
                    if (VCntrl.GetType() == typeof(ObdavoToggleButton))
                    {
                        if (((ObdavoToggleButton)VCntrl).Pressed) return VCntrl.Name;

                    }
                }
                return VlRtn;
            }
        }

        public ObdavoToggleButton AddChoice(string Ky, string Txt)
        {
            ObdavoToggleButton ETG = new ObdavoToggleButton();
            ETG.Id = Guid.NewGuid().ToString();
            ETG.Name = Ky;
            ETG.Word = Txt;
            Voids.PrepareForLanguage(ETG);
            MyPopup.Items.Add(ETG);
            // Width is set to 300 on each add and stays so until the next SizeChanged sets it back
            // to the button width.
            MyPopup.Width = 300;
            // For the first item the caption takes its text and Pressed is set false, so no choice
            // starts pressed and Value returns that item's name.
            if (MyPopup.Items.Count < 2)
            {
                ETG.Pressed = false;
                Text = ETG.Text;
            }
            ETG.PressedChanged += new EventHandler(ObdavoDropDownButton_PressedChanged);
            return ETG;
        }

        /// <summary>
        /// Returns a new list copied from the popup, so adding to it does not change the popup;
        /// null when the popup or its Items is null.
        /// </summary>
        public List<System.Windows.Forms.Control> Items
        {
            get
            {
                if (MyPopup != null)
                {
                    if (MyPopup.Items != null)
                    {
                        List<System.Windows.Forms.Control> TmLst = new List<System.Windows.Forms.Control>();
                        for (int TmI = 0; TmI < MyPopup.Items.Count; TmI++) TmLst.Add(MyPopup.Items[TmI]);
                        return TmLst;
                    }
                }
                return null;
            }

        }

        public ObdavoButton AddButton(string Ky, string Txt)
        {
            ObdavoButton ETG = new ObdavoButton();
            ETG.Id = Guid.NewGuid().ToString();
            ETG.Name = Ky;
            ETG.Word = Txt;
            Voids.PrepareForLanguage(ETG);
            MyPopup.Items.Add(ETG);
            ETG.Click += new EventHandler(ObdavoDropDownButton_PressedChanged);
            return ETG;
        }

        private void ObdavoDropDownButton_PressedChanged(object sender, EventArgs e)
        {
            if (InPress) return;
            // Only a sender of type ObdavoToggleButton is acted on; any other sender returns here.
            ObdavoToggleButton VETG = sender as ObdavoToggleButton;
            if (VETG == null) return;
            InPress = true;
            foreach (System.Windows.Forms.Control Ctrl in MyPopup.Items)
            {
                // Every other toggle is released, so pressing one releases the rest.
                if (Ctrl.GetType() == typeof(ObdavoToggleButton) && Ctrl.Name != VETG.Name)
                {
                    ((ObdavoToggleButton)Ctrl).Pressed = false;
                }
            }
            // Releasing the current choice keeps the previous caption; only a press updates it.
            if (VETG.Pressed) SetTxt(VETG.Text);
            // Raises the toggle's own CheckedChanged, with null event args, on a press and on a
            // release alike.
            VETG.SetCheckedChanged();
            InPress = false;
        }
    }
}
