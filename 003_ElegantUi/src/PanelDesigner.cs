/*
 * Reuses ParentControlDesigner unchanged, so the control can host child controls.
 */
namespace Elegant.Ui
{
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public class PanelDesigner : ParentControlDesigner
    {
    }
}
