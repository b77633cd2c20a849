/*
 * Hot-tracking tab control whose PrepareMe prepares each SbTabPage for the current language. It
 * then hooks a handler that updates the selected tab after every switch.
 */
using System;
using System.Windows.Forms;

namespace TransactionsController.Controls
{
    public class SbTabControl : TabControl
    {
        public SbTabControl()
        {
            HotTrack = true;
        }

        private void SelectedTabChanged(object sender, System.EventArgs e)
        {
            this.SelectedTab.Update();
        }

        public void PrepareMe()
        {
            for (int i = 0; i < this.TabPages.Count; i++)
            {
                // The as-cast yields null for plain TabPage instances, so those are skipped.
                if (this.TabPages[i] as SbTabPage != null)
                    Classes.Voids.PrepareForLanguage((SbTabPage)this.TabPages[i]);
            }

            this.SelectedIndexChanged += new EventHandler(SelectedTabChanged);
        }
    }
}
