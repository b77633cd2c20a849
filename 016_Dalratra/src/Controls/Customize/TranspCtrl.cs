using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Controls.Customize
{
    /// <summary>
    /// A see-through control the designer lays over a screen (selection boxes, marks, shape
    /// placeholders): its background shows what is under it, and PainControl draws on it.
    /// </summary>
    public class TranspCtrl : Control
    {
        public event PainControlEventHandler PainControl;

        public TranspCtrl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle Rc = ClientRectangle;
            Rc.Inflate(-2, -2);
            if (PainControl != null && Rc.Width > 0 && Rc.Height > 0) PainControl(e.Graphics, Rc);
        }
    }
}
