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

    public static class EDType
    {
        public const string DarYafti = "DarYafti";
        public const string Gap = "Gap";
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
