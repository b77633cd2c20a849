// Declarations of Dalratra.Controls.Report.DesignCard that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.Report.DesignCard
{
    public static class BorderStyle
    {
        public const string Bsolid = "Bsolid";
    }

}
