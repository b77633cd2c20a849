/*
 * A blank control whose background shows whatever lies behind it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Dalratra.Controls.Components
{
    public class EmptyControl : Control
    {
        public EmptyControl()
        {
            // This style must be set before the next line, because a Transparent BackColor is
            // rejected without it.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }
    }
}
