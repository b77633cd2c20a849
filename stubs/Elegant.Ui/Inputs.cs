// Stands in for the input controls of the Elegant.Ui control library: a label area (as wide as
// LabelAreaWidthTemplate) beside an editor frame drawn by the theme's text box border glyph. The editing is
// done by a WinForms control inside the frame (TextBox, ComboBox, DateTimePicker; a TextBox with theme-drawn
// up/down buttons for NumericUpDown), whose keys, mouse, focus and text events are passed on as the outer control's.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using WinControl = System.Windows.Forms.Control;

namespace Elegant.Ui
{
    /// <summary>A control with a caption in a label area at its reading start.</summary>
    public class ControlWithLabel : Control
    {
        string _labelText = "", _labelAreaWidthTemplate = "";

        public virtual string LabelText
        {
            get { return _labelText; }
            set { _labelText = value ?? ""; PerformLayout(); Invalidate(); }
        }

        /// <summary>A sample text as wide as the label area should be; empty sizes the area to LabelText.</summary>
        public string LabelAreaWidthTemplate
        {
            get { return _labelAreaWidthTemplate; }
            set { _labelAreaWidthTemplate = value ?? ""; PerformLayout(); Invalidate(); }
        }

        internal int LabelAreaWidth
        {
            get
            {
                string sample = _labelAreaWidthTemplate.Length > 0 ? _labelAreaWidthTemplate : _labelText;
                return sample.Length == 0 ? 0 : TextRenderer.MeasureText(sample, Font).Width + 4;
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            PerformLayout();
            base.OnFontChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int width = LabelAreaWidth;
            Rectangle label = new Rectangle(RightToLeft == RightToLeft.Yes ? Width - width : 0, 0, width, Math.Min(Height, Font.Height + 8));
            DrawText(e.Graphics, _labelText, label, ContentAlignment.MiddleLeft, TextColor);
        }
    }

    /// <summary>A labelled control whose editing part sits in a frame TextEditorWidth wide after the label.</summary>
    public class InputControlWithLabel : ControlWithLabel
    {
        int _textEditorWidth;
        bool _multiline;

        /// <summary>The WinForms control doing the editing.</summary>
        internal WinControl Editor { get; private set; }

        public int TextEditorWidth
        {
            get { return _textEditorWidth; }
            set { _textEditorWidth = value; PerformLayout(); Invalidate(); }
        }

        public virtual bool Multiline
        {
            get { return _multiline; }
            set { _multiline = value; PerformLayout(); }
        }

        public override string Text
        {
            get { return Editor != null ? Editor.Text : base.Text; }
            set
            {
                if (Editor != null)
                    Editor.Text = value;
                else
                    base.Text = value;
            }
        }

        /// <summary>Where the frame around the editor lies.</summary>
        internal Rectangle EditorFrame
        {
            get
            {
                int label = LabelAreaWidth;
                int width = Math.Max(0, Width - label);
                if (_textEditorWidth > 0)
                    width = Math.Min(width, _textEditorWidth);
                return new Rectangle(RightToLeft == RightToLeft.Yes ? Width - label - width : label, 0, width, Height);
            }
        }

        /// <summary>The editor's area inside the frame.</summary>
        internal virtual Rectangle EditorBounds
        {
            get { return Rectangle.Inflate(EditorFrame, -2, -2); }
        }

        internal void AttachEditor(WinControl editor)
        {
            Editor = editor;
            Controls.Add(editor);
            editor.KeyDown += (s, e) => OnKeyDown(e);
            editor.KeyPress += (s, e) => OnKeyPress(e);
            editor.KeyUp += (s, e) => OnKeyUp(e);
            editor.TextChanged += (s, e) => OnTextChanged(e);
            editor.GotFocus += Editor_GotFocus;
            editor.LostFocus += Editor_LostFocus;
            editor.MouseDown += (s, e) => OnMouseDown(Translate(editor, e));
            editor.MouseUp += (s, e) => OnMouseUp(Translate(editor, e));
            editor.MouseWheel += (s, e) => OnMouseWheel(Translate(editor, e));
            editor.MouseHover += (s, e) => OnMouseHover(e);
            editor.DoubleClick += (s, e) => OnDoubleClick(e);
            editor.MouseEnter += (s, e) => Invalidate();
            editor.MouseLeave += (s, e) => Invalidate();
        }

