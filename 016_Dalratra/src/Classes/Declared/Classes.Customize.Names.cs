// Declarations of Dalratra.Classes.Customize that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Classes.Customize
{
    public static class Lang
    {
        public const string CollapseAll = "CollapseAll";
        public const string ExpandAll = "ExpandAll";
    }

}
