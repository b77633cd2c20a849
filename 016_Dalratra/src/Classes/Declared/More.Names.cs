// Declarations that the program uses and that were lost: SQL keywords, quotes and brackets, a condition
// operator and the column names the report queries give, each worked out from its uses; those whose value nothing shows (field,
// table, key and term names, whole lost statements and their fragments) keep the text of their name.

namespace Dalratra.Forms.Reports
{
    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class Titles
    {
        /// <summary>
        /// Every constant in Titles except Dbit and Crit holds the text of its own name. Where a
        /// caller matches this text against query column names, changing the text changes what is
        /// matched, while renaming the constant alone does not.
        /// </summary>
        public const string EntryNumber = "EntryNumber";
        public const string Statement = "Statement";
        public const string AccountNumber = "AccountNumber";
        // The Dbt and Crt columns of the journal's detail and footer queries.
        public const string Dbit = "Dbt";
        public const string Crit = "Crt";
        /// <summary>
        /// Adbt and Acrt hold their own names as text, unlike Dbit and Crit just above. So the two
        /// pairs never give the same column text: Dbit is Dbt, while Adbt is Adbt.
        /// </summary>
        public const string Adbt = "Adbt";
        public const string Acrt = "Acrt";
        public const string DocNumber = "DocNumber";
        public const string Accounts = "Accounts";
        public const string OppAccount = "OppAccount";
        public const string Note = "Note";
        public const string ExBnc = "ExBnc";
        public const string No = "No";
        public const string PaperDate = "PaperDate";
        public const string Counter = "Counter";
        public const string Indxer = "Indxer";
        public const string Currency = "Currency";
        public const string Qissa = "Qissa";
        public const string Job = "Job";
        public const string EmpNm = "EmpNm";
        public const string EmpArNm = "EmpArNm";
        public const string eArName = "eArName";
        public const string AgentArNm = "AgentArNm";
        public const string CurrencyName = "CurrencyName";
        public const string YN = "YN";
        public const string BarCode = "BarCode";
        public const string CMacintoshAddress = "CMacintoshAddress";
        public const string CIPAddress = "CIPAddress";
        public const string MacintoshAddress = "MacintoshAddress";
        public const string IPAddress = "IPAddress";
        /// <summary>
        /// Titles.Value has the same member name as countryID.Value in this namespace but different
        /// text. This one is the word Value; that one is the operator =. The class qualifier alone
        /// decides which is written.
        /// </summary>
        public const string Value = "Value";
        public const string BalancesAfterLine = "BalancesAfterLine";
        public const string IssueShowDetails = "IssueShowDetails";
        public const string ContinuOttracksCalculationResult = "ContinuOttracksCalculationResult";
        public const string WithoutAccount = "WithoutAccount";
    }

    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class DB_Fields
    {
        /// <summary>
        /// DB_Fields.Accounts has the same text as Titles.Accounts, so a value compared with either
        /// matches both. Like the rest of DB_Fields, its text is its name. Being const, the text is
        /// copied into each use at compile time, so a separately built caller keeps its copy until
        /// that caller is rebuilt.
        /// </summary>
        public const string Accounts = "Accounts";
        public const string VirtualAccount = "VirtualAccount";
        public const string VirtualCostCenter = "VirtualCostCenter";
        /// <summary>
        /// DebitN and CreditN, like DebitC and CreditC below, differ only in their first word. Each
        /// text equals its name, so a pair is told apart by that word alone.
        /// </summary>
        public const string DebitN = "DebitN";
        public const string AccountA = "AccountA";
        public const string AccountN = "AccountN";
        public const string AccountCurrencyFld = "AccountCurrencyFld";
        public const string AccountsVirtual = "AccountsVirtual";
        public const string CashDirect = "CashDirect";
        public const string AccountDate = "AccountDate";
        public const string CreditN = "CreditN";
        public const string AccountID = "AccountID";
        public const string DebitC = "DebitC";
        public const string CreditC = "CreditC";
        public const string Description = "Description";
        public const string TotalBalance = "TotalBalance";
        public const string CntsCnt = "CntsCnt";
        public const string VirtualAccountMainSup = "VirtualAccountMainSup";
        public const string VoucherCID = "VoucherCID";
    }

    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class mobileid
    {
        /// <summary>
        /// In this class only SELECT_Distinct holds SQL keywords. Every other constant holds its
        /// own name as text, underscores included, and is used exactly as written.
        /// </summary>
        public const string SlctN_Brn_Fnl_ID_From_Brns_Databas = "SlctN_Brn_Fnl_ID_From_Brns_Databas";
        public const string Sell_Bill = "Sell_Bill";
        public const string Purchase_Bill = "Purchase_Bill";
        public const string Add_Field_QN_1 = "Add_Field_QN_1";
        public const string Add_Field_QN_2 = "Add_Field_QN_2";
        public const string Add_Field_QN_3 = "Add_Field_QN_3";
        public const string Add_Field_QN_4 = "Add_Field_QN_4";
        public const string Add_Field_QN_5 = "Add_Field_QN_5";
        public const string Condition_BRC_Code = "Condition_BRC_Code";
        public const string NMRV = "NMRV";
        /// <summary>
        /// The text ends in a space, so a column list can follow with no joiner: SELECT_Distinct +
        /// GRP gives SELECT DISTINCT GRP. DISTINCT has the database return each combination of
        /// selected values once, so two equal rows come back as one.
        /// </summary>
        public const string SELECT_Distinct = "SELECT DISTINCT ";
        public const string _FROM_CRDS_WHR_BHV_IN_5_6_7_ = "_FROM_CRDS_WHR_BHV_IN_5_6_7_";
        public const string Condition_GRP_Code = "Condition_GRP_Code";
        public const string GRP = "GRP";
        public const string Condition_MUA_Code = "Condition_MUA_Code";
        public const string MUA = "MUA";
        public const string Condition_UNA_Code = "Condition_UNA_Code";
        public const string UNA = "UNA";
        public const string Condition_SUPPL_Code = "Condition_SUPPL_Code";
        public const string _SUPPL = "_SUPPL";
        /// <summary>
        /// The text is spelled Conditin, just as the name is, unlike its Condition neighbours. A
        /// search for the text Condition_ does not find it, and neither does one for
        /// Conditin_STK_WHS_Code's neighbours in countryID.
        /// </summary>
        public const string Conditin_MEN_WHS_Code = "Conditin_MEN_WHS_Code";
        public const string Condition_MAN_Code = "Condition_MAN_Code";
        public const string rdobillnbr = "rdobillnbr";
        public const string srhskip = "srhskip";
        public const string Condition_ITM_MSR_UNTS = "Condition_ITM_MSR_UNTS";
        public const string Condition_ITM_UNTS = "Condition_ITM_UNTS";
    }

    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class countryID
    {
        /// <summary>
        /// Except Value, every constant in countryID holds its own name as text. This includes
        /// those whose names read like statement pieces, such as _order_by_LWST_BCK_UPDT_ASC, whose
        /// text keeps its underscores exactly as written.
        /// </summary>
        public const string Show_Serial = "Show_Serial";
        public const string mcUNT_ID_from_MAIN_WHRS_nolock_Where_VSBL_ = "mcUNT_ID_from_MAIN_WHRS_nolock_Where_VSBL_";
        public const string _and_MNMN_BLL_Purchase = "_and_MNMN_BLL_Purchase";
        public const string _and_MNMN_BLL_Sell = "_and_MNMN_BLL_Sell";
        public const string _order_by_LWST_BCK_UPDT_ASC = "_order_by_LWST_BCK_UPDT_ASC";
        public const string SELECT_MAIN_FORMULAS_FROM_MAIN_FRMLS = "SELECT_MAIN_FORMULAS_FROM_MAIN_FRMLS";
        public const string brcd = "brcd";
        public const string selprice = "selprice";
        /// <summary>
        /// header1 to header5 differ only in their last digit and are numbered from 1, with no
        /// header0. So "header" + n with n from 1 to 5 gives exactly these five texts, and n = 0 or
        /// 6 gives a text that none of them holds.
        /// </summary>
        public const string header1 = "header1";
        public const string header2 = "header2";
        public const string header3 = "header3";
        public const string header4 = "header4";
        public const string header5 = "header5";
        /// <summary>The condition operator written with a found value (the equals of a search field's list).</summary>
        public const string Value = "=";
        public const string selcostcenter = "selcostcenter";
        public const string selstatwhs = "selstatwhs";
        /// <summary>
        /// Conditin_STK_WHS_Code is spelled Conditin in both name and text, like
        /// Conditin_MEN_WHS_Code in mobileid, and is matched only by that exact text.
        /// </summary>
        public const string Conditin_STK_WHS_Code = "Conditin_STK_WHS_Code";
        public const string selman = "selman";
        public const string Condition_BLL_NM_ = "Condition_BLL_NM_";
        public const string Service = "Service";
        public const string mySET_MEN_WHS = "mySET_MEN_WHS";
        public const string mySET_STK_WHS = "mySET_STK_WHS";
        public const string Exp_brc = "Exp_brc";
        public const string Exp_grp = "Exp_grp";
        public const string _supplcde = "_supplcde";
        public const string mySET_BLL_NM = "mySET_BLL_NM";
        public const string Exp_man = "Exp_man";
    }
}

