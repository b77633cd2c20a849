// Stands in for the popups of the Elegant.Ui control library: popup menus (shown in a WinForms
// ToolStripDropDown), the ribbon's application menu with its right pane, context menus and the
// extender that attaches them, the recent-documents list and the gallery.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using WinControl = System.Windows.Forms.Control;

namespace Elegant.Ui
{
    public enum PopupPlacementMode { Bottom, BottomLeft, BottomRight, BottomCenter, Top, Right, RightTop, Absolute }

    public enum PopupPlacementArea { Control, Popup }

    public enum SizeToContentMode { Width, Height, WidthAndHeight }

    public enum PopupMenuImageBoxMeasurementMode { Auto }

    /// <summary>A control shown above the others next to the control that opens it; it closes when the user clicks elsewhere.</summary>
    public class Popup : Control, ISupportInitialize
    {
        ToolStripDropDown _host;
        WinControl _owner;
        ControlWithPopupDesignerHelper _designerHelper;

        public event EventHandler Showing;
        public event EventHandler Closed;

        public PopupPlacementMode PlacementMode { get; set; }
        public PopupPlacementArea PlacementArea { get; set; }
        public SizeToContentMode SizeToContentMode { get; set; } = SizeToContentMode.WidthAndHeight;

        [Editor("Elegant.Ui.PopupMenuItemsEditor, ElegantUi", typeof(UITypeEditor))]
        public virtual ControlCollection Items { get { return Controls; } }

        public bool IsOpen { get { return _host != null && _host.Visible; } }

        /// <summary>The control the popup was last opened from.</summary>
        internal WinControl Owner { get { return _owner; } }

        internal ControlWithPopupDesignerHelper DesignerHelper
        {
            get { return _designerHelper ?? (_designerHelper = new ControlWithPopupDesignerHelper(this)); }
        }

        public static bool IsControlInPopup(WinControl control)
        {
            for (WinControl c = control.Parent; c != null; c = c.Parent)
                if (c is Popup)
                    return true;
            return false;
        }

        public void BeginInit() { }

        public void EndInit()
        {
            PerformLayout();
        }

        /// <summary>The size the content asks for; dimensions the SizeToContentMode leaves out keep the popup's own.</summary>
        internal virtual Size ContentSize { get { return Size; } }

        internal void Show(WinControl owner)
        {
            FitToContent(owner);
            WinControl area = owner;
            if (PlacementArea == PopupPlacementArea.Popup)
                for (WinControl c = owner.Parent; c != null; c = c.Parent)
                    if (c is Popup)
                        area = c;
            Show(owner, owner.PointToClient(area.PointToScreen(PlacementLocation(area))));
        }

        /// <summary>Takes the owner's font and reading order and sizes the popup to its content.</summary>
        internal void FitToContent(WinControl owner)
        {
            Font = owner.Font;
            RightToLeft = owner.RightToLeft;
            Size content = ContentSize;
            Size = new Size(SizeToContentMode != SizeToContentMode.Height ? Math.Max(Width, content.Width) : Width,
                SizeToContentMode != SizeToContentMode.Width ? Math.Max(Height, content.Height) : Height);
            PerformLayout();
        }

        /// <summary>Opens the popup at a point in the owner's coordinates.</summary>
        internal void Show(WinControl owner, Point location)
        {
            if (Showing != null)
                Showing(this, EventArgs.Empty);
            FitToContent(owner);
            if (_host == null)
            {
                _host = new ToolStripDropDown { Padding = Padding.Empty };
                _host.Closing += Host_Closing;
                _host.Closed += Host_Closed;
            }
            // The host item is made anew for each showing: when the popup closes it leaves the drop-down,
            // so its items report their own Visible while it is closed.
            _host.Items.Add(new ToolStripControlHost(this) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = Size });
            for (WinControl c = owner.Parent; c != null; c = c.Parent)
            {
                Popup parentPopup = c as Popup;
                if (parentPopup != null && parentPopup._host != null && parentPopup._host.Items.Count > 0)
                {
                    _host.OwnerItem = parentPopup._host.Items[0];
                    break;
                }
            }
            _owner = owner;
            _host.Show(owner, location);
        }

