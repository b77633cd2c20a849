// Lost declarations of FrmBalancesCorrection: the Bills and BillDetails tables and the CurrencyType
// column as the form's own SQL names them, the order columns of the bill type, the 0/1 flags and
// the number formats; the "" constants stood for pieces of SQL or text that the code does not
// show (value lost).
namespace Dalratra.Forms.DataEntry.Manufacture
{
    partial class FrmBalancesCorrection
    {
        static class B
        {
            internal const string CurrencyType = "CurrencyType";
        }
        static class G
        {
            internal const string d = "0";
            internal const string dec1 = "0.0";
            internal const string dec4 = "0.0000";
        }
        static class InsertTable
        {
            internal const string BillDetails = "BillDetails";
            internal const string Bills = "Bills";
        }
        static class Order
        {
            internal const string PurchaseOrder = "PurchaseOrder";
            internal const string TransferOrder = "TransferOrder";
        }
        static class R
        {
            internal const string BillsStatusOpened = "";
            internal const string False = "0";
            internal const string True = "1";
        }
        static class Rt
        {
            internal const string BalanceChange = "";
            internal const string BalanceOrder = "";
            internal const string SellOrder = "";
        }
    }
}
