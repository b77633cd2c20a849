/*
 * Shows a looked-up record in a text box and keeps that record's key in Value. SearchAutoType
 * fills in the field list, id field and source, and SetKey uses them to query the record and show
 * the result. Pressing Enter, clicking the "..." button, or leaving after an edit runs
 * StartSearch. StartSearch opens a tree or list picker and passes the chosen key back to SetKey,
 * which raises ValueChanged. PrepareMe must run once the control sits on its parent, because it
 * wires the handlers and creates the companion button. The InChange and InSearch flags stop these
 * paths from re-entering each other.
 */
#region Using Directives

using    System;
using    System.ComponentModel;
using    System.Drawing;
using    System.Windows.Forms;
using    System.Data;


using    Elegant.Ui;

using    Dalratra.Classes;
using    Dalratra.Controls.Ribbon;
using    Dalratra.Forms;
using    Dalratra.Forms.InheritsXtra;
using    Dalratra.Forms.DataEntry.Custumize.Tools;
using    Dalratra.Forms.Tools.Messages;

using    Button = Elegant.Ui.Button;
using StringAndBool = StaticClasses.StringAndBool;
using Control = System.Windows.Forms.Control;

#endregion

namespace Dalratra.Controls.EnterDataXtra {
    [DefaultEvent("ValueChanged")]
    public partial class XtrSearchData : ObdavoTextBox {
        #region Publics

        /// <summary>
        /// Change the SearchType Using Manualy
        /// </summary>
        private SearchType _shType = SearchType.Normal;

        /// <summary>
        /// When this is Normal, the first StartSearch replaces it with the card type's default or
        /// with Tree, and later searches keep that replaced value.
        /// </summary>
        public SearchType SearchType { get { return _shType; } set { _shType = value; } }
        public bool PreventSearchMainCards = false;
        #endregion

        #region Publics

        private string _equation = "";

        /// <summary>
        /// Joins the new condition to the existing one with And and wraps each side in parentheses,
        /// so an Or inside either side keeps its grouping. For example, "A=1" followed by "B=2"
        /// gives "(A=1) And (B=2)". StartSearch passes the result to the pickers.
        /// </summary>
        public void AddDataValidation(string Cnd) {
            if (!SpFun.NoText(extraCondition))
                extraCondition = "(" + extraCondition + ") And (" + Cnd + ")";
            else
                extraCondition = Cnd;
        }

        /// <summary>
        /// SetNew reads this only when DefaultValue is empty. It evaluates the equation once
        /// against the form, and the string result becomes the default key.
        /// </summary>
        public string ValueEquation { get {
            return _equation;
        } set {
            _equation = value;
        } }

        /// <summary>
        /// NeedToSet is resolved on the first StartSearch: CardUsing inside a DataForm, otherwise
        /// Browsing. The resolved value is kept afterwards.
        /// </summary>
        private CustomSecurityFilter _customFilter = CustomSecurityFilter.NeedToSet;
        public CustomSecurityFilter CostomFilter { get {
            return _customFilter;
        } set {
            _customFilter = value;
        } }
        /// <summary>
        /// True when no key is stored, even if Text still shows a placeholder.
        /// </summary>
        public bool IsEmpty { get { return SpFun.NoText(Value); } }

        public override string ToString() {
            return Value;
        }

        #endregion

        /// <summary>
        /// MainCrUnKnown : Used in Set Controls ( Special For Forges like "Master-->Detail", that he handle controls out of Parent Scope
        /// </summary>
        public bool MainCrUnKnown = true;

        #region Privates

        #region Datas

        /// <summary>
        /// Windows message sent when a mouse click activates the window. WndProc uses it to record
        /// this box as the current search control before normal handling runs.
        /// </summary>
        private const int WM_MOUSEACTIVATE = 0x21;

        public bool IsVisible = true;
        bool _isUnique = false;
        public bool IsUnique { get { return _isUnique; } set { _isUnique = value; } }
        protected override void WndProc(ref Message m) {
            if (m.Msg == WM_MOUSEACTIVATE) {
                ControlsLibraries.CurrentSrhCr = this;
            }
            base.WndProc(ref m);
        }
        public event System.EventHandler ValueChanged;

        /// <summary>
        /// The card type that drives the lookup fields, the permission checks and the default
        /// search type.
        /// </summary>
        ICardType _crTp = ICardType.None;
        public SpCardType CutomNewCard = SpCardType.Normal;
        public ICardType ShowCardType = ICardType.None;

