/*
 * Ribbon drop-down whose PrepareThis translates its own caption from Word and then prepares its
 * popup when that is one of the two Obdavo menu types.
 */
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoRibbonDropDown : Elegant.Ui.DropDown
    {
        string _word;
        public string Word
        {
            get
            {
                return _word;
            }
            set
            {
                _word = value;
            }
        }
        public void PrepareThis()
        {
            Text = Translator.Term(_word);
            if (Popup != null)
            {
                // Matching is on the exact type name, so any other popup, subclasses included, is
                // left unprepared.
                if (Popup.GetType().Name == "ObdavoApplicationMenuRightPanePopupMenu")
                    ((ObdavoApplicationMenuRightPanePopupMenu)Popup).PrepareThis();
                else if (Popup.GetType().Name == "ObdavoApplicationMenu")
                    ((ObdavoApplicationMenu)Popup).PrepareMe();
            }
        }

        public ObdavoRibbonDropDown()
        {
            _word = "";
        }
    }
}