        static MouseEventArgs Translate(WinControl editor, MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + editor.Left, e.Y + editor.Top, e.Delta);
        }

        void Editor_GotFocus(object sender, EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        void Editor_LostFocus(object sender, EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        /// <summary>Focus given to the control goes on to its editor, whose focus events count as the control's.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (Editor != null && Editor.CanFocus)
                Editor.Focus();
            else
                base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (Editor == null)
                base.OnLostFocus(e);
        }

        protected override void Select(bool directed, bool forward)
        {
            if (Editor != null)
                Editor.Select();
            else
                base.Select(directed, forward);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (Editor != null)
            {
                Rectangle r = EditorBounds;
                if (!_multiline && Editor.Height < r.Height && !(Editor is System.Windows.Forms.ComboBox))
                    r = new Rectangle(r.X, r.Y + (r.Height - Editor.Height) / 2, r.Width, Editor.Height);
                Editor.Bounds = r;
            }
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle frame = EditorFrame;
            if (frame.Width <= 0 || frame.Height <= 0)
                return;
            using (Brush b = new SolidBrush(Editor != null ? Editor.BackColor : SystemColors.Window))
                e.Graphics.FillRectangle(b, frame);
            if (!RenderGlyph("TextBoxBorderGlyph", e.Graphics, frame))
                ControlPaint.DrawBorder3D(e.Graphics, frame, Border3DStyle.Sunken);
        }
    }

    /// <summary>A labelled input whose editor is a WinForms TextBox.</summary>
    public class TextBoxBase : InputControlWithLabel
    {
        internal readonly System.Windows.Forms.TextBox TextEditor = new System.Windows.Forms.TextBox { BorderStyle = BorderStyle.None };

        public TextBoxBase()
        {
            AttachEditor(TextEditor);
        }

        public HorizontalAlignment TextAlign
        {
            get { return TextEditor.TextAlign; }
            set { TextEditor.TextAlign = value; }
        }
    }

    public class TextBox : TextBoxBase
    {
        Popup _contextPopupMenu;

        public event EventHandler ReadOnlyChanged;

        public TextBox()
        {
            TextEditor.ReadOnlyChanged += (s, e) => { if (ReadOnlyChanged != null) ReadOnlyChanged(this, e); };
            TextEditor.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && _contextPopupMenu != null)
                    _contextPopupMenu.ShowContext(TextEditor, e.Location);
            };
        }

        public bool ReadOnly { get { return TextEditor.ReadOnly; } set { TextEditor.ReadOnly = value; } }
        public char PasswordChar { get { return TextEditor.PasswordChar; } set { TextEditor.PasswordChar = value; } }
        public int MaxLength { get { return TextEditor.MaxLength; } set { TextEditor.MaxLength = value; } }
        public bool ShortcutsEnabled { get { return TextEditor.ShortcutsEnabled; } set { TextEditor.ShortcutsEnabled = value; } }
        public int SelectionStart { get { return TextEditor.SelectionStart; } set { TextEditor.SelectionStart = value; } }
        public int SelectionLength { get { return TextEditor.SelectionLength; } set { TextEditor.SelectionLength = value; } }
        public string SelectedText { get { return TextEditor.SelectedText; } set { TextEditor.SelectedText = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return TextEditor.AutoCompleteMode; } set { TextEditor.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return TextEditor.AutoCompleteSource; } set { TextEditor.AutoCompleteSource = value; } }
        public AutoCompleteStringCollection AutoCompleteCustomSource { get { return TextEditor.AutoCompleteCustomSource; } set { TextEditor.AutoCompleteCustomSource = value; } }

        public override bool Multiline
        {
            get { return TextEditor.Multiline; }
            set { TextEditor.Multiline = value; base.Multiline = value; }
        }

        /// <summary>The menu a right click in the editor opens, in place of the editor's own.</summary>
        public Popup ContextPopupMenu
        {
            get { return _contextPopupMenu; }
            set
            {
                _contextPopupMenu = value;
                TextEditor.ContextMenuStrip = value != null ? new ContextMenuStrip() : null;
            }
        }

