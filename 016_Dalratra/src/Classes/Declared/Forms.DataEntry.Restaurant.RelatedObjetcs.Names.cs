// Declarations of Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    public static class TableState
    {
        public const string WithBills = "WithBills";
        public const string Normal = "Normal";
        public const string WithBill = "WithBill";
        public const string OnHold = "OnHold";
    }

}
