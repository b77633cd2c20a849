/*
 * Transparent control that, when painted, draws its Image inset by 2 pixels on each side. It
 * outlines its whole border in black while the mouse moves over it, and leaving the control
 * repaints it, which removes the outline.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Dalratra.Controls.EnterDataXtra
{
    public class XtrPopupButton : Control
    {
        private Image _img;
        public Image Image { get { return _img; } set { _img = value; } }

        public XtrPopupButton()
        {
            MouseMove += new MouseEventHandler(XtrPopupButton_MouseMove);
            MouseLeave += new EventHandler(XtrPopupButton_MouseLeave);
            Paint += new PaintEventHandler(XtrPopupButton_Paint);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        void XtrPopupButton_Paint(object sender, PaintEventArgs e)
        {
            DrawmyPic();
        }

        private void DrawmyPic()
        {
            if (_img != null)
            {                
                // Draws through a new Graphics from CreateGraphics rather than the one the Paint
                // event supplies; with no Image nothing is drawn.
                this.CreateGraphics().DrawImage(_img, 2, 2, Width - 4, Height - 4);
            }
        }

        void XtrPopupButton_MouseLeave(object sender, EventArgs e)
        {
            this.Refresh();
        }

        void XtrPopupButton_MouseMove(object sender, MouseEventArgs e)
        {
            this.DrawMyRec();
        }

        private void DrawMyRec()
        {
            // Width - 1 and Height - 1 keep the rectangle's right and bottom edges inside the
            // client area.
            this.CreateGraphics().DrawRectangle(new Pen(Brushes.Black), 0, 0, Width - 1, Height - 1);
        }
    }
}
