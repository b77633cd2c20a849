namespace Dalratra.Forms.Reports
{
    partial class MonthlyTotalsXtra
    {
        static class XtrFields
        {
            internal const string AfterClose = "AfterClose";
            internal const string Zeors = "Zeors";
        }
    }
}
