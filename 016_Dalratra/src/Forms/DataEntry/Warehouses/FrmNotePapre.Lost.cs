/*
 * Recomputes the form's totals by calling SetTotals whenever a value changes in its entry grid.
 */
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class FrmNotePapre
    {
        private void EGrd_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            SetTotals();
        }
    }
}
