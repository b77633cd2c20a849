// Declarations of Dalratra.Forms.DataEntry that the program uses and that were lost: column, table, key and term names, SQL fragments, quotes and placeholders, each worked out from its uses; those whose value nothing shows (captions, messages, option keys, the rest of the workflow screen's queries) keep the text of their name.

namespace Dalratra.Forms.DataEntry
{
    /// <summary>
    /// Holds fixed text and numbers that the data-entry code refers to by name instead of inline
    /// literals: keys for options and settings, table and column names, pieces of SQL, and a few
    /// enums whose values are positions or kinds. Nearly every member is a const or an enum member,
    /// so the compiler copies each value into every caller at build time, and changing a value
    /// takes effect only in code rebuilt against it. The SQL fragments carry their own spaces,
    /// quotes or parentheses, so joining them with plain concatenation yields readable clauses. CS
    /// is the only member with run-time behaviour, handing out text through an indexer on one
    /// shared instance.
    /// </summary>
    public static class AccountsShowedType
    {
        public const string ShopBalances = "ShopBalances";
    }

    /// <summary>
    /// Option keys for price and batch handling, each a distinct string. Several differ only
    /// slightly in spelling, for example CansellFollowingPrices and
    /// CansrlFollowingPricesFifoBatches, so a caller should use the constant rather than retype the
    /// text, because a comparison matches only the exact characters.
    /// </summary>
    public static class BCDOptions
    {
        public const string CansellFollowingPrices = "CansellFollowingPrices";
        public const string ByBatcNo = "ByBatcNo";
        public const string ByExpiryDateBatches = "ByExpiryDateBatches";
        public const string CansrlFollowingPricesFifoBatches = "CansrlFollowingPricesFifoBatches";
        public const string ByCostPricesAlways = "ByCostPricesAlways";
        public const string LimitInNetPrice = "LimitInNetPrice";
        public const string AutoculationByFifo = "AutoculationByFifo";
        public const string ByEndDateBatches = "ByEndDateBatches";
        public const string PlatformFee = "PlatformFee";
        public const string TotalAndVatCalulateAfter = "TotalAndVatCalulateAfter";
        public const string CanIncludeTaxPriceInBill = "CanIncludeTaxPriceInBill";
    }

    /// <summary>
    /// Names used by Buty callers; m_logic is the one value in lowercase with an underscore, and a
    /// case-sensitive comparison matches it only in that form.
    /// </summary>
    public static class Buty
    {
        public const string Item = "Item";
        public const string Qty = "Qty";
        public const string BillName = "BillName";
        public const string Notes = "Notes";
        public const string MoneyGuide = "MoneyGuide";
        public const string AddedByUser = "AddedByUser";
        public const string Checkit = "Checkit";
        public const string PriceType = "PriceType";
        public const string DateNeedToFixed = "DateNeedToFixed";
        public const string AccRelated = "AccRelated";
        public const string CreateNewRow = "CreateNewRow";
        public const string m_logic = "m_logic";
    }

    /// <summary>
    /// Column names grouped by the table or area they belong to. The nesting only sorts them for
    /// reading, since the same text can sit under two groups, as AccountID does in TableItem and
    /// Items, and both constants produce identical strings.
    /// </summary>
    public static class CField
    {
        public static class EnterDataCols
        {
            /// <summary>
            /// The text is exactly ExpireyDate, so only a column spelled the same way matches it.
            /// </summary>
            public const string ExpireyDate = "ExpireyDate";
            public const string Quan = "Quan";
            public const string UnitV = "UnitV";
        }
        public static class TableItem
        {
            public const string AccountID = "AccountID";
            public const string CheckExpiryDate = "CheckExpiryDate";
            public const string Code = "Code";
        }
        /// <summary>
        /// The four account column names; they are independent strings and nothing in this class
        /// ties AccParent to AccGuid.
        /// </summary>
        public static class Accounts
        {
            public const string AccGuid = "AccGuid";
            public const string AccName = "AccName";
            public const string AccNumber = "AccNumber";
            public const string AccParent = "AccParent";
        }
        public static class MainTable
        {
            public const string QDate = "QDate";
        }
        public static class TableItemGroups
        {
            public const string AccSite = "AccSite";
        }
        public static class Items
        {
            public const string AccountID = "AccountID";
        }
    }

