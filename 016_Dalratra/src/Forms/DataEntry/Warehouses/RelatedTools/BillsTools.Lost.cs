/*
 * Forwards two internal notifications to the public NeedToRecalc and AfterCellRowCalculated events
 * with the original sender and arguments, and does nothing when no handler is attached.
 */
using System;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    partial class BillsTools
    {
        /// <summary>Raises NeedToRecalc.</summary>
        void OnNeedToRecalc(object sender, EventArgs e)
        {
            if (NeedToRecalc != null) NeedToRecalc(sender, e);
        }

        /// <summary>Raises AfterCellRowCalculated.</summary>
        void OnAfterCellRowCalculated(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (AfterCellRowCalculated != null) AfterCellRowCalculated(sender, e);
        }
    }
}
