// Declarations of Dalratra.Classes that the program uses and that were lost: quotes, separators,
// SQL keywords and fragments, formats, a database name and the column, table, term and key names,
// each worked out from its uses; those whose value nothing in the code shows (whole queries, pieces
// of lost statements, message words, the obfuscated Strings6 names) keep the text of their name.

namespace Dalratra.Classes
{
    /// <summary>
    /// Most members hold their own name as text. Only EWO ("Rate"), qupQua ("Currency"), SQWKUX (an
    /// INSERT INTO prefix) and the three Franc members (comma forms) carry other text.
    /// </summary>
    public static class Strings6
    {
        public const string CYAQP = "CYAQP";
        public const string DNVU = "DNVU";
        public const string DSRTXP = "DSRTXP";
        public const string EWO = "Rate";
        /// <summary>
        /// Francx is a bare comma, Francz adds an opening single quote, and Francy adds an
        /// N-prefixed one, the SQL Server form for a Unicode literal. For example, "a" + Francy +
        /// "b'" gives a,N'b'. None of the three supplies the closing quote.
        /// </summary>
        public const string Francx = ",";
        public const string Francy = ",N'";
        public const string Francz = ",'";
        public const string HSXE = "HSXE";
        public const string JTINC = "JTINC";
        public const string SQWKUQ = "SQWKUQ";
        public const string SQWKUR = "SQWKUR";
        public const string SQWKUS = "SQWKUS";
        public const string SQWKUT = "SQWKUT";
        public const string SQWKUU = "SQWKUU";
        public const string SQWKUV = "SQWKUV";
        public const string SQWKUW = "SQWKUW";
        /// <summary>
        /// Ends in a space so a table name can follow at once: SQWKUX + "Items" gives "INSERT INTO
        /// Items".
        /// </summary>
        public const string SQWKUX = "INSERT INTO ";
        public const string SQWKUZ = "SQWKUZ";
        public const string SWMDGI = "SWMDGI";
        public const string TUBVS = "TUBVS";
        public const string UISLE = "UISLE";
        public const string XBYLQY = "XBYLQY";
        public const string XRKTUQ = "XRKTUQ";
        public const string YKVBU = "YKVBU";
        public const string ZBBQAL = "ZBBQAL";
        public const string cplmsRbJ = "cplmsRbJ";
        public const string cplmsRbL = "cplmsRbL";
        public const string ftwri = "ftwri";
        public const string qupQua = "Currency";
        public const string rpjSlqA = "rpjSlqA";
        public const string rpjSlqC = "rpjSlqC";
        public const string rpjSlyW = "rpjSlyW";
    }

    /// <summary>Codes of the account groups a new database starts with (the default rows store them as numbers; the numbers are lost, so they follow the order).</summary>
    public enum AccountGroups
    {
        Revenue,
        Expenses
    }

    /// <summary>Account types of those groups (numbers lost, as above).</summary>
    public enum AccountTypes
    {
        /// <summary>
        /// Same names and values (Revenue 0, Expenses 1) as AccountGroups, yet a separate type, so
        /// one is not accepted where the other is expected without a cast.
        /// </summary>
        Revenue,
        Expenses
    }

    public static class AgentsCardsColumns
    {
        public const string CardCode = "CardCode";
    }

    /// <summary>
    /// Each value repeats its member name, so the text used is exactly the name shown. Renaming a
    /// member leaves its column text unchanged unless the value is edited too.
    /// </summary>
    public static class AgentsGroupsColumns
    {
        public const string GroupCode = "GroupCode";
        public const string Currency = "Currency";
        public const string JobID = "JobID";
        public const string ShowWay = "ShowWay";
        public const string MainLink = "MainLink";
        public const string AccountID = "AccountID";
    }

    /// <summary>Numbers of the bill tables the database checks update: the sales invoices are the bills table (TablesEnum.Bills).</summary>
    public enum Bills
    {
        /// <summary>
        /// SELL is the only member and has the explicit value 20. default(Bills) is 0, which names
        /// no member, so an unset Bills never equals SELL.
        /// </summary>
        SELL = 20
    }

