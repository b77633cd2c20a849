/*
 * A tool-strip button that acts as a tab. It keeps no selection state of its own: selection is
 * read from and written to the owning TabStrip's SelectedTab. Each button can carry a control
 * whose visibility follows that selection. When CheckedChanged fires, or SelectMe is called, the
 * buttons in the owner's Items refresh their controls' visibility, so non-selected tabs hide
 * theirs. Word holds a key that PrepareMe turns into display text through Translator.Term, and the
 * button refuses any owner other than a TabStrip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;

namespace TransactionsController.Controls
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class TabStripButton : ToolStripButton
    {
        /// <summary>
        /// Key kept separately from Text, so PrepareMe can re-derive the displayed text from it at
        /// any time.
        /// </summary>
        private string _word = "";
        /// <summary>
        /// Control tied to this tab. SetCrVisible shows it while the tab is selected and hides it
        /// otherwise; when null, visibility updates do nothing.
        /// </summary>
        private Control _myControl;
        private Color _selectedTextColor;
        private Color _hotTextColor;
        /// <summary>
        /// Captured from Font in init, so SelectedFont returns the construction-time font unless
        /// set explicitly.
        /// </summary>
        private Font selectedFont;

        public TabStripButton()
        {
            _hotTextColor = Color.Navy;
            _selectedTextColor = Color.Navy;
            // Every constructor ends here so that the CheckedChanged handler is wired no matter
            // which base constructor ran.
            init();
        }

        public TabStripButton(Image image)
            : base(image)
        {
            _hotTextColor = Color.Navy;
            _selectedTextColor = Color.Navy;

            init();
        }

        public TabStripButton(string text)
            : base(text)
        {
            _hotTextColor = Color.Navy;
            _selectedTextColor = Color.Navy;

            init();
        }

        public TabStripButton(string text, Image image)
            : base(text, image)
        {
            _hotTextColor = Color.Navy;
            _selectedTextColor = Color.Navy;

            init();
        }

        public TabStripButton(string Text, Image Image, EventHandler Handler)
            : base(Text, Image, Handler)
        {
            _hotTextColor = Color.Navy;
            _selectedTextColor = Color.Navy;

            init();
        }

        public TabStripButton(string Text, Image Image, EventHandler Handler, string name)
            : base(Text, Image, Handler, name)
        {
            _hotTextColor = Color.Navy;
            _selectedTextColor = Color.Navy;

            init();
        }

        public string Word
        {
            get
            {
                return _word;
            }
            set
            {
                _word = value;
                Text = _word;
            }
        }

        public Control MyControl
        {
            get { return _myControl; }
            set { _myControl = value; }
        }
        public void PrepareMe()
        {
            // Overwrites whatever Text holds, including the raw key shown by the Word setter, with
            // the translated term.
            Text = Translator.Term(_word);
        }

        private void init()
        {
            selectedFont = Font;
            CheckedChanged += new EventHandler(SetIs);

        }

        /// <summary>
        /// Matches the tied control's Visible to IsSelected; if that assignment throws, the control
        /// is hidden instead.
        /// </summary>
        public void SetCrVisible()
        {
            try
            {
                if (_myControl != null) _myControl.Visible = IsSelected;
            }
            catch
            {
                _myControl.Visible = false;
            }

        }

        /// <summary>
        /// Refreshes all buttons, this one included, because one selection change affects both the
        /// old and the new tab.
        /// </summary>
        void SetIs(object c, EventArgs e)
        {
            foreach (TabStripButton sib in ((TabStrip)Owner).Items)
            {
                sib.SetCrVisible();
            }
        }

        /// <summary>
        /// Makes this the owner's SelectedTab and shows its control, then refreshes the siblings so
        /// the previously selected tab's control is hidden.
        /// </summary>
        public void SelectMe()
        {
            IsSelected = true;
            SetCrVisible();
            foreach (TabStripButton sib in ((TabStrip)Owner).Items)
            {
                // Every other sibling is refreshed here.
                if (sib != this) sib.SetCrVisible();
            }
        }

        public override Size GetPreferredSize(Size constrainingSize)
        {
            Size size = base.GetPreferredSize(constrainingSize);
            // Vertical strips get extra room, e.g. a base size of 60x22 becomes 70x25; other
            // orientations keep the base size.
            if (Owner != null
                && Owner.Orientation == Orientation.Vertical)
            {
                size.Height += 3;
                size.Width += 10;
            }
            return size;
        }

        protected override Padding DefaultMargin
        {
            get
            {
                // Zero margin so adjacent tabs sit flush against each other.
                return new Padding(0);
            }
        }

        [Browsable(false)]
        public Padding Margin
        {
            get { return base.Margin; }
            // Assignments are discarded, so the zero margin cannot be changed from code or the
            // designer.
            set { /* don't allow change */ }
        }

        [Browsable(false)]
        public Padding Padding
        {
            get { return base.Padding; }
            set { /* don't allow change */ }
        }

        [Category("Appearance"),Description("Text color when TabButton is highlighted")]
        public Color HotTextColor
        {
            get { return _hotTextColor; }
            set { _hotTextColor = value; }
        }
        [Category("Appearance"),Description("Text color when TabButton is selected")]
        public Color SelectedTextColor
        {
            get { return _selectedTextColor; }
            set { _selectedTextColor = value;  }
        }

        [Category("Appearance"),Description("Font when TabButton is selected")]
        public Font SelectedFont
        {
            // Falls back to the current Font when no selected font is set.
            get { if(selectedFont!=null) 
                    return selectedFont;
                  return Font; }
            set { selectedFont = value; }
        }

        [Browsable(false), DefaultValue(false)]
        public bool Checked
        {
            // Reflects tab selection; assignments are ignored, so selection goes only through
            // IsSelected or SelectMe.
            get { return IsSelected; }
            set { /* don't allow change */ }
        }

        [Browsable(false)]
        public bool IsSelected
        {
            get
            {
                // Selected only when this button is the strip's SelectedTab; without a TabStrip
                // owner it is never selected.
                if (Owner is TabStrip parent)
                    return this == parent.SelectedTab;
                return false;
            }
            set
            {
                // Assigning false does nothing: a tab loses selection only when another tab is
                // selected.
                if (!value) return;
                if (Owner is TabStrip parent)
                    parent.SelectedTab = this;
            }
        }

        protected override void OnOwnerChanged(EventArgs e)
        {
            // A null owner, as after removal, passes; any other non-TabStrip owner throws with its
            // type name at the end of the message.
            if (Owner != null && !(Owner is TabStrip))
                throw new Exception($"{CSharpHelper.S1()}{Owner.GetType().ToString()}");

            base.OnOwnerChanged(e);
        }

    }
}
