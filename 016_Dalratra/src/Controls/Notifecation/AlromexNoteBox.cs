/*
 * Paints the control by stroking a graphics path with a 5-pixel pen whose gradient runs from
 * yellow at the top to blue at the bottom of the control.
 */
using System.Windows.Forms;

namespace Dalratra.Controls.Notifecation
{
    public class AlromexNoteBox:Control
    {
        private System.Drawing.Pen _pn;
        private System.Drawing.Drawing2D.GraphicsPath _gn;

        /// <summary>
        /// Each read disposes the previous pen and builds a new one from a gradient over the
        /// control's current size, so the gradient follows resizing.
        /// </summary>
        private System.Drawing.Pen GrPn {
            get
            {
                if (_pn != null)
                {
                    _pn.Dispose();
                }
                using (var br = new System.Drawing.Drawing2D.LinearGradientBrush(
                              new System.Drawing.Rectangle(0, 0, this.Width, this.Height), System.Drawing.Color.Yellow,
                              System.Drawing.Color.Blue, 90))
                {
                    _pn = new System.Drawing.Pen(br, 5);
                }
                return _pn;
            }
        }
        /// <summary>
        /// Created once on first read and reused for later paints.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath GPth
        {
            get
            {
                if (_gn == null)
                {
                    _gn = new System.Drawing.Drawing2D.GraphicsPath(System.Drawing.Drawing2D.FillMode.Alternate);
                }
                return _gn;
            }
         
           
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawPath( GrPn,GPth);
        }
    }
}
