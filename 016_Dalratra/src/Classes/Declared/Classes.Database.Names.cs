// Declarations of Dalratra.Classes.Database that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Classes.Database
{
    public static class DatabaseCacheHandler
    {
        public const string tbBill0022 = "tbBill0022";
        public const string tbBGAC = "tbBGAC";
        public const string tbItem0007 = "tbItem0007";
        public const string tbAccn0004 = "tbAccn0004";
        public const string tbCMJR = "tbCMJR";
    }

    /// <summary>Numbers of the group views the entries read (GroupOperations.GetViewName).</summary>
    public static class EDType
    {
        public const int DarYafti = 0;
        public const int Gap = 1;
    }

    public static class QuarryTools
    {
        public const string ValueType = "ValueType";
    }

    public static class SpService
    {
        public const string ForTree = "ForTree";
    }

}
