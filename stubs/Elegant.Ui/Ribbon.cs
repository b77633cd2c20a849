// Stands in for the ribbon of the Elegant.Ui control library: the application button with its menu,
// a row of tabs (contextual tab groups add theirs while visible), tab pages holding groups, and groups
// that stack their commands in columns under a caption with an optional dialog launcher.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ContentAlignment = System.Drawing.ContentAlignment;
using Elegant.Ui.Common.Theme.System;
using WinControl = System.Windows.Forms.Control;

namespace Elegant.Ui
{
    public enum RibbonApplicationButtonStyle { Office2007, Office2010WithOfficeIcon, OfficeLiveStyle, Rectangle }

    public enum QuickAccessToolbarPlacementMode { Automatic, AboveRibbon, BelowRibbon, Above, Below, Right, Both }

    /// <summary>Tabs on top, the current tab's page below. Every tab page whose tab shows is Visible;
    /// the current one lies on top of the others.</summary>
    public class Ribbon : Control, ISupportInitialize
    {
        const int ApplicationButtonWidth = 44;
        readonly TabStrip _strip;
        RibbonTabPage _currentTabPage;
        bool _applicationButtonVisible = true, _applicationButtonHot;

        public event EventHandler CurrentTabPageChanged;

        public Ribbon()
        {
            _strip = new TabStrip(this);
            PaintInformation = new PaintInformation();
            ApplicationButtonImages = new ControlImages(this);
            TabPages = new ItemCollection<RibbonTabPage>(AttachPage, DetachPage);
            ContextualTabGroups = new ItemCollection<RibbonContextualTabGroup>(
                g => { g.Owner = this; foreach (RibbonTabPage p in g.TabPages) AttachPage(p); },
                g => { g.Owner = null; foreach (RibbonTabPage p in g.TabPages) DetachPage(p); });
        }

        public ItemCollection<RibbonTabPage> TabPages { get; private set; }
        public ItemCollection<RibbonContextualTabGroup> ContextualTabGroups { get; private set; }
        public PaintInformation PaintInformation { get; private set; }
        public ControlImages ApplicationButtonImages { get; private set; }
        public Popup ApplicationButtonPopup { get; set; }

