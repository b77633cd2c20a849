/*
 * A flowing strip of split-bill columns. PrepareMe adds an add-new tile, and clicking it calls
 * AddNewClone, which appends an ExtraSplitTable hosting a clone of CloneGrid and raises
 * NewTableAdded. Columns are found later by the MyIndex assigned at creation. GetTotal sums a
 * column, or one row's field, across all of them. The panel keeps every child at its own height
 * minus 20 whenever it resizes.
 */
namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Threading;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Controls.ElnoRa;

    public class SplitTablePanel : FlowLayoutPanel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ExtraSplitTableEventHandler myEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler myEventSel;
        private DataListDetailsView _cloneCr;
        private SpSplitTableBackgraundAddNew NTp;

        /// <summary>
        /// This uses the usual lock-free compare-and-swap loop over myEvent, retrying if another
        /// thread replaced the delegate mid-update.
        /// </summary>
        public event ExtraSplitTableEventHandler NewTableAdded
        {
            add
            {
                ExtraSplitTableEventHandler local;
                ExtraSplitTableEventHandler handler = this.myEvent;
                do
                {
                    local = handler;
                    ExtraSplitTableEventHandler handler3 = (ExtraSplitTableEventHandler) Delegate.Combine(local, value);
                    handler = Interlocked.CompareExchange<ExtraSplitTableEventHandler>(ref this.myEvent, handler3, local);
                }
                while (handler != local);
            }
            remove
            {
                ExtraSplitTableEventHandler local;
                ExtraSplitTableEventHandler handler = this.myEvent;
                do
                {
                    local = handler;
                    ExtraSplitTableEventHandler handler3 = (ExtraSplitTableEventHandler) Delegate.Remove(local, value);
                    handler = Interlocked.CompareExchange<ExtraSplitTableEventHandler>(ref this.myEvent, handler3, local);
                }
                while (handler != local);
            }
        }

        public event EventHandler SelectionChanged
        {
            add
            {
                EventHandler local;
                EventHandler eventArgs = this.myEventSel;
                do
                {
                    local = eventArgs;
                    EventHandler d = (EventHandler) Delegate.Combine(local, value);
                    eventArgs = Interlocked.CompareExchange<EventHandler>(ref this.myEventSel, d, local);
                }
                while (eventArgs != local);
            }
            remove
            {
                EventHandler local;
                EventHandler eventArgs = this.myEventSel;
                do
                {
                    local = eventArgs;
                    EventHandler d = (EventHandler) Delegate.Remove(local, value);
                    eventArgs = Interlocked.CompareExchange<EventHandler>(ref this.myEventSel, d, local);
                }
                while (eventArgs != local);
            }
        }

        public void SelectItem(SpSplitTableBackgraund Im)
        {
            // The sender is the chosen tile and the EventArgs is null. The constructor's empty
            // subscription keeps myEventSel non-null here.
            this.myEventSel(Im, null);
        }

        public SplitTablePanel()
        {
            base.SizeChanged += new EventHandler(this.SplitTablePanel_SizeChanged);
            this.SelectionChanged += new EventHandler(this.SplitTablePanel_SelectionChanged);
            // Setting the size after SizeChanged is hooked means the 20 px height rule applies
            // from the start.
            base.Size = new Size(200, 200);
        }

        /// <summary>
        /// Returns false as soon as any column hosting a DataListDetailsView has a Qty_Order total
        /// of zero or less. For example, with columns totalling 3 and 0 the result is false.
        /// Columns hosting other controls are ignored, and with no columns the result is true.
        /// </summary>
        public bool AllowAddTab()
        {
            foreach (Control control in this.Controls)
            {
                if (control is ExtraSplitTable)
                {
                    ExtraSplitTable table = (ExtraSplitTable) control;
                    if (!(!(table.MyControl is DataListDetailsView) || (((DataListDetailsView) table.MyControl).GetTotal("Qty_Order") > 0.0)))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void AddNewClone()
        {
            // No column is added without a CloneGrid, or while an empty column exists.
            if ((this.CloneGrid != null) && this.AllowAddTab())
            {
                ExtraSplitTable ctrl = new ExtraSplitTable(this);
                DataListDetailsView view = this.CloneGrid.Clone();
                // The constructor's 35 is overridden with 70 for columns made here.
                ctrl._sz = 70;
                this.SetAndAddControl(ctrl);
                // MyIndex is taken after the column is added, so the count includes it and the
                // add-new tile. After PrepareMe, the first clone gets 2, the next gets 3, and so
                // on. GetClone and GetControlByIndex look columns up by this number.
                ctrl.MyIndex = this.Controls.Count;
                ctrl.SetMainControl(view);
                ctrl.MyControlValueChanged += new EventHandler(this.Cr_MyControlValueChanged);
                // NewTableAdded is raised directly, so it needs a subscriber; PrepareMe adds one.
                // Handlers see a column whose grid is already set but whose total label does not
                // exist yet.
                this.myEvent(ctrl);
                // The label is created last. SetTotal on this column works only after this point.
                ctrl.SetTotalText();
            }
        }

        private void Cr_MyControlValueChanged(object sender, EventArgs e)
        {
        }

        public System.Windows.Forms.Control GetClone(int Ix)
        {
            // Returns the grid hosted by the column with MyIndex Ix, or null when no column has
            // that index or the match is not an ExtraSplitTable.
            System.Windows.Forms.Control controlByIndex = this.GetControlByIndex(Ix);
            if (controlByIndex is ExtraSplitTable)
            {
                return ((ExtraSplitTable) controlByIndex).MyControl;
            }
            return null;
        }

        public System.Windows.Forms.Control GetControlByIndex(int Ix)
        {
            // The first column with a matching MyIndex wins; the add-new tile is never matched.
            foreach (System.Windows.Forms.Control control in this.Controls)
            {
                if (control is ExtraSplitTable)
                {
                    if (((ExtraSplitTable) control).MyIndex == Ix)
                    {
                        return control;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Adds up the grid total of column Fw over every column hosting a DataListDetailsView.
        /// With no such columns the result is 0.
        /// </summary>
        public double GetTotal(string Fw)
        {
            double d = 0.0;
            foreach (System.Windows.Forms.Control control in this.Controls)
            {
                if ((control is ExtraSplitTable) && (((ExtraSplitTable) control).MyControl is DataListDetailsView))
                {
                    d += ((DataListDetailsView) ((ExtraSplitTable) control).MyControl).GetTotal(Fw);
                }
            }
            return d;
        }

        /// <summary>
        /// Looks up the row keyed RKey in each column's grid and adds its Fw value. Columns without
        /// that row add nothing, so an unknown key gives 0.
        /// </summary>
        public double GetTotal(string Fw, string RKey)
        {
            double d = 0.0;
            foreach (System.Windows.Forms.Control control in this.Controls)
            {
                if ((control is ExtraSplitTable) && (((ExtraSplitTable) control).MyControl is DataListDetailsView))
                {
                    SpDetailsView view = ((DataListDetailsView) ((ExtraSplitTable) control).MyControl)[RKey];
                    if (view != null)
                    {
                        d += view.GetDouble(Fw);
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Call this once before use. It adds the add-new tile, wires its click to AddNewClone, and
        /// subscribes to NewTableAdded, which AddNewClone raises without a null check.
        /// </summary>
        public void PrepareMe()
        {
            this.BackColor = ProgramProperties.StyleFormColor;
            this.RightToLeft = ProgramProperties.RightToLeft;
            this.NTp = new SpSplitTableBackgraundAddNew(this);
            this.SetAndAddControl(this.NTp);
            // The width is set after SetAndAddControl, replacing its default 245 with 150 for the
            // add-new tile only.
            this.NTp.Width = 150;
            this.NTp.MyCrClick += new EventHandler(this.NTp_MyCrClick);
            this.NewTableAdded += new ExtraSplitTableEventHandler(this.SplitTablePanel_NewTableAdded);
        }

        private void SetAndAddControl(System.Windows.Forms.Control Cr)
        {
            // Every child starts 245 px wide and 20 px shorter than the panel, for example 180 px
            // in the default 200 px panel.
            Cr.Size = new Size(0xf5, base.Height - 20);
            base.Controls.Add(Cr);
            Cr.BringToFront();
            Cr.Visible = true;
        }

        private void SplitTablePanel_NewTableAdded(ExtraSplitTable Cr)
        {
        }

        private void SplitTablePanel_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void SplitTablePanel_SizeChanged(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control control in this.Controls)
            {
                // Each resize re-applies the height-minus-20 rule to every child, including the
                // add-new tile.
                control.Height = base.Height - 20;
            }
        }

        private void NTp_MyCrClick(object sender, EventArgs e)
        {
            this.AddNewClone();
        }

        public DataListDetailsView CloneGrid
        {
            get
            {
                return this._cloneCr;
            }
            set
            {
                this._cloneCr = value;
            }
        }
    }

    /// <summary>
    /// The add-new tile: a background tile whose main control is a zoomed picture, placed at (20,
    /// 20), showing a resource image.
    /// </summary>
    public class SpSplitTableBackgraundAddNew : SpSplitTableBackgraund
    {
        private PictureBox Pc;

        public SpSplitTableBackgraundAddNew(SplitTablePanel _mainCr) : base(_mainCr)
        {
            this.Pc = new PictureBox();
            this.Pc.Location = new Point(20, 20);
            this.Pc.SizeMode = PictureBoxSizeMode.Zoom;
            this.Pc.Image = Dalratra.Properties.Resources.Pic090;
            base.SetMainControl(this.Pc);
        }
    }
}
