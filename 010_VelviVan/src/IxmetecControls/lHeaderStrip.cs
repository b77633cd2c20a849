/*
 * Draws a group's title bar: a border, an optional icon and the caption, mirrored for
 * right-to-left layouts. CalcAll computes the icon, border and text rectangles once and caches
 * them. Size, text, icon and right-to-left changes set NeedToRecalc, so the next paint recomputes
 * them. A right-to-left change also mirrors every child, such as the tool buttons, across the
 * strip and flips its anchor.
 */
using System;

namespace VelviVan.IxmetecControls
{
    public class lHeaderStrip : System.Windows.Forms.Control
    {
        System.Drawing.Rectangle _roundRc;
        System.Drawing.Rectangle RcText;
        System.Drawing.Rectangle IconRectangle;
        bool NeedToRecalc = true;
        System.Drawing.Graphics _tempGraphics = null;


        /// <summary>
        /// Created on first use and kept for the control's lifetime for measuring text.
        /// </summary>
        private System.Drawing.Graphics TempGraphics
        {
            get
            {
                if (_tempGraphics == null) _tempGraphics = this.CreateGraphics();
                return _tempGraphics;
            }
        }


        public lHeaderStrip()
        {
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = GeneralStyle.HeaderStripBackColor;
            // The strip is 28 px tall, and group tool buttons are centred against this height.
            this.Height = 28;
            System.Windows.Forms.Padding _pad = new System.Windows.Forms.Padding(2);
            this.Margin = _pad;
            this.Padding = _pad;
            RightToLeftChanged += new System.EventHandler(lHeaderStrip_RightToLeftChanged);
        }

        void lHeaderStrip_RightToLeftChanged(object sender, System.EventArgs e)
        {
            NeedToRecalc = true;
            foreach (System.Windows.Forms.Control Cr in Controls)
            {
                if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                {
                    // Mirrors the child horizontally: on a 200 px strip, a child at left 178 with
                    // width 18 moves to left 4. Both branches mirror the same way; only the anchor
                    // differs.
                    Cr.Left = Width - (Cr.Left + Cr.Width);
                    Cr.Anchor = System.Windows.Forms.AnchorStyles.Left;
                }
                else
                {
                    Cr.Left = Width - (Cr.Left + Cr.Width);
                    Cr.Anchor = System.Windows.Forms.AnchorStyles.Right;

                }
            }
            Refresh();
        }

        void CalcAll()
        {
            if (NeedToRecalc)
            {

                // The icon sits 2 px from the start edge, which is the left, or the right under
                // right-to-left, and is centred vertically. With no icon, an empty rectangle adds
                // no offset to the text.
                if (Icon != null)
                {
                    if (RightToLeft == System.Windows.Forms.RightToLeft.Yes) IconRectangle = new System.Drawing.Rectangle(Width - (2 + GeneralStyle.IconSize.Width), (Height - GeneralStyle.IconSize.Height) / 2, GeneralStyle.IconSize.Width, GeneralStyle.IconSize.Height);
                    else IconRectangle = new System.Drawing.Rectangle(2, (Height - GeneralStyle.IconSize.Height) / 2, GeneralStyle.IconSize.Width, GeneralStyle.IconSize.Height);

                }
                else IconRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
                _roundRc = new System.Drawing.Rectangle(0, 0, this.Width - 1, this.Height - 1);
                System.Drawing.SizeF _sz = TempGraphics.MeasureString(Text, this.Font);
                // Adds 15 px of slack to the measured text width.
                _sz.Width += 15.0f;
                // Text follows the icon. With a 16 px icon and a 75 px text box it starts at x =
                // 18, or under right-to-left on a 200 px strip at 200 - (75 + 2 + 16) = 107.
                if (RightToLeft == System.Windows.Forms.RightToLeft.Yes) RcText = new System.Drawing.Rectangle(Width - (((int)_sz.Width) + 2 + IconRectangle.Width), (int)(this.Height - _sz.Height) / 2, (int)_sz.Width, (int)_sz.Height);
                else RcText = new System.Drawing.Rectangle(2 + IconRectangle.Width, (int)(this.Height - _sz.Height) / 2, (int)_sz.Width, (int)_sz.Height);
                NeedToRecalc = false;
            }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            NeedToRecalc = true;
            base.OnSizeChanged(e);
            this.Refresh();
        }

        private void ClearStatics()
        {
            NeedToRecalc = true;
        }

        System.Drawing.Image myIcon = null;
        public System.Drawing.Image Icon
        {
            get
            {
                return myIcon;
            }
            set
            {
                myIcon = value;
                ClearStatics();
            }
        }
        System.Drawing.Brush myBrushHeader = null;
        /// <summary>
        /// Built once from ForeColor on first read; later ForeColor changes do not reach this
        /// brush.
        /// </summary>
        public System.Drawing.Brush BrushHeader
        {
            get
            {

                if (myBrushHeader == null)
                {
                    myBrushHeader = new System.Drawing.SolidBrush(this.ForeColor);
                }
                return myBrushHeader;

            }
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            this.DrawAll(e.Graphics);
        }
        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            NeedToRecalc = true;
            Refresh();
        }
        void DrawAll(System.Drawing.Graphics g)
        {

            CalcAll();

            if (myIcon != null)
            {
                g.DrawImage(myIcon, IconRectangle);
            }
            g.DrawRectangle(GeneralStyle.HeaderStripBorder, _roundRc);
            if (Icon != null) g.DrawImage(this.Icon, IconRectangle);
            // The caption is drawn with a fixed black brush into the cached rectangle.
            g.DrawString(this.Text, Font, System.Drawing.Brushes.Black, RcText);

        }

    }


}