    /// <summary>
    /// Values repeat their names, the UD_ and TSC_ prefixes included, so these keys match only text
    /// written exactly the same way.
    /// </summary>
    public static class BitCalcGeneral
    {
        public const string UD_ConversionQuantityToPackage = "UD_ConversionQuantityToPackage";
        public const string UD_ConversionQuantityToPortion = "UD_ConversionQuantityToPortion";
        public const string UD_CostPriceForPortion = "UD_CostPriceForPortion";
        public const string TSC_UnitCost = "TSC_UnitCost";
    }

    /// <summary>Kinds of control on a designed card, as saved with it.</summary>
    public enum CardControlsType
    {
        /// <summary>
        /// Numbers are explicit, 0 to 6, so reordering the lines keeps saved values stable.
        /// Changing a number, however, would make cards saved earlier read as a different kind of
        /// control.
        /// </summary>
        gcGridview = 0,
        gcTextBox = 1,
        gcTextLabel = 2,
        gcLabel = 3,
        gcButton = 4,
        gcPic = 5,
        gcDbPic = 6
    }

    /// <summary>
    /// Values repeat member names except ExName and OppAccountCode, so those two columns cannot be
    /// found by searching for the member name.
    /// </summary>
    public static class Columns
    {
        /// <summary>
        /// Holds the text "0"; as a string it goes to lookups by name, where it matches a column
        /// named 0, not the column at position 0.
        /// </summary>
        public const string ExName = "0";
        public const string CNm = "CNm";
        public const string Name = "Name";
        public const string Service_Discounts_Code = "Service_Discounts_Code";
        public const string Credit = "Credit";
        public const string Credit_Vat = "Credit_Vat";
        public const string Notes = "Notes";
        public const string P = "P";
        public const string Vatp = "Vatp";
        public const string GNo = "GNo";
        public const string GNm = "GNm";
        public const string DNm = "DNm";
        public const string PNm = "PNm";
        public const string BNm = "BNm";
        public const string EmpNm = "EmpNm";
        public const string EmpArNm = "EmpArNm";
        public const string AgentNote = "AgentNote";
        public const string eArName = "eArName";
        public const string AgentNm = "AgentNm";
        /// <summary>
        /// Maps to "Acc2", while OppAccountName holds its own name, so the code and the name of the
        /// opposite account use differently patterned column texts.
        /// </summary>
        public const string OppAccountCode = "Acc2";
        public const string NForeignCurrency = "NForeignCurrency";
        public const string Service_Discounts_Nm = "Service_Discounts_Nm";
        public const string Service_Discounts_Path = "Service_Discounts_Path";
        public const string Col04Number1 = "Col04Number1";
        public const string Col16CalcedVat = "Col16CalcedVat";
        public const string AgentArNm = "AgentArNm";
        public const string CurrencyName = "CurrencyName";
        public const string YN = "YN";
        public const string BarCode = "BarCode";
        /// <summary>
        /// The C-prefixed address columns are separate names from MacintoshAddress and IPAddress
        /// below, so reading one pair never fills the other.
        /// </summary>
        public const string CMacintoshAddress = "CMacintoshAddress";
        public const string CIPAddress = "CIPAddress";
        public const string MacintoshAddress = "MacintoshAddress";
        public const string IPAddress = "IPAddress";
        public const string Discount_perc = "Discount_perc";
        public const string Total = "Total";
        public const string Imageview_List = "Imageview_List";
        public const string Col00Code = "Col00Code";
        public const string Col02Hide = "Col02Hide";
        public const string Col09Unit = "Col09Unit";
        public const string Col08Dsrc = "Col08Dsrc";
        public const string Statement = "Statement";
        public const string Num2 = "Num2";
        public const string Adbt = "Adbt";
        public const string Acrt = "Acrt";
        public const string AccountName = "AccountName";
        public const string OppAccountName = "OppAccountName";
        public const string PprNum = "PprNum";
        public const string PprDate = "PprDate";
        public const string Currency = "Currency";
        /// <summary>
        /// The o-prefixed names are columns distinct from GNm, DNm, PNm, BNm, AgentNote and AgentNm
        /// above, and each needs its own mapping.
        /// </summary>
        public const string oGNm = "oGNm";
        public const string oDNm = "oDNm";
        public const string oPNm = "oPNm";
        public const string oBNm = "oBNm";
        public const string oAgentNote = "oAgentNote";
        public const string oAgentNm = "oAgentNm";
        public const string arName = "arName";
        public const string Balance = "Balance";
    }

