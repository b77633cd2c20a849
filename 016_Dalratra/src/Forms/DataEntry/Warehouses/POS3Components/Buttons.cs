/*
 * Provides three touch-style input controls. ButtonsList is a flow panel of toggle buttons that
 * behaves as a single-choice group: pressing one releases the others, raises ValueChanged, and
 * SelectedTag reads the pressed button's tag. ListBottons hosts a ListBottonsBody inside a
 * clipping panel and scrolls it with two end buttons; the body grows as buttons are added, and its
 * SizeChanged resizes the host. NumberAndText pairs a numeric keypad with a text box: a timer
 * appends a "." 300 ms after a keypad click, the dot is stripped before the next press, and Enter
 * raises EndInput.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.ElnoRa;
using Control = System.Windows.Forms.Control;
using XtrRibbon = Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Warehouses.POS3Components
{
    public class ButtonsList : SpFlowLayoutPanel
    {

        public event EventHandler ValueChanged;

        /// <summary>
        /// Read only when a button is created in AddButton, so changing it leaves existing buttons
        /// at their old size.
        /// </summary>
        public Size DefaultButtonSize
        {
            set
            {
                _defBtSize = value;
            }
            get
            {
                return _defBtSize;
            }
        }

        private Size _defBtSize;

        public override string ToString()
        {
            return "list with " + this.Controls.Count + " items";
        }

        public ButtonsList()
        {
            // Starting size of 80 x 30 for new buttons.
            this._defBtSize = new Size(80, 30);
        }

        /// <summary>
        /// BIm becomes the button's Name and BtTag its Tag; the tag is what SelectedTag returns and
        /// what SetPressedByTag matches. Both handlers are attached here, so every added button
        /// takes part in the single-choice behaviour.
        /// </summary>
        public Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton AddButton(string BIm, string Txt, object BtTag)
        {
            Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton Bt = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            Bt.Size = this._defBtSize;
            Bt.Name = BIm;
            Bt.Text = Txt;
            Bt.Tag = BtTag;
            this.Controls.Add(Bt);
            Bt.Click += new EventHandler(Bt_Click);
            Bt.PressedChanged += new EventHandler(Bt_PressedChanged);
            return Bt;
        }

        void Bt_PressedChanged(object sender, EventArgs e)
        {
            CheckPressed((Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton)sender);
        }

        /// <summary>
        /// When Bt becomes pressed, every other child is set unpressed, leaving at most one
        /// pressed. ValueChanged fires with null arguments on both press and release. The cast
        /// needs every child to be an XtrToggleButton; any other control type throws
        /// InvalidCastException.
        /// </summary>
        private void CheckPressed(Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton Bt)
        {
            if (Bt.Pressed)
            {
                foreach (Control C in this.Controls)
                    if (C != Bt)
                        SetPressed((Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton)C, false);
            }
            if (ValueChanged != null)
                ValueChanged(this, null);
        }

        /// <summary>
        /// Walks the children in collection order and returns the Tag of the first pressed one.
        /// Returns null when nothing is pressed, and also when the pressed button's tag is null.
        /// </summary>
        public object SelectedTag
        {
            get
            {
                foreach (Control C in this.Controls)
                    if (((XtrRibbon.XtrToggleButton)C).Pressed)
                        return C.Tag;
                return null;
            }
        }

        /// <summary>
        /// Applies Prsd to every button whose tag matches Ov under SpFun.IsEqualString, not just
        /// the first. Pressing a button this way goes through PressedChanged, so the others are
        /// released as well.
        /// </summary>
        public void SetPressedByTag(object Ov, bool Prsd)
        {
            foreach (Control C in this.Controls)
                if (SpFun.IsEqualString(C.Tag, Ov))
                    SetPressed(((Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton)C), Prsd);
        }

        private void SetPressed(Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton Bt, bool Prsd)
        {
            Bt.Pressed = Prsd;
        }

        void Bt_Click(object sender, EventArgs e)
        {
        }

    }


    /// <summary>
    /// Lays buttons out in one row or column. Each new button's position comes from the current
    /// child count, so buttons removed one at a time would leave gaps.
    /// </summary>
    public class ListBottonsBody : Control
    {
        public ButtonsType ButtonsType;
        public Size BtSize;
        public Control AddButton(string BtKey, string BtText)
        {
            Elegant.Ui.Button Bt = new Elegant.Ui.Button();
            Bt.Name = BtKey;
            Bt.Text = BtText;
            Bt.Size = BtSize;
            Bt.Visible = true;
            // The body is resized before the new button is added. Example, vertical with BtSize
            // 100 x 40 and two existing buttons: NewTopPoint = 5 + 80 + 10 = 95, so the body
            // becomes 110 x 95 and the button is placed at (5, 95).
            if (this.ButtonsType == POS3Components.ButtonsType.Vertical)
            {
                this.Size = new System.Drawing.Size(BtSize.Width + 10, NewTopPoint);
                Bt.Location = new Point(5, NewTopPoint);
            }
            else
            {
                this.Size = new System.Drawing.Size(NewLeftPoint, BtSize.Height + 10);
                Bt.Location = new Point(NewLeftPoint, 5);
            }
            this.Controls.Add(Bt);
            return Bt;
        }
        public void Clear()
        {
            this.Controls.Clear();
            // Resets only the height; the width is left as it was.
            this.Height = 5;
        }
        private int NewTopPoint
        {
            get
            {
                // A 5 px top margin plus, for each existing button, its height and a 5 px gap.
                return 5 + this.Controls.Count * BtSize.Height + this.Controls.Count * 5;
            }
        }
        private int NewLeftPoint
        {
            get
            {
                return 5 + this.Controls.Count * BtSize.Width + this.Controls.Count * 5;
            }
        }
        public ListBottonsBody()
        {
            this.ButtonsType = POS3Components.ButtonsType.Vertical;
            // Defaults to a vertical layout with 100 x 40 buttons.
            BtSize = new Size(100, 40);
        }
    }

    /// <summary>
    /// Pnl acts as a viewport. Ls moves inside it by changing its Top or Left, and BtUp and BtDn
    /// drive that movement.
    /// </summary>
    public class ListBottons : Control
    {

        private Elegant.Ui.Button BtUp;
        private Elegant.Ui.Button BtDn;
        private Control Pnl;
        private ListBottonsBody Ls;
        public Size DefaultButtonSize = new Size(60, 40);
        public ButtonsType ButtonsType
        {
            // Items are cleared because their positions were computed for the old orientation. The
            // scroll buttons are then docked to the two ends of the new axis.
            set
            {
                Ls.ButtonsType = value;
                this.Clear();
                if (Ls.ButtonsType == POS3Components.ButtonsType.Vertical)
                {
                    BtUp.Dock = DockStyle.Top;
                    BtDn.Dock = DockStyle.Bottom;
                }
                else
                {
                    BtUp.Dock = DockStyle.Left;
                    BtDn.Dock = DockStyle.Right;
                }
            }
            get { return Ls.ButtonsType; }
        }
        private bool IsVertical
        {
            get
            {
                return this.ButtonsType == POS3Components.ButtonsType.Vertical;
            }
        }
        public ListBottonsBody MyList
        {
            get
            {
                return Ls;
            }
        }
        public void PrepareMe()
        {
        }
        public ListBottons()
        {
            Pnl = new Control();
            Ls = new ListBottonsBody();
            Ls.Location = new Point(0, 0);
            BtUp = new Elegant.Ui.Button();
            BtDn = new Elegant.Ui.Button();
            BtUp.Click += new EventHandler(BtUp_Click);
            BtDn.Click += new EventHandler(BtDn_Click);
            // This must come after Ls, BtUp and BtDn are created, because the ButtonsType setter
            // uses all three.
            this.ButtonsType = POS3Components.ButtonsType.Vertical;
            this.Controls.Add(Pnl);
            Pnl.Controls.Add(Ls);
            this.Controls.Add(BtUp);
            this.Controls.Add(BtDn);
            Ls.Top = 0;
            Ls.SendToBack();
            Pnl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Ls.SizeChanged += new EventHandler(Ls_SizeChanged);
            this.BackColor = Color.LightYellow;
        }

        /// <summary>
        /// Moves the body one step (one button plus 10 px) toward its end while more than 10 px of
        /// it lies past the viewport. Otherwise the body is aligned so its end is 5 px past the
        /// viewport's end. Example: Pnl height 200, Ls height 500 at Top 0, 40 px buttons: 500 &gt;
        /// 210, so Top becomes -50.
        /// </summary>
        void BtDn_Click(object sender, EventArgs e)
        {
            if (IsVertical)
            {
                if (Ls.Top + Ls.Height > Pnl.Height + 10)
                    Ls.Top -= (Ls.BtSize.Height + 10);
                else
                    Ls.Top = Pnl.Height - Ls.Height + 5;
            }
            else
            {
                if (Ls.Left + Ls.Width > Pnl.Width + 10)
                    Ls.Left -= (Ls.BtSize.Width + 10);
                else
                    Ls.Left = Pnl.Width - Ls.Width + 5;
            }
        }

        /// <summary>
        /// Steps back by the same amount only while the body starts more than 5 px before the
        /// viewport. Example: Top -50 becomes 0, and further clicks do nothing.
        /// </summary>
        void BtUp_Click(object sender, EventArgs e)
        {
            if (IsVertical)
            {
                if (Ls.Top < -5)
                    Ls.Top += (Ls.BtSize.Height + 10);
            }
            else
            {
                if (Ls.Left < -5)
                    Ls.Left += (Ls.BtSize.Width + 10);
            }
        }

        /// <summary>
        /// In vertical mode the host's width follows the body and both scroll buttons become width
        /// x 30. In horizontal mode the height follows instead, and the buttons become 30 x height.
        /// </summary>
        void Ls_SizeChanged(object sender, EventArgs e)
        {
            if (IsVertical)
            {
                if (Width != Ls.Width)
                {
                    Width = Ls.Width;
                    (BtUp).Size = (BtDn).Size = new System.Drawing.Size(Width, 30);
                }
            }
            else
            {
                if (Height != Ls.Height)
                {
                    Height = Ls.Height;
                    (BtUp).Size = (BtDn).Size = new System.Drawing.Size(30, Height);
                }
            }
        }
        public Size ButtinSize
        {
            // Clears first, because existing buttons were placed using the previous size.
            set
            {
                Clear();
                Ls.BtSize = value;
            }
            get
            {
                return Ls.BtSize;
            }
        }
        public void Clear()
        {
            Ls.Controls.Clear();
            CheckLsHight();
        }
        public Control.ControlCollection Items
        {
            get
            {
                return Ls.Controls;
            }
        }
        public Control AddButton(string BtName, string BtText)
        {
            return AddButton(BtName, BtText, Color.Empty);
        }
        public Control AddButton(string BtName, string BtText, Color Clr)
        {
            Control C = Ls.AddButton(BtName, BtText);
            CheckLsHight();
            return C;
        }
        /// <summary>
        /// Runs after each add and clear. If the body exceeds the host's length minus 10, the
        /// viewport is placed between the two scroll buttons and both are shown. Otherwise the
        /// viewport takes the body's size at offset 0 and both buttons are hidden.
        /// </summary>
        private void CheckLsHight()
        {
            if (IsVertical)
            {
                if (Ls.Height > this.Height - 10)
                {
                    Pnl.Top = BtUp.Height + 1;
                    Pnl.Height = Height - (BtUp.Height + BtDn.Height + 10);
                    BtDn.Visible = BtUp.Visible = true;
                }
                else
                {
                    Pnl.Top = 0;
                    Pnl.Size = Ls.Size;
                    BtDn.Visible = BtUp.Visible = false;
                }
            }
            else
            {
                if (Ls.Width > this.Width - 10)
                {
                    Pnl.Left = BtUp.Width + 1;
                    Pnl.Width = Width - (BtUp.Width + BtDn.Width + 10);
                    BtDn.Visible = BtUp.Visible = true;
                }
                else
                {
                    Pnl.Left = 0;
                    Pnl.Size = Ls.Size;
                    BtDn.Visible = BtUp.Visible = false;
                }
            }
        }
    }

    /// <summary>
    /// Combines a keypad and a text box into one numeric entry control that reports completion
    /// through EndInput.
    /// </summary>
    public class NumberAndText : Control
    {
        Dalratra.Controls.EnterDataXtra.NumberButtons Nmbs;
        Elegant.Ui.TextBox Bx;
        System.Windows.Forms.Timer Tmr;
        public NumberAndText()
        {
            Nmbs = new Dalratra.Controls.EnterDataXtra.NumberButtons();
            Nmbs.Location = new Point(0, 0);
            Bx = new Elegant.Ui.TextBox();
            Bx.Font = Nmbs.Font;
            this.Controls.Add(Nmbs);
            this.Controls.Add(Bx);
            Bx.Dock = DockStyle.Top;
            Nmbs.Dock = DockStyle.Fill;
            Nmbs.ButtonWillClick += new EventHandler(Nmbs_ButtonWillClick);
            Nmbs.ButtonClicked += new Dalratra.Controls.EnterDataXtra.ButtonEventHandler(Nmbs_ButtonClicked);
            // This empty internal handler keeps EndInput non-null, so Bx_KeyDown can raise it
            // without a null check.
            EndInput += new EventHandler(NumberAndText_EndInput);
            Tmr = new System.Windows.Forms.Timer();
            // The trailing dot appears 300 ms after a keypad click.
            Tmr.Interval = 300;
            Tmr.Tick += new EventHandler(Tmr_Tick);
            Bx.KeyDown += new KeyEventHandler(Bx_KeyDown);
        }


        /// <summary>
        /// Focus is passed on to the text box with the caret at the end, so typing continues after
        /// any existing text.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Bx.Select();
            Bx.SelectionStart = Bx.Text.Length;
        }
        public override string Text
        {
            set
            {
                Bx.Text = value;
            }
            get
            {
                return Bx.Text;
            }
        }

        /// <summary>
        /// EndInput is raised with the text box as sender, and then the box is emptied. Handlers
        /// must therefore read Text during the event.
        /// </summary>
        void Bx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                EndInput(sender, e);
                Bx.Text = "";
            }
        }

        void NumberAndText_EndInput(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends one dot, moves the caret after it, and stops, so each keypad click yields at
        /// most one tick.
        /// </summary>
        void Tmr_Tick(object sender, EventArgs e)
        {
            Bx.Text += ".";
            Bx.SelectionStart = Bx.Text.Length;
            Tmr.Stop();
        }

        /// <summary>
        /// The text box stays left-to-right whatever the control's RightToLeft setting.
        /// </summary>
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            Bx.RightToLeft = RightToLeft.No;
            base.OnRightToLeftChanged(e);
        }

        public event EventHandler EndInput;

        void Nmbs_ButtonClicked(Dalratra.Controls.EnterDataXtra.NumberSingleButton sender, Dalratra.Controls.EnterDataXtra.ButtonEventArgs e)
        {
            Tmr.Start();
        }

        /// <summary>
        /// Runs before each keypad press and strips every "." from the text, which also removes a
        /// dot the user typed. Example: "12." becomes "12" before the next digit is entered.
        /// </summary>
        void Nmbs_ButtonWillClick(object sender, EventArgs e)
        {
            Bx.Select();
            Bx.Text = Bx.Text.Replace(".", "");
            Bx.SelectionStart = Bx.Text.Length;
        }

    }
}
