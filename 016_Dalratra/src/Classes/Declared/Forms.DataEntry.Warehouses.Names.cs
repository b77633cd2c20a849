// Declarations of Dalratra.Forms.DataEntry.Warehouses that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public static class AccessLayerData
    {
        public const string NameOrIndex = "NameOrIndex";
    }

    public static class ArabicGeneralDateFormat
    {
        public const string DateFormats = "DateFormats";
    }

    public static class DataTables
    {
        public const string Agents = "Agents";
        public const string EntryData = "EntryData";
        public const string VariableUnitValues = "VariableUnitValues";
        public const string CodesCards = "CodesCards";
        public const string Accounts = "Accounts";
    }

    public static class Generals
    {
        public const string CustomSecurityFilter = "CustomSecurityFilter";
        public const string FormCommand = "FormCommand";
    }

    public static class XtraProperties
    {
        public const string Sales_Item_Generl_Dsc = "Sales_Item_Generl_Dsc";
    }

}
