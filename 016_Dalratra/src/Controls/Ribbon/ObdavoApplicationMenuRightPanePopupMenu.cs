/*
 * Right-pane popup menu whose PrepareThis hands every item to Voids.PrepareForLanguage;
 * ObdavoRibbonDropDown calls it when the popup is this exact type.
 */
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoApplicationMenuRightPanePopupMenu : ApplicationMenuRightPanePopupMenu
    {
        public void PrepareThis()
        {
            foreach (Elegant.Ui.Control Rc in Items) Voids.PrepareForLanguage(Rc);
        }

        public ObdavoApplicationMenuRightPanePopupMenu()
        {
        }
    }
}
