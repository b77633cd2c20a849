/*
 * Holds facts about the current user and group, each read from the data layer on first use and
 * then kept in fields for the life of the instance. The constructor reads the user's row into
 * prps, which CashAccount, POSGuide, OptionGuide and RelatedAgent index by column; OptionGuide in
 * turn keys the TreePropertiesClass behind QuickCommand and CardMode. Group lock flags and the
 * group's column IDs are read together by LoadLockRules, and BlockedTableFields is derived from
 * them. Settings, operations and general permissions each cache their result for the group current
 * at first use, so a later change of Statics.CurrentGroup does not refresh them. TableFieldInfo
 * and FieldInfoCollection describe columns and look them up by name, ignoring case.
 */
using Elegant.Ui;
using FastReport;
using FastReport.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra
{
    public class UserInfoTools
    {
        /// <summary>
        /// Tax overrides; null means not yet loaded, and the first GetItemTax call fills it once.
        /// </summary>
        List<TowStringsAndDouble> CustomTax = null;
        bool WithGroupsTax = false;
        private TBReader RdSettings = null;
        private PropertiesCollection _groupConsts = null;
        private List<ICardType> _blockedTableFields = null;
        private bool _lockAccounts = false;
        private bool _lockItemsGroups = false;
        private bool _lockStores = false;
        private bool _lockAgentGroups = false;
        private bool _lockCostCenters = false;
        private bool _lockProjects = false;
        private bool _lockBranches = false;
        private bool _lockCurrency = false;
        private bool _hideSeparatesColumn = false;
        /// <summary>
        /// Set by LoadLockRules even when no row is found, so the lock fields then keep their false
        /// defaults and no further read is made.
        /// </summary>
        bool LockPropertiesLoaded = false;
        /// <summary>
        /// Empty until LoadLockRules runs; BlockedTableFields tests them only after reading
        /// HideSeparatesColumn, which triggers that load.
        /// </summary>
        public string GroupCostCenterID = "", GroupProjectID = "", GroupBranchID = "", GroupStoreID = "", GroupCurrency = "";
        private List<string> _mnGuide = null, _mnDBGuide = null;
        public StringAndBoolCollection _genPermissions = null;
        private ValuesCollections prps = null;
        /// <summary>
        /// Tri-state caches: NotSet means the value has not been computed yet.
        /// </summary>
        private SpBoolean _publicCustomize = SpBoolean.NotSet;
        private SpBoolean _userHasStaticOption = SpBoolean.NotSet;
        private bool InWork = false;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        internal static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the override rate for item Im, or orTax when nothing matches. Each override row
        /// holds an item key, a group key and a rate, and both keys are lowercased. The first row
        /// that matches either the item or its group wins, in reader order.
        /// </summary>
        public double GetItemTax(string Im, double orTax)
        {
            string dgroupid;
            if (CustomTax == null)
            {
                CustomTax = new List<TowStringsAndDouble>();
                TBReader rd = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20012), DataAccessingType.DataBaseRefresh);
                while (rd.Read())
                {
                    TowStringsAndDouble dt = new TowStringsAndDouble(rd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20102)).ToLowerInvariant(), rd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20124)).ToLowerInvariant(), rd.GetDouble(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20148)));
                    // A single non-empty group key is enough to turn on the per-call group lookup
                    // below for every later item.
                    if (!SpFun.NoText(dt.Value2)) WithGroupsTax = true;
                    CustomTax.Add(dt);
                }
            }
            dgroupid = "";
            // Lowercased to match the stored keys; Im must not be null.
            Im = Im.ToLowerInvariant();
            if (WithGroupsTax) dgroupid = SpFun.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20168) + SqlText(Im) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.DataBaseRefresh);
            foreach (TowStringsAndDouble cl in CustomTax)
            {
                if (Im == cl.Value1 || WithGroupsTax && dgroupid == cl.Value2)
                {
                    return cl.Number;
                }
            }
            return orTax;
        }
        /// <summary>
        /// Admin groups always pass. Otherwise the group's settings reader is fetched once and
        /// reused. When the flag for StName is false, a message is shown here and false is
        /// returned, so callers need not show their own.
        /// </summary>
        public bool SettingsAllowed(string StName)
        {
            if (Statics.IsAdminGroup) return true;
            if (RdSettings == null) RdSettings = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20264) + SqlText(Statics.CurrentGroup) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.CashAndDataBase);
            if (!RdSettings.GetDataBool(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20346) + StName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20380)))
            {
                SpFun.MsgBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20394));
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Read once per instance from the database only; each column of the first row becomes an
        /// entry. When no row is found, the empty collection is still cached and not re-read.
        /// </summary>
        public PropertiesCollection GroupOptions
        {
            get
            {
                if (_groupConsts == null)
                {
                    _groupConsts = new PropertiesCollection();
                    TBReader rd = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20444) + SqlText(Statics.CurrentGroup) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.DataBaseOnly);
                    if (rd.Read())
                    {
                        foreach (string s in rd.ColumnsNames)
                        {
                            _groupConsts[s] = rd[s];
                        }
                    }
                }
                return _groupConsts;
            }
        }
        /// <summary>
        /// Built once; lists the card types whose group ID is set, but only when
        /// HideSeparatesColumn is on. Reading HideSeparatesColumn first runs LoadLockRules, which
        /// fills the Group*ID fields tested here. Example: with hiding on and only the cost center
        /// and store IDs set, the list is [CostCenters, Stores].
        /// </summary>
        private List<ICardType> BlockedTableFields
        {
            get
            {
                if (_blockedTableFields == null)
                {
                    _blockedTableFields = new List<ICardType>();
                    if (HideSeparatesColumn)
                    {
                        if (!SpFun.NoText(GroupCostCenterID)) _blockedTableFields.Add(ICardType.CostCenters);
                        if (!SpFun.NoText(GroupProjectID)) _blockedTableFields.Add(ICardType.Projects);
                        if (!SpFun.NoText(GroupBranchID)) _blockedTableFields.Add(ICardType.Branches);
                        if (!SpFun.NoText(GroupStoreID)) _blockedTableFields.Add(ICardType.Stores);
                        if (!SpFun.NoText(GroupCurrency)) _blockedTableFields.Add(ICardType.Currency);
                    }
                }
                return _blockedTableFields;
            }
        }

        /// <summary>
        /// Every lock getter goes through LoadLockRules, so whichever is read first loads all the
        /// flags together.
        /// </summary>
        public bool HideSeparatesColumn
        {
            get
            {
                LoadLockRules();
                return _hideSeparatesColumn;
            }
        }
        public bool LockAccounts
        {
            get
            {
                LoadLockRules();
                return _lockAccounts;
            }
        }
        public bool LockItemsGroups
        {
            get
            {
                LoadLockRules();
                return _lockItemsGroups;
            }
        }
        public bool LockStores
        {
            get
            {
                LoadLockRules();
                return _lockStores;
            }
        }
        public bool LockAgentGroups
        {
            get
            {
                LoadLockRules();
                return _lockAgentGroups;
            }
        }
        public bool LockCostCenters
        {
            get
            {
                LoadLockRules();
                return _lockCostCenters;
            }
        }
        public bool LockProjects
        {
            get
            {
                LoadLockRules();
                return _lockProjects;
            }
        }
        public bool LockBranches
        {
            get
            {
                LoadLockRules();
                return _lockBranches;
            }
        }
        void LoadLockRules()
        {
            // Also returns early while Program.SilentStart is set; LockPropertiesLoaded then stays
            // false, so a later call with SilentStart off still loads.
            if (LockPropertiesLoaded || Program.SilentStart) return;
            // Reads only from the cache, keyed by the current group.
            TBReader rd = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20444) + SqlText(GroupID) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.CashOnly);
            if (rd.Read())
            {
                GroupCostCenterID = rd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20524));
                GroupProjectID = rd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20552));
                GroupBranchID = rd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20574));
                GroupStoreID = rd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20594));
                GroupCurrency = rd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20612));
                _lockAccounts = rd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20636));
                _lockCostCenters = rd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20666));
                _lockProjects = rd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20702));
                _lockBranches = rd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20732));
                _lockStores = rd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20762));
                _lockItemsGroups = rd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20788));
                _lockAgentGroups = rd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20814));
                _lockCurrency = rd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20814));
                _hideSeparatesColumn = rd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20852));
            }
            LockPropertiesLoaded = true;
        }

        public string UserID
        {
            get
            {
                return Statics.CurrentUser;
            }
        }
        public string GroupID
        {
            get
            {
                return Statics.CurrentGroup;
            }
        }
        /// <summary>
        /// Both lists are filled together by LocalPrepare on first access to either of them.
        /// </summary>
        public List<string> MainDataGroups
        {
            get
            {
                if (_mnDBGuide == null) LocalPrepare();
                return _mnDBGuide;
            }
        }
        public List<string> DataGroups
        {
            get
            {
                if (_mnGuide == null) LocalPrepare();
                return _mnGuide;
            }
        }
        /// <summary>
        /// Creates both lists and fills them from the cached rows for the current group, using
        /// column 0 of each row. Every row goes into _mnGuide, and the IsEqualString test decides
        /// whether it also goes into _mnDBGuide.
        /// </summary>
        void LocalPrepare()
        {
            _mnGuide = new List<string>();
            _mnDBGuide = new List<string>();
            TBReader rd = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20894) + SqlText(Statics.CurrentGroup) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9166), DataAccessingType.CashOnly);
            while (rd.Read())
            {
                if (!SpFun.IsEqualString(Statics.CurrentGroup, _mnGuide)) _mnDBGuide.Add(rd.GetString(0));
                _mnGuide.Add(rd.GetString(0));
            }

        }


        /// <summary>
        /// Reads all general permissions for the group once from the cache, as name/flag pairs from
        /// columns 0 and 1; later calls only index the collection. What an unknown name yields
        /// depends on StringAndBoolCollection.
        /// </summary>
        public bool GetGeneralPermissions(string Prp)
        {
            if (_genPermissions == null)
            {
                _genPermissions = new StringAndBoolCollection();
                TBReader rd = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20950) + SqlText(Statics.CurrentGroup) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.CashOnly);
                while (rd.Read()) _genPermissions.AddItem(rd.GetString(0), rd.GetBoolean(1));
            }
            return _genPermissions[Prp];
        }
        /// <summary>
        /// These getters index the user row read in the constructor; prps is created there even
        /// when no row exists.
        /// </summary>
        public string CashAccount
        {
            get
            {
                return prps[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21068)].StringValue;
            }
        }
        public string POSGuide
        {
            get
            {
                return prps[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21104)].StringValue;
            }
        }
        /// <summary>
        /// Computed once: true only when the general property is on and the database count query
        /// returns zero or less; a positive count forces false.
        /// </summary>
        public bool PublicCustomize
        {
            get
            {
                if (_publicCustomize == SpBoolean.NotSet)
                {
                    _publicCustomize = SpBoolean.False;
                    if (DatabaseProperties.GeneralProperties.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21124))) _publicCustomize = SpBoolean.True;
                    if (_publicCustomize == SpBoolean.True)
                    {
                        if (SpFun.GetNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21152), DataAccessingType.DataBaseOnly) > 0) _publicCustomize = SpBoolean.False;
                    }
                }
                return _publicCustomize == SpBoolean.True;
            }
        }
        /// <summary>
        /// Same rule as PublicCustomize but recomputed on every call with no caching. The count
        /// check applies only when MainID is 5; for any other MainID the general property alone
        /// decides. The local variable hides the field of the same name.
        /// </summary>
        public bool IsPublicCustomize(int MainID)
        {
            bool _publicCustomize = false;
            if (DatabaseProperties.GeneralProperties.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21124))) _publicCustomize = true;
            if (_publicCustomize && MainID == 5)
            {
                if (SpFun.GetNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21152), DataAccessingType.DataBaseOnly) > 0) _publicCustomize = false;
            }
            return _publicCustomize;
        }

        /// <summary>
        /// Cached once from OptionGuide: true when it has text, false when it is empty.
        /// </summary>
        public bool UserHasStaticOption
        {
            get
            {
                if (_userHasStaticOption == SpBoolean.NotSet)
                {
                    if (SpFun.NoText(OptionGuide)) _userHasStaticOption = SpBoolean.False; else _userHasStaticOption = SpBoolean.True;
                }
                return _userHasStaticOption == SpBoolean.True;
            }
        }
        public string OptionGuide
        {
            get
            {
                return prps[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21262)].StringValue;
            }
        }
        public string RelatedAgent
        {
            get
            {
                return prps[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21288)].StringValue;
            }
        }
        /// <summary>
        /// Queried from the database on every read, not cached.
        /// </summary>
        public string DefaultCostCenter
        {
            get
            {
                return SpFun.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21316) + SqlText(UserID) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.DataBaseOnly);
            }
        }
        /// <summary>
        /// Returns false whenever DatabaseProperties.DatabaseClosed is set, without touching the
        /// operations cache.
        /// </summary>
        public bool AllowOperation(string opn)
        {
            if (DatabaseProperties.DatabaseClosed) return false;
            return UserOperations[opn];
        }

        StringAndBoolCollection _operation = null;

        /// <summary>
        /// Group operation flags read once from the database, each row mapping a name column to a
        /// boolean column.
        /// </summary>
        StringAndBoolCollection UserOperations
        {
            get
            {
                if (_operation == null)
                {
                    _operation = new StringAndBoolCollection();
                    TBReader rd = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20264) + SqlText(GroupID) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21554), DataAccessingType.DataBaseOnly);
                    while (rd.Read()) _operation[rd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21584))] = rd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20380));
                }
                return _operation;
            }
        }
        TreePropertiesClass _cls = null;

        /// <summary>
        /// Reads the current user's row from the cache into prps, one SingleValue per column. A
        /// null reader or a missing row leaves prps empty, and the getters that index it then rely
        /// on how ValuesCollections handles an absent key.
        /// </summary>
        public UserInfoTools()
        {
            if (InWork) return;
            InWork = true;
            TBReader rd = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21614) + SqlText(Statics.CurrentUser) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.CashOnly);
            prps = new ValuesCollections();
            if (rd != null)
            {
                if (rd.Read())
                {
                    foreach (string colname in rd.ColumnsNames) prps[colname] = new SingleValue(colname, ValueType.NotSet, rd[colname]);
                }
            }
            InWork = false;
        }
        /// <summary>
        /// Created on first use with the OptionGuide current at that moment; later changes to the
        /// user row are not picked up.
        /// </summary>
        TreePropertiesClass RelatedOptions
        {
            get
            {
                if (_cls == null) _cls = new TreePropertiesClass(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21690), OptionGuide);
                return _cls;
            }
        }

        public string QuickCommand {
            get
            {
                return RelatedOptions.GetHeadTextProperty(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21706));
            }
        }
        /// <summary>
        /// The double value is truncated toward zero, e.g. 2.9 gives 2.
        /// </summary>
        public int CardMode
        {
            get
            {
                return (int)RelatedOptions.GetHeadDoubleProperty(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21732));
            }
        }
        /// <summary>
        /// Returns null when the user has no option key, so callers must check for null before
        /// reading.
        /// </summary>
        public TBReader GetValuesTable()
        {
            string sGuide = OptionGuide;
            if (SpFun.NoText(sGuide)) return null;
            return SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21752) + SqlText(sGuide) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(22154), DataAccessingType.DataBaseRefresh);
        }
        /// <summary>
        /// Builds the user's notification query with optional lower and upper bounds and reads it
        /// from the cache. Any exception raised while building or reading is swallowed, and null is
        /// returned.
        /// </summary>
        public TBReader GetNotification(int fDt, int tDt, bool ByID)
        {
            try
            {
                string SQL = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(22266) + ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(22504)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(22514) + SqlText(UserID) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(22704) + SqlText(UserID) +
                l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23098);
                if (fDt > 0)
                {
                    SQL += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23150) + (ByID ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23202) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23178)) + fDt;
                    // When ByID is false and no upper bound is given, the upper bound takes the
                    // lower value, so the range closes at fDt; e.g. fDt=5, tDt=0 gives tDt=5.
                    if (!ByID && tDt == 0) tDt = fDt;
                }
                // The appended upper value is tDt + 1; continuing the example, ByID false with
                // fDt=5 and tDt=0 puts 5 and 6 into the query.
                if (tDt > 0) SQL += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23150) + (ByID ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23212)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23240) + (tDt + 1);
                SQL += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23246);
                return SpFun.GetTBReader(SQL, DataAccessingType.CashOnly);
            }
            catch
            {
            }
            return null;
        }
    }
    /// <summary>
    /// Describes one column: its name, display format, selection flag, column type, terms and
    /// related card type; the two Statement_ getters return text fragments chosen by ColType.
    /// </summary>
    public struct TableFieldInfo
    {
        public string Name;
        public string Format;
        public bool Selected;
        public XtrColType ColType;
        public IntAndStringCollection Terms;
        public ICardType Relation;
        public string Text1;
        /// <summary>
        /// SearshData, Number and Date each get their own fragment; every other ColType uses the
        /// default one.
        /// </summary>
        public string Statement_FieldType
        {
            get
            {
                string _retval = "";
                switch (ColType)
                {
                    case XtrColType.SearshData:
                        _retval = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23282);
                        break;
                    case XtrColType.Number: _retval = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23318);
                        break;
                    case XtrColType.Date: _retval = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23332);
                        break;
                    default: _retval = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23352);
                        break;
                }
                return _retval;
            }
        }
        /// <summary>
        /// A fixed prefix plus Name, with an extra suffix only for SearshData columns.
        /// </summary>
        public string Statement_FieldID
        {
            get
            {
                string _retval = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23382) + Name;
                switch (ColType)
                {
                    case XtrColType.SearshData:
                        _retval += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23408);
                        break;
                    default: break;
                }
                return _retval;
            }
        }
        /// <summary>
        /// Text1 starts as an empty string here; a default-constructed struct leaves Text1 and Name
        /// null.
        /// </summary>
        public TableFieldInfo(string iName, XtrColType iColType, IntAndStringCollection iTerms, ICardType iRelation, bool isSelected, string _frmt)
        {
            Text1 = "";
            Name = iName;
            ColType = iColType;
            Terms = iTerms;
            Relation = iRelation;
            Selected = isSelected;
            Format = _frmt;
        }
    }
    /// <summary>
    /// List of field descriptions addressed by name, ignoring case.
    /// </summary>
    public class FieldInfoCollection : List<TableFieldInfo>
    {
        /// <summary>
        /// Returns the first match. When there is none, it returns a default TableFieldInfo whose
        /// Name is null, so callers testing Name must handle null. Ix must not be null, and an
        /// entry whose Name is null throws here.
        /// </summary>
        public TableFieldInfo GetItem(string Ix)
        {
            Ix = Ix.ToString().ToLowerInvariant();
            foreach (TableFieldInfo cl in this)
            {
                if (cl.Name.ToLowerInvariant() == Ix)
                    return cl;
            }
            return new TableFieldInfo();
        }
        /// <summary>
        /// Replaces the first entry with the same name, ignoring case, and keeps its position;
        /// otherwise appends. Names therefore stay unique as long as entries are added only through
        /// this method.
        /// </summary>
        public void SetItem(TableFieldInfo Fix)
        {
            string Ix = Fix.Name.ToLowerInvariant();
            for (int i = 0; i < Count; i++)
                if (this[i].Name.ToLowerInvariant() == Ix)
                {
                    this[i] = Fix;
                    return;
                }
            // not found
            Add(Fix);
        }
        /// <summary>
        /// The setter ignores iName and uses value.Name, so list["a"] = a field named "b" updates
        /// or adds "b".
        /// </summary>
        public TableFieldInfo this[string iName]
        {
            get
            {
                return GetItem(iName);
            }
            set
            {
                SetItem(value);
            }
        }
    }
}