    public static class ConstVal
    {
        /// <summary>
        /// master is the system database that every SQL Server instance has, so a connection that
        /// names it does not depend on any of the program's own databases existing.
        /// </summary>
        public const string DefaultDB = "master";
    }

    public static class ControlFileType
    {
        /// <summary>
        /// Picture here, DocFileType.Image and ImageFileType.Image are all the int 0, so values
        /// from these classes compare equal as plain numbers.
        /// </summary>
        public const int Picture = 0;
    }

    /// <summary>
    /// Mixes option keys, whose values repeat their names, with literal text: quotes, a number
    /// format and a separator. Option_FldValue, CurrencyDefaultState and TransFormat are the
    /// keys-by-name here whose text differs from their name.
    /// </summary>
    public static class DBValues
    {
        public const string Option_FldOption = "Option_FldOption";
        /// <summary>
        /// Replacing each SingleCote in a value with DoubleCote escapes it for a SQL string
        /// literal. For example, it's becomes it''s, which the database reads back as one quote.
        /// </summary>
        public const string SingleCote = "'";
        /// <summary>
        /// Holds "FldCode", not its own name, so the key text and the member name differ.
        /// </summary>
        public const string Option_FldValue = "FldCode";
        public const string DoubleCote = "''";
        public const string Option_BackupPath = "Option_BackupPath";
        public const string Option_DongleAuthenticationMethod = "Option_DongleAuthenticationMethod";
        public const string DoNotIgnoreSystemProcesses = "DoNotIgnoreSystemProcesses";
        public const string StopDatabaseTriggers = "StopDatabaseTriggers";
        public const string NotAutoSearchOnOpen = "NotAutoSearchOnOpen";
        public const string LogStart = "LogStart";
        /// <summary>
        /// FldInt and FldGuid are key texts equal to their names, unlike Option_FldValue, whose
        /// text is FldCode.
        /// </summary>
        public const string FldInt = "FldInt";
        public const string LogLock = "LogLock";
        public const string LogLockByDaysCount = "LogLockByDaysCount";
        public const string LogEnd = "LogEnd";
        public const string Option_CashboxPortName = "Option_CashboxPortName";
        public const string Option_CustInterPortName = "Option_CustInterPortName";
        public const string Option_GeneralImgLoc = "Option_GeneralImgLoc";
        public const string Option_GeneralExportLoc = "Option_GeneralExportLoc";
        public const string NewDongleAuthentication = "NewDongleAuthentication";
        public const string Option_OpenedDataFile = "Option_OpenedDataFile";
        public const string ForceEnterLatinName = "ForceEnterLatinName";
        public const string CollectRealValues = "CollectRealValues";
        public const string FldGuid = "FldGuid";
        public const string Option_FldDate = "Option_FldDate";
        public const string PriceOptions = "PriceOptions";
        public const string UnitOption = "UnitOption";
        /// <summary>
        /// The text "1", not the number 1, so comparing it with an int needs a conversion first.
        /// </summary>
        public const string CurrencyDefaultState = "1";
        public const string MainLanguageOption = "MainLanguageOption";
        public const string Option_DefaultStyle = "Option_DefaultStyle";
        /// <summary>
        /// A .NET custom numeric format with group separators and two fixed decimals. Under a
        /// culture that groups with commas, 1234.5 formats as 1,234.50, and 0 formats as 0.00.
        /// </summary>
        public const string TransFormat = "#,##0.00";
        public const string NoDongleAuthentication = "NoDongleAuthentication";
        public const string DefaultTradingAccountDescription = "DefaultTradingAccountDescription";
        public const string DefaultChequesBoxDescription = "DefaultChequesBoxDescription";
        public const string DefaultUncollChequesDescription = "DefaultUncollChequesDescription";
        public const string DefaultUnpaidChequesDescription = "DefaultUnpaidChequesDescription";
        public const string Option_DateFormat = "Option_DateFormat";
        public const string Option_ShortDateFormat = "Option_ShortDateFormat";
        public static class GroupOperations
        {
            public const string Separater_BarCode = "-";
        }
    }

