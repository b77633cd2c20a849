// Lost name of InventoryAdjustmentBill: the bill type column that holds the form's parameter flag;
// nothing shows another name, so it keeps the text of its name.
namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class InventoryAdjustmentBill
    {
        const string FormParameter = "FormParameter";
    }
}
