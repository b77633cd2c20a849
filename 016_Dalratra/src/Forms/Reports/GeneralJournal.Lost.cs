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
