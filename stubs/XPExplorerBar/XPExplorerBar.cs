// Stands in for the XPExplorerBar library: a TaskPane that stacks Expandos (groups with a header
// that collapse to it), drawn in fixed explorer-bar colours. Theme files are not read: a custom
// theme keeps the blue explorer-bar colours, the classic theme uses system colours.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace XPExplorerBar
{
    public delegate void ExpandoEventHandler(object sender, ExpandoEventArgs e);

    public class ExpandoEventArgs : EventArgs
    {
        public ExpandoEventArgs(Expando expando)
        {
            Expando = expando;
            Collapsed = expando.Collapsed;
        }

        public Expando Expando { get; private set; }

        public bool Collapsed { get; private set; }
    }

    /// <summary>A group with a header; a click on the header collapses it to the header or expands it to ExpandedHeight.</summary>
    public class Expando : Control, ISupportInitialize
    {
        private const int HeaderHeight = 23;
        private bool collapsed;
        private int expandedHeight = 100;

        public Expando()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            Size = new Size(185, expandedHeight);
            BackColor = Color.FromArgb(214, 223, 247);
        }

        public event ExpandoEventHandler StateChanged;

        /// <summary>Kept only: the state changes at once.</summary>
        public bool Animate { get; set; }

        public int ExpandedHeight
        {
            get { return expandedHeight; }
            set
            {
                expandedHeight = value;
                if (!collapsed) Height = value;
            }
        }

        public bool Collapsed
        {
            get { return collapsed; }
            set
            {
                if (collapsed == value) return;
                collapsed = value;
                Height = value ? HeaderHeight : expandedHeight;
                Invalidate();
                StateChanged?.Invoke(this, new ExpandoEventArgs(this));
            }
        }

        public void Collapse()
        {
            Collapsed = true;
        }

        public void Expand()
        {
            Collapsed = false;
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight)); }
        }

        private bool Classic
        {
            get { var pane = Parent as TaskPane; return pane != null && pane.Classic; }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Parent != null) Parent.PerformLayout();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && e.Y < HeaderHeight) Collapsed = !collapsed;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width <= 0 || Height <= 0) return;
            Graphics g = e.Graphics;
            bool classic = Classic;
            var header = new Rectangle(0, 0, Width, HeaderHeight);
            Color begin = classic ? SystemColors.ActiveCaption : Color.White;
            Color end = classic ? SystemColors.GradientActiveCaption : Color.FromArgb(198, 211, 247);
            using (var brush = new LinearGradientBrush(header, begin, end, LinearGradientMode.Horizontal))
                g.FillRectangle(brush, header);

            bool rtl = RightToLeft == RightToLeft.Yes;
            Color text = classic ? SystemColors.ActiveCaptionText : Color.FromArgb(33, 93, 198);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            if (rtl) flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            using (var font = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(g, Text, font, new Rectangle(8 + (rtl ? HeaderHeight : 0), 0, Width - 16 - HeaderHeight, HeaderHeight), text, flags);

            // A chevron at the far end: down to expand, up to collapse.
            int cx = rtl ? HeaderHeight / 2 : Width - HeaderHeight / 2, cy = HeaderHeight / 2, d = collapsed ? 2 : -2;
            using (var pen = new Pen(text, 2))
                g.DrawLines(pen, new[] { new Point(cx - 4, cy - d), new Point(cx, cy + d), new Point(cx + 4, cy - d) });
            using (var pen = new Pen(classic ? SystemColors.ControlDark : Color.White))
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>The Expandos of a TaskPane, held in its Controls.</summary>
    public class ExpandoCollection
    {
        private readonly TaskPane owner;

        internal ExpandoCollection(TaskPane owner)
        {
            this.owner = owner;
        }

        public void Add(Expando expando)
        {
            owner.Controls.Add(expando);
        }

        public void AddRange(Expando[] expandos)
        {
            owner.Controls.AddRange(expandos);
        }
    }

    /// <summary>Stacks its Expandos top to bottom in Controls order, as wide as the pane, and scrolls when they overflow.</summary>
    public class TaskPane : ScrollableControl, ISupportInitialize
    {
        private const int Gap = 12;

        public TaskPane()
        {
            Expandos = new ExpandoCollection(this);
            AutoScroll = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public ExpandoCollection Expandos { get; private set; }

        /// <summary>Kept only: Expandos are not dragged.</summary>
        public bool AllowExpandoDragging { get; set; }

        internal bool Classic { get; private set; }

        /// <summary>Theme files are not read; the pane keeps its explorer-bar colours.</summary>
        public void UseCustomTheme(string stylePath)
        {
            Classic = false;
            Invalidate(true);
        }

        public void UseClassicTheme()
        {
            Classic = true;
            Invalidate(true);
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Children report Visible only while the pane itself is shown; it lays out again then.
            if (!Visible) return;
            Rectangle area = DisplayRectangle;
            int y = area.Y + Gap;
            int width = Math.Max(0, ClientSize.Width - 2 * Gap);
            foreach (Control c in Controls)
            {
                var x = c as Expando;
                if (x == null || !x.Visible) continue;
                x.SetBounds(area.X + Gap, y, width, x.Height);
                y += x.Height + Gap;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (Classic || r.Width <= 0 || r.Height <= 0) { base.OnPaintBackground(e); return; }
            using (var brush = new LinearGradientBrush(r, Color.FromArgb(123, 162, 231), Color.FromArgb(99, 117, 214), LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, r);
        }
    }
}