        /// <summary>
        /// These three values form the SELECT in SetKey: the returned fields, the key column and
        /// the source.
        /// </summary>
        public string _retFlds = "";
        public string _idField = "ReportsCode";
        public string _srhsource = "";
        public ThreeStringsValues GetInfo() {
            return new ThreeStringsValues(_retFlds, _idField, _srhsource);
        }
        /// <summary>
        /// The setter fills the lookup info only once the program is loaded, so a value set earlier
        /// leaves the previous fields in place. Fields from Statics.GetTypeFields take priority
        /// over the search info's first value. CustomDataSource is read only here, so it must be
        /// set before this property.
        /// </summary>
        public ICardType SearchAutoType {
            get { return _crTp; }
            set {
                _crTp = value;
                if (ProgramProperties.ProgramLoaded) {
                    FourStringsValues X = SpFun.GetSearchInformation(_crTp);
                    string ty = Statics.GetTypeFields(_crTp);
                    _retFlds = ty.Length > 0 ? ty : X.Value1;
                    _idField = X.Value2;
                    _srhsource = SpFun.IsEmpty(CustomDataSource, X.Value3);
                }
            }
        }

        /// <summary>
        /// Checks run in order. First, when custom card blocking is active, a blocked card is
        /// hidden even from admins. Next, admins see everything. Finally, the listed card types ask
        /// DatabaseValues for per-value permission, and all other types are allowed.
        /// </summary>
        private bool AllowShowValue() {
            if (DatabaseProperties.BlockRulesProperties.ActivateCustomrCards) {
                if (!DatabaseProperties.BlockAllowedCards.AllowShowCard(_crTp, _mKey))
                    return false;
            }
            if (Statics.IsAdminGroup) return true;
            switch (_crTp) {
                case ICardType.ClosingAccounts:
                case ICardType.CostCenters:
                case ICardType.Branches:
                case ICardType.Projects:
                case ICardType.MainAccounts:
                case ICardType.AgentsGroups:
                case ICardType.ItemsGroups:
                case ICardType.Stores:
                case ICardType.NormalAccounts:
                case ICardType.Items:
                case ICardType.AgentsCards:
                case ICardType.AllAccounts:
                case ICardType.Category:
                case ICardType.CategoriesTypes:
                case ICardType.CostCentersNormal:
                case ICardType.ProjectsNormal:
                case ICardType.BranchesNormal:
                case ICardType.CostCentersAllWithMain:
                case ICardType.ProjectsAllWithMain:
                case ICardType.BranchesAllWithMain:
                    return DatabaseValues.AllowShowCardValue(_crTp, _mKey);
            }
            return true;
        }
        /// <summary>
        /// The setter raises IsNeededChanged with null arguments on every assignment, even when the
        /// value is unchanged.
        /// </summary>
        public bool IsNeeded {
            get { return _ndd; }
            set {
                _ndd = value;
                if (IsNeededChanged != null) IsNeededChanged(this, null);
            }
        }
        public event System.EventHandler IsNeededChanged;
        bool _ndd = false;
        /// <summary>
        /// Set by TextChanged when the user edits and cleared by SetKey. LostFocus uses it to
        /// decide whether to search again.
        /// </summary>
        bool DataChanged {
            get { return chngd; }
            set { chngd = value; }
        }
        bool chngd = false;

