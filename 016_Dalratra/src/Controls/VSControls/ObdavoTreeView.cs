/*
 * Subclasses TreeView without adding members; its constructor only runs the base initialisation.
 */
using System.Windows.Forms;
namespace Dalratra.Controls.VSControls
{
    public class ObdavoTreeView : TreeView
    {
        public ObdavoTreeView()
        {
        }
    }
}
