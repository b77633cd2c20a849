// Declarations of Dalratra.Forms.DataEntry.Warehouses.POSItems that the program uses and that were lost: column captions, a bill type name and a term; nothing in the code shows another value, so each keeps the text of its name.

namespace Dalratra.Forms.DataEntry.Warehouses.POSItems
{

    public static class SM
    {
        public const string Date_Time = "Date_Time";
        public const string RestValue = "RestValue";
        public const string On = "On";
        public const string Customer = "Customer";
        public const string Process_Type = "Process_Type";
        public const string Customer_No = "Customer_No";
    }

    public static class StringsTr
    {
        public const string StockTransfare = "StockTransfare";
        public const string Account = "Account";
        public const string StorealsNumber = "StorealsNumber";
        public const string TransfarMaterialsBetweenStoresAccounting = "TransfarMaterialsBetweenStoresAccounting";
    }

}
