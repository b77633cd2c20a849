namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    partial class BillStaticTools
    {
        public const string CHECK_INVENTORY_FOR_INPUT = "CHECK_INVENTORY_FOR_INPUT";
    }
}
