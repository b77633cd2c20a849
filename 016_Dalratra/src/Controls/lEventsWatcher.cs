/*
 * Marks a data form as changed whenever the current cell moves in any xGrid in that form's control
 * tree. The constructor walks the form's controls recursively, once, and attaches a handler to
 * each grid it finds; the handler then sets the form's DataChanged flag. Controls nested inside a
 * grid are not searched further.
 */
using System;
using System.Windows.Forms;
using Dalratra.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.XtraControls.XtrGrid;

namespace Dalratra.Controls
{
    public class lEventsWatcher
    {
        DataForm Frm;
        public lEventsWatcher(DataForm _frm)
        {
            //Initialize variable.
            OnSelectionChange = true;
            Frm = _frm;


            //Call  IntializeControl with form.
            IntializeControl(Frm);
        }

        bool OnSelectionChange;

        void IntializeControl(Control Cr)
        {
            if (OnSelectionChange)
            {
                if (Cr is xGrid)
                {
                    //Add Event Which Call AffetcChanging for any change in grid [Add Change Variable].
                    ((xGrid)Cr).CurCellChanged += new EventHandler(LEventsWatcher_CurCellChanged);
                }
                else
                    foreach (Control eachControl in Cr.Controls)
                        IntializeControl(eachControl);
            }
        }

        void Cr_GotFocus(object sender, EventArgs e)
        {
            AffetcChanging();
        }

        void LEventsWatcher_CurCellChanged(object sender, EventArgs e)
        {
            AffetcChanging();
        }

        void AffetcChanging()
        {
            // This only raises the flag; nothing here ever resets it to false.
            Frm.DataChanged = true;
        }
    }
}