    /// <summary>Hidden texts kept under numbers (read as CS.n[id]): none is in this build, so every id gives "".</summary>
    public static class CS
    {
        /// <summary>
        /// A single shared instance, created when CS is first used. Being readonly, the field
        /// cannot be replaced by another HiddenTexts, so every caller reads through the same
        /// object.
        /// </summary>
        public static readonly HiddenTexts n = new HiddenTexts();

        /// <summary>
        /// Sealed, so no subclass can change what the indexer returns.
        /// </summary>
        public sealed class HiddenTexts
        {
            /// <summary>
            /// The getter never reads Id. Any int, whether negative, zero or large, gives the same
            /// result and never throws, and there is no setter through which a text could be
            /// stored.
            /// </summary>
            public string this[int Id] { get { return ""; } }
        }
    }

    /// <summary>
    /// The one value in this class is lowercase with an underscore, unlike the mixed-case keys
    /// elsewhere, so a case-sensitive comparison must use it exactly as written.
    /// </summary>
    public static class CommonValues
    {
        public const string CCCCN = "cal_netsalary";
    }

    /// <summary>
    /// Keys and SQL fragments for bill and entry code share this class. Check a value before
    /// assuming it is a name, since SqlSelectCommand and SqlOrderByTheNumber are SQL text while the
    /// rest are single words.
    /// </summary>
    public static class ConstantVariables
    {
        public const string AcntEntity = "AcntEntity";
        public const string CodeVariable = "CodeVariable";
        public const string PreDataBillDetailsTable = "PreDataBillDetailsTable";
        public const string DatabaseEntry = "DatabaseEntry";
        /// <summary>
        /// The trailing space lets a column list follow directly: "SELECT " + "Code" gives "SELECT
        /// Code".
        /// </summary>
        public const string SqlSelectCommand = "SELECT ";
        public const string SellPrefix = "SellPrefix";
        public const string BuyPrefix = "BuyPrefix";
        public const string DateEntity = "DateEntity";
        public const string SideEntity = "SideEntity";
        public const string CrrEntity = "CrrEntity";
        public const string CrrRateEntity = "CrrRateEntity";
        public const string CommonEntity = "CommonEntity";
        public const string PayEntity = "PayEntity";
        public const string BankEntity = "BankEntity";
        public const string ShowRemain = "ShowRemain";
        public const string ProductEntity = "ProductEntity";
        /// <summary>
        /// Despite Sql in its name, its text is a single word with no WHERE keyword in it.
        /// </summary>
        public const string SqlWhereClauseBill = "SqlWhereClauseBill";
        public const string PreDataBillTable = "PreDataBillTable";
        /// <summary>
        /// Starts with a closing parenthesis, so it belongs after a group opened earlier. For
        /// example, " AND (" + "QDate &gt;= '1'" + this gives " AND (QDate &gt;= '1') ORDER BY
        /// TheNumber".
        /// </summary>
        public const string SqlOrderByTheNumber = ") ORDER BY TheNumber";
    }

    /// <summary>Shapes of a plan region; rectangle is the default (0).</summary>
    public enum ControlBorderShape
    {
        /// <summary>
        /// Rectangle is the only member, so any other int cast to this enum is an unnamed value.
        /// </summary>
        Rectangle = 0
    }

    /// <summary>Kinds of custom attendance entry.</summary>
    public enum CustomAttendanceTypes
    {
        /// <summary>
        /// Numbering starts at 1, so the enum's default value, 0, matches no member. A field of
        /// this type that was never set can therefore be told apart from every named kind.
        /// </summary>
        cntrl = 1,
        slry = 2,
        ctng = 3,
        slrs = 4,
        cntrls = 5,
        atn = 6,
        atns = 7,
        st = 8,
        pt = 9,
        ipsul = 10,
        ipap = 11,
        /// <summary>
        /// Every member is numbered explicitly, so reordering the lines changes no value. A new
        /// member needs a number not yet used, such as 13.
        /// </summary>
        cal = 12
    }

