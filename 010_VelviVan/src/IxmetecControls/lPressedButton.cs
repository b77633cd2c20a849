/*
 * Draws a toggle button: two nested rounded outlines, a fill in the pressed color while pressed,
 * and an optional icon centred inside. The outline paths are cached in gth1 and gth2. ResitGraphs
 * discards them, rebuilds the brush and the icon rectangle whenever size, icon, color or state
 * change, and mPath1 and mPath2 rebuild the paths lazily through SetPaths on the next paint. Each
 * mouse click flips Pressed, which repaints and raises PressedChanged.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// درگره دکمه حالت پرس شده
    /// </summary>
    public class lPressedButton : Control
    {
        public event EventHandler PressedChanged;
        /// <summary>
        /// دکمه فشرده شده است
        /// </summary>
        public bool Pressed
        {
            get
            {
                return _pressed;
            }
            set
            {
                // Clears the cached paths before the state changes, so SetPaths rebuilds them for
                // the new state and the outer and inner outlines swap between mPath1 and mPath2;
                // otherwise the old geometry would be painted.
                ResitGraphs();
                _pressed = value;
                Refresh();
                if (PressedChanged != null) PressedChanged(this, null);
            }
        }
        private bool _pressed = false;
        private Image _icn = null;
        /// <summary>
        /// تصویر قرار داده شده در داخل دکمه
        /// </summary>
        public Image Icon
        {
            get
            {
                return _icn;
            }
            set
            {
                _icn = value;
                ResitGraphs();
                Refresh();
            }

        }
        private Rectangle RcImage = new Rectangle();
        /// <summary>
        /// Scales the icon to fit Width-10 by Height-10, keeping its aspect ratio by using the
        /// larger of the two ratios, then centres it. Example: a 30x30 button and a 40x20 icon give
        /// ratios 2 and 1, scale 0.5, so a 20x10 image at (5,10). Smaller icons are enlarged the
        /// same way.
        /// </summary>
        private void ResitGraphs()
        {
            gth1 = null;
            gth2 = null;
            _brshPressed = new SolidBrush(PrsdClr);
            if (_icn != null)
            {
                Size iSz = _icn.Size;
                Size nSz = new Size(Width - 10, Height - 10);
                double maxRatio = ((double)iSz.Width) / nSz.Width;
                if (iSz.Height / (double)(nSz.Height) > maxRatio) maxRatio = iSz.Height / (double)(nSz.Height);
                maxRatio = 1 / maxRatio;
                nSz = new Size((int)(iSz.Width * maxRatio), (int)(iSz.Height * maxRatio));
                RcImage = new Rectangle((Width - nSz.Width) / 2, (Height - nSz.Height) / 2, nSz.Width, nSz.Height);
            }
        }
        private Pen mPn1 = Pens.DarkGray;
        private Pen mPn2 = Pens.WhiteSmoke;
        private System.Drawing.Drawing2D.GraphicsPath gth1 = null;
        private System.Drawing.Drawing2D.GraphicsPath gth2 = null;
        private System.Drawing.Drawing2D.GraphicsPath mPath1
        {
            get
            {

                SetPaths();
                return gth1;
            }
        }
        private System.Drawing.Drawing2D.GraphicsPath mPath2
        {
            get
            {

                SetPaths();
                return gth2;
            }
        }
        [Browsable(false)]
        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }
        [Browsable(false)]
        public override ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                base.BackgroundImageLayout = value;
            }
        }
        Brush _brshPressed = null;
        Color PrsdClr = Color.Gold;
        /// <summary>
        /// رنگ دکمه هنگامی که فشرده شده باشد
        /// </summary>
        public Color PressedColor
        {
            get
            {
                return PrsdClr;
            }

            set
            {
                PrsdClr = value;
                ResitGraphs();
                Refresh();
            }

        }
        /// <summary>
        /// Builds only the missing paths. When pressed, gth2 is the outer outline and gth1 the
        /// inner; when released they swap, so the fill at mPath2 covers the outer shape and the two
        /// pens trade outlines.
        /// </summary>
        private void SetPaths()
        {
            if (_pressed)
            {
                if (gth2 == null) gth2 = lGriaphics.GetBackgroundPath(new Rectangle(0, 0, Width - 1, Height - 1), 4);

                if (gth1 == null) gth1 = lGriaphics.GetBackgroundPath(new Rectangle(1, 1, Width - 3, Height - 3), 3);
            }
            else
            {

                if (gth1 == null) gth1 = lGriaphics.GetBackgroundPath(new Rectangle(0, 0, Width - 1, Height - 1), 4);

                if (gth2 == null) gth2 = lGriaphics.GetBackgroundPath(new Rectangle(1, 1, Width - 3, Height - 3), 3);
            }
        }
        public lPressedButton() : base()
        {
            // Lets BackColor be Transparent, so only the outlines, fill and icon cover the parent.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            MinimumSize = new Size(20, 20);
            Size = new Size(20, 20);
            ResitGraphs();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // A new size invalidates the cached paths and the icon rectangle.
            ResitGraphs();
        }
        private bool _border = true;
        /// <summary>
        /// نشان میدهد که لبه های دور دکمه نمایش داده شود یا نه
        /// </summary>
        public bool ShowBorder
        {
            get
            {
                return _border;
            }

            set
            {
                _border = value;
                Refresh();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The fill comes first so the outlines and the icon are drawn over it.
            if (_pressed) e.Graphics.FillPath(_brshPressed, mPath2);
            if (_border)
            {
                lGriaphics.DrawRoundRectangle(e.Graphics, mPath1, mPn1);
                lGriaphics.DrawRoundRectangle(e.Graphics, mPath2, mPn2);
            }
            if (_icn != null)
                e.Graphics.DrawImage(_icn, RcImage);
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Goes through the Pressed setter so the click also repaints and raises
            // PressedChanged.
            Pressed = !Pressed;
        }

    }
}
