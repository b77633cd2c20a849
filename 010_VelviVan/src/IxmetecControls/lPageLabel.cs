/*
 * Paints a tab header label: a gradient background picked by state (idle, hovered or pressed), a
 * dark gray border, an optional icon, and the text. Its width comes from the measured text plus
 * room for the icon. Its height comes from the owning header strip. Pressing it tells the header
 * strip to unselect, marks this label pressed, and shows its tab body. Setting Pressed to false
 * hides the body again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace VelviVan.IxmetecControls
{
    public class lPageLabel : Control
    {
        public Image Icon { get; set; }
        /// <summary>
        /// Both references come from the constructor and are used by Pressed and SetWidth without a
        /// null check.
        /// </summary>
        private lTabControl _myBdy = null;
        private lPageHeaders _myHdr = null;
        public Size IconSize = new Size(16, 16);
        
        /// <summary>
        /// When true, ReDraw skips the background fill and the border and draws only the icon and
        /// the text.
        /// </summary>
        public bool StyleTransparent = false;

        /// <summary>
        /// SetWidth fills in both rectangles: the text bounds and the background/border bounds.
        /// </summary>
        private RectangleF HdrTextPOS=new RectangleF();
        private Rectangle RndTextPOS = new Rectangle();

        private Graphics _myG = null;

        /// <summary>
        /// Each brush is built once, on first use, from RndTextPOS and BackColor as they are at
        /// that moment, and is not rebuilt later.
        /// </summary>
        LinearGradientBrush _brnchLnr = null;
        LinearGradientBrush _brnchLnr2 = null;
        LinearGradientBrush _brnchLnr3 = null;

        
        /// <summary>
        /// 0 is idle, 1 is hovered, 2 is pressed. Mouse enter and mouse leave leave state 2 alone.
        /// </summary>
        private int ColorType = 0;

        public lPageLabel(lPageHeaders _mainH, lTabControl _body)
        {
            _myHdr = _mainH;
            _myBdy = _body;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            // The text x position depends on direction, so the bounds are measured again.
            SetWidth();
            this.Refresh();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            SetWidth();
        }

        private Graphics MyGrph
        {
            get
            {
                if (_myG == null)
                {
                    _myG = this.CreateGraphics();
                }
                return _myG;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ReDraw(e);
        }
        private void ReDraw(PaintEventArgs e)
        {
            if (!StyleTransparent)
            {
                // ColorType picks the brush: 2 uses the pressed gradient, 1 the selected gradient,
                // anything else the unselected gradient.
                switch (ColorType)
                {
                    case 2:
                        e.Graphics.FillRectangle(BackBrunsh3, RndTextPOS);
                        break;
                    case 1:
                        e.Graphics.FillRectangle(BackBrunsh2, RndTextPOS);
                        break;

                    default:
                        e.Graphics.FillRectangle(BackBrunsh, RndTextPOS);
                        break;
                }
                e.Graphics.DrawRectangle(new Pen(Color.DarkGray), RndTextPOS);
            }
            if (Icon != null)
            {
                // The icon sits 24 px from the right edge in right-to-left mode, and 8 px from the
                // left otherwise, 6 px from the top.
                e.Graphics.DrawImage(Icon, RightToLeft == RightToLeft.Yes ? this.Width - 24 : 8, (float)6, IconSize.Width, IconSize.Height);
                e.Graphics.DrawString(Text, Font, GeneralStyle.SelectedPageForeBrush, HdrTextPOS);
            }
            else
            {
                e.Graphics.DrawString(Text, Font, GeneralStyle.SelectedPageForeBrush, HdrTextPOS);
            }
        }
        public LinearGradientBrush BackBrunsh
        {
            get
            {
                // A 90 degree angle runs the gradient from top to bottom; the pressed brush uses
                // 270, so its gradient is reversed.
                if (_brnchLnr == null) _brnchLnr = new LinearGradientBrush(RndTextPOS, GeneralStyle.UnSelectedPageBackColor, this.BackColor, 90);
                return _brnchLnr;
            }
        }
        public LinearGradientBrush BackBrunsh2
        {
            get
            {
                if (_brnchLnr2 == null) _brnchLnr2 = new LinearGradientBrush(RndTextPOS, GeneralStyle.SelectedPageBackColor, this.BackColor, 90);
                return _brnchLnr2;
            }
        }
        public LinearGradientBrush BackBrunsh3
        {
            get
            {
                if (_brnchLnr3 == null) _brnchLnr3 = new LinearGradientBrush(RndTextPOS, GeneralStyle.PressedPageBackColor, this.BackColor, 90+180);
                return _brnchLnr3;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // A pressed label keeps its look until Pressed is set to false.
            if (ColorType > 1) return;
            ColorType = 0;
            Refresh();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (ColorType > 1) return;
            ColorType = 1;
            Refresh();
        }

        public bool Pressed
        {
            get
            {
               return ColorType == 2;
            }
            set
            {
                // Asks the header strip to unselect before marking this label pressed. The body's
                // visibility then follows the new value.
                if (value)
                {
                    _myHdr.UnSelectAll();
                    ColorType = 2;
                }
                else ColorType = 0;
                Refresh();
                _myBdy.Visible = value;
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            Pressed = true;
        }

        private void SetWidth()
        {
            // Example: text 50 px wide with a 16 px icon in left-to-right mode. The text starts at
            // 10+18=28, Width becomes 50+40+22=112, and the border rectangle is 111 by the header
            // height less 1.
            if (RightToLeft == RightToLeft.Yes)
                HdrTextPOS = new RectangleF(new Point(30, 6), MyGrph.MeasureString(Text, Font));
            else
                HdrTextPOS = new RectangleF(new Point(10 + (Icon != null ? IconSize.Width + 2 : 0), 6), MyGrph.MeasureString(Text, Font));
            Width = (int)HdrTextPOS.Width + 40;
            if (Icon != null)
                Width += IconSize.Width + 6;
            // One pixel smaller than the control so that the border DrawRectangle draws stays
            // inside it.
            RndTextPOS = new Rectangle(0, 0, Width-1, _myHdr.Height-1);
        }
    }
}
