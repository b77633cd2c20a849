/*
 * Holds the program's database-wide settings in one static class. Most properties load a value
 * once from the open database and keep it in a static field. The source is the general-properties
 * collection, the options table or a direct query. The cached value is returned until
 * ClearProperties resets it. Boolean settings use an SpBoolean cache in which NotSet means "not
 * loaded yet", so a reset only has to store NotSet. Writes go through a family of option helpers
 * that update, insert or delete options-table rows keyed by option name. ClearProperties must run
 * after a database is opened or switched, because it resets every cache and creates the per-user
 * command list that CommandState reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.Reports;
using StaticClasses;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;
using StatementsTools = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools;
namespace Dalratra
{
    public static partial class DatabaseProperties
    {
        /// <summary>
        /// Built on the first read of DataOptionsCard and dropped by ClearProperties, so the next
        /// read builds a fresh card.
        /// </summary>
        private static lDataOptionsCard _optionsCard;
        /// <summary>
        /// Session cache of translations keyed by the lower-cased term. ClearProperties empties it
        /// but keeps the instance.
        /// </summary>
        private static TowStringsValueCollection LocalTerms;
        /// <summary>
        /// Stays null until PreviousYearsOptions reads at least one row. ClearProperties sets it
        /// back to null so the next read queries again.
        /// </summary>
        private static List<Strings4AndInt2> OLDYearsInfo;

        /// <summary>
        /// Every SpBoolean cache below starts as NotSet, meaning not yet read. Its property loads
        /// it once into True or False, and ClearProperties puts it back to NotSet.
        /// </summary>
        private static SpBoolean _hideCardsIndex = SpBoolean.NotSet;
        private static SpBoolean _recalculateOnSelectionChanged = SpBoolean.NotSet;
        private static SpBoolean _readFormPosition = SpBoolean.NotSet;
        private static SpBoolean _useFastReport = SpBoolean.NotSet;
        private static SpBoolean _preventChangingCardNumber = SpBoolean.NotSet;
        private static SpBoolean _variableUnitIsFactor = SpBoolean.NotSet;
        private static SpBoolean _allowRecordEvents = SpBoolean.NotSet;
        private static SpBoolean _taxForEachPrice = SpBoolean.NotSet;
        public static bool IsReadOnly;
        public static ItemsLimits DataItemsLimits;
        private static DatabaseStructure _dbStructure;
        private static UserInfoTools _currentUser;

        /// <summary>
        /// Connection string with its catalog part cut off. DatabaseConnection fills it only while
        /// it is empty and the database is open, and ClearProperties leaves it as it is.
        /// </summary>
        public static string _databaseConnection = "";
        private static SpBoolean _exportDataMissions = SpBoolean.NotSet;
        /// <summary>
        /// Lower-cased command names granted to the current group. AllowCommandAdministration loads
        /// it on first use and ClearProperties sets it to null.
        /// </summary>
        private static StringAndBoolCollection AllowedAdministrations;
        private static yTaxMethod _taxMethod = yTaxMethod.NotSet;
        public static SpBoolean _useBlockCards = SpBoolean.NotSet;
        /// <summary>
        /// The whole form-controls table, loaded once by GetPropertiesTable and filtered in memory
        /// on each call; ClearProperties sets it to null.
        /// </summary>
        private static TBReader _genPropertiesTable;
        /// <summary>
        /// Shared settings bag that most boolean properties read from. Several properties also park
        /// computed values in it under their own keys (InstallmentBondGuide, CompactBarcode,
        /// DataEntry_DetailPriceByInfo), so GeneralProperties.Clear in ClearProperties discards
        /// those too.
        /// </summary>
        public static DataPropertiesCollection GeneralProperties = new DataPropertiesCollection();
        /// <summary>
        /// Per-user cache of deny flags read by CommandState. Only ClearProperties creates this
        /// list, so CommandState relies on ClearProperties having run first.
        /// </summary>
        private static List<StringAndBool> CurUsrCommands;
        public static string TimeFormat;
        /// <summary>
        /// Filled by WithCharsReplacer with commas turned into spaces. It holds a value only after
        /// that property has run while the database was open.
        /// </summary>
        public static string CharsForReplace = "";
        private static SpBoolean _rplcChars = SpBoolean.NotSet;
        private static AccessLevelCollection _dataRules;

        private static SpBoolean _rejectSaveIncompleteRecords = SpBoolean.NotSet;
        private static SpBoolean _ismultiCurrencies = SpBoolean.NotSet;
        private static SpBoolean _lockByContryRules = SpBoolean.NotSet;
        private static ToolsForBlockRules _blockAllowedCards;
        private static iBlockRulesProperties _blockRulesProperties;
        /// <summary>
        /// An empty string means not yet read. DatabaseVersion fills it from the first column name
        /// of the info table, and ClearProperties empties it.
        /// </summary>
        private static string CurrentDBVersion = "";
        private static SpBoolean _autoRecalculateCostPrice = SpBoolean.NotSet;
        public static SpBoolean _restrictDataTransfer = SpBoolean.NotSet;
        private static SpBoolean _askEveryTimeForMessages = SpBoolean.NotSet;
        /// <summary>
        /// -1 means not loaded. ImageTypeForCards and ImageTypeForPrintingTypes fill these on first
        /// read, and their setters overwrite them directly.
        /// </summary>
        private static int ImgCardTp = -1;
        private static int ImgPrintingTp = -1;
        private static SpBoolean _useTaxClosingDate = SpBoolean.NotSet;
        public static DateTime? TaxClosingDate;
        /// <summary>
        /// The bool half records whether the string half has been loaded. GeneralImageLocations and
        /// GeneralExportLocations set it after reading and clear it after writing.
        /// </summary>
        public static StringAndBool _imgLoc = new StringAndBool("", false);
        public static StringAndBool _exportLoc = new StringAndBool("", false);
        public static StringAndTowBoolCollection ProgramMessages = new StringAndTowBoolCollection();
        /// <summary>
        /// Starts as CostPrice rather than null, so UnifiedCostPrice answers CostPrice without a
        /// query until ClearProperties sets this to null.
        /// </summary>
        private static PriceType? _unifiedCostPrice = PriceType.CostPrice;
        private static yUnitUsage _unitUsage = yUnitUsage.NotSet;
        public static string _defCrr = "";
        private static string _defStore = "";
        private static SpBoolean _pasteWithoutValidations = SpBoolean.NotSet;
        /// <summary>
        /// Kept in memory only; ZeroCount reads and writes it without touching the database.
        /// </summary>
        private static int _zeroCount = 2;
        /// <summary>
        /// Default date format, used until DateFormat's setter replaces it; the getter never reads
        /// the stored option.
        /// </summary>
        public static string dfrmt = "MM/d/yyyy";
        public static string sdfrmt = "";
        /// <summary>
        /// An empty value means not loaded. The format getters query the options table while these
        /// are empty and fall back to a default when the stored value is empty too.
        /// </summary>
        public static string _qtFormat = "";
        public static string _ammFormat = "";
        public static string _rteFormat = "";

        /// <summary>
        /// Returns the same card on every read until ClearProperties drops it.
        /// </summary>
        public static lDataOptionsCard  DataOptionsCard
        {
            get { if (_optionsCard == null)_optionsCard = new lDataOptionsCard(); return _optionsCard; }
        }

        /// <summary>
        /// Looks the term up lower-cased in LocalTerms and, on a miss, asks ProgramLanguage.Term
        /// and stores the answer. An empty translation never counts as a hit, so such a term is
        /// asked again on every call. A null term throws at ToLowerInvariant.
        /// </summary>
        public static string QuickTranslate(string Trm)
        {
            if (LocalTerms == null) LocalTerms = new TowStringsValueCollection();
            // Lower-casing makes "Save" and "SAVE" share one cache entry and one lookup.
            Trm = Trm.ToLowerInvariant();
            string txt = LocalTerms[Trm];
            if (string.IsNullOrEmpty(txt)) { txt = Dalratra.Classes.ProgramLanguage.Term(Trm); LocalTerms[Trm] = txt; }
            return txt;
        }

        /// <summary>
        /// Reads the log-data rows whose IntWrk key appears in the IntWrk table. Each row becomes
        /// an entry of Path, Name, two empty strings, SignCount and IntWork. When the query returns
        /// no rows the property returns null and runs the query again on the next read.
        /// </summary>
        public static List<Strings4AndInt2> PreviousYearsOptions
        {
            get
            {
                if (OLDYearsInfo == null)
                {
                    var tbReader = SpFun.GetTBReader(
                         "SELECT * " +
                         " FROM [" + ProgramDetails._DBLogData + "] " +
                         " WHERE [" + ProgramDetails.IntWrk + "] " +
                         " IN (SELECT [" + ProgramDetails.IntWrk + "] FROM [" + ProgramDetails.IntWrk + "] GROUP BY [" + ProgramDetails.IntWrk + "])", DataAccessingType.GoOn);
                    while (tbReader.Read())
                    {
                        // Because the list is created inside the loop, zero rows leave the result
                        // null rather than an empty list.
                        if (OLDYearsInfo == null) OLDYearsInfo = new List<Strings4AndInt2>();
                        var ar = new Strings4AndInt2(tbReader.GetString("Path"), tbReader.GetString("Name"), "", "", tbReader.GetInt("SignCount"), tbReader.GetInt("IntWork"));
                        OLDYearsInfo.Add(ar);
                    }
                }
                return OLDYearsInfo; 
            }
        }

        /// <summary>
        /// Reads the HideCardsIndex general property once; later reads use the cached answer until
        /// ClearProperties.
        /// </summary>
        public static bool HideCardsIndex
        {
            get
            {
                if (_hideCardsIndex == SpBoolean.NotSet)
                {
                    if (GeneralProperties.GetBoolean("HideCardsIndex")) _hideCardsIndex = SpBoolean.True;
                    else _hideCardsIndex = SpBoolean.False;
                }
                return (_hideCardsIndex == SpBoolean.True);
            }
        }

        /// <summary>
        /// Same one-time caching as HideCardsIndex, keyed on ReCalculateOnSelectionChanged.
        /// </summary>
        public static bool RecalculateOnSelectionChanged
        {
            get
            {
                if (_recalculateOnSelectionChanged == SpBoolean.NotSet)
                {
                    if (GeneralProperties.GetBoolean("ReCalculateOnSelectionChanged")) _recalculateOnSelectionChanged = SpBoolean.True;
                    else _recalculateOnSelectionChanged = SpBoolean.False;
                }
                return (_recalculateOnSelectionChanged == SpBoolean.True);
            }
        }

        /// <summary>
        /// Cached once from the ReadFormPosition general property.
        /// </summary>
        public static bool ReadFormPosition
        {
            get
            {
                if (_readFormPosition == SpBoolean.NotSet)
                {
                    if (GeneralProperties.GetBoolean("ReadFormPosition")) _readFormPosition = SpBoolean.True;
                    else _readFormPosition = SpBoolean.False;
                }
                return (_readFormPosition == SpBoolean.True);
            }
        }

        /// <summary>
        /// Cached once from the UseFR key; ActiveFastReport reads the same key without caching.
        /// </summary>
        public static bool UseFastReport
        {
            get
            {
                if (_useFastReport == SpBoolean.NotSet)
                {
                    if (GeneralProperties.GetBoolean("UseFR")) _useFastReport = SpBoolean.True;
                    else _useFastReport = SpBoolean.False;
                }
                return (_useFastReport == SpBoolean.True);
            }
        }

        /// <summary>
        /// Cached once from the PreventChangingCardNo general property.
        /// </summary>
        public static bool PreventChangingCardNumber
        {
            get
            {
                if (_preventChangingCardNumber == SpBoolean.NotSet)
                {
                    if (GeneralProperties.GetBoolean("PreventChangingCardNo")) _preventChangingCardNumber = SpBoolean.True;
                    else _preventChangingCardNumber = SpBoolean.False;
                }
                return (_preventChangingCardNumber == SpBoolean.True);
            }
        }

        /// <summary>
        /// Cached once from the VariableUnitIsFactor general property.
        /// </summary>
        public static bool VariableUnitIsFactor
        {
            get
            {
                if (_variableUnitIsFactor == SpBoolean.NotSet)
                {
                    if (GeneralProperties.GetBoolean("VariableUnitIsFactor")) _variableUnitIsFactor = SpBoolean.True;
                    else _variableUnitIsFactor = SpBoolean.False;
                }
                return (_variableUnitIsFactor == SpBoolean.True);
            }
        }

        /// <summary>
        /// Not cached. It is true when UnitUsage is VariableUnits or when the VariableUnitIsFactor
        /// key is set, and the key is read fresh each time rather than through
        /// VariableUnitIsFactor's cache.
        /// </summary>
        public static bool VariableUnitDenyUpdateFactor
        {
            get { return UnitUsage == yUnitUsage.VariableUnits
                || GeneralProperties.GetBoolean("VariableUnitIsFactor"); }
        }

        /// <summary>
        /// Not cached, so it is evaluated from the connection details on every read.
        /// </summary>
        public static bool AllowDataDeletation
        {
            get
            {
                // Any connection with WinAth set is allowed straight away.
                if (ProgramProperties.ConnectionDetails.WinAth) return true;
                string ServerName = ProgramProperties.ConnectionDetails.ServerName.ToLowerInvariant();
                // Prefix match on the lower-cased server name. "localhost\sqlexpress" or ".\inst"
                // passes, and so does "pc7\inst" when the machine name is PC7. A server "db01" on
                // machine "pc7" returns false.
                if (ServerName.StartsWith("localhost") || ServerName.StartsWith(".") || ServerName.StartsWith(PcTools.MachineName.ToLowerInvariant())) return true;
                return false;
            }
        }

        /// <summary>
        /// Caches the answer of DatabaseValues.OperationIsAllowedAllow for "TestDataEvents" with
        /// false as its second argument. The property returns true exactly when that call returned
        /// true.
        /// </summary>
        public static bool PreventRecordEvents
        {
            get
            {
                if (_allowRecordEvents == SpBoolean.NotSet) _allowRecordEvents = DatabaseValues.OperationIsAllowedAllow("TestDataEvents", false) ?SpBoolean.True : SpBoolean.False;
                return (_allowRecordEvents == SpBoolean.True);
            }
        }

        /// <summary>
        /// True when the tax amounts in the store-taxes table sum to more than zero. Any result the
        /// helper reports as zero or less caches False until ClearProperties.
        /// </summary>
        public static bool TaxForEachPrice
        {
            get
            {
                if (_taxForEachPrice == SpBoolean.NotSet)
                    if (SpFun.GetNumber("SELECT SUM(TaxAmount) FROM " + ProgramDetails._DBStTaxes, DataAccessingType.Direct) > 0) _taxForEachPrice = SpBoolean.True;
                    else _taxForEachPrice = SpBoolean.False;
                return (_taxForEachPrice == SpBoolean.True);
            }
        }

        /// <summary>
        /// On first use, loads the command names granted to the current group into
        /// AllowedAdministrations. The cache is built for one group, so it must be reset, which
        /// ClearProperties does, after the group changes. A name that is not in the list gets
        /// whatever the collection's indexer returns for a missing key.
        /// </summary>
        public static bool AllowCommandAdministration(string _adm)
        {
            if (AllowedAdministrations == null)
            {
                AllowedAdministrations = new StringAndBoolCollection();
                TBReader tBReader = SpFun.GetTBReader(
                    "SELECT Command" +
                    " FROM [" + ProgramDetails.CmdAdministrationName + "] " +
                    " WHERE [" + ProgramDetails.PrvYGroupGuide + "]  " +
                    " ='" + Statics.CurrentGroup + "' ",
                     DataAccessingType.Secured);
                while (tBReader.Read()) AllowedAdministrations.AddItem(tBReader.GetString(0).ToLowerInvariant(), true);
            }
            return AllowedAdministrations[_adm.ToLowerInvariant()];
        }

        /// <summary>
        /// Cached once from the ExportDataMission general property.
        /// </summary>
        public static bool ExportDataMissions
        {
            get
            {
                if (_exportDataMissions == SpBoolean.NotSet)
                {
                    if (GeneralProperties.GetBoolean("ExportDataMission")) _exportDataMissions = SpBoolean.True;
                    else _exportDataMissions = SpBoolean.False;
                }
                return (_exportDataMissions == SpBoolean.True);
            }
        }

        /// <summary>
        /// Returns the current connection string without its catalog part. The result is computed
        /// only while the field is empty and the database is open; while closed, an empty field
        /// stays empty.
        /// </summary>
        public static string DatabaseConnection
        {
            get
            {
                if (SpFun.NoText(_databaseConnection))
                    if (!DatabaseClosed)
                    {
                        // Uses the last occurrence of "initial catalog" and also drops the
                        // character just before it. "Data Source=.;Initial Catalog=X" gives i = 14
                        // and keeps "Data Source=.". When the phrase is absent or at index 0, the
                        // full string is used.
                        int i = Statics.DataConnection.ConnectionString.ToLowerInvariant().LastIndexOf("initial catalog");
                        if (i > 0)
                            _databaseConnection = Statics.DataConnection.ConnectionString.Substring(0, i - 1);
                        else
                            _databaseConnection = Statics.DataConnection.ConnectionString;
                    }

                return _databaseConnection;
            }
        }

        /// <summary>
        /// Clears the user properties and drops the cached user, so the next CurrentUser read
        /// builds a new UserInfoTools. ClearProperties calls this near its end.
        /// </summary>
        public static void ResetUser()
        {
            UserProperties.Clear();
            _currentUser = null;
        }

        /// <summary>
        /// The getter reloads from the "TaxMethod" general property whenever the cached value casts
        /// to a negative int.
        /// </summary>
        public static yTaxMethod TaxMethod
        {
            get
            {
                if ((int)_taxMethod < 0)
                    _taxMethod = (yTaxMethod)GeneralProperties.GetInt("TaxMethod");
                return _taxMethod;
            }
            set
            {
                // The cache is reset to NotSet before the write, so the next read goes back to
                // GeneralProperties.
                _taxMethod = yTaxMethod.NotSet;
                GeneralProperties.SetNumber("TaxMethod", (int)value);
            }
        }

        /// <summary>
        /// Case-insensitive check of a guide against the installment table's guides. The list is
        /// queried once and parked in GeneralProperties under "InstallmentBondGuide", so it lasts
        /// until GeneralProperties.Clear. A null guide throws at ToLowerInvariant.
        /// </summary>
        public static bool IsInstallmentBond(string BondGuide)
        {
            BondGuide = BondGuide.ToLowerInvariant();
            object objInstallmentBondGuide = GeneralProperties["InstallmentBondGuide"];
            List<string> ListInstallmentBondGuide;
            // Anything other than a List<string> under the key, including a missing entry,
            // triggers a fresh query.
            if (objInstallmentBondGuide is List<string>) ListInstallmentBondGuide = (List<string>)objInstallmentBondGuide;
            else
            {
                ListInstallmentBondGuide = SpFun.GetList(
                    @"SELECT " + ProgramDetails.FldGuide +
                    @" FROM " + ProgramDetails._BDbChInst);
                GeneralProperties["InstallmentBondGuide"] = ListInstallmentBondGuide;
            }
            foreach (string item in ListInstallmentBondGuide)
            {
                if (BondGuide == item.ToLowerInvariant()) return true;
            }
            return false;
        }

        /// <summary>
        /// Built on first read and rebuilt after ResetUser sets it to null.
        /// </summary>
        public static UserInfoTools CurrentUser
        {
            get
            {
                if (_currentUser == null) _currentUser = new UserInfoTools();
                return _currentUser;
            }
        }

        /// <summary>
        /// Built once on first read. ClearProperties does not touch it, so the same instance lasts
        /// for the process.
        /// </summary>
        public static DatabaseStructure Structure
        {
            get
            {
                if (_dbStructure == null) _dbStructure = new DatabaseStructure();
                return _dbStructure;
            }
        }

        /// <summary>
        /// Cached once per reset. It is true when the restriction table has a row tied to the
        /// current user, or a row matching the zero-code condition in the first query. Otherwise
        /// the second query counts any rows whose code is 0. No such rows at all gives False.
        /// </summary>
        public static bool IsUsingBlockCards
        {
            get
            {
                if (_useBlockCards == SpBoolean.NotSet)
                {
                    if (SpFun.GetNumber("SELECT COUNT(" + ProgramDetails.PrvYFldCode + ") FROM [" + ProgramDetails._ChksForRestict + "] " +
                        @"WHERE " + ProgramDetails.PrvYFldCode + @"='" + SqlText(Statics.CurrentUser) + @"' OR (" + ProgramDetails.PrvYFldCode + @"=0 AND NOT " + ProgramDetails.PrvYFldCode + @"='" + Statics.CurrentGroup + @"')", DataAccessingType.Secured) > 0)
                        _useBlockCards = SpBoolean.True;
                    else
                        if (SpFun.GetNumber("SELECT COUNT(" + ProgramDetails.PrvYFldCode + ") FROM [" + ProgramDetails._ChksForRestict + "] WHERE " + ProgramDetails.PrvYFldCode + @"=0", DataAccessingType.Secured) > 0)
                        _useBlockCards = SpBoolean.True;
                    else _useBlockCards = SpBoolean.False;
                }
                return (_useBlockCards == SpBoolean.True);
            }
        }

        /// <summary>
        /// Returns the byte in the FldCode column of the first form-controls row matching the
        /// form's name and its runtime type name. A null form, a null filtered reader, no match or
        /// a failed read all return 0.
        /// </summary>
        public static byte SaveFormImageMethod(DataForm frm)
        {
            if (frm == null) return 0;
            // Goes through GetPropertiesTable, so this filters the table held in memory instead of
            // querying the database on each form.
            TBReader tBReader = GetPropertiesTable(
                "SELECT SaveFormImageMethod" +
                " FROM [" + ProgramDetails.PropFormControls + "] " +
                " WHERE [" + ProgramDetails.FldName + "]  " +
                " ='" + frm.Name + "' AND ControlType='" + frm.GetType().Name + "' ");
            if (tBReader == null) return 0;
            if (tBReader.Count == 0) return 0;
            if (tBReader.Read()) return tBReader.GetByte(ProgramDetails.FldCode);
            else return 0;
        }

        /// <summary>
        /// Loads the whole form-controls table on the first call and then filters that copy with
        /// Cnd. Changes written to the table afterwards are not seen until ClearProperties nulls
        /// the copy.
        /// </summary>
        public static TBReader GetPropertiesTable(string Cnd)
        {
            if (_genPropertiesTable == null)
            {
                string str = "SELECT * FROM [" + ProgramDetails.PropFormControls + "]";
                _genPropertiesTable = SpFun.GetTBReader(str, DataAccessingType.GoOn);
            }
            return _genPropertiesTable.GetTBReader(Cnd);
        }

        /// <summary>
        /// Returns the Deny flag of a command for the current group and caches it in
        /// CurUsrCommands. Lookup is case-insensitive; CurUsrCommands must exist, which
        /// ClearProperties ensures.
        /// </summary>
        public static bool CommandState(string Cmd)
        {
            string loCmd = Cmd.ToLowerInvariant();
            foreach (StringAndBool item in CurUsrCommands)
            {
                if (item.StringValue.ToLowerInvariant() == loCmd) return item.BoolValue;
            }
            // A cache miss queries the Deny column for the group and trimmed command name and
            // appends the result, so each command hits the database at most once per reset.
            CurUsrCommands.Add(new StringAndBool(Cmd.Trim(), SpFun.GetBoolean(
                "SELECT [Deny] FROM [" + ProgramDetails.CmdAdministrationName + "] " +
            @" WHERE [" + ProgramDetails.PrvYGroupGuide + @"]='" + Statics.CurrentGroup + "' " +
                  @"AND [" + ProgramDetails.CmdAdmName + @"]='" + Cmd.Trim() + "'"
                , DataAccessingType.Secured)));
            // The entry just appended is the last one, so its flag is the answer to this call.
            return CurUsrCommands[CurUsrCommands.Count - 1].BoolValue;
        }

        /// <summary>
        /// Builds CharsForReplace once, with commas turned into spaces and a trailing space added
        /// when ReplaceCommas is set. It answers whether any characters remain. While the database
        /// is closed the cache stays NotSet, so the answer is false and the build is tried again on
        /// a later read.
        /// </summary>
        public static bool WithCharsReplacer
        {
            get
            {
                if (_rplcChars == SpBoolean.NotSet && !DatabaseClosed)
                {
                    CharsForReplace = GeneralProperties.GetText("CharsForReplace").Trim();
                    // For example, "a,b" becomes "a b", and with ReplaceCommas it becomes "a b "
                    // of length 4, which caches True.
                    CharsForReplace = StatementsTools.Replace(CharsForReplace, ",", " ");
                    if (GeneralProperties.GetBoolean("ReplaceCommas")) CharsForReplace += " ";
                    _rplcChars = CharsForReplace.Length > 0 ? SpBoolean.True : SpBoolean.False;
                }
                return (_rplcChars == SpBoolean.True);
            }
        }

        /// <summary>
        /// Created once. ClearProperties empties this instance instead of replacing it, so a
        /// reference held elsewhere sees the cleared contents.
        /// </summary>
        public static AccessLevelCollection DataRules
        {
            get
            {
                if (_dataRules == null) _dataRules = new AccessLevelCollection();
                return _dataRules;
            }
        }

        /// <summary>
        /// Cached once from the RejectSaveIncompleteRecords general property.
        /// </summary>
        public static bool RejectSaveIncompleteRecords
        {
            get
            {
                if (_rejectSaveIncompleteRecords == SpBoolean.NotSet)
                    if (GeneralProperties.GetBoolean("RejectSaveIncompleteRecords")) _rejectSaveIncompleteRecords = SpBoolean.True;
                    else _rejectSaveIncompleteRecords = SpBoolean.False;
                return (_rejectSaveIncompleteRecords == SpBoolean.True);
            }
        }

        /// <summary>
        /// Counts currencies whose guide differs from the first currency returned. Any count above
        /// zero means at least two currencies, and the answer is cached.
        /// </summary>
        public static bool IsMultiCurrencies
        {
            get
            {
                if (_ismultiCurrencies == SpBoolean.NotSet)
                {
                    if (SpFun.GetNumber("SELECT COUNT(" + ProgramDetails.FldGuide + ") FROM " + ProgramDetails._DBCurrency + " WHERE Not " + ProgramDetails.FldGuide +
                         "=(SELECT TOP 1 " + ProgramDetails.FldGuide + " FROM " + ProgramDetails._DBCurrency + ")", DataAccessingType.Offline) > 0)
                        _ismultiCurrencies = SpBoolean.True;
                    else _ismultiCurrencies = SpBoolean.False;
                }
                return (_ismultiCurrencies == SpBoolean.True);
            }
        }

        /// <summary>
        /// Derived from TaxMethod, so ClearProperties resets this cache together with _taxMethod to
        /// keep the two in step.
        /// </summary>
        public static bool LockByContryRules
        {
            get
            {
                if (_lockByContryRules == SpBoolean.NotSet)
                    if (TaxMethod == yTaxMethod.Syria) _lockByContryRules = SpBoolean.True;
                    else _lockByContryRules = SpBoolean.False;
                return (_lockByContryRules == SpBoolean.True);
            }
        }

        /// <summary>
        /// Built lazily and nulled by ClearProperties.
        /// </summary>
        public static ToolsForBlockRules BlockAllowedCards
        {
            get
            {
                if (_blockAllowedCards == null) _blockAllowedCards = new ToolsForBlockRules();
                return _blockAllowedCards;
            }
        }

        /// <summary>
        /// Built lazily and nulled by ClearProperties, so the block rules are re-created for the
        /// next group or database.
        /// </summary>
        public static iBlockRulesProperties BlockRulesProperties
        {
            get
            {
                if (_blockRulesProperties == null)
                {
                    _blockRulesProperties = new iBlockRulesProperties();
                }
                return _blockRulesProperties;
            }
        }

        /// <summary>
        /// Writes a log entry only while the database connection is open.
        /// </summary>
        public static void ClearProperties()
        {
            ClearProperties(!DatabaseClosed);
        }

        /// <summary>
        /// Resets every cache so the next reads reload from the database. With AddToLog set, it
        /// also prepares the user group and records an event. It must run after opening or
        /// switching a database and before CommandState is used.
        /// </summary>
        public static void ClearProperties(bool AddToLog)
        {
            _optionsCard = null;
            if (LocalTerms != null) LocalTerms.Clear();

            _hideCardsIndex = SpBoolean.NotSet;
            _recalculateOnSelectionChanged = SpBoolean.NotSet;
            _preventChangingCardNumber = SpBoolean.NotSet;

            _useFastReport = SpBoolean.NotSet;
            OLDYearsInfo = null;
            _readFormPosition = SpBoolean.NotSet;
            _variableUnitIsFactor = SpBoolean.NotSet;

            _pasteWithoutValidations = SpBoolean.NotSet;

            // Also drops ProgramProperties' own general-properties cache, so both layers reload.
            ProgramProperties._genProperties = null;
            _allowRecordEvents = SpBoolean.NotSet;
            _askEveryTimeForMessages = SpBoolean.NotSet;
            _unitUsage = yUnitUsage.NotSet;
            _genPropertiesTable = null;
            _taxForEachPrice = SpBoolean.NotSet;
            CurrentDBVersion = "";
            DatabaseStaticTools.Clear();
            DatabaseValues.ClearConsts();
            // The field is set to null whether or not it existed, so AllowCommandAdministration
            // reloads it for the current group.
            if (AllowedAdministrations != null) AllowedAdministrations.Items.Clear(); AllowedAdministrations = null;
            _blockRulesProperties = null;
            _blockAllowedCards = null;
            _lockByContryRules = SpBoolean.NotSet;
            _exportDataMissions = SpBoolean.NotSet;
            _taxMethod = yTaxMethod.NotSet;
            _ismultiCurrencies = SpBoolean.NotSet;
            TaxClosingDate = null; _useTaxClosingDate = SpBoolean.NotSet;
            if (_dataRules != null)
            { _dataRules.Clear(); }
            // The only place CurUsrCommands is created, and CommandState depends on it.
            if (CurUsrCommands == null) CurUsrCommands = new List<StringAndBool>(); else CurUsrCommands.Clear();
            _rejectSaveIncompleteRecords = SpBoolean.NotSet;
            GeneralProperties.Clear();
            OfflineStaticTools.Clear();
            // With no open database the message list is only emptied; otherwise it is refilled
            // from the database.
            if (DatabaseClosed) ProgramMessages.Clear();
            else  DatabaseOperations.FillMessages();
            ResetUser();
            _restrictDataTransfer = SpBoolean.NotSet;
            Statics._notautosearchOnOpen = SpBoolean.NotSet;
            _rplcChars = SpBoolean.NotSet;
            ReportsTools.Clear();
            DataEntryMethods.ClearStatics();
            FormOperations.Clear();
            // Null here, unlike the CostPrice start value, makes the next UnifiedCostPrice read
            // load the stored option.
            _unifiedCostPrice = null;
            _autoRecalculateCostPrice = SpBoolean.NotSet;
            // Runs after all caches are reset, so anything these calls read is loaded anew.
            if (AddToLog)
            {
                UserProperties.PrepareGroup();
                DatabaseVoids.AddEventToData(65);
            }
        }

        /// <summary>
        /// Cached once from the AutoRecalculateCostPrice general property.
        /// </summary>
        public static bool AutoRecalculateCostPrice
        {
            get
            {
                if (_autoRecalculateCostPrice == SpBoolean.NotSet)
                    if (GeneralProperties.GetBoolean("AutoRecalculateCostPrice")) _autoRecalculateCostPrice = SpBoolean.True;
                    else _autoRecalculateCostPrice = SpBoolean.False;
                return (_autoRecalculateCostPrice == SpBoolean.True);
            }
        }

        /// <summary>
        /// Reads the image column of the form's row whose ControlType is 'frm'; the form name is
        /// inserted as given.
        /// </summary>
        public static Image GetFormImage(string FormName)
        {
            return SpFun.GetImage("SELECT " + ProgramDetails.FldImagre + " FROM [" + ProgramDetails.PropFormControls + "] WHERE " + ProgramDetails.FldName + "='" + FormName + "' AND ControlType='frm'");
        }

        /// <summary>
        /// Updates the image of an existing 'frm' row for the form, or inserts a three-column row
        /// of form name, 'frm' and the image text.
        /// </summary>
        public static void SetFormImage(Image Img, string FormName)
        {
            // Counting first chooses between UPDATE and INSERT, so only one 'frm' row per form
            // name is created here.
            int cnt = (int)SpFun.GetNumber("SELECT Count(*) FROM [" + ProgramDetails.PropFormControls + "] WHERE " + ProgramDetails.FldName + "='" + FormName + "' AND ControlType='frm'", DataAccessingType.GoOn);
            if (cnt > 0) DataFunctions.ExcuteThis("UPDATE  [" + ProgramDetails.PropFormControls + "] SET " + ProgramDetails.FldImagre + "=" + SpFun.ConvertImageToString(Img, true) + "" +
                 " WHERE " + ProgramDetails.FldName + "='" + FormName + "' AND ControlType='frm'");
            else SpFun.InsertValues((byte)ColCount.Three, "[" + ProgramDetails.PropFormControls + "]", "'" + FormName + "'" +
                 ",'frm'," + SpFun.ConvertImageToString(Img, true), true);
        }

        /// <summary>
        /// Delegates to the database function dbo.GetFormControlProperty with all three arguments
        /// quote-escaped, using cached access.
        /// </summary>
        public static string GetFormControlProperty(string Frm, string Cr, string Prp)
        {
            return SpFun.GetString("SELECT dbo.GetFormControlProperty('" + SqlText(Frm) + "','" + SqlText(Cr) + "','" + SqlText(Prp) + "')", DataAccessingType.Cached);
        }

        /// <summary>
        /// Runs the stored procedure dbo.SetFormControlProperty with every argument quote-escaped.
        /// </summary>
        public static void SetFormControlProperty(string Frm, string Cr, string Prp, string Vlu)
        {
            DataFunctions.ExcuteThis("EXEC dbo.SetFormControlProperty '" + SqlText(Frm) + "','" + SqlText(Cr) + "','" + SqlText(Prp) + "','" + SqlText(Vlu) + "'");
        }

        /// <summary>
        /// Rebuilt from the balance-barcode table on every read. Row names are matched
        /// case-insensitively, and unknown names are ignored. A part without a row keeps what
        /// BalanceProperties(true) set.
        /// </summary>
        public static BalanceProperties BalanceBarcodeProperties
        {
            get
            {
                BalanceProperties BalProp = new BalanceProperties(true);
                foreach (DataRow dr in SpFun.GetTable("SELECT * FROM [" + ProgramDetails.BalanceBarcode + "]", DataAccessingType.GoOn).Rows)
                {
                    switch (SpFun.CString(dr["Name"]).ToLowerInvariant())
                    {
                        case "barcode":
                            // Each part is built from the row's Start, Length and DecimalP
                            // columns.
                            BalProp.Barcode = new BRCProperties(SpFun.CInt(dr["Start"]), SpFun.CInt(dr["Length"]), SpFun.CInt(dr["DecimalP"]));
                            break;
                        case "quantity":
                            BalProp.Quantity = new BRCProperties(SpFun.CInt(dr["Start"]), SpFun.CInt(dr["Length"]), SpFun.CInt(dr["DecimalP"]));
                            break;
                        case "price":
                            BalProp.Price = new BRCProperties(SpFun.CInt(dr["Start"]), SpFun.CInt(dr["Length"]), SpFun.CInt(dr["DecimalP"]));
                            break;
                        case "totalprice":
                            BalProp.TotalPrice = new BRCProperties(SpFun.CInt(dr["Start"]), SpFun.CInt(dr["Length"]), SpFun.CInt(dr["DecimalP"]));
                            break;
                    }
                }
                return BalProp;
            }
            set
            {
                // Replaces the whole table with exactly four rows. All four parts of the value
                // must be non-null, because each is read to build its insert.
                DataFunctions.ExcuteThis("DELETE FROM [" + ProgramDetails.BalanceBarcode + "]");
                SpFun.InsertValues((byte)ColCount.Five, "[" + ProgramDetails.BalanceBarcode + "]",
                    "'Barcode', " + value.Barcode.Start + ", " + value.Barcode.Length + ", " + value.Barcode.Decimal, true);
                SpFun.InsertValues((byte)ColCount.Five, "[" + ProgramDetails.BalanceBarcode + "]",
                    "'Quantity', " + value.Quantity.Start + ", " + value.Quantity.Length + ", " + value.Quantity.Decimal, true);
                SpFun.InsertValues((byte)ColCount.Five, "[" + ProgramDetails.BalanceBarcode + "]",
                   "'Price', " + value.Price.Start + ", " + value.Price.Length + ", " + value.Price.Decimal, true);
                SpFun.InsertValues((byte)ColCount.Five, "[" + ProgramDetails.BalanceBarcode + "]",
                    "'TotalPrice', " + value.TotalPrice.Start + ", " + value.TotalPrice.Length + ", " + value.TotalPrice.Decimal, true);
            }
        }

        /// <summary>
        /// Stored as a byte in text form through the options table: true is written as "1" and
        /// false as "0". The read converts the number back, and any non-zero value is true.
        /// </summary>
        public static bool AllowItemsNameRepetition
        {
            get
            {
                return System.Convert.ToBoolean(EnCoding.Val(LoadOption("AllowItemsNameRepetition")));
            }
            set
            {
                SetThisOption("AllowItemsNameRepetition", System.Convert.ToByte(value).ToString());
            }
        }

        /// <summary>
        /// Reads through GetOptionValue and writes through SetThisOption, which deletes then
        /// inserts, so the option keeps a single row.
        /// </summary>
        public static string BalanceBarcodeStartWith
        {
            get
            {
                return GetOptionValue("BarcodeBalanceStart");
            }
            set
            {
                SetThisOption("BarcodeBalanceStart", value);
            }
        }

        /// <summary>
        /// Kept in the general properties rather than in the options table.
        /// </summary>
        public static string CompactBarcodeStartWith
        {
            get
            {
                return GeneralProperties.GetText("CompactBarcodeStart");
            }
            set
            {
                GeneralProperties.SetText("CompactBarcodeStart", value);
            }
        }

        /// <summary>
        /// Returns the compact-barcode Type and Length, first from a cached entry in
        /// GeneralProperties and otherwise from the first row of the main code-properties table.
        /// </summary>
        public static IntAndInt CompactBarcode
        {
            get
            {
                foreach (PropertyValue prp in GeneralProperties.Items)
                    if (prp.Name.ToLowerInvariant() == "compactbarcode")
                    {
                        // A matching name holding some other type stops the search and falls
                        // through to the database read.
                        if (prp.Value is IntAndInt) return (IntAndInt)prp.Value;
                        break;
                    }
                IntAndInt iiOut = new IntAndInt(0, 0);
                TBReader tb = SpFun.GetTBReader("SELECT *  FROM " + ProgramDetails._PropCodeMain, DataAccessingType.GoOn);
                // An empty table leaves both numbers at 0, and that (0, 0) pair is cached like a
                // real one.
                if (tb.Read())
                {
                    iiOut.IntKey = tb.GetInt("Type");
                    iiOut.IntValue = tb.GetInt("Length");
                }
                GeneralProperties["CompactBarcode"] = iiOut;
                return iiOut;
            }
        }

        /// <summary>
        /// Stored in the options table's FldCode column; setting 0 deletes the row through
        /// SetXtrNumberOption.
        /// </summary>
        public static int MonitoringLevel
        {
            get
            {
                return (int)GetXtrNumberOption("MonitoringLevel");
            }
            set
            {
                SetXtrNumberOption("MonitoringLevel", value);
            }
        }

        /// <summary>
        /// Boolean option in the options table. Setting false deletes its row, and SetXtrBoolOption
        /// writes true as 1.
        /// </summary>
        public static bool MonitoringUsingIndependentDatabase
        {
            get
            {
                return GetXtrBoolOption("MonitoringUsingIndependentDatabase");
            }
            set
            {
                SetXtrBoolOption("MonitoringUsingIndependentDatabase", value);
            }
        }

        /// <summary>
        /// Same boolean option storage, keyed by the DBValues name.
        /// </summary>
        public static bool DoNotIgnoreSystemProcesses
        {
            get
            {
                return GetXtrBoolOption(DBValues.DoNotIgnoreSystemProcesses);
            }
            set
            {
                SetXtrBoolOption(DBValues.DoNotIgnoreSystemProcesses, value);
            }
        }

        /// <summary>
        /// Same boolean option storage, keyed by the DBValues name.
        /// </summary>
        public static bool StopDatabaseTriggers
        {
            get
            {
                return GetXtrBoolOption(DBValues.StopDatabaseTriggers);
            }
            set
            {
                SetXtrBoolOption(DBValues.StopDatabaseTriggers, value);
            }
        }

        /// <summary>
        /// Cached per reset. It is false while the database is closed and always false for the
        /// admin group. Otherwise it takes the group's FldRestrict flag.
        /// </summary>
        public static bool RestrictDataTransfer
        {
            get
            {
                if (DatabaseClosed) return false;
                if (SpFun.NoText(Statics.CurrentGroup.Length > 0)) return false;
                if (_restrictDataTransfer == SpBoolean.NotSet)
                {
                    // An admin group never queries the group table.
                    if (Statics.IsAdminGroup) _restrictDataTransfer = SpBoolean.False;
                    else if (!SpFun.GetBoolean("SELECT " + ProgramDetails.FldRestrict + " FROM " + ProgramDetails._DBGroupData +
                        " WHERE " + ProgramDetails.FldGuide + "='" + Statics.CurrentGroup + "'", DataAccessingType.Secured)) _restrictDataTransfer = SpBoolean.False;
                    else _restrictDataTransfer = SpBoolean.True;
                }
                return (_restrictDataTransfer == SpBoolean.True);
            }
        }

        /// <summary>
        /// Any connection state other than Open, such as Closed, Connecting or Broken, counts as
        /// closed.
        /// </summary>
        public static bool DatabaseClosed
        {
            get { return !(Statics.DataConnection.State == ConnectionState.Open); }
        }

        /// <summary>
        /// Empty while the connection is not open, so callers need not touch a closed connection.
        /// </summary>
        public static string DatabaseName
        {
            get
            {
                if (DatabaseClosed) return "";
                else return Statics.DataConnection.Database;
            }
        }

        /// <summary>
        /// The getter reads Statics only. The setter stores the option and updates Statics, so both
        /// stay in step.
        /// </summary>
        public static byte DateType
        {
            get { return Statics.DateType; }
            set { SetXtrNumberOption("DateType", value); Statics.DateType = value; }
        }

        /// <summary>
        /// Cached in Statics rather than in this class. ClearProperties resets it there, and the
        /// setter resets it before writing so the next read reloads.
        /// </summary>
        public static bool NotAutoSearchOnOpen
        {
            get
            {
                if (Statics._notautosearchOnOpen == SpBoolean.NotSet)
                {
                    if (GetXtrBoolOption(DBValues.NotAutoSearchOnOpen)) Statics._notautosearchOnOpen = SpBoolean.True;
                    else Statics._notautosearchOnOpen = SpBoolean.False;
                }
                return (Statics._notautosearchOnOpen == SpBoolean.True);
            }
            set
            {
                Statics._notautosearchOnOpen = SpBoolean.NotSet;
                SetXtrBoolOption(DBValues.NotAutoSearchOnOpen, value);
            }
        }

        /// <summary>
        /// Cached in Statics; the setter clears the cache before writing the option.
        /// </summary>
        public static bool ReportHeaderOnFirstPageOnly
        {
            get
            {
                if (Statics._viewHeaderOnFirstPageOnly == SpBoolean.NotSet)
                {
                    if (GetXtrBoolOption("ReportOptionsHeaderFirstPage")) Statics._viewHeaderOnFirstPageOnly = SpBoolean.True;
                    else Statics._viewHeaderOnFirstPageOnly = SpBoolean.False;
                }
                return (Statics._viewHeaderOnFirstPageOnly == SpBoolean.True);
            }
            set
            {
                Statics._viewHeaderOnFirstPageOnly = SpBoolean.NotSet;
                SetXtrBoolOption("ReportOptionsHeaderFirstPage", value);
            }
        }

        /// <summary>
        /// The setter updates Statics.DateStart before storing; a null value removes the stored
        /// date.
        /// </summary>
        public static DateTime? StartDate
        {
            get { return ReadDateValue(DBValues.LogStart); }
            set { Statics.DateStart = value; SetDateValue(value, DBValues.LogStart); }
        }

        /// <summary>
        /// Not cached, so the general property is read on every access.
        /// </summary>
        public static bool ShowCardsColor
        {
            get
            {
                return GeneralProperties.GetBoolean("ViewCardColors");
            }
            set
            {
                GeneralProperties.SetBoolean("ViewCardColors", value);
            }
        }

        /// <summary>
        /// The setter writes first and then resets the cache, so the next read loads the value just
        /// written.
        /// </summary>
        public static bool AskEveryTimeForMessages
        {
            get
            {
                if (_askEveryTimeForMessages == SpBoolean.NotSet)
                {
                    if (GeneralProperties.GetBoolean("AskForMessagesSelection")) _askEveryTimeForMessages = SpBoolean.True;
                    else _askEveryTimeForMessages = SpBoolean.False;
                }
                return (_askEveryTimeForMessages == SpBoolean.True);
            }
            set
            {
                GeneralProperties.SetBoolean("AskForMessagesSelection", value);
                _askEveryTimeForMessages = SpBoolean.NotSet;
            }
        }

        /// <summary>
        /// Not cached, and 0 when the property has never been set.
        /// </summary>
        public static int ImageMaxSize
        {
            get
            {
                return GeneralProperties.GetInt("ImgMaxSize");
            }
            set
            {
                GeneralProperties.SetNumber("ImgMaxSize", value);
            }
        }
        /// <summary>
        /// Loaded once from the FldCode column of the "ImageTypeForCards" row. The setter writes
        /// with delete-on-zero and updates the cache directly.
        /// </summary>
        public static int ImageTypeForCards
        {
            get
            {
                if (ImgCardTp < 0)
                    ImgCardTp = (int)GetXtrNumberOption("ImageTypeForCards");
                return ImgCardTp;
            }
            set
            {
                SetXtrNumberOption("ImageTypeForCards", value, ProgramDetails.FldCode, true);
                ImgCardTp = value;
            }
        }
        /// <summary>
        /// Uses the same "ImageTypeForCards" option row as ImageTypeForCards but reads and writes
        /// its FldInt column, so the two settings share one row.
        /// </summary>
        public static int ImageTypeForPrintingTypes
        {
            get
            {
                if (ImgPrintingTp < 0)
                    ImgPrintingTp = (int)GetXtrNumberOption("ImageTypeForCards", DBValues.FldInt);
                return ImgPrintingTp;
            }
            set
            {
                SetXtrNumberOption("ImageTypeForCards", value, DBValues.FldInt, true);
                ImgPrintingTp = value;
            }
        }

        /// <summary>
        /// The setter updates Statics.DateLock and then replaces the stored date; null removes it.
        /// </summary>
        public static DateTime? LockDate
        {
            get { return ReadDateValue(DBValues.LogLock); }
            set { Statics.DateLock = value; SetDateValue(value, DBValues.LogLock); }
        }

        /// <summary>
        /// The setter updates Statics.LockByDaysCount; storing 0 deletes the option row.
        /// </summary>
        public static int LockDaysCount
        {
            get { return (int)GetXtrNumberOption(DBValues.LogLockByDaysCount); }
            set { Statics.LockByDaysCount = value; SetXtrNumberOption(DBValues.LogLockByDaysCount, value); }
        }

        /// <summary>
        /// Direct read and write of the FinprdIsYear general property.
        /// </summary>
        public static bool FinanceisYear
        {
            get { return GeneralProperties.GetBoolean("FinprdIsYear"); }
            set { GeneralProperties.SetBoolean("FinprdIsYear", value); }
        }

        /// <summary>
        /// Direct read and write of the ManagePathFromServer general property.
        /// </summary>
        public static bool ManagePathFromServer
        {
            get { return GeneralProperties.GetBoolean("ManagePathFromServer"); }
            set { GeneralProperties.SetBoolean("ManagePathFromServer", value); }
        }

        /// <summary>
        /// Direct read and write of the ServerSharedPath general property.
        /// </summary>
        public static string ServerSharedPath
        {
            get { return GeneralProperties.GetText("ServerSharedPath"); }
            set { GeneralProperties.SetText("ServerSharedPath", value); }
        }

        /// <summary>
        /// The setter updates Statics.DateEnd and then replaces the stored date; null removes it.
        /// </summary>
        public static DateTime? CloseDate
        {
            get { return ReadDateValue(DBValues.LogEnd); }
            set { Statics.DateEnd = value; SetDateValue(value, DBValues.LogEnd); }
        }

        /// <summary>
        /// Reads the latest tax-closing date once per reset. A DateTime result is kept in
        /// TaxClosingDate and caches True. A null or non-date result caches False and leaves
        /// TaxClosingDate as it was, which is null after ClearProperties.
        /// </summary>
        public static bool UseTaxClosingDate
        {
            get
            {
                if (_useTaxClosingDate == SpBoolean.NotSet)
                {
                    object obj = SpFun.GetObject("SELECT MAX([TaxClosingDate]) from [" + ProgramDetails._SettingValues + "]", DataAccessingType.GoOn);
                    if (obj is DateTime)
                    {
                        TaxClosingDate = (DateTime)obj;
                        _useTaxClosingDate = SpBoolean.True;
                    }
                    else _useTaxClosingDate = SpBoolean.False;
                }
                return (_useTaxClosingDate == SpBoolean.True);
            }
        }

        /// <summary>
        /// Read and write go through GetOptionValue and SetOptionValue, so a write updates an
        /// existing row or inserts one.
        /// </summary>
        public static string CashboxPort
        {
            get { return GetOptionValue(DBValues.Option_CashboxPortName); }
            set { SetOptionValue(DBValues.Option_CashboxPortName, value); }
        }

        /// <summary>
        /// Same option storage as CashboxPort, under its own option name.
        /// </summary>
        public static string CustomerInterfacePort
        {
            get { return GetOptionValue(DBValues.Option_CustInterPortName); }
            set { SetOptionValue(DBValues.Option_CustInterPortName, value); }
        }

        /// <summary>
        /// Loaded once and then kept until the setter clears the loaded flag. An empty value
        /// written by the setter deletes the option row.
        /// </summary>
        public static string GeneralImageLocations
        {
            get
            {
                if (!_imgLoc.BoolValue)
                {
                    _imgLoc.StringValue = GetXtrStrinOption(DBValues.Option_GeneralImgLoc);
                    _imgLoc.BoolValue = true;
                }
                return _imgLoc.StringValue;
            }
            set
            {
                SetStringValue(value, DBValues.Option_GeneralImgLoc);
                _imgLoc.BoolValue = false;
            }
        }

        /// <summary>
        /// Same load-once scheme as GeneralImageLocations, using _exportLoc.
        /// </summary>
        public static string GeneralExportLocations
        {
            get
            {
                if (!_exportLoc.BoolValue)
                {
                    _exportLoc.StringValue = (GetXtrStrinOption(DBValues.Option_GeneralExportLoc));
                    _exportLoc.BoolValue = true;
                }
                return _exportLoc.StringValue;
            }
            set
            {
                SetStringValue(value, DBValues.Option_GeneralExportLoc);
                _exportLoc.BoolValue = false;
            }
        }

        /// <summary>
        /// Direct read and write of the CompressBackup general property.
        /// </summary>
        public static bool CompressBackup
        {
            get
            {
                return GeneralProperties.GetBoolean("CompressBackup");
            }
            set
            {
                GeneralProperties.SetBoolean("CompressBackup", value);
            }
        }

        /// <summary>
        /// Reads the backup-path column of the options table, and any exception gives "".
        /// </summary>
        public static string BackupPath
        {
            get
            {
                try
                {
                    return SpFun.GetString("SELECT " + DBValues.Option_BackupPath + " FROM [" + ProgramDetails._OptionsCard + "]", DataAccessingType.GoOn);
                }
                catch { return ""; }
            }
            set
            {
                string sqlValue = SpFun.CString(value).Replace(DBValues.SingleCote, DBValues.DoubleCote);
                // An update that changes no row falls back to inserting a new row that holds only
                // the path.
                if (DataFunctions.ExcuteThis("Update [" + ProgramDetails._OptionsCard + "] SET [" + DBValues.Option_BackupPath + "]='" + sqlValue + "'") == 0)
                    DataFunctions.ExcuteThis("INSERT INTO [" + ProgramDetails._OptionsCard + "] ([" + DBValues.Option_BackupPath + "]) VALUES ('" + sqlValue + "')");
            }
        }

        /// <summary>
        /// Uses the stored engine version when it is 8 or higher. A missing or lower value,
        /// including 0, queries the server and stores the new number in memory.
        /// </summary>
        public static byte ServerVersion
        {
            get
            {
                byte bInt = (byte)GeneralProperties.GetInt("ServerEngineVersion");
                if (bInt < 8)
                {
                    GeneralProperties.DeleteProperty("ServerEngineVersion");
                    // Keeps the part before the first dot of the product version. "15.0.2000.5"
                    // gives 15.
                    bInt = (byte)EnCoding.Val(SpFun.GetString("SELECT SERVERPROPERTY ('ProductVersion')", DataAccessingType.Offline).Split(new char[] { '.' })[0]);
                    GeneralProperties.Items.Add(new PropertyValue("ServerEngineVersion", "ServerEngSetting", OptionType.Number, bInt));
                }
                return bInt;
            }
        }
        /// <summary>
        /// True for any stored method other than NewDongleAuthentication, including when no row
        /// exists. The setter writes one of the two constants.
        /// </summary>
        public static bool OpenWithoutDongle
        {
            get
            {
                return GetOptionValue(DBValues.Option_DongleAuthenticationMethod) != DBValues.NewDongleAuthentication;
            }
            set
            {

                if (value) SetOptionValue(DBValues.Option_DongleAuthenticationMethod, DBValues.NoDongleAuthentication);
                else SetOptionValue(DBValues.Option_DongleAuthenticationMethod, DBValues.NewDongleAuthentication);
            }
        }
        /// <summary>
        /// The setter only updates existing rows, so with no options row nothing is stored.
        /// </summary>
        public static string FileName
        {
            get { return SpFun.GetString("Select " + DBValues.Option_OpenedDataFile + " FROM [" + ProgramDetails._OptionsCard + "]", DataAccessingType.GoOn); }
            set { DataFunctions.ExcuteThis("UPDATE [" + ProgramDetails._OptionsCard + "] SET [" + DBValues.Option_OpenedDataFile + "]='" + SpFun.CString(value).Replace(DBValues.SingleCote, DBValues.DoubleCote) + "' "); }
        }

        /// <summary>
        /// Looks up the current user's row in the user-level table by code and returns its
        /// PriceLevelName column.
        /// </summary>
        public static string CurrentUserName
        {
            get { return SpFun.GetString("SELECT " + ProgramDetails.PriceLevelName + " FROM [" + ProgramDetails._UserLevel + "] WHERE " + ProgramDetails.FldCode + "='" + SqlText(Statics.CurrentUser) + "'", DataAccessingType.Secured); }
        }

        /// <summary>
        /// Reads the user row's remarks column as a colour. A value the helper reports as no number
        /// gives Transparent.
        /// </summary>
        public static Color CurrentUserColor
        {
            get
            {
                object ob = SpFun.GetObject("SELECT " + ProgramDetails.FldRemarks + " FROM [" + ProgramDetails._UserLevel + "] WHERE " + ProgramDetails.FldCode + "='" + SqlText(Statics.CurrentUser) + "'", DataAccessingType.Secured);
                if (SpFun.NoNumber(ob)) return Color.Transparent;
                else return SpFun.CColor(ob);
            }
        }

        /// <summary>
        /// Converts DatabaseVersion with SpFun.VersionNumber on every read.
        /// </summary>
        public static double DatabaseVersionNumber
        {
            get { return SpFun.VersionNumber(DatabaseVersion); }
        }

        /// <summary>
        /// The version is taken from the first column name of the info table, minus its first six
        /// characters. If reading the table fails, the fallback reads the table name stored in the
        /// settings table. If that is too short, it creates the info table with a column named from
        /// this assembly's version.
        /// </summary>
        public static string DatabaseVersion
        {
            get
            {
                try
                {
                    if (SpFun.NoText(CurrentDBVersion))
                    {
                        DataTable Tbl1 = SpFun.GetTable("SELECT TOP 1 * FROM " + Statics.DBInfoTableName, DataAccessingType.GoOn);
                        // Only this path stores CurrentDBVersion; the fallback paths return
                        // without caching.
                        CurrentDBVersion = Tbl1.Columns[0].ColumnName.Substring(6);
                    }
                    return CurrentDBVersion;
                }
                catch
                {
                    // A name of five characters or fewer is treated as absent, which leads to
                    // creating the table.
                    string txt = SpFun.GetString("SELECT Max(" + ProgramDetails.TheNameOfTable + ") FROM [" + ProgramDetails._SettingValues + "]", DataAccessingType.Offline);
                    if (txt.Length > 5)
                    {
                        DataTable Tbl1 = SpFun.GetTable("SELECT TOP 1 * FROM " + txt, DataAccessingType.GoOn);
                        return Tbl1.Columns[0].ColumnName.Substring(6);
                    }
                    else
                    {
                        string tblName = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                        tblName = "DBInfo" + tblName.Replace(".", "");
                        string s = "CREATE TABLE [" + Statics.DBInfoTableName + "] ([" +
                            tblName + "] [bigint] NOT NULL ) INSERT INTO [" + Statics.DBInfoTableName + "] ([" +
                            tblName + "]) VALUES (0)";
                        DataFunctions.ExcuteThis(s);
                        return tblName;
                    }
                }
            }
        }

        /// <summary>
        /// Quotes in the option name are doubled before the query: "O'Neil" is matched as
        /// 'O''Neil'.
        /// </summary>
        public static string GetOptionValue(string OptionName)
        {
            return SpFun.GetString("SELECT " + DBValues.Option_FldValue + " FROM [" + ProgramDetails._OptionsCard + "] WHERE " + DBValues.Option_FldOption + "='" + OptionName.Replace(DBValues.SingleCote, DBValues.DoubleCote) + "'", DataAccessingType.GoOn);
        }

        /// <summary>
        /// Update first. When no row was changed, the option is inserted with the same escaped
        /// value. This relies on ExcuteThis returning 0 when nothing matched.
        /// </summary>
        public static void SetOptionValue(string OptionName, string value)
        {
            if (DataFunctions.ExcuteThis("Update [" + ProgramDetails._OptionsCard + "] " +
                " SET [" + DBValues.Option_FldValue + "]='" + value.Replace(DBValues.SingleCote, DBValues.DoubleCote) + "'" +
                " WHERE [" + DBValues.Option_FldOption + "]='" + SqlText(OptionName) + "'") == 0)
                DataFunctions.ExcuteThis("Insert Into [" + ProgramDetails._OptionsCard + "] (" + DBValues.Option_FldOption +
                    "," + DBValues.Option_FldValue + ")  VALUES ('" + SqlText(OptionName) +
                    "','" + value.Replace(DBValues.SingleCote, DBValues.DoubleCote) + "')");
        }

        /// <summary>
        /// Reads the Value column for the option name, which is inserted into the query as given.
        /// </summary>
        public static string LoadOption(string OptionName)
        {
            return SpFun.GetString("SELECT " + DBValues.Option_FldValue + " FROM [" + ProgramDetails._OptionsCard + "] WHERE " + DBValues.Option_FldOption + "='" + OptionName + "'", DataAccessingType.GoOn);
        }

        /// <summary>
        /// Delete then insert, so any duplicate rows for the name collapse into one.
        /// </summary>
        public static void SetThisOption(string OptionName, string Value)
        {
            DataFunctions.ExcuteThis("DELETE FROM [" + ProgramDetails._OptionsCard + "] WHERE " + DBValues.Option_FldOption + "='" + SqlText(OptionName) + "'");
            DataFunctions.ExcuteThis("Insert Into [" + ProgramDetails._OptionsCard + "] (" + DBValues.Option_FldOption + "," + DBValues.Option_FldValue + ")" +
                " VALUES ('" + SqlText(OptionName) + "','" + SqlText(Value) + "')");
        }

        /// <summary>
        /// A non-empty value is updated or inserted after a count check. An empty value deletes the
        /// option, so "absent" and "empty" read the same.
        /// </summary>
        public static void SetValue(string Vlu, string OpName)
        {
            if (Vlu.Length > 0)
            {
                if (SpFun.GetNumber("SELECT Count(" + DBValues.Option_FldOption + ") FROM [" + ProgramDetails._OptionsCard + "] WHERE [" + DBValues.Option_FldOption + "]='" + SqlText(OpName) + "'", DataAccessingType.GoOn) > 0)
                    DataFunctions.ExcuteThis("Update [" + ProgramDetails._OptionsCard + "] SET " + DBValues.Option_FldValue + "='" + SqlText(Vlu) + "' WHERE [" + DBValues.Option_FldOption + "]='" + SqlText(OpName) + "'");
                else
                    DataFunctions.ExcuteThis("INSERT INTO [" + ProgramDetails._OptionsCard + "] ([" + DBValues.Option_FldValue + "] ,[" + DBValues.Option_FldOption + "]) values('" + SqlText(Vlu) + "','" + SqlText(OpName) + "')");
            }
            else
                DataFunctions.ExcuteThis("DELETE FROM [" + ProgramDetails._OptionsCard + "] WHERE [" + DBValues.Option_FldOption + "]='" + SqlText(OpName) + "'");
        }

        /// <summary>
        /// The setter also updates Statics.ForceLatinName so code reading Statics sees the change
        /// without a query.
        /// </summary>
        public static bool ForceEnterLatinName
        {
            get { return GetXtrBoolOption(DBValues.ForceEnterLatinName); }
            set { SetXtrBoolOption(DBValues.ForceEnterLatinName, value);
            Statics.ForceLatinName = value;}
        }

        /// <summary>
        /// Cached in Statics. The setter writes the option and then resets the cache so the next
        /// read reloads.
        /// </summary>
        public static bool CollectRealValues
        {
            get
            {
                if (Statics.CollectRealValues == SpBoolean.NotSet)
                {
		            if (GetXtrBoolOption(DBValues.CollectRealValues)) Statics.CollectRealValues = SpBoolean.True;
		            else Statics.CollectRealValues = SpBoolean.False;
                }
		        return (Statics.CollectRealValues == SpBoolean.True);
            }
            set
            {
                SetXtrBoolOption(DBValues.CollectRealValues, value);
                Statics.CollectRealValues = SpBoolean.NotSet;
            }
        }

        /// <summary>
        /// Reads the Value column and lets SpFun.GetBoolean convert it. The boolean setters delete
        /// the row for false, so a missing row is how false is usually stored.
        /// </summary>
        public static bool GetXtrBoolOption(string OpName)
        {
            return SpFun.GetBoolean("SELECT " + DBValues.Option_FldValue + " FROM [" + ProgramDetails._OptionsCard + "] WHERE " + DBValues.Option_FldOption + "='" + OpName + "'", DataAccessingType.GoOn);
        }

        /// <summary>
        /// Reads from the default FldCode column.
        /// </summary>
        public static double GetXtrNumberOption(string OpName)
        {
            return GetXtrNumberOption(OpName, ProgramDetails.FldCode);
        }

        public static double GetXtrNumberOption(string OpName, string Fld)
        {
            // Fld chooses which column of the option row holds the number, so one option row can
            // carry more than one number.
            return SpFun.GetNumber("SELECT " + Fld + " FROM [" + ProgramDetails._OptionsCard + "] WHERE " + DBValues.Option_FldOption + "='" + OpName + "'", DataAccessingType.GoOn);
        }

        /// <summary>
        /// Guid options use the same row layout as string options but the FldGuid column.
        /// </summary>
        public static string GetGuidOption(string OpName)
        {
            return GetXtrStrinOption(OpName, DBValues.FldGuid);
        }

        /// <summary>
        /// Written through SetStringValue into FldGuid, so an empty guide deletes the whole option
        /// row.
        /// </summary>
        public static void SetGuidOption(string OpName, string Vlu)
        {
            SetStringValue(Vlu, OpName, DBValues.FldGuid);
        }

        public static string GetXtrStrinOption(string OpName)
        {
            return GetXtrStrinOption(OpName, "");
        }

        /// <summary>
        /// A FromField shorter than two characters, such as "", means the FldCode column.
        /// </summary>
        public static string GetXtrStrinOption(string OpName, string FromField)
        {
            return SpFun.GetString("SELECT " + ((FromField.Length > 1) ? FromField : ProgramDetails.FldCode) + " FROM [" + ProgramDetails._OptionsCard + "] WHERE " + DBValues.Option_FldOption + "='" + OpName + "'", DataAccessingType.GoOn);
        }

        /// <summary>
        /// Read from FldCode but written through SetStringValue, which uses the Value column.
        /// </summary>
        public static string AgentFingerField
        {
            get { return GetXtrStrinOption("AgentFingerField"); }
            set { SetStringValue(value, "AgentFingerField"); }
        }

        /// <summary>
        /// Returns the FldCode entry of the option's values, or "" when the option has no row.
        /// </summary>
        public static string GetStringOption(string OpName)
        {
            ValuesCollections vc = GetOption(OpName); if (vc.Items.Count > 0) return vc[ProgramDetails.FldCode].StringValue; else return "";
        }

        /// <summary>
        /// Returns every column of the first matching option row; with no row, it returns an empty
        /// collection.
        /// </summary>
        public static ValuesCollections GetOption(string OpName)
        {
            TBReader tbr = SpFun.GetTBReader("SELECT * FROM [" + ProgramDetails._OptionsCard + "] WHERE " + DBValues.Option_FldOption + "='" + OpName + "'", DataAccessingType.GoOn);
            if (tbr.Read()) return tbr.GetValues();
            else return new ValuesCollections();
        }

        /// <summary>
        /// Wraps a single text value in a collection under the column name "Value" and reuses the
        /// collection-based writer.
        /// </summary>
        public static void SetOption(string OpName, string Vlu)
        {
            ValuesCollections vlsCollec = new ValuesCollections();
            vlsCollec.Items.Add(new SingleValue("Value", ValueType.Text, Vlu));
            SetOption(OpName, vlsCollec);
        }

        /// <summary>
        /// A count check chooses an UPDATE or an INSERT statement built from the collection's names
        /// and types.
        /// </summary>
        public static void SetOption(string OpName, ValuesCollections VlCl)
        {
            if (SpFun.GetNumber("SELECT Count(" + DBValues.Option_FldOption + ") FROM [" + ProgramDetails._OptionsCard + "] WHERE [" + DBValues.Option_FldOption + "]='" + OpName + "'", DataAccessingType.GoOn) > 0)
                DataFunctions.ExcuteThis(GetUpdateStatement(OpName, VlCl));
            else
                DataFunctions.ExcuteThis(GetInsertStatement(OpName, VlCl));
        }

        /// <summary>
        /// True stores 1 with an update or insert. False deletes the row, so an unset option and a
        /// false one look the same.
        /// </summary>
        public static void SetXtrBoolOption(string OpName, bool Vlu)
        {
            if (Vlu)
            {
                if (SpFun.GetNumber("SELECT Count(" + DBValues.Option_FldOption + ") FROM [" + ProgramDetails._OptionsCard + "] WHERE [" + DBValues.Option_FldOption + "]='" + OpName + "'", DataAccessingType.GoOn) > 0)
                    DataFunctions.ExcuteThis("Update [" + ProgramDetails._OptionsCard + "] SET " + DBValues.Option_FldValue + "=" + System.Convert.ToByte(Vlu).ToString() + " WHERE [" + DBValues.Option_FldOption + "]='" + OpName + "'");
                else
                    DataFunctions.ExcuteThis("INSERT INTO [" + ProgramDetails._OptionsCard + "] ([" + DBValues.Option_FldValue + "] ,[" + DBValues.Option_FldOption + "]) values(" + System.Convert.ToByte(Vlu).ToString() + ",'" + OpName + "')");
            }
            else
                DataFunctions.ExcuteThis("DELETE FROM [" + ProgramDetails._OptionsCard + "] WHERE [" + DBValues.Option_FldOption + "]='" + OpName + "'");
        }

        /// <summary>
        /// Builds an INSERT whose first column is the option name, followed by each non-empty
        /// value. Numbers are written bare, dates through GetDateValue and everything else quoted
        /// and escaped. An empty collection yields "".
        /// </summary>
        private static string GetInsertStatement(string OpName, ValuesCollections VlCl)
        {
            if (VlCl.Items.Count > 0)
            {
                // Both lists start open with the option column and the quoted name, and each kept
                // value appends ", " before itself.
                string Fields = "(" + DBValues.Option_FldOption, Values = "('" + SqlText(OpName) + DBValues.SingleCote;
                foreach (SingleValue sv in VlCl.Items)
                {
                    // Empty values are left out entirely, so their columns keep the table's
                    // default.
                    if (!SpFun.NoText(sv.Value))
                    {
                        Fields += ", "; Values += ", ";
                        Fields += sv.Name;
                        switch (sv.ValueType)
                        {
                            case ValueType.Number:
                                Values += SpFun.CNumber(sv.Value).ToString();
                                break;
                            case ValueType.Date:
                                Values += SpFun.GetDateValue(SpFun.CDate(sv.Value)).ToString();
                                break;
                            default:
                                Values += Dalratra.Classes.DBValues.SingleCote + SqlText(SpFun.CString(sv.Value)) + Dalratra.Classes.DBValues.SingleCote;
                                break;
                        }
                    }
                }
                return "INSERT INTO [" + ProgramDetails._OptionsCard + "] " + Fields + ") VALUES " + Values + ")";
            }
            else return "";
        }

        /// <summary>
        /// Builds "Update [table] Set [a]=x, [b]=y WHERE [option]='name'" from every item,
        /// including empty ones. Empty text or dates become '' and numbers are always written. An
        /// empty collection yields "".
        /// </summary>
        private static string GetUpdateStatement(string OpName, ValuesCollections Vls)
        {
            string s = "";
            if (Vls.Items.Count > 0)
            {
                foreach (SingleValue sv in Vls.Items)
                {
                    if (s.Length > 1) s += ", ";
                    // The first item opens with " Set [" and later ones with " [" after the comma.
                    // For items a=1 and b='x', this gives " Set [a]=1,  [b]='x'".
                    s += (s.Length > 1 ? " [" : " Set [") + sv.Name + "]=";
                    switch (sv.ValueType)
                    {
                        case ValueType.Number:
                            s += SpFun.CNumber(sv.Value).ToString();
                            break;
                        case ValueType.Date:
                            if (!SpFun.NoText(sv.Value)) s += SpFun.GetDateValue(SpFun.CDate(sv.Value)).ToString();
                            else s += Dalratra.Classes.DBValues.SingleCote + Dalratra.Classes.DBValues.SingleCote;
                            break;
                        default:
                            if (!SpFun.NoText(sv.Value)) s += Dalratra.Classes.DBValues.SingleCote + SqlText(SpFun.CString(sv.Value)) + Dalratra.Classes.DBValues.SingleCote;
                            else s += Dalratra.Classes.DBValues.SingleCote + Dalratra.Classes.DBValues.SingleCote;
                            break;
                    }
                }
                s = "Update [" + ProgramDetails._OptionsCard + "] " + s + " WHERE [" + DBValues.Option_FldOption + "]='" + SqlText(OpName) + DBValues.SingleCote;
            }
            return s;
        }

        /// <summary>
        /// Stores in the FldCode column and deletes the row when the value is 0.
        /// </summary>
        public static void SetXtrNumberOption(string OpName, double Vlu)
        {
            SetXtrNumberOption(OpName, Vlu, ProgramDetails.FldCode, true);
        }

        /// <summary>
        /// A non-zero value is updated or inserted into column Fld. Zero deletes the whole option
        /// row only when DeleteIf0 is set; otherwise the row is left untouched.
        /// </summary>
        public static void SetXtrNumberOption(string OpName, double Vlu, string Fld, bool DeleteIf0)
        {
            if (Vlu != 0)
            {
                if (SpFun.GetNumber("SELECT Count(" + DBValues.Option_FldOption + ") FROM [" + ProgramDetails._OptionsCard + "] WHERE [" + DBValues.Option_FldOption + "]='" + OpName + "'", DataAccessingType.GoOn) > 0)
                    DataFunctions.ExcuteThis("Update [" + ProgramDetails._OptionsCard + "] SET [" + Fld + "]=" + System.Convert.ToDouble(Vlu).ToString() + " WHERE [" + DBValues.Option_FldOption + "]='" + OpName + "'");
                else
                    DataFunctions.ExcuteThis("INSERT INTO [" + ProgramDetails._OptionsCard + "] ([" + Fld + "] ,[" + DBValues.Option_FldOption + "]) values(" + System.Convert.ToDouble(Vlu).ToString() + ",'" + OpName + "')");
            }
            else if (DeleteIf0)
                DataFunctions.ExcuteThis("DELETE FROM [" + ProgramDetails._OptionsCard + "] WHERE [" + DBValues.Option_FldOption + "]='" + OpName + "'");
        }

        /// <summary>
        /// Returns the option's date column, or null when the helper finds no date.
        /// </summary>
        public static DateTime? ReadDateValue(string OpName)
        {
            DateTime? Dt = SpFun.GetDate("SELECT " + DBValues.Option_FldDate + " FROM [" + ProgramDetails._OptionsCard + "] WHERE [" + DBValues.Option_FldOption + "]='" + OpName + "'");
            if (Dt.HasValue) return Convert.ToDateTime(Dt);
            else return null;
        }

        /// <summary>
        /// Always deletes the option first. A null value therefore leaves the option removed, and a
        /// date is inserted as a new five-column row.
        /// </summary>
        public static void SetDateValue(DateTime? Vlu, string OpName)
        {
            DataFunctions.ExcuteThis("DELETE FROM [" + ProgramDetails._OptionsCard + "] WHERE [" + DBValues.Option_FldOption + "]='" + OpName + "'");
            if (Vlu.HasValue) SpFun.InsertValues((byte)ColCount.Five, "[" + ProgramDetails._OptionsCard + "]", "'" + OpName + "'," + DBValues.Option_FldDate + ", " + SpFun.GetDateValue(Vlu.Value), true);
        }

        /// <summary>
        /// Writes into the Value column; an empty value deletes the option.
        /// </summary>
        public static void SetStringValue(string Vlu, string OpName)
        {
            SetStringValue(Vlu, OpName, DBValues.Option_FldValue);
        }

        /// <summary>
        /// A non-empty value goes into VluFld with an update or insert, chosen by counting rows. An
        /// empty or null value deletes the option row, including any other columns on it.
        /// </summary>
        private static void SetStringValue(string Vlu, string OpName, string VluFld)
        {
            if (SpFun.CString(Vlu).Length > 0)
            {
                if (SpFun.GetNumber("SELECT Count(" + DBValues.Option_FldOption + ") FROM [" + ProgramDetails._OptionsCard + "] WHERE [" + DBValues.Option_FldOption + "]='" + SqlText(OpName) + "'", DataAccessingType.GoOn) > 0)
                    DataFunctions.ExcuteThis("UPDATE [" + ProgramDetails._OptionsCard + "] SET [" + VluFld + "]='" + SqlText(Vlu) + "' WHERE [" + DBValues.Option_FldOption + "]='" + SqlText(OpName) + "'");
                else
                    DataFunctions.ExcuteThis("INSERT INTO [" + ProgramDetails._OptionsCard + "] ([" + VluFld + "] ,[" + DBValues.Option_FldOption + "]) VALUES ('" + SqlText(Vlu) + "','" + SqlText(OpName) + "')");
            }
            else
                DataFunctions.ExcuteThis("DELETE FROM [" + ProgramDetails._OptionsCard + "] WHERE [" + DBValues.Option_FldOption + "]='" + SqlText(OpName) + "'");
        }

        /// <summary>
        /// A null becomes whatever SpFun.CString returns, and every quote constant is doubled, so
        /// the text can sit inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(string text)
        {
            return SpFun.CString(text).Replace(DBValues.SingleCote, DBValues.DoubleCote);
        }

        /// <summary>
        /// Printer choices are kept per machine: on computer "PC1", type "7" uses the option
        /// "PC1-7PrinterName".
        /// </summary>
        public static string GetPrinterNameForType(string ForTypeID)
        {
            return GetOptionValue(SystemInformation.ComputerName + "-" + ForTypeID + "PrinterName");
        }

        /// <summary>
        /// An empty printer name deletes the machine's option row through SetStringValue.
        /// </summary>
        public static void SetPrinterNameForType(string ForTypeID, string PrinterName)
        {
            SetStringValue(SpFun.CString(PrinterName), SystemInformation.ComputerName + "-" + ForTypeID + "PrinterName");
        }

        /// <summary>
        /// Always true when ProgramProperties.SpecialVersion is set; otherwise it reads
        /// PreventUpdateDataAndShowCosts on every access.
        /// </summary>
        public static bool PreventUpdate_Delete
        {
            get
            {
                if (ProgramProperties.SpecialVersion) return true;
                return GeneralProperties.GetBoolean("PreventUpdateDataAndShowCosts");
            }
        }

        /// <summary>
        /// The getter finds the guide of the account whose name equals the default trading
        /// description. The setter stores an option named DefaultTradingAccount instead, so the two
        /// read and write different places.
        /// </summary>
        public static string DefaultTradingAccount
        {
            get
            {
                return SpFun.GetString("SELECT "+ProgramDetails.FldGuide+" FROM " + ProgramDetails._DBAccData + " WHERE " +
                    ProgramDetails.FldName + "='" + DBValues.DefaultTradingAccountDescription + "'", DataAccessingType.GoOn);
            }
            set
            {
                SetValue(value, "DefaultTradingAccount");
            }
        }

        /// <summary>
        /// Same split as DefaultTradingAccount: the read matches an account by description, and the
        /// write stores an option.
        /// </summary>
        public static string DefaultChequesBoxAccount
        {
            get
            {
                return SpFun.GetString("SELECT " + ProgramDetails.FldGuide + " FROM " + ProgramDetails._DBAccData + " WHERE " +
                    ProgramDetails.FldName + "='" + DBValues.DefaultChequesBoxDescription + "'", DataAccessingType.GoOn);
            }
            set
            {
                SetValue(value, "DefaultChequesBoxAccount");
            }
        }

        /// <summary>
        /// Same split: an account lookup by description on read, and SetValue on write.
        /// </summary>
        public static string DefaultUncollectedChequesAccount
        {
            get
            {
                return SpFun.GetString("SELECT " + ProgramDetails.FldGuide + " FROM " + ProgramDetails._DBAccData + " WHERE " +
                    ProgramDetails.FldName + "='" + DBValues.DefaultUncollChequesDescription + "'", DataAccessingType.GoOn);
            }
            set
            {
                SetValue(value, "DefaultUncollectedChequesAccount");
            }
        }

        /// <summary>
        /// Same split: an account lookup by description on read, and SetValue on write.
        /// </summary>
        public static string DefaultUnpaidChequesAccount
        {
            get
            {
                return SpFun.GetString("SELECT " + ProgramDetails.FldGuide + " FROM " + ProgramDetails._DBAccData + " WHERE " +
                    ProgramDetails.FldName + "='" + DBValues.DefaultUnpaidChequesDescription + "'", DataAccessingType.GoOn);
            }
            set
            {
                SetValue(value, "DefaultUnpaidChequesAccount");
            }
        }

        /// <summary>
        /// Returns only the names of the nine detail-price flags that are currently set, in a fixed
        /// order. No flag set gives an empty list.
        /// </summary>
        public static List<string> PriceDetailedFields
        {
            get
            {
                List<string> ListItems = new List<string>();
                if (GeneralProperties.GetBoolean("DgdDltdPricFstPrice")) ListItems.Add("DgdDltdPricFstPrice");
                if (GeneralProperties.GetBoolean("DgdDltdPricSdPrice")) ListItems.Add("DgdDltdPricSdPrice");
                if (GeneralProperties.GetBoolean("DgdDltdPricLastBuying")) ListItems.Add("DgdDltdPricLastBuying");
                if (GeneralProperties.GetBoolean("DgdDltdPricLastF")) ListItems.Add("DgdDltdPricLastF");
                if (GeneralProperties.GetBoolean("DgdDltdPricCostPrice")) ListItems.Add("DgdDltdPricCostPrice");
                if (GeneralProperties.GetBoolean("DgdDltdPricAvCostPrice")) ListItems.Add("DgdDltdPricAvCostPrice");
                if (GeneralProperties.GetBoolean("DgdDltdPricAverage")) ListItems.Add("DgdDltdPricAverage");
                if (GeneralProperties.GetBoolean("DgdDltdPricLarge")) ListItems.Add("DgdDltdPricLarge");
                if (GeneralProperties.GetBoolean("DgdDltdPricLowest")) ListItems.Add("DgdDltdPricLowest");
                return ListItems;
            }
        }

        /// <summary>
        /// Returns all nine detail-price flags in the same order as PriceDetailedFields, each
        /// paired with its current value.
        /// </summary>
        public static List<StringAndBool> DetailCostFields
        {
            get
            {
                List<StringAndBool> ListItems = new List<StringAndBool>();
                ListItems.Add(new StringAndBool("DgdDltdPricFstPrice", GeneralProperties.GetBoolean("DgdDltdPricFstPrice")));
                ListItems.Add(new StringAndBool("DgdDltdPricSdPrice", GeneralProperties.GetBoolean("DgdDltdPricSdPrice")));
                ListItems.Add(new StringAndBool("DgdDltdPricLastBuying", GeneralProperties.GetBoolean("DgdDltdPricLastBuying")));
                ListItems.Add(new StringAndBool("DgdDltdPricLastF", GeneralProperties.GetBoolean("DgdDltdPricLastF")));
                ListItems.Add(new StringAndBool("DgdDltdPricCostPrice", GeneralProperties.GetBoolean("DgdDltdPricCostPrice")));
                ListItems.Add(new StringAndBool("DgdDltdPricAvCostPrice", GeneralProperties.GetBoolean("DgdDltdPricAvCostPrice")));
                ListItems.Add(new StringAndBool("DgdDltdPricAverage", GeneralProperties.GetBoolean("DgdDltdPricAverage")));
                ListItems.Add(new StringAndBool("DgdDltdPricLarge", GeneralProperties.GetBoolean("DgdDltdPricLarge")));
                ListItems.Add(new StringAndBool("DgdDltdPricLowest", GeneralProperties.GetBoolean("DgdDltdPricLowest")));
                return ListItems;
            }
        }

        /// <summary>
        /// True when any of the nine detail-price flags is set. The answer is parked in
        /// GeneralProperties under "DataEntry_DetailPriceByInfo" until the bag is cleared.
        /// </summary>
        public static bool DetailPriceByInfo
        {
            get
            {
                SpBoolean hasFieldVisible;
                object objhasFieldVisible = GeneralProperties["DataEntry_DetailPriceByInfo"];
                if (objhasFieldVisible is SpBoolean) hasFieldVisible = (SpBoolean)objhasFieldVisible;
                else hasFieldVisible = SpBoolean.NotSet;
                if (hasFieldVisible == SpBoolean.NotSet)
                {
                    if (GeneralProperties.GetBoolean("DgdDltdPricFstPrice") || GeneralProperties.GetBoolean("DgdDltdPricSdPrice") || GeneralProperties.GetBoolean("DgdDltdPricLastBuying") || GeneralProperties.GetBoolean("DgdDltdPricLastF") ||
                        GeneralProperties.GetBoolean("DgdDltdPricCostPrice") || GeneralProperties.GetBoolean("DgdDltdPricAvCostPrice") || GeneralProperties.GetBoolean("DgdDltdPricAverage") || GeneralProperties.GetBoolean("DgdDltdPricLarge") ||
                        GeneralProperties.GetBoolean("DgdDltdPricLowest")) hasFieldVisible = SpBoolean.True;
                    else hasFieldVisible = SpBoolean.False;
                    GeneralProperties["DataEntry_DetailPriceByInfo"] = hasFieldVisible;
                }
                return hasFieldVisible == SpBoolean.True;
            }
        }

        /// <summary>
        /// The balance-sheet account is the one whose FldPayAccount equals Statics.EmptyGuide, and
        /// the getter returns its guide.
        /// </summary>
        public static string DefaultBalanceSheetAccount
        {
            get
            {
                return SpFun.GetString("SELECT "+ProgramDetails.FldGuide+" FROM " + ProgramDetails._DBAccData + " WHERE " + ProgramDetails.FldPayAccount +
                    @"='" + Statics.EmptyGuide + "'", DataAccessingType.GoOn);
            }
            set
            {
                // A value longer than five characters is treated as a guide and marks that
                // account.
                if (value.Length > 5)
                    DataFunctions.ExcuteThis("UPDATE " + ProgramDetails._DBAccData + " Set " + ProgramDetails.FldPayAccount +
                    @"='" + Statics.EmptyGuide + @"' WHERE " + ProgramDetails.FldGuide + "='" + value + "'");
                else
                    DataFunctions.ExcuteThis("UPDATE " + ProgramDetails._DBAccData + " SET " + ProgramDetails.FldPayAccount + "='" + Statics.EmptyGuide + "' WHERE " + ProgramDetails.FldPayAccount + "<>'" + Statics.EmptyGuide + "'");
            }
        }

        /// <summary>
        /// The getter loads the stored price option only after ClearProperties has set the cache to
        /// null. The setter writes the option but leaves the cache as it is, so reads return the
        /// old value until the next ClearProperties.
        /// </summary>
        public static PriceType UnifiedCostPrice
        {
            get
            {
                if (!_unifiedCostPrice.HasValue)
                {
                    _unifiedCostPrice = (PriceType)(byte)GeneralProperties.GetInt(DBValues.PriceOptions);
                }
                return _unifiedCostPrice.Value;
            }
            set
            {
                GeneralProperties.SetNumber(DBValues.PriceOptions, (byte)value);
                // For a non-zero option n, every material whose price is 0 takes its value from
                // the column named by the price column followed by ".(n)". For n = 2, the suffix
                // is ".(2)". Option 0 changes no materials.
                if ((byte)value != 0) DataFunctions.ExcuteThis("UPDATE [" + ProgramDetails._StoreMaterial + "] SET [" + ProgramDetails.MtrlPrice +
                    @"]=[" + ProgramDetails.MtrlPrice + ".(" + (byte)value + @")] WHERE [" + ProgramDetails.MtrlPrice + "]=0");
            }
        }

        /// <summary>
        /// Loads the stored unit option while the cache is NotSet. The setter does not reset
        /// _unitUsage, so reads keep the earlier value until ClearProperties.
        /// </summary>
        public static yUnitUsage UnitUsage
        {
            get
            {
                if (_unitUsage == yUnitUsage.NotSet)
                {
                    _unitUsage = (yUnitUsage)(byte)GeneralProperties.GetInt(DBValues.UnitOption);
                }
                return _unitUsage;
            }
            set
            {
                GeneralProperties.SetNumber(DBValues.UnitOption, (byte)value);
            }
        }

        /// <summary>
        /// Queries the default currency's guide, lower-cased, and keeps it once it is at least five
        /// characters long. A shorter or empty result is queried again on every read.
        /// </summary>
        public static string DefaultCurrency
        {
            get
            {
                if (_defCrr.Length < 5) _defCrr = SpFun.GetString("SELECT "+ProgramDetails.FldGuide+" FROM " + ProgramDetails._DBCurrency +
                    " WHERE " + ProgramDetails.CrrIsDefault + "='" + DBValues.CurrencyDefaultState + "'", DataAccessingType.Local).ToLowerInvariant();
                return _defCrr;
            }
        }

        /// <summary>
        /// Same scheme as DefaultCurrency, applied to the store list and using direct access.
        /// </summary>
        public static string DefaultStore
        {
            get
            {
                if (_defStore.Length < 5) _defStore = SpFun.GetString("SELECT "+ProgramDetails.FldGuide+" FROM " + ProgramDetails._StLsCur +
                    " Where " + ProgramDetails.CrrIsDefault + "='" + DBValues.CurrencyDefaultState + "'", DataAccessingType.Direct).ToLowerInvariant();
                return _defStore;
            }
        }

        /// <summary>
        /// Cached once from the PasteWithoutValidation general property.
        /// </summary>
        public static bool PasteWithoutValidations
        {
            get
            {
                if (_pasteWithoutValidations == SpBoolean.NotSet)
                {
                    if (GeneralProperties.GetBoolean("PasteWithoutValidation")) _pasteWithoutValidations = SpBoolean.True;
                    else _pasteWithoutValidations = SpBoolean.False;
                }
                return (_pasteWithoutValidations == SpBoolean.True);
            }
        }

        /// <summary>
        /// Reads the same UseFR key as UseFastReport but without its cache, so a change shows
        /// immediately.
        /// </summary>
        public static bool ActiveFastReport
        {
            get
            {
                return GeneralProperties.GetBoolean("UseFR");
            }
        }

        /// <summary>
        /// Stored as a number option; 0 deletes the row.
        /// </summary>
        public static int MainLanguage
        {
            get
            {
                return (int)GetXtrNumberOption(DBValues.MainLanguageOption);
            }
            set
            {
                SetXtrNumberOption(DBValues.MainLanguageOption, value);
            }
        }

        public static int ZeroCount
        {
            get { return _zeroCount; }
            set { _zeroCount = value; }
        }

        /// <summary>
        /// Text option converted with SpFun.CInt; the setter stores the number's string form.
        /// </summary>
        public static int DefaultStyle
        {
            get { return SpFun.CInt(GetOptionValue(DBValues.Option_DefaultStyle)); }
            set { SetOptionValue(DBValues.Option_DefaultStyle, value.ToString()); }
        }

        /// <summary>
        /// A fixed two-decimal numeric format string.
        /// </summary>
        public static string RatioFormat
        {
            get { return @"f2"; }
        }

        /// <summary>
        /// Cached in Statics: true when the current group has at least one lock-cards row with a
        /// lock value above 0.
        /// </summary>
        public static bool LockUnUpdateableCard
        {
            get
            {
                if (Statics.LocCardsByAuthentications == SpBoolean.NotSet)
                {
                    if (SpFun.GetNumber("SELECT Count(*) FROM [" + ProgramDetails._DBLockCrds + "]" +
                        " WHERE " + ProgramDetails.FldRestrict + "='" + Statics.CurrentGroup + "' AND " +
                        ProgramDetails.FldLock + ">0", DataAccessingType.Secured) > 0) Statics.LocCardsByAuthentications = SpBoolean.True;
                    else Statics.LocCardsByAuthentications = SpBoolean.False;
                }
                return (Statics.LocCardsByAuthentications == SpBoolean.True);
            }
        }
        /// <summary>
        /// The setter keeps the in-memory format and the stored option in step; an empty value
        /// deletes the option.
        /// </summary>
        public static string DateFormat
        {
            get { return DatabaseProperties.dfrmt; }
            set
            {
                dfrmt = value;
                SetStringValue(value, DBValues.Option_DateFormat);
            }
        }
        /// <summary>
        /// The field starts empty, and the setter stores the value in both places.
        /// </summary>
        public static string ShortDateFormat
        {
            get { return DatabaseProperties.sdfrmt; }
            set
            {
                sdfrmt = value;
                SetStringValue(value, DBValues.Option_ShortDateFormat);
            }
        }
        /// <summary>
        /// Loaded from the ValuesFormat option while the cache is empty. An empty stored value
        /// falls back to DBValues.TransFormat, which is then cached.
        /// </summary>
        public static string ValuesFormat
        {
            get
            {
                if (_ammFormat.Length == 0) _ammFormat = SpFun.GetString("Select [Value] FROM [" + ProgramDetails._OptionsCard + "] Where [Option]='ValuesFormat'", DataAccessingType.GoOn);
                if (_ammFormat.Length == 0) _ammFormat = DBValues.TransFormat;
                return _ammFormat;
            }
            set
            {
                string sqlValue = SpFun.CString(value).Replace(DBValues.SingleCote, DBValues.DoubleCote);
                // Update first and insert when no row changed; the cache takes the value as given,
                // before escaping.
                if (DataFunctions.ExcuteThis("UPDATE [" + ProgramDetails._OptionsCard + "] SET [Value]='" + sqlValue + "' WHERE [Option]='ValuesFormat'") == 0)
                    DataFunctions.ExcuteThis("INSERT INTO [" + ProgramDetails._OptionsCard + "] ([Value],[Option]) VALUES ('" + sqlValue + "','ValuesFormat')");
                _ammFormat = value;
            }
        }
        /// <summary>
        /// Same load, fallback and save scheme as ValuesFormat, under the QuantityFormat option.
        /// </summary>
        public static string QuantityFormat
        {
            get
            {
                if (_qtFormat.Length == 0) _qtFormat = SpFun.GetString("Select [Value] FROM [" + ProgramDetails._OptionsCard + "] Where [Option]='QuantityFormat'", DataAccessingType.GoOn);
                if (_qtFormat.Length == 0) _qtFormat = DBValues.TransFormat;
                return _qtFormat;
            }
            set
            {
                string sqlValue = SpFun.CString(value).Replace(DBValues.SingleCote, DBValues.DoubleCote);
                if (DataFunctions.ExcuteThis("UPDATE [" + ProgramDetails._OptionsCard + "] SET [Value]='" + sqlValue + "' WHERE [Option]='QuantityFormat'") == 0)
                    DataFunctions.ExcuteThis("INSERT INTO [" + ProgramDetails._OptionsCard + "] ([Value],[Option]) VALUES ('" + sqlValue + "','QuantityFormat')");
                _qtFormat = value;
            }
        }
        /// <summary>
        /// Same scheme as ValuesFormat, under the RateFormat option, but with its own default.
        /// </summary>
        public static string RateFormat
        {
            get
            {
                if (_rteFormat.Length == 0) _rteFormat = SpFun.GetString("Select [Value] FROM [" + ProgramDetails._OptionsCard + "] Where [Option]='RateFormat'", DataAccessingType.GoOn);
                // Fifteen decimals, written with the dot the options screen counts them after.
                if (_rteFormat.Length == 0) _rteFormat = (@"0.000000000000000");
                return _rteFormat;
            }
            set
            {
                string sqlValue = SpFun.CString(value).Replace(DBValues.SingleCote, DBValues.DoubleCote);
                if (DataFunctions.ExcuteThis("UPDATE [" + ProgramDetails._OptionsCard + "] SET [Value]='" + sqlValue + "' WHERE [Option]='RateFormat'") == 0)
                    DataFunctions.ExcuteThis("INSERT INTO [" + ProgramDetails._OptionsCard + "] ([Value],[Option]) VALUES ('" + sqlValue + "','RateFormat')");
                _rteFormat = value;
            }
        }
    }
}