        public string DefaultValue {
            get { return _defValue; }
            set { _defValue = value; }
        }
        public bool ClearOnNew {
            get { return _clrNew; }
            set { _clrNew = value; }
        }
        /// <summary>
        /// The setter shows the raw word. PrepareMe later replaces it with its translated term.
        /// </summary>
        public string Word {
            get { return wrd; }
            set {
                wrd = value;
                LabelText = wrd;
            }
        }
        public string SaveInField {
            get { return _svFld; }
            set { _svFld = value; }
        }
        /// <summary>
        /// The button goes on the left only when both the parent's direction and SpFun.IsMadRight
        /// agree.
        /// </summary>
        bool IsRightToLeft = false;
        bool MadRightToLift = false;
        void SetButton() { SetButton(false); }
        /// <summary>
        /// The full mode runs once, guarded by ButtonReady, and needs Parent to be non-null. It
        /// adds the button to the parent and hooks its click and location handlers. The adjust mode
        /// only re-applies position and state.
        /// </summary>
        void SetButton(bool OnlyAdjust) {
            if (OnlyAdjust) {
            } else {
                if (ButtonReady) return;
                ButtonReady = true;
                mBt.Click += new System.EventHandler(mBt_Click);
                Parent.Controls.Add(mBt);
                this.LocationChanged += new EventHandler(XtrSearchData_LocationChanged1);
                MadRightToLift = SpFun.IsMadRight(Parent);
            }
            mBt.Top = Top;
            mBt.Text = "...";
            mBt.Name = "mBt_" + base.Name;
            mBt.EnabledChanged += new EventHandler(mBt_EnabledChanged);
            mBt.VisibleChanged += new System.EventHandler(MBt_VisibleChanged);
            // A square button as tall as the text box.
            mBt.Size = new Size(Height, Height);
            mBt.TabStop = false;
            mBt.Margin = base.Margin;
            mBt.Enabled = !ReadOnly;
            // Right-to-left placement puts the button 5 pixels left of the box: with Left 100 and
            // a 20-wide button, its Left is 75. A box stretched Top|Left|Right gets a Top|Left
            // button so the button follows the box's moving left edge.
            if (IsRightToLeft && MadRightToLift) {
                mBt.Left = Left - (mBt.Width + 5);
                switch (Anchor) {
                    case System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right:
                        mBt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                        break;
                    case System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right:
                        mBt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                        break;
                    default:
                        mBt.Anchor = Anchor;
                        break;
                }
            } else {
                // Left-to-right placement: with Left 100 and Width 150, the button's Left is 255.
                // A Top|Left|Right box gets a Top|Right button so the button follows the growing
                // right edge.
                mBt.Left = Left + Width + 5;
                switch (Anchor) {
                    case System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right:
                        mBt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                        break;
                    case System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right:
                        mBt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                        break;
                    default:
                        mBt.Anchor = Anchor;
                        break;
                }
            }
            mBt.Visible = Visible;
            mBt.Enabled = !ReadOnly;
        }
        private void MBt_VisibleChanged(object sender, EventArgs e) {
        }
        private void XtrSearchData_LocationChanged1(object sender, EventArgs e) {
            SetButton(true);
        }
        private void mBt_EnabledChanged(object sender, EventArgs e) {
        }
        Control MainCr = null;

