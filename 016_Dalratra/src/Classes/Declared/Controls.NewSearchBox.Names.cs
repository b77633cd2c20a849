// Declarations of Dalratra.Controls.NewSearchBox that the program uses and that were lost: the column names and aliases of the barcode, fast-mode, item and bill queries and the general setting names, each the text of its name.

namespace Dalratra.Controls.NewSearchBox
{
    public static class BRCs
    {
        public const string BCode = "BCode";
        public const string BOrder = "BOrder";
        public const string BTypeE = "BTypeE";
        public const string BStart = "BStart";
        public const string BLen = "BLen";
        public const string BInpFrmt = "BInpFrmt";
    }

    public static class CDFileds
    {
        public const string Attached = "Attached";
        public const string FileName = "FileName";
        public const string Name = "Name";
        public const string NewCost = "NewCost";
    }

    public static class FMCs
    {
        public const string Barcode = "Barcode";
        public const string Imei = "Imei";
    }

    public static class GeneralProps
    {
        public const string CarreidCostsWithBranches = "CarreidCostsWithBranches";
        public const string CarreidProjectsWithBranches = "CarreidProjectsWithBranches";
        public const string CarreidBranchesWithStores = "CarreidBranchesWithStores";
        public const string StoresGrouped = "StoresGrouped";
        public const string StoresOrganizeAsTree = "StoresOrganizeAsTree";
        public const string CostCenterOrganizeAsTree = "CostCenterOrganizeAsTree";
        public const string BranchesOrganizeAsTree = "BranchesOrganizeAsTree";
        public const string ProjectsOrganizeAsTree = "ProjectsOrganizeAsTree";
    }

    public static class ICCS
    {
        public const string _Items = "_Items";
        public const string _COST = "_COST";
        public const string _Kind = "_Kind";
        public const string _BillKind = "_BillKind";
        public const string _BillTyp = "_BillTyp";
    }

}
