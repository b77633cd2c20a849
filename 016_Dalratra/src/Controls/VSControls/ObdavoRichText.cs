/*
 * Subclasses RichTextBox without adding members, so it keeps all base-control behaviour.
 */
using System.Windows.Forms;
namespace Dalratra.Controls.VSControls
{
    public class ObdavoRichText : RichTextBox
    {
        public ObdavoRichText()
        {
        }
    }
}