    /// <summary>
    /// Mixes SQL fragments, keys and screen element names in one class. The fragments are the
    /// values containing spaces or punctuation; every other value is a single word. Several
    /// constants share the same text, for example DsbRCIZ and LgwRvgXXt, so using one in place of
    /// the other changes nothing in the resulting SQL.
    /// </summary>
    public static class DD
    {
        public const string field_name = "field_name";
        public const string field_value = "field_value";
        public const string POSInvoiceIDField = "POSInvoiceIDField";
        public const string result = "result";
        public const string r_state = "r_state";
        public const string OutPutInvTypeField = "OutPutInvTypeField";
        public const string TotalValueField = "TotalValueField";
        public const string fela2t_me = "fela2t_me";
        public const string bank_me = "bank_me";
        public const string CreationTimeField = "CreationTimeField";
        public const string CustomerAccIDField = "CustomerAccIDField";
        public const string AccNameField = "AccNameField";
        public const string OutPutInvTypeDescField = "OutPutInvTypeDescField";
        /// <summary>
        /// A single quote that closes a literal opened by a " = '" fragment: "Code" + " = '" + "A1"
        /// + "'" gives "Code = 'A1'".
        /// </summary>
        public const string ValueTail = "'";
        public const string esJRJV6WD5tWJN = "esJRJV6WD5tWJN";
        public const string OhDohTc6jewlN = "OhDohTc6jewlN";
        public const string Sp9XEQKdf1G = "Sp9XEQKdf1G";
        public const string _8xXvvxgM39F2 = "_8xXvvxgM39F2";
        public const string GyNBBz9tsDMR2 = "GyNBBz9tsDMR2";
        /// <summary>
        /// A period, the separator in a qualified name: "Items" + "." + "Code" gives "Items.Code".
        /// </summary>
        public const string NcLbVILkpH4Y = ".";
        public const string UpdateWord = "UpdateWord";
        public const string PaidValueField = "PaidValueField";
        public const string RestValueField = "RestValueField";
        public const string POSInvoicesTNM = "POSInvoicesTNM";
        public const string hkhqe7YT = "hkhqe7YT";
        public const string Dh9Kqf4IErhb = "Dh9Kqf4IErhb";
        public const string ABqAo09l9 = "ABqAo09l9";
        /// <summary>
        /// Closes a parenthesis opened by one of the " AND (" fragments. Each opening needs exactly
        /// one of these, or the query text is unbalanced.
        /// </summary>
        public const string esLM_VFAd = ")";
        public const string ComboLabelTemplate = "ComboLabelTemplate";
        public const string OrderField = "OrderField";
        public const string tuOCg9kY8 = "tuOCg9kY8";
        public const string iIJaXaq7 = "iIJaXaq7";
        public const string iDqHNcJ = "iDqHNcJ";
        public const string c_d_me = "c_d_me";
        public const string KZHiOxazwASW = "KZHiOxazwASW";
        public const string undone = "undone";
        public const string zWB51UPu9EB73 = "zWB51UPu9EB73";
        public const string Wj3dPgQESCmT_ = "Wj3dPgQESCmT_";
        /// <summary>
        /// Padded on both sides so it can sit between a table name and a condition: "T_Items" + "
        /// WHERE " + "Code = 'A1'" gives "T_Items WHERE Code = 'A1'".
        /// </summary>
        public const string cnaVXFSIc5 = " WHERE ";
        /// <summary>
        /// Same text as ValueTail; either one closes the literal opened after " = '".
        /// </summary>
        public const string KeyTail = "'";
        /// <summary>
        /// Opens a group with a leading AND, so it can only follow an earlier condition, and the
        /// group stays open until a ")" is appended.
        /// </summary>
        public const string UcOw7OC = " AND (";
        public const string ahkdElP4f1d = "ahkdElP4f1d";
        public const string NavigationBarName = "NavigationBarName";
        public const string NavigationGroup = "NavigationGroup";
        public const string GeneralWord = "GeneralWord";
        public const string SecurityWord = "SecurityWord";
        public const string PeriodWord = "PeriodWord";
        public const string DateLabelTemplate = "DateLabelTemplate";
        public const string ToDateWord = "ToDateWord";
        public const string DateText = "DateText";
        public const string RefreshWord = "RefreshWord";
        public const string EntryWord = "EntryWord";
        public const string FromDateWord = "FromDateWord";
        public const string WorkflowName = "WorkflowName";
        public const string Sales = "Sales";
        public const string WorkflowMenuItem = "WorkflowMenuItem";
        public const string WorkflowMenuWord = "WorkflowMenuWord";
        public const string o7MB5Cbfw = "o7MB5Cbfw";
        public const string BiIqnRt = "BiIqnRt";
        public const string NtpGOCvxz = "NtpGOCvxz";
        public const string KeYm3x = "KeYm3x";
        public const string GeeIkI = "GeeIkI";
        public const string jWsIPJo = "jWsIPJo";
        public const string KH187pu3d1uY0 = "KH187pu3d1uY0";
        public const string CTp = "CTp";
        public const string tKS0K3Ho8pMmL = "tKS0K3Ho8pMmL";
        public const string TodayOnly = "TodayOnly";
        public const string TmmTnL = "TmmTnL";
        public const string JsobUTys = "JsobUTys";
        public const string irtt83idIgi = "irtt83idIgi";
        public const string P04ilddR = "P04ilddR";
        public const string N1viqdCq = "N1viqdCq";
        public const string RNsOs0a = "RNsOs0a";
        public const string GHiRHIJO = "GHiRHIJO";
        public const string FCx6gcrk = "FCx6gcrk";
        public const string i_d_me = "i_d_me";
        public const string BWMi5AUh = "BWMi5AUh";
        public const string bFuE9RMFrfcO = "bFuE9RMFrfcO";
        public const string tr_date = "tr_date";
        public const string GIsoMBc = "GIsoMBc";
        public const string hesab_no = "hesab_no";
        public const string cXn = "cXn";
        public const string backupd = "backupd";
        public const string Elncu6hAUg = "Elncu6hAUg";
        public const string YmKmWkf7 = "YmKmWkf7";
        public const string w_no = "w_no";
        public const string cJMEohAE = "cJMEohAE";
        public const string XLTWdkjW = "XLTWdkjW";
        public const string Pfnceesq1dd0a = "Pfnceesq1dd0a";
        public const string Y33vcHf8Y0 = "Y33vcHf8Y0";
        public const string desct_c = "desct_c";
        public const string v2YkVHI3dLhb = "v2YkVHI3dLhb";
        public const string ar7SFrJIe9 = "ar7SFrJIe9";
        /// <summary>
        /// Equality against a quoted literal. The opening quote is part of the fragment, so the
        /// caller appends the value and then a closing single quote.
        /// </summary>
        public const string DsbRCIZ = " = '";
        /// <summary>
        /// A greater-or-equal comparison that opens no quote, so a text value needs its own quotes:
        /// "QDate" + " &gt;= " + "'1'" gives "QDate &gt;= '1'".
        /// </summary>
        public const string a_site_idkL = " >= ";
        /// <summary>
        /// The text is a strict less-than with spaces on both sides: "TheNumber" + " &lt; " + "10"
        /// gives "TheNumber &lt; 10".
        /// </summary>
        public const string eq = " < ";
        /// <summary>
        /// A padded OR. Placed inside a group opened by " AND (", it keeps the alternatives
        /// together, as in " AND (a = '1' OR b = '2')".
        /// </summary>
        public const string P02xtRab6C = " OR ";
        public const string moqObYJiR = "moqObYJiR";
        /// <summary>
        /// Same text as UcOw7OC, so it also needs a matching ")" later.
        /// </summary>
        public const string O1Uh0qH3gmt = " AND (";
        /// <summary>
        /// A comma and space for separating list items, such as column names after "SELECT ":
        /// "Code" + ", " + "Qty" gives "Code, Qty".
        /// </summary>
        public const string EFXQ = ", ";
        /// <summary>
        /// Same text as DsbRCIZ; the caller supplies the value and the closing quote.
        /// </summary>
        public const string LgwRvgXXt = " = '";
        public const string FiixVIir1 = "FiixVIir1";
        public const string tvKEHScRlq = "tvKEHScRlq";
        public const string HAWwTmFs = "HAWwTmFs";
        public const string iJfYyc2 = "iJfYyc2";
        /// <summary>
        /// The trailing space lets a table name follow directly: "UPDATE " + "T_Items" gives
        /// "UPDATE T_Items".
        /// </summary>
        public const string qxW13En2RtH = "UPDATE ";
        public const string f3G33UplLx7g = "f3G33UplLx7g";
        /// <summary>
        /// From here on the values are single words used as element ids, names and images. None
        /// carries spaces or punctuation, so none of them forms SQL by itself.
        /// </summary>
        public const string NavigationBarId = "NavigationBarId";
        public const string Separator5Id = "Separator5Id";
        public const string Separator5Name = "Separator5Name";
        public const string ToggleButton1Id = "ToggleButton1Id";
        public const string ToggleButton1Name = "ToggleButton1Name";
        public const string ToggleButton1Image = "ToggleButton1Image";
        public const string GrGeneralName = "GrGeneralName";
        public const string TvName = "TvName";
        public const string RecordGuide = "RecordGuide";
        public const string CmbPostedId = "CmbPostedId";
        public const string CmbPostedName = "CmbPostedName";
        public const string CmbSecId = "CmbSecId";
        public const string CmbSecName = "CmbSecName";
        public const string CmbPFont = "CmbPFont";
        public const string CmbPId = "CmbPId";
        public const string CmbPName = "CmbPName";
        public const string ETDId = "ETDId";
        public const string ETDName = "ETDName";
        public const string BtRefreshId = "BtRefreshId";
        public const string BtRefreshName = "BtRefreshName";
        public const string BtEntryId = "BtEntryId";
        public const string BtEntryName = "BtEntryName";
        public const string BtUpdateId = "BtUpdateId";
        public const string BtUpdateName = "BtUpdateName";
        public const string BtSelectId = "BtSelectId";
        public const string BtSelectName = "BtSelectName";
        public const string EFDId = "EFDId";
        public const string EFDName = "EFDName";
        public const string Separator2Id = "Separator2Id";
        public const string Separator2Name = "Separator2Name";
        public const string ToggleButton2Id = "ToggleButton2Id";
        public const string ToggleButton2Name = "ToggleButton2Name";
        public const string ToggleButton2Image = "ToggleButton2Image";
        public const string GroupBox1Name = "GroupBox1Name";
        public const string TvFieldsName = "TvFieldsName";
        public const string Separator3Id = "Separator3Id";
        public const string Separator3Name = "Separator3Name";
        public const string TvSecuritiesName = "TvSecuritiesName";
        public const string ObdavoLabel2Id = "ObdavoLabel2Id";
        public const string ObdavoLabel2Name = "ObdavoLabel2Name";
        public const string FormFont = "FormFont";
        public const string OutPutInvIDField = "OutPutInvIDField";
        public const string tables = "tables";
        public const string other = "other";
        public const string Returns = "Returns";
    }

