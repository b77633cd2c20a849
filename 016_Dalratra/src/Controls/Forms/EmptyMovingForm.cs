/*
 * Lets the user drag the form by pressing anywhere on its surface: a press records the grab point,
 * each move while held shifts the form by the cursor's offset from that point, and a release, a
 * mouse leave or a focus loss ends the drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.XtraControls;

namespace Dalratra.Controls.Forms
{
    public class EmptyMovingForm : XtrForm
    {
        public EmptyMovingForm()
        {
        }

        bool OnHold = false;
        Point Pnt = new Point();
        bool InMove = false;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            OnHold = true;
            // Client coordinates of the press; later moves are measured against this point, e.g.
            // press at (50,10) then move to (60,15) adds 5 to Top and 10 to Left.
            Pnt = new Point(e.X, e.Y);
            base.OnMouseDown(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            OnHold = false;
            base.OnMouseLeave(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // InMove skips any move event that arrives while the position is still being adjusted.
            if (OnHold && !InMove)
            {
                InMove = true;
                this.Top += e.Y - Pnt.Y;
                // In right-to-left mode the horizontal offset is subtracted, so the same X offset
                // of 10 lowers Left by 10.
                if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                    this.Left -= e.X - Pnt.X;
                else
                    this.Left += e.X - Pnt.X;
                InMove = false;
            }
            base.OnMouseMove(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            OnHold = false;
            base.OnMouseUp(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            OnHold = false;
            base.OnLostFocus(e);
        }
        new public void ShowMe()
        {
            base.ShowMe();
        }
    }
}
