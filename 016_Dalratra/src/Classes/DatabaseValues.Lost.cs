// Lost names of DatabaseValues: the voucher columns the withdrawal screen saves in, the units' name
// column and the security-level column (their uses show no other names, so they keep the text of their
// name); the prefix of added report fields is lost and keeps its name too.
// value lost: the "" texts stood for pieces of SQL (statements and whole scripts of stored procedures and functions) that the code does not show.
namespace Dalratra.Classes
{
    partial class DatabaseValues
    {
        public const string BondCurrency = "BondCurrency";
        public const string BondExchangeValue = "BondExchangeValue";
        public const string BondExchangeValueChecking = "BondExchangeValueChecking";
        public const string BondMainNumber = "BondMainNumber";
        public const string BondStatus = "BondStatus";
        public const string BondValue = "BondValue";
        public const string BondValueChecking = "BondValueChecking";
        public const string IDXtraItemsCard_AF = "IDXtraItemsCard_AF";
        public const string SecurityLevelField = "SecurityLevel";
        public const string BillsSqlPart = "";
        public const string EntBondsSqlPart = "";
        public static string GetBillsSqlPart(string Group, int TopGroupNumber) { return ""; }
        public static readonly string[] CardNatureTypes = { "Receept", "Request", "Payment", "ChequeRequest", "Cheque", "PaymentRequest", "ServiceInvoice" };
        static class Numbers
        {
            /// <summary>A value written as an SQL text (quoted, its quotes doubled).</summary>
            internal static string PowerQueryText(object Vlu) { return "'" + SpFun.CString(Vlu).Replace("'", "''") + "'"; }
        }
        static class UNITs
        {
            internal const string Name = "Name";
        }
        /// <summary>A database script (stored procedure, function or trigger) the database factory runs.</summary>
        public sealed class DbScript { public string Script { get { return ""; } } }
        public static readonly DbScript CheckBills28 = new DbScript();
        public static readonly DbScript CheckEntry = new DbScript();
        public static readonly DbScript DROP_DD_RelatedGoodsUnits = new DbScript();
        public static readonly DbScript ENTBuiltFixOutBills = new DbScript();
        public static readonly DbScript FN_ACC_BillStandardRes = new DbScript();
        public static readonly DbScript FN_ACC_CustomerSituationDetails = new DbScript();
        public static readonly DbScript FN_ACC_GetCheckRemindFrom = new DbScript();
        public static readonly DbScript FN_ACC_GetYearInfo = new DbScript();
        public static readonly DbScript FN_ACC_IsTransferedToAIO = new DbScript();
        public static readonly DbScript FN_ACC_SumCustomerMovements = new DbScript();
        public static readonly DbScript FN_ACC_SumCustomerMovementsAdvanced = new DbScript();
        public static readonly DbScript FN_ACC_SumStoreLog = new DbScript();
        public static readonly DbScript FN_DD_RelatedGoodsUnits = new DbScript();
        public static readonly DbScript FN_SETTelLog = new DbScript();
        public static readonly DbScript STPFixByCost = new DbScript();
        public static readonly DbScript STPReplaceDateCoSubGo = new DbScript();
        public static readonly DbScript STP_ACC_DBQuickCheckCharge = new DbScript();
        public static readonly DbScript STP_ACC_DBQuickCheckInsertStock = new DbScript();
        public static readonly DbScript STP_ACC_GetKPIData = new DbScript();
        public static readonly DbScript STP_ACC_GetStockUpDownBillCostWhenClose = new DbScript();
        public static readonly DbScript STP_ACC_InsertCheckRemind = new DbScript();
        public static readonly DbScript STP_ACC_PutCurrency = new DbScript();
        public static readonly DbScript STP_AIO_CheckTransferingToAIO = new DbScript();
        public static readonly DbScript STP_Acc20_DatabaseData = new DbScript();
        public static readonly DbScript STP_Acc_CR_StandardOutBills = new DbScript();
        public static readonly DbScript STP_HR_GetAttendance = new DbScript();
        public static readonly DbScript TriggerAI_Entry = new DbScript();
    }
}
