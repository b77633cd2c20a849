// Declarations of Dalratra.Controls.EnterDataXtra.Events that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.EnterDataXtra.Events
{
    public static class ColBaseItemPrice
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColDefaultVat
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColDiscount
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColDiscountValue
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColExtraValue
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColItem
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColItemPrice
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColQUNT
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColQty
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColReturn
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColSpare
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColSubItems
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColTaxValue
    {
        public const string SafeDbName = "SafeDbName";
    }

    public static class ColWHOUSE
    {
        public const string SafeDbName = "SafeDbName";
    }

}
