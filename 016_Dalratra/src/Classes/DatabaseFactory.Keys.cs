namespace Dalratra.Classes
{
    public partial class DatabaseFactory
    {
        /// <summary>Keys of the price choices and fields the starting-inventory voucher reads: the price list (Il_Items) holds the
        /// choice values, the price-list columns, a term and a column; nothing in the code shows them, so each keeps the text of its name.</summary>
        public static class Keys
        {
            public const string Price1 = "Price1";
            public const string Price2 = "Price2";
            public const string Price3 = "Price3";
            public const string Price4 = "Price4";
            public const string Price5 = "Price5";
            public const string Price6 = "Price6";
            public const string PriceList1 = "PriceList1";
            public const string PriceList2 = "PriceList2";
            public const string PriceList1Column = "PriceList1Column";
            public const string PriceList2Column = "PriceList2Column";
            public const string Warehouse = "Warehouse";
            public const string GParentGuid = "GParentGuid";
        }
    }
}
