// Lost declarations of TotalsReportNew: the menu tag GoToTransaction, the term key of that name;
// the "" constants stood for pieces of SQL or text that the code does not show (value lost).
namespace Dalratra.Forms.Reports
{
    partial class TotalsReportNew
    {
        static class BtnTag
        {
            internal const string GoToTransaction = "GoToTransaction";
        }
        static class StaticStatements
        {
            internal const string AccountCodeName = "";
            internal const string AccountsGroupsKindsSecurity = "";
            internal const string UserAllowedGroup = "";
            internal static string TotalsStatementReport(string Grp, string Condition, string Grp2) { return ""; }
        }
    }
}