        /// <summary>
        /// Setting this always runs SetKey, which does the lookup and raises ValueChanged.
        /// </summary>
        public string Value { get { return _mKey; } set { SetKey(value); } }
        public void SetNew() {
            // The equation is evaluated at most once, and only when no default was given. After
            // that the default is applied, or the key is cleared if ClearOnNew is set; otherwise
            // the current value stays.
            if (!defValueReady && _defValue.Length == 0 && _equation.Length > 0) {
                _defValue = SpFun.GetString(StatementsTools.GetCommand(_equation, FindForm()));
                defValueReady = true;
            }
            if (_defValue.Length > 0)
                SetKey(_defValue);
            else if (_clrNew)
                SetKey("");
        }
        private void SetKey(string Vlu)
        {
            SetKey(Vlu, true);
        }
        bool InChange = false;
        /// <summary>
        /// InChange blocks re-entry, for example from a ValueChanged handler that sets Value.
        /// OLDValue is always saved, but before the program is loaded the key and text stay
        /// unchanged.
        /// </summary>
        private void SetKey(string Vlu, bool SetEvents) {
            if (InChange) return;
            InChange = true;
            OLDValue = _mKey;
            if (ProgramProperties.ProgramLoaded) {
                // Re-enables the box, since an earlier denied value may have disabled it.
                if (AutoSetEnable) this.Enabled = true;
                Text = "";
                _mKey = SpFun.CString(Vlu);
                // Keys that start with "~" are converted through SpFun.GetPublicKey before the
                // lookup.
                if (_mKey.Length > 0 && _mKey.StartsWith("~")) _mKey = SpFun.GetPublicKey(_mKey);
                if (_mKey.Length > 0) {
                    // Looks up the row whose id field equals the key and joins every returned
                    // column with spaces. For example, columns holding "12" and "Cash" show "12
                    // Cash".
                    DataTable X = SpFun.GetTable("SELECT " + _retFlds + " FROM " + _srhsource + " WHERE " + _idField + "=" + _mKey);
                    // A null table returns at once: Text stays empty, the key stays set, and
                    // ValueChanged is not raised.
                    if (X == null) { InChange = false; return; }
                    if (X.Rows.Count > 0) {
                        if (AllowShowValue()) {
                            foreach (DataColumn C in X.Columns) {
                                if (Text.Length > 0) Text = Text + ' ';
                                Text = Text + X.Rows[0][C].ToString();
                            }
                        } else {
                            // A denied value keeps its key, but the box is disabled and shows the
                            // translated NotAllowed term.
                            this.Enabled = false;
                            Text = Translator.Term("NotAllowed");
                        }
                    } else _mKey = "";
                }
                // LostFocus compares against this to avoid searching again for text SetKey itself
                // produced.
                LastViewedText = Text;
                DataChanged = false;
                // Invoked without a null check. This works because the constructor always
                // subscribes its own handler.
                if (SetEvents) ValueChanged(this, null);
            }
            InChange = false;
        }
        public byte CurrentSecurityLevel = 0;
        /// <summary>
        /// Clears without a lookup and without raising ValueChanged.
        /// </summary>
        public void ClearValue() {
            Text = "";
            _mKey = "";
        }
        bool InSearch = false;
        string LastViewedText = "";
        bool defValueReady = false;
        public string OLDValue = "";
        public bool AutoSetEnable = true;
        /// <summary>
        /// Built lazily as "FormName--ControlName" and used as the picker's key. It requires a
        /// form, and it is rebuilt while shorter than three characters.
        /// </summary>
        private string MyFrmKy {
            get {
                if (_fmrKy.Length < 3) _fmrKy = FindForm().Name + "--" + this.Name;
                return _fmrKy;
            }
        }
        string _fmrKy = "";
        string _defValue = "";
        bool _clrNew = true;
        string wrd = "";
        string _svFld = "";
        private bool Prepared = false;
        private bool ButtonReady = false;
        string _mKey = "";
        public Button mBt = new Button();

        private Form _myfrm = null;
        /// <summary>
        /// Caches the first form found. Before the control is placed on a form it returns null, and
        /// the lookup is retried on the next call.
        /// </summary>
        public Form MyForm { get {
            if (_myfrm == null) _myfrm = FindForm();
            return _myfrm;
        } }
        public string CustomDataSource = "";
        public string CustomSearchSource = "";
        public string CustomFiendInFields = "";
        /// <summary>
        /// The button always opens the picker with empty search text, then returns focus to the
        /// box.
        /// </summary>
        private void mBt_Click(object sender, System.EventArgs e)
        {
            StartSearch(true);
            Select();
        }
        /// <summary>
        /// Loads the key from the reader's SaveInField column without raising ValueChanged. It does
        /// nothing when SaveInField is empty.
        /// </summary>
        public void SetValue(TBReader Ord) {
            if (_svFld.Length > 0)
                SetKey(SpFun.CString(Ord[_svFld]), false);
        }
        private void XtrSearchData_Click(object sender, System.EventArgs e) {
            System.Windows.Forms.Clipboard.SetText(Text);
        }
        /// <summary>
        /// Direction and label are recomputed on every call, while the handler wiring happens once.
        /// Without a parent, creating the button waits for ParentChanged.
        /// </summary>
        public void PrepareMe() {
            MainCr = Parent;
            MainCrUnKnown = MainCr == null;
            IsRightToLeft = MainCr == null ? ProgramProperties.RightToLeft == System.Windows.Forms.RightToLeft.Yes : MainCr.RightToLeft == System.Windows.Forms.RightToLeft.Yes;
            if (wrd.Length > 0) LabelText = Translator.Term(wrd);
            if (Prepared) return;
            Prepared = true;
            if (!MainCrUnKnown) {
                MadRightToLift = SpFun.IsMadRight(Parent);
                SetButton();
            }
            TextChanged += new EventHandler(XtrSearchData_TextChanged);
            LostFocus += new EventHandler(XtrSearchData_LostFocus);
            KeyDown += new KeyEventHandler(XtrSearchData_KeyDown);
            ContextPopupMenu = (ObdavoRibbonContexMenu)Statics.PublicTools["TxtCtxMenuForpublicTools"];
            GotFocus += new EventHandler(XtrSearchData_GotFocus);
            LocationChanged += new EventHandler(XtrSearchData_LocationChanged);
            ParentChanged += new EventHandler(XtrSearchData_ParentChanged);
        }