namespace Dalratra.Forms.DataEntry.Warehouses
{
    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class DataColumns
    {
        /// <summary>
        /// Every text in DataColumns equals its member name. ItemCode shares its text with
        /// Fields.ItemCode in the Manufacture namespace, and Notes shares its text with
        /// DBTables.Fields.Notes, so a column named through one is found through the other.
        /// </summary>
        public const string OfferInfo = "OfferInfo";
        public const string Notes = "Notes";
        public const string ItemQty = "ItemQty";
        public const string Add = "Add";
        public const string ItemsGroup = "ItemsGroup";
        public const string ItemCode = "ItemCode";
        public const string OfferDiscount = "OfferDiscount";
        public const string Discount = "Discount";
        public const string ItemUnitId = "ItemUnitId";
        public const string UnitId = "UnitId";
        public const string PriceOffer = "PriceOffer";
        public const string WholesalePrice = "WholesalePrice";
        public const string PurchasePrice = "PurchasePrice";
        public const string Percentage = "Percentage";
        /// <summary>
        /// Percentage, Addition, Add, AddWord and PercentageOrAdd are five separate texts. Add is a
        /// prefix of Addition and AddWord, so a StartsWith test for Add is also true for those two.
        /// </summary>
        public const string Addition = "Addition";
        public const string AllItem = "AllItem";
        public const string PercentageOrAdd = "PercentageOrAdd";
        public const string AddWord = "AddWord";
        public const string Price = "Price";
        public const string TotalRows = "TotalRows";
        public const string TotalDiscount = "TotalDiscount";
        public const string TotalValue = "TotalValue";
        public const string Total = "Total";
        public const string ResId = "ResId";
        /// <summary>
        /// ActiveItem and InActiveItem differ only by the leading In. A Contains or EndsWith test
        /// for ActiveItem is therefore true for both texts, while an equality test tells them
        /// apart.
        /// </summary>
        public const string ActiveItem = "ActiveItem";
        public const string InActiveItem = "InActiveItem";
        public const string Items = "Items";
        public const string Free = "Free";
    }
}

