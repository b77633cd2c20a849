/*
 * Draws a small square marker on a report design card: a 2-pixel black outline filled with tan,
 * sized to the control's shorter side, which the constructor caps at 16 by 16. The pen and brush
 * are created on first use and reused, and the square is redrawn on Paint and again after every
 * resize.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Dalratra.Controls.Report.DesignCard
{
    public class DataCheckControl : System.Windows.Forms.Control
    {
        public string FieldSource = "";
        /// <summary>
        /// Side of the drawn square, the smaller of Height and Width; it stays 0 until the first
        /// size change. A 16 by 12 control gives 12, which draws a 10 by 10 outline and an 8 by 8
        /// fill.
        /// </summary>
        int Wd;
        private Pen _pn = null;
        private Brush _br = null;
        public DataCheckControl() : base()
        {
            PublicDtls.CheckUp();
            MaximumSize = new System.Drawing.Size(16, 16);
        }
        private Brush Br
        {
            get
            {
                if (_br == null)
                {
                    _br = new SolidBrush(Color.Tan);
                }
                return _br;
            }
        }
        private Pen Pn
        {
            get
            {
                if (_pn == null)
                {
                    _pn = new Pen(new SolidBrush(Color.Black));
                    _pn.Width = 2;
                }
                return _pn;
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Wd = Height;
            if (Wd > Width) Wd = Width;
            PntAll(CreateGraphics());
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            PntAll(e.Graphics);
        }
        private void PntAll(Graphics G)
        {
            G.DrawRectangle(Pn, 1, 1, Wd - 2, Wd - 2);
            G.FillRectangle(Br, 2, 2, Wd - 4, Wd - 4);
        }
    }
}
