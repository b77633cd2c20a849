// Declarations of Dalratra.Controls.Ribbon that the program uses and that were lost: the ribbon tab id, the report source, menu and option names and a term name, each the text of its name.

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
