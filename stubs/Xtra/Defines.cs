// This maker's Xtra library, absent from the repo: the members 016 calls, written from its
// callers. Xtra.Defines: the field names (F), table and guide-form names (TN, DatabaseTables) and
// term keys (Gi, Defines.Gi) of the branch and cost-centre guides (XtrBranchsGuide,
// XtrCostCenterGuide). Field names and term keys are their own names; the tables are the ones the
// program's SQL reads (Branches, CostCenters).
namespace Xtra.Defines
{
    public static class F
    {
        public const string AccountCode = "AccountCode";
        public const string AccountName = "AccountName";
        public const string AccountShortName = "AccountShortName";
        public const string BalanceStatue = "BalanceStatue";
        public const string BranchCode = "BranchCode";
        public const string BranchMainCode = "BranchMainCode";
        public const string BranchMainName = "BranchMainName";
        public const string BranchName = "BranchName";
        public const string Category = "Category";
        public const string Commission = "Commission";
        public const string CommissionCost = "CommissionCost";
        public const string CommissionType = "CommissionType";
        public const string ContactPerson = "ContactPerson";
        public const string CostCenterMainCode = "CostCenterMainCode";
        public const string IsBaseCurrencyCAD = "IsBaseCurrencyCAD";
        public const string Level = "Level";
        public const string PhoneNumber = "PhoneNumber";
        public const string UsersPasswords = "UsersPasswords";
    }

    public static class TN
    {
        public const string Branchs = "Branches";
        public const string CostCenter = "CostCenters";
        public const string GuideBranches = "XtrBranchsGuide";
        public const string GuideCostCenter = "XtrCostCenterGuide";
    }

    public static class DatabaseTables
    {
        public static class Branches
        {
            public const string TableName = TN.Branchs;
        }

        public static class CostCenters
        {
            public const string TableName = TN.CostCenter;
        }
    }

    /// <summary>Term keys of the guides' columns and menus.</summary>
    public class Gi
    {
        public const string Account = "Account";
        public const string AccountName = "AccountName";
        public const string BalanceStatue = "BalanceStatue";
        public const string Category = "Category";
        public const string Code = "Code";
        public const string Commission = "Commission";
        public const string CommissionCost = "CommissionCost";
        public const string CommissionType = "CommissionType";
        public const string Contact = "Contact";
        public const string Ledger = "Ledger";
        public const string Level = "Level";
        public const string Main = "Main";
        public const string MainCostCenter = "MainCostCenter";
        public const string Name = "Name";
        public const string Passwords = "Passwords";
        public const string Phone = "Phone";
        public const string ShortName = "ShortName";
        public const string SourceBaseCAD = "SourceBaseCAD";
        public const string Under = "Under";
    }

    public static class Defines
    {
        public class Gi : global::Xtra.Defines.Gi { }
    }
}