    public static class DataBaseConstants
    {
        public static class BillDetailsColums
        {
            /// <summary>
            /// TotalColumn holds the same text, "Total", as Columns.Total, so both point at a
            /// column of that name.
            /// </summary>
            public const string ItemCodeColumn = "ItemCode";
            public const string MoreValueRatioColumn = "MoreValueRatio";
            public const string TotalColumn = "Total";
        }
    }

    public static class DatabaseDesign
    {
        public static class BillsDesign
        {
            /// <summary>
            /// FldDate is "BillDate" while FldRecID is "RecID", the same text as
            /// EntriesDesign.FldRecID. Only the table a query names tells those two record id
            /// columns apart.
            /// </summary>
            public const string FldDate = "BillDate";
            public const string FldRecID = "RecID";
        }
        public static class EntriesDesign
        {
            public const string FldRecID = "RecID";
        }
    }

    public static class DatabaseIndexTables
    {
        public const string LogCommands = "LogCommands";
    }

    public static class DatabaseObjects
    {
        public static class Fields
        {
            /// <summary>
            /// Values repeat member names, and MFGBarcode lacks the Fld suffix the other two carry,
            /// so each text must match its column exactly as written.
            /// </summary>
            public const string AlternativeBarcodeFld = "AlternativeBarcodeFld";
            public const string BarcodeFld = "BarcodeFld";
            public const string MFGBarcode = "MFGBarcode";
        }
    }

    /// <summary>
    /// Values must match the table names character for character, including TaskProccess and
    /// CountriesCites as spelled, so a member's text cannot be changed here alone.
    /// </summary>
    public static class Database_Tables
    {
        public const string AdministrationData = "AdministrationData";
        public const string Parameters = "Parameters";
        public const string TaskProccess = "TaskProccess";
        public const string Countries = "Countries";
        public const string Items = "Items";
        public const string GroupsItems = "GroupsItems";
        public const string CountriesCites = "CountriesCites";
    }

    public static class DocFileType
    {
        public const int Image = 0;
    }

    public static class ExecuteStyle
    {
        public const string ThrowException = "ThrowException";
    }

    public static class Fld
    {
        /// <summary>
        /// Yes and No are the words as text, not booleans, so comparing them with true or false
        /// needs a mapping of its own.
        /// </summary>
        public const string EmployeeName = "EmployeeName";
        public const string JobTitle = "JobTitle";
        public const string Administrator = "Administrator";
        public const string Yes = "Yes";
        public const string No = "No";
        public const string InTime = "InTime";
        public const string MESSAGE = "MESSAGE";
    }

    /// <summary>Numbers of the group views the screens read (GroupOperations.GetViewName).</summary>
    public static class GroupNameViews
    {
        /// <summary>
        /// Both this and SpecialViews.ViewAccC are the int 0, and nothing in the types keeps the
        /// two sets of view numbers apart.
        /// </summary>
        public const int AccountName = 0;
    }

    public static class Group_Tables_Columns
    {
        public const string Cdno = "Cdno";
    }

    /// <summary>The file type an image control keeps (EnterImageData.FileType): 0 is a picture.</summary>
    public static class ImageFileType
    {
        public const int Image = 0;
    }

    public static class Items_Tables_Columns
    {
        public const string LName = "LName";
        public const string GrpID = "GrpID";
    }

