/*
 * Provides WinForms controls for a translated, direction-aware interface, plus two drawing
 * controls. The Sb text controls keep Word as the untranslated key and show it raw until PrepareMe
 * replaces Text with Translator.Term. The strips and the split button pass each child item to
 * Voids.PrepareForLanguage. TransparentPictureBox imitates transparency by drawing the siblings
 * behind it before its image, and CheckGroupBox turns its caption into a check box that enables or
 * disables the other children.
 */
using System.Drawing;
using System.Windows.Forms;
using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    /// <summary>
    /// Shows its Word until PrepareMe replaces it with the translated term; AllColons ends the
    /// caption with a colon.
    /// </summary>
    public class SbLabel : Label
    {
        private string word = "";
        public bool AllColons;

        public string Word
        {
            get { return word; }
            // Setting Word puts the raw key back into Text, so PrepareMe must run again after
            // every change.
            set { word = value; Text = word; }
        }

        public void PrepareMe()
        {
            Text = Translator.Term(word);
            // Example: a term "Name" with AllColons shows "Name:"; "Name:" stays as it is, and an
            // empty text gets no colon.
            if (AllColons && Text.Length > 0 && !Text.EndsWith(":")) Text += ":";
        }
    }

    public class SbButton : Button
    {
        private string word = "";

        public string Word
        {
            get { return word; }
            set { word = value; Text = word; }
        }

        public void PrepareMe()
        {
            Text = Translator.Term(word);
        }
    }

    public class SbGroupBox : GroupBox
    {
        private string word = "";

        public string Word
        {
            get { return word; }
            set { word = value; Text = word; }
        }

        public void PrepareMe()
        {
            Text = Translator.Term(word);
        }
    }

    public class SbToolStripButton : ToolStripButton
    {
        private string word = "";

        public string Word
        {
            get { return word; }
            set { word = value; Text = word; }
        }

        public void PrepareMe()
        {
            Text = Translator.Term(word);
        }
    }

    public class SpToolStripSplitButton : ToolStripSplitButton
    {
        private string word = "";

        public string Word
        {
            get { return word; }
            set { word = value; Text = word; }
        }

        public void PrepareMe()
        {
            Text = Translator.Term(word);
            // Drop-down items are prepared along with the button's own text.
            foreach (ToolStripItem item in DropDownItems) Voids.PrepareForLanguage(item);
        }
    }

    /// <summary>Translates its items and takes the program's reading direction.</summary>
    public class SbToolStrip : ToolStrip
    {
        public void PrepareMe()
        {
            RightToLeft = ProgramProperties.ProgramRightToLeft;
            foreach (ToolStripItem item in Items) Voids.PrepareForLanguage(item);
        }
    }

    public class SbMenuStrip : MenuStrip
    {
        public void PrepareMe()
        {
            RightToLeft = ProgramProperties.ProgramRightToLeft;
            foreach (ToolStripItem item in Items) Voids.PrepareForLanguage(item);
        }
    }

    /// <summary>Draws its image over whatever lies behind it on the parent.</summary>
    public class TransparentPictureBox : Control
    {
        private Image image;

        public TransparentPictureBox()
        {
            // WinForms accepts a transparent BackColor only with SupportsTransparentBackColor set;
            // the next line would throw without it.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        /// <summary>Paints the parent's background, then the controls behind this one.</summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (Parent == null) return;
            // In WinForms a higher child index lies further back, so this walks from the back-most
            // sibling forward to the one just behind this control, painting back to front.
            for (int i = Parent.Controls.Count - 1; i > Parent.Controls.GetChildIndex(this); i--)
            {
                Control c = Parent.Controls[i];
                // Hidden siblings and ones that don't overlap are skipped; each overlapping one is
                // rendered whole into a bitmap.
                if (!c.Visible || !c.Bounds.IntersectsWith(Bounds)) continue;
                using (Bitmap behind = new Bitmap(c.Width, c.Height))
                {
                    c.DrawToBitmap(behind, new Rectangle(0, 0, c.Width, c.Height));
                    // Example: a sibling at (10, 10) under this control at (30, 20) is drawn at
                    // (-20, -10), in this control's coordinates.
                    e.Graphics.DrawImage(behind, c.Left - Left, c.Top - Top);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The image is stretched to the whole client area.
            if (image != null) e.Graphics.DrawImage(image, ClientRectangle);
        }
    }

    /// <summary>Group box whose caption is a check box; unchecking disables its contents.</summary>
    public class CheckGroupBox : GroupBox
    {
        private readonly CheckBox checkBox;

        public CheckGroupBox()
        {
            // Starts checked, so the contents start enabled.
            checkBox = new CheckBox { AutoSize = true, Checked = true };
            checkBox.CheckedChanged += (s, e) =>
            {
                foreach (Control c in Controls)
                    if (c != checkBox) c.Enabled = checkBox.Checked;
            };
            Controls.Add(checkBox);
            SetCheckboxLocation();
        }

        public bool Checked
        {
            get { return checkBox.Checked; }
            set { checkBox.Checked = value; }
        }

        public override string Text
        {
            // checkBox is null until the constructor body assigns it; until then reads fall back
            // to base.Text.
            get { return checkBox == null ? base.Text : checkBox.Text; }
            set { if (checkBox != null) checkBox.Text = value; }
        }

        /// <summary>Puts the check box where the caption goes.</summary>
        public void SetCheckboxLocation()
        {
            // Example: with Width 200 and a check box 60 wide, right to left gives x = 132,
            // otherwise x = 8. The constructor places it once; nothing here calls it again after a
            // resize or a change of direction.
            checkBox.Location = new Point(RightToLeft == RightToLeft.Yes ? Width - checkBox.Width - 8 : 8, 0);
        }
    }

    public static class CSharpHelper
    {
        /// <summary>Start of the message thrown when a TabStripButton is put on another strip.</summary>
        public static string S1()
        {
            return "A TabStripButton can only be placed on a TabStrip, not on ";
        }
    }
}
