/*
 * When the form this handler is attached to closes, it copies this report's store value into
 * bFrm's store search field, then refreshes bFrm's bill-items grid.
 */
using System.Windows.Forms;
using StaticClasses;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    public partial class InventoryCheckListXtra : FinalReport
    {
        private void pgFrm_FormClosed(object sndr, FormClosedEventArgs f)
        {
            bFrm.SrhStore1.Value = SrhStore.Value;
            // The refresh runs after the store value is copied.
            bFrm.EGBill2Items.RefreshGrid();
        }
    }
}
