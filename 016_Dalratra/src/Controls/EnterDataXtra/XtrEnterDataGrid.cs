/*
 * An editable data-entry grid that builds on XtrEditableGrid and hands most of its work to
 * XtrGridTools: reading and writing cells, adding columns, saving, pasting and preparing new
 * records. Each user change, whether a committed edit or an ellipsis click, runs in a fixed order:
 * BeforeCellValueChange, then XtrGridTools.SetCellValue, then CellValueChanged, then
 * AfterCellValueChanged. ChangedRows holds the touched row while that sequence runs. Shared flags
 * such as PauseEvents, NoValueChanged, Editing, InAfterChange and the read-once NeedToSetChange
 * decide which of those events fire. Several settings are resolved lazily from DatabaseProperties
 * or the host form and cached, and PrepareMe finishes setup once the grid sits on a form.
 */
namespace Dalratra.Controls.EnterDataXtra
{
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;
    using Dalratra.Controls.EnterDataXtra.RelatedDataControls;
    using Dalratra.Controls.EnterData.ViewData;
    using Dalratra.Controls.XtraControls.XtrGrid;
    using Dalratra.Controls.Forms;
    using Dalratra.Forms.InheritsXtra;
    using Dalratra.Classes;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using EvteRio.Windows.iGridLib;
    using System.Drawing;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

    public partial class XtrEnterDataGrid : XtrEditableGrid
    {
        /// <summary>
        /// Markers returned by GetValue: TextValuePrefix and TextValueSuffix wrap a non-empty text
        /// value, EmptyValueText replaces an empty one, and NoDateValueText stands for a missing
        /// date or time.
        /// </summary>
        private const string EmptyValueText = "EMPTY_VALUE";
        private const string TextValuePrefix = "TEXT_VALUE_PREFIX";
        private const string TextValueSuffix = "'";
        private const string NoDateValueText = "NO_DATE_VALUE";

        public int AnchorInDesign = 0;
        public int LastSavedRecordsCount = 0;
        /// <summary>
        /// Tri-state backing value for RejectSaveIncompleteRecords; NotSet means the database
        /// setting is read on first access, while assigning True or False beforehand overrides that
        /// setting for this grid.
        /// </summary>
        public SpBoolean _rejectSaveIncompleteRecords = SpBoolean.NotSet;
        public bool RejectSaveIncompleteRecords
        {
            get
            {
                // On the first read, DatabaseProperties.RejectSaveIncompleteRecords is copied into
                // the tri-state field; later reads use the cached value, so changes to the
                // database setting after that are not picked up.
                if (_rejectSaveIncompleteRecords == SpBoolean.NotSet)
                {
                    if (DatabaseProperties.RejectSaveIncompleteRecords)
                        this._rejectSaveIncompleteRecords = SpBoolean.True;
                    else
                        this._rejectSaveIncompleteRecords = SpBoolean.False;
                }
                return _rejectSaveIncompleteRecords == SpBoolean.True;
            }
        }
        /// <summary>
        /// Tri-state cache for UseExternalFolder, filled on the first read of the property.
        /// </summary>
        private SpBoolean _useExternalFolder = SpBoolean.NotSet;
        public bool UseExternalFolder
        {
            get
            {
                if (_useExternalFolder == SpBoolean.NotSet)
                {
                    // Stored as False before any checks, so a host that is not a DataForm, or any
                    // save method other than 1, caches False for good.
                    _useExternalFolder = SpBoolean.False;
                    if (MyForm is DataForm)
                    {
                        int sFI = DatabaseProperties.SaveFormImageMethod((DataForm)MyForm);
                        if (sFI == 1)
                        {
                            // True only when the form's save-image method is 1 and a server shared
                            // path is configured; the result is computed once and never
                            // recomputed.
                            if (!SpFun.NoText(DatabaseProperties.ServerSharedPath)) this._useExternalFolder = SpBoolean.True;
                        }
                    }
                }
                return _useExternalFolder == SpBoolean.True;
            }
        }

        /// <summary>
        /// Colours row Rw LightGray if any of its cells has been made editable while its column
        /// style is read-only; the first such cell stops the scan. Otherwise the row is set to
        /// Transparent, which clears any earlier grey. CellReadOnlyChanged is then raised with Rw
        /// and Fw, but only if it has subscribers.
        /// </summary>
        public void SetCellReadOnlyChanged(int Rw, int Fw)
        {
            System.Drawing.Color cc = System.Drawing.Color.Transparent;
            foreach (iGCell c in this.Rows[Rw].Cells)
            {
                if (c.Col.CellStyle.ReadOnly == iGBool.True)
                {
                    if (c.ReadOnly == iGBool.False)
                    {
                        cc = System.Drawing.Color.LightGray;
                        break;
                    }
                }
            }
            XtrGridTools.SetRowColor(this.Rows[Rw], cc);
            if (CellReadOnlyChanged != null)
            {
                CellReadOnlyChanged(this, new CellEventArgs(Rw, Fw));
            }
        }

        public event CellEventHandler CellReadOnlyChanged;

