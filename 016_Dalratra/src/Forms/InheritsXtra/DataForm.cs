using System;
using System.Data;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using FastReport;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Custumize.Tools;

namespace Dalratra.Forms.InheritsXtra
{
    public partial class DataForm : XtrForm
    {

        /// <summary>
        /// Per-record state flags. ReadyForData and InShowData are read by the change handlers and
        /// setters further down to tell data display apart from user editing.
        /// </summary>
        public bool LoadedFromHistory = false;
        public yFormDataType FormDataType = yFormDataType.Normal;
        private bool _printByFast = false;
        public bool DelayEvents = false;
        public double LastRate = 1;
        /// <summary>
        /// Defaults to None; the shown code never writes it, so its values come from outside this
        /// class.
        /// </summary>
        public FormCommand RunningCommand = FormCommand.None;
        private PropertiesCollection ExtraProperties;
        private Controls.EnterDataXtra.XtrSearchData _srhMainCard = null;
        public string ViewSource = "";
        private ICardType _datactpTp = ICardType.None;
        public bool UnLockCurRecord = true;
        internal bool RecordDeleting = false;
        internal bool RecordUpdating = false;
        public bool SkipRulesForAdmin = true;
        public bool ReadyForEnterData = false;
        public bool InSaveData;
        public double RecordShownTime;

        /// <summary>
        /// A form with no CurrentGuide text counts as holding a new, unsaved record; LoadOnShown
        /// uses the same test to choose between opening a record and starting a new one.
        /// </summary>
        public bool IsNewRecord
        {
            get
            {
                return SpFun.NoText(CurrentGuide);
            }
        }

        internal Controls.EnterDataXtra.XtrDataNumber _rteControl;
        internal Controls.EnterDataXtra.XtrSearchData _CrControl;
        internal int _myTBL = -1;
        private string _myTp = "";
        public EventDetails MyEvents;
        public bool WithEvents = false;

        public event EventHandler DataWillBePrint;

        /// <summary>
        /// Raises DataWillBePrint with null event args; does nothing when no one has subscribed.
        /// </summary>
        public void SetDataWillBePrint()
        {
            if (DataWillBePrint != null) DataWillBePrint(this, null);
        }

        public bool PrintByFast
        {
            get { return _printByFast; }
            set { _printByFast = value; }
        }

        /// <summary>
        /// Raised through AffectDataImpoted; the handler gets only the import type and text, not
        /// the form.
        /// </summary>
        public event IntAndStringEventHandler DataImpoted;

        public void AffectDataImpoted(string Txt, int ImportType)
        {
            if (DataImpoted != null) DataImpoted(new IntAndStringEventArgs(ImportType, Txt));
        }

        public XtrSearchData MainCardControl
        {
            get { return _srhMainCard; }
            set { _srhMainCard = value; }
        }

        /// <summary>
        /// Looked up from SaveInTable on first read and cached. While the lookup returns None,
        /// nothing is cached and every read queries again.
        /// </summary>
        public ICardType DataCardType
        {
            get
            {
                // Reads SaveInTable at first use, so SaveInTable must be assigned before anything
                // reads DataCardType.
                if (_datactpTp == ICardType.None) _datactpTp = DatabaseValues.GetSourceType(SaveInTable);
                return _datactpTp;
            }
        }

        /// <summary>
        /// Extra properties are created lazily. Reading before any SetProperty returns null instead
        /// of failing on the missing collection.
        /// </summary>
        public object GetProperty(string PName)
        {
            if (ExtraProperties == null) return null;
            return ExtraProperties[PName];
        }

        public void SetProperty(string PName, object PValue)
        {
            if (ExtraProperties == null) ExtraProperties = new PropertiesCollection();
            ExtraProperties[PName] = PValue;
        }

        public event EventHandler SaveButtonClicked;

        public XtrDataNumber CardRate
        {
            get { return _rteControl; }
            set { _rteControl = value; }
        }

        public XtrSearchData CardCurrency
        {
            get { return _CrControl; }
            set { _CrControl = value; }
        }

        /// <summary>
        /// Table number for _saveInTable, cached once positive. A lookup of zero or less is not
        /// kept, so the next read tries again. A later change to SaveInTable does not refresh a
        /// cached number.
        /// </summary>
        public int MyTable
        {
            get
            {
                if (_myTBL <= 0) _myTBL = SpFun.GetTableNumber(_saveInTable);
                return _myTBL;
            }
        }

        /// <summary>
        /// Uses the runtime type name, so each subclass reports its own class name rather than
        /// DataForm. It is computed once and cached.
        /// </summary>
        public string MyType
        {
            get
            {
                if (_myTp.Length < 1) _myTp = GetType().Name;
                return _myTp;
            }
        }

        /// <summary>
        /// Linear scan of the events loaded in DataForm_FormLoaded. Returns the Statement of the
        /// first match for the given type, or an empty string if there is none.
        /// </summary>
        public string GetEvent(EventType Envt)
        {
            for (int i = 0; i < MyEvents.Count; i++)
            {
                if (MyEvents[i].EventType == Envt) return MyEvents[i].Statement;
            }
            return "";
        }

