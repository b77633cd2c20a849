using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// Small icon button of the page headers and group title strips. It draws Icon at IconSize in
    /// its centre, shades itself while the pointer is over it, and raises Click.
    /// </summary>
    public class lToolButton : Control
    {
        private Image _icon = null;
        private Size _iconSize = GeneralStyle.IconSize;
        private bool _hover = false;

        public lToolButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Size = new Size(25, 25);
        }

        public Image Icon
        {
            get { return _icon; }
            set { _icon = value; Invalidate(); }
        }

        public Size IconSize
        {
            get { return _iconSize; }
            set { _iconSize = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _hover = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hover = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_hover) e.Graphics.FillRectangle(GeneralStyle.SoledPressedPageBackColor, 0, 0, Width - 1, Height - 1);
            if (_icon != null)
                e.Graphics.DrawImage(_icon, (Width - _iconSize.Width) / 2, (Height - _iconSize.Height) / 2, _iconSize.Width, _iconSize.Height);
        }
    }
}