        /// <summary>
        /// Finds a column by key, ignoring case, and returns its Tag as column information. When no
        /// key matches, a new default XtrColInformations is returned rather than null, so callers
        /// can read its fields without a check.
        /// </summary>
        public XtrColInformations GetColInfo(string Fd)
        {
            Fd = Fd.ToLowerInvariant();
            foreach (iGCol c in this.Cols)
            {
                if (c.Key.ToLowerInvariant() == Fd)
                {
                    return (XtrColInformations)c.Tag;
                }
            }
            return new XtrColInformations();
        }
        /// <summary>
        /// Shortcut that marks the row with state 2.
        /// </summary>
        public void ShowError(string Msg, int Rw)
        {
            ShowError(Msg, Rw, 2);
        }
        /// <summary>
        /// The state icon is always set; the message is kept in the row Tag only while SaveMsgInTag
        /// is true.
        /// </summary>
        public void ShowError(string Msg, int Rw, int Stt)
        {
            SetRowState(Rw, Stt);
            if (SaveMsgInTag)
                this.Rows[Rw].Tag = Msg;
        }
        /// <summary>
        /// The state maps to image index Tp - 1 in column 0, so Tp 2 shows image 1 and Tp 0 gives
        /// -1, which removes the icon. Row Level mirrors the state only when SaveMsgInTag is on.
        /// </summary>
        public void SetRowState(int Rw, int Tp)
        {
            this.Cells[Rw, 0].ImageIndex = Tp - 1;
            if (SaveMsgInTag)
                this.Rows[Rw].Level = Tp;
        }
        /// <summary>
        /// Resets icon, Level and Tag together, whatever SaveMsgInTag says, undoing both ShowError
        /// and SetRowState.
        /// </summary>
        public void ClearError(int Rw)
        {
            this.Cells[Rw, 0].ImageIndex = -1;
            this.Rows[Rw].Level = 0;
            this.Rows[Rw].Tag = null;
        }
        public bool IgnoreDataSavingRules = false;
        public bool DirectlyCheckRules = false;
        public bool SaveMsgInTag = true;
        DataAccessingType _indataType = DataAccessingType.None;
        /// <summary>
        /// Decided on first read and cached: ActivityData when the host form is a DataForm,
        /// otherwise Properties. If the grid is not yet on a form, MyForm is null and Properties is
        /// cached permanently.
        /// </summary>
        public DataAccessingType InDataType
        {
            get
            {
                if (_indataType == DataAccessingType.None)
                {
                    if (this.MyForm is DataForm)
                        _indataType = DataAccessingType.ActivityData;
                    else
                        _indataType = DataAccessingType.Properties;
                }
                return _indataType;
            }
        }
        public bool AllowExternalSetSerialCol = false;
        public bool AllowShowDataWithoutCondition = false;
        public string ExtraCondition = "";
        public string ExtraDataCondition = "";
        public bool BreakForExternalCheckingMethods = false;
        public string DefaultValue = "";
        public bool BreakForInternalTasks = false;
        public event CellEventHandler BeforeCellEdit;
        /// <summary>
        /// Created in the constructor and emptied by the BeforeCellValueChange handler before every
        /// cell change.
        /// </summary>
        public System.Collections.Generic.List<string> CalcedFields;
        public System.Collections.Generic.List<string> UnCalcedFields;
        public bool InRecalcRow = false;
        public event EventHandler DataWillBeLoad;
        public event TableDataLoadedEventHandler DataLoaded;
        /// <summary>
        /// Raises DataLoaded with the loaded table, only when something is subscribed.
        /// </summary>
        public void SetDataLoaded(DataTable Dt)
        {
            if (DataLoaded != null)
                DataLoaded(this, Dt);
        }
        private Form _frm = null;
        /// <summary>
        /// Caches the first non-null result of FindForm; while the grid has no form it returns null
        /// and tries again on the next read.
        /// </summary>
        public System.Windows.Forms.Form MyForm
        {
            get
            {
                if (_frm == null)
                    _frm = this.FindForm();
                return _frm;
            }
        }
        /// <summary>
        /// Name/value store created on first SetExtraProperties; GetExtraProperties returns null
        /// until then.
        /// </summary>
        private Classes.ValuesCollections ExtraProperties;
        /// <summary>
        /// Adds or replaces a named value, matching names without regard to case, so setting "Mode"
        /// and then "MODE" keeps one entry holding the second value.
        /// </summary>
        public void SetExtraProperties(string ObName, object Vlu)
        {
            if (ExtraProperties == null)
                ExtraProperties = new Classes.ValuesCollections();
            int ct = ExtraPropertyIndex(ObName);
            if (ct < 0)
                ExtraProperties.Items.Add(new SingleValue(ObName, ValueType.NotSet, Vlu));
            else
                ExtraProperties.Items[ct] = new SingleValue(ObName, ValueType.NotSet, Vlu);
        }
        /// <summary>
        /// Linear, case-insensitive search; -1 means either that the store was never created or
        /// that no entry has the name.
        /// </summary>
        private int ExtraPropertyIndex(string ObName)
        {
            if (ExtraProperties == null)
                return -1;
            else
            {
                ObName = ObName.ToLowerInvariant();
                for (int i = 0; i < ExtraProperties.Items.Count; i++)
                {
                    if (ExtraProperties.Items[i].Name.ToLowerInvariant() == ObName)
                        return i;
                }
                return -1;
            }
        }

        /// <summary>
        /// Looks the name up through the collection's own indexer; null is returned here only when
        /// no extra property was ever set.
        /// </summary>
        public object GetExtraProperties(string ObName)
        {
            if (this.ExtraProperties == null)
                return null;
            else
                return this.ExtraProperties[ObName].Value;
        }

        /// <summary>
        /// Evaluates a calculation statement against row Rw through XtrGridTools; GetInt converts
        /// the same result with SpFun.CInt.
        /// </summary>
        public double GetNumber(int Rw, string CalcStmnt)
        {
            return XtrGridTools.GetGridCalculate(Rw, this, CalcStmnt);
        }
        public int GetInt(int Rw, string CalcStmnt)
        {
            return SpFun.CInt(XtrGridTools.GetGridCalculate(Rw, this, CalcStmnt));
        }
        public string GetString(int Rw, string ColName)
        {
            return SpFun.CString(this[ColName, Rw]);
        }
        public bool GetBoolean(int Rw, string ColName)
        {
            return SpFun.CBoolean(this[ColName, Rw]);
        }
        /// <summary>
        /// Turns a cell into a text form chosen by its column type. A column with no
        /// column-information Tag gives the plain string. Text-like columns give the value wrapped
        /// in TextValuePrefix and TextValueSuffix, or EmptyValueText when blank. Numeric and
        /// check-box columns give a number.
        /// </summary>
        public string GetValue(int Rw, string ColName)
        {
            if (!(this.Cols[ColName].Tag is XtrColInformations))
                return SpFun.CString(this[ColName, Rw]);
            else
            {
                XtrColInformations Ci = (XtrColInformations)this.Cols[ColName].Tag;
                switch (Ci.ColType)
                {
                    // Como columns use the same empty-or-wrapped rule as the text fallback below.
                    case XtrColType.Como:
                        if (SpFun.NoText(this[ColName, Rw]))
                            return EmptyValueText;
                        return TextValuePrefix + SpFun.CString(this[ColName, Rw]) + TextValueSuffix;
                    case XtrColType.TimeOnly:
                        if (this[ColName, Rw] != null && this[ColName, Rw] is System.DateTime)
                            return (SpFun.CDate(this[ColName, Rw]).TimeOfDay.TotalSeconds / 3600d).ToString();
                        return NoDateValueText;
                    case XtrColType.Date:
                        if (this[ColName, Rw] is System.DateTime)
                            return SpFun.GetDateValue((System.DateTime)this[ColName, Rw]).ToString();
                        return NoDateValueText;
                    case XtrColType.Number:
                    case XtrColType.ItemUnit:
                    case XtrColType.NumberView:
                    case XtrColType.CheckBox:
                        return SpFun.CNumber(this[ColName, Rw]).ToString();
                    // Search and function columns, and any type not listed, drop through to the
                    // text rule after the switch.
                    case XtrColType.SearshData:
                    case XtrColType.Function:
                    case XtrColType.ReadOnlyFunction:
                        break;
                }
                if (SpFun.NoText(this[ColName, Rw]))
                    return EmptyValueText;
                else
                    return TextValuePrefix + SpFun.CString(this[ColName, Rw]) + TextValueSuffix;
            }
        }