    public static class DataProperties
    {
        public const string ExecuteOffersCardAfterSave = "ExecuteOffersCardAfterSave";
    }

    public static class DataTablesEnum
    {
        public const string SubCardViewData = "SubCardViewData";
        public const string SubCardViewMainData = "SubCardViewMainData";
    }

    public static class DatabaseDeclartions
    {
        public const string InValue = "InValue";
        public const string Infield = "Infield";
    }

    /// <summary>
    /// Table names carry a T_ prefix and the one field name an F_ prefix. The item-category tables
    /// run from the unnumbered T_ItemCategories through T_ItemCategories5, with no
    /// T_ItemCategories1.
    /// </summary>
    public static class Db
    {
        public const string T_Items = "T_Items";
        public const string F_SystemTypeSales = "F_SystemTypeSales";
        public const string PrimaryColumn = "PrimaryColumn";
        public const string T_Stores = "T_Stores";
        public const string T_ItemCategories = "T_ItemCategories";
        public const string T_ItemCategories2 = "T_ItemCategories2";
        public const string T_ItemCategories3 = "T_ItemCategories3";
        public const string T_ItemCategories4 = "T_ItemCategories4";
        public const string T_ItemCategories5 = "T_ItemCategories5";
        public const string T_CostCenter = "T_CostCenter";
        public const string T_EntryBillCards = "T_EntryBillCards";
        public const string T_Stages = "T_Stages";
    }

