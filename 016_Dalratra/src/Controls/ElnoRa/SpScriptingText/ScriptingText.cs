using System;
using System.Drawing;
using System.Windows.Forms;
using FastColoredTextBoxNS;

namespace Dalratra.Controls.ElnoRa.SpScriptingText
{
    /// <summary>The script editor: a coloured code box that always reads left to right.</summary>
    public class ScriptingText : FastColoredTextBox
    {
        /// <summary>Prepares the box on its form: scripts stay left to right whatever the program's direction.</summary>
        public void PrepareMe()
        {
            RightToLeft = RightToLeft.No;
        }
    }

    /// <summary>A small overview of the whole script in Target, redrawn as the script changes; a click scrolls Target to that line.</summary>
    public class SpScriptMap : Control
    {
        private ScriptingText _target;

        public SpScriptMap()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public ScriptingText Target
        {
            get { return _target; }
            set
            {
                if (_target != null) _target.TextChanged -= Target_TextChanged;
                _target = value;
                if (_target != null) _target.TextChanged += Target_TextChanged;
                Invalidate();
            }
        }

        private void Target_TextChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        private const int LineHeight = 3;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_target == null) return;
            using (Font F = new Font(_target.Font.FontFamily, 2f))
            using (Brush B = new SolidBrush(ForeColor))
            {
                string[] L = _target.Lines;
                for (int i = 0; i < L.Length && i * LineHeight < Height; i++)
                    e.Graphics.DrawString(L[i], F, B, 0, i * LineHeight);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (_target == null || _target.Lines.Length == 0) return;
            int Ln = Math.Min(e.Y / LineHeight, _target.Lines.Length - 1);
            _target.SelectionStart = _target.GetFirstCharIndexFromLine(Ln);
            _target.SelectionLength = 0;
            _target.ScrollToCaret();
        }
    }
}
