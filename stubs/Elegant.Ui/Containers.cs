// Stands in for the simple controls and containers of the Elegant.Ui control library: label, separator,
// progress bar, panel, navigation bar, control strip and the tab control with its pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui.Common.Theme.System;
using WinControl = System.Windows.Forms.Control;

namespace Elegant.Ui
{
    public class Label : Control
    {
        ContentAlignment _textAlignment = ContentAlignment.MiddleLeft;

        public Label()
        {
            SetStyle(ControlStyles.Selectable, false);
        }

        public ContentAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; Invalidate(); }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size text = TextRenderer.MeasureText(Text ?? "", Font);
            return new Size(text.Width + 2, text.Height + 2);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (AutoSize)
                Size = GetPreferredSize(Size.Empty);
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            if (AutoSize)
                Size = GetPreferredSize(Size.Empty);
            base.OnFontChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawText(e.Graphics, Text, ClientRectangle, _textAlignment, TextColor);
        }
    }

    public enum SeparatorOrientation { Horizontal, Vertical, Landscape }

    /// <summary>A line between groups of controls, drawn by the theme's separator glyph.</summary>
    [Designer("Elegant.Ui.SeparatorDesigner, ElegantUi")]
    public class Separator : Control
    {
        SeparatorOrientation _orientation;

        public Separator()
        {
            SetStyle(ControlStyles.Selectable, false);
        }

        public SeparatorOrientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int length = Width, thickness = Height;
            if (_orientation == SeparatorOrientation.Vertical)
            {
                g.TranslateTransform(Width, 0);
                g.RotateTransform(90);
                length = Height;
                thickness = Width;
            }
            // The glyph draws its line along the bottom of its bounds, so it gets the upper half.
            Rectangle half = new Rectangle(0, 0, length, thickness / 2 + 1);
            if (!RenderGlyph("SeparatorGlyph", g, half))
                g.DrawLine(SystemPens.ControlDark, 0, half.Bottom - 1, length, half.Bottom - 1);
            g.ResetTransform();
        }
    }

    public class ProgressBar : Control
    {
        int _value, _maximum = 100;

        public ProgressBar()
        {
            SetStyle(ControlStyles.Selectable, false);
        }

        public int Value
        {
            get { return _value; }
            set { _value = Math.Max(0, Math.Min(_maximum, value)); Invalidate(); }
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = Math.Max(0, value); Value = _value; }
        }

        /// <summary>The width the bar asks for where it is laid out (a status bar).</summary>
        public int DesiredWidth { get; set; }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return new Size(DesiredWidth > 0 ? DesiredWidth : Width, Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            e.Graphics.FillRectangle(SystemBrushes.Control, r);
            ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.SunkenOuter);
            Rectangle inner = Rectangle.Inflate(r, -2, -2);
            int filled = _maximum > 0 ? (int)((long)inner.Width * _value / _maximum) : 0;
            if (filled <= 0)
                return;
            Rectangle part = new Rectangle(RightToLeft == RightToLeft.Yes ? inner.Right - filled : inner.Left, inner.Top, filled, inner.Height);
            if (!RenderGlyph("ProgressBarValuePartGlyph", e.Graphics, part))
                e.Graphics.FillRectangle(SystemBrushes.Highlight, part);
        }
    }

    /// <summary>A container; its background is the theme's, unless UseVisualThemeForBackground is off.</summary>
    [Designer("Elegant.Ui.PanelDesigner, ElegantUi")]
    public class Panel : Control
    {
        public Panel()
        {
            PaintInformation = new PaintInformation();
        }

        public PaintInformation PaintInformation { get; private set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (UseVisualThemeForBackground)
                PaintInformation.BackgroundGlyph.Render(this, e.Graphics, ClientRectangle);
            else
                base.OnPaintBackground(e);
        }
    }

    /// <summary>A panel whose buttons are walked with the arrow keys (and Tab when UseTabToNavigate), wrapping
    /// from the last to the first when WrapNavigation.</summary>
    public class NavigationBar : Panel
    {
        public bool UseTabToNavigate { get; set; }
        public bool WrapNavigation { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            bool tab = key == Keys.Tab && UseTabToNavigate && (keyData & (Keys.Control | Keys.Alt)) == 0;
            if (!tab && key != Keys.Up && key != Keys.Down && key != Keys.Left && key != Keys.Right)
                return base.ProcessDialogKey(keyData);
            List<WinControl> items = new List<WinControl>();
            foreach (WinControl c in Controls)
                if (c is ButtonBase && c.Visible && c.Enabled)
                    items.Add(c);
            items.Sort((a, b) => a.Top != b.Top ? a.Top.CompareTo(b.Top) : a.Left.CompareTo(b.Left));
            int i = items.FindIndex(c => c.Focused);
            if (i < 0)
                return base.ProcessDialogKey(keyData);
            bool back = key == Keys.Up || key == Keys.Left || (tab && (keyData & Keys.Shift) != 0);
            int next = i + (back ? -1 : 1);
            if (next < 0 || next >= items.Count)
            {
                if (!WrapNavigation)
                    return tab ? base.ProcessDialogKey(keyData) : true;
                next = (next + items.Count) % items.Count;
            }
            items[next].Focus();
            return true;
        }
    }

    /// <summary>A strip of controls; the ribbon's groups are strips.</summary>
    public class ControlStrip : Control { }

    /// <summary>The row of tabs along the top of a tabbed control: their bounds, the tab under the pointer, and
    /// their drawing through the theme's top-tab glyphs.</summary>
    internal sealed class TabStrip
    {
        internal const int Height = 24;
        readonly Control _owner;
        readonly List<WinControl> _pages = new List<WinControl>();
        readonly List<Rectangle> _bounds = new List<Rectangle>();
        int _hotIndex = -1;

        internal TabStrip(Control owner)
        {
            _owner = owner;
        }

        /// <summary>Lays the tabs of the given pages out from x = start (mirrored for right-to-left).</summary>
        internal void Arrange(IEnumerable<WinControl> pages, int start)
        {
            _pages.Clear();
            _bounds.Clear();
            int x = start;
            foreach (WinControl page in pages)
            {
                int width = TextRenderer.MeasureText(page.Text ?? "", _owner.Font).Width + 16;
                Rectangle r = new Rectangle(x, 3, width, Height - 3);
                if (_owner.RightToLeft == RightToLeft.Yes)
                    r.X = _owner.Width - r.Right;
                _pages.Add(page);
                _bounds.Add(r);
                x += width + 1;
            }
        }

        internal WinControl PageAt(Point p)
        {
            int i = _bounds.FindIndex(r => r.Contains(p));
            return i >= 0 && _pages[i].Enabled ? _pages[i] : null;
        }

        internal void MouseMove(Point p)
        {
            int i = _bounds.FindIndex(r => r.Contains(p));
            if (i != _hotIndex)
            {
                _hotIndex = i;
                _owner.Invalidate(new Rectangle(0, 0, _owner.Width, Height));
            }
        }

        internal void MouseLeave()
        {
            MouseMove(new Point(-1, -1));
        }

        internal void Paint(Graphics g, WinControl selected)
        {
            int selectedIndex = _pages.IndexOf(selected);
            for (int i = 0; i < _pages.Count; i++)
                if (i != selectedIndex)
                    PaintTab(g, i, !_pages[i].Enabled ? "TabGlyphTopDisabled" : i == _hotIndex ? "TabGlyphTopHovered" : "TabGlyphTopNormal");
            if (selectedIndex >= 0)
                PaintTab(g, selectedIndex, "TabGlyphTopSelected");
        }

        void PaintTab(Graphics g, int i, string glyph)
        {
            _owner.RenderGlyph(glyph, g, _bounds[i]);
            _owner.DrawText(g, _pages[i].Text, _bounds[i], ContentAlignment.MiddleCenter,
                _pages[i].Enabled ? _owner.TextColor : SystemColors.GrayText);
        }
    }

    /// <summary>Pages under a row of tabs; every page whose tab shows is Visible, and the selected one lies on top.</summary>
    public class TabControl : Control
    {
        readonly TabStrip _strip;
        TabPage _selectedTabPage;

        public TabControl()
        {
            _strip = new TabStrip(this);
            TabPages = new ItemCollection<TabPage>(p => { Controls.Add(p); p.VisibleChanged += (s, e) => PerformLayout(); PerformLayout(); },
                p => { Controls.Remove(p); PerformLayout(); });
        }

        public ItemCollection<TabPage> TabPages { get; private set; }

        public TabPage SelectedTabPage
        {
            get { return _selectedTabPage; }
            set
            {
                _selectedTabPage = value;
                PerformLayout();
                if (value != null && value.ActiveControl != null)
                    value.ActiveControl.Focus();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            List<WinControl> shown = new List<WinControl>();
            foreach (TabPage page in TabPages)
            {
                page.SetBounds(0, TabStrip.Height, Width, Height - TabStrip.Height);
                if (page.Visible || !Visible)
                    shown.Add(page);
            }
            if ((_selectedTabPage == null || !shown.Contains(_selectedTabPage)) && shown.Count > 0)
                _selectedTabPage = (TabPage)shown[0];
            if (_selectedTabPage != null)
                _selectedTabPage.BringToFront();
            _strip.Arrange(shown, 2);
            Invalidate();
            base.OnLayout(levent);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            TabPage page = _strip.PageAt(e.Location) as TabPage;
            if (page != null)
                SelectedTabPage = page;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e) { _strip.MouseMove(e.Location); base.OnMouseMove(e); }
        protected override void OnMouseLeave(EventArgs e) { _strip.MouseLeave(); base.OnMouseLeave(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            _strip.Paint(e.Graphics, _selectedTabPage);
        }
    }

    /// <summary>A page of a tab control; ActiveControl gets the focus when the page is selected.</summary>
    public class TabPage : Control
    {
        public WinControl ActiveControl { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!RenderGlyph("TabPageTopGlyph", e.Graphics, ClientRectangle))
                TabPageGlyphBase.DrawTabPage(this, e.Graphics, ClientRectangle);
        }
    }
}
