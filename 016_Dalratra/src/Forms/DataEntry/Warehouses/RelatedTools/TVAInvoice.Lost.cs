// Lost names of TVAInvoice: the tables of a bill's extra accounts and of the default values (the
// tables of that name) and the two inserts of positive and negative extra-account rows, whole
// statements that the code does not show (they keep the text of their name: value lost).
namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    partial class TVAInvoice
    {
        static class AmoeaLogic
        {
            internal const string InfoMessage = "InfoMessage";
            internal const string NegLogicMessage = "NegLogicMessage";
        }
        enum BillSideMove
        {
            None,
        }
        static class Guide
        {
            internal static class TBExtraAccount
            {
                internal static class TableIn { internal const string Name = "TBExtraAccount"; }
                internal static class TableOut { internal const string Name = "TBExtraAccount"; }
            }
            internal static class AccountingSystemDefaultValues { internal static class TableIn { internal const string Name = "AccountingSystemDefaultValues"; } }
        }
    }
}
