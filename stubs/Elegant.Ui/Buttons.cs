// Stands in for the buttons of the Elegant.Ui control library: push, toggle (with radio groups) and
// drop-down buttons, check boxes, radio buttons and button groups, drawn through the theme's glyphs;
// inside a popup menu the buttons draw themselves as menu items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ContentAlignment = System.Drawing.ContentAlignment;
using WinControl = System.Windows.Forms.Control;

namespace Elegant.Ui
{
    /// <summary>
    /// Every button and check control works out a state from Enabled, a left-button press and
    /// Hovered, asks the theme for a glyph named after that state, and falls back to the classic
    /// Windows renderers when RenderGlyph reports that it drew nothing. ButtonBase sizes and paints
    /// in one of two ways, chosen by Popup.IsControlInPopup: as a menu row with a fixed 24-pixel
    /// image column, or as a button that puts a large image above its text once the control is at
    /// least 40 pixels high. Command clicks close every popup up the parent chain, and follow each
    /// popup's Owner so that nested menus close as well. Pressing a toggle button that has a
    /// RadioGroupName searches the whole tree from the top-level control and releases every other
    /// toggle button with the same name, while a radio button clears only the other radio buttons
    /// under its own parent.
    /// </summary>
    public class ButtonBase : Control
    {
        const int MenuImageColumn = 24;
        TextImageRelation _textImageRelation = TextImageRelation.ImageBeforeText;
        ContentAlignment _textAlign = ContentAlignment.MiddleLeft;
        ContentAlignment _imageAlign = ContentAlignment.MiddleCenter;
        bool _mouseDown;

