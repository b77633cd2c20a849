// Declarations of Dalratra.Forms.DataEntry.Custumize.Tools that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static class DataEntryFormProp
    {
        public const string StFrom = "StFrom";
        public const string StQuot = "StQuot";
        public const string StSelMaxID = "StSelMaxID";
        public const string StQuotDot = "StQuotDot";
        public const string StAnd = "StAnd";
        public const string StSelMinID = "StSelMinID";
        public const string StCondtOpWhere = "StCondtOpWhere";
        public const string SgtNo0 = "SgtNo0";
        public const string StExtraCondt = "StExtraCondt";
        public const string StLineAndTab = "StLineAndTab";
        public const string StOPT = "StOPT";
        public const string StCondtOpn = "StCondtOpn";
        public const string StCondtCls = "StCondtCls";
        public const string StGtNo = "StGtNo";
        public const string StAndOP = "StAndOP";
        public const string StLtNo = "StLtNo";
        public const string StOr = "StOr";
        public const string StClsOrOp = "StClsOrOp";
        public const string StEqFalseForFox = "StEqFalseForFox";
        public const string StOP = "StOP";
        public const string StOpt = "StOpt";
        public const string StComma0 = "StComma0";
        public const string StComma1 = "StComma1";
        public const string StSqCommand = "StSqCommand";
        public const string StCnCommand = "StCnCommand";
        public const string StOnW = "StOnW";
        public const string StOnOrD = "StOnOrD";
        public const string StOp = "StOp";
        public const string StOPTAnd = "StOPTAnd";
        public const string StWhere = "StWhere";
        public const string StCardTypeMini = "StCardTypeMini";
        public const string StCardSecLevel = "StCardSecLevel";
        public const string StCardPos = "StCardPos";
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
