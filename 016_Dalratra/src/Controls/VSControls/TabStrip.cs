using System;
using System.Windows.Forms;

namespace Dalratra.Controls.VSControls
{
    /// <summary>
    /// Tool strip whose buttons act as tabs: one TabStripButton is selected at a time and shows
    /// its panel.
    /// </summary>
    public class TabStrip : ToolStrip
    {
        private TabStripButton selectedTab;

        public event EventHandler<SelectedTabChangedEventArgs> SelectedTabChanged;

        public bool UseVisualStyles { get; set; }

        public ToolStripRenderMode RenderStyle
        {
            get { return RenderMode; }
            set { RenderMode = value; }
        }

        /// <summary>Puts the button text beside the image (false) or under it (true).</summary>
        public bool FlipButtons { get; set; }

        public TabStripButton SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (selectedTab == value) return;
                selectedTab = value;
                foreach (ToolStripItem item in Items)
                    if (item is TabStripButton tab) tab.SetCrVisible();
                Invalidate();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(value));
            }
        }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem is TabStripButton tab) SelectedTab = tab;
            base.OnItemClicked(e);
        }

        /// <summary>Puts the strip in the program's direction and its buttons in the program's language.</summary>
        public void PrepareThis()
        {
            RightToLeft = Classes.ProgramProperties.RightToLeft;
            foreach (ToolStripItem item in Items)
                if (item is TabStripButton tab) tab.PrepareMe();
        }
    }
}