    /// <summary>
    /// Only txtRightParinths, AndWord, InsertInto, TableIndexBegin, Values1_2, FinishNoKey, quote
    /// and FieldSeparator hold text other than their names; every other member holds its own name.
    /// </summary>
    public static class Lan
    {
        public const string onWord = "onWord";
        public const string DropIndex = "DropIndex";
        public const string TblIndexEnd = "TblIndexEnd";
        public const string QuotesWithComma = "QuotesWithComma";
        public const string AlterTable = "AlterTable";
        public const string TblIndexPre = "TblIndexPre";
        public const string HighRowBrackets = "HighRowBrackets";
        public const string CreateIndex = "CreateIndex";
        public const string TableIndexEnd = "TableIndexEnd";
        public const string AddConstraint = "AddConstraint";
        public const string IndexIfNotExists = "IndexIfNotExists";
        public const string RelationBy = "RelationBy";
        public const string TbIndex = "TbIndex";
        public const string SelectCount = "SelectCount";
        public const string ChromaFullLabel = "ChromaFullLabel";
        public const string DashShip = "DashShip";
        public const string ForeignKey = "ForeignKey";
        public const string ReferencesTb = "ReferencesTb";
        public const string txtRightParinths = ")";
        public const string CascadesFinish = "CascadesFinish";
        public const string FinishTable = "FinishTable";
        public const string SelectFromTableName = "SelectFromTableName";
        public const string WhereTableNameNotNull = "WhereTableNameNotNull";
        /// <summary>
        /// Has spaces on both sides, so it joins two conditions without extra spacing: "a=1" +
        /// AndWord + "b=2" gives a=1 AND b=2.
        /// </summary>
        public const string AndWord = " AND ";
        public const string TableNameEqual = "TableNameEqual";
        public const string IndexSecondField = "IndexSecondField";
        public const string OnDeleteCascFin = "OnDeleteCascFin";
        public const string InsertInto = "INSERT INTO /*";
        public const string TableIndexBegin = "*/ ";
        public const string Values1_2 = " ";
        public const string FinishNoKey = "";
        public const string ChildRelError = "ChildRelError";
        public const string AddRelation = "AddRelation";
        public const string RelationforTbl = "RelationforTbl";
        public const string From12 = "From12";
        public const string WhereConstraintClause = "WhereConstraintClause";
        public const string EqualQuoteText1_2 = "EqualQuoteText1_2";
        public const string quote = "'";
        public const string DashCount = "DashCount";
        public const string SysIndexes = "SysIndexes";
        public const string SculdFerrule = "SculdFerrule";
        public const string AndFieldNameEqual = "AndFieldNameEqual";
        public const string ColumnName_CapCol = "ColumnName_CapCol";
        public const string ProductGroup = "ProductGroup";
        public const string FieldSeparator = ",";
        public const string FromSelectCore = "FromSelectCore";
        public const string WhereNotNull = "WhereNotNull";
        public const string FinishMatchCore = "FinishMatchCore";
        public const string OnDeleteCasc = "OnDeleteCasc";
    }

    public static class LapData
    {
        /// <summary>
        /// TStaticTableName appears with the same text in both InventoryDocumentsSub and
        /// InventoryDocumentsSubAttached, so only the enclosing class name tells a reader which one
        /// a call means.
        /// </summary>
        public static class InventoryDocumentsSub
        {
            public const string TStaticTableName = "TStaticTableName";
            public const string WHERE_DocMasterGuid = "WHERE_DocMasterGuid";
        }
        public static class SPItems
        {
            public const string SelectPriceFromDb = "SelectPriceFromDb";
        }
        public static class InventoryDocumentsSubAttached
        {
            public const string TStaticTableName = "TStaticTableName";
            public const string WHERE_DocSubGuid = "WHERE_DocSubGuid";
        }
        public static class SystemFlagValues
        {
            public const string GuidCalculateExpiredDatesByWH = "GuidCalculateExpiredDatesByWH";
        }
    }

    /// <summary>Kinds of document a report row opens.</summary>
    public enum MvType
    {
        /// <summary>
        /// The explicit numbers 0, 1 and 2 equal SourceType's implicit ones, and Bill, at 0, is
        /// what a default ClInf.MyType holds.
        /// </summary>
        Bill = 0,
        Bond = 1,
        Entry = 2
    }

    public static class MyProperties
    {
        public const string EmptyBonds = "EmptyBonds";
    }

    public static class Names
    {
        public const string EmployeeList = "EmployeeList";
    }

