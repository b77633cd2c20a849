namespace Dalratra.Controls.ViewData.ObdavoReportView
{
    partial class ReportFooter
    {
        /// <summary>Removes the footer's rows.</summary>
        public void ClearRows()
        {
            Rows.Clear();
        }
    }
}
