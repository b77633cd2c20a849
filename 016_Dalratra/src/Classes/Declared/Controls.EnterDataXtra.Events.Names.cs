// Declarations of Dalratra.Controls.EnterDataXtra.Events that the program uses and that were lost: the grid column name of each point-of-sale column class (POS.AddItem.cs lists them beside the plain column name "ExtraTotalValue"), each the name its class gives the column.

namespace Dalratra.Controls.EnterDataXtra.Events
{
    public static class ColBaseItemPrice
    {
        public const string SafeDbName = "BaseItemPrice";
    }

    public static class ColDefaultVat
    {
        public const string SafeDbName = "DefaultVat";
    }

    public static class ColDiscount
    {
        public const string SafeDbName = "Discount";
    }

    public static class ColDiscountValue
    {
        public const string SafeDbName = "DiscountValue";
    }

    public static class ColExtraValue
    {
        public const string SafeDbName = "ExtraValue";
    }

    public static class ColItem
    {
        public const string SafeDbName = "Item";
    }

    public static class ColItemPrice
    {
        public const string SafeDbName = "ItemPrice";
    }

    public static class ColQUNT
    {
        public const string SafeDbName = "QUNT";
    }

    public static class ColQty
    {
        public const string SafeDbName = "Qty";
    }

    public static class ColReturn
    {
        public const string SafeDbName = "Return";
    }

    public static class ColSpare
    {
        public const string SafeDbName = "Spare";
    }

    public static class ColSubItems
    {
        public const string SafeDbName = "SubItems";
    }

    public static class ColTaxValue
    {
        public const string SafeDbName = "TaxValue";
    }

    public static class ColWHOUSE
    {
        public const string SafeDbName = "WHOUSE";
    }

}
