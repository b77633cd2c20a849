// Declarations of Dalratra.Controls.ViewData.ObdavoReportView that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.ViewData.ObdavoReportView
{
    public enum TxAlType
    {
        Far
    }

}
