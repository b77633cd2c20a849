/*
 * A text box that keeps a hidden key and shows fields looked up for that key. Setting Value goes
 * through SetKey, which runs a select over _srhsource using _retFlds and _idField, joins the first
 * row's columns into Text and raises ValueChanged. A companion lButton beside the box, the Enter
 * key and leaving the box after editing all call StartSearch. StartSearch opens a tree picker or
 * an XtrSearchClass search and feeds the first returned string back through SetKey. PrepareMe must
 * run once the control is sited, to hook the focus, key and text handlers and create the button.
 * The InChange and InSearch flags keep SetKey, the text handlers and the search from re-entering
 * one another.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using Dalratra.Classes;
using System.Data;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.SpLaptikaControls;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Tools.Messages;

using Translator = Dalratra.Translator;
using StringAndBool = StaticClasses.StringAndBool;

// ReSharper disable once CheckNamespace
// ReSharper disable once IdentifierTypo
// ReSharper disable once InconsistentNaming
namespace Dalratra.Controls.ElnoRa.SpDataControls {

    [DefaultEvent("ValueChanged")]
    public class lSearchData : System.Windows.FormControls.TextBox {
        /// <summary>
        /// Normal is a placeholder. On the first search StartSearch replaces it with the card
        /// type's default search type, and the replacement is kept for later searches.
        /// </summary>
        private SearchType _shType = SearchType.Normal;


        public bool PreventSearchMainCards = false;
        private string _equation = "";
        /// <summary>
        /// NeedToSet is resolved by the first StartSearch to CardUsing when the form is a DataForm,
        /// otherwise to Browsing, and then kept.
        /// </summary>
        private CustomSecurityFilter _customFilter = CustomSecurityFilter.NeedToSet;

        /// <summary>
        /// Stays true while PrepareMe finds no parent; while true, ParentChanged is the place that
        /// builds the button.
        /// </summary>
        public bool MainCrUnKnown = true;

        public bool IsVisible = true;

        private bool _isUnique;

        /// <summary>
        /// Copied into Statics.TempSpCardType at the start of every search.
        /// </summary>
        public SpCardType CutomNewCard = SpCardType.Normal;
        public ICardType ShowCardType = ICardType.None;

        public SearchType SearchType {
            get => _shType;
            set => _shType = value;
        }

        public string ValueEquation {
            get => _equation;
            set => _equation = value;
        }

        public CustomSecurityFilter CostomFilter {
            get => _customFilter;
            set => _customFilter = value;
        }

        /// <summary>
        /// Tests the stored key, not the displayed text, which can hold a description or a denial
        /// message.
        /// </summary>
        public bool IsEmpty => Value.NoText();

        public override string ToString() {
            return Value;
        }

        public bool IsUnique {
            get => _isUnique;
            set => _isUnique = value;
        }

        protected override void WndProc(ref Message m) {
            base.WndProc(ref m);

        }


        /// <summary>
        /// Returns the three query pieces in the order return fields, id field, source.
        /// </summary>
        public ThreeStringsValues GetInfo() {
            return new(_retFlds, _idField, _srhsource);
        }

        private ICardType _crTp = ICardType.None;

        /// <summary>
        /// The card type is always stored, but the query pieces are recomputed only if the program
        /// is already loaded. If it is set earlier, _retFlds, _idField and _srhsource keep their
        /// previous values.
        /// </summary>
        public ICardType SearchAutoType {
            get => _crTp;
            set {
                _crTp = value;
                if (!ProgramProperties.ProgramLoaded) return;

                var Tmp = _crTp.GetSearchInformation();
                // Fields from GetTypeFields win when non-empty; otherwise the first value of the
                // card's search information is used.
                var TmpFields = Statics.GetTypeFields(_crTp);
                _retFlds = TmpFields.Length > 0 ? TmpFields : Tmp.Value1;
                _idField = Tmp.Value2;
                _srhsource = CustomDataSource.IsEmpty(Tmp.Value3);
            }
        }

        public byte CurrentSecurityLevel = 0;

        /// <summary>
        /// The custom block list is checked before the admin test, so it can hide a value even from
        /// admins. Admins then pass, the first group of card types asks AllowShowCardValue, and
        /// every other type is shown.
        /// </summary>
        private bool AllowShowValue() {
            if (DatabaseProperties.BlockRulesProperties.ActivateCustomrCards)
                if (!DatabaseProperties.BlockAllowedCards.AllowShowCard(_crTp, _mKey))
                    return false;
            if (Dalratra.Classes.Statics.IsAdminGroup)
                return true;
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
                // These types break out of the switch and reach the final true, the same as any
                // type not listed.
                case ICardType.ItemsTree:
                case ICardType.NormalBonds:
                case ICardType.Contracts:
                case ICardType.ItemUnits:
                case ICardType.CreditCards:
                case ICardType.GeneralLedger:
                case ICardType.DynamicAccounts:
                case ICardType.MunefactureMethod:
                case ICardType.ArchiveCards:
                case ICardType.ArchiveCostCards:
                    break;
            }

            return true;
        }


        #region ValueChanged
        /// <summary>
        /// Lock-free add: if another thread changes the field between the read and the exchange,
        /// CompareExchange returns the newer delegate and the loop retries the combine with it.
        /// </summary>
        private EventHandler f_ValueChanged;
        public event EventHandler ValueChanged {
            add {
                EventHandler eventHandler1 = f_ValueChanged;
                EventHandler eventHandler2;
                do {
                    eventHandler2 = eventHandler1;
                    EventHandler eventHandler3 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler1 = Interlocked.CompareExchange(ref f_ValueChanged, eventHandler3, eventHandler2);
                }
                while (eventHandler1 != eventHandler2);
            }
            // Same retry loop as add, using Delegate.Remove.
            remove {
                EventHandler eventHandler1 = f_ValueChanged;
                EventHandler eventHandler2;
                do {
                    eventHandler2 = eventHandler1;
                    EventHandler eventHandler3 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler1 = Interlocked.CompareExchange(ref f_ValueChanged, eventHandler3, eventHandler2);
                }
                while (eventHandler1 != eventHandler2);
            }
        }
        #endregion

        /// <summary>
        /// Set by TextChanged only for edits outside SetKey and searches, and cleared by SetKey.
        /// LostFocus reads it to decide whether to search.
        /// </summary>
        private bool DataChanged {
            get => chngd;
            set => chngd = value;
        }

        private bool chngd = false;
        /// <summary>
        /// Filled from the parent's IsMadRight. Together with IsRightToLeft it decides whether the
        /// button sits left of the box.
        /// </summary>
        private bool MadRightToLift = false;
        private bool IsRightToLeft = false;

        private bool _ndd = false;

        /// <summary>
        /// Raises IsNeededChanged on every assignment, even when the value is unchanged, passing
        /// null event args.
        /// </summary>
        public bool IsNeeded {
            get => _ndd;
            set {
                _ndd = value;
                f_IsNeededChanged?.Invoke(this, null!);
            }
        }

        private EventHandler f_IsNeededChanged;
        public event EventHandler IsNeededChanged {
            add {
                EventHandler eventHandler1 = f_IsNeededChanged;
                EventHandler eventHandler2;
                do {
                    eventHandler2 = eventHandler1;
                    EventHandler eventHandler3 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler1 = Interlocked.CompareExchange(ref f_IsNeededChanged, eventHandler3, eventHandler2);
                }
                while (eventHandler1 != eventHandler2);
            }
            remove {
                EventHandler eventHandler1 = f_IsNeededChanged;
                EventHandler eventHandler2;
                do {
                    eventHandler2 = eventHandler1;
                    EventHandler eventHandler3 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler1 = Interlocked.CompareExchange(ref f_IsNeededChanged, eventHandler3, eventHandler2);
                }
                while (eventHandler1 != eventHandler2);
            }
        }
        private string _defValue = "";

        /// <summary>
        /// Applied by SetNew; when empty, SetNew may fill it once from ValueEquation.
        /// </summary>
        public string DefaultValue {
            get => _defValue;
            set => _defValue = value;
        }


        private bool _clrNew = true;

        /// <summary>
        /// Used only when there is no default value: true makes SetNew clear the key, false leaves
        /// the current value in place.
        /// </summary>
        public bool ClearOnNew {
            get => _clrNew;
            set => _clrNew = value;
        }

        private string wrd = "";

        /// <summary>
        /// The raw word goes to LabelText here; PrepareMe later replaces it with its translated
        /// term.
        /// </summary>
        public string Word {
            get => wrd;
            set {
                wrd = value;
                LabelText = wrd;
            }
        }

        private string _svFld = "";

        /// <summary>
        /// Column name read by SetValue; while empty, SetValue does nothing.
        /// </summary>
        public string SaveInField {
            get => _svFld;
            set => _svFld = value;
        }

        private void SetButton() {
            SetButton(false);
        }

        /// <summary>
        /// Created with the control but added to the parent only by the first full SetButton call.
        /// </summary>
        public Dalratra.Controls.SpLaptikaControls.lButton mBt = new();


        /// <summary>
        /// With OnlyAdjust false, the one-time wiring runs once, guarded by ButtonReady, and needs
        /// a non-null Parent. Sizing and placement then run on every call. The button is a square
        /// whose side equals the box height.
        /// </summary>
        private void SetButton(bool OnlyAdjust) {
            if (OnlyAdjust == false) {
                if (ButtonReady)
                    return;
                ButtonReady = true;
                mBt.Click += mBt_Click;
                Parent.Controls.Add(mBt);

                LocationChanged += XtrSearchData_LocationChanged1;
                MadRightToLift = Parent.IsMadRight();
            }

            mBt.Top = Top;
            mBt.Text = "";
            mBt.Name = "mb_" + Name;
            mBt.EnabledChanged += mBt_EnabledChanged;
            mBt.VisibleChanged += MBt_VisibleChanged;
            mBt.Size = new Size(Height, Height);
            mBt.TabStop = false;
            mBt.Margin = Margin;
            mBt.Enabled = !ReadOnly;
            // Right-to-left places the button 5 px left of the box. For example, Left 200 and
            // Height 23 give a 23 px button at 200 - 28 = 172. Otherwise it goes 5 px past the
            // right edge, so Left 200 and Width 150 give 355.
            if (IsRightToLeft && MadRightToLift) {
                mBt.Left = Left - (mBt.Width + 5);
                // A box anchored Top|Left|Right stretches, so the button is anchored only to the
                // side it sits on and follows that edge. Top|Left here, Top|Right in the
                // left-to-right branch.
                switch (Anchor) {
                    case (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right):
                        mBt.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        break;
                    case (AnchorStyles.Top | AnchorStyles.Right):
                        mBt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                        break;
                    default:
                        mBt.Anchor = Anchor;
                        break;
                }
            } else {
                mBt.Left = Left + Width + 5;
                switch (Anchor) {
                    case (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right):
                        mBt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                        break;
                    case (AnchorStyles.Top | AnchorStyles.Right):
                        mBt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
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

        /// <summary>
        /// Repositions only; OnlyAdjust true skips the one-time wiring.
        /// </summary>
        private void XtrSearchData_LocationChanged1(object sender, EventArgs e) {
            SetButton(true);
        }

        private void mBt_EnabledChanged(object sender, EventArgs e) {
        }




        #region ValueChanged
        /// <summary>
        /// While true, further SetKey calls return at once. This covers calls caused by setting
        /// Text or by ValueChanged subscribers assigning Value.
        /// </summary>
        private bool InChange = false;
        public string Value {
            get => _mKey;
            set => SetKey(value);
        }

        /// <summary>
        /// These three pieces are concatenated directly into the select that SetKey runs.
        /// </summary>
        public string _retFlds = "";
        public string _idField = "serial";
        public string _srhsource = "";
        private string _mKey = "";
        private bool InSearch = false;
        private string LastViewedText = "";
        private bool defValueReady = false;
        /// <summary>
        /// Holds the key from before the latest SetKey call; it is written even when the program is
        /// not loaded yet.
        /// </summary>
        public string OLDValue = "";

        /// <summary>
        /// The equation is evaluated at most once, and only when no default is set. Its result is
        /// cached into _defValue, and an empty result is not retried.
        /// </summary>
        public void SetNew() {
            if (!defValueReady && _defValue.Length == 0 && _equation.Length > 0) {
                _defValue = StatementsTools.GetCommand(_equation, FindForm()).GetString();
                defValueReady = true;
            }
            if (_defValue.Length > 0) {
                SetKey(_defValue, true);
            } else {
                if (_clrNew) {
                    SetKey("", true);
                }
            }

        }


        private void SetKey(string Vlu) {
            SetKey(Vlu, true);
        }

        public bool AutoSetEnable = true;

        /// <summary>
        /// Before the program is loaded, the only effect is updating OLDValue; no text, key or
        /// event changes.
        /// </summary>
        private void SetKey(string Vlu, bool SetEvents) {
            if (InChange) return;
            InChange = true;
            OLDValue = _mKey;
            if (ProgramProperties.ProgramLoaded) {

                if (AutoSetEnable)
                    Enabled = true;
                Text = "";
                _mKey = Vlu.CString();
                // A key starting with "_P_" is replaced by SpFun.GetPublicKey before the lookup.
                if (_mKey.Length > 0 && _mKey.StartsWith("_P_"))
                    _mKey = SpFun.GetPublicKey(_mKey);
                if (_mKey.Length > 0) {
                    // Only the key is escaped, by doubling single quotes, so O'Neil becomes
                    // 'O''Neil'.
                    var MainTable = SpFun.GetTable("Select " + _retFlds + " from " + _srhsource + " where " + _idField + "='" + _mKey.Replace("'", "''") + "'",
                            DataAccessingType.DesktopDataOrOnlyOnlineOverDesktop);

                    // A null table returns early. Text stays empty, _mKey keeps the new key, and
                    // LastViewedText, DataChanged and the event are not updated.
                    if (MainTable == null) { InChange = false; return; }
                    if (MainTable.Rows.Count > 0) {
                        if (AllowShowValue()) {
                            // Each column of the first row is joined with " - ". Columns holding
                            // 101 and Cash display as "101 - Cash".
                            foreach (DataColumn Fld in MainTable.Columns) {
                                if (Text.Length > 0)
                                    Text += " - ";
                                Text += MainTable.Rows[0][Fld] + "";
                            }
                        } else {
                            // When display is denied, the key is kept but the box is disabled and
                            // shows a translated message instead of the data.
                            Enabled = false;
                            Text = Translator.Term("16875");
                        }
                    } else
                        _mKey = "";

                }
                // Recorded so LostFocus can tell whether the user changed the text after this
                // lookup.
                LastViewedText = Text;
                DataChanged = false;
                if (SetEvents)
                    f_ValueChanged(this, null!);
            }
            InChange = false;
        }

        /// <summary>
        /// Clears without raising ValueChanged and without touching OLDValue or LastViewedText.
        /// </summary>
        public void ClearValue() {
            Text = "";
            _mKey = "";
        }

        private string _fmrKy = "";

        /// <summary>
        /// Built once as form name plus "." plus control name and passed to the search class as its
        /// key. FindForm must return a form on first use.
        /// </summary>
        private string MyFrmKy {
            get {
                if (_fmrKy.Length < 3)
                    _fmrKy = FindForm().Name + "." + Name;
                return _fmrKy;
            }
        }

        /// <summary>
        /// AnyWay true lists everything regardless of the typed text; focus then returns to the
        /// box.
        /// </summary>
        private void mBt_Click(object sender, EventArgs e) {
            StartSearch(true);

            Select();

        }

        /// <summary>
        /// Loads the key from the reader without raising ValueChanged.
        /// </summary>
        public void SetValue(TBReader Ord) {
            if (_svFld.Length > 0) {
                SetKey(Ord[_svFld].CString(), false);
            }

        }
        #endregion



        private void XtrSearchData_Click(object sender, EventArgs e) {
            System.Windows.Forms.Clipboard.SetText(Text);
        }

        /// <summary>
        /// Parent, direction and label are refreshed on every call. The button and event handlers
        /// are set up only on the first call. Without a parent, button creation waits for
        /// ParentChanged.
        /// </summary>
        public void PrepareMe() {

            MainCr = Parent;
            MainCrUnKnown = MainCr == null;
            IsRightToLeft = MainCr == null ? ProgramProperties.RightToLeft == RightToLeft.Yes : MainCr.RightToLeft == RightToLeft.Yes;
            if (!string.IsNullOrEmpty(wrd))
                LabelText = Translator.Term(wrd);


            if (Prepared) return;
            Prepared = true;
            if (MainCrUnKnown == false) {
                MadRightToLift = Parent.IsMadRight();
                SetButton();
            }

            TextChanged += XtrSearchData_TextChanged;
            LostFocus += XtrSearchData_LostFocus;
            KeyDown += XtrSearchData_KeyDown;
            GotFocus += XtrSearchData_GotFocus;
            LocationChanged += XtrSearchData_LocationChanged;
            ParentChanged += XtrSearchData_ParentChanged;
        }

        /// <summary>
        /// Only acts when PrepareMe found no parent; ButtonReady keeps later parent changes from
        /// adding the button again.
        /// </summary>
        private void XtrSearchData_ParentChanged(object sender, EventArgs e) {
            if (MainCrUnKnown) {
                SetButton();
            }
        }

        private bool Prepared;
        private bool ButtonReady;

        private Control MainCr = null;


        /// <summary>
        /// Same placement arithmetic as SetButton, moving only Left and Top.
        /// </summary>
        private void XtrSearchData_LocationChanged(object sender, EventArgs e) {
            if (IsRightToLeft && MadRightToLift)
                mBt.Left = Left - (mBt.Width + 5);
            else
                mBt.Left = Left + Width + 5;
            mBt.Top = Top;
        }


        private void XtrSearchData_GotFocus(object sender, EventArgs e) {
            DatabaseVoids.ShowInfo(Value, _crTp, MyForm);
        }

        private Form _myfrm = null;

        /// <summary>
        /// Cached on first non-null result; while the control is not on a form it returns null and
        /// looks again next time.
        /// </summary>
        public Form MyForm {
            get {
                if (_myfrm == null)
                    _myfrm = FindForm();
                return _myfrm;
            }
        }



        public event CancelEventHandler BeforeStartSearch;


        /// <summary>
        /// Passes the search class's not-found hook on by ref, so subscribers can change the value
        /// the search then uses.
        /// </summary>
        private void Clc_BeforeSearchValueNotFound(ref StringAndBool Iv) {
            BeforeSearchValueNotFound?.Invoke(ref Iv);
        }

        public string CustomDataSource = "";
        public string CustomSearchSource = "";
        public string CustomFiendInFields = "";


        /// <summary>
        /// InSearch blocks nested searches and makes TextChanged ignore edits during the search.
        /// The filter and search type are resolved first, and GetSearchAsTree can force the tree
        /// picker. Only the first returned string is used; "draft" in any case selects TempKey, and
        /// an empty result clears the key.
        /// </summary>
        public void StartSearch(bool AnyWay) {

            if (InSearch)
                return;
            InSearch = true;
            var Ret = new string[] { };
            Statics.LastSearchInForm = FindForm();
            if (_customFilter == CustomSecurityFilter.NeedToSet) {
                if (Statics.LastSearchInForm is DataForm) {
                    _customFilter = CustomSecurityFilter.CardUsing;
                } else {
                    _customFilter = CustomSecurityFilter.Browsing;
                }
            }
            if (_shType == SearchType.Normal)
                _shType = DatabaseValues.GetDefultSearchType(_crTp);
            Statics.TempSpCardType = CutomNewCard;
            // This local shadows the MyForm property. Its Name is read below, so the control must
            // be on a form.
            Form MyForm = FindForm();
            if (_shType != SearchType.Tree) {
                if (DatabaseValues.GetSearchAsTree(_crTp)) {
                    _shType = SearchType.Tree;
                }
            }
            switch (_shType) {
                case SearchType.Tree: {


                    // The tree path evaluates extraCondition through StatementsTools.GetCommand.
                    // The default path below passes the condition text as it is.
                    var frmb = new FrmInputByTree(MyForm, _crTp, MyForm.Name, StatementsTools.GetCommand(extraCondition, MyForm), _customFilter);
                    if (AnyWay)
                        Ret = frmb.SearchThisAnyWay("", false);
                    else
                        Ret = frmb.SearchThisAnyWay(Text.Trim(), false);
                    break;
                }
                default: {
                    XtrSearchClass Clc = new XtrSearchClass(MyForm, _crTp, extraCondition, _customFilter, MyForm.Name + "." + Name);
                    Clc.BeforeStartSearch += Clc_BeforeStartSearch;
                    if (CustomFiendInFields.Length > 0)
                        Clc.SearchInFields = CustomFiendInFields;
                    if (CustomSearchSource.Length > 0)
                        Clc.SearchSource = CustomSearchSource;
                    if (AnyWay) {
                        Ret = Clc.SearchThisAnyWay("", false, MyFrmKy);
                    } else {
                        // The not-found hook is attached only for searches on typed text, and only
                        // when someone subscribed to it.
                        if (this.BeforeSearchValueNotFound != null) {
                            Clc.BeforeSearchValueNotFound += Clc_BeforeSearchValueNotFound;
                        }

                        Ret = Clc.SearchThis(Text.Trim(), false, MyFrmKy);
                    }
                    break;
                }
            }
            if (Ret.Length > 0) {
                if (Ret[0].Length > 0) {
                    if (Ret[0].ToLowerInvariant() == "draft") {
                        SetKey(TempKey);
                    } else
                        SetKey(Ret[0]);
                } else {
                    SetKey("");
                }
            } else {
                SetKey("");
            }

            InSearch = false;
        }

        public event StringAndBoolEventHandler BeforeSearchValueNotFound;
        public string TempKey = "";

        /// <summary>
        /// Outer subscribers get fresh args, and their Cancel is copied back. With no subscribers,
        /// e.Cancel keeps whatever the search class set.
        /// </summary>
        private void Clc_BeforeStartSearch(object sender, CancelEventArgs e) {
            var clc = new CancelEventArgs();
            if (BeforeStartSearch != null) {
                BeforeStartSearch(this, clc);
                e.Cancel = clc.Cancel;
            }
        }



        /// <summary>
        /// Enter searches on the typed text unless the box is read-only or a search is running. If
        /// the resulting key is longer than 5 characters, an End key is sent.
        /// </summary>
        private void XtrSearchData_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return && InSearch == false && !ReadOnly) {
                StartSearch(false);
                if (_mKey.Length > 5)
                    SendKeys.Send("{End}");
            }
        }

        /// <summary>
        /// Acts only after a user edit. Emptied text clears the key, and text equal to the last
        /// lookup's display does not search again.
        /// </summary>
        private void XtrSearchData_LostFocus(object sender, EventArgs e) {

            if (DataChanged && InSearch == false) {
                if (Text.Length > 0) {
                    if (Text != LastViewedText)
                        StartSearch(false);
                } else {
                    SetKey("");
                }
            }
        }

        /// <summary>
        /// Changes made by SetKey or during a search are not counted as user edits.
        /// </summary>
        private void XtrSearchData_TextChanged(object sender, EventArgs e) {
            if (InChange == false && InSearch == false)
                DataChanged = true;
        }


        /// <summary>
        /// Subscribing ValueChanged here keeps f_ValueChanged non-null for SetKey's direct invoke.
        /// </summary>
        public lSearchData() {
            Text = ("");
            LabelAreaWidthTemplate = "5555";
            ValueChanged += XtrSearchData_ValueChanged;
            VisibleChanged += XtrSearchData_VisibleChanged;
            ReadOnlyChanged += XtrSearchData_ReadOnlyChanged;
            EnabledChanged += XtrSearchData_EnabledChanged;
            MarginChanged += XtrSearchData_MarginChanged;
        }

        private void XtrSearchData_MarginChanged(object sender, EventArgs e) {
            if (mBt != null)
                mBt.Margin = Margin;
        }

        /// <summary>
        /// The button follows Enabled here and !ReadOnly in the ReadOnly handler, so whichever
        /// event fires last decides its state.
        /// </summary>
        private void XtrSearchData_EnabledChanged(object sender, EventArgs e) {
            mBt.Enabled = Enabled;
        }

        private void XtrSearchData_ReadOnlyChanged(object sender, EventArgs e) {
            if (mBt != null)
                mBt.Enabled = !ReadOnly;
        }

        /// <summary>
        /// Any exception while mirroring visibility onto the button is swallowed.
        /// </summary>
        private void XtrSearchData_VisibleChanged(object sender, EventArgs e) {
            try {
                mBt.Visible = Visible;
            } catch { }
        }

        private void XtrSearchData_DenyPermissions(object sender, EventArgs e) {
        }

        /// <summary>
        /// No info is shown without a form, or while a data-entry form is not ready for input.
        /// </summary>
        private void XtrSearchData_ValueChanged(object sender, EventArgs e) {
            if (MyForm == null) return;
            if (MyForm is FormDataEntryXtra dataEntryXtra) {
                if (!dataEntryXtra.ReadyForEnterData) return;
            }
            DatabaseVoids.ShowInfo(Value, _crTp, MyForm);
        }



        /// <summary>
        /// Search condidition, example: "serial>10 and nm1='apple'"
        /// </summary>
        public string SearchCondition {
            get => extraCondition;
            set => extraCondition = value;
        }

        /// <summary>
        /// Sent to both search paths; AddDataValidation appends to it.
        /// </summary>
        private string extraCondition = "";

        /// <summary>
        /// The existing condition is wrapped in parentheses and the new one is ANDed after it.
        /// "a=1" plus "b=2" gives "(a=1) and b=2 ". Cnd itself is not wrapped, so one containing OR
        /// binds by SQL precedence.
        /// </summary>
        public void AddDataValidation(string Cnd) {
            if (extraCondition.NoText() == false) {
                extraCondition = "(" + extraCondition + ") and " + Cnd + " ";
            } else {
                extraCondition = Cnd;
            }
        }
    }
}
