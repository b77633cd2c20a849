// Declarations of Dalratra.Forms.DataEntry.Warehouses.TouchPOS that the program uses and that were lost: a key name, a message, a caption term and the two number terms a payment update writes; nothing in the code shows another value for the key, message and caption, so each keeps the text of its name.

namespace Dalratra.Forms.DataEntry.Warehouses.TouchPOS
{
    public static class DataEntryKeys
    {
        public const string Identify = "Identify";
    }

    public static class StaticWordsStore
    {
        public const string ChangesOnThisRecordWillNotBeSaved = "ChangesOnThisRecordWillNotBeSaved";
        public const string CloseOrder = "CloseOrder";
        public const string ـ0 = "0";
        public const string ـ1 = "1";
    }

}
