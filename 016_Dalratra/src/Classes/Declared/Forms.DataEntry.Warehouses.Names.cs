// Declarations of Dalratra.Forms.DataEntry.Warehouses that the program uses and that were lost: column, table, key and condition names; nothing in the code shows another value, so each keeps the text of its name.

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public static class AccessLayerData
    {
        public static class NameOrIndex
        {
            public const string MainAccount = "MainAccount";
        }
    }


    public static class DataTables
    {
        public static class Agents
        {
            public const string AgCode = "AgCode";
            public const string AgSubCode = "AgSubCode";
            public const string AuxiliaryCategory = "AuxiliaryCategory";
            public const string AuxiliaryGrp = "AuxiliaryGrp";
            public const string Name = "Name";
        }
        public static class EntryData
        {
            public const string Currency = "Currency";
            public const string CurrencyRate = "CurrencyRate";
        }
        public const string VariableUnitValues = "VariableUnitValues";
        public const string CodesCards = "CodesCards";
        public static class Accounts
        {
            public const string AuxiliaryGuide = "AuxiliaryGuide";
        }
    }


    public static class XtraProperties
    {
        public const string Sales_Item_Generl_Dsc = "Sales_Item_Generl_Dsc";
    }

}
