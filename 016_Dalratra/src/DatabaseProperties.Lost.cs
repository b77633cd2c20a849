// Lost constants of DatabaseProperties: setting keys, column names and menu/term names (their uses show
// no other value, so they keep the text of their name), the data types, the quote and image state the
// code shows, and the pad of the log tables' numbers ("0", FrmDataChangesLog pads them to three
// digits). The "" constants stood for pieces of SQL or text that the code does not show (value lost).
namespace Dalratra
{
    partial class DatabaseProperties
    {
        public const string _EmployeesCondQueryKey = "EmployeesCondQueryKey";
        public const string _HrInstallmentsAffectingSalarySlipEntryKey = "HrInstallmentsAffectingSalarySlipEntryKey";
        public const string _ShowOperationDateKey = "ShowOperationDateKey";
        public const string _StopAutoUpdateKey = "StopAutoUpdateKey";
        public const string _VacationFullCalculateKey = "VacationFullCalculateKey";
        public const string AdmDatabase = "";
        public const string BaseCurrencyKeyQuery = "";
        public const string BooleanDataType = "bit";
        public const string BooleanFormat = "";
        public const string BtnADDAstrict = "BtnADDAstrict";
        public const string BtnAddAlias = "BtnAddAlias";
        public static string CurrenciesFormat => ValuesFormat;
        public const string CurrenySleletQuery = "";
        public const string DB_TABLE_LOGS_PREFIXOLD = "0";
        public const string DateFormatDB = "";
        public const string DateText = "";
        public const string FieldPrefixTrade = "";
        public const string ForeignKeyDataType = "INT";
        public const string GeneralNumberFormat = "";
        public static string GetPriceColmnValueCondition() { return ""; }
        public const string ItemEnterAutoNumber = "ItemEnterAutoNumber";
        public const string KeyRounded = "KeyRounded";
        public const string KeyRoundedAmount = "KeyRoundedAmount";
        public const string LabelAreaWidthTemplate = "";
        public const string NewAlias = "NewAlias";
        public const string NewRecordGuide = "NewRecordGuide";
        public const string NormalImageKey = "Normal";
        public const string NumberLabelAreaWidthTemplate = "";
        public const string OwnEmpployeeGrpKey = "OwnEmpployeeGrpKey";
        public const string OwnExFiels_Con_Key = "OwnExFiels_Con_Key";
        public const string OwnSalaryIns_Con_Key = "OwnSalaryIns_Con_Key";
        public const string RECORD_ACTION_TYPE_FIELD = "RECORD_ACTION_TYPE_FIELD";
        public const string RecordKeyField = "RecordKeyField";
        public const string SOURCEINDEX_FIELD = "SOURCEINDEX_FIELD";
        public const string ScreenTbName = "";
        public const string SearchText = "";
        public const string SerialFormat = "";
        public static string ShortTimeFormat => TimeFormat;
        public const string ShowLedger = "ShowLedger";
        public const string TableLogsPrefix = "";
        public const string TeachersAcc = "";
        public const string U6DFormat = "";
        public const string UniversityAccSystemLoad = "";
        public const string sPrmC = "'";
        public const string sWhrParam = "";
        public static class RoundTable
        {
            public const string ViewOnly = "";
        }
    }
}
