/*
 * A toolstrip text box that replaces its own text with the result of SpFun.NetText each time it
 * loses focus.
 */
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.VSControls
{
    public class ObdavoToolStripTextBox : ToolStripTextBox
    {
        public ObdavoToolStripTextBox()
        {
            LostFocus += ObdavoToolStripTextBox_LostFocus;
        }

        private void ObdavoToolStripTextBox_LostFocus(object sender, System.EventArgs e)
        {
            // Text is rewritten only on focus loss, never while the user is still typing.
            Text = SpFun.NetText(Text);
        }
    }
}
