/*
 * Button group whose PrepareMe passes each child control to Voids.PrepareForLanguage so their
 * texts follow the current language.
 */
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoButtonGroup : Elegant.Ui.ButtonGroup
    {
        public void PrepareMe()
        {
            foreach (Elegant.Ui.Control VcCnt in Controls)
            {
                Voids.PrepareForLanguage(VcCnt);
            }
        }
        public ObdavoButtonGroup()
        {
        }
    }
}
