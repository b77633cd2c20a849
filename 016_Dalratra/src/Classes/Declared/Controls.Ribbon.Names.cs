// Declarations of Dalratra.Controls.Ribbon that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.Ribbon
{
    public static class RibbonTabType
    {
        public const string MainTab = "MainTab";
    }

    public static class TB
    {
        public const string InventoryValueReport = "InventoryValueReport";
        public const string InventoryChecklist = "InventoryChecklist";
        public const string NumberOfDiffrentItems = "NumberOfDiffrentItems";
        public const string Variations = "Variations";
    }

    public static class TermsTypes
    {
        public const string Empty = "Empty";
    }

}
