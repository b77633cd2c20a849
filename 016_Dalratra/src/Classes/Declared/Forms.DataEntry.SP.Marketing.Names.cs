// Declarations of Dalratra.Forms.DataEntry.SP.Marketing that the program uses and that were lost: table names; nothing in the code shows another value, so each keeps the text of its name.

namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    public static class Doc
    {
        public static class Tables
        {
            public const string Sp_Relations = "Sp_Relations";
            public const string Sp_SupportTable = "Sp_SupportTable";
        }
    }

}
