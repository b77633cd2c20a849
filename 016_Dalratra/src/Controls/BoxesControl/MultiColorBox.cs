/*
 * Defines a Windows Forms control class whose constructor adds nothing to the base control's
 * defaults.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Dalratra.Classes;

namespace Dalratra.Controls.BoxesControl
{
    public class MultiColorBox : Control
    {
        public MultiColorBox()
        {
        }
    }
}
