// Declarations of Dalratra.Forms.Tools that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Forms.Tools
{
    public static class EnterDataXtraTrLocalized_Keep
    {
        public const string Where = "Where";
        public const string Guide = "Guide";
        public const string InsertInto = "InsertInto";
        public const string ID = "ID";
        public const string Invariant = "Invariant";
        public const string Invariant2 = "Invariant2";
        public const string RecordsGrid = "RecordsGrid";
        public const string SaveConditionEnd = "SaveConditionEnd";
        public const string FormNotReadyForSave = "FormNotReadyForSave";
        public const string AddUser = "AddUser";
        public const string AddGroup = "AddGroup";
        public const string AddUserFields = "AddUserFields";
        public const string SelectDot = "SelectDot";
        public const string From = "From";
        public const string SelectAs = "SelectAs";
        public const string From2 = "From2";
        public const string Where2 = "Where2";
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
        public const string EnterSpDataButton = "EnterSpDataButton";
        public const string StyledCheckBoxes = "StyledCheckBoxes";
        public const string DataListDetailsView = "DataListDetailsView";
        public const string EnterDataGrid = "EnterDataGrid";
        public const string SpDataTreeView = "SpDataTreeView";
        public const string EnterDataGridXtraTr = "EnterDataGridXtraTr";
        public const string XtrRelatedWindow = "XtrRelatedWindow";
        public const string XtrCategorySelector = "XtrCategorySelector";
        public const string Invariant3 = "Invariant3";
        public const string Invariant4 = "Invariant4";
        public const string DataNotChanged = "DataNotChanged";
        public const string AskForAddInsert = "AskForAddInsert";
    }

    public static class RegValues
    {
        public const string CurrentVersion = "CurrentVersion";
        public const string ActivateBy_DoNotAskForAsk = "ActivateBy_DoNotAskForAsk";
        public const string ActivateBy_LocalDongle = "ActivateBy_LocalDongle";
        public const string ActivateBy_OnlineSerial = "ActivateBy_OnlineSerial";
        public const string ActivateBy_NetworkDongle = "ActivateBy_NetworkDongle";
        public const string ActivateBySerial_Key1 = "ActivateBySerial_Key1";
        public const string ActivateBySerial_Key2 = "ActivateBySerial_Key2";
    }

    public static class XConnectionsAndCommands
    {
        public const string AccountingDatabaseName = "AccountingDatabaseName";
    }

}
