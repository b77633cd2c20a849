// Declarations of Dalratra.Controls that the program uses and that were lost: the option, group and condition keys and term names of the tax report, each the text of its name; the category link prefix and the checklist's caption tails, whose text nothing shows, keep the text of their name as well.

namespace Dalratra.Controls
{
    public static class Default
    {
        public static class FormCommand
        {
            public const global::Dalratra.Classes.FormCommand None = global::Dalratra.Classes.FormCommand.None;
        }
    }

    public static class FWords
    {
        public const string Project = "Project";
        public const string BranchW = "BranchW";
        public const string CostCenter = "CostCenter";
        public const string SummError = "SummError";
        public const string Date = "Date";
        public const string Currency = "Currency";
        public const string RowsBalance = "RowsBalance";
        public const string CorrectionRecords = "CorrectionRecords";
        public const string Balances = "Balances";
        public const string RecordLevel = "RecordLevel";
        public const string For = "For";
        public const string SerialNumber = "SerialNumber";
        public const string Term = "Term";
        public const string DocumentType = "DocumentType";
        public const string Number = "Number";
        public const string BhStart = "BhStart";
        public const string DocumentSerial = "DocumentSerial";
        public const string ExpireDate = "ExpireDate";
        public const string SummRecords = "SummRecords";
        public const string AllRows = "AllRows";
        public const string RecordType = "RecordType";
        public const string RecordNaturaleTill = "RecordNaturaleTill";
        public const string GroupType = "GroupType";
        public const string BalanceGroups = "BalanceGroups";
        public const string IncludeNonPosted = "IncludeNonPosted";
        public const string UseCorrectionRecord = "UseCorrectionRecord";
        public const string RecordLevelConnection = "RecordLevelConnection";
        public const string AgentListOrganizeBy = "AgentListOrganizeBy";
        public const string AgentName = "AgentName";
        public const string Source = "Source";
        public const string AccountType = "AccountType";
        public const string Agent = "Agent";
        public const string Posted = "Posted";
    }

    /// <summary>The file type an image control keeps (EnterImageData.FileType): 0 is a picture.</summary>
    public static class ImageTypes
    {
        public const int Bytes = 0;
    }

    public static class MagicStrings
    {
        public const string CategoriesLinkString = "CategoriesLinkString";
        public const string XtraReportEnforceMonkeysLink = "XtraReportEnforceMonkeysLink";
        public const string XtraReportEnforceSerialsLink = "XtraReportEnforceSerialsLink";
    }

}
