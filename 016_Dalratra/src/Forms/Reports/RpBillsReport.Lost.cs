using Dalratra.Controls.ViewData;

namespace Dalratra.Forms.Reports
{
    partial class RpBillsReport
    {
        /// <summary>The report's grid of bills.</summary>
        ObdavoReportGrid FinancialContent
        {
            get { return eTv; }
        }
    }
}
