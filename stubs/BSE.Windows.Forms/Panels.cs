// Stands in for BSE.Windows.Forms (the "XPander" panels library): Panel and XPanderPanel are
// captioned panels that collapse to their caption, XPanderPanelList stacks XPanderPanels with one
// expanded at a time. Drawn with plain GDI+ gradients from the custom colours.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public enum ColorScheme { Professional, Custom }

    public enum PanelStyle { Default, Office2007 }

    public enum CaptionStyle { Normal, Flat }

    public class XPanderStateChangeEventArgs : EventArgs
    {
        public XPanderStateChangeEventArgs(bool expand)
        {
            Expand = expand;
        }

        public bool Expand { get; private set; }
    }

    /// <summary>Caption and border colours of a panel.</summary>
    public class CustomColors
    {
        public Color BorderColor { get; set; } = SystemColors.ControlDark;
        public Color CaptionCloseIcon { get; set; } = SystemColors.ControlText;
        public Color CaptionExpandIcon { get; set; } = SystemColors.ControlText;
        public Color CaptionGradientBegin { get; set; } = SystemColors.ControlLightLight;
        public Color CaptionGradientEnd { get; set; } = SystemColors.Control;
        public Color CaptionGradientMiddle { get; set; } = SystemColors.ControlLight;
        public Color CaptionSelectedGradientBegin { get; set; } = SystemColors.GradientInactiveCaption;
        public Color CaptionSelectedGradientEnd { get; set; } = SystemColors.GradientActiveCaption;
        public Color CaptionText { get; set; } = SystemColors.ControlText;
        public Color InnerBorderColor { get; set; } = SystemColors.Window;
    }

    public class CustomPanelColors : CustomColors
    {
        public Color CollapsedCaptionText { get; set; } = SystemColors.ControlText;
        public Color ContentGradientBegin { get; set; } = SystemColors.Control;
        public Color ContentGradientEnd { get; set; } = SystemColors.Control;
    }

    public class CustomXPanderPanelColors : CustomColors
    {
        public Color BackColor { get; set; } = SystemColors.Control;
        public Color CaptionCheckedGradientBegin { get; set; } = SystemColors.GradientInactiveCaption;
        public Color CaptionCheckedGradientEnd { get; set; } = SystemColors.GradientActiveCaption;
        public Color CaptionCheckedGradientMiddle { get; set; } = SystemColors.GradientInactiveCaption;
        public Color CaptionPressedGradientBegin { get; set; } = SystemColors.ControlDark;
        public Color CaptionPressedGradientEnd { get; set; } = SystemColors.ControlDark;
        public Color CaptionPressedGradientMiddle { get; set; } = SystemColors.ControlDark;
        public Color CaptionSelectedGradientMiddle { get; set; } = SystemColors.GradientInactiveCaption;
        public Color CaptionSelectedText { get; set; } = SystemColors.ControlText;
        public Color FlatCaptionGradientBegin { get; set; } = SystemColors.ControlLight;
        public Color FlatCaptionGradientEnd { get; set; } = SystemColors.Control;
    }

    /// <summary>Colour table of an XPanderPanelList; the list draws with its panels' own colours.</summary>
    public class PanelColors
    {
    }

    /// <summary>A panel with a caption bar; collapsed it shows the caption only.</summary>
    public abstract class BasePanel : ScrollableControl
    {
        private bool expand;
        private bool hot;
        private int captionHeight = 25;
        private Font captionFont = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
        private Image image;
        private bool showExpandIcon;
        private Size expandedSize;

        protected BasePanel(bool expanded)
        {
            expand = expanded;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw |
                ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public event EventHandler<EventArgs> ExpandClick;
        public event EventHandler<XPanderStateChangeEventArgs> PanelExpanding;
        public event EventHandler<XPanderStateChangeEventArgs> PanelCollapsing;

        /// <summary>
        /// ColorScheme and PanelStyle are only stored in this stub, and painting always uses the
        /// panel's custom colours, whereas in the library they choose which colour table draws the
        /// panel.
        /// </summary>
        public ColorScheme ColorScheme { get; set; }
        public PanelStyle PanelStyle { get; set; }
        public bool AllowMinimize { get; set; }
        /// <summary>
        /// The tooltip texts are only stored here and no tooltip is ever shown, unlike the library,
        /// where they appear as tooltips over the caption's close and expand icons.
        /// </summary>
        public string ToolTipTextCloseIcon { get; set; }
        public string ToolTipTextExpandIconPanelCollapsed { get; set; }
        public string ToolTipTextExpandIconPanelExpanded { get; set; }

        public Font CaptionFont
        {
            get { return captionFont; }
            set { captionFont = value; Invalidate(); }
        }

        public int CaptionHeight
        {
            get { return captionHeight; }
            set { captionHeight = value; PerformLayout(); Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public bool ShowExpandIcon
        {
            get { return showExpandIcon; }
            set { showExpandIcon = value; Invalidate(); }
        }

        /// <summary>Expanded shows the content; collapsed only the caption. Raises PanelExpanding or PanelCollapsing.</summary>
        public bool Expand
        {
            get { return expand; }
            set
            {
                if (expand == value) return;
                expand = value;
                OnExpandChanged();
                PerformLayout();
                var e = new XPanderStateChangeEventArgs(value);
                if (value) PanelExpanding?.Invoke(this, e);
                else PanelCollapsing?.Invoke(this, e);
                Invalidate();
            }
        }

        /// <summary>The content area: the client area below the caption; none while collapsed.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                r.Y += captionHeight;
                r.Height = expand ? Math.Max(0, r.Height - captionHeight) : 0;
                return r;
            }
        }

        protected virtual void OnExpandClick(object sender, EventArgs e)
        {
            ExpandClick?.Invoke(sender, e);
        }

        protected virtual void OnExpandChanged()
        {
            ApplyExpandSize(false);
        }

        /// <summary>Shrinks the panel to its caption (across when sideways) or gives back the size it had.</summary>
        protected void ApplyExpandSize(bool sideways)
        {
            if (!expand)
            {
                expandedSize = Size;
                if (sideways) Width = captionHeight; else Height = captionHeight;
            }
            else if (!expandedSize.IsEmpty)
            {
                if (sideways) Width = expandedSize.Width; else Height = expandedSize.Height;
            }
        }

        protected abstract void OnCaptionClick(Point location);

        protected abstract void GetCaptionColors(bool hot, out Color begin, out Color end, out Color text);

        protected abstract CustomColors Colors { get; }

        protected Rectangle ExpandIconBounds
        {
            get
            {
                int x = RightToLeft == RightToLeft.Yes ? 0 : Width - captionHeight;
                return new Rectangle(x, 0, captionHeight, captionHeight);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SetHot(e.Y < captionHeight);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHot(false);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && e.Y < captionHeight) OnCaptionClick(e.Location);
        }

        private void SetHot(bool value)
        {
            if (hot == value) return;
            hot = value;
            Invalidate(new Rectangle(0, 0, Width, captionHeight));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            var caption = new Rectangle(0, 0, Width, captionHeight);
            if (caption.Width <= 0 || caption.Height <= 0) return;
            Color begin, end, text;
            GetCaptionColors(hot, out begin, out end, out text);
            using (var brush = new LinearGradientBrush(caption, begin, end, LinearGradientMode.Vertical))
                g.FillRectangle(brush, caption);

            bool rtl = RightToLeft == RightToLeft.Yes;
            var textBounds = new Rectangle(4, 0, Width - 8, captionHeight);
            if (showExpandIcon) { textBounds.Width -= captionHeight; if (rtl) textBounds.X += captionHeight; }
            if (image != null)
            {
                int size = Math.Min(16, captionHeight - 4);
                int x = rtl ? textBounds.Right - size : textBounds.X;
                g.DrawImage(image, x, (captionHeight - size) / 2, size, size);
                textBounds.Width -= size + 4;
                if (!rtl) textBounds.X += size + 4;
            }
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            if (rtl) flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            TextRenderer.DrawText(g, Text, captionFont, textBounds, text, flags);

            if (showExpandIcon) DrawExpandIcon(g, ExpandIconBounds, Colors.CaptionExpandIcon);
            using (var pen = new Pen(Colors.BorderColor))
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        /// <summary>A chevron: pointing up when expanded (click collapses), down when collapsed.</summary>
        private void DrawExpandIcon(Graphics g, Rectangle r, Color color)
        {
            int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2, d = expand ? -2 : 2;
            using (var pen = new Pen(color, 2))
                g.DrawLines(pen, new[] { new Point(cx - 4, cy - d), new Point(cx, cy + d), new Point(cx + 4, cy - d) });
        }
    }

    /// <summary>A captioned panel; the expand icon in its caption collapses it to the caption.</summary>
    public class Panel : BasePanel
    {
        private readonly CustomPanelColors customColors = new CustomPanelColors();

        public Panel() : base(true)
        {
        }

        public CustomPanelColors CustomColors
        {
            get { return customColors; }
        }

        /// <summary>The same state as Expand.</summary>
        public bool IsExpand
        {
            get { return Expand; }
            set { Expand = value; }
        }

        /// <summary>
        /// These three settings are only stored in this stub and nothing reads them, so, unlike the
        /// library, collapsing the panel does not also affect its associated splitter.
        /// </summary>
        public Splitter AssociatedSplitter { get; set; }
        public bool ShowXPanderPanelProfessionalStyle { get; set; }
        public bool ChangeOnIconClick { get; set; }
        public LinearGradientMode LinearGradientMode { get; set; } = LinearGradientMode.Vertical;

        protected override CustomColors Colors
        {
            get { return customColors; }
        }

        /// <summary>A panel docked to a side collapses to a strip as wide as its caption is high.</summary>
        protected override void OnExpandChanged()
        {
            ApplyExpandSize(Dock == DockStyle.Left || Dock == DockStyle.Right);
        }

        protected override void OnCaptionClick(Point location)
        {
            if (!ShowExpandIcon || !ExpandIconBounds.Contains(location)) return;
            Expand = !Expand;
            OnExpandClick(this, EventArgs.Empty);
        }

        protected override void GetCaptionColors(bool hot, out Color begin, out Color end, out Color text)
        {
            begin = hot ? customColors.CaptionSelectedGradientBegin : customColors.CaptionGradientBegin;
            end = hot ? customColors.CaptionSelectedGradientEnd : customColors.CaptionGradientEnd;
            text = Expand ? customColors.CaptionText : customColors.CollapsedCaptionText;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            using (var brush = new LinearGradientBrush(r, customColors.ContentGradientBegin, customColors.ContentGradientEnd, LinearGradientMode))
                e.Graphics.FillRectangle(brush, r);
        }
    }

    /// <summary>A panel of an XPanderPanelList; a click on the caption of a collapsed one expands it.</summary>
    public class XPanderPanel : BasePanel
    {
        private readonly CustomXPanderPanelColors customColors = new CustomXPanderPanelColors();

        public XPanderPanel() : base(false)
        {
        }

        public CustomXPanderPanelColors CustomColors
        {
            get { return customColors; }
        }

        protected override CustomColors Colors
        {
            get { return customColors; }
        }

        protected override void OnExpandChanged()
        {
            var list = Parent as XPanderPanelList;
            if (list != null) list.OnPanelStateChanged(this);
            else base.OnExpandChanged();
        }

        protected override void OnCaptionClick(Point location)
        {
            if (Expand) return;
            Expand = true;
            OnExpandClick(this, EventArgs.Empty);
        }

        protected override void GetCaptionColors(bool hot, out Color begin, out Color end, out Color text)
        {
            if (Expand)
            {
                begin = customColors.CaptionCheckedGradientBegin;
                end = customColors.CaptionCheckedGradientEnd;
            }
            else
            {
                begin = hot ? customColors.CaptionSelectedGradientBegin : customColors.CaptionGradientBegin;
                end = hot ? customColors.CaptionSelectedGradientEnd : customColors.CaptionGradientEnd;
            }
            text = hot ? customColors.CaptionSelectedText : customColors.CaptionText;
        }
    }

    /// <summary>The XPanderPanels of a list, in the list's Controls.</summary>
    public class XPanderPanelCollection
    {
        private readonly XPanderPanelList owner;

        internal XPanderPanelCollection(XPanderPanelList owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// This stub collection only removes panels, by forwarding to the owner's Controls, while
        /// the library's collection is a full list of XPanderPanels with adding, indexing and
        /// counting.
        /// </summary>
        public void Remove(XPanderPanel panel)
        {
            owner.Controls.Remove(panel);
        }

        public void RemoveAt(int index)
        {
            owner.Controls.RemoveAt(index);
        }
    }

    /// <summary>
    /// Stacks its XPanderPanels top to bottom in Controls order: collapsed ones take their caption
    /// height, the expanded one the rest. Expanding a panel collapses the others.
    /// </summary>
    public class XPanderPanelList : ScrollableControl
    {
        public XPanderPanelList()
        {
            XPanderPanels = new XPanderPanelCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public XPanderPanelCollection XPanderPanels { get; private set; }
        /// <summary>
        /// CaptionStyle and GradientBackground are only stored here. The list paints no gradient
        /// background, and the flat caption colours are never used, whereas the library draws flat
        /// captions and a gradient background from them.
        /// </summary>
        public CaptionStyle CaptionStyle { get; set; }
        public Color GradientBackground { get; set; }
        /// <summary>
        /// PanelColors is an empty class in this stub, so setting it changes nothing, unlike the
        /// library, where it carries the colour table the list and its panels are drawn with.
        /// </summary>
        public PanelColors PanelColors { get; set; }
        public ColorScheme ColorScheme { get; set; }
        public PanelStyle PanelStyle { get; set; }
        public bool ShowExpandIcon { get; set; }

        internal void OnPanelStateChanged(XPanderPanel panel)
        {
            if (panel.Expand)
            {
                foreach (Control c in Controls)
                {
                    var other = c as XPanderPanel;
                    if (other != null && other != panel) other.Expand = false;
                }
            }
            PerformLayout();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Children report Visible only while the list itself is shown; it lays out again then.
            if (!Visible) return;
            var panels = new List<XPanderPanel>();
            int captions = 0, expanded = 0;
            foreach (Control c in Controls)
            {
                var p = c as XPanderPanel;
                if (p == null || !p.Visible) continue;
                panels.Add(p);
                if (p.Expand) expanded++; else captions += p.CaptionHeight;
            }
            Rectangle area = DisplayRectangle;
            int each = expanded == 0 ? 0 : Math.Max(0, area.Height - captions) / expanded;
            int y = area.Y;
            foreach (XPanderPanel p in panels)
            {
                int h = p.Expand ? Math.Max(p.CaptionHeight, each) : p.CaptionHeight;
                p.SetBounds(area.X, y, area.Width, h);
                y += h;
            }
        }
    }
}
