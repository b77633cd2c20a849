// Declarations of Dalratra.Controls.Explorer that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.Explorer
{
    public static class DatabasesCaptions
    {
        public const string PriceTbl = "PriceTbl";
    }

    public static class DbObjType
    {
        public const string TableFieldsData = "TableFieldsData";
        public const string TableFields = "TableFields";
        public const string Tables = "Tables";
        public const string TableValues = "TableValues";
    }

    public static class EventLog
    {
        public const string PostAndRebuildEntries = "PostAndRebuildEntries";
    }

    public static class RandomConstants
    {
        public const string _SelectedGuideValue = "_SelectedGuideValue";
        public const string _limiterSelect_ = "_limiterSelect_";
    }

    public static class StaticConsts
    {
        public const string FileDbRecources = "FileDbRecources";
        public const string OtherValues = "OtherValues";
        public const string Keys = "Keys";
        public const string FileDbType = "FileDbType";
    }

}
