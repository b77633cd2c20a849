/*
 * Builds a report view from three grids in a fixed horizontal split: a header grid docked at the
 * top of the upper panel, a details grid filling the rest of that panel, and a footer grid in the
 * lower panel. The report view forwards key presses from all three grids to its own KeyDown
 * subscribers, tracks which grid last got focus, and passes column, menu and grouping calls to the
 * details grid. PrepareMe must be called after construction to wire these events and let each grid
 * prepare itself. The details grid can keep a running balance column, and a note control draws
 * gradient rounded edges and keeps one note selected among its sibling notes.
 */
namespace Dalratra.Controls.ViewDataXtr
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Controls.XtraControls.XtrGrid;
    using Dalratra.Controls.XtraControls.XtrPopup;

    public class ReportViewXtr: Control
    {
        private xGrid Header;
        private XtrReportGrid Details;
        private xGrid Footer;
        /// <summary>
        /// Set by Header_GotFocus; only Details is an XtrReportGrid, so focus on Header or Footer
        /// sets this to null.
        /// </summary>
        private XtrReportGrid _crntGrid;
        private SplitContainer splitContainer1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private KeyEventHandler keyDownHandler;

        /// <summary>
        /// Control is used tpo display Report view, it is derived from usercontrol
        /// </summary>
        public Control PutSumIn;   // I use it for adding legend to report
        /// <summary>
        /// When true, Body_AfterAutoGroupRowCreated colours new group rows and Group restyles the
        /// group levels; it starts false in the constructor.
        /// </summary>
        public bool AutoPrepareGroups;   // just tell me if I need to set colors of groups

        public event KeyEventHandler KeyDown
        {
            add
            {
                // Lock-free add: the combined delegate is stored only if the field still holds the
                // value it was built from, otherwise the loop retries with the newer value, so
                // concurrent subscribers are not lost.
                KeyEventHandler keyDownEventHandler;
                KeyEventHandler keyDownEventHandler1 = this.keyDownHandler;
                do
                {
                    keyDownEventHandler = keyDownEventHandler1;
                    KeyEventHandler keyEventHandler = (KeyEventHandler)Delegate.Combine(keyDownEventHandler, value);
                    keyDownEventHandler1 = Interlocked.CompareExchange<KeyEventHandler>(ref this.keyDownHandler, keyEventHandler, keyDownEventHandler);
                }
                while ((object)keyDownEventHandler1 != (object)keyDownEventHandler);
            }
            remove
            {
                // Same compare-and-retry loop as add, using Delegate.Remove so a concurrent add or
                // remove is not overwritten.
                KeyEventHandler keyDownEventHandler;
                KeyEventHandler keyDownEventHandler1 = this.keyDownHandler;
                do
                {
                    keyDownEventHandler = keyDownEventHandler1;
                    KeyEventHandler keyEventHandler = (KeyEventHandler)Delegate.Remove(keyDownEventHandler, value);
                    keyDownEventHandler1 = Interlocked.CompareExchange<KeyEventHandler>(ref this.keyDownHandler, keyEventHandler, keyDownEventHandler);
                }
                while ((object)keyDownEventHandler1 != (object)keyDownEventHandler);
            }
        }

        public ReportViewXtr()
        {
            this.AutoPrepareGroups = false;
            this.InitializeComponent();
        }

        /// <summary>
        /// Details is added to Panel1 before Header, so Header, at the higher index, is docked to
        /// the top first and Details fills what is left. The splitter is fixed at 60 pixels, and
        /// Details.RecalcCol1 is set true here, so its running balance is on by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.Details = new XtrReportGrid();
            this.Header = new xGrid();
            this.Footer = new xGrid();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)this.Details).BeginInit();
            ((ISupportInitialize)this.Header).BeginInit();
            ((ISupportInitialize)this.Footer).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "-1'uT-G#a2/0a%.+2.bcF2.(+hg# y8";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Details);
            this.splitContainer1.Panel1.Controls.Add(this.Header);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Footer);
            this.splitContainer1.Size = new Size(100, 100);
            this.splitContainer1.SplitterDistance = 60;
            this.splitContainer1.TabIndex = 0;
            // 
            // Details
            // 
            this.Details.Dock = DockStyle.Fill;
            this.Details.ForeColor = SystemColors.WindowText;
            this.Details.Header.Height = 19;
            this.Details.Location = new Point(0, 56);
            this.Details.Name = ";3k/)cxt bcx &s shfyFZ2.( zny#+22+zny#+*/";
            this.Details.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Details.Size = new Size(480, 289);
            this.Details.TabIndex = 1;
            this.Details.TreeCol = null;
            this.Details.TreeLines.Color = SystemColors.WindowText;
            this.Details.UseProgramStyle = true;
            this.Details.RowHeader.Width = 15;
            this.Details.RecalcCol1 = true;
            this.Details.DefaultRow.Height = 22;
            // 
            // Header
            // 
            this.Header.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.Header.Dock = DockStyle.Top;
            this.Header.ForeColor = SystemColors.WindowText;
            this.Header.Header.Height = 50;
            this.Header.Header.Visible = false;
            this.Header.Location = new Point(0, 0);
            this.Header.Name = "i3$cxt bcx &s shfy00.QFQ000";
            this.Header.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Header.Size = new Size(480, 56);
            this.Header.TabIndex = 0;
            this.Header.TreeCol = null;
            this.Header.TreeLines.Color = SystemColors.WindowText;
            this.Header.UseProgramStyle = true;
            this.Header.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.Header.RowHeader.Visible = false;
            this.Header.AutoResizeCols = true;
            // 
            // Footer
            // 
            this.Footer.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.Footer.Dock = DockStyle.Fill;
            this.Footer.ForeColor = SystemColors.WindowText;
            this.Footer.Header.Visible = true;
            this.Footer.Location = new Point(0, 0);
            this.Footer.Name = "g- y8cxt bcx &s shfy00.C!Y!00";
            this.Footer.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Footer.Size = new Size(480, 75);
            this.Footer.TabIndex = 1;
            this.Footer.TreeCol = null;
            this.Footer.TreeLines.Color = SystemColors.WindowText;
            this.Footer.UseProgramStyle = true;
            this.Footer.RowHeader.Visible = false;
            this.Footer.AutoResizeCols = true;
            // 
            // ReportViewXtr
            // 
            this.Controls.Add(this.splitContainer1);
            this.Name = "|3znR-n4R cxt bcx &s shfy";
            this.Size = new Size(100, 100);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)this.Details).EndInit();
            ((ISupportInitialize)this.Header).EndInit();
            ((ISupportInitialize)this.Footer).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each call adds another subscription to the same handlers, so calling it twice would make
        /// focus and key handlers run twice per event.
        /// </summary>
        public void PrepareMe()
        {
            // Set Report Controls Property
            Footer.BackColor = Header.BackColor = ProgramProperties.StyleFormColor;
            // All three grids report focus to one handler, which records the sender as
            // CurrentGrid.
            Header.GotFocus += new EventHandler(Header_GotFocus);
            Footer.GotFocus += new EventHandler(Header_GotFocus);
            Details.GotFocus += new EventHandler(Header_GotFocus);
            Details.AfterAutoGroupRowCreated += new EvteRio.Windows.iGridLib.iGAfterAutoGroupRowCreatedEventHandler(Body_AfterAutoGroupRowCreated);
            // Style colours are set before each grid's own PrepareMe runs.
            Header.PrepareMe();
            Details.PrepareMe();
            Footer.PrepareMe();
            // It is used to prevent use iGrid default key handler;
            Header.KeyDown += new KeyEventHandler(Header_KeyDown);
            // Details and Footer share the header's key handler, so every grid's key presses reach
            // this control's KeyDown subscribers.
            Details.KeyDown += new KeyEventHandler(Header_KeyDown);
            Footer.KeyDown += new KeyEventHandler(Header_KeyDown);
        }
        
        /// <summary>
        /// Re-raises a grid's key event to this control's subscribers, passing the grid itself as
        /// sender; with no subscribers nothing happens.
        /// </summary>
        void Header_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEventHandler handler = keyDownHandler;
            // The delegate is copied to a local first so a concurrent remove between the null
            // check and the call cannot leave it null.
            if (handler != null) handler(sender, e);
        }

        void Header_GotFocus(object sender, EventArgs e)
        {
            _crntGrid = sender as XtrReportGrid;
        }

        /// <summary>
        /// Null until PrepareMe has run and Details has received focus, and null again after Header
        /// or Footer receives focus.
        /// </summary>
        public XtrReportGrid CurrentGrid
        {
            get { return _crntGrid; }
        }

        public CalcCol RecalcThis
        {
            // if I don't add this, this will be the same for all controls
            get { if (ProgramProperties.ProgramLoaded) return Details.RecalcCol; else return new CalcCol(); }
            // Before the program is loaded the value is discarded, and the getter returns a new
            // CalcCol on each read.
            set { if (ProgramProperties.ProgramLoaded) Details.RecalcCol = value; }
        }

        void Body_AfterAutoGroupRowCreated(object sender, EvteRio.Windows.iGridLib.iGAfterAutoGroupRowCreatedEventArgs e)
        {
            // This is to prepare grid for group
            if (!AutoPrepareGroups) return;
            // Height 22 matches Details.DefaultRow.Height, so group rows line up with data rows.
            Details.Rows[e.AutoGroupRowIndex].Height = 22;
            // Only levels 0 and 1 get a colour (red, then green); deeper group levels keep their
            // default style.
            if (Details.Rows[e.AutoGroupRowIndex].Level == 0) Details.Rows[e.AutoGroupRowIndex].CellStyle.ForeColor = Color.Red;
            if (Details.Rows[e.AutoGroupRowIndex].Level == 1) Details.Rows[e.AutoGroupRowIndex].CellStyle.ForeColor = Color.Green;
        }

        public void Group()
        {
            Details.Group();
            // Restyling after grouping applies the level styles to the rows the grouping just
            // created.
            if (AutoPrepareGroups) ResetGrps();
        }

        public void ResetGrps()
        {
            // Every group level gets the details grid's background, background custom drawing and
            // middle-left text, so levels differ only by the colours set per row.
            foreach (EvteRio.Windows.iGridLib.iGCellStyle gCellStyle in Details.GroupRowLevelStyles)
            {
                gCellStyle.BackColor = Details.BackColor;
                gCellStyle.CustomDrawFlags = EvteRio.Windows.iGridLib.iGCustomDrawFlags.Background;
                gCellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            }
        }

        public EvteRio.Windows.iGridLib.iGCol AddCol(string CKey, string Txt, int Wd)
        {
            // An empty format means AddColumn leaves the column's format string and alignment
            // untouched.
            return AddCol(CKey, Txt, Wd, "");
        }

        public EvteRio.Windows.iGridLib.iGCol AddCol(string CKey, string Txt, int Wd, string Frmt)
        {
            // The right alignment given here is final, because the next overload always assigns
            // its alignment argument last.
            return AddCol(CKey, Txt, Wd, EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight, Frmt);
        }

        public EvteRio.Windows.iGridLib.iGCol AddCol(string CKey, string Txt, int Wd, EvteRio.Windows.iGridLib.iGContentAlignment ClAl, string Frmt)
        {
            // AddColumn may already have set right alignment for a formatted column; ClAl
            // overwrites it either way.
            EvteRio.Windows.iGridLib.iGCol i = Details.AddColumn(CKey, Txt, Wd, Frmt);
            i.CellStyle.TextAlign = ClAl;
            return i;
        }

        public XtrPopupItem AddMenu(string BName, string BText)
        {
            return Details.AddMenuItem(BName, BText);
        }

    }

    public class XtrReportGrid : xGrid
    {
        /// <summary>
        /// When true, sorting or creating a group row recalculates the running balance.
        /// </summary>
        public bool RecalcCol1;
        public string RecalcColFormate;
        public CalcCol RecalcCol;

        private void EGrid_AfterContentsSorted(object sender, EventArgs e)
        {
            // we need to recalculate balance every time we sorted
            if (RecalcCol1) RecalcBlnce();
        }

        void EGrid_AfterAutoGroupRowCreated(object sender, EvteRio.Windows.iGridLib.iGAfterAutoGroupRowCreatedEventArgs e)
        {
            // I need to do it every time I group
            Rows[e.AutoGroupRowIndex].Height = Header.Height;   // because when group chapter may get different height than body
            if (RecalcCol1) RecalcBlnce();
        }
        
        /// <summary>
        /// Walks every row in display order, adding PosetiveCol minus Necative, divided by Rate
        /// when Rate is above zero, to a running total written into BalanceCol with
        /// RecalcColFormate. Example: rows of 100/30 and 50/0 with Rate 2 give 35, then 35 + 25 =
        /// 60.
        /// </summary>
        private void RecalcBlnce()
        {
            bool Con = RecalcCol.Rate > 0;
            double res = 0;
            // Runs only when none of the three column keys is flagged by SpFun.NoText; otherwise
            // the balance column is left as it was.
            if ((!SpFun.NoText(RecalcCol.BalanceCol) && !SpFun.NoText(RecalcCol.Necative))
                && !SpFun.NoText(RecalcCol.PosetiveCol))
            {
                double XBlnce = 0;
                for (int i = 0; i < Rows.Count; i++)
                {
                    // A manual group row starts a fresh total, so each group's balance begins from
                    // its own first row.
                    if (Rows[i].Type == EvteRio.Windows.iGridLib.iGRowType.ManualGroupRow) XBlnce = 0;
                    res = EnCoding.Val(Cells[i, RecalcCol.PosetiveCol].Value) - EnCoding.Val(Cells[i, RecalcCol.Necative].Value);
                    if (Con) res = res / RecalcCol.Rate;
                    XBlnce += res;
                    Cells[i, RecalcCol.BalanceCol].Value = XBlnce.ToString(RecalcColFormate);
                }
            }
        }

        public EvteRio.Windows.iGridLib.iGCol AddColumn(string ClKey, string ClTRerm, int Wdth, string Frmt)
        {
            EvteRio.Windows.iGridLib.iGCol i = Cols.Add(ClKey, ClTRerm, Wdth);
            // An empty format adds a plain column with the grid's default alignment; a non-empty
            // one wraps the format and right-aligns the column.
            if (Frmt.Length > 0)
            {
                i.CellStyle.FormatString = "7$" + Frmt + "9$";
                i.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            }
            return i;
        }
        public XtrReportGrid()
        {
            RecalcColFormate = "?d";
            RecalcCol = new CalcCol();
        }
    }

    public class XtrNoteControl: Control
    {
        private bool _slct;
        /// <summary>
        /// Re-entry guard for IsSelected, so clearing the siblings does not start another pass
        /// through them from this control.
        /// </summary>
        private bool InSet;
        private Color _styleColor;

        /// <summary>
        /// This control is used to create notes same create via sticky notes
        /// </summary>
        public bool IsSelected
        {
            get { return _slct; }
            // Every assignment repaints the edges at once through ClearClr, whether or not the
            // value changed.
            set
            {
                _slct = value;
                ClearClr();
                if (!InSet && value)
                {
                    InSet = true;
                    if (Parent != null)
                    {
                        foreach (Control c in Parent.Controls)
                        {
                            // Siblings are told apart by reference, so only this control itself
                            // is left as it is.
                            if (!ReferenceEquals(c, this))
                            {
                                // The exact type test means controls derived from XtrNoteControl
                                // are not deselected.
                                if (c.GetType() == typeof(XtrNoteControl)) (c as XtrNoteControl).IsSelected = false;
                            }
                        }
                    }
                    InSet = false;
                }
            }
        }

        public Color StyleColor
        {
            get { return _styleColor; }
            set { _styleColor = value; }
        }

        public XtrNoteControl()
        {
            _slct = false;
            InSet = false;
            _styleColor = Color.Red;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.Selectable |
                ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            // The style colour background is applied only once the program is loaded; otherwise
            // the control's default background stays.
            if (ProgramProperties.ProgramLoaded) BackColor = ProgramProperties.StyleFormColor;
            Paint += new PaintEventHandler(XtrNoteControl_Paint);
            MouseDown += new MouseEventHandler(XtrNoteControl_MouseDown);
        }

        /// <summary>
        /// Clicking a note selects it, which deselects the other notes in the same parent.
        /// </summary>
        void XtrNoteControl_MouseDown(object sender, MouseEventArgs e)
        {
            IsSelected = true;
        }

        /// <summary>
        /// Paints immediately through a temporary Graphics rather than waiting for the next Paint
        /// event, so the selection change shows at once.
        /// </summary>
        private void ClearClr()
        {
            using (var Gfx = CreateGraphics())
            {
                Gfx.Clear(BackColor);
                DrawBackGround(Gfx);
            }
        }

        void XtrNoteControl_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            DrawBackGround(e.Graphics);
        }

        /// <summary>
        /// Lightens each channel by 55, or sets it to 255 once it reaches 200, and forces full
        /// opacity. Example: red (255, 0, 0) becomes (255, 55, 55).
        /// </summary>
        private Color MoreWight(Color Clr)
        {
            return Color.FromArgb(255, Clr.R < 200 ? Clr.R + 55 : 255, Clr.G < 200 ? Clr.G + 55 : 255, Clr.B < 200 ? Clr.B + 55 : 255);
        }

        /// <summary>
        /// Draws four 21-pixel gradient strips along the left, right, top and bottom edges, each
        /// fading from the edge colour to BackColor inward; the edge colour is StyleColor when
        /// selected and its lighter form otherwise.
        /// </summary>
        private void DrawBackGround(Graphics Gf)
        {
            Color GFClr = IsSelected ? _styleColor : MoreWight(_styleColor);
            Rectangle dst = ClientRectangle;
            // Shrinking by one pixel keeps the right and bottom strips inside the client area.
            dst.Width--;
            dst.Height--;
            Rectangle Rct = dst;
            Rct.Width = 21;
            Gf.FillPath(new System.Drawing.Drawing2D.LinearGradientBrush(
                Rct,
                GFClr,
                BackColor,
                System.Drawing.Drawing2D.LinearGradientMode.Horizontal),
                RoundRect(Rct, 8.0f, 0.0f, 0.0f, 8.0f));

            // For a 100 by 50 client area, dst is 99 by 49, so the right strip starts at x 78 and
            // is widened to 22 pixels, reaching x 100.
            Rct.Location = new Point(dst.X + dst.Width - Rct.Width, dst.Y);
            Rct.Width++;
            Gf.FillPath(new System.Drawing.Drawing2D.LinearGradientBrush(
                Rct,
                BackColor,
                GFClr, 
                System.Drawing.Drawing2D.LinearGradientMode.Horizontal),
                RoundRect(Rct, 0.0f, 8.0f, 8.0f, 0.0f));

            Rct = dst;
            Rct.Height = 21;
            Gf.FillPath(new System.Drawing.Drawing2D.LinearGradientBrush(
                Rct,
                GFClr,
                BackColor,
                System.Drawing.Drawing2D.LinearGradientMode.Vertical),
                RoundRect(Rct, 8.0f, 8.0f, 0.0f, 0.0f));

            // With the same 99 by 49 dst, the bottom strip starts at y 29 and is shortened to 20
            // pixels, ending at y 49.
            Rct.Location = new Point(Rct.X, dst.Top + dst.Height + 1 - Rct.Height);
            Rct.Height--;
            Gf.FillPath(new System.Drawing.Drawing2D.LinearGradientBrush(
                Rct,
                BackColor,
                GFClr,
                System.Drawing.Drawing2D.LinearGradientMode.Vertical),
                RoundRect(Rct, 0.0f, 0.0f, 8.0f, 8.0f));
        }

        /// <summary>
        /// Clips drawing to a rounded rectangle inset by one pixel on every side, with radius 8 at
        /// all four corners.
        /// </summary>
        private void SetClip(Graphics g)
        {
            Rectangle dst = this.ClientRectangle;
            dst.X++;
            dst.Y++;
            dst.Width -= 3;
            dst.Height -= 3;
            using (System.Drawing.Drawing2D.GraphicsPath rgn = RoundRect(dst, 8.0f, 8.0f, 8.0f, 8.0f))
            {
                g.SetClip(rgn);
            }
        }

        /// <summary>
        /// r1 to r4 are the radii of the top-left, top-right, bottom-right and bottom-left corners
        /// in clockwise order; each corner is a Bezier whose control points sit at the true corner,
        /// and a radius of 0 gives a square corner.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath RoundRect(
            RectangleF r, float r1, float r2, float r3, float r4)
        {
            float x = r.X, y = r.Y, w = r.Width, h = r.Height;
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddBezier(x, y + r1, x, y, x + r1, y, x + r1, y);
            path.AddLine(x + r1, y, x + w - r2, y);
            path.AddBezier(x + w - r2, y, x + w, y, x + w, y + r2, x + w, y + r2);
            path.AddLine(x + w, y + r2, x + w, y + h - r3);
            path.AddBezier(x + w, y + h - r3, x + w, y + h, x + w - r3, y + h, x + w - r3, y + h);
            path.AddLine(x + w - r3, y + h, x + r4, y + h);
            path.AddBezier(x + r4, y + h, x, y + h, x, y + h - r4, x, y + h - r4);
            path.AddLine(x, y + h - r4, x, y + r1);
            return path;
        }

    }

}
