// Stands in for the outside control library System.Windows.FormControls (absent from the repo): a text box
// with a caption in a label area before it, a button and a check box, on WinForms bases, with the members
// 016's lSearchData, lButton and lChackBox use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.FormControls
{
    /// <summary>A caption (LabelText) in a label area TextLabelWidth wide, then a WinForms text box doing
    /// the editing, whose text, key and focus events count as this control's.</summary>
    public class TextBox : Control
    {
        readonly Label _label = new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        readonly System.Windows.Forms.TextBox _box = new System.Windows.Forms.TextBox();
        int _labelWidth;
        string _labelAreaWidthTemplate = "";

        public event EventHandler ReadOnlyChanged;

        public TextBox()
        {
            Controls.Add(_box);
            Controls.Add(_label);
            _box.TextChanged += (s, e) => OnTextChanged(e);
            _box.KeyDown += (s, e) => OnKeyDown(e);
            _box.KeyPress += (s, e) => OnKeyPress(e);
            _box.KeyUp += (s, e) => OnKeyUp(e);
            _box.GotFocus += (s, e) => base.OnGotFocus(e);
            _box.LostFocus += (s, e) => base.OnLostFocus(e);
            _box.ReadOnlyChanged += (s, e) => ReadOnlyChanged?.Invoke(this, e);
            _box.Click += (s, e) => OnClick(e);
        }

        public override string Text
        {
            get { return _box.Text; }
            set { _box.Text = value; }
        }

        public string LabelText
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        /// <summary>A sample text as wide as the label area should be; setting it sizes the area to it.</summary>
        public string LabelAreaWidthTemplate
        {
            get { return _labelAreaWidthTemplate; }
            set
            {
                _labelAreaWidthTemplate = value ?? "";
                TextLabelWidth = _labelAreaWidthTemplate.Length == 0 ? 0 : TextRenderer.MeasureText(_labelAreaWidthTemplate, Font).Width + 4;
            }
        }

        public int TextLabelWidth
        {
            get { return _labelWidth; }
            set { _labelWidth = Math.Max(0, value); PerformLayout(); }
        }

        public bool ReadOnly
        {
            get { return _box.ReadOnly; }
            set { _box.ReadOnly = value; }
        }

        public bool MultiLine
        {
            get { return _box.Multiline; }
            set { _box.Multiline = value; PerformLayout(); }
        }

        public char PassChar
        {
            get { return _box.PasswordChar; }
            set { _box.PasswordChar = value; }
        }

        /// <summary>Focus given to the control goes on to its text box.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (_box.CanFocus) _box.Focus();
            else base.OnGotFocus(e);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int label = Math.Min(_labelWidth, Width);
            bool rtl = RightToLeft == RightToLeft.Yes;
            _label.SetBounds(rtl ? Width - label : 0, 0, label, Height);
            _box.SetBounds(rtl ? 0 : label, 0, Width - label, Height);
        }
    }

    /// <summary>A push button whose caption sits at TextAlignment; a Selected button is drawn with a
    /// frame inside its border.</summary>
    public class Button : System.Windows.Forms.Button
    {
        bool _selected;

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; Invalidate(); }
        }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (_selected)
                ControlPaint.DrawFocusRectangle(pevent.Graphics, Rectangle.Inflate(ClientRectangle, -3, -3));
        }
    }

    /// <summary>A check box.</summary>
    public class ChackBox : CheckBox
    {
    }
}
