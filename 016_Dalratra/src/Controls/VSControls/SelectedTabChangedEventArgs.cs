/*
 * Event data carrying the tab strip button that became selected, fixed when the arguments are
 * built.
 */
using System;

namespace Dalratra.Controls.VSControls
{
    public class SelectedTabChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Set only by the constructor, and a null tab is stored as given.
        /// </summary>
        public readonly TabStripButton SelectedTab;
        public SelectedTabChangedEventArgs(TabStripButton tab)
        {
            SelectedTab = tab;
        }
    }
}
