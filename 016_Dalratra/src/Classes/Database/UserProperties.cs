/*
 * Caches the current user's group settings and reads and writes per-user numeric options, with
 * every query built as SQL text through SpFun and DataFunctions. UserProperties holds two shared
 * static caches: the raw GROUPS row for Statics.CurrentGroup, and one GroupProperties instance
 * built from either that row or from defaults. PrepareGroup replaces the GroupProperties instance
 * only when one of its six IDs changes, and Clear drops both caches so the next access reloads
 * them. GroupProperties keeps fixed IDs and flags from its constructor and lazily loads and caches
 * further lookups (user row, separate cards, data groups, start numbers, filter settings) for the
 * life of that instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.InheritsXtra;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Classes.Database
{
    /// <summary>
    /// Static holder of the per-group caches; both fields start null, so the first access to
    /// GroupDataRecord or Group triggers a load.
    /// </summary>
    public static class UserProperties
    {
        static UserProperties()
        {
            _stcGroup = null;
            _groupData = null;
        }
        static GroupProperties _stcGroup;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null stays null, which string concatenation then turns into an empty
        /// literal.
        /// </summary>
        internal static string SqlText( string value )
        {
            if( value == null ) return null;
            return value.Replace( "'", "''" );
        }

        #region Information
        /// <summary>
        /// Cached reader positioned on the current group's GROUPS row; null means not loaded yet or
        /// no matching row.
        /// </summary>
        static TBReader _groupData;
        public static TBReader GroupDataRecord
        {
            get
            {
                // Loads once per cache lifetime; when there is no current group or no row is found
                // the field stays null, so each later access runs the query again.
                if( _groupData == null )
                {
                    if( !SpFun.NoText( Statics.CurrentGroup ) )
                    {
                        _groupData = SpFun.GetTBReader( "SELECT * FROM GROUPS WHERE GroupID = '" + SqlText( Statics.CurrentGroup ) + "'", DataAccessingType.DatabaseWithSimpleType );
                        // Read() moves onto the first row; without a row the reader is discarded
                        // so callers never see an unpositioned record.
                        if( !_groupData.Read() ) _groupData = null;
                    }
                }
                return _groupData;
            }
        }
        /// <summary>
        /// Needs GroupDataRecord to be non-null, i.e. a current group with a row in GROUPS; unlike
        /// GetValue it has no null guard.
        /// </summary>
        public static bool GetBoolOption( string Fld )
        {
            return GroupDataRecord.GetBoolean( Fld );
        }
        /// <summary>
        /// Returns null both when no group row is loaded and when the reader has no current row,
        /// otherwise the raw column value by name.
        /// </summary>
        public static object GetValue( string Fld )
        {
            if( GroupDataRecord == null ) return null;
            if( GroupDataRecord.CurrentRowIndex < 0 ) return null;
            return GroupDataRecord[ Fld ];
        }

        #endregion Information

        #region Desing properties Information

        /// <summary>
        /// On first use without a prior PrepareGroup call, builds defaults: separation from
        /// Statics.SeparateGroup, start number 0, empty IDs, all set-flags false and no reader, so
        /// SeparateFinancialReports stays false.
        /// </summary>
        public static GroupProperties Group
        {
            get
            {
                if( _stcGroup == null ) PrepareGroup( Statics.SeparateGroup, 0, "", "", "", "", "", "", false, false, false, false, false, false, null );
                return _stcGroup;
            }
        }

        /// <summary>
        /// Drops both caches; the next Group access rebuilds from the defaults in the getter, not
        /// from the GROUPS row, unless PrepareGroup() is called first.
        /// </summary>
        public static void Clear()
        {
            _groupData = null;
            _stcGroup = null;
        }

        /// <summary>
        /// Builds the group settings from the current GROUPS row; needs GroupDataRecord non-null
        /// because every column is read through it. Passes no reader, so SeparateFinancialReports
        /// is left false.
        /// </summary>
        public static void PrepareGroup()
        {
            PrepareGroup(
                GroupDataRecord.Check_GetBoolean( "IsSeparateGroup" ),
                GroupDataRecord.Check_GetInt( "TransactionsStartNo" ),
                GroupDataRecord.Check_GetGetString( "CostID" ),
                GroupDataRecord.Check_GetGetString( "ProjectID" ),
                GroupDataRecord.Check_GetGetString( "BranchID" ),
                GroupDataRecord.Check_GetGetString( "StoreID" ),
                GroupDataRecord.Check_GetGetString( "CashAcID" ),
                GroupDataRecord.Check_GetGetString( "CurrencyID" ),
                GroupDataRecord.Check_GetBoolean( "SetCost" ),
                GroupDataRecord.Check_GetBoolean( "SetProject" ),
                GroupDataRecord.Check_GetBoolean( "SetBranch" ),
                GroupDataRecord.Check_GetBoolean( "SetStore" ),
                GroupDataRecord.Check_GetBoolean( "SetCashAc" ),
                GroupDataRecord.Check_GetBoolean( "SetCurrency" ), null
                );
        }

        /// <summary>
        /// Replaces the cached GroupProperties only when none exists or one of the six ID strings
        /// differs; a call that changes only booleans or the start number while keeping the IDs
        /// leaves the old instance, and its lazy caches, in place.
        /// </summary>
        public static void PrepareGroup(
            bool _spGroup,
            int _trStartNo,
            string _costID,
            string _projectID,
            string _branchID,
            string _storeID,
            string _cashAcID,
            string _currencyID,
            bool _costSet,
            bool _projectSet,
            bool _branchSet,
            bool _storeSet,
            bool _cashAcSet,
            bool _currencySet,
            TBReader nRd
            )
        {
            bool Rfrsh = ( _stcGroup == null );
            if( !Rfrsh )
            {
                // Pairs each new ID with the cached one; the first unequal pair by
                // SpFun.IsEqualString marks a refresh and stops the scan.
                foreach( TowStringsValue tx in new TowStringsValue[]{
                    new TowStringsValue(_costID,_stcGroup.CostID),
                    new TowStringsValue(_projectID,_stcGroup.ProjectID),
                    new TowStringsValue(_branchID,_stcGroup.BranchID),
                    new TowStringsValue(_storeID,_stcGroup.StoreID),
                    new TowStringsValue(_cashAcID,_stcGroup.CashAcID),
                    new TowStringsValue(_currencyID,_stcGroup.CurrencyID)})
                {
                    if( !SpFun.IsEqualString( tx.Value1, tx.Value2 ) )
                    {
                        Rfrsh = true;
                        break;
                    }
                }
            }
            if( Rfrsh )
            {
                // A new instance also starts with empty lazy caches, so user data, separate cards
                // and group lists are read again on next use.
                _stcGroup = new GroupProperties(
                    _spGroup,
                    _trStartNo,
                    _costID,
                    _projectID,
                    _branchID,
                    _storeID,
                    _cashAcID,
                    _currencyID,
                    _costSet,
                    _projectSet,
                    _branchSet,
                    _storeSet,
                    _cashAcSet,
                    _currencySet , nRd );
            }
        }
        #endregion

        #region Important Information
        /// <summary>
        /// Runs the query on every access with no caching; the numeric result is truncated to int
        /// by the cast.
        /// </summary>
        public static int UserLanguage
        {
            get
            {
                return (int)SpFun.GetNumber( "SELECT Language FROM Users WHERE UserID = '" + SqlText( Statics.CurrentUser ) + "'", DataAccessingType.DatabaseWithSimpleType );
            }
        }

        /// <summary>
        /// Reads the option from the column named NumberOptions by default.
        /// </summary>
        public static double GetXtrNumberOption( string OpName )
        {
            return GetXtrNumberOption( OpName, "NumberOptions" );
        }
        /// <summary>
        /// Fld is placed into the SELECT as a column name as given, so it must name a column of
        /// NumberOptions; the row is matched by option key and current user.
        /// </summary>
        public static double GetXtrNumberOption( string OpName, string Fld )
        {
            return SpFun.GetNumber( "SELECT TOP(1) " + Fld + " FROM NumberOptions WHERE KeyOption = '" + SqlText( OpName ) + "' AND UserID = '" + SqlText( Statics.CurrentUser ) + "'", DataAccessingType.DatabaseWithSimpleType );
        }
        /// <summary>
        /// Writes to the NumberOptions column and deletes the row for negative values.
        /// </summary>
        public static void SetXtrNumberOption( string OpName, double Vlu )
        {
            SetXtrNumberOption( OpName, Vlu, "NumberOptions", true );
        }
        /// <summary>
        /// Upserts one row per option key and current user: a COUNT decides between UPDATE and
        /// INSERT.
        /// </summary>
        public static void SetXtrNumberOption( string OpName, double Vlu, string Fld, bool DeleteIf0 )
        {
            // Any value above -1 is stored, including 0 and fractions like -0.5; a value of -1 or
            // below removes the row only when DeleteIf0 is true, and otherwise does nothing.
            if( Vlu > -1 )
            {
                if( SpFun.GetNumber( "SELECT COUNT(*) FROM NumberOptions WHERE KeyOption = '" + SqlText( OpName ) + "' AND UserID = '" + SqlText( Statics.CurrentUser ) + "'", DataAccessingType.DatabaseWithSimpleType ) > 0 )
                    DataFunctions.ExcuteThis( "UPDATE NumberOptions SET " + Fld + " = " + System.Convert.ToDouble( Vlu ).ToString() + " WHERE KeyOption = '" + SqlText( OpName ) + "' AND UserID = '" + SqlText( Statics.CurrentUser ) + "'" );
                else
                    DataFunctions.ExcuteThis( "INSERT INTO NumberOptions ( " + Fld + ", KeyOption, UserID ) VALUES( " + System.Convert.ToDouble( Vlu ).ToString() + ",'" + SqlText( OpName ) + "', '" + SqlText( Statics.CurrentUser ) + "')" );
            }
            else if( DeleteIf0 ) DataFunctions.ExcuteThis( "DELETE FROM NumberOptions WHERE KeyOption = '" + SqlText( OpName ) + "' AND UserID = '" + SqlText( Statics.CurrentUser ) + "'" );
        }

        #endregion
    }

    /// <summary>
    /// Settings of one group for the current user: IDs and set-flags fixed at construction, plus
    /// lazily cached lookups that live as long as this instance.
    /// </summary>
    public class GroupProperties
    {
        #region Information
        /// <summary>
        /// Lazily built name/value pairs of the current user's USERS row, each value already
        /// written as SQL literal text.
        /// </summary>
        TowStringsValueCollection _currenctUserData;
        public TowStringsValueCollection CurrenctUserData
        {
            get
            {
                if( _currenctUserData == null )
                {
                    // If the user row is missing, the collection holds only the entry added after
                    // the loop.
                    _currenctUserData = new TowStringsValueCollection();
                    TBReader rd = SpFun.GetTBReader( "SELECT * FROM USERS WHERE UserId = '" + UserProperties.SqlText( Statics.CurrentUser ) + "'", DataAccessingType.DatabaseWithSimpleType);
                    if( rd.Read() )
                    {
                        foreach( string key in rd.ColumnsNames )
                        {
                            string lkey = key.ToLowerInvariant();
                            // Password columns are skipped, whatever their case, so they never
                            // enter the collection.
                            if( lkey == "password" || lkey == "passwordex" ) continue;
                            // Values are rendered as SQL literals: booleans as 1 or 0, numbers as
                            // their text, dates through SpFun.GetDateValue, non-empty text wrapped
                            // in single quotes, and anything else as NULL.
                            if( rd[ key ] is bool ) _currenctUserData.Add( key, System.Convert.ToByte( rd[ key ] ).ToString() );
                            else if( SpFun.IsNumber( rd[ key ] ) ) _currenctUserData.Add( key, rd.GetString( key ) );
                            else if( rd[ key ] is DateTime ) _currenctUserData.Add( key, SpFun.GetDateValue( (DateTime)rd[ key ] ).ToString() );
                            else if( !SpFun.NoText( rd[ key ] ) ) _currenctUserData.Add( key, "'" + rd.GetString( key ) + "'" );
                            else _currenctUserData.Add( key, "NULL" );
                        }
                    }
                    _currenctUserData.Add( "UserFullName".Replace( "CurrentUser", "" ), "NULL" );
                }
                return _currenctUserData;
            }
        }

        /// <summary>
        /// Tri-state cache: NotSet means the general setting has not been read yet for this
        /// instance.
        /// </summary>
        SpBoolean _separateBranchIncludedInBranches;

        public bool SeparateBranchIncludedInBranches
        {
            get
            {
                // Reads the SeparateBranchOnBranches general setting once, then answers from the
                // cached state.
                if( _separateBranchIncludedInBranches == SpBoolean.NotSet )
                {
                    if( DatabaseProperties.GeneralProperties.GetBoolean( "SeparateBranchOnBranches" ) )
                         _separateBranchIncludedInBranches = SpBoolean.True;
                    else _separateBranchIncludedInBranches = SpBoolean.False;
                }
                return _separateBranchIncludedInBranches == SpBoolean.True;
            }
        }

        SpBoolean _separateBranchIncludedInProjects;

        public bool SeparateBranchIncludedInProjects
        {
            get
            {
                // Same lazy pattern as the branch flag, using SeparateBranchOnProjects.
                if( _separateBranchIncludedInProjects == SpBoolean.NotSet )
                {
                    if( DatabaseProperties.GeneralProperties.GetBoolean( "SeparateBranchOnProjects" ) )
                        _separateBranchIncludedInProjects = SpBoolean.True;
                    else _separateBranchIncludedInProjects = SpBoolean.False;
                }
                return _separateBranchIncludedInProjects == SpBoolean.True;
            }
        }

        SpBoolean _separateBranchIncludedInCostCenters;

        public bool SeparateBranchIncludedInCostCenters
        {
            get
            {
                // Same lazy pattern, using SeparateBranchOnCosts.
                if( _separateBranchIncludedInCostCenters == SpBoolean.NotSet )
                {
                    if( DatabaseProperties.GeneralProperties.GetBoolean( "SeparateBranchOnCosts" ) )
                        _separateBranchIncludedInCostCenters = SpBoolean.True;
                    else _separateBranchIncludedInCostCenters = SpBoolean.False;
                }
                return _separateBranchIncludedInCostCenters == SpBoolean.True;
            }
        }


        /// <summary>
        /// Pairs of card key and text registered by AddSpCard in the constructor; the getter hands
        /// out this list itself.
        /// </summary>
        System.Collections.Generic.List<TowStringsValue> _ims;
        public System.Collections.Generic.List<TowStringsValue> CardsCanBeSeparated
        {
            get
            {
                return _ims;
            }
        }

        /// <summary>
        /// Lowercased card keys from AddSpCard, matched against lowercased form names in
        /// HaveUserInfo.
        /// </summary>
        System.Collections.Generic.List<string> _infCards;

        /// <summary>
        /// True for any form of the supported bill, bond, entry, note or schedule types; otherwise
        /// the form's lowercased Name must equal one of the registered keys, e.g. a form named
        /// AR_FRMINVOICE_FRM matches ar_frmInvoice_Frm.
        /// </summary>
        public bool HaveUserInfo( DataForm Frm )
        {
            if( IsPolicySupportedCard( Frm ) ) return true;
            string nm = Frm.Name.ToLowerInvariant();
            foreach( string txt in _infCards )
            {
                if( nm == txt ) return true;
            }
            return false;
        }

        /// <summary>
        /// Type checks by class, so subclasses of these forms are matched as well.
        /// </summary>
        bool IsPolicySupportedCard( DataForm Frm )
        {
            return Frm is FrmBill || Frm is POS || Frm is FrmBond || Frm is EntryBond || Frm is JournalEntry
                || Frm is SingleBond || Frm is SingleNotePaper || Frm is ScheduleReceivables;
        }

        /// <summary>
        /// Supported form types count as separate even when the group is not a separate group;
        /// other forms go to the name-based check, which needs the group to be separate.
        /// </summary>
        public bool IsSeparate( DataForm Frm )
        {
            if( IsPolicySupportedCard( Frm ) ) return true;
            return IsSeparate( Frm.Name );
        }

        /// <summary>
        /// Only type 14 has a list; any other number yields an empty list, so FormInType returns
        /// false for it.
        /// </summary>
        System.Collections.Generic.List<string> GetFormsOfType( int tp )
        {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            switch( tp )
            {
                case 14:
                    tmp.Add( "FrmBill" );
                    tmp.Add( "FrmInvoice" );
                    tmp.Add( "FrmCaratin" );
                    tmp.Add( "FrmPurchase" );
                    tmp.Add( "FrmPurchaseOrder" );
                    tmp.Add( "FrmPurchaseRequisition" );
                    tmp.Add( "FrmBond" );
                    tmp.Add( "FrmTransactions" );
                    break;
            }
            return tmp;
        }

        /// <summary>
        /// Case-sensitive comparison of the given name against the type's form names.
        /// </summary>
        bool FormInType( string frmName, int tp )
        {
            foreach( string n in GetFormsOfType( tp ) )
            {
                if( n == frmName ) return true;
            }
            return false;
        }

        /// <summary>
        /// Lowercased Card values from SeparateCards, loaded on first name-based check and kept for
        /// this instance.
        /// </summary>
        System.Collections.Generic.List<string> SeparateCards;

        bool IsSeparate( string _crd )
        {
            // A non-separate group treats no card as separate and never queries the table.
            if( !_sprtGroup ) return false;
            _crd = _crd.ToLowerInvariant();
            if( SeparateCards == null )
            {
                SeparateCards = new System.Collections.Generic.List<string>();
                TBReader rd = SpFun.GetTBReader( "SELECT Card FROM SeparateCards", DataAccessingType.DatabaseWithSimpleType );
                while( rd.Read() ) SeparateCards.Add( rd.GetString("Card").ToLowerInvariant() );
            }
            // A card is separate when its lowercased name equals an entry loaded from
            // SeparateCards; an entry matching the switch label instead returns the type-14
            // membership result.
            foreach( string scCrd in SeparateCards )
            {
                switch( scCrd )
                {
                    case "#TreeTexts":
                        return FormInType( _crd, 14 );
                }
                if( scCrd == _crd ) return true;
            }
            return false;
        }

        /// <summary>
        /// Cached group number; 0 means not loaded.
        /// </summary>
        int _grpNumber;

        public int GroupNumber
        {
            get
            {
                // Only values of 1 or more stay cached, so a group whose number reads below 1 is
                // queried again on every access.
                if( _grpNumber < 1 ) _grpNumber = (int)SpFun.GetNumber( "SELECT GroupNumber FROM Groups WHERE GroupID = '" + UserProperties.SqlText( GroupID ) + "'", DataAccessingType.DatabaseWithSimpleType );
                return _grpNumber;
            }
        }

        /// <summary>
        /// Always reflects Statics.CurrentGroup at the time of the call, not the group this
        /// instance was built for.
        /// </summary>
        public string GroupID
        {
            get
            {
                return Statics.CurrentGroup;
            }
        }

        /// <summary>
        /// Registers one card in both lists: the original-case pair for CardsCanBeSeparated and the
        /// lowercased key for HaveUserInfo.
        /// </summary>
        void AddSpCard( string _key, string _trm )
        {
            _ims.Add( new TowStringsValue( _key, _trm ) );
            _infCards.Add( _key.ToLowerInvariant() );
        }

        #endregion

        #region StoreAndSpecialCostProject

        /// <summary>
        /// Set only from a reader passed to the constructor; false otherwise.
        /// </summary>
        public bool SeparateFinancialReports
        {
            get
            {
                return _srptFinacials;
            }
        }

        /// <summary>
        /// Each set-flag is true only when requested and the matching ID is longer than 10
        /// characters, see the constructor.
        /// </summary>
        bool _setCost;
        bool _setProject;
        bool _setBranch;
        bool _setStore;
        bool _setCashAc;
        bool _setCurrency;

        public bool SetCostCenter
        {
            get
            {
                return _setCost;
            }
        }

        public bool SetProject
        {
            get
            {
                return _setProject;
            }
        }

        public bool SetBranch
        {
            get
            {
                return _setBranch;
            }
        }

        public bool SetStore
        {
            get
            {
                return _setStore;
            }
        }

        public bool SetCashAc
        {
            get
            {
                return _setCashAc;
            }
        }

        public bool SetCurrency
        {
            get
            {
                return _setCurrency;
            }
        }

        public bool SeparateGroup
        {
            get
            {
                return _sprtGroup;
            }
        }

        #endregion

        int _transactionsStartNo;
        bool _sprtGroup;
        bool _srptFinacials;
        string _costID;
        string _projectID;
        string _branchID;
        string _storeID;
        string _cashAcID;
        string _currencyID;

        /// <summary>
        /// Only a separate group exposes its start number; any other group reports 0 whatever was
        /// passed in.
        /// </summary>
        public int TransactionsStartNo
        {
            get
            {
                if( _sprtGroup ) return _transactionsStartNo;
                return 0;
            }
        }

        #region group data and Start number

        /// <summary>
        /// Lowercased GroupID values from Dept_Groups, loaded once per instance.
        /// </summary>
        System.Collections.Generic.List<string> _dataGroups;

        System.Collections.Generic.List<string> DataGroups
        {
            get
            {
                if( _dataGroups == null )
                {
                    _dataGroups = new System.Collections.Generic.List<string>();
                    TBReader rd = SpFun.GetTBReader( "SELECT GroupID FROM Dept_Groups", DataAccessingType.DatabaseWithSimpleType );
                    while( rd.Read() ) _dataGroups.Add( rd.GetString( 0 ).ToLowerInvariant() );
                }
                return _dataGroups;
            }
        }

        /// <summary>
        /// Returns the lowercased input when it appears among the Dept_Groups GroupID values, e.g.
        /// Main becomes main; otherwise falls back to the current group ID unchanged.
        /// </summary>
        public string GetCardGroupID( string Grp )
        {
            Grp = Grp.ToLowerInvariant();
            foreach( string tx in DataGroups )
            {
                if( tx == Grp ) return Grp;
            }
            return Statics.CurrentGroup;
        }

        /// <summary>
        /// Name and start-number pairs for every row of Groups, names lowercased, loaded on first
        /// call.
        /// </summary>
        System.Collections.Generic.List<StringAndInt> GroupsStartNumbers;

        /// <summary>
        /// Matches on the Groups Name column, not GroupID, ignoring case; an unknown name returns
        /// 0.
        /// </summary>
        public int GetGroupStartNumber( string Grp )
        {
            Grp = Grp.ToLowerInvariant();
            if( GroupsStartNumbers == null )
            {
                GroupsStartNumbers = new System.Collections.Generic.List<StringAndInt>();
                TBReader rd = SpFun.GetTBReader( "SELECT * FROM Groups", DataAccessingType.DatabaseWithSimpleType );
                while( rd.Read() ) GroupsStartNumbers.Add( new StringAndInt( rd.GetString("Name").ToLowerInvariant(), rd.GetInt(  "TransactionsStartNo" ) ) );
            }
            foreach( StringAndInt stg in GroupsStartNumbers )
            {
                if( stg.Txt == Grp ) return stg.Value;
            }
            return 0;
        }

        /// <summary>
        /// DataGroupID values linked to the current group in Dept_Groups, loaded once per instance.
        /// </summary>
        System.Collections.Generic.List<string> _relatedGroup;

        public List<string> RelatedGroups
        {
            get
            {
                if( _relatedGroup == null ) _relatedGroup = SpFun.GetList( "SELECT DataGroupID FROM Dept_Groups WHERE GroupID = '" + UserProperties.SqlText( Statics.CurrentGroup ) + "'" );
                return _relatedGroup;
            }
        }

        /// <summary>
        /// Builds an OR chain over related groups; with SvSrc t and related groups A and B it
        /// returns t.GroupID = 'A' OR t.GroupID = 'B'. Without related groups it returns an empty
        /// string, and an empty SvSrc leaves the column unqualified.
        /// </summary>
        public string GetGroupsDataCondition( string SvSrc )
        {
            if( !SpFun.NoText( SvSrc ) ) SvSrc += ".";
            string strT = "";
            foreach( string mt in RelatedGroups )
            {
                if( !SpFun.NoText( strT ) ) strT += " OR ";
                strT += SvSrc + "GroupID = '" + UserProperties.SqlText( mt ) + "'";
            }
            return strT;
        }

        #endregion

        #region InFilters Groups

        #region CostCenter
        /// <summary>
        /// Tri-state cache plus the default cost-center branch key it guards.
        /// </summary>
        SpBoolean _inFilterFormDataCostCenter;
        string _filterFormDataCostCenter;
        public bool InFilterFormDataCostCenter
        {
            get
            {
                // True only when SeparateBranchOnCosts is on and DefaultBranchOnCosts is
                // non-empty; the result is cached, so later changes to those settings are not seen
                // by this instance.
                if( _inFilterFormDataCostCenter == SpBoolean.NotSet )
                {
                    bool s = DatabaseProperties.GeneralProperties.GetBoolean( "SeparateBranchOnCosts" );
                    if( s )
                    {
                        _filterFormDataCostCenter = DatabaseProperties.GeneralProperties.GetKey( "DefaultBranchOnCosts" );
                        if( !SpFun.NoText( _filterFormDataCostCenter ) )
                        {
                            _inFilterFormDataCostCenter = SpBoolean.True;
                            return true;
                        }
                    }
                    _inFilterFormDataCostCenter = SpBoolean.False;
                }
                return _inFilterFormDataCostCenter == SpBoolean.True;
            }
        }

        /// <summary>
        /// The default branch key when filtering is on, otherwise an empty string, never null.
        /// </summary>
        public string FilterFormDataCostCenter
        {
            get
            {
                if( InFilterFormDataCostCenter ) return _filterFormDataCostCenter;
                return "";
            }
        }

        #endregion

        #region Project
        SpBoolean _inFilterFormDataProject;
        string _filterFormDataProject;
        public bool InFilterFormDataProject
        {
            get
            {
                // Same rule as the cost-center filter, using SeparateBranchOnProjects and
                // DefaultBranchOnProjects.
                if( _inFilterFormDataProject == SpBoolean.NotSet )
                {
                    bool s = DatabaseProperties.GeneralProperties.GetBoolean( "SeparateBranchOnProjects" );
                    if( s )
                    {
                        _filterFormDataProject = DatabaseProperties.GeneralProperties.GetKey( "DefaultBranchOnProjects" );
                        if( !SpFun.NoText( _filterFormDataProject ) )
                        {
                            _inFilterFormDataProject = SpBoolean.True;
                            return true;
                        }
                    }
                    _inFilterFormDataProject = SpBoolean.False;
                }
                return _inFilterFormDataProject == SpBoolean.True;
            }
        }

        /// <summary>
        /// The default branch key for projects, or empty when project filtering is off.
        /// </summary>
        public string FilterFormDataProject
        {
            get
            {
                if( InFilterFormDataProject ) return _filterFormDataProject;
                return "";
            }
        }
        #endregion

        #region Branch
        SpBoolean _inFilterFormDataBranch;
        string _filterFormDataBranch;
        public bool InFilterFormDataBranch
        {
            get
            {
                // Same rule again, using SeparateBranchOnBranches and DefaultBranchOnBranches.
                if( _inFilterFormDataBranch == SpBoolean.NotSet )
                {
                    bool s = DatabaseProperties.GeneralProperties.GetBoolean( "SeparateBranchOnBranches" );
                    if( s )
                    {
                        _filterFormDataBranch = DatabaseProperties.GeneralProperties.GetKey( "DefaultBranchOnBranches" );
                        if( !SpFun.NoText( _filterFormDataBranch ) )
                        {
                            _inFilterFormDataBranch = SpBoolean.True;
                            return true;
                        }
                    }
                    _inFilterFormDataBranch = SpBoolean.False;
                }
                return _inFilterFormDataBranch == SpBoolean.True;
            }
        }

        /// <summary>
        /// The default branch key for branches, or empty when branch filtering is off.
        /// </summary>
        public string FilterFormDataBranch
        {
            get
            {
                if( InFilterFormDataBranch ) return _filterFormDataBranch;
                return "";
            }
        }
        #endregion

        #endregion InFilters

        public string CostID
        {
            get
            {
                return _costID;
            }
        }

        public string ProjectID
        {
            get
            {
                return _projectID;
            }
        }

        public string BranchID
        {
            get
            {
                return _branchID;
            }
        }

        public string StoreID
        {
            get
            {
                return _storeID;
            }
        }

        public string CashAcID
        {
            get
            {
                return _cashAcID;
            }
        }

        public string CurrencyID
        {
            get
            {
                return _currencyID;
            }
        }


        /// <summary>
        /// Resets every cache to its unloaded state, registers the fixed card list, then copies the
        /// IDs and derives the set-flags; nRd is only used for the optional
        /// SeparateFinancialReports column.
        /// </summary>
        public GroupProperties(
            bool _separateGroup,
            int _trID,
            string _coID,
            string _prID,
            string _brID,
            string _strID,
            string _cshAcID,
            string _currID,
            bool _costSet,
            bool _projectSet,
            bool _branchSet,
            bool _storeSet,
            bool _cashAcSet,
            bool _currencySet,
            TBReader nRd )
        {
            _currenctUserData = null;
            _separateBranchIncludedInBranches = SpBoolean.NotSet;
            _separateBranchIncludedInProjects = SpBoolean.NotSet;
            _separateBranchIncludedInCostCenters = SpBoolean.NotSet;
            _ims = null;
            _infCards = null;
            SeparateCards = null;
            _grpNumber = 0;
            _setCost = false;
            _setProject = false;
            _setBranch = false;
            _setStore = false;
            _setCashAc = false;
            _setCurrency = false;
            _transactionsStartNo = 0;
            _sprtGroup = false;
            _srptFinacials = false;
            _costID = "";
            _projectID = "";
            _branchID = "";
            _storeID = "";
            _cashAcID = "";
            _currencyID = "";
            _dataGroups = null;
            GroupsStartNumbers = null;
            _relatedGroup = null;
            _inFilterFormDataCostCenter = SpBoolean.NotSet;
            _filterFormDataCostCenter = "";
            _inFilterFormDataProject = SpBoolean.NotSet;
            _filterFormDataProject = "";
            _inFilterFormDataBranch = SpBoolean.NotSet;
            _filterFormDataBranch = "";
            // Both card lists are created just before AddSpCard, which appends to them.
            _ims = new System.Collections.Generic.List<TowStringsValue>();
            _infCards = new System.Collections.Generic.List<string>();
            // Each call pairs a form key with its text; several keys share DB_REP_34, while others
            // reuse the key as the text.
            AddSpCard( "ar_frmInvoice_Frm", "DB_REP_44" );
            AddSpCard( "ar_frmArrivalStore_Frm", "DB_REP_47" );
            AddSpCard( "ar_frmSale_Frm", "ar_frmSale_Frm" );
            AddSpCard( "ar_frmBond_Frm", "DB_REP_34" );
            AddSpCard( "ar_frmBond_Order", "Form_ORDER" );
            AddSpCard( "ar_FrmBond2_Frm", "DB_REP_34" );
            AddSpCard( "dt_FrmBond1_Frm", "DB_REP_81" );
            AddSpCard( "dt_frmBond2_Frm", "dt_frmBond2_Frm" );
            AddSpCard( "dt_frmSingleBond_Frm", "dt_frmSingleBond_Frm" );
            AddSpCard( "ar_FrmNotPaper_Frm", "ar_FrmNotPaper_Frm" );
            AddSpCard( "Text34", "Text34" );

            _transactionsStartNo = _trID;

            _costID = _coID;
            _projectID = _prID;
            _branchID = _brID;
            _sprtGroup = _separateGroup;
            _storeID = _strID;
            _cashAcID = _cshAcID;
            _currencyID = _currID;

            // The ID must be longer than 10 characters for the flag to stick, e.g. an empty
            // default ID gives false even when _costSet is true. The ID parameters must be
            // non-null because Length is read directly.
            _setCost = _costSet && _costID.Length > 10;
            _setProject = _projectSet && _projectID.Length > 10;
            _setBranch = _branchSet && _branchID.Length > 10;
            _setStore = _storeSet && _storeID.Length > 10;
            _setCashAc = _cashAcSet && _cshAcID.Length > 10;
            _setCurrency = _currencySet && _currID.Length > 10;
            // Without a reader, or when its row lacks the column, SeparateFinancialReports keeps
            // its false default.
            if( nRd == null ) return;
            if( nRd.ColumnExsits( "SeparateFinancialReports" ) ) _srptFinacials = nRd.GetBoolean( "SeparateFinancialReports" );
        }
    }
}
