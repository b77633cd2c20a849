// Declarations of Dalratra.Forms.DataEntry.HR that the program uses and that were lost: a view number and a key name; nothing in the code shows another value for the key, so it keeps the text of its name.

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>Numbers of the group views the screens read (GroupOperations.GetViewName).</summary>
    public static class GroupType
    {
        public const int OriginateCards = 0;
    }

    public static class KeySaveType
    {
        public const string AfterSelected = "AfterSelected";
    }

}
