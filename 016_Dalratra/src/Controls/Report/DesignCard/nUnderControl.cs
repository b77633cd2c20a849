/*
 * Implements a report design surface: a white panel that hosts report items such as labels, data
 * fields, images, grids and shapes. The user selects items by clicking or by dragging a rubber
 * band, moves and sizes them with the mouse or arrow keys, aligns them, and changes their z-order
 * or deletes them from a context menu. Every Add* factory ends in AddBox, which names the item,
 * hooks its mouse events and adds it to Controls. SelectedControls is the state every tool acts
 * on: hovering sets ResizeType, a left press turns it into a resize or starts a band, and mouse-up
 * turns the band into a new selection and raises SelectedItemsChanged. Outlines and handles are
 * drawn directly with CreateGraphics, so each Refresh erases them and must be followed by
 * DrawSelectedBoxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.Managment;

namespace Dalratra.Controls.Report.DesignCard
{
    #region Type

    /// <summary>
    /// Which edge or corner a drag will move, chosen by CheckIfUnderResize from the handle under
    /// the cursor; None means the next left press starts a rubber band instead of a resize.
    /// </summary>
    public enum IResizeType
    {
        None,
        Right,
        Left,
        Top,
        Down,
        TopLeft,
        DownLeft,
        TopRight,
        DownRight,
    }

    #endregion Type
    /// <summary>
    /// Its direct children are the report items, and their positions in Controls serve as the
    /// 1-based indices used by SetSelected and SelectedIndex.
    /// </summary>
    public class nUnderControl : Panel
    {
        #region Declaration
        public bool PrintAllItems = false;
        public bool AutoSetMargins = false;
        /// <summary>
        /// Starts true only when the running program type is GarlaTro; otherwise it starts false.
        /// </summary>
        public bool PrintOnlyUnPrinted = Classes.Statics.ProgramType == TypeProgram.GarlaTro;
        public Form MyForm = null;
        #region FormRelatedValues
        public Classes.FormRelatedObject MyObjects;
        public int ReportLang = -1;
        #endregion FormRelatedValues
        public Margins Margins = Margins.NewMargins();
        /// <summary>
        /// The current selection, which align, nudge, resize, z-order and delete all apply to every
        /// entry of; it can hold the panel itself after SetSelected(0), which DrawSelectedBoxes
        /// skips.
        /// </summary>
        public List<Control> SelectedControls = new List<Control>();
        public ObdavoContexMenuStrip Ctx;
        ObdavoToolStripItem MnDelete;
        ObdavoToolStripItem MnToBack;
        ObdavoToolStripItem MnToFront;


        public byte Security = 1;
        bool InSelect = false;
        public string PrenterName = "";

        /// <summary>
        /// Backing delegate for SelectedItemsChanged, invoked directly with differing senders: the
        /// selection list after mouse-up, or the pressed or clicked item.
        /// </summary>
        private EventHandler tm;
        public event EventHandler SelectedItemsChanged
        {
            add
            {
                tm += value;
            }
            remove
            {
                tm -= value;
            }
        }

        /// <summary>
        /// One-shot redraw timer: every key press restarts it and its tick stops it, so the handles
        /// are redrawn once keys have been idle for a second.
        /// </summary>
        private System.Windows.Forms.Timer Tmr;
        #region SelectionRelated

        /// <summary>
        /// Normalised rubber-band rectangle, rebuilt on each mouse move so its width and height are
        /// never negative.
        /// </summary>
        Rectangle Selection = new Rectangle();
        /// <summary>
        /// Area that only grows while a band is dragged, covering every point the band has reached;
        /// it is filled to erase dashed lines from earlier frames.
        /// </summary>
        Rectangle CleareSelection = new Rectangle();
        /// <summary>
        /// Corner where the band drag began; Selection is measured from it.
        /// </summary>
        Point StartSelectionPoint = new Point(0, 0);
        Pen SelectionPen = new Pen(Color.Black, 1);
        Brush BackGround = Brushes.White;
        /// <summary>
        /// Set while hovering by CheckIfUnderResize and read by the next left press.
        /// </summary>
        IResizeType ResizeType = IResizeType.None;
        bool _allowResize = true;

        #endregion SelectionRelated

        public bool OnStartMove = false;
        /// <summary>
        /// True from a press on a handle until ResitResize; while true, mouse moves resize the
        /// selection instead of hit-testing.
        /// </summary>
        public bool InResize = false;
        Pen SelectedPen = new Pen(Brushes.DarkGoldenrod, 3);
        Brush ResizeRc = Brushes.DarkGoldenrod;
        public bool AutoHight = false;
        #endregion Declaration

        #region SelectionFuns

        /// <summary>
        /// Indx is 1-based into Controls to match SelectedIndex; 0 or below selects the panel
        /// itself. For example, Indx 3 selects Controls[2]. An Indx above Controls.Count throws
        /// from the collection indexer.
        /// </summary>
        public void SetSelected(int Indx)
        {
            SelectedControls.Clear();

            if (Indx > 0)
                SelectedControls.Add(Controls[Indx - 1]);
            else
                SelectedControls.Add(this);

            ReDraw();
        }

        /// <summary>
        /// Finds the smallest Left among the selected items and moves them all there. Starting from
        /// Width lets any item that begins left of the panel's right edge lower it. Lefts 30, 12
        /// and 50 all become 12; an empty selection changes nothing.
        /// </summary>
        private void AlignLeft()
        {
            int mxLeft = Width;
            foreach (var SelCr in SelectedControls)
            {
                if (SelCr.Left < mxLeft)
                    mxLeft = SelCr.Left;
            }

            foreach (var SelCr in SelectedControls)
            {
                SelCr.Left = mxLeft;
            }
        }

        /// <summary>
        /// Lines up right edges while keeping widths: finds the largest Left+Width, then sets each
        /// Left to that edge minus its own width. For items (Left 10, Width 40) and (Left 30, Width
        /// 60) the edge is 90, so the first moves to Left 50.
        /// </summary>
        private void AlignRight()
        {
            int mxRight = 0;
            foreach (var SelCr in SelectedControls)
            {
                if (SelCr.Left + SelCr.Width > mxRight)
                    mxRight = SelCr.Left + SelCr.Width;
            }

            foreach (var SelCr in SelectedControls)
            {
                SelCr.Left = mxRight - SelCr.Width;
            }
        }

        /// <summary>
        /// Same as AlignLeft on the vertical axis: smallest Top, starting from the panel Height,
        /// applied to all.
        /// </summary>
        private void AlignTop()
        {
            int Maxtop = Height;//current Height
            foreach (var SelCr in SelectedControls)
            {
                if (SelCr.Top < Maxtop)
                    Maxtop = SelCr.Top;
            }

            foreach (var SelCr in SelectedControls)
            {
                SelCr.Top = Maxtop;
            }
        }

        /// <summary>
        /// Lines up bottom edges: largest Top+Height, then Top = edge − own Height. For (Top 0,
        /// Height 20) and (Top 10, Height 30) the edge is 40, so the first moves to Top 20.
        /// </summary>
        private void AlignBotton()
        {
            int Maxbotton = 0;
            foreach (var SelCr in SelectedControls)
            {
                if (SelCr.Top + SelCr.Height > Maxbotton)
                    Maxbotton = SelCr.Top + SelCr.Height;
            }

            foreach (var SelCr in SelectedControls)
            {
                SelCr.Top = Maxbotton - SelCr.Height;
            }
        }

        /// <summary>
        /// Only the four listed AlignType values move anything; any other value falls through but
        /// still repaints. Refresh comes before DrawSelectedBoxes because the refresh wipes the
        /// handles.
        /// </summary>
        public void AlignSelectedControls(AlignType Tp)
        {
            switch (Tp)
            {
                case AlignType.Bottom:
                    {
                        AlignBotton();
                        break;
                    }
                case AlignType.Top:
                    {
                        AlignTop();
                        break;
                    }
                case AlignType.Right:
                    {
                        AlignRight();
                        break;
                    }
                case AlignType.Left:
                    {
                        AlignLeft();
                        break;
                    }
            }

            Refresh();
            DrawSelectedBoxes();
        }
        /// <summary>
        /// Adds to Ctx, which AddBox attaches to every item, so the entry appears on every item's
        /// right-click menu; the item is returned for the caller to wire its Click.
        /// </summary>
        public ObdavoToolStripItem AddMenu(string Trm, bool Vsbl)
        {
            ObdavoToolStripItem NwMn = new ObdavoToolStripItem();
            NwMn.Word = Trm;
            NwMn.Visible = Vsbl;
            Ctx.Items.Add(NwMn);
            return NwMn;
        }
        /// <summary>
        /// Must run only after the panel is on a form: before that FindForm returns null and
        /// subscribing to FormClosing throws a NullReferenceException.
        /// </summary>
        public void PrepareMe()
        {
            Ctx.PrepareMe();
            this.Select();
            FindForm().FormClosing += nUnderControl_FormClosing;

        }

        /// <summary>
        /// Removes the key handler added in the constructor so arrow keys stop reaching this
        /// surface once its form closes.
        /// </summary>
        void nUnderControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            Elegant.Ui.InputSpy.KeyDown -= InputSpy_KeyDown;

        }
        #endregion SelectionFuns

        #region Constructor

        public nUnderControl()
        {
            // Must come first: it creates Ctx and the three menu items whose Click events are
            // wired below.
            InitializeComponent();
            SelectionPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.BackColor = Color.White;
            this.MouseDown += UnderControl_MouseDown;
            this.MouseUp += UnderControl_MouseUp;
            this.MouseMove += UnderControl_MouseMove;
            ControlMover.MainCr = this;
            // Subscribing this empty handler keeps tm non-null, which the direct tm.Invoke calls
            // in this class depend on.
            SelectedItemsChanged += UnderControl_SelectedItemsChanged;
            MnDelete.Click += MnDelete_Click;
            MnToBack.Click += MnToBack_Click;
            MnToFront.Click += MnToFront_Click;
            // Removed again in nUnderControl_FormClosing, which is hooked only by PrepareMe.
            Elegant.Ui.InputSpy.KeyDown += InputSpy_KeyDown;
            // Created stopped; DorwAfterWork starts it.
            Tmr = new Timer();
            Tmr.Interval = 1000;
            Tmr.Tick += Tmr_Tick;
        }

        void Tmr_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each burst of key presses produce a single repaint.
            Tmr.Stop();
            Refresh();
            DrawSelectedBoxes();
        }

        /// <summary>
        /// An arrow key moves the selection one pixel; with Shift it changes width or height
        /// instead, and Left or Up shrinks. Handled keeps the key from its usual effect. It does
        /// nothing when resizing is disabled or a text box or combo box has focus, so arrow keys
        /// still work in editors.
        /// </summary>
        void InputSpy_KeyDown(object sender, Elegant.Ui.InputSpyKeyEventArgs e)
        {
            if (!_allowResize) return;
            if (TextInputHasFocus()) return;
            switch (e.KeyCode)
            {
                case (Keys.Left):
                    {
                        if (e.Shift)
                            AddWidth(-1);
                        else
                            AddLeft(-1);
                        e.Handled = true;
                        break;
                    }
                case (Keys.Right):
                    {
                        if (e.Shift)
                            AddWidth(1);
                        else
                            AddLeft(1);
                        e.Handled = true;
                        break;
                    }
                case (Keys.Up):
                    {
                        if (e.Shift)
                            AddHeight(-1);
                        else
                            AddTop(-1);
                        e.Handled = true;
                        break;
                    }
                case (Keys.Down):
                    {
                        if (e.Shift)
                            AddHeight(1);
                        else
                            AddTop(1);
                        e.Handled = true;
                        break;
                    }
            }

            // Runs after any key that reaches the switch, including non-arrow keys, so the delayed
            // repaint is scheduled even when nothing moved.
            DorwAfterWork();
        }

        /// <summary>
        /// Walks from the active form through any active MDI child and each container's
        /// ActiveControl down to the innermost focused control. It returns true only for a
        /// TextBoxBase or ComboBox; with no active form the result is false. For example, a
        /// UserControl whose ActiveControl is a TextBox yields true.
        /// </summary>
        private static bool TextInputHasFocus()
        {
            Control Cr = Form.ActiveForm;
            while (Cr != null)
            {
                var Frm = Cr as Form;
                if (Frm != null && Frm.ActiveMdiChild != null) { Cr = Frm.ActiveMdiChild; continue; }
                var Cc = Cr as IContainerControl;
                if (Cc == null || Cc.ActiveControl == null) break;
                Cr = Cc.ActiveControl;
            }
            return Cr is TextBoxBase || Cr is ComboBox;
        }

        /// <summary>
        /// Stop then Start resets the countdown, so a held key keeps postponing the handle redraw
        /// until a second after the last press.
        /// </summary>
        private void DorwAfterWork()
        {
            if (Tmr.Enabled)
                Tmr.Stop();
            Tmr.Start();
        }
        /// <summary>
        /// A negative step applies only while Left is above 0, so nudging stops at 0: Left 1 with
        /// −1 becomes 0, and Left 0 stays 0. Positive steps always apply. AddTop, AddWidth and
        /// AddHeight follow the same rule.
        /// </summary>
        private void AddLeft(int Vl)
        {
            foreach (var cr in SelectedControls)
            {
                if (Vl > 0 || cr.Left > 0)
                    cr.Left += Vl;
            }
        }
        private void AddTop(int Vl)
        {
            foreach (var cr in SelectedControls)
            {
                if (Vl > 0 || cr.Top > 0)
                    cr.Top += Vl;
            }
        }
        private void AddWidth(int Vl)
        {
            foreach (var cr in SelectedControls)
            {
                if (Vl > 0 || cr.Width > 0)
                    cr.Width += Vl;
            }
        }
        private void AddHeight(int Vl)
        {
            foreach (var cr in SelectedControls)
            {
                if (Vl > 0 || cr.Height > 0)
                    cr.Height += Vl;
            }
        }
        #endregion Constructor

        #region ContextMenu

        /// <summary>
        /// BringToFront moves each item to index 0 of Controls, so the last item in the list ends
        /// up frontmost, and the indices used by SetSelected and SelectedIndex shift.
        /// </summary>
        void MnToFront_Click(object sender, EventArgs e)
        {
            foreach (var Cr in SelectedControls)
            {
                Cr.BringToFront();
            }
        }

        /// <summary>
        /// SendToBack moves each item to the end of Controls, so the last item in the list ends up
        /// backmost, and child indices shift.
        /// </summary>
        void MnToBack_Click(object sender, EventArgs e)
        {
            foreach (var Cr in SelectedControls)
            {
                Cr.SendToBack();
            }
        }
        #endregion ContextMenu

        void UnderControl_SelectedItemsChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fills CleareSelection with the background brush to wipe earlier band frames, then draws
        /// the dashed band; this is outside Paint, so the next repaint removes it.
        /// </summary>
        void DrowSelection()
        {
            Graphics gfx = CreateGraphics();
            gfx.FillRectangle(BackGround, CleareSelection);
            gfx.DrawRectangle(SelectionPen, Selection);
        }


        /// <summary>
        /// Moves the edge named by ResizeType to the mouse position, given in panel coordinates,
        /// for every selected item. With several items selected, all of their dragged edges snap to
        /// the same line. It finishes with ReDraw.
        /// </summary>
        void ResizeSelected(MouseEventArgs e)
        {
            switch (ResizeType)
            {
                case IResizeType.Down:
                    {
                        // The height becomes the distance from the top to the mouse; a mouse at or
                        // above the top leaves the item unchanged. Top 50 with e.Y 120 gives
                        // Height 70.
                        foreach (var cr in SelectedControls)
                        {
                            if (e.Y > cr.Location.Y)
                                cr.Height = e.Y - cr.Location.Y;
                        }
                        break;
                    }
                case IResizeType.Top:
                    {
                        // Keeps the bottom edge fixed. With Top 50 and Height 100 (bottom 150),
                        // e.Y 70 gives Height 80 and Top 70, and e.Y 30 gives Height 120 and Top
                        // 30. A mouse exactly at the top, or at or below the bottom, changes
                        // nothing.
                        foreach (var cr in SelectedControls)
                        {
                            if (e.Y > cr.Location.Y && e.Y < cr.Location.Y + cr.Size.Height)
                            {
                                cr.Height = cr.Size.Height - (e.Y - cr.Location.Y);
                                cr.Top = e.Y;
                            }
                            else if (e.Y < cr.Location.Y)
                            {
                                cr.Height = cr.Size.Height + (cr.Location.Y - e.Y);
                                cr.Top = e.Y;
                            }
                        }
                        break; ;
                    }
                case IResizeType.Left:
                    {
                        // Both branches set Width to the old right edge minus e.X and put Left at
                        // e.X, so the right edge stays. With Left 40 and Width 100, e.X 60 gives
                        // Width 80 and Left 60, and e.X 10 gives Width 130 and Left 10.
                        foreach (var cr in SelectedControls)
                        {
                            if (e.X > cr.Location.X)
                            {
                                cr.Width = cr.Size.Width + (cr.Location.X - e.X);
                                cr.Left = e.X;
                            }
                            else if (e.X < cr.Location.X)
                            {
                                cr.Width = cr.Size.Width - (e.X - cr.Location.X);
                                cr.Left = e.X;
                            }
                        }
                        break;
                    }
                case IResizeType.Right:
                    {
                        // Both branches reduce to Width = e.X − Left, with Left unchanged. With
                        // Left 40 and Width 100, e.X 170 gives Width 130 and e.X 120 gives Width
                        // 80.
                        foreach (var cr in SelectedControls)
                        {
                            if (e.X > cr.Location.X + cr.Size.Width)
                            {
                                cr.Width = cr.Size.Width + (e.X - (cr.Location.X + cr.Size.Width));
                            }
                            else if (e.X < cr.Location.X + cr.Size.Width)
                            {
                                cr.Width = cr.Size.Width - ((cr.Location.X + cr.Size.Width) - e.X);
                            }
                        }
                        break;
                    }
                // Applies the Top rule and then the Left rule; they touch different axes, so their
                // order does not matter. The other corner cases combine rules in the same way.
                case IResizeType.TopLeft:
                    {
                        foreach (var cr in SelectedControls)
                        {
                            if (e.Y > cr.Location.Y && e.Y < cr.Location.Y + cr.Size.Height)
                            {
                                cr.Height = cr.Size.Height - (e.Y - cr.Location.Y);
                                cr.Top = e.Y;
                            }
                            else if (e.Y < cr.Location.Y)
                            {
                                cr.Height = cr.Size.Height + (cr.Location.Y - e.Y);
                                cr.Top = e.Y;
                            }

                            if (e.X > cr.Location.X)
                            {
                                cr.Width = cr.Size.Width + (cr.Location.X - e.X);
                                cr.Left = e.X;
                            }
                            else if (e.X < cr.Location.X)
                            {
                                cr.Width = cr.Size.Width - (e.X - cr.Location.X);
                                cr.Left = e.X;
                            }
                        }
                        break;
                    }
                case IResizeType.DownLeft:
                    {
                        foreach (var cr in SelectedControls)
                        {
                            if (e.X > cr.Location.X)
                            {
                                cr.Width = cr.Size.Width + (cr.Location.X - e.X);
                                cr.Left = e.X;
                            }
                            else if (e.X < cr.Location.X)
                            {
                                cr.Width = cr.Size.Width - (e.X - cr.Location.X);
                                cr.Left = e.X;
                            }

                            if (e.Y > cr.Location.Y)
                                cr.Height = e.Y - cr.Location.Y;
                        }
                        break;
                    }
                case IResizeType.TopRight:
                    {
                        foreach (var cr in SelectedControls)
                        {
                            if (e.Y > cr.Location.Y && e.Y < cr.Location.Y + cr.Size.Height)
                            {
                                cr.Height = cr.Size.Height - (e.Y - cr.Location.Y);
                                cr.Top = e.Y;
                            }
                            else if (e.Y < cr.Location.Y)
                            {
                                cr.Height = cr.Size.Height + (cr.Location.Y - e.Y);
                                cr.Top = e.Y;
                            }

                            if (e.X > cr.Location.X + cr.Size.Width)
                            {
                                cr.Width = cr.Size.Width + (e.X - (cr.Location.X + cr.Size.Width));
                            }
                            else if (e.X < cr.Location.X + cr.Size.Width)
                            {
                                cr.Width = cr.Size.Width - ((cr.Location.X + cr.Size.Width) - e.X);
                            }
                        }
                        break;
                    }
                case IResizeType.DownRight:
                    {
                        foreach (var cr in SelectedControls)
                        {
                            if (e.X > cr.Location.X + cr.Size.Width)
                            {
                                cr.Width = cr.Size.Width + (e.X - (cr.Location.X + cr.Size.Width));
                            }
                            else if (e.X < cr.Location.X + cr.Size.Width)
                            {
                                cr.Width = cr.Size.Width - ((cr.Location.X + cr.Size.Width) - e.X);
                            }

                            if (e.Y > cr.Location.Y)
                                cr.Height = e.Y - cr.Location.Y;
                        }
                        break;
                    }
            }

            ReDraw();
        }

        /// <summary>
        /// Refresh repaints at once and wipes the directly drawn handles, so DrawSelectedBoxes has
        /// to follow it.
        /// </summary>
        public void ReDraw()
        {
            Refresh();
            DrawSelectedBoxes();
        }

        /// <summary>
        /// Inclusive on all four edges, so a point on the border counts. For Rc (10,10,20,20), the
        /// point (30,30) is inside.
        /// </summary>
        bool InSelectionRange(Point Pnt, Rectangle Rc)
        {
            if (Pnt.X >= Rc.X && Pnt.X <= (Rc.X + Rc.Width) && Pnt.Y >= Rc.Y
                && Pnt.Y <= (Rc.Y + Rc.Height))
                return true;
            else
                return false;
        }

        /// <summary>
        /// An item counts as touched when any of its four corners lies in the band, or any corner
        /// of the band lies in the item. With band (0,0,50,50) and an item at (40,40) sized
        /// 100×100, the item's top-left corner is inside, so it is selected.
        /// </summary>
        bool InSelectionRange(Control Cr)
        {
            if (InSelectionRange(Cr.Location, Selection))
                return true;

            else if (InSelectionRange(new Point(Cr.Left + Cr.Width, Cr.Top), Selection))
                return true;

            else if (InSelectionRange(new Point(Cr.Left, Cr.Top + Cr.Height), Selection))
                return true;

            else if (InSelectionRange(new Point(Cr.Left + Cr.Width, Cr.Top + Cr.Height), Selection))
                return true;

            else
            {
                var Rc = new Rectangle(Cr.Left, Cr.Top, Cr.Width, Cr.Height);
                if (InSelectionRange(Selection.Location, Rc))
                    return true;

                else if (InSelectionRange(new Point(Selection.Left + Selection.Width, Selection.Top),
                    Rc))
                    return true;

                else if (InSelectionRange(new Point(Selection.Left, Selection.Top + Selection.Height),
                    Rc))
                    return true;

                else if (InSelectionRange(new Point(Selection.Left + Selection.Width,
                    Selection.Top + Selection.Height), Rc))
                    return true;

                else
                    return false;
            }
        }

        /// <summary>
        /// Handles three modes: resizing after a press on a handle, dragging a band after a press
        /// elsewhere, or otherwise hover hit-testing to prepare the cursor and ResizeType for the
        /// next press.
        /// </summary>
        void UnderControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_allowResize) return;
            if (InResize)
            {
                ResizeSelected(e);
            }

            else if (InSelect)
            {
                // Normalises the band against the start point. Starting at (100,100) with the
                // cursor at (60,130) gives X 60, Width 40, Y 100, Height 30.
                if (e.Y < StartSelectionPoint.Y)
                {
                    Selection.Y = e.Y;
                    Selection.Height = StartSelectionPoint.Y - e.Y;
                }
                else
                {
                    Selection.Y = StartSelectionPoint.Y;
                    Selection.Height = e.Y - Selection.Y;
                }

                if (e.X < StartSelectionPoint.X)
                {
                    Selection.X = e.X;
                    Selection.Width = StartSelectionPoint.X - e.X;
                }
                else
                {
                    Selection.X = StartSelectionPoint.X;
                    Selection.Width = e.X - Selection.X;
                }

                // The erase area grows by the distance moved plus 2 pixels, so the fill also
                // covers the band lines that DrawRectangle puts on its far edges. With Y 100,
                // Height 0 and cursor Y 90, Height becomes 12 and Y becomes 90, covering 90 to
                // 102.
                if (e.Y < CleareSelection.Y)
                {
                    CleareSelection.Height += CleareSelection.Y + 2 - e.Y;
                    CleareSelection.Y = e.Y;
                }

                if (e.Y > CleareSelection.Y + CleareSelection.Height)
                {
                    CleareSelection.Height = e.Y - CleareSelection.Y + 2;
                }

                if (e.X < CleareSelection.X)
                {
                    CleareSelection.Width += CleareSelection.X + 2 - e.X;
                    CleareSelection.X = e.X;
                }

                if (e.X > CleareSelection.X + CleareSelection.Width)
                {
                    CleareSelection.Width = e.X - CleareSelection.X + 2;
                }

                DrowSelection();
            }
            else

                CheckIfUnderResize(e);
        }
        /// <summary>
        /// Tests the eight handle zones of each selected item in the order written; within an item,
        /// the first matching zone wins. The loop stops at the first item with a match; an item
        /// without one resets the cursor and ResizeType. The zones surround the handles drawn by
        /// DrawSelectedBoxes. On small items the zones overlap: on an item 8 pixels high, the Left
        /// zone overlaps TopLeft, which is tested first.
        /// </summary>
        void CheckIfUnderResize(MouseEventArgs e)
        {
            foreach (var sel in SelectedControls)
            {
                if (Classes.SpFun.Between(e.X, sel.Location.X - 6, sel.Location.X + 4) &&
                    Classes.SpFun.Between(e.Y, sel.Location.Y - 6, sel.Location.Y + 4))
                {
                    Cursor = Cursors.SizeNWSE;
                    ResizeType = IResizeType.TopLeft;
                }
                else if (Classes.SpFun.Between(e.X, sel.Location.X - 6, sel.Location.X + 4) &&
                    Classes.SpFun.Between(e.Y, sel.Location.Y + sel.Size.Height - 4,
                    sel.Location.Y + sel.Size.Height + 6))
                {
                    Cursor = Cursors.SizeNESW;
                    ResizeType = IResizeType.DownLeft;
                }
                else if (Classes.SpFun.Between(e.X, sel.Location.X + sel.Size.Width - 4,
                    sel.Location.X + sel.Size.Width + 6) &&
                    Classes.SpFun.Between(e.Y, sel.Location.Y - 6, sel.Location.Y + 4))
                {
                    Cursor = Cursors.SizeNESW;
                    ResizeType = IResizeType.TopRight;
                }
                else if (Classes.SpFun.Between(e.X, sel.Location.X - 6, sel.Location.X + 4) &&
                    Classes.SpFun.Between(e.Y, sel.Location.Y + (sel.Size.Height / 2) - 5,
                    sel.Location.Y + (sel.Size.Height / 2) + 5))
                {
                    Cursor = Cursors.SizeWE;
                    ResizeType = IResizeType.Left;
                }
                else if (Classes.SpFun.Between(e.X, sel.Location.X + sel.Size.Width - 4,
                    sel.Location.X + sel.Size.Width + 6) &&
                    Classes.SpFun.Between(e.Y, sel.Location.Y + (sel.Size.Height / 2) - 5,
                    sel.Location.Y + (sel.Size.Height / 2) + 5))
                {
                    Cursor = Cursors.SizeWE;
                    ResizeType = IResizeType.Right;
                }
                else if (Classes.SpFun.Between(e.X, sel.Location.X + (sel.Size.Width / 2) - 5,
                    sel.Location.X + (sel.Size.Width / 2) + 5) &&
                    Classes.SpFun.Between(e.Y, sel.Location.Y - 6, sel.Location.Y + 4))
                {
                    Cursor = Cursors.SizeNS;
                    ResizeType = IResizeType.Top;
                }
                else if (Classes.SpFun.Between(e.X, sel.Location.X + (sel.Size.Width / 2) - 5,
                    sel.Location.X + (sel.Size.Width / 2) + 5) &&
                    Classes.SpFun.Between(e.Y, sel.Location.Y + sel.Size.Height - 4,
                    sel.Location.Y + sel.Size.Height + 6))
                {
                    Cursor = Cursors.SizeNS;
                    ResizeType = IResizeType.Down;
                }
                else if (Classes.SpFun.Between(e.X, sel.Location.X + sel.Size.Width - 4,
                    sel.Location.X + sel.Size.Width + 6) &&
                    Classes.SpFun.Between(e.Y, sel.Location.Y + sel.Size.Height - 4,
                    sel.Location.Y + sel.Size.Height + 6))
                {
                    Cursor = Cursors.SizeNWSE;
                    ResizeType = IResizeType.DownRight;
                }

                else
                {
                    ResitResize();
                }

                if (ResizeType != IResizeType.None)
                    break;
            }
        }

        /// <summary>
        /// Ends any band or resize; unlike mouse-down and mouse-move, it is not gated by
        /// AllowResize.
        /// </summary>
        void UnderControl_MouseUp(object sender, MouseEventArgs e)
        {
            ResetSelection();
        }

        /// <summary>
        /// After a band, the selection is replaced by the children the band touches. In every case
        /// the resize state is cleared, the panel repainted, SelectedItemsChanged raised with the
        /// list as sender and null args, and the handles redrawn, even when a plain click changed
        /// nothing.
        /// </summary>
        void ResetSelection()
        {
            if (InSelect)
            {
                InSelect = false;
                SelectedControls.Clear();
                foreach (var cr in Controls)
                {
                    // Controls enumerates as object, hence the type test and casts.
                    if (cr is Control && InSelectionRange((Control)cr))
                        SelectedControls.Add((Control)cr);
                }
            }

            ResitResize();
            Refresh();
            tm.Invoke(SelectedControls, null);
            DrawSelectedBoxes();
        }

        /// <summary>
        /// When false, mouse-down, mouse-move and arrow keys are ignored. Mouse-up still runs
        /// ResetSelection, and presses on items still select them through their own handlers.
        /// </summary>
        public bool AllowResize
        {
            get
            {
                return _allowResize;
            }
            set
            {
                _allowResize = value;
            }
        }

        /// <summary>
        /// A left press starts a resize if the last hover found a handle; otherwise it starts a
        /// band at the press point. The Refresh wipes the old handles and the erase area restarts
        /// at zero size.
        /// </summary>
        void UnderControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (!_allowResize) return;
            if (e.Button == MouseButtons.Left)
            {
                if (ResizeType != IResizeType.None)
                {
                    InResize = true;
                }
                else
                {
                    InSelect = true;
                    Refresh();
                    Selection.X = e.X;
                    Selection.Y = e.Y;
                    StartSelectionPoint.X = e.X;
                    StartSelectionPoint.Y = e.Y;
                    CleareSelection = new Rectangle(e.X, e.Y, 0, 0);
                }
            }

        }

        /// <summary>
        /// Printing repaints the panel, so the handles are drawn again afterwards.
        /// </summary>
        protected override void OnPrint(PaintEventArgs e)
        {
            base.OnPrint(e);
            DrawSelectedBoxes();
        }

        /// <summary>
        /// Returns to idle; called on mouse-up and whenever a hover misses every handle.
        /// </summary>
        public void ResitResize()
        {
            Cursor = Cursors.Default;
            ResizeType = IResizeType.None;
            InResize = false;
        }

        /// <summary>
        /// For each selected item, draws a 3-pixel outline 3 pixels outside it and eight 10×10
        /// handles at the corners and edge midpoints, where CheckIfUnderResize hit-tests. Entries
        /// whose type name is nUnderControl or UnderControl, such as the panel after
        /// SetSelected(0), are skipped. The drawing is gone on the next repaint.
        /// </summary>
        public void DrawSelectedBoxes()
        {
            var gfx = CreateGraphics();
            foreach (Control sel in SelectedControls)
            {
                Rectangle SelRm = new Rectangle(sel.Location.X - 3, sel.Location.Y - 3, sel.Size.Width + 5, sel.Size.Height + 5);
                if (sel.GetType().Name == "nUnderControl" || sel.GetType().Name == "UnderControl")
                {
                }
                else
                {
                    gfx.DrawRectangle(SelectedPen, SelRm);
                    gfx.FillRectangle(ResizeRc, sel.Location.X - 6, sel.Location.Y - 6, 10, 10);
                    gfx.FillRectangle(ResizeRc, sel.Location.X - 6, sel.Location.Y + (sel.Size.Height / 2) - 5, 10, 10);
                    gfx.FillRectangle(ResizeRc, sel.Location.X + sel.Size.Width - 5, sel.Location.Y - 6, 10, 10);
                    gfx.FillRectangle(ResizeRc, sel.Location.X + (sel.Size.Width / 2) - 4, sel.Location.Y - 6, 10, 10);
                    gfx.FillRectangle(ResizeRc, sel.Location.X - 6, sel.Location.Y + sel.Size.Height - 4, 10, 10);
                    gfx.FillRectangle(ResizeRc, sel.Location.X + sel.Size.Width - 4, sel.Location.Y + sel.Size.Height - 4, 10, 10);
                    gfx.FillRectangle(ResizeRc, sel.Location.X + (sel.Size.Width / 2) - 5, sel.Location.Y + sel.Size.Height - 4, 10, 10);
                    gfx.FillRectangle(ResizeRc, sel.Location.X + sel.Size.Width - 4, sel.Location.Y + (sel.Size.Height / 2) - 5, 10, 10);
                }
            }
        }
        /// <summary>
        /// Creates an image item bound to FieldSource at the given place; AddBox names it, wires it
        /// and adds it.
        /// </summary>
        public ImageControl AddImage(int x, int y, int Wdth, int Hgt, string FieldSource)
        {

            ImageControl NewCnt = new ImageControl();

            NewCnt.Location = new Point(x, y);
            NewCnt.Size = new Size(Wdth, Hgt);
            NewCnt.FieldSource = FieldSource;
            AddBox(NewCnt);
            return NewCnt;
        }
        public DataCheckControl AddCheckControl(int x, int y, string FieldSource)
        {

            DataCheckControl NewCnt = new DataCheckControl();

            NewCnt.Location = new Point(x, y);
            // Check items always start at a fixed 16×16.
            NewCnt.Size = new Size(16, 16);
            NewCnt.FieldSource = FieldSource;
            AddBox(NewCnt);
            return NewCnt;
        }
        public InfoControl AddInfo(int Tp, Color BckColor, Color FrColor, int x, int y, int Wdth, int Hgt)
        {

            InfoControl InfoCtrl = new InfoControl();
            // The info item receives the host form.
            InfoCtrl.MyForm = MyForm;
            InfoCtrl.InfoType = Tp;
            InfoCtrl.TextAlign = ContentAlignment.MiddleCenter;
            InfoCtrl.Location = new Point(x, y);
            InfoCtrl.Size = new Size(Wdth, Hgt);

            AddBox(InfoCtrl);
            return InfoCtrl;
        }
        public ToggleButtonControl AddToggleButton(string Txt, Color BckColor, Color FrColor, int x, int y, int Wdth, int Hgt)
        {

            ToggleButtonControl TCtrl = new ToggleButtonControl();

            TCtrl.TextAlign = ContentAlignment.MiddleCenter;
            TCtrl.Text = Txt;
            TCtrl.BackColor = BckColor;
            TCtrl.ForeColor = FrColor;
            TCtrl.Location = new Point(x, y);
            TCtrl.Size = new Size(Wdth, Hgt);

            AddBox(TCtrl);
            return TCtrl;
        }

        public LabelControl AddLabel(string Txt, Color BckColor, Color FrColor, int x, int y, int Wdth, int Hgt)
        {

            LabelControl LCtrl = new LabelControl();

            LCtrl.TextAlign = ContentAlignment.MiddleCenter;
            LCtrl.Text = Txt;
            LCtrl.BackColor = BckColor;
            LCtrl.ForeColor = FrColor;
            LCtrl.Location = new Point(x, y);
            LCtrl.Size = new Size(Wdth, Hgt);

            AddBox(LCtrl);
            return LCtrl;
        }

        public ImageBox AddImage(Image Img, int x, int y, int Wdth, int Hgt)
        {
            ImageBox RCtrl = new ImageBox();
            RCtrl.Image = Img;
            RCtrl.Location = new Point(x, y);
            RCtrl.Size = new Size(Wdth, Hgt);
            AddBox(RCtrl);
            return RCtrl;
        }

        public RecShape AddRectangle(Color BckColor, Color FrColor, int x, int y, int Wdth, int Hgt)
        {
            RecShape RCtrl = new RecShape();
            RCtrl.TextAlign = ContentAlignment.MiddleCenter;
            RCtrl.Text = "";
            RCtrl.Location = new Point(x, y);
            RCtrl.Size = new Size(Wdth, Hgt);
            AddBox(RCtrl);
            return RCtrl;
        }

        public void AddGridBox(Dalratra.Controls.ForProgram.EGrid Cr, int x, int y, int Wdth, int Hgt)
        {
            // The grid box receives the panel as its host, along with its position and size.
            GridBox gx = new GridBox(Cr, x, y, Wdth, Hgt, this);
            AddBox(gx);
        }

        public void AddGridBox(xGrid Cr, int x, int y, int Wdth, int Hgt)
        {
            GridBox gx = new GridBox(Cr, x, y, Wdth, Hgt, this);
            AddBox(gx);
        }

        public void AddSpDetailsView(Dalratra.Controls.ElnoRa.DataListDetailsView Cr, int x, int y, int Wdth, int Hgt)
        {
            SpDetailsBox gx = new SpDetailsBox(Cr, x, y, Wdth, Hgt, this);
            // RightToLeft is set after AddBox, overriding AddBox's RightToLeft.No, so this item
            // follows the program setting.
            AddBox(gx);
            gx.RightToLeft = Classes.ProgramProperties.RightToLeft;
        }

        /// <summary>
        /// Forwards the sender and args to SelectedItemsChanged subscribers.
        /// </summary>
        void Grx_CurrCellChanged(object sender, EventArgs e)
        {
            tm.Invoke(sender, e);

        }
        public void AddDataBox(Control RtlCr, string Txt, string FieldSource, string Format, DataType Tp,
            Color BckColor, Color FrColor, int x, int y, int Wdth, int Hgt)
        {
            // The data item is constructed around RtlCr.
            DataControl TxCr = new DataControl(RtlCr);
            TxCr.Location = new Point(x, y);
            TxCr.Size = new Size(Wdth, Hgt);
            TxCr.DataType = Tp;
            TxCr.Text = Txt;
            TxCr.FieldSource = FieldSource;
            TxCr.Format = Format;
            AddBox(TxCr);
        }

        public void AddBox(Control Ctrl)
        {
            AddBox(Ctrl, true);
        }

        /// <summary>
        /// Naming happens before Controls.Add, so NewName sees only existing items, and the first
        /// item gets Term("Control") + "1". All items share Ctx. After Add, BringToFront moves the
        /// new item to index 0 of Controls, shifting every earlier item's index by one.
        /// </summary>
        public void AddBox(Control Ctrl, bool WithMover)
        {
            if (Controls.Count > 0)
                Ctrl.Name = NewName();
            else
                Ctrl.Name = Translator.Term("Control") + "1";

            Ctrl.ContextMenuStrip = Ctx;

            Ctrl.AllowDrop = true;
            Ctrl.MouseClick += Ctrl_Click;
            Ctrl.MouseDown += Ctrl_MouseDown;
            Ctrl.MouseUp += Ctrl_MouseUp;
            Ctrl.MouseMove += Ctrl_MouseMove;
            Ctrl.MouseHover += Ctrl_MouseHover;
            Ctrl.MouseLeave += Ctrl_MouseLeave;
            Ctrl.MouseEnter += Ctrl_MouseEnter;
            // With WithMover false, the item is added without ControlMover.Init.
            if (WithMover)
                ControlMover.Init(Ctrl);
            Controls.Add(Ctrl);
            Ctrl.BringToFront();
            Ctrl.RightToLeft = RightToLeft.No;
        }

        void Ctrl_MouseEnter(object sender, EventArgs e)
        {
        }

        void Ctrl_MouseLeave(object sender, EventArgs e)
        {
        }

        void Ctrl_MouseHover(object sender, EventArgs e)
        {
        }

        void Ctrl_MouseMove(object sender, MouseEventArgs e)
        {
        }

        void Ctrl_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// A press on an item: ResetControlsSelection wipes the old handles, then the item becomes
        /// the only selection, its handles are drawn, and subscribers are told with the item as
        /// sender.
        /// </summary>
        void Ctrl_MouseDown(object sender, MouseEventArgs e)
        {
            ResetControlsSelection();
            SelectedControls.Add((Control)sender);
            DrawSelectedBoxes();

            tm.Invoke(sender, e);
        }

        /// <summary>
        /// Takes the largest Val of the existing names and adds one; values 1, 4 and 2 give the
        /// term followed by 5. N0 drops decimals and adds the current culture's group separators,
        /// so 1234 becomes "1,234" in en-US.
        /// </summary>
        string NewName()
        {
            double xc = 0;
            double mx = 0;
            foreach (Control cr in Controls)
            {
                xc = Classes.EnCoding.Val(cr.Name);
                if (xc > mx)
                    mx = xc;
            }

            mx++;
            return Translator.Term("Control") + mx.ToString("N0");

        }

        /// <summary>
        /// Removes every selected entry from the panel, then clears the selection through
        /// ResetControlsSelection, which also repaints.
        /// </summary>
        public void DeleteSelected()
        {
            foreach (var cr in SelectedControls)
            {
                Controls.Remove(cr);
            }

            ResetControlsSelection();
        }

        /// <summary>
        /// Refresh runs before clearing, erasing the handles of the outgoing selection.
        /// </summary>
        void ResetControlsSelection()
        {
            Refresh();
            SelectedControls.Clear();

        }

        void MnDelete_Click(object sender, EventArgs e)
        {
            DeleteSelected();
        }

        /// <summary>
        /// The 1-based position in Controls of the first selected entry, matching SetSelected. It
        /// is −1 when nothing is selected or the first entry is not a child, such as the panel
        /// itself. A first entry at Controls[2] gives 3.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                int Indx = -1;

                if (SelectedControls.Count > 0)
                {
                    for (int i = 0; i < Controls.Count; i++)
                    {
                        if (Controls[i] == SelectedControls[0])
                            return i + 1;
                    }
                }

                return Indx;

            }
        }

        /// <summary>
        /// Clicking repeats the press-time selection: only the sender stays selected, its handles
        /// are redrawn, and subscribers are told.
        /// </summary>
        void Ctrl_Click(object sender, MouseEventArgs e)
        {
            ResetControlsSelection();
            SelectedControls.Add((Control)sender);
            DrawSelectedBoxes();
            tm.Invoke(sender, e);
        }
        /// <summary>
        /// Builds Ctx with the Delete, Send to Back and Bring to Front items; Delete also gets the
        /// Delete shortcut key. The constructor wires their Click events afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(nUnderControl));
            this.Ctx = new Dalratra.Controls.VSControls.ObdavoContexMenuStrip();
            this.MnDelete = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            this.MnToBack = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            this.MnToFront = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            this.Ctx.SuspendLayout();
            this.SuspendLayout();
            // Ctx
            this.Ctx.Font = new System.Drawing.Font("Arial", 9F);
            this.Ctx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnDelete,
            this.MnToBack,
            this.MnToFront});
            this.Ctx.Name = "Context";
            this.Ctx.Size = new System.Drawing.Size(239, 246);
            // MnDelete
            this.MnDelete.Image = ((System.Drawing.Image)(resources.GetObject("MnDelete.Image")));
            this.MnDelete.Name = "MnDelete";
            this.MnDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.MnDelete.Size = new System.Drawing.Size(238, 22);
            this.MnDelete.Text = "Delete";
            this.MnDelete.Word = "Delete";
            // MnToBack
            this.MnToBack.Name = "MnToBack";
            this.MnToBack.Size = new System.Drawing.Size(238, 22);
            this.MnToBack.Text = "Send to Back";
            this.MnToBack.Word = "Send to Back";
            // MnToFront
            this.MnToFront.Name = "MnToFront";
            this.MnToFront.Size = new System.Drawing.Size(238, 22);
            this.MnToFront.Text = "Bring to Front";
            this.MnToFront.Word = "Bring to Front";
            this.Ctx.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
