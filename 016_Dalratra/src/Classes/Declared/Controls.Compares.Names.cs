// Declarations of Dalratra.Controls.Compares that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.Compares
{
    public static class DatabaseQueries
    {
        public const string BillList = "BillList";
        public const string PriceTableSections = "PriceTableSections";
        public const string PriceTableStrucs = "PriceTableStrucs";
    }

}