        public TextImageRelation TextImageRelation
        {
            get { return _textImageRelation; }
            set { _textImageRelation = value; Invalidate(); }
        }

        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; Invalidate(); }
        }

        public ContentAlignment ImageAlign
        {
            get { return _imageAlign; }
            set { _imageAlign = value; Invalidate(); }
        }

        /// <summary>Drawn pushed in: a pressed toggle button.</summary>
        internal virtual bool IsChecked { get { return false; } }

        /// <summary>Width of the drop-down arrow beside the text.</summary>
        internal virtual int ArrowWidth { get { return 0; } }

        /// <summary>The theme's paint information for this kind of item while selected in a popup menu.</summary>
        internal virtual string SelectedMenuItemPaintInformation { get { return "SystemPopupMenuButtonSelectedPaintInformation"; } }

        internal bool HasLargeImage { get { return GetImage(true, "Default") != null; } }

        /// <summary>Width of a large (image above text) button, as a ribbon group lays it out.</summary>
        internal int LargeWidth
        {
            get { return Math.Max(36, TextRenderer.MeasureText(Text ?? "", Font).Width) + 8; }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size text = TextRenderer.MeasureText(Text ?? "", Font);
            int height = Math.Max(22, text.Height + 6);
            if (Popup.IsControlInPopup(this))
                return new Size(MenuImageColumn + 8 + text.Width + 12 + ArrowWidth, height);
            return new Size(6 + (GetImage(false, "Default") != null ? 19 : 0) + text.Width + ArrowWidth + 2, height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mouseDown = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _mouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
                OnClick(EventArgs.Empty);
            base.OnKeyUp(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        /// <summary>A command chosen from a popup menu closes the menu.</summary>
        protected void CloseContainingPopups()
        {
            for (WinControl c = Parent; c != null; c = c.Parent)
            {
                Popup popup = c as Popup;
                if (popup != null)
                {
                    // A popup opened from an item of another popup closes that one too.
                    WinControl owner = popup.Owner;
                    popup.Hide();
                    if (owner != null)
                        c = owner;
                }
            }
        }

        string StateName
        {
            get
            {
                string state = !Enabled ? "Disabled" : _mouseDown ? "Pressed" : Hovered ? "Hot" : "Default";
                return IsChecked ? state + "Checked" : state;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            if (Popup.IsControlInPopup(this))
            {
                PaintMenuItem(g, r);
                return;
            }
            if (!Enabled)
            {
                if (!RenderGlyph("ButtonGlyphDisabled", g, r))
                    ButtonRenderer.DrawButton(g, r, PushButtonState.Disabled);
            }
            else if (_mouseDown || IsChecked)
            {
                if (!RenderGlyph("ButtonGlyphPressed", g, r))
                    ButtonRenderer.DrawButton(g, r, PushButtonState.Pressed);
            }
            else if (Hovered)
            {
                if (!RenderGlyph("ButtonGlyphHovered", g, r))
                    ButtonRenderer.DrawButton(g, r, PushButtonState.Hot);
            }
            else if (!UseVisualThemeForBackground)
            {
                using (Brush b = new SolidBrush(BackColor))
                    g.FillRectangle(b, r);
                ControlPaint.DrawBorder3D(g, r, Border3DStyle.RaisedInner);
            }
            else if (!RenderGlyph("ButtonGlyphNormal", g, r))
                ButtonRenderer.DrawButton(g, r, PushButtonState.Normal);

            bool large = Height >= 40;
            Image image = GetImage(large, StateName) ?? (large ? GetImage(false, StateName) : null);
            Rectangle content = Rectangle.Inflate(r, -2, -2);
            if (_mouseDown || IsChecked)
                content.Offset(1, 1);
            if (ArrowWidth > 0)
            {
                Rectangle arrow = large ? new Rectangle(content.Left, content.Bottom - 8, content.Width, 8)
                    : new Rectangle(RightToLeft == RightToLeft.Yes ? content.Left : content.Right - ArrowWidth, content.Top, ArrowWidth, content.Height);
                DrawArrow(g, arrow, false);
                content = large ? Rectangle.FromLTRB(content.Left, content.Top, content.Right, arrow.Top)
                    : RightToLeft == RightToLeft.Yes ? Rectangle.FromLTRB(arrow.Right, content.Top, content.Right, content.Bottom)
                    : Rectangle.FromLTRB(content.Left, content.Top, arrow.Left, content.Bottom);
            }
            PaintContent(g, content, image, large ? TextImageRelation.ImageAboveText : TextImageRelation, large ? ContentAlignment.TopCenter : TextAlign, TextColor);
            if (Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -3, -3));
        }

        void PaintMenuItem(Graphics g, Rectangle r)
        {
            g.FillRectangle(SystemBrushes.Menu, r);
            Color textColor = Enabled ? SystemColors.MenuText : SystemColors.GrayText;
            if (Enabled && (Hovered || _mouseDown))
            {
                if (!RenderGlyph("PopupMenuItemSelectionGlyph", g, r))
                    g.FillRectangle(SystemBrushes.MenuHighlight, r);
                PaintInformation selected = SkinManager.Get<PaintInformation>(SelectedMenuItemPaintInformation);
                textColor = selected != null ? selected.ForegroundColor : SystemColors.HighlightText;
            }
            bool rtl = RightToLeft == RightToLeft.Yes;
            Rectangle imageBox = new Rectangle(rtl ? r.Right - MenuImageColumn : r.Left, r.Top, MenuImageColumn, r.Height);
            Image image = GetImage(false, StateName);
            if (IsChecked)
            {
                Rectangle decoration = Rectangle.Inflate(imageBox, -2, -2);
                if (!RenderGlyph("PopupMenuToggleButtonPressedImageDecorationNormalGlyph", g, decoration))
                    ControlPaint.DrawBorder3D(g, decoration, Border3DStyle.SunkenOuter);
                if (image == null)
                    ControlPaint.DrawMenuGlyph(g, Rectangle.Inflate(imageBox, -5, -5), MenuGlyph.Checkmark, textColor, Color.Transparent);
            }
            if (image != null)
                DrawImage(g, image, new Rectangle(imageBox.X + (imageBox.Width - 16) / 2, imageBox.Y + (imageBox.Height - 16) / 2, 16, 16));
            Rectangle text = rtl ? Rectangle.FromLTRB(r.Left + 4 + ArrowWidth, r.Top, imageBox.Left - 6, r.Bottom)
                : Rectangle.FromLTRB(imageBox.Right + 6, r.Top, r.Right - 4 - ArrowWidth, r.Bottom);
            DrawText(g, Text, text, ContentAlignment.MiddleLeft, textColor);
            if (ArrowWidth > 0)
                DrawArrow(g, rtl ? new Rectangle(r.Left, r.Top, ArrowWidth, r.Height) : new Rectangle(r.Right - ArrowWidth - 2, r.Top, ArrowWidth, r.Height), true);
        }

        /// <summary>A small filled triangle: down, or towards the reading end when sideways.</summary>
        void DrawArrow(Graphics g, Rectangle r, bool sideways)
        {
            int cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
            Point[] points;
            if (!sideways)
                points = new[] { new Point(cx - 3, cy - 1), new Point(cx + 4, cy - 1), new Point(cx, cy + 3) };
            else if (RightToLeft == RightToLeft.Yes)
                points = new[] { new Point(cx + 2, cy - 4), new Point(cx + 2, cy + 4), new Point(cx - 2, cy) };
            else
                points = new[] { new Point(cx - 2, cy - 4), new Point(cx - 2, cy + 4), new Point(cx + 2, cy) };
            using (Brush b = new SolidBrush(Enabled ? SystemColors.ControlText : SystemColors.GrayText))
                g.FillPolygon(b, points);
        }

        void DrawImage(Graphics g, Image image, Rectangle bounds)
        {
            if (Enabled)
                g.DrawImage(image, bounds);
            else
                using (Bitmap scaled = new Bitmap(image, bounds.Size))
                    ControlPaint.DrawImageDisabled(g, scaled, bounds.X, bounds.Y, SystemColors.Control);
        }

        void PaintContent(Graphics g, Rectangle r, Image image, TextImageRelation relation, ContentAlignment textAlign, Color textColor)
        {
            Rectangle text = r;
            if (image != null)
            {
                int side = Math.Min(r.Height >= 40 ? 32 : 16, Math.Max(1, Math.Min(r.Width, r.Height)));
                Size s = new Size(side, side);
                Rectangle box;
                int centreX = r.Left + (r.Width - s.Width) / 2, centreY = r.Top + (r.Height - s.Height) / 2;
                switch (relation)
                {
                    case TextImageRelation.ImageAboveText:
                        box = new Rectangle(new Point(centreX, r.Top + 2), s);
                        text = Rectangle.FromLTRB(r.Left, box.Bottom + 2, r.Right, r.Bottom);
                        break;
                    case TextImageRelation.TextAboveImage:
                        box = new Rectangle(new Point(centreX, r.Bottom - 2 - s.Height), s);
                        text = Rectangle.FromLTRB(r.Left, r.Top, r.Right, box.Top - 2);
                        break;
                    case TextImageRelation.Overlay:
                        box = new Rectangle(new Point(centreX, centreY), s);
                        break;
                    default:
                        bool imageLeft = (relation == TextImageRelation.ImageBeforeText) != (RightToLeft == RightToLeft.Yes);
                        if (string.IsNullOrEmpty(Text))
                            box = new Rectangle(new Point(centreX, centreY), s);
                        else
                            box = new Rectangle(new Point(imageLeft ? r.Left + 2 : r.Right - 2 - s.Width, centreY), s);
                        text = imageLeft ? Rectangle.FromLTRB(box.Right + 3, r.Top, r.Right, r.Bottom) : Rectangle.FromLTRB(r.Left, r.Top, box.Left - 3, r.Bottom);
                        break;
                }
                DrawImage(g, image, box);
            }
            if (!string.IsNullOrEmpty(Text))
                DrawText(g, Text, text, textAlign, textColor);
        }
    }

    public class Button : ButtonBase, IButtonControl
    {
        public DialogResult DialogResult { get; set; }

        // A form's AcceptButton/CancelButton: Enter or Escape clicks it.
        public void NotifyDefault(bool value) { }

        public void PerformClick() { OnClick(EventArgs.Empty); }

        protected override void OnClick(EventArgs e)
        {
            // The menu closes before the command runs (a command may open a modal window).
            CloseContainingPopups();
            base.OnClick(e);
            Form form = FindForm();
            if (DialogResult != DialogResult.None && form != null)
                form.DialogResult = DialogResult;
        }
    }

    /// <summary>A button that stays pressed; buttons sharing a RadioGroupName are pressed one at a time.</summary>
    public class ToggleButtonBase : ButtonBase
    {
        bool _pressed;

        public event EventHandler PressedChanged;

        public string RadioGroupName { get; set; }

        internal override bool IsChecked { get { return _pressed; } }

        internal override string SelectedMenuItemPaintInformation { get { return "SystemPopupMenuToggleButtonSelectedPaintInformation"; } }

        public bool Pressed
        {
            get { return _pressed; }
            set
            {
                if (_pressed == value)
                    return;
                _pressed = value;
                if (value && !string.IsNullOrEmpty(RadioGroupName))
                {
                    WinControl root = this;
                    while (root.Parent != null)
                        root = root.Parent;
                    ReleaseGroup(root);
                }
                Invalidate();
                if (PressedChanged != null)
                    PressedChanged(this, EventArgs.Empty);
            }
        }

        void ReleaseGroup(WinControl container)
        {
            foreach (WinControl child in container.Controls)
            {
                ToggleButtonBase other = child as ToggleButtonBase;
                if (other != null && other != this && other.RadioGroupName == RadioGroupName)
                    other.Pressed = false;
                ReleaseGroup(child);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Pressed = string.IsNullOrEmpty(RadioGroupName) ? !Pressed : true;
            base.OnClick(e);
            CloseContainingPopups();
        }
    }

    public class ToggleButton : ToggleButtonBase { }

    /// <summary>A button that opens its Popup; inside a popup menu the popup opens beside it.</summary>
    [Designer("Elegant.Ui.DropDownDesigner, ElegantUi")]
    public class DropDown : ButtonBase
    {
        Popup _popup;

        public bool TogglePopupByClickWhenOpen { get; set; } = true;

        internal override int ArrowWidth { get { return 12; } }

        internal override string SelectedMenuItemPaintInformation { get { return "SystemPopupMenuDropDownSelectedPaintInformation"; } }

        public Popup Popup
        {
            get { return _popup; }
            set { _popup = value; }
        }

        public bool IsPopupOpen
        {
            get { return _popup != null && _popup.IsOpen; }
            set
            {
                if (_popup == null || value == IsPopupOpen)
                    return;
                if (!value)
                    _popup.Hide();
                else if (Popup.IsControlInPopup(this))
                {
                    _popup.FitToContent(this);
                    _popup.Show(this, RightToLeft == RightToLeft.Yes ? new Point(-_popup.Width, 0) : new Point(Width, 0));
                }
                else
                    _popup.Show(this);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            IsPopupOpen = !IsPopupOpen || !TogglePopupByClickWhenOpen;
        }
    }

    /// <summary>A row of buttons side by side.</summary>
    public class ButtonGroup : Control
    {
        protected override void OnLayout(LayoutEventArgs levent)
        {
            int x = 0;
            foreach (WinControl c in Controls)
                if (c.Visible)
                {
                    c.SetBounds(x, 0, c.Width, Height);
                    x += c.Width;
                }
            base.OnLayout(levent);
        }
    }

    /// <summary>A mark and a text beside it: the common part of check boxes and radio buttons.</summary>
    public abstract class CheckableControl : Control
    {
        CheckState _checkState;
        bool _mouseDown;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return _checkState != CheckState.Unchecked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return _checkState; }
            set
            {
                if (_checkState == value)
                    return;
                bool wasChecked = Checked;
                _checkState = value;
                Invalidate();
                if (wasChecked != Checked)
                    OnCheckedChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null)
                CheckedChanged(this, e);
        }

        /// <summary>What a click does to the mark.</summary>
        internal abstract void Toggle();

        protected override void OnClick(EventArgs e)
        {
            Toggle();
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e) { _mouseDown = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _mouseDown = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                OnClick(EventArgs.Empty);
            base.OnKeyUp(e);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size text = TextRenderer.MeasureText(Text ?? "", Font);
            return new Size(13 + 6 + text.Width, Math.Max(17, text.Height + 4));
        }

        /// <summary>"Normal", "Hovered", "Pressed" or "Disabled", as the theme's glyph names end.</summary>
        internal string GlyphState { get { return !Enabled ? "Disabled" : _mouseDown ? "Pressed" : Hovered ? "Hovered" : "Normal"; } }

        /// <summary>The same state as the classic renderers name it.</summary>
        internal string ClassicState { get { return GlyphState == "Hovered" ? "Hot" : GlyphState; } }

        internal Rectangle MarkBounds
        {
            get { return new Rectangle(RightToLeft == RightToLeft.Yes ? Width - 14 : 1, (Height - 13) / 2, 13, 13); }
        }

        internal void PaintText(Graphics g)
        {
            Rectangle text = RightToLeft == RightToLeft.Yes ? new Rectangle(0, 0, Width - 18, Height) : Rectangle.FromLTRB(18, 0, Width, Height);
            DrawText(g, Text, text, ContentAlignment.MiddleLeft, TextColor);
            if (Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(g, text);
        }
    }

    public class CheckBox : CheckableControl
    {
        internal override void Toggle()
        {
            Checked = !Checked;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            string value = CheckState == CheckState.Indeterminate ? "Indeterminate" : Checked ? "Checked" : "Unchecked";
            if (!RenderGlyph("CheckBoxGlyph" + value + GlyphState, e.Graphics, MarkBounds))
                CheckBoxRenderer.DrawCheckBox(e.Graphics, MarkBounds.Location,
                    (CheckBoxState)Enum.Parse(typeof(CheckBoxState), (value == "Indeterminate" ? "Mixed" : value) + ClassicState));
            PaintText(e.Graphics);
        }
    }

    /// <summary>Checking a radio button clears the other radio buttons of the same parent.</summary>
    public class RadioButton : CheckableControl
    {
        internal override void Toggle()
        {
            Checked = true;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Parent != null)
                foreach (WinControl c in Parent.Controls)
                {
                    RadioButton other = c as RadioButton;
                    if (other != null && other != this)
                        other.Checked = false;
                }
            base.OnCheckedChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            string value = Checked ? "Checked" : "Unchecked";
            if (!RenderGlyph("RadioButtonGlyph" + value + GlyphState, e.Graphics, MarkBounds))
                RadioButtonRenderer.DrawRadioButton(e.Graphics, MarkBounds.Location,
                    (RadioButtonState)Enum.Parse(typeof(RadioButtonState), value + ClassicState));
            PaintText(e.Graphics);
        }
    }
}
