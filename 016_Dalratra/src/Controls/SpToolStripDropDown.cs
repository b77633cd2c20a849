/*
 * Drop-down menu that lays out its items in a vertical stack with overflow.
 */
using System.Windows.Forms;

namespace Dalratra.Controls
{
    public class SpToolStripDropDown : ToolStripDropDown
    {
        public SpToolStripDropDown()
        {
            this.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
        }
    }
}
