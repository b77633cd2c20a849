// Declarations of Dalratra.Classes.Customize that the program uses and that were lost: the term keys of
// the reports' collapse/expand menu items (nothing shows others, so each keeps the text of its name).

namespace Dalratra.Classes.Customize
{
    public static class Lang
    {
        public const string CollapseAll = "CollapseAll";
        public const string ExpandAll = "ExpandAll";
    }

}
