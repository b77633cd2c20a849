/*
 * Declares a component whose constructor is empty and which adds no members to Component.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace Dalratra.Controls.VSControls
{
    public class ObdavoRander : Component
    {
        public ObdavoRander()
        {
        }
    }
}
