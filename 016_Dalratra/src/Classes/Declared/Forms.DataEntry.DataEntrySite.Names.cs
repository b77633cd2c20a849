// Declarations of Dalratra.Forms.DataEntry.DataEntrySite that the program uses and that were lost: the column names of the service bill query, each the text of its name (Service_Type_Nm as the query writes it; nothing shows another name for the others).

namespace Dalratra.Forms.DataEntry.DataEntrySite
{
    public static class Service_Bill
    {
        public const string Indx = "Indx";
        public const string Indxx = "Indxx";
        public const string Inv_Date = "Inv_Date";
        public const string Service_Recipient = "Service_Recipient";
        public const string DiscountPr = "DiscountPr";
    }

    public static class Service_Type
    {
        public const string Service_Type_Nm = "Service_Type_Nm";
    }

}
