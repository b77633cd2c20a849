namespace Dalratra.Forms.DataEntry
{
    partial class ItemsCards
    {
        static class Items
        {
            internal const string COMMENT = "COMMENT";
            internal const string IDUnit = "IDUnit";
            internal const string IsChanged = "IsChanged";
            internal const string IsDefault = "IsDefault";
            internal const string SaleIndex = "SaleIndex";
        }
    }
}
