// Declarations of Dalratra.Classes.Database that the program uses and that were lost: the column names
// the card searches add (the name after the type prefix), view numbers, value types, and the Windows
// service the offline options look for (lost: nothing shows its name, so it keeps the text of its own).

namespace Dalratra.Classes.Database
{
    public static class DatabaseCacheHandler
    {
        public static class tbBill0022
        {
            public const string str_Prnt = "Prnt";
        }
        public static class tbBGAC
        {
            public const string str_PHON = "PHON";
            public const string str_INFO = "INFO";
        }
        public static class tbItem0007
        {
            public const string int_ACARDID = "ACARDID";
            public const string str_UNIT = "UNIT";
        }
        public static class tbAccn0004
        {
            public const string str_PHON = "PHON";
            public const string str_INFO = "INFO";
        }
        public static class tbCMJR
        {
            public const string str_CDATE = "CDATE";
        }
    }

    /// <summary>Numbers of the group views the entries read (GroupOperations.GetViewName).</summary>
    public static class EDType
    {
        public const int DarYafti = 0;
        public const int Gap = 1;
    }

    public static class QuarryTools
    {
        public static class ValueType
        {
            public const global::Dalratra.Forms.Tools.Messages.ValueType Number = global::Dalratra.Forms.Tools.Messages.ValueType.Number;
            public const global::Dalratra.Forms.Tools.Messages.ValueType Date = global::Dalratra.Forms.Tools.Messages.ValueType.Date;
            public const global::Dalratra.Forms.Tools.Messages.ValueType Table = global::Dalratra.Forms.Tools.Messages.ValueType.Table;
        }
    }

    public static class SpService
    {
        public const string ForTree = "ForTree";
    }

}
