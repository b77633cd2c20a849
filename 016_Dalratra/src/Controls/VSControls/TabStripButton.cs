using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Controls.VSControls
{
    /// <summary>A tab of a TabStrip: while it is the selected tab its panel is shown, otherwise hidden.</summary>
    public class TabStripButton : ToolStripButton
    {
        private string _word = "";
        private Font selectedFont;

        public TabStripButton()
        {
            HotTextColor = Color.Navy;
            SelectedTextColor = Color.Navy;
        }

        /// <summary>The untranslated caption; PrepareMe puts its translation in Text.</summary>
        public string Word
        {
            get { return _word; }
            set { _word = value; Text = _word; }
        }

        /// <summary>The panel this tab shows.</summary>
        public Control MyPanel { get; set; }

        public void PrepareMe()
        {
            Text = Translator.Term(_word);
        }

        /// <summary>Shows the panel only while this button is the strip's selected tab.</summary>
        public void SetCrVisible()
        {
            if (MyPanel != null) MyPanel.Visible = IsSelected;
        }

        [Category("Appearance"), Description("Text color when TabButton is highlighted")]
        public Color HotTextColor { get; set; }

        [Category("Appearance"), Description("Text color when TabButton is selected")]
        public Color SelectedTextColor { get; set; }

        [Category("Appearance"), Description("Font when TabButton is selected")]
        public Font SelectedFont
        {
            get { return selectedFont ?? Font; }
            set { selectedFont = value; }
        }

        [Browsable(false), DefaultValue(false)]
        public new bool Checked
        {
            get { return IsSelected; }
            set { }
        }

        /// <summary>Selection lives in the strip's SelectedTab; setting false does nothing (another tab must be chosen).</summary>
        [Browsable(false)]
        public bool IsSelected
        {
            get { return Owner is TabStrip parent && this == parent.SelectedTab; }
            set { if (value && Owner is TabStrip parent) parent.SelectedTab = this; }
        }

        protected override Padding DefaultMargin
        {
            get { return new Padding(0); }
        }
    }
}
