// Declarations of Dalratra.Forms.DataEntry.Manufacture that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.DataEntry.Manufacture
{
    /// <summary>Positions in a screen's KeysToSave.</summary>
    public enum KeySaveButton
    {
        Save = 0
    }

}
