/*
 * Draws a frame with eight handle squares around one control (ActiveControl) and lets the user
 * drag the frame to resize or move that control, which is kept 5 pixels inside the frame on every
 * side. SetMouseDown stores the size, pointer and location at the press. OnMouseMove then either
 * picks a handle from the pointer, when no drag is active, or applies the drag from those
 * snapshots. SetSize and SetLocation push each change to ActiveControl. With IsRight set, left and
 * right handles swap and horizontal drags are mirrored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Dalratra.Controls.Customize {
    public class ResizeableBox:TranspCtrl {
        private int MouseState = 0;//1-Top Left 2-Top Right 3-Bottom Left 4-Bottom Right 5-Top 6-Bottom 7-Left 8-Right 9-Center
        private int wdth = 2;
        private Brush RcBrsh = new SolidBrush(Color.Goldenrod);
        private Brush AngBrsh = new SolidBrush(Color.White);
        private Brush TBrsh = new SolidBrush(Color.Transparent);
        private Pen RcPen = new System.Drawing.Pen(Brushes.Goldenrod, 2);
        private Pen AngPen = new System.Drawing.Pen(Brushes.Goldenrod, 2);

        private Graphics mG; 
        private bool InSet = false;

        public bool AutoSetIsRight = true;
        private bool IsRight = false;
        /// <summary>
        /// These are snapshots taken by SetMouseDown: the size, the pointer in client and in screen
        /// coordinates, and the location at the press.
        /// </summary>
        private Size BSz = System.Drawing.Size.Empty;
        private Point DragStart = new System.Drawing.Point(0, 0);
        private Point PsPoint = new System.Drawing.Point(0, 0);
        private Point StPoint = new System.Drawing.Point(0, 0);        
        /// <summary>
        /// Holds the handle picked by SetMousePainter or SetResize, in the MouseState codes;
        /// SetMouseDown copies it into MouseState so that a drag starts on the press.
        /// </summary>
        private int ResizeType = 0;
        /// <summary>
        /// This is the control that follows the frame; while it is null, moving or resizing the box
        /// changes nothing else.
        /// </summary>
        public System.Windows.Forms.Control ActiveControl;
        public bool AutoRemoveOnLostFocus = false;
        private bool AutoRefresh = true;
   
        
        public ResizeableBox() {
            MinimumSize = new System.Drawing.Size(10, 10);
            SizeChanged += ResizeableBox_SizeChanged;            
             
            LocationChanged += ResizeableBox_LocationChanged;
            mG = CreateGraphics();
        }

        private void ResizeableBox_LocationChanged(object sender, EventArgs e) {
            SetLocation();
        }

        

        protected override void OnRightToLeftChanged(EventArgs e) {
            // Unlike SetIsRight, this ignores AutoSetIsRight and whether the parent is the form.
            if (Parent != null) IsRight = Parent.RightToLeft == System.Windows.Forms.RightToLeft.Yes;
            base.OnRightToLeftChanged(e);
        }

        public int BorderWidth {
            get { return wdth; }
            set {
                wdth = value;
                // The new pens keep the colour from RcBrsh but start with a solid dash style, so
                // BorderStyle must be set again after BorderWidth.
                RcPen = new System.Drawing.Pen(RcBrsh, wdth);
                AngPen = new System.Drawing.Pen(RcBrsh, wdth);
                Refresh();
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            DrawRectangle(e.Graphics);
        }
        void ResizeableBox_SizeChanged(object sender, EventArgs e)
        {
            DrawRectangle(CreateGraphics());
            SetSize();
        }



        public Color BorderColor {
            get { return ((SolidBrush)RcBrsh).Color; }
            set {
                RcBrsh = new SolidBrush(value);
                RcPen.Color = value;
                AngPen.Color = value;
                Refresh();
            }
        }


        public System.Drawing.Drawing2D.DashStyle BorderStyle {
            get { return RcPen.DashStyle; }
            set {
                RcPen.DashStyle = value;
                Refresh();
            }
        }


        private Rectangle InsideRc() {
            return new Rectangle(wdth+1, wdth+1, Width - wdth * 2, Height - wdth * 2);
        }

        private void DrawRectangle(Graphics g) {

            g.FillRectangle(TBrsh, InsideRc());
            // For a 100x50 box with wdth 2, the frame is at (3, 3) sized 94x44, the corner handles
            // are at x 1 or 95 and y 1 or 45, and the middle handles are at x 47 or y 22.
            g.DrawRectangle(RcPen, wdth+1, wdth+1, Width - (wdth*2 + 2), Height - (wdth*2 + 2));
            DrawAngles(g,1, 1);
            DrawAngles(g, 1, (Height - ((wdth*2)+1)));
            DrawAngles(g, 1, (Height - ((Height/2) + (wdth+1))));
            DrawAngles(g, (Width - ((Width / 2) + (wdth + 1))), 1);
            DrawAngles(g, Width - ((wdth*2)+1), 1);
            DrawAngles(g, (Width - ((wdth*2)+1)), (Height - ((wdth*2)+1)));
            DrawAngles(g, (Width - ((wdth*2)+1)), (Height - ((Height / 2) + (wdth + 1))));
            DrawAngles(g, (Width - ((Width / 2) + (wdth + 1))), (Height - ((wdth*2)+1)));
            
        }

        private void DrawAngles(Graphics g, int x, int y) {
            g.DrawRectangle(AngPen,x,y, wdth*2, wdth*2);
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            // Moves are ignored in the designer and while a previous step is still being applied,
            // so a nested mouse move cannot apply a drag twice.
            if (DesignMode || InSet) return;
            InSet = true;
            switch (MouseState) {
                case 0:
                    SetMousePainter(e.Location);
                    break;
                case 1:
                    SetSizeTop(e.Y); SetSizeLeft(e.X);                    
                    break;
                case 2:
                    SetSizeTop(e.Y); SetSizeRight(e.X);
                    break;
                case 3:
                    SetSizeBottom(e.Y); SetSizeLeft(e.X);
                    break;
                case 4:
                    SetSizeBottom(e.Y); SetSizeRight(e.X);                    
                    break;
                case 5:
                    SetSizeTop(e.Y);
                    break;
                case 6:
                    SetSizeBottom(e.Y);
                    break;
                case 7:
                    SetSizeLeft(e.X);
                    break;
                case 8:
                    SetSizeRight(e.X);
                    break;
                // Moving uses the screen position because the box moves under the pointer, which
                // would shift its client coordinates.
                case 9:
                    SetPosetion(Cursor.Position);
                    break;
            }
            InSet = false;
        }

        private void SetSizeTop(int Y) {
            // The top edge moves in steps: the box's top follows the pointer, so the client e.Y
            // stays near DragStart.Y and each move applies only the new offset. For example, e.Y 8
            // against 3 moves Top down 5 and shrinks Height by 5.
            Top += Y - DragStart.Y;
            Height += DragStart.Y - Y;
        }

        private void SetSizeBottom(int Y) {
            // The top stays put here, so the height is computed absolutely from BSz: with
            // BSz.Height 50, a press at 47 and the pointer at 57, the height becomes 60.
            Height = (BSz.Height - (DragStart.Y - Y));
        }

        private void SetSizeLeft(int X) {
            // Mirrored mode computes Left and Width absolutely from the screen position at the
            // press. The other branch sets Width absolutely and moves Left in client-relative
            // steps, like SetSizeTop.
            if (IsRight) {
                Left = StPoint.X + (PsPoint.X - Cursor.Position.X);
                Width = (BSz.Width - (PsPoint.X - Cursor.Position.X));
            } else {
                Width = (BSz.Width - (Cursor.Position.X - PsPoint.X));
                Left += X - DragStart.X;
            }
        }

        private void SetSizeRight(int X) {
            // Without IsRight, BSz.Width 100 and the pointer 20 pixels right of PsPoint gives 100
            // - (-20) = 120. With IsRight the sign flips, giving 80.
            if (IsRight)
                Width = (BSz.Width - (Cursor.Position.X - PsPoint.X));
            else 
                Width = (BSz.Width - (PsPoint.X - Cursor.Position.X));
        }

        private void SetPosetion(Point e) {
            if (IsRight)
                Location = new System.Drawing.Point(StPoint.X + (PsPoint.X - e.X), StPoint.Y + (e.Y - PsPoint.Y));
            else
                Location = new System.Drawing.Point(StPoint.X + (e.X - PsPoint.X), StPoint.Y + (e.Y - PsPoint.Y));
        }

        protected override void OnParentChanged(EventArgs e) {
            base.OnParentChanged(e);
            SetIsRight();
        }

        private void SetIsRight() {
            if (AutoSetIsRight && Parent != null) {
                // IsRight becomes true only when the parent's Name equals the form's Name and the
                // parent is right-to-left; any other parent gives false.
                if (Parent.Name == FindForm().Name) IsRight = (Parent.RightToLeft == System.Windows.Forms.RightToLeft.Yes);
                else IsRight = false;
            }

        }

        /// <summary>
        /// Chooses a handle by alignment instead of by pointer position, swapping Near and Far
        /// horizontally when IsRight is set. If no branch matches, the previous ResizeType is
        /// reused.
        /// </summary>
        public void SetResize(Align XPoint, Align YPoint) {
            SetIsRight();            
            if (XPoint == Align.Near && YPoint == Align.Near) {
                Cursor = Cursors.SizeNWSE;
                ResizeType = (IsRight) ? 2 : 1;
            }
            else if (XPoint == Align.Middle && YPoint == Align.Near) {
                Cursor = Cursors.SizeNS;
                ResizeType = 5;
            }
            else if (XPoint == Align.Far && YPoint == Align.Near) {
                Cursor = Cursors.SizeNESW;
                ResizeType = (IsRight) ? 1 : 2;
            }
            else if (XPoint == Align.Near && YPoint == Align.Middle) {
                Cursor = Cursors.SizeWE;
                ResizeType = (IsRight) ? 8 : 7;
            }
            else if (XPoint == Align.Middle && YPoint == Align.Middle) {
                Cursor = Cursors.SizeAll;
                ResizeType = 9;
            }
            else if (XPoint == Align.Far && YPoint == Align.Middle) {
                Cursor = Cursors.SizeWE;
                ResizeType = (IsRight) ? 7 : 8;
            }
            else if (XPoint == Align.Near && YPoint == Align.Far) {
                Cursor = Cursors.SizeNESW;
                ResizeType = (IsRight) ? 4 : 3;
            }
            else if (XPoint == Align.Middle && YPoint == Align.Far) {
                Cursor = Cursors.SizeNS;
                ResizeType = 6;
            }
            else if (XPoint == Align.Far && YPoint == Align.Far) {
                Cursor = Cursors.SizeNWSE;
                ResizeType = (IsRight) ? 3 : 4;
            }


            // MouseState is set at once, so the following mouse moves drag with this handle
            // without a press.
            MouseState = ResizeType;
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            // Ends any drag. The box was sent behind its siblings on mouse down and is brought
            // back to the front here.
            MouseState = 0;
            BringToFront();
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            SetMouseDown(e);
        }

        /// <summary>
        /// Public so that other mouse handlers can start a drag; e is read as this box's client
        /// coordinates.
        /// </summary>
        public void SetMouseDown(MouseEventArgs e) {
            MouseState = ResizeType;
            SendToBack(); 
            BSz = Size;
            DragStart = new System.Drawing.Point(e.X, e.Y);
            PsPoint = Cursor.Position;
            StPoint = Location;
            
        }

        private void SetMousePainter(Point Ps) {
            // Corners get 11-pixel zones and are tested first, so they win over the edge bands.
            if (Ps.X < 11 && Ps.Y < 11) {
                Cursor = Cursors.SizeNWSE;
                ResizeType = (IsRight) ? 2 : 1;
            }
            else if (Ps.X > ( Width - 11) && Ps.Y < 11) {
                Cursor = Cursors.SizeNESW;
                ResizeType = (IsRight) ? 1 : 2;
            }
            else if (Ps.X < 11 && Ps.Y > (Height - 11)) {
                Cursor = Cursors.SizeNESW;
                ResizeType = (IsRight) ? 4 : 3;
            }
            else if (Ps.X > (Width - 11) && Ps.Y > (Height - 11)) {
                Cursor = Cursors.SizeNWSE;
                ResizeType = (IsRight) ? 3 : 4;
            }
            else if (Ps.X > (Width / 2) - 5 && Ps.X < ((Width / 2) + 5) && Ps.Y < 11) {
                Cursor = Cursors.SizeNS;
                ResizeType = 5;
            }
            else if (Ps.X > (Width / 2) - 5 && Ps.X < ((Width / 2) + 5) && Ps.Y > (Height - 11)) {
                Cursor = Cursors.SizeNS;
                ResizeType = 6;
            }
            else if (Ps.X < 11 && Ps.Y > (Height / 2) - 5 && Ps.Y < ((Height / 2) + 5)) {
                Cursor = Cursors.SizeWE;
                ResizeType = (IsRight) ? 8 : 7;
            }
            else if (Ps.X > (Width - 11) && Ps.Y > (Height / 2) - 5 && Ps.Y < ((Height / 2) + 5)) {
                Cursor = Cursors.SizeWE;
                ResizeType = (IsRight) ? 7 : 8;
            }
            else {
                Cursor = Cursors.SizeAll;
                ResizeType = 9;
            }
        }

        public void Catch(Control ForCr) {
            // ActiveControl is cleared first so that the Location and Size assignments below,
            // which fire SetLocation and SetSize, leave ForCr alone.
            Visible = false;
            ActiveControl = null;
            // The box is 5 pixels larger on each side: a control at (20, 30) sized 80x25 gives a
            // box at (15, 25) sized 90x35.
            Location = new System.Drawing.Point(ForCr.Left - 5, ForCr.Top - 5);
            Size = new System.Drawing.Size(ForCr.Width + 10, ForCr.Height + 10);
            ForCr.Parent.Controls.Add(this);
            ActiveControl = ForCr;
            Show();
            SetIsRight();
            BringToFront();
            
        }

        public void Throw() {
            
            ActiveControl = null;
            if(AutoRemoveOnLostFocus) Parent.Controls.Remove(this);           
            else Visible = false;            
            
        }

        private void SetSize() {
            if (ActiveControl == null) return;            
            ActiveControl.Size = new System.Drawing.Size(Width - 10, Height - 10);
            ActiveControl.Refresh();
            // The box is then re-sized from the control's actual size, so a control that refuses a
            // size pulls the frame back to it.
            Size = new System.Drawing.Size(ActiveControl.Width + 10, ActiveControl.Height + 10);
            

        }

        private void SetLocation() {
            if (ActiveControl == null) return;
            ActiveControl.Location = new System.Drawing.Point(Left + 5, Top + 5);
            if (AutoRefresh) {
                ActiveControl.Refresh();
                Parent.Refresh();
                Refresh();
            }
        }



    }
}
