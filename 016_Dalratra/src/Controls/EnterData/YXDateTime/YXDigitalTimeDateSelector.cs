/*
 * Draws a fixed 155x64 control that hosts a YxTimeControl between a top strip and a bottom strip,
 * each with four image buttons, and turns presses on those buttons into AddValue calls on the
 * hosted control. Mouse moves are hit-tested through GetBt into the hovered-button index HBT,
 * whose setter repaints the highlight. A press applies one step and starts a 200 ms timer that
 * repeats it until release. Value, date and 12-hour settings pass straight through to the hosted
 * control. Its PublicSet event, and its ValueChanged event once PrepareMe has run, are re-raised
 * with this control as sender.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Dalratra.Controls.EnterData.YXDateTime
{

    public class YXDigitalTimeDateSelector : Control
    {

        public bool View12Hours
        {
            get { return Txb.View12Hours; }
            set { Txb.View12Hours = value; }
        }

        public DateTime? DefaultDate
        {
            get { return Txb.DefaultDate; }
            set { Txb.DefaultDate = value; }
        }

        /// <summary>
        /// Both events get an empty handler in the constructor, so raising them never meets a null
        /// delegate even when no outside code subscribes.
        /// </summary>
        public event EventHandler PublicSet;
        public event EventHandler ValueChanged;

        /// <summary>
        /// Auto-repeat timer: it is enabled on mouse down and disabled on mouse up, and each tick
        /// re-applies the hovered button.
        /// </summary>
        Timer Tmr;

        /// <summary>
        ///    Constructor 
        /// </summary>
        public YXDigitalTimeDateSelector()
        {
            // CheckBruches compares SlIX() with LstTp, and SlIX returns 0 before the program is
            // loaded, so the constructor's call to CheckBruches builds the brushes.
            LstTp = -1;
            // LWdth is the height in pixels of each button strip; Txb is placed directly under the
            // top strip at y 15.
            LWdth = 15;
            // Left edges of the four button columns; with BtWdth 34 they cover x 2-36, 38-72,
            // 74-108 and 118-152, and the gaps between them hit no button in GetBt.
            Lft1 = 2;
            Lft2 = 38;
            Lft3 = 74;
            Lft4 = 118;
            BtWdth = 34;

            PU = Dalratra.Properties.Resources.Pic009;
            PD = Dalratra.Properties.Resources.Pic008;

            Txb = new YxTimeControl();

            this.Font = new Font(Dalratra.Properties.Resources.TahomaFont, 24F, FontStyle.Bold);

            _B = Brushes.DarkGreen;
            // Setting the maximum, minimum and current size to the same 155x64 keeps the
            // hard-coded column positions and strip offsets inside the control; Txb then takes the
            // full width.
            this.MaximumSize = this.MinimumSize = this.Size = new Size(155, 64);
            Txb.Width = Width;

            Txb.Location = new Point(0, LWdth);

            this.Controls.Add(Txb);

            this.MouseMove += YXDigitalTimeDateSelector_MouseMove;
            this.MouseLeave += YXDigitalTimeDateSelector_MouseLeave;
            this.MouseDown += YXDigitalTimeDateSelector_MouseDown;
            this.MouseUp += YXDigitalTimeDateSelector_MouseUp;

            Tmr = new Timer();
            Tmr.Interval = 200;
            Tmr.Tick += Tmr_Tick;

            CheckBruches();
            ValueChanged += YXDigitalTimeDateSelector_ValueChanged;
            PublicSet += YXDigitalTimeDateSelector_PublicSet;

            Txb.PublicSet += Txb_PublicSet;
        }

        void Txb_PublicSet(object sender, EventArgs e)
        {
            // The hosted control's EventArgs are passed on unchanged, with this control as sender.
            PublicSet(this, e);
        }

        void YXDigitalTimeDateSelector_PublicSet(object sender, EventArgs e)
        {
        }

        void YXDigitalTimeDateSelector_ValueChanged(object sender, EventArgs e)
        {
        }

        void Tmr_Tick(object sender, EventArgs e)
        {
            // Repeats the step for the button still under the pointer; after a mouse leave HBT is
            // 0, which ButtonClicked ignores, so any remaining ticks change nothing.
            ButtonClicked(HBT);
        }

        /// <summary>
        /// Top-row buttons 1-4 call AddValue with -1 and bottom-row buttons 6-9 with +1, and the
        /// second argument is the column 0-3; index 0 or 5 does nothing.
        /// </summary>
        void ButtonClicked(int Bt)
        {
            switch (Bt)
            {
                case 1:
                    Txb.AddValue(-1, 0);
                    break;
                case 2:
                    Txb.AddValue(-1, 1);
                    break;
                case 3:
                    Txb.AddValue(-1, 2);
                    break;
                case 4:
                    Txb.AddValue(-1, 3);
                    break;
                case 6:
                    Txb.AddValue(1, 0);
                    break;
                case 7:
                    Txb.AddValue(1, 1);
                    break;
                case 8:
                    Txb.AddValue(1, 2);
                    break;
                case 9:
                    Txb.AddValue(1, 3);
                    break;
            }
        }

        void YXDigitalTimeDateSelector_MouseUp(object sender, MouseEventArgs e)
        {
            // Stops auto-repeat first, then repaints the released button with its normal gradient
            // and draws the hover highlight back over it, because the pointer is still on that
            // button.
            Tmr.Enabled = false;
            if (HBT > 0)
            {
                DrawBt(HBT, this.CreateGraphics(), (HBT > 5) ? BrDn : BrUp);
                DrawBt(HBT, this.CreateGraphics(), (HBT > 5) ? SlBrDn : SlBrUp);
            }
        }

        void YXDigitalTimeDateSelector_MouseDown(object sender, MouseEventArgs e)
        {
            // Acts only over a button: it paints the orange pressed brush, applies one step at
            // once so a short click still counts, then arms the timer for repeats.
            if (HBT > 0)
            {
                DrawBt(HBT, this.CreateGraphics(), (HBT > 5) ? CLBrDn : CLBrUp);
                ButtonClicked(HBT);
                Tmr.Enabled = true;

            }
        }

        void YXDigitalTimeDateSelector_MouseLeave(object sender, EventArgs e)
        {
            if (HBT > 0)
            {
                // Resetting HBT to 0 also makes later timer ticks no-ops until the mouse is
                // released.
                DrawBt(HBT, this.CreateGraphics(), (HBT > 5) ? BrDn : BrUp);
                HBT = 0;
            }
        }

        void YXDigitalTimeDateSelector_MouseMove(object sender, MouseEventArgs e)
        {
            // The old button is redrawn with its normal brush before HBT is assigned, because the
            // HBT setter then highlights the new one; DrawBt ignores index 0, so empty space draws
            // nothing.
            int Bt = GetBt(e.X, e.Y);
            if (Bt != HBT)
            {
                DrawBt(HBT, this.CreateGraphics(), (HBT > 5) ? BrDn : BrUp);
                HBT = Bt;
            }
            Cursor = (Bt > 0) ? Cursors.Hand : Cursors.Default;
        }

        int LstTp;
        int LWdth;
        int Lft1, Lft2, Lft3, Lft4;
        int BtWdth;
        Brush _B;

        /// <summary>
        /// Brush pairs for the top (Up) and bottom (Dn) strips, covering the plain background, the
        /// hover highlight (Sl) and the pressed state (CL); all are created in CheckBruches.
        /// </summary>
        Brush BrUp, BrDn, SlBrUp, SlBrDn, CLBrUp, CLBrDn;

        /// <summary>
        /// Images drawn on the top and bottom buttons respectively, over whatever PrintBt fills
        /// first.
        /// </summary>
        Image PU, PD;
        /// <summary>
        /// Represents the TextBox control being displayed.
        /// </summary>
        public YxTimeControl Txb;

        /// <summary>
        /// Index of the button under the pointer, or 0 for none; assigning it also paints that
        /// button with the highlight brush, so every assignment is a paint call.
        /// </summary>
        int _hbT = 0;
        int HBT
        {
            get { return _hbT; }
            set
            {
                _hbT = value;
                DrawBt(_hbT, this.CreateGraphics(), (_hbT > 5) ? SlBrDn : SlBrUp);
            }
        }

        /// <summary>
        /// Y up to LWdth (15) is the top strip and Y from Height - LWdth (49) on is the bottom
        /// strip; X then selects a column. Example: (50, 60) is in the bottom strip within 38-72,
        /// so the result is 7. Points in the middle band or between columns give 0.
        /// </summary>
        int GetBt(int X, int Y)
        {
            int Res = 0;
            byte Mo = 0;
            if (Y <= LWdth) Mo = 1;
            else if (Y >= Height - LWdth) Mo = 2;

            if (Mo > 0)
            {

                if (Mo < 2)
                {
                    if ((X >= Lft1) && (X <= (Lft1 + BtWdth))) return 1;
                    if ((X >= Lft2) && (X <= (Lft2 + BtWdth))) return 2;
                    if ((X >= Lft3) && (X <= (Lft3 + BtWdth))) return 3;
                    if ((X >= Lft4) && (X <= (Lft4 + BtWdth))) return 4;
                }
                else
                {
                    if ((X >= Lft1) && (X <= (Lft1 + BtWdth))) return 6;
                    if ((X >= Lft2) && (X <= (Lft2 + BtWdth))) return 7;
                    if ((X >= Lft3) && (X <= (Lft3 + BtWdth))) return 8;
                    if ((X >= Lft4) && (X <= (Lft4 + BtWdth))) return 9;
                }
            }

            return Res;
        }

        /// <summary>
        /// ValueChanged is relayed only after this runs, because the Txb subscription is made here
        /// and not in the constructor; each call adds another subscription.
        /// </summary>
        public void PrepareMe()
        {
            this.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
            RightToLeft = RightToLeft.No;
            Txb.RightToLeft = RightToLeft.No;
            Txb.ValueChanged += Txb_ValueChanged;
        }

        void Txb_ValueChanged(object sender, EventArgs e)
        {
            // Raised with null EventArgs, so handlers must not dereference e.
            ValueChanged(this, null);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DorwAll(e.Graphics);
        }

        /// <summary>
        /// Returns the main form's style combo index once the program is loaded, and 0 before that,
        /// so the control can be built before the main form exists.
        /// </summary>
        int SlIX()
        {
            if (Dalratra.Classes.ProgramProperties.ProgramLoaded)
                return Program.MainForm.CmbStyle.SelectedIndex;
            else
                return 0;
        }

        void CheckBruches()
        {
            if (SlIX() != LstTp)
            {
                // Gradients run vertically from 0 to LWdth (LWdth + 1 for the Dn brushes); the
                // hover colour follows StyleFormColor once the program is loaded and falls back to
                // light blue before that.
                BrUp = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, LWdth), Color.White, Dalratra.Controls.XtraControls.XtrPopup.PopUpTools.ControlBackColor1);
                BrDn = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, LWdth + 1), Dalratra.Controls.XtraControls.XtrPopup.PopUpTools.ControlBackColor1, Color.White);
                if (Dalratra.Classes.ProgramProperties.ProgramLoaded)
                {
                    SlBrUp = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, LWdth), Color.Transparent, Dalratra.Classes.ProgramProperties.StyleFormColor);
                    SlBrDn = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, LWdth + 1), Dalratra.Classes.ProgramProperties.StyleFormColor, Color.Transparent);
                }
                else
                {
                    SlBrUp = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, LWdth), Color.Transparent, Color.LightBlue);
                    SlBrDn = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, LWdth + 1), Color.LightBlue, Color.Transparent);
                }
                CLBrUp = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, LWdth), Color.Transparent, Color.Orange);
                CLBrDn = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, LWdth + 1), Color.Orange, Color.Transparent);
            }
        }

        /// <summary>
        /// Fills the top strip at y 0 and the bottom strip at y 3*LWdth+5 = 50, then draws all
        /// eight buttons; Brushes.Black makes PrintBt skip the fill and draw only the image.
        /// </summary>
        void DorwAll(System.Drawing.Graphics g)
        {
            CheckBruches();
            g.FillRectangle(BrUp, 0, 0, Width, LWdth);
            g.FillRectangle(BrDn, 0, 3 * LWdth + 5, Width, LWdth);

            DrawBt(1, g, Brushes.Black);
            DrawBt(2, g, Brushes.Black);
            DrawBt(3, g, Brushes.Black);
            DrawBt(4, g, Brushes.Black);

            DrawBt(6, g, Brushes.Black);
            DrawBt(7, g, Brushes.Black);
            DrawBt(8, g, Brushes.Black);
            DrawBt(9, g, Brushes.Black);
        }

        void DrawBt(int Bt, System.Drawing.Graphics g, Brush B1)
        {
            switch (Bt)
            {
                case 1:
                    PrintBt(true, Lft1, g, B1);
                    break;
                case 2:
                    PrintBt(true, Lft2, g, B1);
                    break;
                case 3:
                    PrintBt(true, Lft3, g, B1);
                    break;
                case 4:
                    PrintBt(true, Lft4, g, B1);
                    break;
                case 6:
                    PrintBt(false, Lft1, g, B1);
                    break;
                case 7:
                    PrintBt(false, Lft2, g, B1);
                    break;
                case 8:
                    PrintBt(false, Lft3, g, B1);
                    break;
                case 9:
                    PrintBt(false, Lft4, g, B1);
                    break;
            }
        }

        public void PrintBt(bool InTop, int Lft, System.Drawing.Graphics g, Brush B1)
        {
            // The button rectangle sits one pixel inside its strip: top buttons at y 1 and bottom
            // buttons at y 51, each BtWdth 34 wide and LWdth - 2 = 13 high.
            Rectangle R = new Rectangle(Lft, (InTop ? 0 : 3 * LWdth + 5) + 1, BtWdth, LWdth - 2);
            // Brushes.Black is compared by reference as a marker meaning draw only the image.
            if (B1 != Brushes.Black)
            {
                if (InTop)
                    g.FillRectangle(B1, R);
                else
                    g.FillRectangle(B1, R);
            }
            g.DrawImage(InTop ? PU : PD, R);
        }

        public DateTime? Value
        {
            set
            {
                Txb.Value = value;
            }
            get
            {
                return Txb.Value;
            }
        }

        public double ValueNumber
        {
            set
            {
                Txb.ValueNumber = value;
            }
            get
            {
                return Txb.ValueNumber;
            }
        }

        /// <summary>
        /// YxDateTime calls this to push the date entered in its date box into the hosted time
        /// control.
        /// </summary>
        public void SetDate(DateTime? NewDt)
        {
            Txb.SetDate(NewDt);
        }
    }
}
