/*
 * Lets a user place, draw and select controls on a host control by wrapping each selected control
 * in a ResizeableBox drawn with a dotted goldenrod border. The host's mouse events drive two
 * one-shot modes. HoldThisCr makes the next press drop a control centered on the pointer. DrawThis
 * makes a press-drag-release draw a box that the new control is then fitted inside. Controls added
 * through AddThisControl get their own MouseDown hooked, so clicking one selects it through
 * CatchControl, and holding Ctrl adds it to the current selection; AfterSelect is raised whenever
 * the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Dalratra.Classes;
using System.Runtime.InteropServices;


namespace Dalratra.Controls.Customize
{
    public  class ResizeBoxTools
    {
        /// <summary>
        /// Selection boxes; CatchControl catches a control into the last box, and SelectedControls
        /// reads their ActiveControl values.
        /// </summary>
        private List<ResizeableBox> Ctsh;
        private Control Fm;
        private Cursor DfCr;

        /// <summary>
        /// Hold mode and draw mode are each armed by their public method and cleared by the mouse
        /// handler that completes them.
        /// </summary>
        private bool InAddHold;
        private Control InHoldCr;
        private bool InAddDraw;
        private Control InDrawCr;


        public event ControlEventHandler AfterSelect;
        public event EventHandler AfterControlDeleted;
        public event EventHandler DrawComplated;

        /// <summary>
        /// Box being dragged out in draw mode: set on press, resized on moves, read on release.
        /// </summary>
        private ResizeableBox TmpCp;
        /// <summary>
        /// Press point that stays fixed as one corner of the drawn rectangle.
        /// </summary>
        private System.Drawing.Point TmpPnt;
        /// <summary>
        /// Clears the current selection before arming, so the draw box reuses a fresh first box; a
        /// null argument does not arm the mode.
        /// </summary>
        public void DrawThis(Control Cr)
        {
            InDrawCr = Cr;
            if (InDrawCr != null)
            {
                ClearSelections();
                InAddDraw = true;
                Fm.Cursor = Cursors.Cross;
            }
        }
        /// <summary>
        /// The control is not added to the host until the next press on the host's surface.
        /// </summary>
        public void HoldThisCr(Control Cr)
        {
            InHoldCr = Cr;
            if (InHoldCr != null)
            {
                InAddHold = true;
                Fm.Cursor = ControlsLibraries.DragCursor;
            }
        }
        public ResizeBoxTools(Control ForCr)
        {            
            InAddHold = false;
            InAddDraw = false;
            InDrawCr = null;
            TmpPnt = new Point(0, 0);
            Fm = ForCr;
            Fm.MouseDown += Fm_MouseDown;
            Fm.MouseMove += Fm_MouseMove;
            Fm.MouseUp += Fm_MouseUp;
            // Subscribing empty handlers keeps both events non-null, so MouseUp and
            // AffectSelectionEvent can invoke them without a null check.
            DrawComplated += ResizeBoxTools_DrawComplated;
            AfterSelect += ResizeBoxTools_AfterSelect;
            Ctsh = new List<ResizeableBox>();
        }

        private void ResizeBoxTools_AfterSelect(System.Collections.Generic.List<System.Windows.Forms.Control> Cr)
        { }

        private void ResizeBoxTools_DrawComplated(object sender, EventArgs e)
        {
           
        }

        private void Fm_MouseUp(object sender, MouseEventArgs e)
        {
            if (InAddDraw && TmpCp != null && InDrawCr != null)
            {
                // The control is inset 5 pixels on each side of the drawn box, e.g. a 110 by 60
                // box at (20,30) gives a 100 by 50 control at (25,35).
                InDrawCr.Size = new Size(TmpCp.Width - 10, TmpCp.Height - 10);
                InDrawCr.Location = new System.Drawing.Point(TmpCp.Location.X +5, TmpCp.Location.Y +5);                
                AddThisControl(InDrawCr, false);
                InAddDraw = false;
                if(Dalratra.Classes.SpFun.NoText(InDrawCr.Text))TmpCp.Catch(InDrawCr);
                Fm.Cursor = Cursors.Default;
                // The sender is the newly placed control and the event args are null.
                DrawComplated(InDrawCr, null);
                InDrawCr = null;
            }
        }

        private void Fm_MouseMove(object sender, MouseEventArgs e)
        {
            if (InAddDraw && TmpCp!=null)
            {
                System.Drawing.Rectangle Rc = GetRc(TmpPnt, e.Location);
                TmpCp.Location = Rc.Location;
                TmpCp.Size = Rc.Size;
            }
        }

        private void Fm_MouseDown(object sender, MouseEventArgs e)
        {
            // Hold mode takes priority over draw mode and returns early, so one press never both
            // drops and draws.
            if (InAddHold)
            {
                InAddHold = false;
                Fm.Cursor = Cursors.Default;
                InHoldCr.Location = new System.Drawing.Point(e.X - InHoldCr.Width / 2, e.Y - InHoldCr.Height / 2);
                AddThisControl(InHoldCr, true);
                InHoldCr = null;
                return;
            }
            if (InAddDraw)//i do it only if i did not hold a control
            {
                TmpCp = GetCapture();
                TmpPnt = e.Location;
                // Starts as a 10 by 10 box centered on the press point; the first MouseMove
                // replaces it with the rectangle from the press point to the pointer.
                TmpCp.Location = new System.Drawing.Point(e.X - 5, e.Y - 5);
                TmpCp.Size = new Size(10, 10);
                Fm.Controls.Add(TmpCp);
                TmpCp.Visible = true;

            }
            else
            {
                // Host MouseDown fires only for presses on the host's own surface, not on its
                // child controls, so clicking empty space deselects all.
                ClearSelections();
            }
        }

        #region Delete Control
        /// <summary>
        /// Each box's wrapped control is removed from its parent and the box itself from the host,
        /// then AfterControlDeleted is raised with null sender and args.
        /// </summary>
        public void DeleteSelectedControls()
        {
            TmpCp = null;
            Ctsh.Clear();
            foreach (Control Cr in Fm.Controls.Cast<Control>().ToList())
            {
                if (Cr is ResizeableBox)
                {
                    DeleteThis((ResizeableBox)Cr);
                    Fm.Controls.Remove(Cr);
                }
            }
            if (AfterControlDeleted != null) AfterControlDeleted(null, null);
        }
        private void DeleteThis(ResizeableBox Bx)
        {
            if (Bx.ActiveControl != null)
            {
                Bx.ActiveControl.Parent.Controls.Remove(Bx.ActiveControl);
            }
        }
        #endregion Delete Control

        /// <summary>
        /// Removes the boxes from the host without calling DeleteThis, then raises AfterSelect with
        /// the now empty selection.
        /// </summary>
        public void ClearSelections()
        {
            TmpCp = null;
            Ctsh.Clear();
            foreach (Control pCp in Fm.Controls.Cast<Control>().ToList())
            {
                if (pCp is ResizeableBox) Fm.Controls.Remove(pCp);
            }
            AffectSelectionEvent();
        }

        /// <summary>
        /// Orders two corners into a rectangle whose origin is the smaller X and Y and whose sides
        /// are the absolute differences minus one; e.g. (10,20) and (4,50) give X 4, Y 20, width 5,
        /// height 29.
        /// </summary>
        private Rectangle GetRc(Point P1, Point P2)
        {
            return new Rectangle(P1.X < P2.X ? P1.X : P2.X, P1.Y < P2.Y ? P1.Y : P2.Y,
                (P1.X > P2.X ? P1.X - P2.X : P2.X - P1.X)-1, (P1.Y > P2.Y ? P1.Y - P2.Y : P2.Y - P1.Y)-1);
        }
        /// <summary>
        /// CatchControl spots an already selected control by comparing names, so a control without
        /// a name gets a GUID here.
        /// </summary>
        public void AddThisControl(Control Cr, bool WithCatch)
        {
            if(SpFun.NoText(Cr.Name))Cr.Name = Guid.NewGuid().ToString();
            Fm.Controls.Add(Cr);
            Cr.MouseDown += Cr_MouseDown;
            if (WithCatch) CatchControl(Cr);
            
        }

        private void Cr_MouseDown(object sender, MouseEventArgs e)
        {
            CatchControl((Control)sender);
        }
        public ResizeableBox CatchControl(Control Cr)
        {
            bool CTRL_KEY_DOWN = Control.ModifierKeys == Keys.Control;
            // With no box yet or Ctrl held, a new box is added so the control is caught into a box
            // of its own.
            if (Ctsh.Count < 1 | CTRL_KEY_DOWN) AddCapture();
            #region Control Exists
            // If a box already holds a control of the same name, that box is returned and the
            // selection stays as it is.
            foreach (ResizeableBox pbx in Ctsh)
            {
                if (pbx.ActiveControl != null)
                {
                    if (pbx.ActiveControl.Name == Cr.Name) return pbx;
                }
            }
            #endregion Control Exists
            // Without Ctrl, every box releases its control, and a multi-box selection collapses to
            // one fresh box.
            if (!CTRL_KEY_DOWN)
            {
                foreach (ResizeableBox pbx in Ctsh)
                {
                    pbx.Throw();
                }
            }
            if (!CTRL_KEY_DOWN && Ctsh.Count > 1)
            {
                Ctsh.Clear();
                AddCapture();
            }
            // SystemTools.LeftUp, RightUp and LeftDown are called around Catch; the control goes
            // into the last box, which is the one just added when Ctrl is held.
            SystemTools.LeftUp();
            SystemTools.RightUp();
            Ctsh[Ctsh.Count - 1].Catch(Cr);
            SystemTools.LeftDown();
            AffectSelectionEvent();
            return Ctsh[0];
        }
        public System.Collections.Generic.List<Control> SelectedControls
        {
            get
            {
                System.Collections.Generic.List<Control> Lst = new System.Collections.Generic.List<Control>();
                foreach (ResizeableBox Bx in Ctsh)
                {
                    if (Bx.ActiveControl != null) Lst.Add(Bx.ActiveControl);
                }
                return Lst;
            }
        }
        private void AffectSelectionEvent()
        {
            AfterSelect(SelectedControls);
        }
        /// <summary>
        /// Releases every box's control and returns the first box, creating one if the list is
        /// empty; draw mode uses it as the box being dragged.
        /// </summary>
        private ResizeableBox GetCapture()
        {
            if (Ctsh.Count < 1) AddCapture();
            foreach (ResizeableBox pbx in Ctsh)
            {
                pbx.Throw();
            }
            return Ctsh[0];
        }
        /// <summary>
        /// AddCapture only puts the box in the list and does not add it to the host's controls.
        /// </summary>
        private void AddCapture()
        {
            ResizeableBox Bx = new ResizeableBox();
            Bx.BorderStyle = DashStyle.Dot;
            Bx.BorderColor = Color.Goldenrod;
            Bx.MouseMove += Tp_MouseMove;
            Ctsh.Add(Bx);
        }

        /// <summary>
        /// Moves over the draw box itself arrive in box coordinates, so while it sits under the
        /// pointer the box is grown to the pointer plus 5 pixels.
        /// </summary>
        private void Tp_MouseMove(object sender, MouseEventArgs e)
        {
            if (InAddDraw && TmpCp != null)
            {
                TmpCp.Size = new Size(e.X +5, e.Y +5);
            }
        }
    }
}