        /// <summary>
        /// Only controls prepared without a parent build their button here. ButtonReady keeps later
        /// parent changes from adding it twice.
        /// </summary>
        private void XtrSearchData_ParentChanged(object sender, EventArgs e) {
            if (MainCrUnKnown) {
                SetButton();
            }
        }

        /// <summary>
        /// Mirrors the offsets SetButton uses so the button follows the box.
        /// </summary>
        private void XtrSearchData_LocationChanged(object sender, EventArgs e) {
            if (IsRightToLeft && MadRightToLift)
                mBt.Left = Left - (mBt.Width + 5);
            else
                mBt.Left = Left + Width + 5;
            mBt.Top = Top;
        }
        private void XtrSearchData_GotFocus(object sender, System.EventArgs e) {
            DatabaseVoids.ShowInfo(Value, _crTp, MyForm);
        }
        public event CancelEventHandler BeforeStartSearch;
        /// <summary>
        /// Forwards this control's subscribers' cancel decision to the search class through fresh
        /// arguments. With no subscribers, the cancel flag is left unchanged.
        /// </summary>
        private void Clc_BeforeStartSearch(object sender, CancelEventArgs e) {
            System.ComponentModel.CancelEventArgs C = new CancelEventArgs();
            if (BeforeStartSearch != null) {
                BeforeStartSearch(this, C);
                e.Cancel = C.Cancel;
            }
        }
        /// <summary>
        /// Search for selection in Controls
        /// </summary>
        /// <param name="AnyWay">if true, will show Selection windows Any Way</param>
        public void StartSearch(bool AnyWay) {
            // While this is set, TextChanged does not mark edits and LostFocus does not search
            // again.
            if (InSearch) return;
            InSearch = true;
            string[] X = new string[] { };
            Statics.LastSearchInForm = FindForm();
            if (_customFilter == CustomSecurityFilter.NeedToSet)
                if (Statics.LastSearchInForm is DataForm)
                    _customFilter = CustomSecurityFilter.CardUsing;
                else
                    _customFilter = CustomSecurityFilter.Browsing;
            // The resolved type is stored, so a card configured as a tree switches this control to
            // Tree for good.
            if (_shType == SearchType.Normal)
                _shType = DatabaseValues.GetDefultSearchType(_crTp);
            Statics.TempSpCardType = CutomNewCard;
            Form FM = FindForm();
            if (_shType != SearchType.Tree) {
                if (DatabaseValues.GetSearchAsTree(_crTp)) _shType = SearchType.Tree;
            }
            switch (_shType) {
                case SearchType.Tree: {
                    // The tree picker gets the extra condition already expanded against the form.
                    // The list picker below receives it unexpanded.
                    FrmInputByTree IBT = new FrmInputByTree(FM, _crTp, FM.Name, StatementsTools.GetCommand(extraCondition, FM), _customFilter);
                    if (AnyWay) X = IBT.SearchThisAnyWay("", false);
                    else X = IBT.SearchThisAnyWay(Text.Trim(), false);
                    break;
                }
                default: {
                    XtrSearchClass CLC = new XtrSearchClass(FM, _crTp, extraCondition, _customFilter, FM.Name + "--" + Name);
                    CLC.BeforeStartSearch += new CancelEventHandler(Clc_BeforeStartSearch);
                    if (CustomFiendInFields.Length > 0)
                        CLC.SearchInFields = CustomFiendInFields;
                    if (CustomSearchSource.Length > 0)
                        CLC.SearchSource = CustomSearchSource;
                    if (AnyWay) X = CLC.SearchThisAnyWay("", false, MyFrmKy);
                    else {
                        // The not-found hook is wired only for typed searches, and only when
                        // someone has subscribed to this control's event.
                        if (BeforeSearchValueNotFound != null) {
                            CLC.BeforeSearchValueNotFound += new StringAndBoolEventHandler(CLC_BeforeSearchValueNotFound);
                        }
                        X = CLC.SearchThis(Text.Trim(), false, MyFrmKy);
                    }
                    break;
                }
            }

            // The first element is the chosen key. "new" in any case means use TempKey. An empty
            // or missing result clears the value, so a cancelled picker empties the box.
            if (X.Length > 0)
                if (X[0].Length > 0) {
                    if (X[0].ToLowerInvariant() == "new")
                    {
                        SetKey(TempKey);
                    }
                    else
                    SetKey(X[0]);
                }
                else SetKey("");
            else
                SetKey("");
            InSearch = false;
        }

