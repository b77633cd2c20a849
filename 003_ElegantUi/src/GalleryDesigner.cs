/*
 * Gives a Gallery placed inside a popup its own designer behaviour. If Popup.IsControlInPopup is
 * true, the selection rules drop Moveable. Drag begin, move and end are passed on to the parent's
 * ControlWithPopupDesignerHelper, when one exists, in the order the designer raises them. After a
 * drag that is not cancelled, a popup that is open gets closed and opened again.
 */
namespace Elegant.Ui
{
    using System.Drawing;
    using System.Windows.Forms.Design;

    public class GalleryDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules {
            get {
                SelectionRules selectionRules = base.SelectionRules;
                // Outside a popup the base rules are returned untouched. Inside one, only the
                // Moveable bit is masked off with the complement.
                if (!Popup.IsControlInPopup(this.Control))
                {
                    return selectionRules;
                }
                return selectionRules & ~SelectionRules.Moveable;
            }
        }

        protected override void OnMouseDragBegin(int x, int y)
        {
            base.OnMouseDragBegin(x, y);
            if (!Popup.IsControlInPopup(this.Control))
            {
                return;
            }
            // A null helper means there is no parent to receive the drag, so the call ends after
            // the base handling.
            ControlWithPopupDesignerHelper parentControlWithPopupDesignerHelper = ControlWithPopupDesignerHelper.GetParentControlWithPopupDesignerHelper((Control)this.Control);
            if (parentControlWithPopupDesignerHelper == null)
            {
                return;
            }
            parentControlWithPopupDesignerHelper.OnChildControlMouseDragBegin((Control)this.Control, new Point(x, y));
        }

        protected override void OnMouseDragEnd(bool cancel)
        {
            base.OnMouseDragEnd(cancel);
            try
            {
                if (!Popup.IsControlInPopup(this.Control))
                {
                    return;
                }
                ControlWithPopupDesignerHelper parentControlWithPopupDesignerHelper = ControlWithPopupDesignerHelper.GetParentControlWithPopupDesignerHelper((Control)this.Control);
                if (parentControlWithPopupDesignerHelper == null)
                {
                    return;
                }
                parentControlWithPopupDesignerHelper.OnChildControlMouseDragEnd((Control)this.Control, cancel);
            }
            finally
            {
                // This finally block also runs after the early returns. An uncancelled drag
                // therefore toggles an open popup off and back on, even for a control that is not
                // in a popup. The cast requires the designed control to be a Gallery.
                if (!cancel)
                {
                    Gallery gallery = (Gallery)base.Control;
                    if (gallery.IsPopupOpen)
                    {
                        gallery.IsPopupOpen = false;
                        gallery.IsPopupOpen = true;
                    }
                }
            }
        }

        protected override void OnMouseDragMove(int x, int y)
        {
            base.OnMouseDragMove(x, y);
            if (!Popup.IsControlInPopup(this.Control))
            {
                return;
            }
            ControlWithPopupDesignerHelper parentControlWithPopupDesignerHelper = ControlWithPopupDesignerHelper.GetParentControlWithPopupDesignerHelper((Control)this.Control);
            if (parentControlWithPopupDesignerHelper == null)
            {
                return;
            }
            parentControlWithPopupDesignerHelper.OnChildControlMouseDragMove((Control)this.Control, new Point(x, y));
        }
    }
}
