// Declarations of Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    /// <summary>States of a restaurant table on the tables view.</summary>
    public enum TableState
    {
        WithBills = 3,
        Normal = 0,
        WithBill = 2,
        OnHold = 1
    }

}
