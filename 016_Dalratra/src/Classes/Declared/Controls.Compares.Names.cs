// Declarations of Dalratra.Controls.Compares that the program uses and that were lost: the old pricing screen's bill and price-table queries, whose text nothing shows, kept as the text of their name.

namespace Dalratra.Controls.Compares
{
    public static class DatabaseQueries
    {
        public const string BillList = "BillList";
        public const string PriceTableSections = "PriceTableSections";
        public const string PriceTableStrucs = "PriceTableStrucs";
    }

}
