// Declarations of Dalratra.Controls.Report.ForFastReport that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.Report.ForFastReport
{
    public static class ReportEvents
    {
        public const int ReportPrinted = 4;
    }

}
