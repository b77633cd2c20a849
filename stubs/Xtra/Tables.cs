// This maker's Xtra library, absent from the repo: Xtra.Tables, the field and option names the
// reports read (HallReservations). The fields are the ones FinalReport names for the same purpose
// (OpPosted, StkItems); the option keys are their own names.
namespace Xtra.Tables
{
    public static class DataValues
    {
        public const string PostedFld = "OpPosted";
        public const string StockItemsFld = "StkItems";
        public const string ClassIsPostedOption = "ClassIsPostedOption";
        public const string ClassIsNotPostedOption = "ClassIsNotPostedOption";
    }
}
