/*
 * Designer for separator controls that changes behavior only when Popup.IsControlInPopup reports
 * the control as inside a popup. In that case it removes the Moveable selection rule. It also
 * forwards mouse drag begin, move and end to the helper returned by
 * ControlWithPopupDesignerHelper.GetParentControlWithPopupDesignerHelper, after the base designer
 * has handled each event.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Elegant.Ui
{
    public class SeparatorDesigner : ControlDesigner
    {
        public override System.Windows.Forms.Design.SelectionRules SelectionRules
        {
            get
            {
                SelectionRules rules = base.SelectionRules;
                if (!Popup.IsControlInPopup(Control))
                {
                    return rules;
                }
                // Only the Moveable flag is cleared; every other rule the base designer returns,
                // such as sizing, is kept.
                return rules & ~SelectionRules.Moveable;
            }
        }

        protected override void OnMouseDragBegin(int x, int y)
        {
            // Base handling always runs first; when the control is outside a popup or no helper is
            // found, that is the only handling the drag gets.
            base.OnMouseDragBegin(x, y);
            if (!Popup.IsControlInPopup(Control))
            {
                return;
            }
            var designerHelper = ControlWithPopupDesignerHelper.GetParentControlWithPopupDesignerHelper(Control);
            if (designerHelper == null)
            {
                return;
            }
            designerHelper.OnChildControlMouseDragBegin(Control, new Point(x, y));
        }

        protected override void OnMouseDragEnd(bool cancel)
        {
            base.OnMouseDragEnd(cancel);
            if (!Popup.IsControlInPopup(Control))
            {
                return;
            }
            var designerHelper = ControlWithPopupDesignerHelper.GetParentControlWithPopupDesignerHelper(Control);
            if (designerHelper == null)
            {
                return;
            }
            // The cancel flag is passed on so the helper can tell an aborted drag from a completed
            // one.
            designerHelper.OnChildControlMouseDragEnd(Control, cancel);
        }

        protected override void OnMouseDragMove(int x, int y)
        {
            base.OnMouseDragMove(x, y);
            if (!Popup.IsControlInPopup(Control))
            {
                return;
            }
            var designerHelper = ControlWithPopupDesignerHelper.GetParentControlWithPopupDesignerHelper(Control);
            if (designerHelper == null)
            {
                return;
            }
            designerHelper.OnChildControlMouseDragMove(Control, new Point(x, y));
        }
    }
}
