/*
 * Button type deriving from Elegant.Ui.Button with no added behavior.
 */
namespace Dalratra.Controls.Ribbon
{
    public class ObdavoToolStripNextButton : Elegant.Ui.Button
    {
        public ObdavoToolStripNextButton()
        {
        }
    }
}
