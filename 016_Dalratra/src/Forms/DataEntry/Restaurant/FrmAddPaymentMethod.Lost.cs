namespace Dalratra.Forms.DataEntry.Restaurant
{
    partial class FrmAddPaymentMethod
    {
        static class display
        {
            internal const string fPayType = "fPayType";
        }
        static class orderfield
        {
            internal const string PayType = "PayType";
        }
        static class word
        {
            internal const string All = "All";
            internal const string OkPreesed = "OkPreesed";
        }
    }
}
