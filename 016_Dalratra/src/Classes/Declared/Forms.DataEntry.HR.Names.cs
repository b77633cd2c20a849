// Declarations of Dalratra.Forms.DataEntry.HR that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.DataEntry.HR
{
    public static class GroupType
    {
        public const string OriginateCards = "OriginateCards";
    }

    public static class KeySaveType
    {
        public const string AfterSelected = "AfterSelected";
    }

}
