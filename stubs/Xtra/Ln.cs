// This maker's Xtra library, absent from the repo: the members 016 calls, written from its
// callers. Xtra.AppCode.Ln: the column keys, search sources and fields of the journal-entry grid
// (JournalEntryOLD); each key is its own name.
namespace Xtra.AppCode
{
    public static class Ln
    {
        public const string Account = "Account";
        public const string AccountCode = "AccountCode";
        public const string AccountFullName = "AccountFullName";
        public const string AccountName = "AccountName";
        public const string CRate = "CRate";
        public const string CashAndBankWithCode = "CashAndBankWithCode";
        public const string CashBank = "CashBank";
        public const string Comment = "Comment";
        public const string CostCenter = "CostCenter";
        public const string CostCenterName = "CostCenterName";
        public const string Credit = "Credit";
        public const string CreditLine = "CreditLine";
        public const string CreditLineBalance = "CreditLineBalance";
        public const string CreditLocal = "CreditLocal";
        public const string CreditValue = "CreditValue";
        public const string CurrenciesList = "CurrenciesList";
        public const string Currency = "Currency";
        public const string CurrencyDescription = "CurrencyDescription";
        public const string CurrencyRate = "CurrencyRate";
        public const string DCRate = "DCRate";
        public const string Debit = "Debit";
        public const string DebitValue = "DebitValue";
        public const string GetCurrenCostCenter = "GetCurrenCostCenter";
        public const string ID = "ID";
        public const string LCredit = "LCredit";
        public const string LDebit = "LDebit";
        public const string LineBalance = "LineBalance";
        public const string LocalCreditValue = "LocalCreditValue";
        public const string LocalDebitValue = "LocalDebitValue";
        public const string LocalValue = "LocalValue";
        public const string LocalValues = "LocalValues";
        public const string Local_Credit = "Local_Credit";
        public const string Local_Debit = "Local_Debit";
        public const string MainCostCenter = "MainCostCenter";
        public const string MainCostField = "MainCostField";
        public const string SubAccountField = "SubAccountField";
    }
}
