// Declarations of Dalratra.Forms.DataEntry.Tools.RelatedForm that the program uses and that were lost: column, table and key names, the control type names the ribbon's permission switch compares (as ObdavoApplicationMenu.LoadAth writes them), a DataView filter, a quote and a command separator, each worked out from its uses; those whose value nothing shows (messages, tab and group names, menu item names) keep the text of their name.

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    /// <summary>Counts of columns, by name.</summary>
    public enum ColCount
    {
        /// <summary>
        /// Each member's number is the count its name spells, so a cast gives the column count
        /// directly: (int)ColCount.Five is 5 and (int)ColCount.Three is 3. default(ColCount) is 0,
        /// which has no name here.
        /// </summary>
        Five = 5,
        Three = 3
    }

    /// <summary>
    /// A string equality check against these values is exact and case-sensitive, so any change of
    /// spelling or case in a control type name stops it matching.
    /// </summary>
    public static class CommonButtons
    {
        public const string System = "System";
        public const string Button = "ObdavoButton";
        public const string Panel = "ObdavoRibbonGroup";
        public const string DropDown = "ObdavoRibbonDropDown";
        public const string RightApplicationMenu = "ObdavoApplicationMenuRightPanePopupMenu";
        /// <summary>
        /// RightApplicationMenu above begins with this same text, so only an exact comparison keeps
        /// the two apart. A StartsWith or Contains test on ApplicationMenu would match both.
        /// </summary>
        public const string ApplicationMenu = "ObdavoApplicationMenu";
    }

    public static class CommonProperties
    {
        /// <summary>
        /// DataView row filter that keeps rows whose GuideParent is null or empty. The IS NULL arm
        /// is needed because comparing a null column with '' does not yield true in a filter
        /// expression.
        /// </summary>
        public const string ConRegular = "GuideParent IS NULL OR GuideParent = ''";
        /// <summary>
        /// A single quote, for wrapping a text value inside a filter or SQL literal.
        /// </summary>
        public const string StrQuot = "'";
    }

    /// <summary>
    /// Each value is the same text as the member name.
    /// </summary>
    public static class Messege
    {
        public const string ThisVersionRequireDatabaseUpdate = "ThisVersionRequireDatabaseUpdate";
        public const string VersionIsOld = "VersionIsOld";
        public const string DongleRequired = "DongleRequired";
        public const string NotProgramDatabase = "NotProgramDatabase";
    }


    /// <summary>
    /// Values repeat their member names, with one exception: CmdAdmName holds Command.
    /// </summary>
    public static class ProgramDetails
    {
        public const string _OptionsCard = "_OptionsCard";
        public const string FldGuide = "FldGuide";
        public const string FldName = "FldName";
        public const string FldCode = "FldCode";
        public const string _DBAccData = "_DBAccData";
        public const string PrvYFldCode = "PrvYFldCode";
        public const string PropFormControls = "PropFormControls";
        public const string BalanceBarcode = "BalanceBarcode";
        public const string FldPayAccount = "FldPayAccount";
        public const string IntWrk = "IntWrk";
        public const string _DBCurrency = "_DBCurrency";
        public const string MtrlPrice = "MtrlPrice";
        public const string CmdAdministrationName = "CmdAdministrationName";
        public const string PrvYGroupGuide = "PrvYGroupGuide";
        public const string _ChksForRestict = "_ChksForRestict";
        public const string FldImagre = "FldImagre";
        public const string FldRestrict = "FldRestrict";
        public const string _SettingValues = "_SettingValues";
        public const string _UserLevel = "_UserLevel";
        public const string CrrIsDefault = "CrrIsDefault";
        public const string _DBLogData = "_DBLogData";
        public const string _DBStTaxes = "_DBStTaxes";
        public const string _BDbChInst = "_BDbChInst";
        /// <summary>
        /// This is not interchangeable with CmdAdministrationName above, whose value is its own
        /// name. A key written under one of these constants is not found under the other.
        /// </summary>
        public const string CmdAdmName = "Command";
        public const string _PropCodeMain = "_PropCodeMain";
        public const string _DBGroupData = "_DBGroupData";
        public const string PriceLevelName = "PriceLevelName";
        public const string FldRemarks = "FldRemarks";
        public const string TheNameOfTable = "TheNameOfTable";
        public const string _StoreMaterial = "_StoreMaterial";
        public const string _StLsCur = "_StLsCur";
        public const string _DBLockCrds = "_DBLockCrds";
        public const string FldLock = "FldLock";
    }

    /// <summary>
    /// Tab and group names, one per member. Every member except Foq has its own name as its value.
    /// </summary>
    public static class StaticsForTabs
    {
        public const string TbRestaurant = "TbRestaurant";
        public const string GrExtraCommands = "GrExtraCommands";
        public const string GrListViews = "GrListViews";
        public const string GrOperations = "GrOperations";
        /// <summary>
        /// A colon separator placed between parts: "TbRestaurant" + Foq + "GrOperations" gives
        /// "TbRestaurant:GrOperations".
        /// </summary>
        public const string Foq = ":";
        public const string GrCostCentersCards = "GrCostCentersCards";
        public const string GrProjectsCards = "GrProjectsCards";
        public const string GrBranchesCards = "GrBranchesCards";
        public const string GrItemsCards = "GrItemsCards";
        public const string GrGroupsCards = "GrGroupsCards";
        public const string GrStoresCards = "GrStoresCards";
        public const string GrCategory = "GrCategory";
        public const string GrCardsMultiTypes = "GrCardsMultiTypes";
        public const string GrListLists = "GrListLists";
        public const string GrCardsCalendar = "GrCardsCalendar";
        public const string GrCardsBox = "GrCardsBox";
        public const string GrAgentsCards = "GrAgentsCards";
        public const string GrCardsArchive = "GrCardsArchive";
        public const string GrStockTransfer = "GrStockTransfer";
        public const string GrAccountCards = "GrAccountCards";
        public const string GrDialogWindow = "GrDialogWindow";
        public const string GrUserCards = "GrUserCards";
    }

}
