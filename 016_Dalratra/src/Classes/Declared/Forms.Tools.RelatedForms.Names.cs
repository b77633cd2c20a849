// Declarations of Dalratra.Forms.Tools.RelatedForms that the program uses and that were lost: the import's table keys (named TBLnnn, as
// the import reads its other tables) and its column and control keys; nothing shows other values, so each keeps the text of its name.

namespace Dalratra.Forms.Tools.RelatedForms
{
    public static class Cda
    {
        public static class Properties
        {
            public static class Resources
            {
                public const string KeyCode = "KeyCode";
            }
        }
    }

    public static class DataFieldKeys
    {
        public const string FNativeCoding = "FNativeCoding";
        public const string ZSerial = "ZSerial";
        public const string TFItemName = "TFItemName";
        public const string SignerCode = "SignerCode";
        public const string TFDescription = "TFDescription";
        public const string DynamicBillCode = "DynamicBillCode";
        public const string MainCode = "MainCode";
        public const string NativeCodingForImport = "NativeCodingForImport";
        public const string TFItemCode = "TFItemCode";
        public const string Date = "Date";
        public const string UnidentifiedCode = "UnidentifiedCode";
        public const string Unidentified = "Unidentified";
        public const string UnNatActvCode = "UnNatActvCode";
        public const string FOrderCoding = "FOrderCoding";
    }

    public static class DataTableKeys
    {
        public const string TBL024 = "TBL024";
        public const string TBL025 = "TBL025";
        public const string TBL022 = "TBL022";
        public const string TBL023 = "TBL023";
        public const string TBL066 = "TBL066";
    }


}
