/*
 * Event data that carries the tab button which became selected, fixed once at construction.
 */
using System;
using System.Windows.Forms;

namespace TransactionsController.Controls
{
    public class SelectedTabChangedEventArgs : EventArgs
    {
        public readonly TabStripButton SelectedTab;

        public SelectedTabChangedEventArgs(TabStripButton tab)
        {
            SelectedTab = tab;
        }
    }
}