        void CLC_BeforeSearchValueNotFound(ref StringAndBool Iv) {
            if (BeforeSearchValueNotFound != null)
                BeforeSearchValueNotFound(ref Iv);
        }

        public string TempKey = "";
        public event StringAndBoolEventHandler BeforeSearchValueNotFound;
        string extraCondition = "";
        /// <summary>
        /// عندما يقوم المستخرم بالضغط على زر إدخال بعد كتابة بيانات البحث عن عنصر ; وجدت البيانات ام لا ; يتم عمل الإجراءات المبجمعة داخل الدالة
        /// </summary>
        /// <param name="e"></param>
        private void XtrSearchData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Enter runs a typed search. Focus then moves on with Tab only when the key is longer
            // than five characters: "100123" moves focus, "12345" does not.
            if (e.KeyCode == System.Windows.Forms.Keys.Return && !InSearch && !ReadOnly) {
                StartSearch(false);
                if (_mKey.Length > 5) SendKeys.Send("{TAB}");
            }
        }
        private void XtrSearchData_LostFocus(object sender, System.EventArgs e) {
            // Searches again only after a user edit. Changed non-empty text is searched, and
            // emptied text clears the key.
            if (DataChanged && !InSearch) {
                if (Text.Length > 0) {
                    if (Text != LastViewedText)
                        StartSearch(false);
                } else {
                    SetKey("");
                }
            }
        }
        private void XtrSearchData_TextChanged(object sender, System.EventArgs e) {
            // Text changes made by SetKey or during a search do not count as user edits.
            if (!InChange && !InSearch) DataChanged = true;
        }
        #endregion

        /// <summary>
        /// Starts with the translated Empty term in parentheses. Subscribing to ValueChanged here
        /// keeps the event non-null when SetKey raises it.
        /// </summary>
        public XtrSearchData() {
            this.Text = "(" + Translator.Term(TermsTypes.Empty) + ")";
            this.LabelAreaWidthTemplate = "#(...)#(...)#";
            ValueChanged += new EventHandler(XtrSearchData_ValueChanged);
            this.VisibleChanged += new EventHandler(XtrSearchData_VisibleChanged);
            this.ReadOnlyChanged += new EventHandler(XtrSearchData_ReadOnlyChanged);
            this.EnabledChanged += new EventHandler(XtrSearchData_EnabledChanged);
            this.MarginChanged += new EventHandler(XtrSearchData_MarginChanged);
        }

        void XtrSearchData_MarginChanged(object sender, EventArgs e) {
            if (mBt != null)
                mBt.Margin = Margin;
        }

        void XtrSearchData_EnabledChanged(object sender, EventArgs e) {
            // Both this handler and the ReadOnly handler set the button's Enabled state, so
            // whichever change happens last decides it.
            mBt.Enabled = this.Enabled;
        }

        void XtrSearchData_ReadOnlyChanged(object sender, EventArgs e) {
            if (mBt != null) mBt.Enabled = !ReadOnly;
        }

        void XtrSearchData_VisibleChanged(object sender, EventArgs e) {
            try {
                // Any failure while syncing the button's visibility is silently ignored.
                mBt.Visible = this.Visible;
            } catch { }
        }

        void XtrSearchData_DenyPermissions(object sender, EventArgs e) {
        }

        /// <summary>
        /// Shows the record's info, except while a FormDataEntryXtra is not yet ready for data
        /// entry.
        /// </summary>
        void XtrSearchData_ValueChanged(object sender, EventArgs e) {
            if (MyForm != null) {
                if (MyForm is FormDataEntryXtra) {
                    if (!((FormDataEntryXtra)MyForm).ReadyForEnterData)
                        return;
                }
                DatabaseVoids.ShowInfo(Value, _crTp, MyForm);
            }
        }
        #endregion

        /// <summary>
        /// Setting this replaces the whole condition, including anything AddDataValidation added.
        /// </summary>
        public string SearchCondition { get { return extraCondition; } set { extraCondition = value; } }
    }
}
