// Lost names of XtrRelatedWindow that FormSearcher splices into its statement: "AS " before an
// alias, the alias suffixes and prefixes (any name serves, so they keep the text of their name)
// and the creator-user, flag and group columns, which nothing shows (the text of their name:
// value lost); the "" constants stood for pieces of SQL that the code does not show.
namespace Dalratra.Controls.EnterDataXtra
{
    partial class XtrRelatedWindow
    {
        public const string GeneraDataXCreatorUserField = "GeneraDataXCreatorUserField";
        public const string GeneraDataXFlagFieldName = "GeneraDataXFlagFieldName";
        public const string GeneraDataXGroupCodeGuideType = "GeneraDataXGroupCodeGuideType";
        public const string GeneraDataXGroupGuideField = "GeneraDataXGroupGuideField";
        public const string GeneraDataXGroupJoinTableName = "GeneraDataXGroupJoinTableName";
        public const string GeneraDataXNeedColumPrepare = "";
        public const string GeneraDataXRelatedInFieldStringEnd = "";
        public const string GeneraDataXRelatedInFieldStringStart = "";
        public const string GeneraDataXRelatedKeyString = "GeneraDataXRelatedKeyString";
        public const string GeneraDataXSelectEquationKey = "";
        public const string GeneraDataXSelectEquationString = "";
        public const string GeneraDataXSelectGuid = "GeneraDataXSelectGuid";
        public const string GeneraDataXSelectHideSecurity = "generadataxselecthidesecurity";
        public const string GeneraDataXSelectKey = "AS ";
        public const string GeneraDataXSelectNumericQuotation = "GeneraDataXSelectNumericQuotation";
        public const string GeneraDataXSelectTimeDateColumn = "GeneraDataXSelectTimeDateColumn";
    }
}