namespace Dalratra.Forms.DataEntry.Manufacture
{
    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class Fields
    {
        /// <summary>
        /// Every text in Fields equals its name. MunefactureMethodCode and ItemMunefacuteCode are
        /// spelled differently from each other, and each is matched only by its own exact text.
        /// </summary>
        public const string StoreCode = "StoreCode";
        public const string Category = "Category";
        public const string Code = "Code";
        public const string ItemCode = "ItemCode";
        public const string ItemUnit = "ItemUnit";
        public const string ReservedQuantity = "ReservedQuantity";
        public const string Amount = "Amount";
        public const string Name = "Name";
        public const string MunefactureMethodCode = "MunefactureMethodCode";
        public const string Quantity = "Quantity";
        public const string VariableUnit = "VariableUnit";
        public const string QuantityOfCancellation = "QuantityOfCancellation";
        public const string PartsType = "PartsType";
        public const string RealAmount = "RealAmount";
        public const string DefaultStore = "DefaultStore";
        public const string ResultTotalType = "ResultTotalType";
        public const string ItemMunefacuteCode = "ItemMunefacuteCode";
    }
}

namespace Dalratra
{
    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class DBTables
    {
        /// <summary>
        /// The table names are their own texts, most with a Table_ prefix. TableListEvent and
        /// EmployeesGuidesAlias have no Table_ prefix, so a StartsWith test for Table_ is false for
        /// these two and true for the other eight.
        /// </summary>
        public const string TableListEvent = "TableListEvent";
        public const string Table_Projects = "Table_Projects";
        public const string Table_Branches = "Table_Branches";
        public const string Table_COSTCENTERS = "Table_COSTCENTERS";
        public const string Table_HR_OrderOfOfficialEmployees = "Table_HR_OrderOfOfficialEmployees";
        public const string Table_HR_PERMENANCECARDS = "Table_HR_PERMENANCECARDS";
        public const string Table_HR_OrderOfOfficial = "Table_HR_OrderOfOfficial";
        public const string Table_INFS_HR_OrderOfOFFICIAL = "Table_INFS_HR_OrderOfOFFICIAL";
        public const string Table_INFS_EMPLOYEES_Guides = "Table_INFS_EMPLOYEES_Guides";
        public const string EmployeesGuidesAlias = "EmployeesGuidesAlias";
        /// <summary>
        /// Field and Fields are two nested classes with near-identical names. Field.Guid and
        /// Fields.Guid both hold the text Guid, so either gives the same text.
        /// </summary>
        public static class Field
        {
            public const string Guid = "Guid";
        }
        /// <summary>
        /// Fields holds column names, each its own name as text. Its Value is the word Value, not
        /// the = of countryID.Value, and its Notes matches DataColumns.Notes.
        /// </summary>
        public static class Fields
        {
            public const string Number = "Number";
            public const string BitValue8 = "BitValue8";
            public const string Date = "Date";
            public const string Notes = "Notes";
            public const string Category2 = "Category2";
            public const string Category1 = "Category1";
            public const string EmployeeGuid = "EmployeeGuid";
            public const string Order = "Order";
            public const string BasicSalaryType = "BasicSalaryType";
            public const string ValueKind = "ValueKind";
            public const string Value = "Value";
            public const string ValueType = "ValueType";
            public const string Function = "Function";
            /// <summary>
            /// StopFromDate and StopToDate name the two ends of one range and are listed To first.
            /// Their order here has no effect, since each is read by its name.
            /// </summary>
            public const string StopToDate = "StopToDate";
            public const string StopFromDate = "StopFromDate";
            public const string PERSONELNUM = "PERSONELNUM";
            public const string Guid = "Guid";
        }
    }

    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class Terms
    {
        /// <summary>
        /// Each term holds its own name as text, written as one word in mixed case with no spaces.
        /// ShowAllAccountsReceivables and AccountsReceivablesAgesAsOn both contain
        /// AccountsReceivables, so a Contains test for that word is true for both.
        /// </summary>
        public const string OperationCloseCash = "OperationCloseCash";
        public const string ExpensePayment = "ExpensePayment";
        public const string BadOperation = "BadOperation";
        public const string ShowAllAccountsReceivables = "ShowAllAccountsReceivables";
        public const string UseReferencesInVoids = "UseReferencesInVoids";
        public const string SplitWithMainCurrency = "SplitWithMainCurrency";
        public const string AccountsReceivablesAgesAsOn = "AccountsReceivablesAgesAsOn";
        public const string Drawings = "Drawings";
        public const string PostDatedCheques = "PostDatedCheques";
        public const string Current = "Current";
        public const string Pairs = "Pairs";
    }

    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class WordConstants
    {
        /// <summary>
        /// Every constant in WordConstants holds its own name as text. Several come as a longer
        /// AfterClick name beside a shorter one, such as AfterClickObdavoInterview with Interview.
        /// Each has its own text, and neither contains the other except where one is a plain
        /// substring, as Interview is of AfterClickObdavoInterview.
        /// </summary>
        public const string EmployeesSchedules = "EmployeesSchedules";
        public const string Image = "Image";
        public const string EmployeesAfterClick = "EmployeesAfterClick";
        public const string ChangePasswordstrings = "ChangePasswordstrings";
        /// <summary>
        /// BtnBeckUp is a prefix of BtnBeckUpandRestore, so a StartsWith test for the shorter text
        /// is true for both. The same holds for ObdavoEmployee with ObdavoEmployeeData, ObdavoGrp
        /// with ObdavoGrpAtEmployee, and ObdavoAttend with ObdavoAttendantAdministr.
        /// </summary>
        public const string BtnBeckUpandRestore = "BtnBeckUpandRestore";
        public const string BtnBeckUp = "BtnBeckUp";
        public const string ResoreBackup = "ResoreBackup";
        public const string Templates = "Templates";
        public const string AfterClickObdavoActivities = "AfterClickObdavoActivities";
        public const string BtActivities = "BtActivities";
        public const string NRecruitment = "NRecruitment";
        public const string AfterClickObdavoInterview = "AfterClickObdavoInterview";
        public const string Interview = "Interview";
        public const string Export_Import = "Export_Import";
        public const string AfterClickObdavoExportPasses = "AfterClickObdavoExportPasses";
        public const string ExportPasses = "ExportPasses";
        public const string AfterClickMnuWorkDayType = "AfterClickMnuWorkDayType";
        public const string Btworkday_offs = "Btworkday_offs";
        public const string ObdavoPickListData = "ObdavoPickListData";
        public const string BtnPath1 = "BtnPath1";
        public const string AfterclickestImportAttendance = "AfterclickestImportAttendance";
        public const string ImportAttendance = "ImportAttendance";
        public const string AfterclickImportLeaves = "AfterclickImportLeaves";
        public const string ImportLeaves = "ImportLeaves";
        public const string AfterClickStaffCheckTasks = "AfterClickStaffCheckTasks";
        public const string OfflineTools = "OfflineTools";
        public const string ObdavoHelper = "ObdavoHelper";
        public const string AboutThe = "AboutThe";
        public const string Cheackupdste = "Cheackupdste";
        public const string BtnInfos = "BtnInfos";
        public const string Pruchase = "Pruchase";
        public const string ObdavoMainPage = "ObdavoMainPage";
        public const string ObdavoEmployeeData = "ObdavoEmployeeData";
        public const string ObdavoEmployee = "ObdavoEmployee";
        public const string ObdavoGrpAtEmployee = "ObdavoGrpAtEmployee";
        public const string ObdavoGrp = "ObdavoGrp";
        public const string ObdavoSqData = "ObdavoSqData";
        public const string ObdavoSage = "ObdavoSage";
        public const string ObdavoAttend = "ObdavoAttend";
        public const string Administration = "Administration";
        public const string ObdavoAttendantAdministr = "ObdavoAttendantAdministr";
    }
}

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class QAll
    {
        /// <summary>
        /// q mixes SQL pieces (MySelect, Guide_EXCND_1, LBeg, LEnd, DtPref and NSSpCndt) with names
        /// that hold their own text. The pieces carry their own spaces, so MySelect + C + " FROM T"
        /// + Guide_EXCND_1 + X + LEnd gives SELECT C FROM T WHERE (X).
        /// </summary>
        public static class q
        {
            /// <summary>
            /// Many names here come in pairs where the second adds _CNT, as CardFinder and
            /// CardFinder_CNT. Each member of a pair has its own text, and the shorter one is a
            /// prefix of the longer.
            /// </summary>
            public const string CardFinder = "CardFinder";
            public const string CardFinder_CNT = "CardFinder_CNT";
            public const string Guide_FinderProperty = "Guide_FinderProperty";
            public const string Guide_FinderProperty_CNT = "Guide_FinderProperty_CNT";
            public const string Guides_CM = "Guides_CM";
            public const string Guides_CM_CNT = "Guides_CM_CNT";
            public const string GuidesProperties_CM = "GuidesProperties_CM";
            public const string GuidesProperties_CM_CNT = "GuidesProperties_CM_CNT";
            public const string CardSource_CTP = "CardSource_CTP";
            public const string CardSource_CTP_CNT = "CardSource_CTP_CNT";
            public const string GuideProperty_CM = "GuideProperty_CM";
            public const string Guide_AR = "Guide_AR";
            public const string Guide_ARAS = "Guide_ARAS";
            public const string NSN = "NSN";
            /// <summary>
            /// A single quote, the same text as SpecialCharacters.Squote. In SQL it opens and
            /// closes a string literal, so a value v is written as DtPref + v + DtPref.
            /// </summary>
            public const string DtPref = "'";
            public const string Guide_ARCNT = "Guide_ARCNT";
            public const string Guide_ARNULL = "Guide_ARNULL";
            public const string Guide_ARLEN = "Guide_ARLEN";
            public const string Guide_ARLENNULL = "Guide_ARLENNULL";
            public const string Guide_CMPNNT = "Guide_CMPNNT";
            public const string Guide_ARCNT2 = "Guide_ARCNT2";
            /// <summary>
            /// The text starts with a space so it can follow a table name directly, and it leaves a
            /// parenthesis open. Each use therefore needs a later LEnd; without one the statement
            /// ends with an unbalanced opening parenthesis.
            /// </summary>
            public const string Guide_EXCND_1 = " WHERE (";
            public const string LEnd = ")";
            public const string GuideProperty_BUTTON = "GuideProperty_BUTTON";
            public const string NamesSelect = "NamesSelect";
            public const string Guide_FVAL_1 = "Guide_FVAL_1";
            /// <summary>
            /// Like SELECT_Distinct in the Reports namespace, this ends with a space for the column
            /// list that follows. It has no DISTINCT, so repeated rows are kept.
            /// </summary>
            public const string MySelect = "SELECT ";
            /// <summary>Prefix of a condition choice's name; the id after its '_' is read back.</summary>
            public const string NSSpCndt = "NSSpCndt_";
            public const string OrderBeginWith = "OrderBeginWith";
            /// <summary>
            /// LBeg and LEnd open and close a group. A condition written as LBeg + A + " OR " + B +
            /// LEnd stays one unit when AND follows, since SQL binds AND tighter than OR; without
            /// the group, A OR B AND C reads as A OR (B AND C).
            /// </summary>
            public const string LBeg = "(";
            public const string ANDPLS = "ANDPLS";
        }
    }
}

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class STBLS
    {
        /// <summary>
        /// Each constant in STBLS holds its own name as text. Chk_Bit0, Chk_Bit2 and Chk_Bit6 are
        /// numbered but not in a run, so Chk_Bit + n gives one of these texts only for n equal to
        /// 0, 2 or 6.
        /// </summary>
        public const string Flh_Types = "Flh_Types";
        public const string Chk_Bit0 = "Chk_Bit0";
        public const string Chk_Bit6 = "Chk_Bit6";
        public const string TypeName = "TypeName";
        public const string TType = "TType";
        public const string Chk_Bit2 = "Chk_Bit2";
        public const string DateFrom = "DateFrom";
        public const string DateTo = "DateTo";
        public const string AccountNo = "AccountNo";
        public const string Num1 = "Num1";
    }
}

