// Declarations of Dalratra.Forms.DataEntry.Warehouses.RelatedTools that the program uses and that were lost: SQL fragments and column, table and key names, each worked out from its uses; the numbered texts (BStringsFormatting.TextN, RpErrLofs.TEXTN) are hidden texts and, like the other hidden-text holders, give ""; those whose value nothing shows keep the text of their name.

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>
    /// Numbered texts: most are const strings, and two are shared HiddenSerializedTexts instances.
    /// Const values are copied into calling code when it compiles, so changing one means rebuilding
    /// every caller that reads it.
    /// </summary>
    public static class BStringsFormatting
    {
        /// <summary>
        /// Static readonly: one instance is created when the class is first used and shared by
        /// every reader. The reference cannot be replaced, and its items are read through
        /// properties.
        /// </summary>
        public static readonly HiddenSerializedTexts Text59476 = new HiddenSerializedTexts();
        public const string Text43863 = "";
        public const string Text11776 = "";
        public const string Text20992 = "";
        public const string Text59749 = "";
        public const string Text59843 = "";
        /// <summary>
        /// A second, separate instance. HiddenSerializedTexts holds no state, so its items read the
        /// same as those of Text59476.
        /// </summary>
        public static readonly HiddenSerializedTexts Text0101 = new HiddenSerializedTexts();
        public const string Text59652 = "";
        public const string Text59657 = "";
        public const string Text43740 = "";
        public const string Text33545 = "";
        public const string Text115541 = "";
        public const string Text59718 = "";
        public const string Text59731 = "";
        public const string Text59744 = "";
        public const string Text59751 = "";
        public const string Text59758 = "";
        public const string Text59763 = "";
        public const string Text59768 = "";
        public const string Text59775 = "";
        public const string Text59783 = "";
        public const string Text59788 = "";
        public const string Text59802 = "";
        public const string Text59809 = "";
        public const string Text59825 = "";
        public const string Text59836 = "";
        public const string Text21890 = "";
    }

    public static class DatabaseCommands
    {
        public const string InventoryPropertites = "InventoryPropertites";
    }

    /// <summary>
    /// Keywords whose values repeat their member names, so each is distinct from every other and
    /// can serve as a dictionary or switch key.
    /// </summary>
    public static class FormKeyword
    {
        public const string Expirable = "Expirable";
        public const string SerialNumber = "SerialNumber";
        public const string GeneralName = "GeneralName";
        public const string WriteDesc = "WriteDesc";
        public const string Fixed = "Fixed";
        public const string ExpireDate = "ExpireDate";
        public const string AgentsTypes = "AgentsTypes";
        public const string ItemsTypes = "ItemsTypes";
        public const string TrsTable = "TrsTable";
        public const string BalanceCondition = "BalanceCondition";
        public const string TrsCondition = "TrsCondition";
        public const string ExistedSNOutg = "ExistedSNOutg";
        public const string ExistedSNAll = "ExistedSNAll";
        public const string SelectedAgent = "SelectedAgent";
        public const string ItemsTypeCondition = "ItemsTypeCondition";
        public const string SnTrsCondition = "SnTrsCondition";
        public const string BalanceDet = "BalanceDet";
        public const string BalanceTrs = "BalanceTrs";
        /// <summary>
        /// Compsites is the start of every Compsites keyword below, so a StartsWith or Contains
        /// test on it matches all of them. CompsitesSn is likewise the start of CompsitesSnOnly and
        /// CompsitesSnOk. Only an exact comparison singles one out.
        /// </summary>
        public const string Compsites = "Compsites";
        public const string CompsitesSn = "CompsitesSn";
        public const string CompsitesExpire = "CompsitesExpire";
        public const string CompsitesNormal = "CompsitesNormal";
        public const string CompsitesSnOnly = "CompsitesSnOnly";
        public const string CompsitesSnOk = "CompsitesSnOk";
        public const string CompsitesAll = "CompsitesAll";
        public const string CompsitesTrs = "CompsitesTrs";
        public const string CompsitesNumeric = "CompsitesNumeric";
        public const string cFrmStockdetail = "cFrmStockdetail";
        public const string cFrmStockDetWithoutDetail = "cFrmStockDetWithoutDetail";
        /// <summary>
        /// This is the start of cFrmStockDetWithoutAssDetail below, so only an exact comparison
        /// tells the two apart.
        /// </summary>
        public const string cFrmStockDetWithoutAss = "cFrmStockDetWithoutAss";
        public const string cFrmStockDetWithoutAssDetail = "cFrmStockDetWithoutAssDetail";
        public const string HideMatrixOut = "HideMatrixOut";
        public const string NetFirstLevel = "NetFirstLevel";
        public const string AccountsCondition = "AccountsCondition";
    }

    /// <summary>
    /// The tag and message keys below repeat their member names, in upper case with underscores.
    /// </summary>
    public static class MenuTag
    {
        public const string TAG_CURRENCY_TRANSFERINGS = "TAG_CURRENCY_TRANSFERINGS";
    }

    public static class ProgramMessage
    {
        public const string ZERO_ITEM_PRICES_IN_SELL_INVOICE = "ZERO_ITEM_PRICES_IN_SELL_INVOICE";
    }

    public static class RpErrLofs
    {
        public const string TEXT25902 = "";
    }

    public static class SpQst
    {
        /// <summary>
        /// Ends with a space so a table name follows directly: DELETE_OLD + TBL_OFFER_BILL gives
        /// "DELETE FROM BillOfferTbl". With nothing appended after that, the statement removes
        /// every row of the table.
        /// </summary>
        public const string DELETE_OLD = "DELETE FROM ";
        /// <summary>
        /// Not a SQL statement: the value is the member name itself.
        /// </summary>
        public const string GET_ROWB_OFFERE = "GET_ROWB_OFFERE";
        /// <summary>
        /// The member name and the value differ: the table is BillOfferTbl.
        /// </summary>
        public const string TBL_OFFER_BILL = "BillOfferTbl";
    }

    /// <summary>
    /// Fragments spliced into SQL text. Each carries exactly the spacing shown, so callers supply
    /// any other spaces.
    /// </summary>
    public static class Statements
    {
        /// <summary>
        /// A bare equals sign without spaces: "id" + DEqual + "5" gives "id=5".
        /// </summary>
        public const string DEqual = "=";
        /// <summary>
        /// Starts with a space so it can follow the last condition directly: "… WHERE x=1" +
        /// OrderById gives "… WHERE x=1 ORDER BY id". It must come last, after every condition.
        /// </summary>
        public const string OrderById = " ORDER BY id";
        /// <summary>
        /// Closes a group, so the caller must already have written the matching "(" or the
        /// statement is unbalanced.
        /// </summary>
        public const string RParentheses = ")";
    }

    /// <summary>
    /// The table name is kept as written, with its underscore and lower-case item.
    /// </summary>
    public static class StaticTables
    {
        public const string Tb_item = "Tb_item";
    }

    public static class StaticTextVariables
    {
        public const string DocumentProcessingPreventsChanges = "DocumentProcessingPreventsChanges";
    }

    public static class Xtr
    {
        /// <summary>
        /// A nested class, reached as Xtr.Bill.Name, whose values repeat member names. Most rules
        /// come in pairs, such as BillInputRuleBankEnable and BillInputRuleBankSideEnable, which
        /// are separate keys.
        /// </summary>
        public static class Bill
        {
            public const string BillBoxNumberName = "BillBoxNumberName";
            public const string BillCashInAccountName = "BillCashInAccountName";
            public const string BillDealerOrStoreNumber = "BillDealerOrStoreNumber";
            public const string BillInputRuleBankEnable = "BillInputRuleBankEnable";
            public const string BillInputRuleBankSideEnable = "BillInputRuleBankSideEnable";
            public const string BillInputRuleCashInAccountEnable = "BillInputRuleCashInAccountEnable";
            public const string BillInputRuleCashInAccountSideEnable = "BillInputRuleCashInAccountSideEnable";
            public const string BillInputRuleCustomEnable = "BillInputRuleCustomEnable";
            /// <summary>
            /// BillInputRuleCustomEnable above is also a prefix of this name.
            /// </summary>
            public const string BillInputRuleCustomEnableCustID = "BillInputRuleCustomEnableCustID";
            public const string BillInputRuleCustomSideEnable = "BillInputRuleCustomSideEnable";
            public const string BillInputRuleDealerCustomEnable = "BillInputRuleDealerCustomEnable";
            public const string BillInputRuleDealerCustomSideEnable = "BillInputRuleDealerCustomSideEnable";
            public const string BillInputRuleDoublePiecePriceEnable = "BillInputRuleDoublePiecePriceEnable";
            public const string BillInputRuleDoublePiecePriceSideEnable = "BillInputRuleDoublePiecePriceSideEnable";
            public const string BillInputRuleEnable = "BillInputRuleEnable";
            public const string BillInputRulePiecePriceEnable = "BillInputRulePiecePriceEnable";
            public const string BillInputRulePiecePriceSideEnable = "BillInputRulePiecePriceSideEnable";
            public const string BillInputRuleSideEnable = "BillInputRuleSideEnable";
            public const string BillItemDoublePriceName = "BillItemDoublePriceName";
            public const string BillItemPriceName = "BillItemPriceName";
            public const string BillItemsInputRuleName = "BillItemsInputRuleName";
        }
    }

    /// <summary>A numbered set of hidden texts (SQL pieces) the data-changes log reads; the hidden texts are not in this build, so each is "".</summary>
    public sealed class HiddenSerializedTexts
    {
        /// <summary>
        /// Expression-bodied properties: no backing field, computed on each read, identical across
        /// instances, and read-only since there is no setter. There is no indexer, so a caller
        /// holding a number such as 7 must name SERIALIZE_ITEM_07 itself. The numbering runs from
        /// 00 to 45, 46 items in all.
        /// </summary>
        public string SERIALIZE_ITEM_00 => "";
        public string SERIALIZE_ITEM_01 => "";
        public string SERIALIZE_ITEM_02 => "";
        public string SERIALIZE_ITEM_03 => "";
        public string SERIALIZE_ITEM_04 => "";
        public string SERIALIZE_ITEM_05 => "";
        public string SERIALIZE_ITEM_06 => "";
        public string SERIALIZE_ITEM_07 => "";
        public string SERIALIZE_ITEM_08 => "";
        public string SERIALIZE_ITEM_09 => "";
        public string SERIALIZE_ITEM_10 => "";
        public string SERIALIZE_ITEM_11 => "";
        public string SERIALIZE_ITEM_12 => "";
        public string SERIALIZE_ITEM_13 => "";
        public string SERIALIZE_ITEM_14 => "";
        public string SERIALIZE_ITEM_15 => "";
        public string SERIALIZE_ITEM_16 => "";
        public string SERIALIZE_ITEM_17 => "";
        public string SERIALIZE_ITEM_18 => "";
        public string SERIALIZE_ITEM_19 => "";
        public string SERIALIZE_ITEM_20 => "";
        public string SERIALIZE_ITEM_21 => "";
        public string SERIALIZE_ITEM_22 => "";
        public string SERIALIZE_ITEM_23 => "";
        public string SERIALIZE_ITEM_24 => "";
        public string SERIALIZE_ITEM_25 => "";
        public string SERIALIZE_ITEM_26 => "";
        public string SERIALIZE_ITEM_27 => "";
        public string SERIALIZE_ITEM_28 => "";
        public string SERIALIZE_ITEM_29 => "";
        public string SERIALIZE_ITEM_30 => "";
        public string SERIALIZE_ITEM_31 => "";
        public string SERIALIZE_ITEM_32 => "";
        public string SERIALIZE_ITEM_33 => "";
        public string SERIALIZE_ITEM_34 => "";
        public string SERIALIZE_ITEM_35 => "";
        public string SERIALIZE_ITEM_36 => "";
        public string SERIALIZE_ITEM_37 => "";
        public string SERIALIZE_ITEM_38 => "";
        public string SERIALIZE_ITEM_39 => "";
        public string SERIALIZE_ITEM_40 => "";
        public string SERIALIZE_ITEM_41 => "";
        public string SERIALIZE_ITEM_42 => "";
        public string SERIALIZE_ITEM_43 => "";
        public string SERIALIZE_ITEM_44 => "";
        public string SERIALIZE_ITEM_45 => "";
    }
}
