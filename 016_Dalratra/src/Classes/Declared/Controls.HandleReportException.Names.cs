// Declarations of Dalratra.Controls.HandleReportException that the program uses and that were lost: the table the gym settings save their fund accounts in, the text of its name as SpFun.InsertValues takes it.

namespace Dalratra.Controls.HandleReportException
{
    public static class DatabaseTable
    {
        public const string CollectionQaydFund = "CollectionQaydFund";
    }

}
