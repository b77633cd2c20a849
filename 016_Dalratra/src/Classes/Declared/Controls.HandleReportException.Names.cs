// Declarations of Dalratra.Controls.HandleReportException that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.HandleReportException
{
    public static class DatabaseTable
    {
        public const string CollectionQaydFund = "CollectionQaydFund";
    }

}
