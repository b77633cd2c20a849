// Lost names of MonthlyTotalsXtra: the keys of two options the report adds itself; they keep the
// text of their name.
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