namespace Dalratra.Forms.Reports.Controls
{
    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class SpecialCharacters
    {
        /// <summary>
        /// A single quote, the SQL string-literal delimiter, and the same text as QAll.q.DtPref.
        /// </summary>
        public const string Squote = "'";
        /// <summary>
        /// Two single quotes, which SQL reads inside a literal as one quote. Replacing Squote with
        /// Dquote in it's gives it''s, which can sit between quotes without ending the literal
        /// early.
        /// </summary>
        public const string Dquote = "''";
        /// <summary>
        /// Kand and Kor carry no spaces, unlike Guide_EXCND_1. A caller joins them with spaces on
        /// both sides, as A + " " + Kand + " " + B, or the keyword runs into its operands.
        /// </summary>
        public const string Kand = "AND";
        public const string Kor = "OR";
        /// <summary>
        /// Kcro holds its own name as text, unlike the SQL text of the four constants above it.
        /// </summary>
        public const string Kcro = "Kcro";
    }
}

namespace Dalratra.Forms.DataEntry.SP.Education
{
    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class CardsInfoClass
    {
        /// <summary>
        /// The outer class only groups four nested classes, each holding names as their own text. A
        /// member is reached through its nested class, as CardsInfoClass.Columns.Mark1.
        /// </summary>
        public static class Fields
        {
            public const string Table3GuideFromCard = "Table3GuideFromCard";
        }
        public static class Columns
        {
            public const string CReasonGuid = "CReasonGuid";
            public const string ChartCode = "ChartCode";
            public const string BIEnterDate = "BIEnterDate";
            public const string BICode = "BICode";
            /// <summary>
            /// Mark1 to Mark4 differ only in their final digit, so Mark + n for n from 1 to 4 gives
            /// each of them.
            /// </summary>
            public const string Mark1 = "Mark1";
            public const string Mark2 = "Mark2";
            public const string Mark3 = "Mark3";
            public const string Mark4 = "Mark4";
            public const string CAccreditationCode = "CAccreditationCode";
            public const string CCostCenterGuid = "CCostCenterGuid";
            public const string CTextMemo = "CTextMemo";
        }
        public static class Generals
        {
            public const string ArchiveReasonCondition = "ArchiveReasonCondition";
            public const string SecurityField = "SecurityField";
            /// <summary>
            /// The text is the nine-letter word SpaceWord, not a space character. Appending it adds
            /// those nine letters.
            /// </summary>
            public const string SpaceWord = "SpaceWord";
        }
        public static class Cards
        {
            public const string EnterAdvnceCard = "EnterAdvnceCard";
            public const string AImployStaff = "AImployStaff";
        }
    }
}