    public static class DefaultCFields
    {
        public const string ItemCodeDataOnly = "ItemCodeDataOnly";
    }

    /// <summary>
    /// Field and option names. ID, AccountID and Code here share their text with constants in other
    /// classes, but each is a separate constant, so changing one leaves the others unchanged.
    /// </summary>
    public static class FN
    {
        public const string DebtorName = "DebtorName";
        public const string CreditorName = "CreditorName";
        public const string FullName = "FullName";
        public const string CurrencyName = "CurrencyName";
        public const string RateDebtorName = "RateDebtorName";
        public const string RateCreditorName = "RateCreditorName";
        public const string AccountG = "AccountG";
        public const string Difference = "Difference";
        public const string CostCenters = "CostCenters";
        public const string MainID = "MainID";
        public const string AccountType = "AccountType";
        public const string LastPayment = "LastPayment";
        public const string LastPaymentValue = "LastPaymentValue";
        public const string RateDebtorDifferentsName = "RateDebtorDifferentsName";
        public const string RateCreditorDifferentsName = "RateCreditorDifferentsName";
        public const string ClearingRateName = "ClearingRateName";
        public const string ClearingRateValues = "ClearingRateValues";
        public const string Name = "Name";
        public const string TreeReport = "TreeReport";
        public const string DetailingCurrencies = "DetailingCurrencies";
        public const string ViewEmptyAccounts = "ViewEmptyAccounts";
        public const string AccountID = "AccountID";
        public const string Nationality = "Nationality";
        public const string CurrencyRate = "CurrencyRate";
        public const string ClearingRateTypeName = "ClearingRateTypeName";
        public const string DocDate = "DocDate";
        public const string UpDt = "UpDt";
        public const string FieldName = "FieldName";
        public const string Journal = "Journal";
        public const string ViewClosedAccounts = "ViewClosedAccounts";
        public const string UseDefaultCurrency = "UseDefaultCurrency";
        public const string ViewNotPostedAccounts = "ViewNotPostedAccounts";
        public const string Code = "Code";
        /// <summary>
        /// _SrlNMbr, _JpID and _JGDID include a leading underscore, so they are different strings
        /// from JpID and JGDID below.
        /// </summary>
        public const string _SrlNMbr = "_SrlNMbr";
        public const string OpDate = "OpDate";
        public const string _JpID = "_JpID";
        public const string JpID = "JpID";
        public const string DocNmbr = "DocNmbr";
        public const string _JGDID = "_JGDID";
        public const string JGDID = "JGDID";
        public const string OpBox1 = "OpBox1";
        public const string OpBox2 = "OpBox2";
        public const string OpNbr = "OpNbr";
        public const string ExpNmbr = "ExpNmbr";
        public const string Notes = "Notes";
        public const string UUCD = "UUCD";
        public const string Address = "Address";
        public const string Phone = "Phone";
        public const string Mobile = "Mobile";
        public const string Accounts = "Accounts";
        public const string Field = "Field";
        public const string Dependence = "Dependence";
        public const string MainCostID = "MainCostID";
        public const string GroupName = "GroupName";
        public const string GroupDependence = "GroupDependence";
        public const string AccountGID = "AccountGID";
        public const string JdID = "JdID";
        public const string MainJID = "MainJID";
        public const string JIDR = "JIDR";
        public const string JournalD = "JournalD";
        public const string ExpenceType = "ExpenceType";
        public const string ShowSumaries = "ShowSumaries";
        public const string ShowDetails = "ShowDetails";
        public const string AgentStatement = "AgentStatement";
        public const string Group = "Group";
        public const string WithBalance = "WithBalance";
        public const string ID = "ID";
    }

