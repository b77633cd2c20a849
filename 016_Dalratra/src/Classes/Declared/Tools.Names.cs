// Declarations of Dalratra.Tools that the program uses and that were lost: the term key of a report
// parameter (nothing shows another, so it keeps the text of its name).

namespace Dalratra.Tools
{
    public static class Program
    {
        /// <summary>Term of the report parameter that reads from the first date on.</summary>
        public const string BeginingOfTime = "BeginingOfTime";
    }
}
