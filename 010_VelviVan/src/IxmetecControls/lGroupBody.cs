/*
 * Fills the area under a group's header and draws a border with the header's border pen. The
 * border rectangle is cached and recomputed only after a size change sets NeedToRecalc.
 */
using System;

namespace VelviVan.IxmetecControls
{
    public class lGroupBody : System.Windows.Forms.Control
    {
        System.Drawing.Rectangle _roundRc;
        bool NeedToRecalc = true;

        public lGroupBody(lGroupControl _mainCr)
        {
            MyGroup = _mainCr;
            this.BackColor = GeneralStyle.GroupBackColor;
            this.SizeChanged += new System.EventHandler(lGroupBody_SizeChanged);
        }

        void lGroupBody_SizeChanged(object sender, System.EventArgs e)
        {
            NeedToRecalc = true;
            this.Refresh();
        }
        VelviVan.IxmetecControls.lGroupControl MyGroup = null;

        void CalcAll()
        {
            if (NeedToRecalc)
            {
                // Starting at y = -1 puts the top edge outside the client area, so only the left,
                // right and bottom edges show; the bottom edge lands on row Height - 1 and the
                // right edge on column Width - 1.
                _roundRc = new System.Drawing.Rectangle(0, -1, this.Width - 1, this.Height);
                NeedToRecalc = false;
            }
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            this.DrawAll(e.Graphics);
        }

        void DrawAll(System.Drawing.Graphics g)
        {

            CalcAll();

            g.DrawRectangle(GeneralStyle.HeaderStripBorder, _roundRc);
            
        }

    }


}