    /// <summary>
    /// Mostly keys whose text matches their name. AccountsCardsIIA and BillDefault are the
    /// exceptions: they hold all-lowercase text, so an ordinal comparison matches only the
    /// lowercase form.
    /// </summary>
    public static class GbGuid
    {
        public const string PrTyName = "PrTyName";
        public const string PrWord = "PrWord";
        public const string RecIndex = "RecIndex";
        public const string RValue = "RValue";
        public const string PrSaveInField = "PrSaveInField";
        public const string PrNeeded = "PrNeeded";
        public const string CrName = "CrName";
        public const string FrmNameInFrmDesign = "FrmNameInFrmDesign";
        public const string AccountsCardsIIA = "accountscardsiia";
        public const string BillDefault = "billdefault";
        public const string MainCrName = "MainCrName";
        public const string UnLinkedToGuid = "UnLinkedToGuid";
        public const string PrIsUnique = "PrIsUnique";
        public const string RowIndex = "RowIndex";
        public const string CommInGrid_TblCommands = "CommInGrid_TblCommands";
        public const string CommInGrid_CommName = "CommInGrid_CommName";
        public const string WordEn = "WordEn";
        public const string PrLeftWidth = "PrLeftWidth";
        public const string PrHeight = "PrHeight";
        public const string PrLeft = "PrLeft";
        public const string PrTop = "PrTop";
        public const string PrName = "PrName";
        public const string PrTabIndex = "PrTabIndex";
        public const string PrTabStop = "PrTabStop";
        public const string PrGridSaveTable = "PrGridSaveTable";
        public const string PrGridSaveField = "PrGridSaveField";
        public const string PrDefVal = "PrDefVal";
        public const string PrIsSearchAutomatic = "PrIsSearchAutomatic";
        public const string NewProTp = "NewProTp";
        public const string FrmText = "FrmText";
        public const string MainContGuid = "MainContGuid";
        public const string NormalAccounts = "NormalAccounts";
        public const string FrmBill = "FrmBill";
        public const string CommInGrid_TblCommApp = "CommInGrid_TblCommApp";
        public const string CommInGrid_FldCardGuid = "CommInGrid_FldCardGuid";
        public const string CommInGrid_FldCommGuid = "CommInGrid_FldCommGuid";
        public const string FrmCommands = "FrmCommands";
    }

