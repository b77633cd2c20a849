/*
 * Draws one chat bubble: a rounded, gradient-filled outline with an optional title, the wrapped
 * message text and an optional footer. ReloadStatics measures the text at the current width,
 * resizes the parent to fit, and rebuilds the text rectangle, string format, outline path and fill
 * brush that OnPaint uses. It runs on text and size changes and does nothing until the control has
 * a parent. Title and footer are plain properties, so setting them alone does not resize the
 * bubble; the next ReloadStatics picks them up.
 */
using System;

namespace VelviVan.IxmetecControls
{
    public class lChatMessage : System.Windows.Forms.Control
    {
        System.Drawing.RectangleF RcText;
        System.Drawing.StringFormat FormatText;
        public System.Drawing.Color BackFillColor = System.Drawing.Color.Empty;
        private bool inWork = false;
        public lChatMessage()
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            ReloadStatics();
        }
        public void ReloadStatics()
        {
            // At construction there is no parent yet, so the first real layout happens once the
            // control has been added and its text or size changes.
            if (this.Parent == null) return;
            // Guards against re-entry: resizing the parent below can resize this control through
            // docking, and its OnSizeChanged calls back into this method.
            if (inWork) return;
            inWork = true;
            RcText = new System.Drawing.RectangleF(5, 5, this.Width - 10, Height - 5);
            int _nh;
            using (System.Drawing.Graphics _g = CreateGraphics())
                _nh = (int)_g.MeasureString(Text, this.Font, (int)RcText.Width).Height + 30;
            if (!string.IsNullOrEmpty(this.TextTitle)) _nh += 20;
            if (!string.IsNullOrEmpty(this.TextFooter)) _nh += 20;
            this.Parent.Height = _nh;
            // Recomputed because Height may have followed the parent's new height.
            RcText = new System.Drawing.RectangleF(5, 5, this.Width - 10, Height - 5);
            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                FormatText = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionRightToLeft);
                FormatText.Alignment = System.Drawing.StringAlignment.Near;
            }
            else
            {
                FormatText = new System.Drawing.StringFormat();
                FormatText.Alignment = System.Drawing.StringAlignment.Near;
            }

            System.Drawing.Rectangle _roundRc = new System.Drawing.Rectangle(1, 1, this.Width - 2, this.Height - 2);
            MyPath = GetBackgroundPath(_roundRc, 10);
            // The brush captures BackFillColor at this moment, so a new color shows only after
            // ReloadStatics runs again.
            FillBrush = new System.Drawing.Drawing2D.LinearGradientBrush(_roundRc, this.BackFillColor, System.Drawing.Color.Snow, 90.0f);
            this.Refresh();
            inWork = false;
        }
        System.Drawing.Drawing2D.GraphicsPath MyPath = null;
        System.Drawing.Brush FillBrush = null;
        /// <summary>
        /// Builds the rounded outline from four corner arcs, with radius used as each arc's
        /// bounding width and height. Consecutive arcs are joined by straight edges, and
        /// CloseFigure closes the last arc back to the first.
        /// </summary>
        private static System.Drawing.Drawing2D.GraphicsPath GetBackgroundPath(System.Drawing.Rectangle bounds, int radius)
        {
            int x = bounds.X;
            int y = bounds.Y;
            int width = bounds.Width;
            int height = bounds.Height;
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            graphicsPath.AddArc(x, y, radius, radius, 180, 90);
            graphicsPath.AddArc(x + width - radius, y, radius, radius, 270, 90);
            graphicsPath.AddArc(x + width - radius, y + height - radius, radius, radius, 0, 90);
            graphicsPath.AddArc(x, y + height - radius, radius, radius, 90, 90);
            graphicsPath.CloseFigure();
            return graphicsPath;
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.ReloadStatics();
            this.Refresh();
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.ReloadStatics();
        }
        public string TextTitle
        {
            get;
            set;
        }
        public string TextFooter
        {
            get;
            set;
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.FillPath(FillBrush, MyPath);
            e.Graphics.DrawPath(System.Drawing.Pens.DarkGray, MyPath);
            // Running top position for the text: a title takes 25 px above the body text.
            int _twht = 5;
            if (!string.IsNullOrEmpty(this.TextTitle))
            {
                e.Graphics.DrawString(TextTitle, this.Font, GeneralStyle.StyledMessageTitle, new System.Drawing.RectangleF(this.RcText.X, _twht, this.RcText.Width, this.RcText.Height), FormatText);
                _twht += 25;
            }
            e.Graphics.DrawString(Text, Font, GeneralStyle.StyledMessageText, new System.Drawing.RectangleF(this.RcText.X, _twht, this.RcText.Width, this.RcText.Height), FormatText);
            if (!string.IsNullOrEmpty(this.TextFooter))
            {
                // The footer sits 18 px above the bottom of the text rectangle, shifted 10 px
                // right, or 10 px left under right-to-left.
                e.Graphics.DrawString(TextFooter, Font, GeneralStyle.StyledMessageFooter, new System.Drawing.RectangleF(this.RcText.X + (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes ? -10 : 10), this.RcText.Height - 18, this.RcText.Width, this.RcText.Height), FormatText);
            }
        }

    }
}