        private string _ldStatement = "";
        /// <summary>
        /// Built on first read and cached while non-empty. With AutoLoadImages on, the statement
        /// selects every column of SaveInTable. Otherwise the value cached is whatever
        /// SpFun.GetString returns for a top(1) Ser query on that table; an empty result is not
        /// cached and is fetched again on the next read.
        /// </summary>
        public string ShowStatement
        {
            get
            {
                if (SpFun.NoText(_ldStatement))
                {
                    if (AutoLoadImages)
                        _ldStatement = "Select * from "+SaveInTable;
                    else
                        _ldStatement = SpFun.GetString("Select top(1) Ser from " + SaveInTable + "",
                                      DataAccessingType.SharedConnection);
                }
                return _ldStatement;
            }
        }

        public string AutoSetControlFocus = "";
        public bool AutoLoadImages = true;
        public string DataCondition = "";

        public event EventHandler ErrorInLoadData;

        public bool AllowDinamicTools = true;
        public bool IsXtrDataEntry = true;
        public bool WithMsg = true;
        public string Type2Value = "";
        public bool WithSearch = false;
        public TBReader MyReader;

        /// <summary>
        /// The three Cancel* methods raise their Before* event with a null sender and fresh
        /// CancelEventArgs, and return whether any handler set Cancel. With no subscriber the
        /// answer is false.
        /// </summary>
        public bool CancelDataUpdate()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (BeforeDataUpdate != null) BeforeDataUpdate(null, e);
            return e.Cancel;
        }

