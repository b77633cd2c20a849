/*
 * Draws a TuchButton and then outlines it in dark gray, one pixel inside the width and height so
 * the right and bottom edges stay visible.
 */
namespace Dalratra.Controls.ElnoRa
{
    using System.Drawing;
    using System.Windows.Forms;




    public class SpRoundedButton  : TuchButton
    {
        Pen RndPn;
        public SpRoundedButton()
        {
            RndPn = new Pen(Brushes.DarkGray);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawRound(e.Graphics);
        }

        private void DrawRound(Graphics g)
        {
            g.DrawRectangle(RndPn , OuterRc);
        }

        private Rectangle OuterRc
        {
            get { return new Rectangle(0, 0, Width - 1, Height - 1); }
        }
    }
}
