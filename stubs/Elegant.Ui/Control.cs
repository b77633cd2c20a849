// Stands in for the base control of the Elegant.Ui control library and what every control shares:
// Id, images per state, screen tips, hover state, drawing through the theme's glyphs; also InputSpy.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinControl = System.Windows.Forms.Control;

namespace Elegant.Ui
{
    public interface IControl { }

    public interface IControlInternal { }

    [Designer("Elegant.Ui.ControlDesigner, ElegantUi")]
    public class Control : WinControl, IControl, IControlInternal
    {
        static WinControl _invisibleDummyWindow;
        ScreenTip _screenTip;
        Image _defaultSmallImage, _defaultLargeImage;

        public Control()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            SmallImages = new ControlImages(this);
            LargeImages = new ControlImages(this);
        }

        /// <summary>A hidden window to measure and query the theme with when no control is at hand.</summary>
        public static WinControl InvisibleDummyWindow
        {
            get { return _invisibleDummyWindow ?? (_invisibleDummyWindow = new WinControl()); }
        }

        /// <summary>These controls never mirror their drawing for right-to-left, so no pixel correction is needed.</summary>
        public static int RtlCorrectionOffset { get { return 0; } }

        /// <summary>Every control here has its own window, so bounds are already in the coordinates a theme draws in.</summary>
        public static Rectangle RectangleToWindowfulParent(WinControl control, Rectangle bounds)
        {
            return bounds;
        }

        public string Id { get; set; }
        public string KeyTip { get; set; }
        public bool UseVisualThemeForBackground { get; set; } = true;
        public bool UseVisualThemeForForeground { get; set; } = true;
        public ScreenTip ScreenTip { get { return _screenTip ?? (_screenTip = new ScreenTip(this)); } }
        public ControlImages SmallImages { get; private set; }
        public ControlImages LargeImages { get; private set; }
        public bool Hovered { get; private set; }

        /// <summary>The control's own state (pressed part and the like), which glyphs read.</summary>
        public object State { get; protected set; }

        public Image DefaultSmallImage
        {
            get { return _defaultSmallImage ?? GetImage(false, "Default"); }
            set { _defaultSmallImage = value; Invalidate(); }
        }

        public Image DefaultLargeImage
        {
            get { return _defaultLargeImage ?? GetImage(true, "Default"); }
            set { _defaultLargeImage = value; Invalidate(); }
        }

        /// <summary>The theme's text colour (System theme: the system's), unless the control keeps its own ForeColor.</summary>
        internal Color TextColor
        {
            get
            {
                if (!UseVisualThemeForForeground)
                    return ForeColor;
                return Enabled ? SystemColors.ControlText : SystemColors.GrayText;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            Hovered = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Hovered = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>Layouts mirror for right-to-left, so they are redone when the reading order changes.</summary>
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            PerformLayout();
            Invalidate();
            base.OnRightToLeftChanged(e);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            if (RightToLeft == RightToLeft.Yes)
                PerformLayout();
            base.OnParentChanged(e);
        }

        /// <summary>Draws the theme's glyph of that name; false when the theme has none, so the caller draws the classic look.</summary>
        internal bool RenderGlyph(string name, Graphics g, Rectangle bounds)
        {
            Glyph glyph = SkinManager.Get<Glyph>(name);
            if (glyph == null)
                return false;
            glyph.Render(this, g, bounds);
            return true;
        }

        /// <summary>The image for a state ("Default", "Hot", "Pressed", "Disabled", with "Checked" for pressed toggles);
        /// without one, the default image, else the first image of the set.</summary>
        internal Image GetImage(bool large, string state)
        {
            ItemCollection<ControlImage> images = (large ? LargeImages : SmallImages).Images;
            foreach (ControlImage ci in images)
                if (ci.StateName == state && ci.Image != null)
                    return ci.Image;
            Image image = large ? _defaultLargeImage : _defaultSmallImage;
            foreach (ControlImage ci in images)
                if (image == null)
                    image = ci.Image;
            return image;
        }

        /// <summary>Text drawn with the control's alignment and reading order.</summary>
        internal void DrawText(Graphics g, string text, Rectangle bounds, ContentAlignment alignment, Color color)
        {
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak;
            if (RightToLeft == RightToLeft.Yes)
                alignment = RtlTranslateContent(alignment);
            if ((alignment & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                flags |= TextFormatFlags.HorizontalCenter;
            else if ((alignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                flags |= TextFormatFlags.Right;
            if ((alignment & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
                flags |= TextFormatFlags.VerticalCenter;
            else if ((alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                flags |= TextFormatFlags.Bottom;
            if (RightToLeft == RightToLeft.Yes)
                flags |= TextFormatFlags.RightToLeft;
            TextRenderer.DrawText(g, text, Font, bounds, color, flags);
        }
    }

    /// <summary>A list whose owner hears of every item put in or taken out.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        readonly Action<T> _added, _removed;

        internal ItemCollection(Action<T> added, Action<T> removed)
        {
            _added = added;
            _removed = removed;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (_added != null)
                _added(item);
        }

        protected override void SetItem(int index, T item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            if (_removed != null)
                _removed(item);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveItem(Count - 1);
        }
    }

    /// <summary>An image for one state of a control.</summary>
    public class ControlImage
    {
        public ControlImage(string stateName, Image image)
        {
            StateName = stateName;
            Image = image;
        }

        public string StateName { get; private set; }
        public Image Image { get; private set; }
    }

    /// <summary>The images of one size (small or large) of a control.</summary>
    public class ControlImages
    {
        internal ControlImages(Control owner)
        {
            Images = new ItemCollection<ControlImage>(i => owner.Invalidate(), i => owner.Invalidate());
        }

        public ItemCollection<ControlImage> Images { get; private set; }
    }

    /// <summary>The tip shown while the pointer rests on a control: a caption and a text.</summary>
    public class ScreenTip
    {
        static ToolTip _toolTip;
        readonly WinControl _owner;
        string _text = "", _caption = "";

        internal ScreenTip(WinControl owner)
        {
            _owner = owner;
        }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; Apply(); }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? ""; Apply(); }
        }

        void Apply()
        {
            if (_toolTip == null)
                _toolTip = new ToolTip();
            _toolTip.SetToolTip(_owner, _caption.Length > 0 && _text.Length > 0 ? _caption + "\n" + _text : _caption + _text);
        }
    }

    public class InputSpyKeyEventArgs : KeyEventArgs
    {
        public InputSpyKeyEventArgs(Keys keyData) : base(keyData) { }
    }

    /// <summary>Reports every key pressed in the application before the focused control gets it; a handler that
    /// sets Handled keeps the key from the control.</summary>
    public static class InputSpy
    {
        const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
        static EventHandler<InputSpyKeyEventArgs> _keyDown;
        static Filter _filter;

        public static event EventHandler<InputSpyKeyEventArgs> KeyDown
        {
            add
            {
                if (_filter == null)
                {
                    _filter = new Filter();
                    Application.AddMessageFilter(_filter);
                }
                _keyDown += value;
            }
            remove { _keyDown -= value; }
        }

        sealed class Filter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                EventHandler<InputSpyKeyEventArgs> handler = _keyDown;
                if ((m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) || handler == null)
                    return false;
                InputSpyKeyEventArgs e = new InputSpyKeyEventArgs((Keys)(m.WParam.ToInt64() & 0xFFFF) | WinControl.ModifierKeys);
                handler(null, e);
                return e.Handled;
            }
        }
    }
}