        public bool CancelDataInsert()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (BeforeDataInsert != null) BeforeDataInsert(null, e);
            return e.Cancel;
        }

        public bool CancelDataDelete()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (BeforeDataDelete != null) BeforeDataDelete(null, e);
            return e.Cancel;
        }

        /// <summary>
        /// Raises DataUpdateSuccessfully without a null check; the constructor subscribes a handler
        /// to it. ForceNotRecalcNonSaved is true only while DataChanged is reset, so anything
        /// reading it during the ValueChanged raised by that reset sees true.
        /// </summary>
        public void SetDataUpdated()
        {
            DataUpdateSuccessfully(this, null);
            ForceNotRecalcNonSaved = true;
            DataChanged = false;
            ForceNotRecalcNonSaved = false;
        }

        /// <summary>
        /// Same sequence as SetDataUpdated, but raising DataInsertedSuccessfully, which the
        /// constructor also subscribes.
        /// </summary>
        public void SetDataInserted()
        {
            DataInsertedSuccessfully(this, null);
            ForceNotRecalcNonSaved = true;
            DataChanged = false;
            ForceNotRecalcNonSaved = false;
        }

        public void SetDataDeleted()
        {
            if (DataDeletedSuccessfully != null) DataDeletedSuccessfully(null, null);
        }

        public void SetDataLoaded()
        {
            if (DataRecordLoaded != null) DataRecordLoaded(null, null);
        }

        public void SetDataWillBeLoaded()
        {
            if (DataRecordWillBeLoad != null) DataRecordWillBeLoad(null, null);
        }

        /// <summary>
        /// Handlers run before the dirty flag is cleared, so values they write while setting up the
        /// new record do not leave it marked changed.
        /// </summary>
        public void SetDataNew()
        {
            if (DataRecordNew != null) DataRecordNew(this, null);
            DataChanged = false;
        }

        /// <summary>
        /// InSaveData is held true while handlers run, so a CardType2 assignment made inside them
        /// is stored directly without AllowType and without raising CardTypeChanged. The returned
        /// value is whatever the handlers left in the BooleanEventArgs.
        /// </summary>
        public bool SetDataWillBeInsert()
        {
            InSaveData = true;
            BooleanEventArgs e=new BooleanEventArgs();
            if (DataWillBeInserted != null) DataWillBeInserted(this, e);
            InSaveData = false;
            return e.Value;
        }

        /// <summary>
        /// Holds InSaveData like SetDataWillBeInsert. DataWillBeUpdated is raised without a null
        /// check and always has the constructor's history handler attached.
        /// </summary>
        public void SetDataWillBeUpdate()
        {
            InSaveData = true;
            DataWillBeUpdated(this, null);
            InSaveData = false;
        }

        public void SetDataDeleteFailed()
        {
            if (DataDeleteFailed != null) DataDeleteFailed(this, null);
        }

        public void SetDataWillBeDelete()
        {
            if(DataWillBeDeleted!=null)DataWillBeDeleted(this, null);
        }

        public event CancelEventHandler BeforeDataUpdate;

        public event CancelEventHandler BeforeDataInsert;

        public event CancelEventHandler BeforeDataDelete;

        /// <summary>
        /// Not raised directly by these methods: the constructor's BeforeDataInsert and
        /// BeforeDataUpdate handlers forward to it. A BeforeDataSave subscriber can therefore veto
        /// inserts and updates, but not deletes.
        /// </summary>
        public event CancelEventHandler BeforeDataSave;

        public event EventHandler DataNeedToRecalc;

        public void SetNeedToRecalcEvent()
        {
            if (DataNeedToRecalc != null) DataNeedToRecalc(this, null);
        }

        public event EventHandler DataRecordBeforeLeave;

        public event EventHandler DataChangesCanceled;

        public event EventHandler DataUpdateSuccessfully;

        public event EventHandler DataInsertedSuccessfully;

        public event EventHandler DataDeletedSuccessfully;

        public event EventHandler DataRecordLoaded;

        public event EventHandler DataRecordWillBeLoad;

        public event EventHandler DataRecordNew;

        public event EventHandler DataWillBeUpdated;

        public event BooleanEventHandler DataWillBeInserted;

        public event EventHandler DataWillBeDeleted;

        public event EventHandler DataDeleteFailed;

        public void AffectDataChangesCanceled()
        {
            if (DataChangesCanceled != null) DataChangesCanceled(this, null);
        }

        public void AffectDataRecordBeforeLeave()
        {
            if (DataRecordBeforeLeave != null) DataRecordBeforeLeave(this, null);
        }

        /// <summary>
        /// Passes the same CancelEventArgs on, so Cancel set by a BeforeDataSave handler becomes
        /// the result of CancelDataUpdate.
        /// </summary>
        private void DataForm_BeforDataUpdate(object sender, CancelEventArgs e)
        {
            if (BeforeDataSave != null) BeforeDataSave(sender, e);
        }

        private void DataForm_BeforeDataSave(object sender, CancelEventArgs e)
        {
        }

        private void DataForm_BeforDataInsert(object sender, CancelEventArgs e)
        {
            if (BeforeDataSave != null) BeforeDataSave(sender, e);
        }

        private void DataForm_BeforDataDelete(object sender, CancelEventArgs e)
        {
        }

        private void DataForm_DataDeletedSuccessfully(object sender, EventArgs e)
        {
        }

        private void DataForm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
        }

        private void DataForm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside a quoted SQL literal. For example O'Neil
        /// becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        private static string SqlQuoted(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs only when RecordUpdating is on (monitoring level 2 or more, set in
        /// DataForm_FormLoaded). Before an update it writes the current guide into the History_
        /// table named after SaveInTable, with a 600 timeout argument.
        /// </summary>
        private void DataForm_DataWillBeUpdated(object sender, EventArgs e)
        {
            if (RecordUpdating) DataFunctions.ExcuteThis("Insert into History_" + SaveInTable+"[GuideUpdate] Select '" +SqlQuoted(CurrentGuide) +"'", 600);
        }

        private void DataForm_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
        }

        /// <summary>
        /// Deletion counterpart of the update history write. It is enabled from monitoring level 1,
        /// so deletions are logged at a lower level than updates.
        /// </summary>
        private void DataForm_DataWillBeDeleted(object sender, EventArgs e)
        {
            if (RecordDeleting) DataFunctions.ExcuteThis("Insert into History_" + SaveInTable + "[GuideDel] Select '" + SqlQuoted(CurrentGuide) + "'");
        }

        private bool AutoControlSet = false;
        private Control _controlSetOnNew = null;

        /// <summary>
        /// Finds the control named by AutoSetControlFocus on the first read with a non-empty name,
        /// then caches it. A null result is cached too, so renaming the target afterwards has no
        /// effect.
        /// </summary>
        private Control ControlSetOnNew
        {
            get
            {
                if (!AutoControlSet && !SpFun.NoText(AutoSetControlFocus))
                {
                    _controlSetOnNew = SpFun.FindControl(AutoSetControlFocus, this);
                    AutoControlSet = true;
                }
                return _controlSetOnNew;
            }
        }

        /// <summary>
        /// On a new record, moves focus to the configured control and starts the timer that clears
        /// the dirty flag after setup.
        /// </summary>
        private void DataForm_DataRecordNew(object sender, EventArgs e)
        {
            if (ControlSetOnNew != null) ControlSetOnNew.Select();
            LoadLocalTimer();
        }

        internal XtrDataDate _crdDate;
        
        public XtrDataDate CardDateControl
        {
            get { return _crdDate; }
            set { _crdDate = value; }
        }

        /// <summary>
        /// Stamps the card date control with SpFun.Now; does nothing when no card date control has
        /// been assigned.
        /// </summary>
        public void SetCardDate()
        {
            if (_crdDate != null)
            {
                DateTime dt=SpFun.Now();
                _crdDate.Value = dt;
            }
        }

        private XtrDataDate _dteData;

        public XtrDataDate DataDateControl
        {
            get { return _dteData; }
            set { _dteData = value; }
        }

        public bool DataDeleteBlocked=false;

        public bool DataUpdateBlocked=false;

        public SecurityComboBox MySecurityControl;
        public bool AskBeforeInsert = true;
        public bool AskBeforeUpdate = true;
        public bool AskBeforeDelete = true;
        private CardSecurityType _cardtp = CardSecurityType.Card;
        public AccessLevel AccessLevel = new AccessLevel();

        public CardSecurityType CardSecurityType
        {
            get
            {
                return _cardtp; 
            }
            set
            {
                _cardtp = value;
            }
        }

        private SecurityType _secTp = SecurityType.ByLevel;

        public SecurityType SecurityType
        {
            get
            {
                return _secTp;
            }
            set
            {
                _secTp = value;
            }
        }

        /// <summary>
        /// Falls back to the form Name when no separate name is stored. The setter ignores empty
        /// values and the current Name, so assigning the Name keeps the fallback, which then
        /// follows later renames.
        /// </summary>
        public string SecurityCardName
        {
            get
            {
                if (_securityCrd.Length > 0) return _securityCrd;
                return this.Name;
            }
            set
            {
                if (value != this.Name)
                {
                    if (value.Length>0) _securityCrd = value;
                }
            }
        }

        private string _securityCrd = "";
        private string _secFld = "CardSecurity";

        public string SecurityField
        {
            get
            {
                return _secFld;
            }
            set
            {
                _secFld = value;
            }
        }

        private string _postedFld = "";

        public string PostedField
        {
            get
            {
                return _postedFld;
            }
            set
            {
                _postedFld = value;
            }
        }

        public List<Control> ExtraControlsForSave = new List<Control>();
        private bool _psted = false;

        public event EventHandler PostedChanged;
        
        /// <summary>
        /// Every set raises PostedChanged, even when the value is the same as before.
        /// </summary>
        public bool IsPosted
        {
            get
            {
                return _psted;
            }
            set
            {
                _psted = value;
                if (PostedChanged!=null) PostedChanged(this, null);
            }
        }

        private byte _srcLevel = 0;

        public event EventHandler SecurityLevelChanged;

        /// <summary>
        /// Like IsPosted, every set raises SecurityLevelChanged, even without an actual change in
        /// level.
        /// </summary>
        public byte CurrentSecurity
        {
            get
            {
                return _srcLevel; 
            }
            set
            {
                _srcLevel = value;
                if (SecurityLevelChanged!=null) SecurityLevelChanged(this, null);
            }
        }

        public bool InShowData = false;
        public int CurrentID = 0;
        internal bool _vChanged = false;

        public event EventHandler ValueChanged;

        public Control ChangedControl;

        /// <summary>
        /// Dirty flag for the current record. Writes are dropped while a new record is being set up
        /// or calculation is paused. While data is being shown, the value is stored silently.
        /// Otherwise ValueChanged is raised with the changed control as sender, unless
        /// ControlsLibraries.BreakValuesEvents shows another raise is already in progress.
        /// </summary>
        internal bool DataChanged
        {
            get
            {
                return _vChanged;
            }
            set
            {
                if (InSetNewRecord || PauseCalculation) return;
                _vChanged = value;
                if (!InShowData)
                {
                    // The value is saved and restored around the event, so a handler that changes
                    // DataChanged cannot override what the caller set.
                    bool bl = _vChanged;
                    // Re-entrancy guard shared through ControlsLibraries. A nested change stores
                    // its value here but raises no second ValueChanged.
                    if(ControlsLibraries.BreakValuesEvents) return;
                    ControlsLibraries.BreakValuesEvents = true;
                    if (ValueChanged != null) ValueChanged(ChangedControl, null);
                    ChangedControl = null;
                    ControlsLibraries.BreakValuesEvents = false;
                    _vChanged = bl;
                }
            }
        }

        /// <summary>
        /// Number controls with a SaveInField mark the form dirty. Controls that are needed, unique
        /// and auto-numbered also act as a lookup key: typing a number jumps to the record that
        /// already has it.
        /// </summary>
        private void PrepareDataNumber(XtrDataNumber Cr)
        {
            if (Cr.SaveInField.Length > 0) Cr.ValueChanged += new EventHandler(DataForm_ValueChanged);
            if (Cr.IsNeeded && Cr.IsUnique && Cr.AutoNumber) Cr.ValueChanged += new EventHandler(CardNumber_ValueChanged);
        }

        /// <summary>
        /// Ignored while showing data or building a new record, so only user entry triggers
        /// navigation. The lookup combines the ID field, table, field name, typed value and the
        /// form's data condition into one query. A positive ID moves the form to that record, and
        /// on a FormDataEntryXtra the record's security is checked again.
        /// </summary>
        private void CardNumber_ValueChanged(object sender, EventArgs e)
        {
            if (InShowData || InSetNewRecord) return;
            string condition = DataEntryMethods.FormDataCondition(this);
            if (condition.Length > 0) condition = "" + condition + "";
            XtrDataNumber numberControl = (XtrDataNumber)sender;
            int recordID = (int)SpFun.GetNumber("" + _idFld + "" + _saveInTable + "" + numberControl.SaveInField + "" +
                                                numberControl.Value.ToString("") + condition,
                                                DataAccessingType.SharedConnection);
            if (recordID > 0)
            {
                DataEntryMethods.GotoRecord(recordID, this);
                if (this is FormDataEntryXtra) DataEntryMethods.CheckRecordSec((FormDataEntryXtra)this);
            }
        }

        private void DataForm_RowValueChanged(string RwKey, int RwIndex)
        {
            if (!InShowData && !InSetNewRecord) DataChanged = true;
        }

        private void DataForm_CellValueChanged(XtrEditableGrid sender, CellEventArgs e)
        {
            if (!InShowData && !InSetNewRecord) DataChanged = true;
        }

        /// <summary>
        /// Records the sender first; the DataChanged setter passes it as sender to ValueChanged and
        /// then clears it.
        /// </summary>
        private void DataForm_ValueChanged(object sender, EventArgs e)
        {
            ChangedControl = (Control)sender;
            if (!InShowData && !InSetNewRecord) DataChanged = true;
        }

        private void DataForm_TextChanged(object sender, EventArgs e)
        {
            ChangedControl = (Control)sender;
            if (!InShowData && !InSetNewRecord) DataChanged = true;
        }

        private void DataForm_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            if (!InShowData && !InSetNewRecord) DataChanged = true;
        }

        /// <summary>
        /// Hides the base ShowMe so the date locker and control preparation happen before the form
        /// is displayed. A call through a base-class reference skips these steps.
        /// </summary>
        public new void ShowMe()
        {
            if (_dteData != null) DataEntryMethods.AddCardDateLocker(this, _dteData);
            PrepareControls(this);
            base.ShowMe();
        }

        /// <summary>
        /// Only a value that SpFun.IsGuid accepts becomes CurrentGuide. Anything else leaves the
        /// previous guide, and LoadOnShown acts on that.
        /// </summary>
        public object ShowMe(string OnCradKey)
        {
            if (_dteData != null) DataEntryMethods.AddCardDateLocker(this, _dteData);
            if (SpFun.IsGuid(OnCradKey)) CurrentGuide = OnCradKey;
            PrepareControls(this);
            base.ShowMe();
            return this;
        }

        /// <summary>
        /// Prepares the form for the given key without displaying it. It calls Prepare and runs the
        /// Shown logic directly, so the record is loaded and the form returned for use by code.
        /// Unlike ShowMe(string), the key is assigned without a GUID check.
        /// </summary>
        public DataForm ReturnOnly(string OnCradKey)
        {
            if (_dteData != null) DataEntryMethods.AddCardDateLocker(this, _dteData);
            CurrentGuide = OnCradKey;
            PrepareControls(this);
            Prepare();
            DataForm_Shown(null, null);
            return this;
        }

        /// <summary>
        /// Raised only while SetDataUpdated and SetDataInserted clear the dirty flag.
        /// </summary>
        public bool ForceNotRecalcNonSaved = false;
        /// <summary>
        /// Default key column names and target table used when building the queries in this class.
        /// </summary>
        private string _idFld = "Ser";
        private string _gdFld = "Guide";
        private string _saveInTable = "";

        public string GuideField
        {
            get { return _gdFld; }
            set { _gdFld = value; }
        }

        public string IDField
        {
            get { return _idFld; }
            set { _idFld = value; }
        }

        public string SaveInTable
        {
            get { return _saveInTable; }
            set { _saveInTable = value; }
        }

        /// <summary>
        /// Passes ViewSource and the table name to SpFun.IsEmpty to choose the table records are
        /// read from.
        /// </summary>
        public string ViewFromTable
        {
            get
            {
                return SpFun.IsEmpty(ViewSource, _saveInTable);
            }
        }

        public List<TowStringsValue> ExtraConditions = new List<TowStringsValue>();
        public TowStringsValueCollection KeysToSave = new TowStringsValueCollection();
        public List<ObjectValue> ObjectsToSave=new List<ObjectValue>();

        public TowStringsValueCollection ExtraToSave = new TowStringsValueCollection();

        /// <summary>
        /// The temporary pair is used only to carry the two strings into KeysToSave.Add. A key that
        /// is already present is handled however that collection handles duplicates.
        /// </summary>
        public void AddKeyValue(string nKey, string nValue)
        {
            TowStringsValue TI = new TowStringsValue();
            TI.Value1 = nKey;
            TI.Value2 = nValue;
            KeysToSave.Add(TI.Value1, TI.Value2);
        }

        /// <summary>
        /// The shorter overloads fill in defaults: no related control, Formula type and parameter
        /// 0. All of them end in the five-argument version, which appends the entry to OtherValues.
        /// </summary>
        public void AddSpecialValue(string Trm, string SourceFunction)
        {
            AddSpecialValue(Trm, SourceFunction, "", ValueColType.Formula);
        }

        public void AddSpecialValue(string Trm, string SourceFunction, string RelatedControl, ValueColType Tp = ValueColType.Formula)
        {
            AddSpecialValue(Trm, SourceFunction, RelatedControl, Tp, 0);
        }

        public void AddSpecialValue(string Trm, string SourceFunction, string RelatedControl, ValueColType Tp, int Prmt)
        {
            ThreeStringsAndType TI = new ThreeStringsAndType();
            TI.Value1 = Trm;
            TI.Number = Prmt;
            TI.Value2 = SourceFunction;
            TI.Type = Tp;
            TI.Value3 = RelatedControl;
            OtherValues.Add(TI);
        }

        /// <summary>
        /// MyEvents is created before InitializeComponent, which wires FormLoaded and Shown, so the
        /// collection exists before anything fills or reads it. The remaining subscriptions connect
        /// the lifecycle events to the internal handlers: BeforeDataSave forwarding, history
        /// writes, the dirty-flag timer and the close prompt. DataRecordLoaded gets two handlers,
        /// the ControlsLibraries one and the local timer starter.
        /// </summary>
        public DataForm()
        {
            MyEvents=new EventDetails();
            InitializeComponent();
            BeforeDataDelete += new CancelEventHandler(DataForm_BeforDataDelete);
            BeforeDataInsert += new CancelEventHandler(DataForm_BeforDataInsert);
            BeforeDataUpdate += new CancelEventHandler(DataForm_BeforDataUpdate);
            BeforeDataSave += new CancelEventHandler(DataForm_BeforeDataSave);
            DataRecordNew += new EventHandler(DataForm_DataRecordNew);
            DataRecordLoaded += new EventHandler(ControlsLibraries.DataForm_DataRecordLoaded);
            DataUpdateSuccessfully += new EventHandler(DataForm_DataUpdateSuccessfully);
            DataInsertedSuccessfully += new EventHandler(DataForm_DataInsertedSuccessfully);
            DataDeletedSuccessfully += new EventHandler(DataForm_DataDeletedSuccessfully);
            DataWillBeDeleted += new EventHandler(DataForm_DataWillBeDeleted);
            DataWillBeInserted += new BooleanEventHandler(DataForm_DataWillBeInserted);
            DataWillBeUpdated += new EventHandler(DataForm_DataWillBeUpdated);
            FormClosing += new FormClosingEventHandler(DataForm_FormClosing);
            FormClosed += new FormClosedEventHandler(DataForm_FormClosed);

            ShowCostomizeButton = false;
            MnCValues.Visible = true;
            PostedChanged += new EventHandler(DataForm_PostedChanged);
            SecurityLevelChanged += new EventHandler(DataForm_SecurityLevelChanged);
            MnDesign.Visible = true;
            CardTypeChanged += DataEntryMethods.FormDataEntryXtra_PostedChanged;
            SaveButtonClicked += DataForm_SaveButtonClicked;
            ValueChanged += DataForm_FormValueChanged;
            DataRecordWillBeLoad+=DataForm_DataRecordWillBeLoad;
            DataRecordLoaded += DataForm_DataRecordLoaded;
        }

        /// <summary>
        /// One-shot timer, created lazily and reused for every record. It is stopped when the form
        /// closes so no tick reaches a closed form.
        /// </summary>
        private Timer TmrData;

        private void DataForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (TmrData != null) TmrData.Stop();
        }

        private void DataForm_DataRecordLoaded(object sender, EventArgs e)
        {
            LoadLocalTimer();
        }

        /// <summary>
        /// Each load or new record restarts the 500 ms countdown. For example, a load at t=0
        /// followed by a new record at t=300 resets DataChanged once, at about t=800.
        /// </summary>
        private void LoadLocalTimer()
        {
            if (TmrData == null)
            {
                TmrData = new Timer();
                TmrData.Interval = 500;
                TmrData.Tick += TmrData_Tick;
            }
            TmrData.Start();
        }

        /// <summary>
        /// Stops the timer first so it fires once per start. InShowData is set around the reset so
        /// DataChanged is cleared without raising ValueChanged.
        /// </summary>
        private void TmrData_Tick(object sender, EventArgs e){
            TmrData.Stop();
            InShowData = true;
            DataChanged = false;
            InShowData = false;
        }

        private void DataForm_DataRecordWillBeLoad(object sender, EventArgs e)
        {
        }

        private void DataForm_FormValueChanged(object sender, EventArgs e)
        {
            
        }

        public void SetSaveButtonClicked()
        {
            if (SaveButtonClicked != null) SaveButtonClicked(this, null);
        }

        private void DataForm_SaveButtonClicked(object sender, EventArgs e)
        {

        }

        public event EventHandler CardTypeChanged;

        private bool _tp2 = false;

        /// <summary>
        /// Outside show, new-record and save phases, the requested value goes through
        /// DataEntryMethods.AllowType, which can refuse it, and CardTypeChanged is raised. During
        /// those phases the value is stored as given and no event is raised.
        /// </summary>
        public bool CardType2
        {
            get { return _tp2; }
            set
            {
                if (!InShowData && !InSetNewRecord && !InSaveData)
                {
                    _tp2 = DataEntryMethods.AllowType(this, value);
                    if (CardTypeChanged != null) CardTypeChanged(this, null);
                }
                else
                {
                    _tp2 = value;
                }
            }
        }

        private List<Control> _autoSaveControls=null;

        /// <summary>
        /// Registers controls that save their own data. AllowataChengeEvents checks them before the
        /// close prompt.
        /// </summary>
        public void AddAutoSaveControl(Control Cr)
        {
            if (_autoSaveControls == null) _autoSaveControls = new List<Control>();
            _autoSaveControls.Add(Cr);
        }

        /// <summary>
        /// False as soon as one registered XtrAutoSaveGrid has AutoSave on. True when no auto-save
        /// controls are registered or none of them auto-saves. For example, grids with AutoSave
        /// false, true, false give false at the second grid.
        /// </summary>
        public bool AllowataChengeEvents
        {
            get
            {
                if (_autoSaveControls!=null)
                {
                    bool val = true;
                    foreach (Control c in _autoSaveControls){
                        if (c is XtrAutoSaveGrid)
                        {
                            val = !((XtrAutoSaveGrid) c).AutoSave;
                            if (!val)
                            {
                                break;
                            }
                        }
                    }
                    return val;
                }
                return true;
            }
        }

        private void DataForm_SecurityLevelChanged(object sender, EventArgs e)
        {
        }

        private void DataForm_PostedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks about discarding changes only when the record is dirty and no auto-save grid
        /// handles saving. Answering no cancels the close.
        /// </summary>
        private void DataForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (AllowataChengeEvents)
            {
                if (DataChanged) e.Cancel = !SpFun.BooleanMessege("Cancel changes?");
            }
        }

        private bool _pauseCalculation = false;

        public bool PauseCalculation
        {
            get
            {
                return _pauseCalculation;
            }
            set
            {
                _pauseCalculation = value;
            }
        }

        private string _evID = "";

        public string EventID
        {
            get{
                return SpFun.IsEmpty(_evID, Name);
            }
            set
            {
                _evID = value;
            }
        }

        public bool InSetNewRecord = false;

        public string SaveCondition_Insert = "";
        
        public string SaveCondition_Update = "";
        
        public string SaveCondition_Delete = "";

        /// <summary>
        /// Applies the block rule for SecurityCardName. Each of Int1 to Int4 that is positive
        /// zeroes every browse, insert, update or delete level respectively. Rule texts become save
        /// conditions, and rule.Text is ANDed into DataCondition. Returns true only when all four
        /// are blocked; that case skips loading the menu commands.
        /// </summary>
        public bool LoadBlockRules()
        {
            Int6BoolString4 rule = DatabaseValues.GetBlockRule(this, SecurityCardName);
            if (rule.Bool)
            {
                if (rule.Int1 > 0)
                {
                    AccessLevel.Browsing = AccessLevel.Browsing2 = AccessLevel.BrowsingUnPosted = 
                        AccessLevel.BrowsingUnPosted2 = 0;
                }
                if (rule.Int2 > 0)
                {
                    AccessLevel.Inserting = AccessLevel.Inserting2 = AccessLevel.InsertingUnPosted = 
                        AccessLevel.InsertingUnPosted2 = 0;
                }
                if (rule.Int3 > 0)
                {
                    AccessLevel.Updating = AccessLevel.Updating2 = AccessLevel.UpdatingUnPosted = 
                        AccessLevel.UpdatingUnPosted2 = 0;
                }
                if (rule.Int4 > 0)
                {
                    AccessLevel.Deleting = AccessLevel.Deleting2 = AccessLevel.DeletingUnPosted = 
                        AccessLevel.DeletingUnPosted2 = 0;
                }
                SaveCondition_Insert = rule.Text2;
                SaveCondition_Update = rule.Text3;
                SaveCondition_Delete = rule.Text4;
                if (rule.Int6 > 0) AccessLevel.HideFiltering = true;
                if (!SpFun.NoText(rule.Text))
                {
                    // Joins conditions: a DataCondition of A=1 with rule text B=2 becomes A=1 AND
                    // B=2. An empty DataCondition takes the rule text alone.
                    if (!SpFun.NoText(DataCondition))DataCondition += " AND ";

                    DataCondition += rule.Text;
                }
                // Set false whenever a rule applies, whether or not it blocks anything.
                SkipRulesForAdmin = false;
                if (rule.Int1 > 0 && rule.Int2 > 0 && rule.Int3 > 0 && rule.Int4 > 0) return true;
            }
            DatabaseValues.GetFormMenuCommands(SecurityCardName, this);
            return false;
        }

        /// <summary>
        /// A fully blocked card is closed, and CancelOpenForm is set, so no events are loaded and
        /// no history monitoring is configured.
        /// </summary>
        private void DataForm_FormLoaded(object sender, EventArgs e)
        {
            if (LoadBlockRules())
            {
                SpFun.MsgBox("Card is blocked for you.");
                Close();
                CancelOpenForm = true;
            }
            else
            {
                // Events are read by EventID, which falls back to the form Name. A POS form
                // appends a second statement for its Name; the two statements are separated by
                // CrLf and run in the same reader.
                string cmd = "select ControlType,methodName,Parameter ,ColNumber from [Card-EVENT] where EventID='" +
                             SqlQuoted(EventID) + "'";
                if (this is POS)
                {
                    cmd += CrLf + "select ControlType,methodName,Parameter ,ColNumber from [Card-EVENT] where EventID='" +
                                SqlQuoted(Name) + "'";
                }
                TBReader rd = SpFun.GetTBReader(cmd, DataAccessingType.SharedConnection);
                if (rd.Count > 0)
                {
                    while (rd.Read())
                        MyEvents.Add(new DataFormEvent((EventType) rd.GetInt("ControlType"),
                                                       rd.GetString("methodName"), rd.GetString("Parameter"),
                                                       rd.GetInt("ColNumber")));
                }
                else
                {
                    // If nothing matched, the lookup is retried with SecurityCardName.
                    rd =
                        SpFun.GetTBReader(
                            "select ControlType,methodName,Parameter ,ColNumber from [Card-EVENT] where EventID='" +
                            SqlQuoted(SecurityCardName) + "'", DataAccessingType.SharedConnection);
                    while (rd.Read())
                        MyEvents.Add(new DataFormEvent((EventType)rd.GetInt("ControlType"),
                                                       rd.GetString("methodName"), rd.GetString("Parameter"),
                                                       rd.GetInt("ColNumber")));
                }
                // Subscribed here rather than in the constructor, and again on every FormLoaded,
                // so each load adds one more handler.
                ErrorInLoadData += new EventHandler(DataForm_ErrorInLoadData);
                // Monitoring level 1 enables deletion history and level 2 adds update history. For
                // example, level 1 logs deletes but not updates.
                RecordDeleting = DatabaseProperties.MonitoringLevel >= 1;
                RecordUpdating = DatabaseProperties.MonitoringLevel >= 2;
                DatabaseValues.SetCardSource(this);
            }
        }

        public void SetErrorInLoading()
        {
            if (ErrorInLoadData != null) ErrorInLoadData(null, null);
        }

        public event CancelEventHandler RecordWillBeShown;

        /// <summary>
        /// The record id is passed as sender. With no subscriber the record is always shown.
        /// </summary>
        public bool CancelShowRecord(string OnID)
        {
            if (RecordWillBeShown != null)
            {
                CancelEventArgs e = new CancelEventArgs(false);
                RecordWillBeShown(OnID, e);
                return e.Cancel;
            }
            return false;
        }

        private void DataForm_ErrorInLoadData(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs before FormLoaded, so the method checks happen before block rules and events are
        /// loaded.
        /// </summary>
        private void DataForm_FormWillBeLoad(object sender, EventArgs e)
        {
            DataEntryMethods.CheckDataFormMethods(this);
        }

        /// <summary>
        /// Starts from a clean dirty flag. Records are opened only at runtime once the program is
        /// loaded, not in the designer. A stored guide is opened. If opening it fails on an
        /// XtrDataEntry form, or if there is no guide, a new record is started instead.
        /// ReadyForData is raised before navigating so the load itself treats the form as ready.
        /// </summary>
        internal void LoadOnShown(object sender)
        {
            ChangedControl = (Control)sender;
            DataChanged = false;
            if (ProgramProperties.ProgramLoaded && !Statics.InDesignMode)
            {
                if (!SpFun.NoText(CurrentGuide))
                {
                    ReadyForData = true;
                    if (!DataEntryMethods.GotoRecord(CurrentGuide, this, IsXtrDataEntry))
                            if (IsXtrDataEntry) DataEntryMethods.RunFormCommand(this, FormCommand.RecordNew);
                    
                }
                else
                {
                    if (IsXtrDataEntry) DataEntryMethods.RunFormCommand(this, FormCommand.RecordNew);
                }
                ReadyForData = true;
                // Scripted events are enabled only if FormLoaded found at least one row.
                WithEvents = MyEvents.Count > 0;
            }
            // Runs in every case, including design mode and before the program has loaded.
            ControlsLibraries.ExtraPrepareOnShow(AccessLevel, ExtraControlsForSave);
        }

        public bool ReadyForData = false;

        /// <summary>
        /// Public so ReturnOnly can run the same show logic without displaying the form.
        /// </summary>
        public void DataForm_Shown(object sender, EventArgs e)
        {
            LoadOnShown(sender);
        }

    }

}
