/*
 * An empty user control that adds nothing to UserControl.
 */
using System.Windows.Forms;

namespace Dalratra.Controls.CYDETOR.CompatibleWithProgram
{
    public class XtrPanel : UserControl
    {
    }
}
