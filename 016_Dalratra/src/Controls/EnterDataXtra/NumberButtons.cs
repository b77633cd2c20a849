/*
 * Provides an on-screen keypad: a 3-by-5 grid of self-drawn buttons whose clicks become keystrokes
 * sent to the focused control of the containing form. The constructor creates fifteen buttons
 * through AddButton, and each one stores its grid cell in MyPlace and its action value in Name.
 * Resizing the keypad recomputes each button's size and position from its cell. A click raises
 * ButtonWillClick and ButtonClicked, and the keypad's own ButtonClicked handler turns the value
 * into SendKeys or keybd_event input unless AutoSentKey is false. Style colors, fore color and
 * font set on the keypad are pushed down to each button.
 */
using System;
using System.ComponentModel;using System.Windows.Forms;
using System.Drawing;

using System.Runtime.InteropServices;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra {


    public delegate void ButtonEventHandler(NumberSingleButton sender, ButtonEventArgs e);

    public class NumberButtons: Control {
        /// <summary>
        /// This Win32 call injects a keyboard event from a virtual-key code, scan code, flags and
        /// extra info; flag 1 marks an extended key.
        /// </summary>
        [DllImport("user32")]
        public static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);

        public event ButtonEventHandler ButtonClicked;

        private NumberSingleButton N0;
        private NumberSingleButton N1;
        private NumberSingleButton N2;
        private NumberSingleButton N3;
        private NumberSingleButton N4;
        private NumberSingleButton N5;
        private NumberSingleButton N6;
        private NumberSingleButton N7;
        private NumberSingleButton N8;
        private NumberSingleButton N9;
        private NumberSingleButton N00;
        private NumberSingleButton NE;
        private NumberSingleButton NClr;
        private NumberSingleButton NBck;
        private NumberSingleButton NIn;
        private Color _stlColor = Color.Gainsboro; 
        private Color _stlColor2 = Color.LightGray;
        private bool _autoSentKey = true;

        /// <summary>
        /// The foreach casts every child to NumberSingleButton, so adding any other control to
        /// Controls would make this setter, the font and fore color handlers and SetAll throw
        /// InvalidCastException.
        /// </summary>
        public Color StyleColor {
            get {
                return _stlColor;
            }
            set {
                foreach (NumberSingleButton C in Controls) 
                    C.StyleColor = value;
                _stlColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// Each button paints its text in its own ForeColor, so the keypad copies its value to
        /// them.
        /// </summary>
        protected override void OnForeColorChanged(EventArgs e) {
            foreach (NumberSingleButton C in Controls) 
                C.ForeColor = ForeColor;
            Refresh();
        }

        public Color StyleColor2 {
            get {
                return _stlColor2;
            }
            set {
                foreach (NumberSingleButton C in Controls) 
                    C.StyleColor2 = value;
                _stlColor2 = value;
                Refresh();
            }
        }

        /// <summary>
        /// The font is set first so that AddButton copies it into each button. Cells are (column,
        /// row): 7-9 fill row 0 and 1-3 fill row 2, row 3 holds 0, '.' and Enter, and row 4 holds
        /// In, Back and Clear.
        /// </summary>
        public NumberButtons() {
            Font = new Font("Arial", 18, FontStyle.Bold);
            AddButton(N0, "0", "0", new Point(0, 3));
            AddButton(N1, "1", "1", new Point(0, 2));
            AddButton(N2, "2", "2", new Point(1, 2));
            AddButton(N3, "3", "3", new Point(2, 2));
            AddButton(N4, "4", "4", new Point(0, 1));
            AddButton(N5, "5", "5", new Point(1, 1));
            AddButton(N6, "6", "6", new Point(2, 1));
            AddButton(N7, "7", "7", new Point(0, 0));
            AddButton(N8, "8", "8", new Point(1, 0));
            AddButton(N9, "9", "9", new Point(2, 0));
            AddButton(N00, ".", ".", new Point(1, 3));
            // The shown text and the action value differ here; the click handler switches on the
            // value, which AddButton stores in Name.
            AddButton(NE, "{TAB}", "Enter", new Point(2, 3));
            AddButton(NClr, "مسح", "Clear", new Point(2, 4));
            AddButton(NBck, "بالخلف", "Back", new Point(1, 4));
            AddButton(NIn, "للداخل", "In", new Point(0, 4));
            // This runs after the buttons exist, so OnForeColorChanged gives DimGray to each of
            // them.
            ForeColor = Color.DimGray;
            // With the keypad subscribed to both of its own events they are never null, so the
            // plain Invoke calls in Nb_Click do not throw.
            ButtonClicked += NumberButtons_ButtonClicked;
            ButtonWillClick += NumberButtons_ButtonWillClick;
        }

       /// <summary>
       /// Looks up a button by its action value, ignoring case: this["enter"] returns the Enter
       /// button, and an unknown name returns null.
       /// </summary>
       public NumberSingleButton this[string bName] {
            get {
                bName = bName.ToLowerInvariant();
                foreach (NumberSingleButton C in Controls) {
                    if(bName == C.Name.ToLowerInvariant()) return C;
                }
                return null;
            }
        }

        private void NumberButtons_ButtonWillClick(object sender, EventArgs e) {
        }

        public bool AutoSentKey
        {
            get
            {
                return _autoSentKey;
            }
            set
            {
                _autoSentKey = value;
            }
        }
        /// <summary>
        /// Focusing the form's active control first makes the queued keys go there. "In" presses
        /// Enter (virtual key 13). "Clear" sends Backspace and then Delete (key 46). "Back" sends
        /// Backspace, "Enter" sends Tab, so focus moves on. Digits and "." are sent as typed text.
        /// </summary>
        void NumberButtons_ButtonClicked(NumberSingleButton sender, ButtonEventArgs e) {
            if (!_autoSentKey) return;
            Control C = FindForm().ActiveControl;
            C.Focus(); 
            switch (e.Value) {
                case "In":
                    keybd_event(13, 69, 1, 0);
                    break;

                case "Clear": {
                    SendKeys.Send("{BACKSPACE}");
                    keybd_event(46, 69, 1, 0);
                    break;
                }
                case "Back":
                    SendKeys.Send("{BACKSPACE}");
                    break;
               
                case "Enter":
                    SendKeys.Send("{TAB}");
                    break;
                default:
                    SendKeys.Send(e.Value);
                    break;
            }
        }

        protected override void OnFontChanged(EventArgs e) {
            base.OnFontChanged(e);
            foreach (NumberSingleButton C in Controls) 
                C.Font = Font;
            Refresh();
        }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            SetAll();
            Refresh();
        }

        /// <summary>
        /// This creates a fresh button; the passed Nb reference is only replaced. Text and Font are
        /// set before SetSizePoint, so the size change measures the right string when the button
        /// centres its text.
        /// </summary>
        public void AddButton(NumberSingleButton Nb, string Txt, string Vlu, Point Fp) {
            Nb = new NumberSingleButton();
            Nb.Font = Font;
            Nb.Text = Txt;
            Nb.Name = Vlu;
            Nb.MyPlace = Fp;
            SetSizePoint(Nb);
            Nb.StyleColor = _stlColor;
            Nb.StyleColor2 =_stlColor2;
            Nb.Click += Nb_Click;
            Controls.Add(Nb);
        }

        public event EventHandler ButtonWillClick;

        /// <summary>
        /// Name holds the action value, so the event arguments carry values such as "Back" or "7".
        /// </summary>
        void Nb_Click(object sender, EventArgs e) {
            if(((Control)sender).Name.ToLowerInvariant() != "need confirm")
            ButtonWillClick.Invoke(sender, e);
            ButtonClicked.Invoke((NumberSingleButton)sender, new ButtonEventArgs(((NumberSingleButton)sender).Name));
        }

        private void SetAll() {
            foreach (NumberSingleButton C in Controls) SetSizePoint(C);
        }

        /// <summary>
        /// Each button takes a third of the width and a fifth of the height and steps back one
        /// pixel per cell, so neighbours share a border line. For a 300x250 keypad, buttons are
        /// 100x50, and the button at (2,4) sits at Left 198, Top 196.
        /// </summary>
        private void SetSizePoint(NumberSingleButton Cr) {
            Cr.Size = new Size(1 + (Width / 3 - 1), 1 + (Height / 5 - 1));
            Cr.Left = Cr.Width * Cr.MyPlace.X - Cr.MyPlace.X;
            Cr.Top = Cr.Height * Cr.MyPlace.Y - Cr.MyPlace.Y;
        }

    }

    /// <summary>
    /// Draws itself entirely: a rounded, filled rectangle with text centred at Lct, and a
    /// swapped-colour pressed look while the mouse is down.
    /// </summary>
    public class NumberSingleButton: Control {
        public Color StyleColor = Color.Black;
        public Color StyleColor2 = Color.Transparent;
        public Point MyPlace = new Point(0, 0);
        Point Lct = new Point(0, 0);

        /// <summary>
        /// The text origin is worked out only on resize. For a 100x50 button and text measuring
        /// 30x28, Lct is (35, 11).
        /// </summary>
        protected override void OnSizeChanged(EventArgs e) {
            SizeF Szf;
            using (Graphics G = CreateGraphics()) Szf = G.MeasureString(Text, Font);
            Lct = new Point((int)((Width - Szf.Width) / 2), (int)((Height - Szf.Height) / 2));
        }

        /// <summary>
        /// The pressed look is drawn straight onto the control with the fill colours swapped and a
        /// black border and text. OnMouseUp's Refresh repaints the normal look.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            Graphics G = CreateGraphics();
            MiGraphics.FillRoundRectangle(new Rectangle(0, 0, Width - 1, Height - 1), G, StyleColor, StyleColor2);
            MiGraphics.DrawRoundRectangle(new Rectangle(0, 0, Width - 1, Height - 1), G, Color.Black);
            G.DrawString(Text, Font, new SolidBrush(Color.Black), Lct);
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e) {
            // Until ProgramProperties.ProgramLoaded is true, only the border and text are drawn,
            // with no fill.
            if(ProgramProperties.ProgramLoaded)
            MiGraphics.FillRoundRectangle(new Rectangle(0, 0, Width - 1, Height - 1), e.Graphics, StyleColor2, StyleColor);
            MiGraphics.DrawRoundRectangle(new Rectangle(0, 0, Width - 1, Height - 1), e.Graphics, Color.DimGray);
            e.Graphics.DrawString(Text, Font, new SolidBrush(ForeColor), Lct);
        }
    }

    /// <summary>
    /// Value carries the clicked button's action value, its Name.
    /// </summary>
    public class ButtonEventArgs:EventArgs {
        public string Value;
        public ButtonEventArgs(string Vlu) {
            Value = "";
            Value = Vlu;
        }
    }



}
