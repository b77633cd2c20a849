/*
 * A FlowLayoutPanel subclass that declares a timer field and whose constructor only calls the base
 * constructor.
 */
using System.Windows.Forms;

namespace Dalratra.Controls.BoxesControl
{
    public class MultiColorBoxesFlowControl : FlowLayoutPanel
    {
        Timer Tmr;
        public MultiColorBoxesFlowControl()
            : base()
        { 
        
        }
    }
}
