/*
 * A tile that hosts one child control inside a border and shows hover and selection through its
 * background color. SetMainControl places and sizes the child and hooks its events. A mouse-down
 * on the child raises MyCrClick, which deselects every sibling tile of this type, selects this one
 * and reports it to the owning SplitTablePanel. Hover is likewise kept to one sibling at a time,
 * and a selected tile keeps its selection color until it is deselected. Value changes from a
 * DataListDetailsView child are passed on through MyControlValueChanged.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.ElnoRa;
namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    public class SpSplitTableBackgraund : Control
    {
        public event EventHandler MyControlValueChanged;
        public int MyIndex = 0;
        Control _myCr;
        public Control MyControl
        {
            get
            {
                return _myCr;
            }
        }

        bool _selected = false;
        bool _onHover = false;
        public bool InHover
        {
            get
            {
                return _onHover;
            }
            set
            {
                _onHover = value;
                // The selection color wins over the hover color, so the hover flag is still stored
                // but the background is left alone while selected.
                if (_selected) return;
                if (_onHover) BackColor = System.Drawing.Color.Gold;
                else BackColor = System.Drawing.Color.WhiteSmoke;
            }
        }

        public bool IsSelected
        {
            get
            {
                return _selected;
            }
            set
            {

                _selected = value;
                if (_selected) BackColor = System.Drawing.Color.LightSalmon;
                else BackColor = System.Drawing.Color.WhiteSmoke;
                Refresh();
            }
        }

        public event EventHandler MyCrClick;
        SplitTablePanel MyTablePanel;
        internal int _sz = 20;
        public SpSplitTableBackgraund(SplitTablePanel _mainCr)
            : base()
        {
            RightToLeft = Classes.ProgramProperties.RightToLeft;
            MyTablePanel = _mainCr;
            // The tile handles its own MyCrClick, so the event always has this subscriber when
            // Cr_MouseDown raises it.
            MyCrClick += new EventHandler(SpSplitTableBackgraund_MyCrClick);
            MouseLeave += new EventHandler(SpSplitTableBackgraund_MouseLeave);
            MouseEnter += new EventHandler(SpSplitTableBackgraund_MouseEnter);
            this.Size = new System.Drawing.Size(100, 100);
            BackColor = System.Drawing.Color.WhiteSmoke;
            // The empty handler means MyControlValueChanged always has a subscriber, so forwarding
            // it in SpSplitTableBackgraund_ValueChanged does not call a null delegate.
            this.MyControlValueChanged += new EventHandler(SpSplitTableBackgraund_MyControlValueChanged);
        }

        void SpSplitTableBackgraund_MyControlValueChanged(object sender, EventArgs e)
        {
        }

        void SpSplitTableBackgraund_MouseLeave(object sender, EventArgs e)
        {
            if (_selected) return;
            BackColor = System.Drawing.Color.WhiteSmoke;
        }

        void SpSplitTableBackgraund_MouseEnter(object sender, EventArgs e)
        {
            if (_selected) return;
            // Clears hover on every sibling tile first so that at most one tile under the same
            // parent shows the hover color. This needs Parent to be set.
            foreach (Control x in this.Parent.Controls)
            {
                if (x is SpSplitTableBackgraund) ((SpSplitTableBackgraund)x).InHover = false;
            }
            InHover = true;
        }

        public int MarginBottun
        {
            get
            {
                return _sz;
            }
            set
            {
                _sz = value;
                // The child keeps 10 pixels on the left, right and top and _sz + 10 on the bottom.
                // For example, a 100x100 tile with _sz 20 gives an 80x60 child.
                if (_myCr != null) _myCr.Size = new System.Drawing.Size(Width - 20, Height - (_sz + 20));
            }
        }
        public void SetMainControl(Control Cr)
        {
            _myCr = Cr;

            Cr.Size = new System.Drawing.Size(Width - 20, Height - (_sz + 20));
            Cr.Location = new System.Drawing.Point(10, 10);
            Cr.RightToLeft = Classes.ProgramProperties.RightToLeft;
            this.Controls.Add(Cr);
            // Anchoring on all four sides keeps these margins when the tile is resized later.
            Cr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The child's mouse-enter goes to the tile's handler, so pointing at the hosted
            // control also highlights the tile.
            Cr.MouseEnter += new EventHandler(SpSplitTableBackgraund_MouseEnter);
            Cr.MouseDown += new MouseEventHandler(Cr_MouseDown);
            if (Cr is DataListDetailsView) ((DataListDetailsView)Cr).ValueChanged += SpSplitTableBackgraund_ValueChanged;
        }

        void SpSplitTableBackgraund_ValueChanged(object sender, EventArgs e)
        {
            this.MyControlValueChanged(sender, e);
        }

        void Cr_MouseDown(object sender, MouseEventArgs e)
        {
            MyCrClick(sender, e);
        }

        void SpSplitTableBackgraund_MyCrClick(object sender, EventArgs e)
        {
            // Selection is exclusive among sibling tiles, in the same way as hover.
            foreach (Control x in this.Parent.Controls)
            {
                if (x is SpSplitTableBackgraund) ((SpSplitTableBackgraund)x).IsSelected = false;
            }
            IsSelected = true;
            // The panel is told only after this tile's selection color has been applied.
            MyTablePanel.SelectItem(this);
        }
    }
}
