/*
 * Draws a hideable panel as a rounded, tinted glass surface, with optional outer and inner
 * outlines and centred text, and lets one panel among its siblings be selected. Mouse enter, leave
 * and down handlers change the opacity or call SelectMe, which deselects every sibling GlassPanel
 * before marking this one. The opacity, colour, border and radius properties only store a value
 * and repaint. The Paint handler reads that state and fills the glass surface, then the borders,
 * then the text, all inside a rectangle inset two pixels from the client area.
 */
namespace Dalratra.Forms.DataEntry.Service.Components
{
    using Dalratra.Classes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class GlassPanel : Panel
    {
        /// <summary>
        /// Outer outline pen: opaque black and dotted by default, drawn only when ExternalBorder is
        /// true.
        /// </summary>
        private Pen RPen = new Pen(Color.FromArgb(255, 0, 0, 0), 0.5f) { DashStyle = DashStyle.Dot };
        /// <summary>
        /// Inner outline pen: white with alpha 200, drawn only when InternalBorder is true.
        /// </summary>
        private Pen OPen = new Pen(Color.FromArgb(200, 255, 255, 255), 0.5f);
        private bool IsSelected = false;
        public bool Selected { get { return IsSelected; } }
        /// <summary>
        /// A public collection that nothing in this class reads or writes.
        /// </summary>
        public StringAndObjectCollection Properties = new StringAndObjectCollection();
        private StringFormat Srft;
        public string Title = "";
        public bool AutoSetTitle = true;
        /// <summary>
        /// The panel starts hidden, so the caller must set Visible to show it.
        /// SupportsTransparentBackColor is enabled before BackColor is set to Transparent, because
        /// WinForms rejects a transparent back colour on controls without that style.
        /// </summary>
        public GlassPanel() : base()
        {
            Font = new Font("Tahoma", 14, FontStyle.Bold);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Opaque, false);
            SetStyle(ControlStyles.EnableNotifyMessage, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.Visible = false;
            this.Paint += GlassPanel_Paint;
            this.MouseDown += GlassPanel_MouseDown;
            this.MouseEnter += GlassPanel_MouseEnter;
            this.SizeChanged += GlassPanel_SizeChanged;
            this.MouseLeave += GlassPanel_MouseLeave;
            TextChanged += GlassPanel_TextChanged;
            FontChanged += GlassPanel_FontChanged;
            // Subscribing a handler here keeps ItemSelected non-null, so SelectMe can raise it
            // without a null check.
            ItemSelected += GlassPanel_ItemSelected;
            Srft = new StringFormat();
            Srft.Alignment = StringAlignment.Center;
            Srft.LineAlignment = StringAlignment.Center;
        }
        private void GlassPanel_ItemSelected(object sender, EventArgs e)
        {

        }
        private void GlassPanel_FontChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }
        private void GlassPanel_TextChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }
        /// <summary>
        /// The getter returns the whole Text, title prefix included. For example, Title "Pump" and
        /// value "Off" give the Text "Pump | Off". While Title is empty, no separator is added.
        /// </summary>
        public string Description
        {
            get
            {
                return this.Text;
            }
            set
            {
                string Txt = "";
                if (Title.Length > 0) Txt = Title + " | ";
                Txt += value;
                SetText(Txt);
            }
        }
        /// <summary>
        /// The first call while AutoSetTitle is true also stores the text as Title, so later
        /// Description values get it as a prefix. For example, with Title empty, Description =
        /// "Pump" makes Title "Pump", and Description = "Off" then shows "Pump | Off".
        /// </summary>
        public void SetText(string Txt)
        {
            if (AutoSetTitle)
            {
                Title = Txt;
                AutoSetTitle = false;
            }
            this.Text = Txt;
            Refresh();
        }
        public DashStyle InternalDashStyle
        {
            get
            {
                return OPen.DashStyle;
            }
            set
            {
                OPen.DashStyle = value;
                Refresh();
            }
        }
        public DashStyle ExternalDashStyle
        {
            get
            {
                return RPen.DashStyle;
            }
            set
            {
                RPen.DashStyle = value;
                Refresh();
            }
        }
        /// <summary>
        /// Writes the backing fields directly rather than through the setters, so the panel is
        /// invalidated only once.
        /// </summary>
        public void UnSelectMe()
        {
            IsSelected = false;
            iOpacity = _nOcpt;
            clGlassColor = clNormalGlassColor;
            Invalidate();
        }
        private int _scltdOpacity = 75;
        /// <summary>
        /// Unlike the other opacity properties, this value is not clamped to 0–255 and does not
        /// repaint.
        /// </summary>
        public int SelectedOpacity
        {
            get
            {
                return _scltdOpacity;
            }
            set
            {
                _scltdOpacity = value;
            }
        }
        public event EventHandler ItemSelected;
        /// <summary>
        /// Needs a non-null Parent. The loop also deselects this panel, so at most one sibling
        /// GlassPanel stays selected. The selected state is set only after the loop, and then
        /// ItemSelected is raised with null event arguments.
        /// </summary>
        public void SelectMe()
        {
            foreach (Control C in this.Parent.Controls)
                if (C is GlassPanel)
                    (C as GlassPanel).UnSelectMe();
            IsSelected = true;
            iOpacity = _scltdOpacity;
            clGlassColor = clGlassSelectColor;
            this.Invalidate();
            ItemSelected(this, null);
        }
        private void GlassPanel_MouseEnter(object sender, EventArgs e)
        {
            // A selected panel keeps its selected opacity until UnSelectMe runs, so hovering does
            // not change it.
            if (IsSelected) return;
            Opacity = _mOcpt;
        }
        private void GlassPanel_MouseLeave(object sender, EventArgs e)
        {
            if (IsSelected) return;
            Opacity = _nOcpt;
        }
        /// <summary>
        /// Opacity used when the panel is neither hovered nor selected, and opacity used while it
        /// is hovered. Both are alpha values from 0 to 255.
        /// </summary>
        private int _nOcpt = 10;
        private int _mOcpt = 50;
        public int OpacityMouseEnter
        {
            get
            {
                return _mOcpt;
            }
            set
            {
                if (value > 255) value = 255;
                if (value < 00) value = 0;
                _mOcpt = value;
                Invalidate();
            }
        }
        public int OpacityNormalCase
        {
            get
            {
                return _nOcpt;
            }
            set
            {
                if (value > 255) value = 255;
                if (value < 00) value = 0;
                // Also applies the value at once through iOpacity, so an unselected panel changes
                // right away without a mouse event.
                _nOcpt = iOpacity = value;
                Invalidate();
            }
        }
        private void GlassPanel_SizeChanged(object sender, EventArgs e)
        {
            RPen = new Pen(Color.FromArgb(255, 0, 0, 0), 0.5f);
            OPen = new Pen(Color.FromArgb(200, 255, 255, 255), 0.5f);
            RPen.DashStyle = DashStyle.Dot;
        }
        private void GlassPanel_MouseDown(object sender, MouseEventArgs e)
        {
            SelectMe();
        }
        /// <summary>
        /// The order matters: the glass fill is painted first, the borders on top of it, and the
        /// text last so nothing covers it.
        /// </summary>
        private void GlassPanel_Paint(object sender, PaintEventArgs e)
        {
            PaintBackgoundSurface(this, e);
            PaintBorder(this, e);
            if (this.Text.Length > 0)
            {
                // The text is placed in a strip as tall as the measured string and centred
                // vertically. For example, with Height 40 and a string 22 high, the strip starts
                // at y = 9.
                SizeF size = e.Graphics.MeasureString(this.Text, this.Font);
                e.Graphics.DrawString(this.Text, this.Font, Brushes.Black, new RectangleF(0, (Height - size.Height) / 2, Width, size.Height), Srft);
            }
        }

        private Color clGlassSelectColor = Color.Yellow;
        private Color clNormalGlassColor = Color.WhiteSmoke;
        public Color SelectGlassColor
        {
            get
            {
                return clGlassSelectColor;
            }
            set
            {
                clGlassSelectColor = value;
                Invalidate();
            }
        }
        public Color NormalGlassColor
        {
            get
            {
                return clNormalGlassColor;
            }
            set
            {
                clNormalGlassColor = value;
                Invalidate();
            }
        }
        private Color clGlassColor = Color.WhiteSmoke;
        private Color GlassColor
        {
            get
            {
                return clGlassColor;
            }
            set
            {
                clGlassColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Alpha currently used for the glass fill. SelectMe, UnSelectMe and the hover handlers
        /// change it.
        /// </summary>
        private int iOpacity = 25;
        public int Opacity
        {
            get
            {
                return iOpacity;
            }
            set
            {
                if (value > 255) value = 255;
                if (value < 00) value = 0;
                iOpacity = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Uses the colour channels of GlassColor with Opacity as alpha, so the selection colour
        /// and the hover state both show through one fill.
        /// </summary>
        private void PaintBackgoundSurface(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            // A new brush is created on every paint.
            SolidBrush B = new SolidBrush(Color.FromArgb(ServicesStaticTools.Check(Opacity), GlassColor.R, GlassColor.G, GlassColor.B));
            e.Graphics.FillPath(B, RoundSurface);
        }
        private bool _wthInr = false;
        public bool InternalBorder
        {
            get
            {
                return _wthInr;
            }
            set
            {
                _wthInr = value;
                Refresh();
            }
        }
        private bool _wthBrd = false;
        public bool ExternalBorder
        {
            get
            {
                return _wthBrd;
            }
            set
            {
                _wthBrd = value;
                Refresh();
            }
        }
        public Color ExternalColor
        {
            get
            {
                return RPen.Color;
            }
            set
            {
                RPen.Color = value;
                Refresh();
            }
        }
        public Color InternalColor
        {
            get
            {
                return OPen.Color;
            }
            set
            {
                OPen.Color = value;
                Refresh();
            }
        }
        private void PaintBorder(object sender, PaintEventArgs e)
        {
            if (_wthBrd) e.Graphics.DrawPath(RPen, RoundSurface);
            if (_wthInr) e.Graphics.DrawPath(OPen, RoundSurfaceInner);
        }
        /// <summary>
        /// One pixel inside the outer path. For example, a 100×40 client area gives an inner
        /// rectangle of (3, 3, 94, 34).
        /// </summary>
        private GraphicsPath RoundSurfaceInner
        {
            get
            {
                RectangleF R = EffectiveBounds;
                R.Inflate(-1, -1);
                return ServicesStaticTools.RoundCorners(R, Radius, Corner.All);
            }
        }
        private int snRadius = 5;
        public int Radius
        {
            get
            {
                return snRadius;
            }
            set
            {
                snRadius = value;
                Refresh();
            }
        }
        /// <summary>
        /// Both paths are rebuilt on every access from the current size and Radius, so no cached
        /// shape goes stale after a resize.
        /// </summary>
        private GraphicsPath RoundSurface
        {
            get
            {
                return ServicesStaticTools.RoundCorners(EffectiveBounds, Radius, Corner.All);
            }
        }

        /// <summary>
        /// Inset two pixels on each side, which leaves room for the outline pens. For example, a
        /// 100×40 client area gives (2, 2, 96, 36).
        /// </summary>
        private RectangleF EffectiveBounds
        {
            get
            {
                return new RectangleF(
                    ClientRectangle.X + 2,
                    ClientRectangle.Y + 2,
                    ClientRectangle.Width - 4,
                    ClientRectangle.Height - 4);
            }
        }

    }
}