    public static class ProgramConsts
    {
        /// <summary>
        /// Appended to an executable's path, it gives the .NET application configuration file name:
        /// App.exe + ".config" is App.exe.config.
        /// </summary>
        public const string exeConfig = ".config";
    }

    /// <summary>
    /// Mixes quote and comma fragments for building SQL value lists with members that hold their
    /// own names. CommaAndSinlQuote1 and CommaSinlQuote both hold ",'".
    /// </summary>
    public static class Query
    {
        public const string WhereMasterDateBefore = "WhereMasterDateBefore";
        public const string SinlQuote1 = "'";
        public const string Comma = ",";
        public const string SinlQuoteAndRBrackets = "')";
        /// <summary>
        /// Used together, SinlQuote1 + "a" + CommaAndSinlQuoted + "b" + SinlQuoteAndRBrackets gives
        /// 'a','b'). A value containing a single quote would end its literal early unless its
        /// quotes are first doubled with DBValues.DoubleCote.
        /// </summary>
        public const string CommaAndSinlQuoted = "','";
        public const string SinlQuotedAndComma = "',";
        public const string CommaAndSinlQuote1 = ",'";
        public const string InsertIntoInvItemsMasterPurchaseSub = "InsertIntoInvItemsMasterPurchaseSub";
        public const string Bonus1 = "Bonus1";
        public const string DDGuidAndRemarks = "DDGuidAndRemarks";
        public const string RBrackets = ")";
        public const string Remarks1 = "Remarks1";
        public const string Remarks2 = "Remarks2";
        public const string Remarks3 = "Remarks3";
        public const string Remarks4 = "Remarks4";
        public const string Remarks5 = "Remarks5";
        public const string Remarks6 = "Remarks6";
        public const string Remarks7 = "Remarks7";
        public const string BeginInvPrice1Union = "BeginInvPrice1Union";
        public const string BeginInvPriceList = "BeginInvPriceList";
        public const string BeginInvPriceListUnion = "BeginInvPriceListUnion";
        public const string CommaSinlQuote = ",'";
        public const string Remarks8 = "Remarks8";
        public const string Remarks8Guid = "Remarks8Guid";
        public const string RemarksBasedOnForm = "RemarksBasedOnForm";
        public const string InventoryItemsPropertiesOneTable = "InventoryItemsPropertiesOneTable";
        public const string WhereItemHasQtyProperty = "WhereItemHasQtyProperty";
        public const string BeginInvPrice1 = "BeginInvPrice1";
        public const string BeginInvPrice2 = "BeginInvPrice2";
        public const string BeginInvPrice2Union = "BeginInvPrice2Union";
        public const string BeginInvPrice3 = "BeginInvPrice3";
        public const string BeginInvPrice3Union = "BeginInvPrice3Union";
        public const string BeginInvPrice4 = "BeginInvPrice4";
        public const string BeginInvPrice4Union = "BeginInvPrice4Union";
        public const string BeginInvPrice5 = "BeginInvPrice5";
        public const string BeginInvPrice5Union = "BeginInvPrice5Union";
        public const string BeginInvPrice6 = "BeginInvPrice6";
        public const string BeginInvPrice6Union = "BeginInvPrice6Union";
        public const string CostsAverages = "CostsAverages";
        public const string CostsAveragesWhere = "CostsAveragesWhere";
        public const string CostsAveragesUnion = "CostsAveragesUnion";
        public const string LastPurchasePrice = "LastPurchasePrice";
        public const string LastPurchasePriceWhere = "LastPurchasePriceWhere";
        public const string LastPurchasePriceUnion = "LastPurchasePriceUnion";
        public const string CostByDate = "CostByDate";
        public const string CostByDateWhere = "CostByDateWhere";
        public const string CostByDateUnion = "CostByDateUnion";
        public const string FIFO = "FIFO";
        public const string FIFOWhere = "FIFOWhere";
        public const string FIFOUnion = "FIFOUnion";
        public const string BeginInvDefault = "BeginInvDefault";
        public const string SelectExpiredItemsBeforeDate = "SelectExpiredItemsBeforeDate";
        public const string CoreTableAlias = "CoreTableAlias";
        public const string ExpiredTableAlias = "ExpiredTableAlias";
        public const string ExpiredItemsWhereGuid = "ExpiredItemsWhereGuid";
        public const string ExpiredItemsGroupBy = "ExpiredItemsGroupBy";
        public const string SelectWhereRefToThisGuid = "SelectWhereRefToThisGuid";
        public const string SelectAttachedWhereSubGuid = "SelectAttachedWhereSubGuid";
        public const string AttachedSubGuidEnd = "AttachedSubGuidEnd";
        public const string SelectMaxrowNrFromBeginingInvVoucher = "SelectMaxrowNrFromBeginingInvVoucher";
        public const string InsertIntoBeginingInvVoucher = "InsertIntoBeginingInvVoucher";
        /// <summary>
        /// The text "0", so it goes into built SQL as a literal digit rather than being formatted
        /// from a number.
        /// </summary>
        public const string Zero = "0";
        public const string PackageUnitAndValue = "PackageUnitAndValue";
        public const string PortionUnitAndValue = "PortionUnitAndValue";
        public const string MainUnitAndValue = "MainUnitAndValue";
        public const string SelectMasterGuidFromDBWhere = "SelectMasterGuidFromDBWhere";
        public const string Qry_UpdateItemInWeregistionAsUsed = "Qry_UpdateItemInWeregistionAsUsed";
        public const string AndItemGuidIs = "AndItemGuidIs";
    }

