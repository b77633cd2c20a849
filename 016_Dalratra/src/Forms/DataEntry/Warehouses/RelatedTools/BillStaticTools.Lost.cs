// Lost name of BillStaticTools: the key of the general option that checks stock on input bills;
// nothing shows another key, so it keeps the text of its name.
namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    partial class BillStaticTools
    {
        public const string CHECK_INVENTORY_FOR_INPUT = "CHECK_INVENTORY_FOR_INPUT";
    }
}
