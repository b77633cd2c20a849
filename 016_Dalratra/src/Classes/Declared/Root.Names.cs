// Declarations of Dalratra that the program uses and that were lost: quotes, separators, SQL
// fragments, a number format and the column, table, term and key names, each worked out from its
// uses; those whose value nothing in the code shows (whole queries and pieces of lost statements,
// message words, the obfuscated StringsN names) keep the text of their name.

namespace Dalratra
{
    /// <summary>
    /// Keys and names used across the program; every string constant here except ExchangeFormat
    /// holds its own identifier as its text.
    /// </summary>
    public static class StaticValues
    {
        public const string MainAppOptions = "MainAppOptions";
        public const string _ILeft = "_ILeft";
        public const string _IRight = "_IRight";
        public const string MyErrGrp = "MyErrGrp";
        public const string GenerateEntry = "GenerateEntry";
        public const string AutoGenerateBill = "AutoGenerateBill";
        public const string BillOfFixingItems = "BillOfFixingItems";
        public const string CashAccount = "CashAccount";
        public const string DefaultCurrency = "DefaultCurrency";
        public const string ProfitAccount = "ProfitAccount";
        public const string FeesAccount = "FeesAccount";
        public const string DefaultItemsStore = "DefaultItemsStore";
        public const string OperationsTemplate = "OperationsTemplate";
        public const string DefaultReceiver = "DefaultReceiver";
        public const string TechnicalsGroup = "TechnicalsGroup";
        public const string ReceiversGroup = "ReceiversGroup";
        public const string ActionsSourceCode = "ActionsSourceCode";
        /// <summary>
        /// Inside StaticValues the bare name DatabaseProperties would resolve to this nested class,
        /// so global:: is needed to reach the outer DatabaseProperties; being expression-bodied,
        /// the value is read again on every access.
        /// </summary>
        public static class DatabaseProperties
        {
            public static string ValuesFormat => global::Dalratra.DatabaseProperties.ValuesFormat;
        }
        public const string _ID = "_ID";
        /// <summary>
        /// A .NET custom number format: at least one integer digit, no grouping, and up to twelve
        /// decimals with trailing zeros dropped, so 1234.5 gives "1234.5", 3 gives "3", and extra
        /// decimals are rounded away.
        /// </summary>
        public const string ExchangeFormat = "#########0.############";
    }

    public static class Strings10
    {
        /// <summary>
        /// A closing parenthesis, used to end a parenthesised SQL list.
        /// </summary>
        public const string YNgep = ")";
        public const string YNger = "YNger";
        public const string vaTe = "vaTe";
        public const string VYxgi = "VYxgi";
    }

    /// <summary>
    /// Mixes SQL punctuation pieces for building value lists with constants whose text is their own
    /// name.
    /// </summary>
    public static class Strings3
    {
        /// <summary>
        /// Closes one quoted SQL text value and opens the next, so joining "a" and "b" with it
        /// inside outer quotes gives 'a','b'.
        /// </summary>
        public const string VQbu = "','";
        /// <summary>
        /// Closes the last quoted value and the VALUES list.
        /// </summary>
        public const string VQbA = "')";
        /// <summary>
        /// Starts the next value as an SQL Server Unicode literal (N'...'), so text outside the
        /// server's code page keeps its characters.
        /// </summary>
        public const string VQbx = "',N'";
        public const string VQap = "VQap";
        public const string VQaw = "VQaw";
        public const string VQba = "VQba";
        public const string VQca = "VQca";
        public const string VQcb = "VQcb";
        public const string VQcc = "VQcc";
        public const string VQcd = "VQcd";
        public const string VQaf = "VQaf";
        public const string VQax = "VQax";
        public const string VQaz = "VQaz";
        public const string VQbB = "VQbB";
        public const string VQbd = "VQbd";
        public const string VQbe = "VQbe";
        public const string VQbf = "VQbf";
        public const string VQbg = "VQbg";
        public const string VQbi = "VQbi";
        public const string VQbj = "VQbj";
        public const string VQbk = "VQbk";
        public const string VQbh = "VQbh";
        public const string VQbl = "VQbl";
        public const string VQbm = "VQbm";
        public const string VQbn = "VQbn";
        /// <summary>
        /// Closes a quoted value and adds a comma, ready for an unquoted value such as a number.
        /// </summary>
        public const string VQbo = "',";
        public const string VQbp = "VQbp";
        public const string VQbq = "VQbq";
        public const string VQbr = "VQbr";
        public const string VQbs = "VQbs";
        public const string VQbt = "VQbt";
        public const string VQce = "VQce";
        public const string VQcf = "VQcf";
        public const string VQch = "VQch";
        public const string VQci = "VQci";
        public const string VQcj = "VQcj";
        public const string VQck = "VQck";
        public const string VQcl = "VQcl";
        public const string VQcm = "VQcm";
        public const string VQcn = "VQcn";
    }

    public static class Strings4
    {
        public const string Wtvwp = "Wtvwp";
        public const string rWH = "rWH";
        public const string rWx = "rWx";
        public const string rWm = "rWm";
        public const string rWz = "rWz";
    }

    public static class Strings7
    {
        /// <summary>
        /// A single quote, the SQL text delimiter.
        /// </summary>
        public const string pSymQS = "'";
        public const string fpXwZ = "',";
        public const string dqlK = "dqlK";
        public const string ftBwKW = "ftBwKW";
        public const string kOuwS = "kOuwS";
        /// <summary>
        /// Ends an INSERT column list and opens its values list with the first value's quote, so
        /// the next appended text becomes that first value.
        /// </summary>
        public const string jkray = ") VALUES ('";
        public const string VRvgtp = "VRvgtp";
    }

    public static class Strings8
    {
        public const string YMayD = "YMayD";
    }

    /// <summary>
    /// The string constants hold their own names; ArticlesTable is an int rather than a name.
    /// </summary>
    public static class TablesNames
    {
        public const string ZBarCodesTable = "ZBarCodesTable";
        public const string ZFastTmpTable = "ZFastTmpTable";
        public const string FastModeTable = "FastModeTable";
        public const int ArticlesTable = 7;
    }

    /// <summary>
    /// Terms and field names, each held as its own identifier text.
    /// </summary>
    public static class Words
    {
        public const string Employees = "Employees";
        public const string General = "General";
        public const string Value = "Value";
        public const string HRPermanenceCards = "HRPermanenceCards";
        public const string CostCenters = "CostCenters";
        public const string Number = "Number";
        public const string CheckValue = "CheckValue";
        public const string Date = "Date";
        public const string Notes = "Notes";
        public const string Category2 = "Category2";
        public const string Category1 = "Category1";
        public const string SelectEmployees = "SelectEmployees";
        public const string Edit = "Edit";
        public const string FirstChoice = "FirstChoice";
        public const string SecondChoice = "SecondChoice";
        public const string ToDate = "ToDate";
        public const string FromDate = "FromDate";
        public const string HrAdministrativeOrder = "HrAdministrativeOrder";
        public const string Comparisant = "Comparisant";
        public const string PermanenceCardCode = "PermanenceCardCode";
        public const string Text = "Text";
        public const string Big = "Big";
        public const string Function = "Function";
        public const string ChangeBasicSalary = "ChangeBasicSalary";
        public const string StopSalary = "StopSalary";
        public const string Security = "Security";
        public const string TitleCenter = "TitleCenter";
    }

}