        public void SelectAll()
        {
            TextEditor.SelectAll();
        }
    }

    /// <summary>A labelled WinForms ComboBox whose list the control draws: item images (ItemImagePropertyName) and
    /// the theme's colours for the selected item.</summary>
    public class ComboBox : InputControlWithLabel
    {
        readonly System.Windows.Forms.ComboBox _editor = new System.Windows.Forms.ComboBox
        {
            DrawMode = DrawMode.OwnerDrawFixed,
            DropDownStyle = ComboBoxStyle.DropDown, // editable until Editable = false (as its callers set it)
        };

        public event EventHandler SelectedIndexChanged;

        public ComboBox()
        {
            AttachEditor(_editor);
            _editor.SelectedIndexChanged += (s, e) => { if (SelectedIndexChanged != null) SelectedIndexChanged(this, e); };
            _editor.DrawItem += Editor_DrawItem;
        }

        /// <summary>Whether text can be typed, or only an item of the list chosen.</summary>
        public bool Editable
        {
            get { return _editor.DropDownStyle == ComboBoxStyle.DropDown; }
            set { _editor.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        /// <summary>Kept for the callers; the list is always drawn by this control.</summary>
        public DrawMode DrawMode { get; set; }
        public string ItemImagePropertyName { get; set; }
        public Size SelectedItemImageSize { get; set; } = new Size(16, 16);

        public System.Windows.Forms.ComboBox.ObjectCollection Items { get { return _editor.Items; } }
        public int SelectedIndex { get { return _editor.SelectedIndex; } set { _editor.SelectedIndex = value; } }
        public object SelectedItem { get { return _editor.SelectedItem; } set { _editor.SelectedItem = value; } }
        public object SelectedValue { get { return _editor.SelectedValue; } set { _editor.SelectedValue = value; } }
        public object DataSource { get { return _editor.DataSource; } set { _editor.DataSource = value; } }
        public string DisplayMember { get { return _editor.DisplayMember; } set { _editor.DisplayMember = value; } }
        public string ValueMember { get { return _editor.ValueMember; } set { _editor.ValueMember = value; } }
        public bool DroppedDown { get { return _editor.DroppedDown; } set { _editor.DroppedDown = value; } }
        public bool Sorted { get { return _editor.Sorted; } set { _editor.Sorted = value; } }
        public int ItemHeight { get { return _editor.ItemHeight; } set { _editor.ItemHeight = value; } }
        public bool FormattingEnabled { get { return _editor.FormattingEnabled; } set { _editor.FormattingEnabled = value; } }
        public IFormatProvider FormatInfo { get { return _editor.FormatInfo; } set { _editor.FormatInfo = value; } }
        public string FormatString { get { return _editor.FormatString; } set { _editor.FormatString = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return _editor.AutoCompleteMode; } set { _editor.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return _editor.AutoCompleteSource; } set { _editor.AutoCompleteSource = value; } }
        public AutoCompleteStringCollection AutoCompleteCustomSource { get { return _editor.AutoCompleteCustomSource; } set { _editor.AutoCompleteCustomSource = value; } }

        internal override Rectangle EditorBounds
        {
            get { return Rectangle.Inflate(EditorFrame, -1, -1); }
        }

        void Editor_DrawItem(object sender, DrawItemEventArgs e)
        {
            bool selected = (e.State & DrawItemState.Selected) != 0 && (e.State & DrawItemState.ComboBoxEdit) == 0;
            Color color = e.ForeColor;
            if (selected)
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                PaintInformation info = SkinManager.Get<PaintInformation>("ComboBoxDropDownListItemSelectedPaintInformation");
                color = info != null ? info.ForegroundColor : SystemColors.HighlightText;
            }
            else
                using (Brush b = new SolidBrush(e.BackColor))
                    e.Graphics.FillRectangle(b, e.Bounds);
            if (e.Index < 0 || e.Index >= _editor.Items.Count)
                return;
            object item = _editor.Items[e.Index];
            Rectangle text = e.Bounds;
            PropertyInfo imageProperty = string.IsNullOrEmpty(ItemImagePropertyName) ? null : item.GetType().GetProperty(ItemImagePropertyName);
            Image image = imageProperty != null ? imageProperty.GetValue(item, null) as Image : null;
            if (image != null)
            {
                Size size = SelectedItemImageSize;
                bool rtl = RightToLeft == RightToLeft.Yes;
                Rectangle box = new Rectangle(rtl ? text.Right - size.Width - 2 : text.Left + 2, text.Top + (text.Height - size.Height) / 2, size.Width, size.Height);
                e.Graphics.DrawImage(image, box);
                text = rtl ? Rectangle.FromLTRB(text.Left, text.Top, box.Left - 3, text.Bottom) : Rectangle.FromLTRB(box.Right + 3, text.Top, text.Right, text.Bottom);
            }
            TextRenderer.DrawText(e.Graphics, _editor.GetItemText(item), e.Font, text, color,
                TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : 0));
        }
    }

    /// <summary>A labelled number editor: a text box between limits, stepped by one with the theme-drawn up/down
    /// buttons, the arrow keys or the mouse wheel; typed text is taken on Enter or when the editor is left.</summary>
    public class NumericUpDown : TextBoxBase, ISupportInitialize
    {
        decimal _value, _minimum, _maximum = 100;
        int _decimalPlaces;
        Image _editorImage;
        readonly UpDownButton _upButton = new UpDownButton(true), _downButton = new UpDownButton(false);

        public event EventHandler ValueChanged;

        public NumericUpDown()
        {
            _upButton.Click += (s, e) => Step(1);
            _downButton.Click += (s, e) => Step(-1);
            Controls.Add(_upButton);
            Controls.Add(_downButton);
            TextEditor.Leave += (s, e) => ParseText();
            TextEditor.KeyDown += Editor_KeyDown;
            ShowValue();
        }

        public decimal Value
        {
            get { return _value; }
            set
            {
                value = Math.Max(_minimum, Math.Min(_maximum, value));
                bool changed = value != _value;
                _value = value;
                ShowValue();
                if (changed && ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public decimal Minimum
        {
            get { return _minimum; }
            set { _minimum = value; _maximum = Math.Max(_maximum, value); Value = _value; }
        }

        public decimal Maximum
        {
            get { return _maximum; }
            set { _maximum = value; _minimum = Math.Min(_minimum, value); Value = _value; }
        }

        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; ShowValue(); }
        }

        /// <summary>Kept for the callers; this editor shows no banner text.</summary>
        public FontStyle BannerTextStyle { get; set; }

        /// <summary>A picture at the start of the editor frame.</summary>
        public Image EditorImage
        {
            get { return _editorImage; }
            set { _editorImage = value; PerformLayout(); Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        void ShowValue()
        {
            TextEditor.Text = _value.ToString("F" + _decimalPlaces, CultureInfo.CurrentCulture);
        }

        void Step(int direction)
        {
            ParseText();
            Value += direction;
        }

        void ParseText()
        {
            decimal typed;
            if (decimal.TryParse(TextEditor.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed))
                Value = typed;
            else
                ShowValue();
        }

        void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Step(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
                ParseText();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (e.Delta != 0)
                Step(Math.Sign(e.Delta));
            base.OnMouseWheel(e);
        }

        const int ButtonWidth = 16, ImageBox = 18;

        internal override Rectangle EditorBounds
        {
            get
            {
                Rectangle r = base.EditorBounds;
                int start = _editorImage != null ? ImageBox : 0;
                return RightToLeft == RightToLeft.Yes ? Rectangle.FromLTRB(r.Left + ButtonWidth, r.Top, r.Right - start, r.Bottom)
                    : Rectangle.FromLTRB(r.Left + start, r.Top, r.Right - ButtonWidth, r.Bottom);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            Rectangle inner = Rectangle.Inflate(EditorFrame, -2, -2);
            int x = RightToLeft == RightToLeft.Yes ? inner.Left : inner.Right - ButtonWidth;
            _upButton.SetBounds(x, inner.Top, ButtonWidth, inner.Height / 2);
            _downButton.SetBounds(x, inner.Top + inner.Height / 2, ButtonWidth, inner.Height - inner.Height / 2);
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_editorImage == null)
                return;
            Rectangle inner = Rectangle.Inflate(EditorFrame, -2, -2);
            int x = RightToLeft == RightToLeft.Yes ? inner.Right - ImageBox + 1 : inner.Left + 1;
            e.Graphics.DrawImage(_editorImage, new Rectangle(x, inner.Top + (inner.Height - 16) / 2, 16, 16));
        }

        /// <summary>One of the two step buttons, drawn by the theme's NumericUpDownButtonGlyph.</summary>
        sealed class UpDownButton : Control
        {
            readonly bool _up;

            public UpDownButton(bool up)
            {
                _up = up;
                State = NumericUpDownButtonState.Normal;
                SetStyle(ControlStyles.Selectable, false);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                State = NumericUpDownButtonState.UpDownButtonPressed;
                Invalidate();
                base.OnMouseDown(e);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                State = NumericUpDownButtonState.Normal;
                Invalidate();
                base.OnMouseUp(e);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Glyph glyph = SkinManager.Get<Glyph>("NumericUpDownButtonGlyph");
                PropertyInfo upButton = glyph != null ? glyph.GetType().GetProperty("UpButton") : null;
                if (upButton != null)
                {
                    upButton.SetValue(glyph, _up, null);
                    glyph.Render(this, e.Graphics, ClientRectangle);
                }
                else
                    ControlPaint.DrawScrollButton(e.Graphics, ClientRectangle, _up ? ScrollButton.Up : ScrollButton.Down,
                        State.Equals(NumericUpDownButtonState.UpDownButtonPressed) ? ButtonState.Pushed : ButtonState.Normal);
            }
        }
    }

    public enum DateTimePickerFormat { ShortDate, Short, LongTime, ShortTime, ShortDateLongTime, Custom }

    /// <summary>A labelled WinForms DateTimePicker; with AllowEmptyDate its check box clears the date (Value null).</summary>
    public class DateTimePicker : InputControlWithLabel
    {
        readonly System.Windows.Forms.DateTimePicker _editor = new System.Windows.Forms.DateTimePicker();
        DateTimePickerFormat _format = DateTimePickerFormat.ShortDate;
        string _customFormat;

        public event EventHandler ValueChanged;

        public DateTimePicker()
        {
            AttachEditor(_editor);
            _editor.ValueChanged += (s, e) => { if (ValueChanged != null) ValueChanged(this, e); };
            ApplyFormat();
        }

        public DateTime? Value
        {
            get { return AllowEmptyDate && !_editor.Checked ? (DateTime?)null : _editor.Value; }
            set
            {
                if (value.HasValue)
                {
                    _editor.Value = value.Value < _editor.MinDate ? _editor.MinDate : value.Value > _editor.MaxDate ? _editor.MaxDate : value.Value;
                    _editor.Checked = true;
                }
                else if (AllowEmptyDate)
                    _editor.Checked = false;
            }
        }

        public bool AllowEmptyDate
        {
            get { return _editor.ShowCheckBox; }
            set { _editor.ShowCheckBox = value; }
        }

        public DateTimePickerFormat Format
        {
            get { return _format; }
            set { _format = value; ApplyFormat(); }
        }

        public string CustomFormat
        {
            get { return _customFormat; }
            set { _customFormat = value; ApplyFormat(); }
        }

        internal override Rectangle EditorBounds
        {
            get { return Rectangle.Inflate(EditorFrame, -1, -1); }
        }

        void ApplyFormat()
        {
            DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (_format)
            {
                case DateTimePickerFormat.LongTime:
                    _editor.Format = System.Windows.Forms.DateTimePickerFormat.Time;
                    return;
                case DateTimePickerFormat.ShortTime:
                    _editor.CustomFormat = info.ShortTimePattern;
                    break;
                case DateTimePickerFormat.ShortDateLongTime:
                    _editor.CustomFormat = info.ShortDatePattern + " " + info.LongTimePattern;
                    break;
                case DateTimePickerFormat.Custom:
                    _editor.CustomFormat = _customFormat;
                    break;
                default:
                    _editor.Format = System.Windows.Forms.DateTimePickerFormat.Short;
                    return;
            }
            _editor.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        }
    }
}
