/*
 * Sets up the closing-accounts data-entry form from its designer layout, then, once the form has
 * loaded, fills in the labels of its three account search fields from looked-up terms.
 */
using System;
using VelviVan;
using Dalratra.Controls;

namespace Dalratra.Forms.DataEntry
{
    public partial class ClosingAccounts : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        public ClosingAccounts()
        {
            InitializeComponent();
        }

        private void ClosingAccounts_FormLoaded(object sender, EventArgs e)
        {
            // Each label joins two looked-up terms with the Arabic article "ال" between them,
            // because the designer sets no label text for these three fields.
            SrhBeginningInventoryAccount.LabelText = Term("534306") + " ال" + Term("101270") + "";
            SrhClosingInventoryAccount.LabelText = Term("534348") + " ال" + Term("101270") + "";
            SrhBalanceAccount.LabelText = Term("101676") + " ال" + Term("101270") + "";
        }
    }
}
