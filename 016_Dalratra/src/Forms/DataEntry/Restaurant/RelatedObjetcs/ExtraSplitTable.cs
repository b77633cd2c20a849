/*
 * A column for a split-bill view: a background tile from SpSplitTableBackgraund that hosts a
 * details grid, with a full-width button docked along its bottom and an optional bold total label
 * above it. Clicking the button raises ButtonClicked with the hosted control as the sender.
 * TotalQuantity and SetTotal read column totals from that grid. SetTotalText has to run before
 * SetTotal, because it creates the label that SetTotal writes to.
 */
namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Threading;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Controls.ElnoRa;
    using Dalratra.Controls.XtraControls.XtrRibbon;

    public class ExtraSplitTable : SpSplitTableBackgraund
    {
        private Label TxNote;
        private XtrButton MyBtn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler myEvent;
        private QuickTranslate Trm;

        /// <summary>
        /// Each accessor uses a lock-free loop. It reads the delegate, builds the combined or
        /// reduced delegate, and swaps it in only if the field still holds the value it read.
        /// Otherwise it retries with the value another thread stored.
        /// </summary>
        public event EventHandler ButtonClicked
        {
            add
            {
                EventHandler local;
                EventHandler eventArgs = this.myEvent;
                do
                {
                    local = eventArgs;
                    EventHandler d = (EventHandler) Delegate.Combine(local, value);
                    eventArgs = Interlocked.CompareExchange<EventHandler>(ref this.myEvent, d, local);
                }
                while (eventArgs != local);
            }
            remove
            {
                EventHandler local;
                EventHandler eventArgs = this.myEvent;
                do
                {
                    local = eventArgs;
                    EventHandler d = (EventHandler) Delegate.Remove(local, value);
                    eventArgs = Interlocked.CompareExchange<EventHandler>(ref this.myEvent, d, local);
                }
                while (eventArgs != local);
            }
        }

        public ExtraSplitTable(SplitTablePanel _mainCr) : base(_mainCr)
        {
            // Subscribing an empty handler in the constructor means myEvent is never null, so
            // MyBtn_Click can invoke it without a check.
            this.ButtonClicked += new EventHandler(this.ExtraSplitTable_ButtonClicked);
            this.Trm = new QuickTranslate();
            this._sz = 0x23;
            this.MyBtn = new XtrButton();
            this.MyBtn.Height = 30;
            // The button is added to Controls before it is docked to the bottom, and it is brought
            // to the front so it sits above the hosted control.
            base.Controls.Add(this.MyBtn);
            this.MyBtn.BringToFront();
            this.MyBtn.Dock = DockStyle.Bottom;
            // The caption is two translated terms joined by ": ". ButtonText can replace it later.
            this.MyBtn.Text = this.Trm.Term("اجمالي") + ": " + this.Trm.Term("المطلوب");
            this.ButtonClicked += new EventHandler(this.ExtraSplitTable_ButtonClicked);
            this.MyBtn.Click += new EventHandler(this.MyBtn_Click);
        }

        private void ExtraSplitTable_ButtonClicked(object sender, EventArgs e)
        {
        }

        private void MyBtn_Click(object sender, EventArgs e)
        {
            // The sender is MyControl, the hosted grid, not the button, so handlers can reach the
            // grid directly.
            this.myEvent(this.MyControl, e);
        }

        /// <summary>
        /// Returns 0 when the hosted control is not a DataListDetailsView; otherwise it returns the
        /// grid's total of the Qty_Order column.
        /// </summary>
        public double TotalQuantity()
        {
            if (!(this.MyControl is DataListDetailsView))
            {
                return 0.0;
            }
            return ((DataListDetailsView) this.MyControl).GetTotal("Qty_Order");
        }

        /// <summary>
        /// This needs SetTotalText to have created TxNote and MyControl to be a
        /// DataListDetailsView. A Worth_Order total of zero or less leaves the label empty instead
        /// of showing 0.
        /// </summary>
        public void SetTotal()
        {
            double d = ((DataListDetailsView) this.MyControl).GetTotal("Worth_Order");
            if (d > 0.0)
            {
                this.TxNote.Text = d.ToString(DatabaseProperties.ValuesFormat);
            }
            else
            {
                this.TxNote.Text = "";
            }
        }

        public void SetTotalText()
        {
            this.TxNote = new Label();
            // The label is 25 px high and sits 65 px above the bottom edge. In a 180 px tall tile
            // it spans 115 to 140, clear of the 30 px button from 150 down. The anchors keep it
            // there as the tile resizes.
            this.TxNote.Size = new Size(base.Width - 4, 0x19);
            this.TxNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TxNote.Location = new Point(2, base.Height - 0x41);
            this.TxNote.Font = new Font(base.Font.Name, 11f, FontStyle.Bold);
            this.TxNote.TextAlign = ContentAlignment.MiddleCenter;
            base.Controls.Add(this.TxNote);
            this.TxNote.BringToFront();
        }

        public string ButtonText
        {
            get
            {
                return this.MyBtn.Text;
            }
            set
            {
                this.MyBtn.Text = value;
            }
        }
    }
}
