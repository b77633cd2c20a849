/*
 * A plain gray control four pixels high, drawn as a thin bar.
 */
using System.Windows.Forms;

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    public class SpWebSplitter : Control
    {
        public SpWebSplitter()
        {
            this.BackColor = System.Drawing.Color.Gray;
            this.Height = 4;
        }
    }
}
