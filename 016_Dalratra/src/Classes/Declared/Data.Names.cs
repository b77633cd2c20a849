// Declarations of Dalratra.Data that the program uses and that were lost: the grid column keys, tables
// and name fields of the old voucher screen (FrmBondOLD); its uses show no other names, so each keeps
// the text of its name (ECol1 is the key the screen's own extra column is written with).

namespace Dalratra.Data
{
    public static class Occutrens
    {
        public const string AccountID = "AccountID";
        public const string CostCenterID = "CostCenterID";
        public const string CurrencyID = "CurrencyID";
        public const string CurrencyRate = "CurrencyRate";
        public const string ECol1 = "ECol1";
        public const string EntryCredit = "EntryCredit";
        public const string EntryDebit = "EntryDebit";
        public const string EntryName = "EntryName";
        public const string EntryValue = "EntryValue";
        public const string ID = "ID";
    }

    public static class TableNames
    {
        public const string Accounts = "Accounts";
        public const string CostCenters = "CostCenters";
        public const string Currencies = "Currencies";
    }

    public static class Fields
    {
        public const string AccountName = "AccountName";
        public const string CostCenterName = "CostCenterName";
        public const string CurrencyName = "CurrencyName";
    }
}
