// Declarations of Dalratra.Forms.DataEntry.Assets that the program uses and that were lost: a bill type tag, choice keys and report captions; nothing in the code shows another value, so each keeps the text of its name.

namespace Dalratra.Forms.DataEntry.Assets
{
    public static class DataConstants
    {
        public const string AsstBi = "AsstBi";
        public const string AssBll = "AssBll";
    }

    public static class FldDefs
    {
        public const string CmbDsc = "CmbDsc";
        public const string ChkCmbAssets = "ChkCmbAssets";
    }

    public static class ResCommonlyWords
    {
        public const string Group = "Group";
        public const string Code = "Code";
        public const string Name = "Name";
        public const string CurrencyUnit = "CurrencyUnit";
        public const string Ticket = "Ticket";
    }

    public static class ResOthers
    {
        public const string Debit = "Debit";
    }

    public static class ResStaticClasses
    {
        public const string FAssetCode = "FAssetCode";
        public const string FAssetName = "FAssetName";
        public const string Description = "Description";
        public const string VoucherType = "VoucherType";
    }

}
