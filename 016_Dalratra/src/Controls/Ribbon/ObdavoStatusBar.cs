/*
 * Status bar type for the ribbon UI, adding no behavior to its base.
 */
using System.Windows.Forms;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoStatusBar : Elegant.Ui.StatusBar
    {
        public ObdavoStatusBar()
        {
        }
    }
}
