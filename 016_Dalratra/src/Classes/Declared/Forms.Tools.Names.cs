// Declarations of Dalratra.Forms.Tools that the program uses and that were lost: the card insert's and lookups' SQL fragments, the
// control type names the extra-control save switches on and the activation choice's registry names (those ProgramProperties reads),
// each worked out from its uses; those whose value nothing shows (messages, whole lost statements, field and key names) keep the text of their name.

namespace Dalratra.Forms.Tools
{
    public static class EnterDataXtraTrLocalized_Keep
    {
        public const string Where = " WHERE ";
        /// <summary>Compared with the lower-cased guide field: the default guide field Guide, whose value the insert makes itself.</summary>
        public const string Guide = "guide";
        public const string InsertInto = "INSERT INTO ";
        public const string ID = "ID";
        public const string Invariant = " (";
        public const string Invariant2 = ")";
        public const string RecordsGrid = "RecordsGrid";
        public const string SaveConditionEnd = "SaveConditionEnd";
        public const string FormNotReadyForSave = "FormNotReadyForSave";
        public const string AddUser = "AddUser";
        public const string AddGroup = "AddGroup";
        public const string AddUserFields = "AddUserFields";
        public const string SelectDot = "SELECT MAX(";
        public const string From = ") FROM ";
        public const string SelectAs = "SELECT ";
        public const string From2 = " FROM ";
        public const string Where2 = " = ";
        public const string UniqueUpdate1 = "UniqueUpdate1";
        public const string UniqueUpdate2 = "UniqueUpdate2";
        public const string UniqueUpdate3 = "UniqueUpdate3";
        public const string UniqueUpdate4 = "UniqueUpdate4";
        public const string UniqueUpdate5 = "UniqueUpdate5";
        public const string UniqueUpdate6 = "UniqueUpdate6";
        public const string UniqueUpdate7 = "UniqueUpdate7";
        public const string UniqueUpdate8 = "UniqueUpdate8";
        public const string UniqueUpdate9 = "UniqueUpdate9";
        public const string UniqueUpdate10 = "UniqueUpdate10";
        public const string EnterSpDataButton = "SpDataButton";
        public const string StyledCheckBoxes = "StyledCheckBoxes";
        public const string DataListDetailsView = "DataListDetailsView";
        public const string EnterDataGrid = "EnterDataGrid";
        public const string SpDataTreeView = "SpDataTreeView";
        public const string EnterDataGridXtraTr = "XtrEnterDataGrid";
        public const string XtrRelatedWindow = "XtrRelatedWindow";
        public const string XtrCategorySelector = "XtrCategorySelector";
        public const string Invariant3 = " VALUES ('";
        public const string Invariant4 = "')";
        public const string DataNotChanged = "DataNotChanged";
        public const string AskForAddInsert = "AskForAddInsert";
    }

    public static class RegValues
    {
        // The key and value names ProgramProperties reads the saved choice back under (l.sActivationMethod).
        public const string CurrentVersion = "ActivationMethod";
        public const string ActivateBy_DoNotAskForAsk = "DoNotAskForActivation";
        public const string ActivateBy_LocalDongle = "LocalDongle";
        public const string ActivateBy_OnlineSerial = "OnlineSerial";
        public const string ActivateBy_NetworkDongle = "NetworkDongle";
        public const string ActivateBySerial_Key1 = "OnlineSerial1";
        public const string ActivateBySerial_Key2 = "OnlineSerial2";
    }

    public static class XConnectionsAndCommands
    {
        public const string AccountingDatabaseName = "AccountingDatabaseName";
    }

}
