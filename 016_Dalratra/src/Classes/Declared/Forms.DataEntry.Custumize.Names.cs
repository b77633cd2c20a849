// Declarations of Dalratra.Forms.DataEntry.Custumize that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.DataEntry.Custumize
{
    public static class Designer
    {
        public const string AnchorHorizontal = "AnchorHorizontal";
        public const string AnchorVertical = "AnchorVertical";
    }

}