    public static class SC
    {
        public const string AccountsAutoCreateIfNoExist = "AccountsAutoCreateIfNoExist";
    }

    /// <summary>
    /// SoftVersion keeps no stored copy: each read calls ToString on
    /// ProgramProperties.ProgramVersion, so it reflects that value at the moment of the call.
    /// </summary>
    public static class Services
    {
        /// <summary>The running program's version as the database stamps it (the number FileVesion writes too).</summary>
        public static string SoftVersion => ProgramProperties.ProgramVersion.ToString();
    }

    /// <summary>Numbers of the group views the reports read (GroupOperations.GetViewName).</summary>
    public static class SpecialViews
    {
        public const int ViewAccC = 0;
    }

    /// <summary>
    /// Most members repeat their names. Dvision, PrcntCol, SOperator and EOperator hold
    /// punctuation: "x" + SOperator + "y" + EOperator gives x (y), and "a" + Dvision + "b" gives a
    /// / b.
    /// </summary>
    public static class SqlStatementXtra
    {
        public const string ReciptTypeName = "ReciptTypeName";
        public const string One = "One";
        public const string PrcDcpr = "PrcDcpr";
        public const string ItmCode = "ItmCode";
        public const string ForgComp = "ForgComp";
        public const string ForgName = "ForgName";
        public const string ForgPlace = "ForgPlace";
        public const string Brcd = "Brcd";
        public const string CountryInName = "CountryInName";
        public const string UntCost = "UntCost";
        public const string Dvision = " / ";
        public const string PrcntCol = " %";
        public const string Qunt = "Qunt";
        public const string FactIn = "FactIn";
        public const string ItmName = "ItmName";
        public const string ItmPlace = "ItmPlace";
        public const string Remarks = "Remarks";
        public const string Name1 = "Name1";
        public const string ReciptDate = "ReciptDate";
        public const string ReciptNumber = "ReciptNumber";
        public const string UntID = "UntID";
        public const string UntPrice = "UntPrice";
        public const string UntIDIn = "UntIDIn";
        public const string UntNameIn = "UntNameIn";
        public const string UntPriceIn = "UntPriceIn";
        public const string PricePri = "PricePri";
        public const string Debit = "Debit";
        public const string Credit = "Credit";
        public const string Tray = "Tray";
        public const string Shelf = "Shelf";
        public const string TrayExBuy = "TrayExBuy";
        public const string Pack = "Pack";
        public const string TrayEXPur = "TrayEXPur";
        public const string ShelfExBuy = "ShelfExBuy";
        public const string ShelfExPur = "ShelfExPur";
        public const string PackExBuy = "PackExBuy";
        public const string ItmNameExPur = "ItmNameExPur";
        public const string PackExPur = "PackExPur";
        public const string ItmNameExBuy = "ItmNameExBuy";
        public const string ItmNameExSup = "ItmNameExSup";
        public const string ReciptDateSup = "ReciptDateSup";
        public const string ArID = "ArID";
        public const string ArName = "ArName";
        public const string ArNum = "ArNum";
        public const string ArNote = "ArNote";
        public const string ArType = "ArType";
        public const string SumDebCred = "SumDebCred";
        public const string UntName = "UntName";
        public const string Fact = "Fact";
        public const string ForgNum = "ForgNum";
        public const string SisName = "SisName";
        public const string BrcdName = "BrcdName";
        public const string UntFact = "UntFact";
        public const string SOperator = " (";
        public const string EOperator = ")";
        public const string FactQunt = "FactQunt";
        public const string QuntRes = "QuntRes";
        public const string BlaQ = "BlaQ";
        public const string ExpQ = "ExpQ";
        public const string PricePriFact = "PricePriFact";
        public const string PrcDcprFact = "PrcDcprFact";
        public const string ItmLimit = "ItmLimit";
        public const string ItmLimitGuide = "ItmLimitGuide";
        public const string ForgItmCode = "ForgItmCode";
        public const string ItmLimitQ = "ItmLimitQ";
        public const string UntIDOut = "UntIDOut";
    }

