namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class InventoryAdjustmentBill
    {
        const string FormParameter = "FormParameter";
    }
}
