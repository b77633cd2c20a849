// Declarations of Dalratra.Forms.InheritsXtra.RelatedClasses that the program uses and that were lost: the quotes and separators spliced around saved values, the SQL fragments of the next-number query, and the column, table, key and term names, each worked out from its uses; those whose value nothing shows (whole lost queries, messages, lost table and column names) keep the text of their name.

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    /// <summary>
    /// Column names whose values repeat the member names, so a lookup such as
    /// row[AccColumnNames.Debit] reads the column named Debit.
    /// </summary>
    public static class AccColumnNames
    {
        public const string DetailsCredit = "DetailsCredit";
        public const string DetailsDebit = "DetailsDebit";
        public const string Credit = "Credit";
        public const string Debit = "Debit";
        public const string AccountId = "AccountId";
        public const string Project = "Project";
        public const string Branch = "Branch";
        /// <summary>
        /// Category has no number while the next four run from 2 to 5. Names built as "Category" +
        /// n therefore match these only for n from 2 to 5, and the first one is plain Category.
        /// </summary>
        public const string Category = "Category";
        public const string Category2 = "Category2";
        public const string Category3 = "Category3";
        public const string Category4 = "Category4";
        public const string Category5 = "Category5";
        public const string Code = "Code";
        public const string Account = "Account";
        public const string CreditCur = "CreditCur";
        public const string DebitCur = "DebitCur";
        public const string Tcost = "Tcost";
        public const string CheckRef = "CheckRef";
        public const string CreditName = "CreditName";
        public const string DebitName = "DebitName";
        public const string Exchange = "Exchange";
        /// <summary>
        /// GuideO and GuideI below differ only in their final letter. Swapping them reads the other
        /// column without any error.
        /// </summary>
        public const string GuideO = "GuideO";
        public const string GuideI = "GuideI";
        public const string ChequeAccountOpposite = "ChequeAccountOpposite";
        public const string Bond = "Bond";
        public const string Card = "Card";
        public const string DetailName = "DetailName";
        public const string Detail = "Detail";
        public const string ViewColumns = "ViewColumns";
        public const string HideZeroColumn = "HideZeroColumn";
    }

    /// <summary>Numbers of the group views the screens read (GroupOperations.GetViewName).</summary>
    public static class BasicTablesGuides
    {
        /// <summary>
        /// The same number as MyViews.AccountsTbl, so the two compare equal as ints even though
        /// they name different views.
        /// </summary>
        public const int BondsCategories = 0;
    }

    /// <summary>
    /// Setting, term and column names whose values repeat the member names.
    /// </summary>
    public static class C
    {
        public const string NmbQty = "NmbQty";
        /// <summary>
        /// Differs from itmIDD further down only in the case of its first letter. An ordinal
        /// comparison treats them as two keys, and a case-insensitive one treats them as the same
        /// key.
        /// </summary>
        public const string ItmIDD = "ItmIDD";
        public const string nmbTotalAfter = "nmbTotalAfter";
        public const string MinusMainBills = "MinusMainBills";
        public const string CashKey = "CashKey";
        public const string CheckFunds = "CheckFunds";
        public const string OpposedPost = "OpposedPost";
        public const string AutoComleteLastGroup = "AutoComleteLastGroup";
        public const string CardType2 = "CardType2";
        public const string MergeDoublicatedItems = "MergeDoublicatedItems";
        public const string GoodsAptitudeFlag = "GoodsAptitudeFlag";
        public const string DbpV = "DbpV";
        public const string AndForm = "AndForm";
        public const string RefreshPOSMinusBills = "RefreshPOSMinusBills";
        public const string ReverseSameAutoPrints = "ReverseSameAutoPrints";
        public const string RemarkOnly = "RemarkOnly";
        public const string itmIDD = "itmIDD";
        public const string MyCurrency = "MyCurrency";
        public const string CheckReserved = "CheckReserved";
        public const string MtbTax = "MtbTax";
        public const string NmbOfTotal = "NmbOfTotal";
        public const string NmbTotal = "NmbTotal";
        public const string SearchForBarcode1 = "SearchForBarcode1";
        public const string SearchForBarcode2 = "SearchForBarcode2";
        public const string SearchForBarcode3 = "SearchForBarcode3";
        public const string UseVariableUnitPrice = "UseVariableUnitPrice";
        public const string SearchForMinorProduct = "SearchForMinorProduct";
        public const string ForcedDefaultUnit = "ForcedDefaultUnit";
        public const string EnablePatchInSearch = "EnablePatchInSearch";
        public const string GoodsAptitude = "GoodsAptitude";
        public const string CheckForPatchCode = "CheckForPatchCode";
        public const string OfferAplyAllow = "OfferAplyAllow";
        public const string DDEmbeded = "DDEmbeded";
        public const string CtNo = "CtNo";
        public const string SumReturnedBillCat = "SumReturnedBillCat";
        public const string AndItemCatEquals = "AndItemCatEquals";
        public const string ItemAfterReturnIsOver = "ItemAfterReturnIsOver";
        public const string CheckSecurityPermissiom = "CheckSecurityPermissiom";
        /// <summary>
        /// Distinct from CheckSecurityPermissiom above because the last letters differ, so each
        /// names a separate key.
        /// </summary>
        public const string CheckSecurityPermissionB = "CheckSecurityPermissionB";
        public const string CashOrderBills = "CashOrderBills";
        public const string AndBillTypeSmall = "AndBillTypeSmall";
        public const string AndOrderLessNull = "AndOrderLessNull";
    }

    public static class CComponentsFields
    {
        public const string EntryReferenceNumber = "EntryReferenceNumber";
    }

    /// <summary>
    /// Each value is an AccColumnNames value followed by Caption: Debit gives DebitCaption.
    /// </summary>
    public static class CapColumnNames
    {
        public const string DebitCaption = "DebitCaption";
        public const string CreditCaption = "CreditCaption";
    }

    public static class CardFieldNames
    {
        public const string Rate = "Rate";
    }

    public static class CoSetupHeaders
    {
        public const string SpForms = "SpForms";
    }

    public static class CommandWords
    {
        public const string Alternatives = "Alternatives";
    }

    public static class CompColumnNames
    {
        public const string Brief = "Brief";
        public const string Amount = "Amount";
    }

    public static class CsBillDetDB
    {
        public const string Qty = "Qty";
    }

    /// <summary>
    /// Quote pieces for building a value list: QuoteChrString + "a" + AddCharDiv + "b" +
    /// QuoteChrString gives 'a','b'.
    /// </summary>
    public static class DBSpecification
    {
        public const string QuoteChrString = "'";
        /// <summary>
        /// Closes one quoted value, adds the comma and opens the next. It goes only between values,
        /// never before the first or after the last.
        /// </summary>
        public const string AddCharDiv = "','";
        /// <summary>
        /// Also a single quote, so numbers spliced with it come out quoted: QuoteNumString + 5 +
        /// QuoteNumString gives '5'.
        /// </summary>
        public const string QuoteNumString = "'";
    }

    /// <summary>Kinds of document saved with a card.</summary>
    public enum DocTypes
    {
        /// <summary>
        /// The only member is 1, so default(DocTypes), the value of an unset field, is 0 and has no
        /// name.
        /// </summary>
        RefinementCards = 1
    }

    public static class EntryGridColumnsNames
    {
        public const string Rate = "Rate";
        public const string Currency = "Currency";
        public const string AccRecordTime = "AccRecordTime";
        public const string AccNeedToAccount = "AccNeedToAccount";
    }

    /// <summary>
    /// Field names whose values repeat the member names, spelling included.
    /// </summary>
    public static class FldNames
    {
        public const string BillFromType = "BillFromType";
        public const string BillsDataTypes = "BillsDataTypes";
        public const string BillToType = "BillToType";
        public const string IntrestTypeCode = "IntrestTypeCode";
        public const string AccountsTypes = "AccountsTypes";
        public const string OrderFldName1 = "OrderFldName1";
        public const string StoreType1 = "StoreType1";
        public const string AccountsDataType2 = "AccountsDataType2";
        public const string AccountsNameFld = "AccountsNameFld";
        public const string AccountsSource = "AccountsSource";
        public const string BillsGuide = "BillsGuide";
        public const string Codes = "Codes";
        public const string AccountsDataType = "AccountsDataType";
        public const string AccountsDataTypeReperent = "AccountsDataTypeReperent";
        public const string StoreType2 = "StoreType2";
        public const string GeneralityGuide = "GeneralityGuide";
        public const string BalanceMonth = "BalanceMonth";
        public const string BillOutValue = "BillOutValue";
        public const string BillTaxValue = "BillTaxValue";
        public const string OutOfValues = "OutOfValues";
        public const string AccountType = "AccountType";
        public const string AccountTaxedForABill = "AccountTaxedForABill";
        public const string BillStoreSource = "BillStoreSource";
        public const string OperationCardSource = "OperationCardSource";
        public const string OperationCardDist = "OperationCardDist";
        public const string OperationAccount2 = "OperationAccount2";
        public const string OperationAccount1 = "OperationAccount1";
        public const string AgentsDiscountValue = "AgentsDiscountValue";
        public const string AgentAddeetionValue = "AgentAddeetionValue";
        public const string SerialNumbersFld = "SerialNumbersFld";
        public const string AccountOptionalFld1 = "AccountOptionalFld1";
        public const string NeedToCheckSoreMinLimitName = "NeedToCheckSoreMinLimitName";
        public const string BillStore1AllowNegativeBalanceName = "BillStore1AllowNegativeBalanceName";
        public const string BillStore1CheckMinLimitName = "BillStore1CheckMinLimitName";
        public const string ForCostIndexAverage = "ForCostIndexAverage";
    }

    /// <summary>
    /// guide and id are lower case, so exact-case comparisons against differently cased names fail.
    /// </summary>
    public static class GlobalColumnNames
    {
        public const string ChequeId = "ChequeId";
        public const string ChequeIGuide = "ChequeIGuide";
        public const string guide = "guide";
        public const string id = "id";
    }

    public static class KeyData
    {
        /// <summary>
        /// The start of the next-number query. Joined as GetMaxValLog + GlobalColumnNames.id +
        /// GetMaxValTable + table, it gives "SELECT MAX(id) FROM table". The column goes between
        /// the two parts and the table goes after the second.
        /// </summary>
        public const string GetMaxValLog = "SELECT MAX(";
        /// <summary>
        /// Opens with the ")" that closes MAX( and ends with a space, so the table name is appended
        /// with no separator.
        /// </summary>
        public const string GetMaxValTable = ") FROM ";
    }

    public static class MgBoxSentences
    {
        public const string MessegeYouWeatClose = "MessegeYouWeatClose";
        public const string OldDateMessege = "OldDateMessege";
    }

    /// <summary>Event number of a guide's search in the data log (3: shown).</summary>
    public static class MyGuideType
    {
        /// <summary>
        /// A const int is copied into callers when they compile, so changing it means rebuilding
        /// them.
        /// </summary>
        public const int Search = 3;
    }

    /// <summary>Numbers of the group views the screens read (GroupOperations.GetViewName).</summary>
    public static class MyViews
    {
        /// <summary>
        /// Zero, equal to BasicTablesGuides.BondsCategories, so the number alone cannot tell the
        /// two apart.
        /// </summary>
        public const int AccountsTbl = 0;
    }

    public static class OperationAccountValues
    {
        public const string StoredBill = "StoredBill";
    }

    /// <summary>
    /// Sale is the start of SaleUnderCost, so a prefix test on Sale also matches it.
    /// </summary>
    public static class OperationsOnDocuments
    {
        public const string Sale = "Sale";
        public const string SaleUnderCost = "SaleUnderCost";
    }

    public static class POSBillStatus
    {
        public const string Paid = "Paid";
    }

    public static class POSWorkKinds
    {
        public const string Collections = "Collections";
    }

    /// <summary>Numbers that inserts of the searcher are logged under.</summary>
    public enum RealFunToCall
    {
        /// <summary>
        /// The only member, and it is 0, so an unset RealFunToCall field already reads as Listbox.
        /// </summary>
        Listbox = 0
    }

    public static class RecordCommand
    {
        public const string UpdateWithOutChecking = "UpdateWithOutChecking";
    }

    /// <summary>Kinds of control of a report condition, as saved with it.</summary>
    public enum ReportControlType
    {
        /// <summary>
        /// These numbers are saved with each condition, so renumbering changes what saved
        /// conditions read back as. (ReportControlType)2 is Number, but casting an int outside 0 to
        /// 3 gives an unnamed value without error: (ReportControlType)7 is just 7.
        /// </summary>
        Combo = 0,
        Text = 1,
        Number = 2,
        Note = 3
    }

    public static class Rpa
    {
        public const string UseGrid = "UseGrid";
    }

    public static class Rpid
    {
        public const string Code = "Code";
    }

    /// <summary>Access levels of an edit right: 2 asks for the account password.</summary>
    public enum SecurityResults
    {
        /// <summary>
        /// The only member is 2. default(SecurityResults) is 0, which has no name here.
        /// </summary>
        CheckAccountPassword = 2
    }

    public static class SqlComonTables
    {
        public const string lv_DTables_LvTableName = "lv_DTables_LvTableName";
    }

    public static class StaticUserStrings
    {
        /// <summary>
        /// The same text, Rate, as CardFieldNames.Rate and EntryGridColumnsNames.Rate, so all three
        /// compare equal.
        /// </summary>
        public const string Rate = "Rate";
        public const string CurrAc = "CurrAc";
        public const string AutoPrintOnUpdate = "AutoPrintOnUpdate";
        public const string BillOnGroups = "BillOnGroups";
        public const string ExportDescription = "ExportDescription";
        public const string ExportDescriptionHint = "ExportDescriptionHint";
        public const string BillDescription = "BillDescription";
        public const string VchNoBillsTable = "VchNoBillsTable";
        public const string ExDate = "ExDate";
        public const string TaxTable = "TaxTable";
    }

    /// <summary>
    /// Values repeat member names. FTACB is the start of FTACBINS, FTACBAC and FTACBValueLC, and
    /// FTAG is the start of FTAGPPM and FTAGINS, so only an exact comparison tells them apart.
    /// </summary>
    public static class T
    {
        public const string FTACBINS = "FTACBINS";
        public const string FTACB = "FTACB";
        public const string FTACBAC = "FTACBAC";
        public const string FTACBValueLC = "FTACBValueLC";
        public const string FTInvF = "FTInvF";
        public const string FTGDGUIDINS = "FTGDGUIDINS";
        public const string FTAGPPM = "FTAGPPM";
        public const string FTAG = "FTAG";
        public const string FTAGINS = "FTAGINS";
        public const string FTGDCRF = "FTGDCRF";
        public const string FTGDPrinted = "FTGDPrinted";
    }

    /// <summary>
    /// FTPS begins every name in this class and FTPSOF begins four of them, so prefix tests match
    /// several names.
    /// </summary>
    public static class TT
    {
        public const string FTPSOFOrd = "FTPSOFOrd";
        public const string FTPSOF = "FTPSOF";
        public const string FTPS = "FTPS";
        public const string FTPSOFPrint = "FTPSOFPrint";
        public const string FTPSOFShowPrin = "FTPSOFShowPrin";
    }

    public static class TWGuides
    {
        public const string StockTransfareGuide = "StockTransfareGuide";
    }

    public static class TextsC
    {
        public const string t1406 = "t1406";
        public const string t1407 = "t1407";
        public const string t1408 = "t1408";
        public const string t950 = "t950";
    }

    /// <summary>Settings of DatabaseProperties.UnifiedCostPrice: None (no unified cost) lets each bill choose its cost;
    /// the limit of the settings that switch unified cost off is lost, so no setting reaches it.</summary>
    public static class UnifiedCostPrice
    {
        /// <summary>
        /// A const of this type is allowed, so PriceType is an enum. BillByBill is not a member of
        /// its own but another name for PriceType.None, so the two compare equal.
        /// </summary>
        public const PriceType BillByBill = PriceType.None;
        /// <summary>
        /// A cast, not a named member: ToString prints 255 unless PriceType has a member with that
        /// value. A comparison such as setting &lt; UnifiedCostIsDeactive works on the underlying
        /// numbers.
        /// </summary>
        public const PriceType UnifiedCostIsDeactive = (PriceType)255;
    }

    /// <summary>
    /// Variable names whose values repeat the member names.
    /// </summary>
    public static class VarNames
    {
        public const string StrNumber = "StrNumber";
        public const string StrCount = "StrCount";
        public const string StrIndex = "StrIndex";
    }

}
