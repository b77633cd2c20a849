// Lost names of ItemsCards: the column names of its combo tables and units grid. IsDefault is lower
// case because the units grid matches it against the lower-cased column key; the others keep the
// text of their name (the tables and grid columns of that name).
namespace Dalratra.Forms.DataEntry
{
    partial class ItemsCards
    {
        static class Items
        {
            internal const string COMMENT = "COMMENT";
            internal const string IDUnit = "IDUnit";
            internal const string IsChanged = "IsChanged";
            internal const string IsDefault = "isdefault";
            internal const string SaleIndex = "SaleIndex";
        }
    }
}