        /// <summary>Opens the popup at the point a context click happened.</summary>
        internal void ShowContext(WinControl owner, Point location)
        {
            ContextMenu contextMenu = this as ContextMenu;
            if (contextMenu != null)
                location += contextMenu.PlacementOffset;
            Show(owner, location);
        }

        Point PlacementLocation(WinControl area)
        {
            bool rtl = area.RightToLeft == RightToLeft.Yes;
            switch (PlacementMode)
            {
                case PopupPlacementMode.Right: return new Point(rtl ? -Width : area.Width, 0);
                case PopupPlacementMode.RightTop: return new Point(rtl ? -Width : area.Width, area.Height - Height);
                case PopupPlacementMode.Top: return new Point(rtl ? area.Width - Width : 0, -Height);
                case PopupPlacementMode.BottomRight: return new Point(area.Width - Width, area.Height);
                case PopupPlacementMode.BottomCenter: return new Point((area.Width - Width) / 2, area.Height);
                case PopupPlacementMode.Absolute: return area.PointToClient(Location);
                case PopupPlacementMode.BottomLeft: return new Point(0, area.Height);
                default: return new Point(rtl ? area.Width - Width : 0, area.Height);
            }
        }

        /// <summary>Closes the popup (a popup is never hidden inside a form; closing is its way of hiding).</summary>
        public new void Hide()
        {
            if (IsOpen)
                _host.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _host != null)
            {
                _host.Items.Clear();
                _host.Dispose();
                _host = null;
            }
            base.Dispose(disposing);
        }

        void Host_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // A click on the drop-down button that opened the popup is left to the button, which toggles it.
            if (e.CloseReason == ToolStripDropDownCloseReason.AppClicked && _owner is DropDown
                && _owner.ClientRectangle.Contains(_owner.PointToClient(MousePosition)))
                e.Cancel = true;
        }

        void Host_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            _host.Items.Clear();
            if (Parent != null)
                Parent.Controls.Remove(this);
            if (Closed != null)
                Closed(this, EventArgs.Empty);
        }
    }

    /// <summary>A popup of commands stacked from top to bottom, drawn as a menu.</summary>
    public class PopupMenu : Popup
    {
        const int BorderWidth = 2;

        public PopupMenuImageBoxMeasurementMode ImageBoxMeasurementMode { get; set; }
        public bool HideByClickingOnParentControl { get; set; } = true;

        int ItemHeight(WinControl item)
        {
            if (item is Separator)
            {
                PopupMenuSeparatorSkin skin = SkinManager.Get<PopupMenuSeparatorSkin>("SystemPopupMenuSeparatorSkin");
                return skin != null ? skin.SeparatorHeight : new PopupMenuSeparatorSkin().SeparatorHeight;
            }
            return item is ButtonBase ? item.GetPreferredSize(Size.Empty).Height : item.Height;
        }

        internal override Size ContentSize
        {
            get
            {
                int width = 0, height = 0;
                foreach (WinControl item in Items)
                    if (item.Visible)
                    {
                        width = Math.Max(width, item is ButtonBase ? item.GetPreferredSize(Size.Empty).Width : item.Width);
                        height += ItemHeight(item);
                    }
                return new Size(width + 2 * BorderWidth, height + 2 * BorderWidth);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int y = BorderWidth;
            foreach (WinControl item in Items)
                if (item.Visible)
                {
                    int height = ItemHeight(item);
                    item.SetBounds(BorderWidth, y, Width - 2 * BorderWidth, height);
                    y += height;
                }
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.Menu, ClientRectangle);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Raised);
        }
    }

    public class ApplicationMenuRightPanePopupMenu : PopupMenu { }

    public class ContextMenu : PopupMenu
    {
        /// <summary>How far from the clicked point the menu opens.</summary>
        public Size PlacementOffset { get; set; }
    }

    /// <summary>Gives controls a context menu: a right click opens the menu set for the control.</summary>
    public class ContextMenuExtenderProvider : Component
    {
        readonly Dictionary<WinControl, Popup> _menus = new Dictionary<WinControl, Popup>();

        public void SetContextPopupMenu(WinControl control, Popup popupMenu)
        {
            if (!_menus.ContainsKey(control))
                control.MouseUp += Control_MouseUp;
            _menus[control] = popupMenu;
        }

        void Control_MouseUp(object sender, MouseEventArgs e)
        {
            Popup menu;
            if (e.Button == MouseButtons.Right && _menus.TryGetValue((WinControl)sender, out menu) && menu != null)
                menu.ShowContext((WinControl)sender, e.Location);
        }
    }

    /// <summary>The ribbon's application menu: commands on the left, a pane on the right (recent documents),
    /// and Options and Exit buttons below.</summary>
    public class ApplicationMenu : Popup
    {
        readonly PopupMenu _commands = new PopupMenu();
        readonly Control _rightPane = new Control();
        readonly Button _optionsButton = new Button(), _exitButton = new Button();
        bool _optionsButtonVisible = true;

        public event EventHandler ExitButtonClick;
        public event EventHandler OptionsButtonClick;

        public ApplicationMenu()
        {
            ExitButtonText = "Exit";
            OptionsButtonText = "Options";
            _exitButton.Click += (s, e) => { if (ExitButtonClick != null) ExitButtonClick(this, e); };
            _optionsButton.Click += (s, e) => { if (OptionsButtonClick != null) OptionsButtonClick(this, e); };
            Controls.AddRange(new WinControl[] { _commands, _rightPane, _optionsButton, _exitButton });
        }

        public override ControlCollection Items { get { return _commands.Controls; } }

        public int ContentMinimumHeight { get; set; }
        public string ExitButtonAccessibleDescription { get; set; }
        public string ExitButtonAccessibleName { get; set; }
        public string ExitButtonCommandName { get; set; }
        public string OptionsButtonAccessibleDescription { get; set; }
        public string OptionsButtonAccessibleName { get; set; }
        public string OptionsButtonCommandName { get; set; }

        public string ExitButtonText
        {
            get { return _exitButton.Text; }
            set { _exitButton.Text = value; }
        }

        public string OptionsButtonText
        {
            get { return _optionsButton.Text; }
            set { _optionsButton.Text = value; }
        }

        public bool OptionsButtonVisible
        {
            get { return _optionsButtonVisible; }
            set { _optionsButtonVisible = value; _optionsButton.Visible = value; }
        }

        public IControl RightPaneControl
        {
            get { return _rightPane.Controls.Count > 0 ? (IControl)_rightPane.Controls[0] : null; }
            set
            {
                _rightPane.Controls.Clear();
                WinControl pane = value as WinControl;
                if (pane != null)
                {
                    pane.Dock = DockStyle.Fill;
                    _rightPane.Controls.Add(pane);
                }
            }
        }

        const int ButtonRowHeight = 28;

        int RightPaneWidth { get { return _rightPane.Controls.Count > 0 ? Math.Max(250, _rightPane.Controls[0].Width) : 0; } }

        internal override Size ContentSize
        {
            get
            {
                Size commands = _commands.ContentSize;
                int buttons = _exitButton.GetPreferredSize(Size.Empty).Width + (_optionsButtonVisible ? _optionsButton.GetPreferredSize(Size.Empty).Width : 0);
                return new Size(Math.Max(Math.Max(180, commands.Width) + RightPaneWidth, buttons + 8),
                    Math.Max(ContentMinimumHeight, commands.Height) + ButtonRowHeight);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            bool rtl = RightToLeft == RightToLeft.Yes;
            int paneHeight = Height - ButtonRowHeight, commandsWidth = Width - RightPaneWidth;
            _commands.SetBounds(rtl ? RightPaneWidth : 0, 0, commandsWidth, paneHeight);
            _rightPane.SetBounds(rtl ? 0 : commandsWidth, 0, RightPaneWidth, paneHeight);
            int x = rtl ? 4 : Width - 4;
            foreach (Button b in new[] { _exitButton, _optionsButton })
                if (b.Visible)
                {
                    int w = b.GetPreferredSize(Size.Empty).Width;
                    b.SetBounds(rtl ? x : x - w, paneHeight + 3, w, ButtonRowHeight - 6);
                    x += rtl ? w + 4 : -w - 4;
                }
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.Menu, ClientRectangle);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Raised);
        }
    }

    public class RecentDocumentsControlItemClickEventArgs : EventArgs
    {
        public RecentDocumentsControlItemClickEventArgs(string item)
        {
            Item = item;
        }

        public string Item { get; private set; }
    }

    /// <summary>A captioned list of recently opened documents; clicking one raises ItemClick.</summary>
    public class RecentDocumentsControl : Control
    {
        const int RowHeight = 22;
        string _caption = "";
        int _hotIndex = -1;

        public event EventHandler<RecentDocumentsControlItemClickEventArgs> ItemClick;

        public RecentDocumentsControl()
        {
            Items = new ItemCollection<string>(i => Invalidate(), i => Invalidate());
        }

        public ItemCollection<string> Items { get; private set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? ""; Invalidate(); }
        }

        int IndexAt(Point p)
        {
            int i = p.Y / RowHeight - 1;
            return i >= 0 && i < Items.Count ? i : -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            int i = IndexAt(e.Location);
            if (i != _hotIndex)
            {
                _hotIndex = i;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hotIndex = -1;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int i = IndexAt(e.Location);
            if (i < 0)
                return;
            if (ItemClick != null)
                ItemClick(this, new RecentDocumentsControlItemClickEventArgs(Items[i]));
            for (WinControl c = Parent; c != null; c = c.Parent)
                if (c is Popup)
                    ((Popup)c).Hide();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Font bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(g, _caption, bold, new Rectangle(6, 0, Width - 12, RowHeight), TextColor,
                    TextFormatFlags.VerticalCenter | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : 0));
            g.DrawLine(SystemPens.ControlDark, 4, RowHeight - 1, Width - 4, RowHeight - 1);
            for (int i = 0; i < Items.Count; i++)
            {
                Rectangle row = new Rectangle(0, (i + 1) * RowHeight, Width, RowHeight);
                Color color = TextColor;
                if (i == _hotIndex)
                {
                    if (!RenderGlyph("PopupMenuItemSelectionGlyph", g, row))
                        g.FillRectangle(SystemBrushes.MenuHighlight, row);
                    color = SystemColors.HighlightText;
                }
                DrawText(g, (i + 1) + "  " + Items[i], Rectangle.Inflate(row, -6, 0), ContentAlignment.MiddleLeft, color);
            }
        }
    }

    public class GalleryItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public class GalleryItemCategory
    {
        public string Text { get; set; }
    }

    /// <summary>A set of picture items; its popup lists them all as commands.</summary>
    [Designer("Elegant.Ui.GalleryDesigner, ElegantUi")]
    public class Gallery : Control
    {
        PopupMenu _popup;

        public Gallery()
        {
            Items = new ItemCollection<GalleryItem>(null, null);
            Categories = new ItemCollection<GalleryItemCategory>(null, null);
        }

        [Editor("Elegant.Ui.GalleryItemCollectionEditor, ElegantUi", typeof(UITypeEditor))]
        public ItemCollection<GalleryItem> Items { get; private set; }

        [Editor("Elegant.Ui.GalleryItemCategoryCollectionEditor, ElegantUi", typeof(UITypeEditor))]
        public ItemCollection<GalleryItemCategory> Categories { get; private set; }

        public bool IsPopupOpen
        {
            get { return _popup != null && _popup.IsOpen; }
            set
            {
                if (value == IsPopupOpen)
                    return;
                if (!value)
                {
                    _popup.Hide();
                    return;
                }
                _popup = new PopupMenu();
                foreach (GalleryItem item in Items)
                    _popup.Items.Add(new Button { Text = item.Text, DefaultSmallImage = item.Image });
                _popup.Show(this);
            }
        }
    }
}
