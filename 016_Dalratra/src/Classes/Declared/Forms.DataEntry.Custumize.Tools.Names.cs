// Declarations of Dalratra.Forms.DataEntry.Custumize.Tools that the program uses and that were lost: the SQL fragments, quotes, placeholders and column names of the cards' ID, navigation and condition queries (DataEntryMethods.RecordNavigation.cs), each worked out from its uses and from the plain twins of those queries (FormDataEntry.NewID, FormSearcher, DataEntryMethods.AllowUpdating); StCardTypeMini, whose value nothing shows, keeps the text of its name.

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static class DataEntryFormProp
    {
        public const string StFrom = ") FROM ";
        public const string StQuot = "'";
        public const string StSelMaxID = "SELECT MAX(";
        public const string StQuotDot = "='";
        public const string StAnd = " AND ";
        public const string StSelMinID = "SELECT MIN(";
        public const string StCondtOpWhere = " WHERE ";
        public const string SgtNo0 = " <= ";
        public const string StExtraCondt = " ";
        public const string StLineAndTab = " OR ";
        public const string StOPT = ")";
        public const string StCondtOpn = " WHERE (";
        public const string StCondtCls = ")";
        public const string StGtNo = " > ";
        public const string StAndOP = " AND (";
        public const string StLtNo = " < ";
        public const string StOr = "((";
        public const string StClsOrOp = "=1) OR (";
        public const string StEqFalseForFox = "=0))";
        public const string StOP = "(";
        public const string StOpt = "'";
        public const string StComma0 = "#group#";
        public const string StComma1 = "#user#";
        public const string StSqCommand = "#user=";
        public const string StCnCommand = "%";
        public const string StOnW = "group by";
        public const string StOnOrD = "order by";
        public const string StOp = " ";
        public const string StOPTAnd = " AND (";
        public const string StWhere = " WHERE ";
        public const string StCardTypeMini = "StCardTypeMini";
        public const string StCardSecLevel = "CardSecurity";
        public const string StCardPos = "Posted";
    }

    public static class EnTxFramView
    {
        public const global::Dalratra.Controls.XtraControls.XtrRibbon.DataViewType OnFrame = global::Dalratra.Controls.XtraControls.XtrRibbon.DataViewType.OnFrame;
    }

    /// <summary>Event numbers of the data log (DatabaseVoids.AddEventToData): 0 insert, 1 update, 2 delete, 3 shown, 4 printed, 5 exported.</summary>
    public static class MonitoringType
    {
        public const int Open = 3;
    }

}