    /// <summary>Positions of the grid events in a designed grid's event list.</summary>
    public enum GridEvents
    {
        /// <summary>
        /// Because the values are positions, they must stay contiguous from 0 in this order;
        /// RowUpdated, at 2, reads the third entry of the list.
        /// </summary>
        BeforeInsert = 0,
        RowDeleted = 1,
        RowUpdated = 2,
        RowInserted = 3
    }

    public static class GymFields
    {
        /// <summary>
        /// The constant is named EmpCode, but its text is CardKey, so callers get CardKey as the
        /// column name.
        /// </summary>
        public const string EmpCode = "CardKey";
    }

    public static class GymPropertiesField
    {
        public const string AccountInEmployeesUnique = "AccountInEmployeesUnique";
    }

    public static class GymTables
    {
        public const string Employees = "Employees";
    }

    /// <summary>The file type an image control keeps (EnterImageData.FileType): 0 is a picture.</summary>
    public static class IImageFileType
    {
        /// <summary>
        /// An int rather than text, so it compares directly with a numeric FileType. Because 0 is
        /// also the default of an int, a FileType that was never assigned reads as this value.
        /// </summary>
        public const int NoFixType = 0;
    }

    public static class LangWords
    {
        public const string Date = "Date";
        public const string Caller = "Caller";
        public const string Called = "Called";
        public const string Mobile = "Mobile";
        public const string Agent = "Agent";
        public const string ResponderName = "ResponderName";
        public const string Note = "Note";
        public const string DateEnt = "DateEnt";
    }

    public static class LanguageSettings
    {
        public const string ValueInCurrentLanguage = "ValueInCurrentLanguage";
        public const string NamesInCurrentLanguage = "NamesInCurrentLanguage";
        public const string OnBill = "OnBill";
        public const string OnBillTotal = "OnBillTotal";
        public const string OnBillItem = "OnBillItem";
        public const string Agents = "Agents";
    }