        /// <summary>
        /// Field/value pairs that ResetExtraKeys joins into ExtraOnShowStatement.
        /// </summary>
        public System.Collections.Generic.List<TowStringsValue> KeysToSave = new System.Collections.Generic.List<TowStringsValue>();
        public string ExtraOnShowStatement = "";
        public bool ReplaceRowID = true;
        public System.Data.DataTable CurrentDataTable = null;
        public string ShowCardText = "";
        public bool SaveRecordID = true;
        /// <summary>
        /// Internal flag behind ForceInsert, set elsewhere within the assembly.
        /// </summary>
        internal bool _saveForinsrt;
        /// <summary>
        /// Read-once: each read returns the flag and clears it, so after _saveForinsrt is set to
        /// true the first read gives true and every later read gives false.
        /// </summary>
        public bool ForceInsert
        {
            get { bool th = _saveForinsrt; _saveForinsrt = false; return th; }
        }
        public bool MainISNumber = false;
        public ThreeStringsValues? BalanceInfo = null;
        public bool AutoDeleteForSave = true;
        public event EventHandler BeforeDataPast;
        /// <summary>
        /// Raised without a null check; the constructor subscribes a handler, so the event has at
        /// least one subscriber from construction on, and the same holds for AfterDataPast.
        /// </summary>
        public void SetBeforeDataPast() { this.BeforeDataPast(this, null); }
        public event EventHandler AfterDataPast;
        public void SetAfterDataPast() { this.AfterDataPast(this, null); }
        /// <summary>
        /// Extra values kept with the grid for the save step.
        /// </summary>
        public System.Collections.Generic.List<ObjectValue> ExtraValuesToSave = new System.Collections.Generic.List<ObjectValue>();
        private bool _clrNew = true;
        public bool ClearOnNew
        {
            get
            {
                return this._clrNew;
            }
            set
            {
                this._clrNew = value;
            }
        }
        private bool _autoLoad = true;
        public bool AutoLoadData
        {
            get
            {
                return this._autoLoad;
            }
            set
            {
                this._autoLoad = value;
            }
        }
        public bool AddShowCardMenu = false;
        public bool AddShowGeneralLedgerMenu = false;
        public bool InSave = false;
        public bool InShow = false;
        /// <summary>
        /// Row marker and cancel flag for row-value-change handling, public for other code to read
        /// and set.
        /// </summary>
        public int TempForRowValueChanged = -1;
        public bool CancelTempChange = false;
        private string CrrField = "";
        public string CurrencyField
        {
            get
            {
                return this.CrrField;
            }
            set
            {
                this.CrrField = value;
            }
        }
        private bool _autoSave = true;
        public bool AutoSaveData
        {
            get
            {
                return this._autoSave;
            }
            set
            {
                this._autoSave = value;
            }
        }
        private bool _ndd = true;
        public bool IsNeeded
        {
            get
            {
                return this._ndd;
            }
            set
            {
                this._ndd = value;
            }
        }
        internal string _svTbl = "";
        public string SaveinTable
        {
            get
            {
                return this._svTbl;
            }
            set
            {
                this._svTbl = value;
            }
        }
        private string _mnFld = "";
        public string MainField
        {
            get
            {
                return this._mnFld;
            }
            set
            {
                this._mnFld = value;
            }
        }
        private bool _afctRowSave = false;
        public bool AfectRowSaveEvent
        {
            get
            {
                return this._afctRowSave;
            }
            set
            {
                this._afctRowSave = value;
            }
        }
        public event CellEventHandler BeforeCellValueChange;
        public event CancelCellEventHandler BeforeCellNotFoundSearch;
        public event CancelCellEventHandler SearchCellValueWillChange;
        public event CellEventHandler CellValueChanged;
        public event CellEventHandler AfterCellValueChanged;
        public event RowEventHandler RowSaved;
        public event RowEventHandler RowLoaded;
        public System.Collections.Generic.List<int> ChangedRows = null;
        public event RowEventHandler RowWillBeSaved;
        /// <summary>
        /// Runs the RowWillBeSaved handlers and returns their Cancel choice; true means a handler
        /// vetoed saving this row.
        /// </summary>
        public bool SetRowWillBeSaved(int Rw, string RwKy)
        {
            RowEventArgs re = new RowEventArgs(Rw, RwKy);
            RowWillBeSaved(this, re);
            return re.Cancel;
        }
        /// <summary>
        /// Lets outside code raise SearchCellValueWillChange with its own args, so a handler can
        /// set Cancel on them.
        /// </summary>
        public void SetSearchCellValueWillChange(CancelCellEventArgs e)
        {
            SearchCellValueWillChange(this, e);
        }
        /// <summary>
        /// Ends any edit in progress before resolving the column name and raising the change, so
        /// handlers see the stored value rather than an open editor.
        /// </summary>
        public void SetCellValueChanged(int Rw, string Clu)
        {
            this.CancelEditCurCell();
            SetCellValueChanged(Rw, this.Cols[Clu].Index);
        }
        /// <summary>
        /// Same edit cancel as above, then raises AfterCellValueChanged directly, without the range
        /// check or Sortable update of the index overload.
        /// </summary>
        public void SetAfterCellValueChanged(int Rw, string Clu)
        {
            this.CancelEditCurCell();
            this.AfterCellValueChanged(this, new CellEventArgs(Rw, this.Cols[Clu].Index));
        }
        /// <summary>
        /// Returns true when a handler cancels the search that follows a value not being found.
        /// </summary>
        public bool CheckBeforeCellNotFountSearch(int Rw, int Clw)
        {
            CancelCellEventArgs ce = new CancelCellEventArgs(Rw, Clw);
            BeforeCellNotFoundSearch(this, ce);
            return ce.Cancel;
        }
        /// <summary>
        /// Raised only for rows below Rows.Count; the row is marked sortable again after the
        /// change.
        /// </summary>
        public void SetCellValueChanged(int Rw, int Clu)
        {
            if (Rw < this.Rows.Count)
            {
                CellValueChanged(this, new CellEventArgs(Rw, Clu));
                this.Rows[Rw].Sortable = true;
            }
        }
        /// <summary>
        /// Runs the change sequence for an ellipsis click, which F3 also simulates for search
        /// columns. ChangedRows is reset to hold just this row. BeforeCellEdit and
        /// BeforeCellValueChange fire next, and XtrGridTools.SetCellValue is called with true.
        /// </summary>
        private void XtrEditableGrid_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            if (ChangedRows != null)
                ChangedRows.Clear();
            else
                ChangedRows = new System.Collections.Generic.List<int>();
            ChangedRows.Add(e.RowIndex);
            InRecalcRow = false;
            EditingMode = GridEditingMode.EllipsisButtonClick;
            SetBeforeCellEdit(e.RowIndex, e.ColIndex);
            BeforeCellValueChange(this, new CellEventArgs(e.RowIndex, e.ColIndex));
            XtrGridTools.SetCellValue(this, e.RowIndex, e.ColIndex, true);
            // While PauseEvents is set, CellValueChanged and the move to the next cell are
            // skipped, unless the column names recalc columns, which still need the change event.
            bool NoNeedToSetChange = PauseEvents;
            if (NoNeedToSetChange)
            {
                {
                    if (this.Cols[e.ColIndex].Tag is XtrColInformations)
                    {
                        if (!SpFun.NoText(((XtrColInformations)this.Cols[e.ColIndex].Tag).RecalcCols))
                            NoNeedToSetChange = false;
                    }
                }
            }
            if (!NoNeedToSetChange)
            {
                SetCellValueChanged(e.RowIndex, e.ColIndex);
                XtrGridTools.SelectNextCell(this);
            }
            // Pause is cleared after every click, so it covers only one ellipsis action.
            PauseEvents = false;
            // NoValueChanged is consumed once: when set, AfterCellValueChanged is skipped for this
            // click and the flag is reset.
            if (NoValueChanged)
                NoValueChanged = false;
            else
                AfterCellValueChanged(this, new CellEventArgs(e.RowIndex, e.ColIndex));
            // A fresh empty list ends the change, so code outside this sequence sees no touched
            // rows.
            ChangedRows = new System.Collections.Generic.List<int>();
        }
        public bool NoValueChanged = false;
        private bool nddVluChgd = true;
        /// <summary>
        /// Read-once false: after it is set to false the next read returns false and restores true,
        /// so a later read returns true. A true value reads as true every time.
        /// </summary>
        public bool NeedToSetChange
        {
            get
            {
                if (!this.nddVluChgd)
                {
                    this.nddVluChgd = true;
                    return false;
                }
                else
                    return this.nddVluChgd;
            }
            set
            {
                this.nddVluChgd = value;
            }
        }
        public bool InEdit = false;
        public bool Editing = false;
        /// <summary>
        /// Cell AuxValue captured when the current cell changes; BeforeCommitEdit puts it back when
        /// an edit in an ellipsis column is cancelled.
        /// </summary>
        public object OLDValue = null;
        public bool InAfterChange = false;
        /// <summary>
        /// Runs the change sequence after an edit is committed, marking Editing while the value is
        /// stored. CellValueChanged fires only when SetCellValue accepts the value and
        /// NeedToSetChange allows it. AfterCellValueChanged fires in every case.
        /// </summary>
        private void XtrEditableGrid_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            if (ChangedRows != null)
                ChangedRows.Clear();
            else
                ChangedRows = new System.Collections.Generic.List<int>();
            ChangedRows.Add(e.RowIndex);
            InRecalcRow = false;
            EditingMode = GridEditingMode.UserEditingMode;
            BeforeCellValueChange(this, new CellEventArgs(e.RowIndex, e.ColIndex));
            Editing = true;
            this.CancelEditCurCell();
            bool NeedToDataAvailableCheckTr = false;
            if (XtrGridTools.SetCellValue(this, e.RowIndex, e.ColIndex, false))
            {
                if (NeedToSetChange)
                {
                    SetCellValueChanged(e.RowIndex, e.ColIndex);
                    // Leaves the read-once flag false, so the next read of NeedToSetChange,
                    // wherever it happens, returns false once.
                    NeedToSetChange = false;
                }
                NeedToDataAvailableCheckTr = true;
            }
            InEdit = false;
            Editing = false;
            InAfterChange = true;
            // On a DataForm, calculation is paused around AfterCellValueChanged. The form is then
            // marked changed with this grid as ChangedControl, even when SetCellValue rejected the
            // value.
            bool isInDataForm = this.MyForm is DataForm;
            if (isInDataForm)
                ((DataForm)this.MyForm).PauseCalculation = true;
            AfterCellValueChanged(this, new CellEventArgs(e.RowIndex, e.ColIndex));
            if (isInDataForm)
            {
                ((DataForm)this.MyForm).PauseCalculation = false;
                ((DataForm)this.MyForm).ChangedControl = this;
                ((DataForm)this.MyForm).DataChanged = true;
            }
            if (NeedToDataAvailableCheckTr)
            {
                // Edits ended with Up or Down leave selection to the grid's own move; any other
                // key advances to the next cell, and only after an accepted value.
                switch (e.EndEditWithKey)
                {
                    case Keys.Up:
                    case Keys.Down:
                        break;
                    default:
                        XtrGridTools.SelectNextCell(this);
                        break;
                }
            }
            InAfterChange = false;
            ChangedRows = new System.Collections.Generic.List<int>();
        }
        public bool Save(string ByGuide)
        {
            return Save(ByGuide, false);
        }
        /// <summary>
        /// ClearRowKey is passed through to XtrGridTools.SaveDataGrid, which does all the saving.
        /// </summary>
        public bool Save(string ByGuide, bool ClearRowKey)
        {
            return XtrGridTools.SaveDataGrid(this, ByGuide, ClearRowKey);
        }
        public event EventHandler AfterNewRecord;
        /// <summary>
        /// Stores a temporary object by name, creating the collection on demand.
        /// </summary>
        private void SetTempObjects(string OjName, object OjValue)
        {
            if (_tempObjects == null)
                _tempObjects = new Classes.StringAndObjectCollection();
            _tempObjects[OjName] = OjValue;
        }
        private Dalratra.Classes.StringAndObjectCollection _tempObjects = null;
        /// <summary>
        /// <para>uses to save temporary objects from grid</para>
        /// </summary>
        public Dalratra.Classes.StringAndObjectCollection TempObjects
        {
            get
            {
                if (_tempObjects == null)
                    _tempObjects = new Classes.StringAndObjectCollection();
                return _tempObjects;
            }
        }
        /// <summary>
        /// Temporary objects are always dropped. The grid itself is cleared, and AfterNewRecord
        /// raised, only after the program has loaded and while ClearOnNew is true.
        /// </summary>
        public void NewRecord()
        {
            if (this._tempObjects != null)
            {
                this._tempObjects.Clear();
                this._tempObjects = null;
            }
            if (ProgramProperties.ProgramLoaded && this._clrNew)
            {
                XtrGridTools.PrepareGridForNewRecord(this);
                if (AfterNewRecord != null)
                    AfterNewRecord(this, null);
            }
        }
        /// <summary>
        /// Subscribes its own handlers, many of them empty, to the grid's events. Because of that,
        /// events raised elsewhere in this class without a null check, such as RowWillBeSaved,
        /// RowSaved, RowLoaded, BeforeCellEdit and the change events, have a subscriber. It also
        /// wires the iGrid edit, click, key and selection events and shows a 5-pixel row header.
        /// </summary>
        public XtrEnterDataGrid()
        {
            this.CalcedFields = new System.Collections.Generic.List<string>();
            this.ShowViewAll = true;
            this.CellValueChanged += XtrEnterDataGrid_CellValueChanged;
            this.BeforeCellValueChange += XtrEnterDataGrid_BeforeCellValueChange;
            this.KeyDown += XtrEnterDataGrid_KeyDown;
            this.RowSaved += XtrEnterDataGrid_RowSaved;
            this.RowWillBeSaved += XtrEnterDataGrid_RowWillBeSave;
            this.AfterCommitEdit += new iGAfterCommitEditEventHandler(XtrEditableGrid_AfterCommitEdit);
            this.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(XtrEditableGrid_EllipsisButtonClick);
            this.DoubleClick += XtrEnterDataGrid_DoubleClick;
            this.CellDoubleClick += XtrEnterDataGrid_CellDoubleClick;
            RowLoaded += XtrEnterDataGrid_RowLoaded;
            BeforeCellNotFoundSearch += XtrEnterDataGrid_BeforeCellNotFountSearch;
            this.BeforeCommitEdit += XtrEnterDataGrid_BeforeCommitEdit;
            SearchCellValueWillChange += XtrEnterDataGrid_SearchCellValueWillChange;
            this.BeforeDataPast += XtrEnterDataGrid_BeforeDataPast;
            this.AfterDataPast += XtrEnterDataGrid_AfterDataPast;
            this.CurCellChanged += XtrEnterDataGrid_CurCellChanged;
            this.AllowDeleteRows = true;
            this.DataWillBeLoad += XtrEnterDataGrid_DataWillBeLoad;
            this.BeforeCellEdit += XtrEnterDataGrid_BeforeCellEdit;
            this.AfterCellValueChanged += XtrEnterDataGrid_AfterCellValueChanged;
            this.BeforeContentsGrouped += XtrEnterDataGrid_BeforeContentsGrouped;
            this.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.RowHeader.Visible = true;
            this.RowHeader.Width = 5;
        }

        /// <summary>
        /// Before grouping, null cells in columns that have a drop-down control are set to an empty
        /// string; other columns are left as they are.
        /// </summary>
        private void XtrEnterDataGrid_BeforeContentsGrouped(object sender, EventArgs e)
        {
            foreach (EvteRio.Windows.iGridLib.iGCol c in this.Cols)
            {
                if (c.CellStyle.DropDownControl != null)
                {
                    foreach (EvteRio.Windows.iGridLib.iGCell cell in c.Cells)
                    {
                        if (cell.Value == null)
                            cell.Value = "";
                    }
                }
            }
        }

        private void XtrEnterDataGrid_BeforeCellEdit(XtrEnterDataGrid sender, CellEventArgs e)
        {

        }

        /// <summary>
        /// Acts only when the grid is read-only and the current cell is in an XmlByPOPUP column.
        /// The tree comes from the cell's AuxValue, or else is parsed from the cell text when that
        /// text is longer than 5 characters; otherwise it stays null.
        /// </summary>
        private void XtrEnterDataGrid_DoubleClick(object sender, EventArgs e)
        {
            if (!this.ReadOnly)
                return;
            XtrEnterDataGrid ed = (XtrEnterDataGrid)sender;
            if (ed.CurCell == null)
                return;
            if (!(ed.CurCell.Col.Tag is XtrColInformations))
                return;
            XtrColInformations Ci = (XtrColInformations)ed.CurCell.Col.Tag;
            XtrColType CTp = Ci.ColType;
            if (CTp != XtrColType.XmlByPOPUP)
                return;
            string ShowStm = Ci.StringParametr1;
            ObjectsTree Tr = null;
            if (ed.CurCell.AuxValue is ObjectsTree)
                Tr = (ObjectsTree)ed.CurCell.AuxValue;
            else if (SpFun.CString(ed.CurCell.Value).Length > 5)
                Tr = SpFun.ObjectsTreeFromXMLString(SpFun.CString(ed.CurCell.Value));
            // A statement starting with "sql*<", in any case, first has grid parameters replaced
            // and is run as a query whose result becomes the popup statement. Newlines are removed
            // before the popup is shown.
            if (ShowStm.ToLowerInvariant().StartsWith("sql*<"))
                ShowStm = SpFun.GetString(ControlsLibraries.ReplaceParams(ShowStm, ed), DataAccessingType.BothAccessing);
            SpFun.POPUPWindow(ShowStm.Replace("\n", ""), Tr, (XtrForm)ed.FindForm());
        }

        /// <summary>
        /// Skipped during selection jobs, edits and after-change handling, so programmatic moves
        /// neither change cell flags nor overwrite OLDValue.
        /// </summary>
        private void XtrEnterDataGrid_CurCellChanged(object sender, EventArgs e)
        {
            if (this.InLocalSelectionJob)
                return;
            if (this.Editing || this.InAfterChange)
                return;
            if (this.CurCell != null)
            {
                // Restores the column's type flags on a cell that differs from them, but only when
                // the column flags include the ellipsis button.
                if (this.CurCell.TypeFlags != this.CurCell.Col.CellStyle.TypeFlags)
                    if (SpFun.EnumContainValue(typeof(iGCellTypeFlags), (int)this.CurCell.Col.CellStyle.TypeFlags, (int)iGCellTypeFlags.HasEllipsisButton))
                    {
                        this.CurCell.TypeFlags = this.CurCell.Col.CellStyle.TypeFlags;
                    }
                OLDValue = this.CurCell.AuxValue;
            }
        }

        private void XtrEnterDataGrid_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            XtrGridTools.CheckClickedCell(this, e.ColIndex, e.RowIndex);
        }

        private void XtrEnterDataGrid_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
        }

        public void SetDataWillBeload()
        {
            this.DataWillBeLoad(this, null);
        }
        private void XtrEnterDataGrid_DataWillBeLoad(object sender, EventArgs e)
        {

        }

        private void XtrEnterDataGrid_AfterDataPast(object sender, EventArgs e)
        {

        }

        private void XtrEnterDataGrid_BeforeDataPast(object sender, EventArgs e)
        {

        }

        private void XtrEnterDataGrid_SearchCellValueWillChange(XtrEditableGrid sender, CancelCellEventArgs e)
        {

        }
        public bool CheckForUniqueField = false;
        /// <summary>
        /// For columns whose flags are exactly the ellipsis button, or that plus the value 16,
        /// typing is cancelled and AuxValue is restored from OLDValue, so those cells change only
        /// through the button. Every other column records the old value in LastCellValue, raises
        /// BeforeCellEdit and clears AuxValue before the commit.
        /// </summary>
        private void XtrEnterDataGrid_BeforeCommitEdit(object sender, iGBeforeCommitEditEventArgs e)
        {
            switch (this.Cols[e.ColIndex].CellStyle.TypeFlags)
            {
                case iGCellTypeFlags.HasEllipsisButton:
                case iGCellTypeFlags.HasEllipsisButton | (iGCellTypeFlags)16:
                    this.CancelEditCurCell();
                    this.CurCell.AuxValue = OLDValue;
                    break;
                default:
                    LastCellValue = this.Cells[e.RowIndex, e.ColIndex].Value;
                    SetBeforeCellEdit(e.RowIndex, e.ColIndex);
                    this.Cells[e.RowIndex, e.ColIndex].AuxValue = null;
                    break;
            }
        }
        public object LastCellValue = null;
        public void SetBeforeCellEdit(int Rw, int Fw)
        {
            BeforeCellEdit(this, new CellEventArgs(Rw, Fw));
        }
        private void XtrEnterDataGrid_RowValueChanged(XtrEditableGrid sender, RowEventArgs e)
        {

        }

        private void XtrEnterDataGrid_RowLoaded(XtrEditableGrid sender, RowEventArgs e)
        {

        }

        private void XtrEnterDataGrid_BeforeCellNotFountSearch(XtrEditableGrid sender, CancelCellEventArgs e)
        {

        }

        private void XtrEnterDataGrid_RowWillBeSave(XtrEditableGrid sender, RowEventArgs e)
        {
        }

        private void XtrEnterDataGrid_RowSaved(XtrEditableGrid sender, RowEventArgs e)
        {

        }

        /// <summary>
        /// Raises AfterCellValueChanged without cancelling the current edit, unlike
        /// SetAfterCellValueChanged.
        /// </summary>
        public void AffectAfterValueChanged(int Rw, string Cx)
        {
            this.AfterCellValueChanged(this, new CellEventArgs(Rw, this.Cols[Cx].Index));
        }
        public void AffectAfterValueChanged(int Rw, int Cx)
        {
            this.AfterCellValueChanged(this, new CellEventArgs(Rw, Cx));
        }
        /// <summary>
        /// Ctrl+D and Ctrl+V go to XtrGridTools, and Enter moves to the next cell only when no
        /// editor is open. F3 acts according to the current column's type, and Alt+Down opens a
        /// quick text list for Text columns.
        /// </summary>
        private void XtrEnterDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            this.InRecalcRow = false;
            switch (e.KeyCode)
            {
                case Keys.D:
                    if (e.Control)
                        XtrGridTools.SetControlD(this);
                    break;
                case Keys.Return:
                    if (!this.IsEditing)
                        XtrGridTools.SelectNextCell(this);
                    break;
                case Keys.V:
                    if (e.Control)
                        XtrGridTools.PastData(this);
                    break;
                case Keys.F3:
                    if (this.CurCell != null)
                    {
                        if (this.CurCell.Col.Tag is XtrColInformations)
                        {
                            switch (((XtrColInformations)this.CurCell.Col.Tag).ColType)
                            {
                                case XtrColType.Number:
                                case XtrColType.NumberView:
                                    // The calculator result is written only when above zero, so
                                    // zero or a negative result leaves the cell unchanged.
                                    double FDataCalc = new FrmCellCalc().ShowCalculater();
                                    if (FDataCalc > 0)
                                        this[this.CurCell.ColIndex, this.CurCell.RowIndex] = FDataCalc;
                                    break;
                                case XtrColType.SearshData:
                                case XtrColType.ItemUnit:
                                case XtrColType.SearchOnly:
                                    // Search-type columns run the same handler as a real ellipsis
                                    // click, with all of its event sequence.
                                    iGEllipsisButtonClickEventArgs ee = new iGEllipsisButtonClickEventArgs(this.CurCell.RowIndex, this.CurCell.ColIndex);
                                    XtrEditableGrid_EllipsisButtonClick(sender, ee);
                                    break;
                                case XtrColType.TimeAndDate:
                                    this[this.CurCell.ColIndex, this.CurCell.RowIndex] = System.DateTime.Now;
                                    break;
                                case XtrColType.Date:
                                    break;
                                case XtrColType.Image:
                                    new FrmShowPic(SpFun.AsImage(this[this.CurCell.ColIndex, this.CurCell.RowIndex])).ShowMeAsDialog();

                                    break;
                                case XtrColType.Function:
                                case XtrColType.ReadOnlyFunction:
                                case XtrColType.CheckBox:
                                case XtrColType.MultiChoices:
                                    break;
                            }
                        }
                    }
                    break;
                case Keys.Down:
                    if (e.Alt)
                        if (this.CurCell != null)
                        {
                            if (this.Cols[this.CurCell.ColIndex].Tag is XtrColInformations)
                            {
                                if (((XtrColInformations)this.Cols[this.CurCell.ColIndex].Tag).ColType == XtrColType.Text)
                                {
                                    ControlsLibraries.QuickTextList(this.CurCell, this);
                                }
                            }
                        }
                    break;
            }
        }
        /// <summary>
        /// Clears the list of already-calculated fields so each change starts a fresh round of
        /// calculation.
        /// </summary>
        private void XtrEnterDataGrid_BeforeCellValueChange(XtrEditableGrid sender, CellEventArgs e)
        {
            CalcedFields.Clear();
        }

        private void XtrEnterDataGrid_CellValueChanged(XtrEditableGrid sender, CellEventArgs e)
        {

        }

        /// <summary>
        /// Looks up the column index by key; every indexer ends in the integer overload, which
        /// reads and writes through XtrGridTools rather than directly through the cells.
        /// </summary>
        public object this[string Cl, int Rw]
        {
            get
            {
                return this[this.Cols[Cl].Index, Rw];
            }
            set
            {
                this[this.Cols[Cl].Index, Rw] = value;
            }
        }
        /// <summary>
        /// Also resolves the row by its key, so both names must exist in the grid.
        /// </summary>
        public object this[string Cl, string Rw]
        {
            get
            {
                return this[this.Cols[Cl].Index, this.Rows[Rw].Index];
            }
            set
            {
                this[this.Cols[Cl].Index, this.Rows[Rw].Index] = value;
            }
        }

        public object this[int Cl, int Rw]
        {
            get
            {
                return XtrGridTools.ReadValue(this, Rw, Cl);
            }
            set
            {
                XtrGridTools.WriteValue(this, Rw, Cl, value);
            }
        }
        public bool AllowPastData = true;
        public bool PauseEvents = false;
        public string ShowStatement = "";
        private string _customShowSource = "";
        public string CustomShowSource
        {
            get
            {
                return _customShowSource;
            }
            set
            {
                _customShowSource = value;
            }
        }
        /// <summary>
        /// Runs once, guarded by Prepared. XtrGridTools.PrepareDataMode runs before the base
        /// preparation. An XtrForm host's AfterDataPast is forwarded through this grid's own event.
        /// With the CanBeNull setting on, the grid may have zero rows, and on a DataForm each
        /// deleted row marks the form as changed.
        /// </summary>
        public new void PrepareMe()
        {
            if (Prepared)
                return;
            XtrGridTools.PrepareDataMode(this);
            base.PrepareMe();
            Form Frm = this.FindForm();
            if (Frm is XtrForm)
                ((XtrForm)Frm).AfterDataPast += XtrEnterDataGrid_Form_AfterDataPast;
            if (this.Cols.Count > 1)
                PrepareFoceEnFields();
            if (DatabaseProperties.GeneralProperties.GetBoolean("CanBeNull"))
                MinRowsCount = 0;
            if (this.MyForm is DataForm)
                this.RowDeleted += XtrEnterDataGrid_RowDeleted;
        }
        private DataForm dFrm = null;
        /// <summary>
        /// The DataForm is cached on first use. Deletions made while the form is showing data,
        /// saving or starting a new record are ignored, so only user deletions set DataChanged.
        /// </summary>
        private void XtrEnterDataGrid_RowDeleted(XtrEnterDataGrid sender, RowEventArgs e)
        {
            if (dFrm == null)
                dFrm = (DataForm)MyForm;
            if (dFrm.InShowData || dFrm.InSaveData || dFrm.InSetNewRecord)
                return;
            dFrm.DataChanged = true;
        }
        /// <summary>
        /// Only in right-to-left languages and only when SaveinTable is set: the fields that
        /// DatabaseValues lists for that table are forced to left-to-right display.
        /// </summary>
        public void PrepareFoceEnFields()
        {
            if (ProgramLanguage.IsRightToLeft)
            {
                if (!SpFun.NoText(SaveinTable))
                {
                    System.Collections.Generic.List<string> lngFc = DatabaseValues.GetLangExeptionsFields(SaveinTable);
                    foreach (string s in lngFc)
                        SetColForceLeftToRight(s);
                }
            }
        }
        private void XtrEnterDataGrid_Form_AfterDataPast(object sender, EventArgs e)
        {
            AfterDataPast(this, e);
        }
        /// <summary>
        /// Joins each key as Table.Field='value' with AND and doubles single quotes. With
        /// SaveinTable "Orders" and pairs (Kind, A'b) and (Year, 2) this gives Orders.Kind='A''b'
        /// AND Orders.Year='2'. An empty KeysToSave leaves ExtraOnShowStatement as it was.
        /// </summary>
        public void ResetExtraKeys()
        {
            if (KeysToSave.Count > 0)
            {
                string St1 = "";
                foreach (TowStringsValue s in KeysToSave)
                {
                    if (St1.Length > 0)
                        St1 += " AND ";
                    St1 += this.SaveinTable + "." + s.Value1 + "='" + (s.Value2 ?? "").Replace("'", "''") + "'";
                }
                if (St1.Length > 0)
                    ExtraOnShowStatement = St1;
            }
        }
        /// <summary>
        /// Marks the row sortable before raising RowLoaded, as SetCellValueChanged does after a
        /// change.
        /// </summary>
        public void SetRowLoaded(int Rw, string RwKey)
        {
            this.Rows[Rw].Sortable = true;
            this.RowLoaded(this, new RowEventArgs(Rw, RwKey));
        }

        public void SetRowSaved(int Rw, string RwKey)
        {
            this.RowSaved(this, new RowEventArgs(Rw, RwKey));
        }
        /// <summary>
        /// Boolean column that is not required by default.
        /// </summary>
        public iGCol AddBoolean(string ColKey, string Coltext)
        {
            return AddBoolean(ColKey, Coltext, false);
        }
        public iGCol AddBoolean(string ColKey, string Coltext, bool _IsNeeded)
        {
            return XtrGridTools.AddBooleanCol(this, ColKey, Coltext, _IsNeeded);
        }

        /// <summary>
        /// The shorter overloads supply defaults in a chain: no empty value, no forced recalc, no
        /// negatives, no show-statement name and DontShowno 0, ending in
        /// XtrGridTools.AddNumberView.
        /// </summary>
        public iGCol AddNumberView(string ColKey, string ColText, int Wdth, string CalcStatement, string RecalcFields, string ColFormat, string OrNeaderKey)
        {
            return AddNumberView(ColKey, ColText, Wdth, CalcStatement, RecalcFields, ColFormat, OrNeaderKey, null, false);
        }
        public iGCol AddNumberView(string ColKey, string ColText, int Wdth, string CalcStatement, string RecalcFields, string ColFormat, string OrNeaderKey, XtrDataNumber CrEmptyValue, bool ForceRecalc)
        {
            return AddNumberView(ColKey, ColText, Wdth, CalcStatement, RecalcFields, ColFormat, OrNeaderKey, CrEmptyValue, ForceRecalc, false);
        }
        public iGCol AddNumberView(string ColKey, string ColText, int Wdth, string CalcStatement, string RecalcFields, string ColFormat, string OrNeaderKey, XtrDataNumber CrEmptyValue, bool ForceRecalc, bool AllowNegative)
        {
            return AddNumberView(ColKey, ColText, Wdth, CalcStatement, RecalcFields, ColFormat, OrNeaderKey, CrEmptyValue, ForceRecalc, AllowNegative, "");
        }
        public iGCol AddNumberView(string ColKey, string ColText, int Wdth, string CalcStatement, string RecalcFields, string ColFormat, string OrNeaderKey, XtrDataNumber CrEmptyValue, bool ForceRecalc, bool AllowNegative, string NameInShowStatement)
        {
            return AddNumberView(ColKey, ColText, Wdth, CalcStatement, RecalcFields, ColFormat, OrNeaderKey, CrEmptyValue, ForceRecalc, AllowNegative, NameInShowStatement, 0f);
        }
        public iGCol AddNumberView(string ColKey, string ColText, int Wdth, string CalcStatement, string RecalcFields, string ColFormat, string OrNeaderKey, XtrDataNumber CrEmptyValue, bool ForceRecalc, bool AllowNegative, string NameInShowStatement, float DontShowno)
        {
            return XtrGridTools.AddNumberView(this, ColKey, ColText, Wdth, CalcStatement, RecalcFields, ColFormat, OrNeaderKey, CrEmptyValue, ForceRecalc, AllowNegative, NameInShowStatement, DontShowno);
        }

        public iGCol AddDateColumn(string ColKey, string ColText, int Wdth, bool _IsNeeded, string ColFormat)
        {
            return XtrGridTools.AddDate(this, ColKey, ColText, Wdth, _IsNeeded, ColFormat);
        }

        /// <summary>
        /// Uses the key as header text too, with width 250, not required, duplicates allowed.
        /// </summary>
        public iGCol AddTextColumn(string ColName)
        {
            return AddTextColumn(ColName, ColName, 250, false);
        }

        public iGCol AddTextColumn(string ColKey, string ColText, int Wdth, bool _IsNeeded = false)
        {
            return AddTextColumn(ColKey, ColText, Wdth, _IsNeeded, true);
        }
        public iGCol AddTextColumn(string ColKey, string ColText, int Wdth, bool _IsNeeded, bool AllowDuplicate)
        {
            return XtrGridTools.AddText(this, ColKey, ColText, Wdth, _IsNeeded, AllowDuplicate);
        }

        public iGCol AddItemUnitCol(string ColKey, string ColText, bool _IsNeeded, int Wdth, string ItemFld, string RecalcFlds)
        {
            return XtrGridTools.AddItemUnitCol(this, ColKey, ColText, _IsNeeded, Wdth, ItemFld, RecalcFlds);
        }

        public iGCol AddFunctionReadOnly(string ColKey, string ColText, string SourceName, string IdField, string RtFld, int Wdth, string MnFld)
        {
            return XtrGridTools.AddFunctionReadOnly(this, ColKey, ColText, SourceName, IdField, RtFld, Wdth, MnFld);
        }
        /// <summary>
        /// Defaults: width 200, no recalc columns, no default-value control, and empty show name,
        /// source and search condition.
        /// </summary>
        public iGCol AddSearchColumn(string ColKey, string Txt, bool _IsNeeded, Classes.ICardType CardTp)
        {
            return AddSearchColumn(ColKey, Txt, _IsNeeded, CardTp, 200, "");
        }
        public iGCol AddSearchColumn(string ColKey, string Txt, bool _IsNeeded, Classes.ICardType CardTp, int Wdth, string RecalcCols)
        {
            return AddSearchColumn(ColKey, Txt, _IsNeeded, CardTp, Wdth, RecalcCols, null);
        }
        public iGCol AddSearchColumn(string ColKey, string Txt, bool _IsNeeded, Classes.ICardType CardTp, int Wdth, string RecalcCols, System.Windows.Forms.Control DefaultValueControl)
        {
            return AddSearchColumn(ColKey, Txt, _IsNeeded, CardTp, Wdth, RecalcCols, DefaultValueControl, "", "");
        }
        public iGCol AddSearchColumn(string ColKey, string Txt, bool _IsNeeded, Classes.ICardType CardTp, int Wdth, string RecalcCols, System.Windows.Forms.Control DefaultValueControl, string NameInShowStatement, string SearchSource)
        {
            return AddSearchColumn(ColKey, Txt, _IsNeeded, CardTp, Wdth, RecalcCols, DefaultValueControl, NameInShowStatement, SearchSource, "");
        }
        public iGCol AddSearchColumn(string ColKey, string Txt, bool _IsNeeded, Classes.ICardType CardTp, int Wdth, string RecalcCols, System.Windows.Forms.Control DefaultValueControl, string NameInShowStatement, string SearchSource, string SrhCndt)
        {
            return XtrGridTools.AddSearchCol(this, ColKey, Txt, _IsNeeded, CardTp, Wdth, RecalcCols, DefaultValueControl, NameInShowStatement, SearchSource, SrhCndt);
        }
        public iGCol AddSearchOnlyCol(string ColKey, string ColName, string ColText, string ValueFld, Classes.ICardType CardTp, int Wdth, string RecalcCols)
        {
            return AddSearchOnlyCol(ColKey, ColName, ColText, ValueFld, CardTp, Wdth, RecalcCols, "");
        }
        public iGCol AddSearchOnlyCol(string ColKey, string ColName, string ColText, string ValueFld, Classes.ICardType CardTp, int Wdth, string RecalcCols, string SrhCondition)
        {
            return XtrGridTools.AddSearchOnlyCol(this, ColKey, ColName, ColText, ValueFld, CardTp, Wdth, RecalcCols, SrhCondition);
        }

        /// <summary>
        /// Short overload with width 150 and default 0. The chain then adds AllowNegative false
        /// and, in the last step, FrcRecalc true.
        /// </summary>
        public iGCol AddNumber(string ColKey, string ColText, bool _IsNeeded, string ClcStatement, string RecalcCols, string ColFormat)
        {
            return AddNumber(ColKey, ColText, _IsNeeded, 150, ClcStatement, RecalcCols, null, ColFormat, 0d, "");
        }
        public iGCol AddNumber(string ColKey, string ColText, bool _IsNeeded = false, int Wdth = 150, string ClcStatement = "", string RecalcCols = "", System.Windows.Forms.Control DefaultValueControl = null, string ColFormat = "", double DefaultValue = 0d, string OrNeededKey = "")
        {
            return AddNumber(ColKey, ColText, _IsNeeded, Wdth, ClcStatement, RecalcCols, DefaultValueControl, ColFormat, DefaultValue, OrNeededKey, false);
        }
        public iGCol AddNumber(string ColKey, string ColText, bool _IsNeeded, int Wdth, string ClcStatement, string RecalcCols, System.Windows.Forms.Control DefaultValueControl, string ColFormat, double DefaultValue, string OrNeededKey, bool AllowNegative)
        {
            return AddNumber(ColKey, ColText, _IsNeeded, Wdth, ClcStatement, RecalcCols, DefaultValueControl, ColFormat, DefaultValue, OrNeededKey, AllowNegative, true);
        }
        public iGCol AddNumber(string ColKey, string ColText, bool _IsNeeded, int Wdth, string ClcStatement, string RecalcCols, System.Windows.Forms.Control DefaultValueControl, string ColFormat, double DefaultValue, string OrNeededKey, bool AllowNegative, bool FrcRecalc)
        {
            return XtrGridTools.AddNumber(this, ColKey, ColText, _IsNeeded, Wdth, ClcStatement, RecalcCols, DefaultValueControl, ColFormat, DefaultValue, OrNeededKey, AllowNegative, FrcRecalc);
        }

        /// <summary>
        /// Row search and column totals are done entirely by XtrGridTools, by column name or by
        /// index.
        /// </summary>
        public int IndexOfValue(string InCol, object IValue)
        {
            return XtrGridTools.IndexOf(this, InCol, IValue);
        }
        public double GetTotal(string ForCol)
        {
            return XtrGridTools.GetTotal(this, ForCol);
        }
        public double GetTotal(int ForCol)
        {
            return XtrGridTools.GetTotal(this, ForCol);
        }
    }
}
