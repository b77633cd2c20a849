// Lost declarations of FrmBillsTypes: the column keys and captions of the extra fees, points and
// relation exceptions tables and the option keys, which nothing shows under another name (they
// keep the text of their name); the "" constants stood for the table names and pieces of SQL that
// the code does not show (value lost).
namespace Dalratra.Forms.DataEntry.Tools
{
    partial class FrmBillsTypes
    {
        const string Account = "Account";
        const string AccountGuid = "AccountGuid";
        const string BillsTypesPoints = "";
        const string BillsTypesRelationExceptions = "";
        const string CardType = "CardType";
        const string ConsiderExcludeTaxPriceForExtraFees = "ConsiderExcludeTaxPriceForExtraFees";
        const string CostKind = "CostKind";
        const string DB = "";
        const string DBID = "DBID";
        const string DiscountPriorityByExtraCostPointsPriority = "DiscountPriorityByExtraCostPointsPriority";
        const string DoConsiderExcludeTaxPriceForExtraFees = "DoConsiderExcludeTaxPriceForExtraFees";
        const string EachObligationPercent = "EachObligationPercent";
        const string EnterData = "EnterData";
        const string ExceptNotPaid = "ExceptNotPaid";
        const string ExceptPaid = "ExceptPaid";
        const string ExpensePercent = "ExpensePercent";
        const string ExtraValues = "";
        const string Fees = "Fees";
        const string IDCol = "IDCol";
        const string MaxExtraFeesInDiscountInPercent = "MaxExtraFeesInDiscountInPercent";
        const string MaxExtraFeesInDiscountValue = "MaxExtraFeesInDiscountValue";
        const string MaxPoints = "MaxPoints";
        const string MaximumPointsForExtraFees = "MaximumPointsForExtraFees";
        const string MinPoints = "MinPoints";
        const string MinimumPointsForExtraFee = "MinimumPointsForExtraFee";
        const string Nm = "Nm";
        const string ObligationPercent = "ObligationPercent";
        const string PriceVat = "PriceVat";
        const string PrintWithZeroPrice = "PrintWithZeroPrice";
        const string RtlExceptionsIDs = "RtlExceptionsIDs";
        const string ThereIsDiscountPriorityByExtraCostPointsPriority = "ThereIsDiscountPriorityByExtraCostPointsPriority";
        const string WithoutPrices = "WithoutPrices";
    }
}