    /// <summary>
    /// Entry column names. ID and AccountID repeat texts used in FN and CField, but as separate
    /// constants.
    /// </summary>
    public static class Occutrens
    {
        public const string EntryDebit = "EntryDebit";
        public const string EntryCredit = "EntryCredit";
        public const string CurrencyRate = "CurrencyRate";
        public const string ID = "ID";
        public const string CurrencyID = "CurrencyID";
        public const string AccountID = "AccountID";
        public const string EntryValue = "EntryValue";
        public const string ECol1 = "ECol1";
        public const string EntryName = "EntryName";
        public const string CostCenterID = "CostCenterID";
    }

    public static class ProgramWords
    {
        public const string Branch = "Branch";
    }

    public static class SjFun
    {
        /// <summary>
        /// An int, not text. Being const, its 2 is copied into callers at compile time, so changing
        /// it takes effect only in code rebuilt against this class.
        /// </summary>
        public const int RDigit = 2;
    }

    public static class SpName
    {
        public const string PriceTypeList = "PriceTypeList";
    }

    public static class SpecialValueTypes
    {
        public const string DefaultValue = "DefaultValue";
        public const string AssignValue = "AssignValue";
    }

    /// <summary>
    /// All four keys start with an underscore, so they never equal the same words written without
    /// it.
    /// </summary>
    public static class StaticObjects
    {
        public const string _Billing = "_Billing";
        public const string _Segment = "_Segment";
        public const string _Pricing = "_Pricing";
        public const string _Option = "_Option";
    }

    /// <summary>
    /// The nested classes bundle a table's name with its columns, while the flat constants beside
    /// them are single names. CHEQUECTR.TableName and BNKACCOUNTS.TableName each repeat the name of
    /// their class.
    /// </summary>
    public static class Tables
    {
        public static class CHEQUECTR
        {
            public const string AccountID = "AccountID";
            public const string BankAccountID = "BankAccountID";
            public const string ChequeID = "ChequeID";
            public const string ChequeNumber = "ChequeNumber";
            public const string CntrAccountID = "CntrAccountID";
            /// <summary>
            /// Qualifies a column through the period fragment: TableName + "." + ChequeID gives
            /// "CHEQUECTR.ChequeID".
            /// </summary>
            public const string TableName = "CHEQUECTR";
        }
        public static class BNKACCOUNTS
        {
            public const string BankName = "BankName";
            public const string ID = "ID";
            public const string TableName = "BNKACCOUNTS";
        }
        public const string Address = "Address";
        public const string ExportDetails = "ExportDetails";
        public const string MunefactureMethod = "MunefactureMethod";
        public const string ManufacturingTotType = "ManufacturingTotType";
        public const string ManufacutreBillsSond = "ManufacutreBillsSond";
        public static class JOURNALDetail
        {
            /// <summary>
            /// The only column listed for JOURNALDetail, which, unlike the other two nested
            /// classes, has no TableName constant.
            /// </summary>
            public const string ParentChequeID = "ParentChequeID";
        }
        public const string SelectedItems = "SelectedItems";
        public const string ItemsReport = "ItemsReport";
        public const string ManufacutreBills = "ManufacutreBills";
    }

    public static class TypeOption
    {
        public const string PlayerMainAccount = "PlayerMainAccount";
        public const string EmployeesPlayerMainAccount = "EmployeesPlayerMainAccount";
        public const string KidsPlayerMainAccount = "KidsPlayerMainAccount";
        public const string SubscriptionsContract = "SubscriptionsContract";
    }

    /// <summary>Positions in a screen's KeysToSave.</summary>
    public enum WorkFlowKeys
    {
        /// <summary>
        /// Index 0, the first entry of KeysToSave; a further position would take 1.
        /// </summary>
        BillTypes = 0
    }

    public static class XtraDesColumn
    {
        public const string Table = "Table";
    }

    public static class XtraPrint
    {
        public const string ImagesType = "ImagesType";
    }

    public static class XtrlStrings
    {
        /// <summary>
        /// Like every key in this class set, it is matched by its exact text, including case.
        /// </summary>
        public const string TemplateMasterName = "TemplateMasterName";
    }

}