        public string ApplicationButtonAccessibleDescription { get; set; }
        public string ApplicationButtonAccessibleName { get; set; }
        /// <summary>
        /// Here these application button, help button, minimize button, title bar and quick access
        /// toolbar settings are only stored and nothing reads them. This stub never draws a help or
        /// minimize button, a quick access toolbar, a custom title bar or key tips, and the
        /// application button never animates. The Elegant.Ui ribbon shows these parts.
        /// </summary>
        public bool ApplicationButtonAnimationEnabled { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public RibbonApplicationButtonStyle ApplicationButtonStyle { get; set; }
        public string HelpButtonAccessibleDescription { get; set; }
        public string HelpButtonAccessibleName { get; set; }
        public string MinimizeButtonAccessibleDescription { get; set; }
        public string MinimizeButtonAccessibleName { get; set; }
        public bool MinimizeButtonVisible { get; set; }
        public bool CustomTitleBarEnabled { get; set; }
        public QuickAccessToolbarPlacementMode QuickAccessToolbarPlacementMode { get; set; }

        public bool ApplicationButtonVisible
        {
            get { return _applicationButtonVisible; }
            set { _applicationButtonVisible = value; PerformLayout(); }
        }

        public RibbonTabPage CurrentTabPage
        {
            get { return _currentTabPage; }
            set
            {
                if (_currentTabPage == value)
                    return;
                _currentTabPage = value;
                PerformLayout();
                if (CurrentTabPageChanged != null)
                    CurrentTabPageChanged(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            PerformLayout();
        }

        internal void AttachPage(RibbonTabPage page)
        {
            Controls.Add(page);
            page.VisibleChanged += Page_VisibleChanged;
            PerformLayout();
        }

        void DetachPage(RibbonTabPage page)
        {
            page.VisibleChanged -= Page_VisibleChanged;
            Controls.Remove(page);
            PerformLayout();
        }

        void Page_VisibleChanged(object sender, EventArgs e)
        {
            PerformLayout();
        }

        /// <summary>The pages whose tabs show: the ribbon's own, then those of the visible contextual groups.</summary>
        List<WinControl> ShownPages
        {
            get
            {
                List<WinControl> shown = new List<WinControl>();
                foreach (RibbonTabPage page in TabPages)
                    if (page.Visible || !Visible)
                        shown.Add(page);
                foreach (RibbonContextualTabGroup group in ContextualTabGroups)
                    if (group.Visible)
                        foreach (RibbonTabPage page in group.TabPages)
                            if (page.Visible || !Visible)
                                shown.Add(page);
                return shown;
            }
        }

        Rectangle ApplicationButtonBounds
        {
            get
            {
                Rectangle r = new Rectangle(2, 2, ApplicationButtonWidth, TabStrip.Height - 3);
                if (RightToLeft == RightToLeft.Yes)
                    r.X = Width - r.Right;
                return _applicationButtonVisible ? r : Rectangle.Empty;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            List<WinControl> shown = ShownPages;
            foreach (WinControl page in Controls)
            {
                page.Dock = DockStyle.None; // the ribbon places its pages itself (designers dock them to fill)
                page.SetBounds(0, TabStrip.Height, Width, Height - TabStrip.Height);
            }
            if (_currentTabPage != null && Visible && !shown.Contains(_currentTabPage) && shown.Count > 0)
                CurrentTabPage = (RibbonTabPage)shown[0];
            else if (_currentTabPage == null && shown.Count > 0)
                _currentTabPage = (RibbonTabPage)shown[0];
            if (_currentTabPage != null)
                _currentTabPage.BringToFront();
            _strip.Arrange(shown, _applicationButtonVisible ? ApplicationButtonWidth + 6 : 2);
            Invalidate();
            base.OnLayout(levent);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            RibbonTabPage page = _strip.PageAt(e.Location) as RibbonTabPage;
            if (page != null)
                CurrentTabPage = page;
            else if (ApplicationButtonBounds.Contains(e.Location) && ApplicationButtonPopup != null)
            {
                Rectangle r = ApplicationButtonBounds;
                ApplicationButtonPopup.FitToContent(this);
                ApplicationButtonPopup.Show(this, new Point(RightToLeft == RightToLeft.Yes ? r.Right - ApplicationButtonPopup.Width : r.Left, r.Bottom));
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            _strip.MouseMove(e.Location);
            bool hot = ApplicationButtonBounds.Contains(e.Location);
            if (hot != _applicationButtonHot)
            {
                _applicationButtonHot = hot;
                Invalidate(ApplicationButtonBounds);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _strip.MouseLeave();
            _applicationButtonHot = false;
            Invalidate(ApplicationButtonBounds);
            base.OnMouseLeave(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            PaintInformation.BackgroundGlyph.Render(this, e.Graphics, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (_applicationButtonVisible)
            {
                Rectangle r = ApplicationButtonBounds;
                if (!RenderGlyph(_applicationButtonHot ? "ButtonGlyphHovered" : "ButtonGlyphNormal", g, r))
                    ButtonRenderer.DrawButton(g, r, _applicationButtonHot ? PushButtonState.Hot : PushButtonState.Normal);
                Image image = ApplicationButtonImages.Images.Count > 0 ? ApplicationButtonImages.Images[0].Image : null;
                if (image != null)
                    g.DrawImage(image, new Rectangle(r.Left + (r.Width - 16) / 2, r.Top + (r.Height - 16) / 2, 16, 16));
                else
                    for (int i = -1; i <= 1; i++)
                        g.DrawLine(SystemPens.ControlText, r.Left + r.Width / 2 - 6, r.Top + r.Height / 2 + 4 * i, r.Left + r.Width / 2 + 6, r.Top + r.Height / 2 + 4 * i);
            }
            _strip.Paint(g, _currentTabPage);
        }
    }

    /// <summary>A page of the ribbon: its groups side by side.</summary>
    public class RibbonTabPage : Control, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit()
        {
            PerformLayout();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            PerformLayout();
            base.OnVisibleChanged(e);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int x = 3, height = Math.Max(0, Height - 6);
            foreach (WinControl c in Controls)
            {
                if (!c.Visible && Visible)
                    continue;
                RibbonGroup group = c as RibbonGroup;
                int width = group != null ? group.Arrange(height, false) : c.Width;
                c.SetBounds(RightToLeft == RightToLeft.Yes ? Width - x - width : x, 3, width, group != null ? height : c.Height);
                x += width + 2;
            }
            base.OnLayout(levent);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!RenderGlyph("TabPageTopGlyph", e.Graphics, ClientRectangle))
                TabPageGlyphBase.DrawTabPage(this, e.Graphics, ClientRectangle);
        }
    }

    /// <summary>A captioned group of commands: large buttons take the whole height, other items stack in columns.</summary>
    public class RibbonGroup : ControlStrip, ISupportInitialize
    {
        const int CaptionHeight = 17, LauncherSize = 13;
        EventHandler _dialogLauncherButtonClick;

        public FlowDirection FlowDirection { get; set; }

        /// <summary>The group shows its dialog launcher (bottom corner) while someone listens to it.</summary>
        public event EventHandler DialogLauncherButtonClick
        {
            add { _dialogLauncherButtonClick += value; Invalidate(); }
            remove { _dialogLauncherButtonClick -= value; Invalidate(); }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            if (Parent != null)
                Parent.PerformLayout();
        }

        Rectangle LauncherBounds
        {
            get
            {
                if (_dialogLauncherButtonClick == null)
                    return Rectangle.Empty;
                int y = Height - CaptionHeight + (CaptionHeight - LauncherSize) / 2;
                return new Rectangle(RightToLeft == RightToLeft.Yes ? 3 : Width - LauncherSize - 4, y, LauncherSize, LauncherSize);
            }
        }

        /// <summary>Places the items for a group of the given height (when apply) and returns the group's width.</summary>
        internal int Arrange(int height, bool apply)
        {
            List<WinControl> items = new List<WinControl>();
            foreach (WinControl c in Controls)
                if (c.Visible || !Visible)
                    items.Add(c);
            items.Sort((a, b) => a.TabIndex.CompareTo(b.TabIndex));
            if (FlowDirection == FlowDirection.RightToLeft || FlowDirection == FlowDirection.BottomUp)
                items.Reverse();
            int contentHeight = Math.Max(0, height - CaptionHeight - 4);
            int x = 3, y = 2, column = 0;
            List<KeyValuePair<WinControl, Rectangle>> placed = new List<KeyValuePair<WinControl, Rectangle>>();
            foreach (WinControl c in items)
            {
                ButtonBase button = c as ButtonBase;
                Size size = button == null ? c.Size
                    : button.HasLargeImage ? new Size(button.LargeWidth, contentHeight) : button.GetPreferredSize(Size.Empty);
                if (y > 2 && y + size.Height > 2 + contentHeight)
                {
                    x += column + 2;
                    y = 2;
                    column = 0;
                }
                placed.Add(new KeyValuePair<WinControl, Rectangle>(c, new Rectangle(new Point(x, y), size)));
                y += size.Height + 1;
                column = Math.Max(column, size.Width);
            }
            int captionWidth = TextRenderer.MeasureText(Text ?? "", Font).Width + 8 + (_dialogLauncherButtonClick != null ? LauncherSize + 4 : 0);
            int width = Math.Max(x + column + 4, captionWidth);
            if (apply)
                foreach (KeyValuePair<WinControl, Rectangle> p in placed)
                {
                    Rectangle r = p.Value;
                    if (RightToLeft == RightToLeft.Yes)
                        r.X = width - r.Right;
                    p.Key.Bounds = r;
                }
            return width;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            Arrange(Height, true);
            base.OnLayout(levent);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (LauncherBounds.Contains(e.Location) && _dialogLauncherButtonClick != null)
                _dialogLauncherButtonClick(this, EventArgs.Empty);
            base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle caption = new Rectangle(0, Height - CaptionHeight, Width, CaptionHeight);
            DrawText(g, Text, caption, ContentAlignment.MiddleCenter, TextColor);
            int edge = RightToLeft == RightToLeft.Yes ? 0 : Width - 2;
            g.DrawLine(SystemPens.ControlDark, edge, 2, edge, Height - 3);
            g.DrawLine(SystemPens.ControlLightLight, edge + 1, 2, edge + 1, Height - 3);
            Rectangle launcher = LauncherBounds;
            if (!launcher.IsEmpty)
            {
                ControlPaint.DrawBorder3D(g, launcher, Border3DStyle.RaisedInner);
                g.DrawLine(SystemPens.ControlText, launcher.Left + 4, launcher.Top + 4, launcher.Right - 5, launcher.Bottom - 5);
                g.DrawLine(SystemPens.ControlText, launcher.Right - 5, launcher.Bottom - 8, launcher.Right - 5, launcher.Bottom - 5);
                g.DrawLine(SystemPens.ControlText, launcher.Right - 8, launcher.Bottom - 5, launcher.Right - 5, launcher.Bottom - 5);
            }
        }
    }

    /// <summary>Tab pages that show in the ribbon only while the group is Visible.</summary>
    public class RibbonContextualTabGroup : Component
    {
        bool _visible = true;

        public RibbonContextualTabGroup()
        {
            TabPages = new ItemCollection<RibbonTabPage>(p => { if (Owner != null) Owner.AttachPage(p); }, p => { if (Owner != null) Owner.Controls.Remove(p); });
        }

        internal Ribbon Owner { get; set; }

        public ItemCollection<RibbonTabPage> TabPages { get; private set; }

        /// <summary>
        /// The caption is only stored and never drawn here, whereas the Elegant.Ui ribbon shows a
        /// contextual group's caption above its tabs.
        /// </summary>
        public string Caption { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (Owner != null)
                    Owner.PerformLayout();
            }
        }
    }
}
