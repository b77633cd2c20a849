// Declarations of Dalratra.Forms.DataEntry.Custumize that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.DataEntry.Custumize
{
    public static class Designer
    {
        public static class AnchorHorizontal
        {
            public const global::Dalratra.Forms.DataEntry.Custumize.Tools.spControlAnchor None = global::Dalratra.Forms.DataEntry.Custumize.Tools.spControlAnchor.None;
        }
        public static class AnchorVertical
        {
            public const global::Dalratra.Forms.DataEntry.Custumize.Tools.spControlAnchor None = global::Dalratra.Forms.DataEntry.Custumize.Tools.spControlAnchor.None;
        }
    }

}
