// Declarations of Dalratra.Forms.DataEntry.Manufacture that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public static class KeySaveButton
    {
        public const string Save = "Save";
    }

}
