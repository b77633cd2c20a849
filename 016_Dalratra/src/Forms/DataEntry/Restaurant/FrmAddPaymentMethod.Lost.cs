// Lost names of FrmAddPaymentMethod, worked out from their uses: the value and display columns of
// the payment types table (GetPaymentTypes: PTPType, the type number the form switches on, and
// Title), the bare condition that keeps every type, and the key under which the restaurant POS
// reads that the dialog was accepted.
namespace Dalratra.Forms.DataEntry.Restaurant
{
    partial class FrmAddPaymentMethod
    {
        static class display
        {
            internal const string fPayType = "Title";
        }
        static class orderfield
        {
            internal const string PayType = "PTPType";
        }
        static class word
        {
            internal const string All = "1=1";
            internal const string OkPreesed = "Accepted";
        }
    }
}