    /// <summary>
    /// Every member except ExpDate also exists in SqlStatementXtra with identical text, so either
    /// class yields the same string. Editing one class without the other would split them.
    /// </summary>
    public static class SqlTermsXtra
    {
        public const string ExpDate = "ExpDate";
        public const string Qunt = "Qunt";
        public const string UntPriceIn = "UntPriceIn";
        public const string PricePri = "PricePri";
        public const string ItmName = "ItmName";
        public const string ItmPlace = "ItmPlace";
        public const string ForgName = "ForgName";
        public const string ForgPlace = "ForgPlace";
        public const string Brcd = "Brcd";
        public const string Remarks = "Remarks";
        public const string Name1 = "Name1";
        public const string ReciptDate = "ReciptDate";
        public const string ReciptNumber = "ReciptNumber";
        public const string UntPrice = "UntPrice";
        public const string Debit = "Debit";
        public const string Credit = "Credit";
        public const string Tray = "Tray";
        public const string Shelf = "Shelf";
        public const string TrayExBuy = "TrayExBuy";
        public const string Pack = "Pack";
        public const string TrayEXPur = "TrayEXPur";
        public const string ShelfExBuy = "ShelfExBuy";
        public const string ShelfExPur = "ShelfExPur";
        public const string PackExBuy = "PackExBuy";
        public const string ItmNameExPur = "ItmNameExPur";
        public const string PackExPur = "PackExPur";
        public const string ItmNameExBuy = "ItmNameExBuy";
        public const string ItmNameExSup = "ItmNameExSup";
        public const string ReciptDateSup = "ReciptDateSup";
        public const string ArID = "ArID";
        public const string ArName = "ArName";
        public const string ArNum = "ArNum";
        public const string ArNote = "ArNote";
        public const string ArType = "ArType";
        public const string ItmLimit = "ItmLimit";
        public const string ItmLimitGuide = "ItmLimitGuide";
        public const string ItmLimitQ = "ItmLimitQ";
        public const string Fact = "Fact";
        public const string ForgItmCode = "ForgItmCode";
    }

    public static class Symbols
    {
        public const string Space = " ";
    }

    public static class SystemConstants
    {
        /// <summary>
        /// Values repeat their names in full, so any text compared with them must match every
        /// character, underscores included.
        /// </summary>
        public const string CalculateBasedOnQuantityOrPackage_PackageType_ItemsCustomType = "CalculateBasedOnQuantityOrPackage_PackageType_ItemsCustomType";
        public const string CalculateBasedOnQuantityOrPackage_QuantityType_ItemsQuantity = "CalculateBasedOnQuantityOrPackage_QuantityType_ItemsQuantity";
    }

    public static class lang
    {
        public const string PCsh = "PCsh";
    }

}
