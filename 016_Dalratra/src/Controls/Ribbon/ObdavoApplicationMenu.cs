/*
 * Keeps the application menu's captions translated and its entries enabled only where the user's
 * operation permissions allow. PrepareMe sets the Exit and Options captions through Translator and
 * passes each item to Voids.PrepareForLanguage. ResitAth walks the items of
 * Program.MainForm.AppMenu, which is not necessarily this instance, and sets each one's Enabled
 * from LoadAth. LoadAth chooses a case by runtime type name and recurses: a button asks
 * DatabaseValues, while a group or drop-down is enabled when at least one child is.
 */
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoApplicationMenu : ApplicationMenu
    {
        public void PrepareMe()
        {
            ExitButtonText = Translator.Term("Exit");
            OptionsButtonText = Translator.Term("Options");
            foreach (Elegant.Ui.Control Rc in Items) Voids.PrepareForLanguage(Rc);
        }
        public void ResitAth()
        {
            foreach (System.Windows.Forms.Control Ctr in Program.MainForm.AppMenu.Items)
                Ctr.Enabled = LoadAth(Ctr);
        }
        /// <summary>
        /// Only buttons of CommandType.Operation are checked, by their MyCommand; every other
        /// command type counts as allowed.
        /// </summary>
        static bool LoadAth(ObdavoButton Ctr)
        {
            if (Ctr.CommandType == CommandType.Operation)
                return DatabaseValues.OperationIsAllowed(Ctr.MyCommand);
            return true;
        }

        public static bool LoadAth(System.Windows.Forms.Control Ctr)
        {
            // Matching is on the exact type name, so a subclass of any of these types falls
            // through and keeps its current Enabled value.
            switch (Ctr.GetType().Name)
            {
                case "ObdavoButton":
                    ((ObdavoButton)Ctr).SetVsble(LoadAth((ObdavoButton)Ctr));
                    break;
                case "ObdavoRibbonGroup":
                    // Every child is evaluated with no early exit, so each child's Enabled is
                    // refreshed. A group with no children ends up disabled.
                    bool NtVlu = false;
                    foreach (System.Windows.Forms.Control VvCntr in Ctr.Controls)
                        if (LoadAth(VvCntr)) NtVlu = true;
                    Ctr.Enabled = NtVlu;
                    break;
                case "ObdavoRibbonDropDown":
                    switch (((ObdavoRibbonDropDown)Ctr).Popup.GetType().Name)
                    {
                        case "ObdavoApplicationMenuRightPanePopupMenu":
                            Ctr.Enabled = LoadPpAth((ObdavoApplicationMenuRightPanePopupMenu)((ObdavoRibbonDropDown)Ctr).Popup);
                            break;
                        case "ObdavoApplicationMenu":
                            Ctr.Enabled = LoadPpAth((ObdavoApplicationMenu)((ObdavoRibbonDropDown)Ctr).Popup);
                            break;
                    }
                    break;
            }
            // The result is Enabled after the update; for an unmatched type it is the unchanged
            // current value.
            return Ctr.Enabled;
        }

        /// <summary>
        /// Sets each popup item's Enabled and reports whether any item stayed enabled; an empty
        /// popup gives false.
        /// </summary>
        private static bool LoadPpAth(ObdavoApplicationMenuRightPanePopupMenu nCr)
        {
            bool NtVlu = false;
            foreach (System.Windows.Forms.Control VvCntr in nCr.Items)
            {
                VvCntr.Enabled = LoadAth(VvCntr);
                if (VvCntr.Enabled) NtVlu = true;
            }
            return NtVlu;
        }
        /// <summary>
        /// The same walk for an application menu nested as a drop-down's popup.
        /// </summary>
        private static bool LoadPpAth(ObdavoApplicationMenu nCr)
        {
            bool NtVlu = false;
            foreach (System.Windows.Forms.Control VvCntr in nCr.Items)
            {
                VvCntr.Enabled = LoadAth(VvCntr);
                if (VvCntr.Enabled) NtVlu = true;
            }
            return NtVlu;
        }
    }
}
