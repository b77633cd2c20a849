// Declarations of Dalratra.Forms.Base that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.Base
{
    public static class MyGeneral
    {
        public const string DIFF_YrCodeKey = "DIFF_YrCodeKey";
    }

    public static class SystemTables
    {
        public const string ItemGroup = "ItemGroup";
        public const string ItemSubGroup = "ItemSubGroup";
        public const string ItemDetail = "ItemDetail";
        public const string ItemMaster = "ItemMaster";
        public const string CostCenter = "CostCenter";
        public const string ItemColor = "ItemColor";
        public const string PosMachine = "PosMachine";
    }

}
