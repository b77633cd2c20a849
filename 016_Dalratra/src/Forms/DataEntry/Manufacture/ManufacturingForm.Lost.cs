// Lost declarations of ManufacturingForm: the column keys of its item and account grids and of the
// rows it copies in, which nothing shows under another name (they keep the text of their name);
// the "" constants stood for pieces of SQL or text that the code does not show (value lost).
namespace Dalratra.Forms.DataEntry.Manufacture
{
    partial class ManufacturingForm
    {
        const string AccNo = "AccNo";
        const string ItemCode = "ItemCode";
        const string ItemName = "ItemName";
        const string SProperty = "SProperty";
        const string Save = "Save";
        const string TDPN = "";
        const string TableName = "";
        const string xNmbAmount = "xNmbAmount";
        const string xNmbDiscount = "xNmbDiscount";
        const string xNmbExtra = "xNmbExtra";
        const string xNmbFCAmount = "xNmbFCAmount";
        const string xNmbFCrAmount = "xNmbFCrAmount";
        const string xNmbFLCAmount = "xNmbFLCAmount";
        const string xNmbItemAmount = "xNmbItemAmount";
        const string xNmbLCAmount = "xNmbLCAmount";
        const string xNmbPrice = "xNmbPrice";
        const string xNmbQty = "xNmbQty";
        const string xNmbRate = "xNmbRate";
        const string xNmbSpQty = "xNmbSpQty";
        const string xTxCurrency = "xTxCurrency";
        const string xTxDescription = "xTxDescription";
        const string xTxName = "xTxName";
        const string xTxNotes = "xTxNotes";
        const string xTxQty = "xTxQty";
        const string xTxUnit = "xTxUnit";
        static class QMC
        {
            /// <summary>A value written as an SQL text (quoted, its quotes doubled).</summary>
            internal static string QMS(object Vlu) { return "'" + Dalratra.Classes.SpFun.CString(Vlu).Replace("'", "''") + "'"; }
        }
    }
}
