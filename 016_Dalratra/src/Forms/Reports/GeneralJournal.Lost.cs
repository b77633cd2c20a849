// Lost names of GeneralJournal: a column key, option and term keys, menu names and images, which
// nothing shows under another text; they keep the text of their name.
namespace Dalratra.Forms.Reports
{
    partial class GeneralJournal
    {
        const string TitleDate = "TitleDate";
        const string TitleValue = "TitleValue";
        static class Captions
        {
            internal const string BalancesAfterLine = "BalancesAfterLine";
            internal const string ContinuOttracksCalculationResult = "ContinuOttracksCalculationResult";
            internal const string IssueShowDetails = "IssueShowDetails";
        }
        static class Images
        {
            internal const string Bake = "Bake";
            internal const string OpenLadger = "OpenLadger";
        }
        static class Menus
        {
            internal const string rAgentsStatement = "rAgentsStatement";
            internal const string rGeneralLadger = "rGeneralLadger";
        }
    }
}
