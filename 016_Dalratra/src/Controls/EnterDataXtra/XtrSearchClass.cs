/*
 * Shows a modal search dialog for cards of one card type and returns the keys of the chosen rows
 * through RtValue. SQL SELECT text is built from per-type defaults in DatabaseValues and stored
 * general properties, run through SpFun.GetTable, and copied into xGrdSearch. SearchThis first
 * runs two TOP 2 probes, an equality query and a LIKE query, and returns at once when either finds
 * exactly one row; otherwise it opens the dialog through SearchThisAnyWay. PrepareLocalStyle must
 * run before any script is built, because it calls SetSearchinFields, which fills TmpFlds, ExFds,
 * Flds, SrhInFlds, IdField and SearchSource, the pieces the script builders concatenate. While the
 * dialog is open, each edit of the search text restarts a 700 ms timer whose tick reruns
 * SearchText, and accepting copies row keys into RtValue before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrGrid;
using System.Data;
using Dalratra.Classes;
using iGrid = EvteRio.Windows.iGridLib;
using Forms = System.Windows;
using EvteRio.Windows.iGridLib;
using System.Drawing;
using Dalratra.Controls.EnterDataXtra.RelatedDataControls;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using StringAndBool = StaticClasses.StringAndBool;
namespace Dalratra.Controls.EnterDataXtra
{
    public class XtrSearchClass : XtrForm
    {
        /// <summary>
        /// Passed to DefaultSearchSecurityCondition in SetSearchinFields to build
        /// SecurityCondition.
        /// </summary>
        CustomSecurityFilter CustomFielter = CustomSecurityFilter.None;
        TowStringsValue[] ListRtValue = new TowStringsValue[] {};
        /// <summary>
        /// Public and settable by callers.
        /// </summary>
        public XtrEnterDataGrid SrcGrid = null;

        /// <summary>
        /// Tri-state cache for WithColor. NotSet means the card type and the ShowCardsColor setting
        /// have not been checked yet.
        /// </summary>
        SpBoolean _isWithColor = SpBoolean.NotSet;
        string ColorField = "";
        /// <summary>
        /// The SQL condition, colour number and flag are filled once by LoadcustomColor from
        /// properties keyed by StyleName.
        /// </summary>
        string _colorCondition = "";
        int ColorOnCodition = 0;
        SpBoolean _useConditionColor = SpBoolean.NotSet;
        /// <summary>
        /// Stays unset until the CalcFields getter reads the stored extra-field rows.
        /// CalcFieldsList receives the grid column keys added for those rows so SearchText can copy
        /// their values.
        /// </summary>
        List<ThreeStringsValues> CalculatinFields;
        List<string> CalcFieldsList = new List<string>();
        public string SearchForID = "";
        public string SearchInFields = "";
        string SearchCondition = "";
        public string SearchSource = "";
        public string GrdNameForSave = "";
        /// <summary>
        /// Starts as "ID" and is replaced by DefaultCardIDField in SetSearchinFields. Every result
        /// row's key is read from this column.
        /// </summary>
        string IdField = "ID";
        public ICardType myCardType = ICardType.None;
        public SpCardType CutomNewCard = SpCardType.Normal;
        /// <summary>
        /// Set in the constructor when GetCardTypeByDBProperties maps the requested type to another
        /// one. SetSearchinFields then replaces SearchSource with the default for the mapped type.
        /// </summary>
        bool NeedResitSource = false;
        public Form MainForm = null;
        /// <summary>
        /// When true, a search returning exactly one row ends without the user choosing.
        /// SearchThisAnyWay sets it to false so the dialog stays open.
        /// </summary>
        public bool AutoSelectSingleRecord = true;
        string _thisFormKey = "";
        string _nameForStyle = "";
        string[] LocalExtraOptions = null;
        /// <summary>
        /// Flds holds every search-in field name, including extra expressions. MainFlds holds the
        /// default columns split from TmpFlds and is used for both grid columns and value copying.
        /// </summary>
        string[] Flds = new string[] { };
        string[] MainFlds = new string[] { };
        string SecurityCondition = "";
        string ExtraCondition = "";
        /// <summary>
        /// Read by callers after the dialog closes. It stays an empty array when the dialog is
        /// closed without accepting.
        /// </summary>
        public string[] RtValue = new string[] { };
        /// <summary>
        /// Set only after the first search run by the Shown handler. That first fill therefore
        /// never auto-closes the dialog, but later timer-driven searches can.
        /// </summary>
        bool ReadyForReturn = false;
        /// <summary>
        /// Holds either "" or a complete "ORDER BY ..." clause built in SearchThisAnyWay.
        /// </summary>
        string SrhOrder = "";
        List<string> _smlrFlds = null;
        bool SimilarFieldsChecked = false;
        bool StyleLoaded = false;
        string MainOrderFields = "";
        List<string> EnForceFields = null;
        Dalratra.Controls.EnterDataXtra.RelatedClasses.SearchDataExtraProperties GnClass = null;
        /// <summary>
        /// TOP limit for searches typed in the dialog. SearchThis uses 2 instead.
        /// </summary>
        int RcCount = 100;
        /// <summary>
        /// Debounce timer created lazily by StartTimerSearch and stopped on close.
        /// </summary>
        Timer Tmr = null;
        Color? ColorForCondition = null;
        bool FrstTime = true;
        List<string> _shFld = new List<string>();
        bool Prepared = false;
        /// <summary>
        /// Comma list of the default search columns. SetSearchinFields prefixes it with "ID," when
        /// the card ID field is not named ID.
        /// </summary>
        string TmpFlds = "";
        /// <summary>
        /// Extra column expressions from SearchExtraCols. An entry may carry " AS alias", and the
        /// alias then serves as the grid column key.
        /// </summary>
        List<string> ExFds = new List<string>();
        /// <summary>
        /// Cached output of ExtraFieldsS, where each entry starts with a comma. Clearing it forces
        /// a rebuild.
        /// </summary>
        string _xfCols = "";
        string _clFields = "";
        /// <summary>
        /// The fields the typed text is matched against. CheckForSimilar may rewrite the entries
        /// once.
        /// </summary>
        string[] SrhInFlds = new string[] { };
        /// <summary>
        /// Assigned together with SrhInFlds and later joined by GetShownSaveInFields when the style
        /// is saved.
        /// </summary>
        string[] MainSearchFields = null;
        public event CancelEventHandler BeforeStartSearch;
        /// <summary>
        /// Lets outside code finish the dialog with its own values: the Txt of each entry becomes
        /// one RtValue element, in order.
        /// </summary>
        public void AcceptThis(List<StringAndDouble> Rtl)
        {
            List<string> ls = new List<string>();
            foreach (StringAndDouble s in Rtl)
            {
                ls.Add(s.Txt);
            }
            RtValue = ls.ToArray();
            Close();

        }
        /// <summary>
        /// Reading this triggers the one-time colour load so that _colorCondition is filled before
        /// use.
        /// </summary>
        private string ColorCondition
        {
            get
            {
                LoadcustomColor();
                return _colorCondition;
            }
        }
        /// <summary>
        /// Runs its body once. After the first call _useConditionColor is True or False and later
        /// calls skip it. Example: a stored colour of 0 or an empty condition gives False, so no
        /// ConditionColor column is selected. Any other pair gives True, and the number is unpacked
        /// as an ARGB value.
        /// </summary>
        void LoadcustomColor()
        {
            if(this._useConditionColor==SpBoolean.NotSet)
            {
                ColorOnCodition =(int)DatabaseProperties.GeneralProperties.GetNumber(StyleName + "_ColorCondition");
                _colorCondition = DatabaseProperties.GeneralProperties.GetText(StyleName + "_ColorKeyCondition");
                _useConditionColor = (SpBoolean)((ColorOnCodition == 0 || SpFun.NoText(_colorCondition)) ? 0 : 1);
                if (_useConditionColor == SpBoolean.True) ColorForCondition = Color.FromArgb(ColorOnCodition);
            }
        }
        public bool UseConditionColor
        {
            get
            {
                LoadcustomColor();
                return (_useConditionColor == SpBoolean.True);
            }
        }
        /// <summary>
        /// Resolved once. It is true for Items and AssetsItems when ShowCardsColor is on, and it
        /// then sets ColorField to "IColor", which GetFindScript selects and SearchText reads per
        /// row.
        /// </summary>
        public bool WithColor
        {
            get
            {
                if (_isWithColor == SpBoolean.NotSet)
                {
                    if (DatabaseProperties.ShowCardsColor)
                    {
                        switch(myCardType)
                        {
                            case ICardType.Items:
                            case ICardType.AssetsItems:
                                ColorField = "IColor";
                                _isWithColor = SpBoolean.True;
                                break;
                            default:
                                _isWithColor = SpBoolean.False;
                                break;

                        }
                        
                    } else
                        _isWithColor = SpBoolean.False;
                }
                return (_isWithColor == SpBoolean.True);
            }
        }
        /// <summary>
        /// Only records the card type and returns ListRtValue as it currently stands.
        /// </summary>
        public TowStringsValue[] SerachTree(string Txt,ICardType CardTp)
        {
            myCardType = CardTp;
            return ListRtValue;
        }
        /// <summary>
        /// The extra condition, security filter and form key given here are stored for later query
        /// building. No query runs until SearchThis or the Shown event.
        /// </summary>
        public XtrSearchClass(Form SearshInForm, ICardType SearchFor, string ExtraCondition, CustomSecurityFilter mFilter, string FormKey)
            : base()
        {
            InitializeComponent();
            AutoLoadStyle = false;
            CustomFielter = mFilter;
            MainForm = SearshInForm;
            CutomNewCard = Classes.Statics.TempSpCardType;
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
            BtNew.DefaultSmallImage = ProgramResource.BtNew;

            // Replaces the [CurrentGroup] and [CurrentUser] placeholders with quoted literals
            // before the condition is stored as SearchCondition.
            this.SearchCondition = StatementsTools.Replace(StatementsTools.Replace(ExtraCondition, "[CurrentGroup]", "'" + Classes.Statics.CurrentGroup + "'"),
                "[CurrentUser]", "'" + Classes.Statics.CurrentUser + "'");
            // The order of these items matters: GetFindScript maps index 1 to equal, 2 to random,
            // 3 to end-by, and anything else to start-with.
            CmbSearchType.AddItem("Start with");
            CmbSearchType.AddItem("It is exactly");
            CmbSearchType.AddItem("Random");
            CmbSearchType.AddItem("End By");

            myCardType = Dalratra.Classes.DatabaseValues.GetCardTypeByDBProperties(SearchFor);

            // StyleName has to be set here because LoadcustomColor and the saved-field lookups key
            // on it.
            StyleName = ThisFormKey(FormKey);
            // The stored option is 1-based, so one is subtracted. Example: a stored 3 gives n=2
            // (Random). A stored 1 or a missing value (0) gives n of 0 or -1, and both fall back
            // to index 0.
            int n = (DatabaseProperties.GeneralProperties.GetInt("WorkGroup_Search_Option_" + ((int)myCardType).ToString())) - 1;
            if (n > 0)
                CmbSearchType.SelectedIndex = n;
            else
                CmbSearchType.SelectedIndex = 0;
            NeedResitSource = (myCardType != SearchFor);


            CustomizeStyleLoaded += XtrSearchClass_CustomizeStyleLoaded;
            CustomizeStyleSaved += XtrSearchClass_CustomizeStyleSaved;
            // Subscribing a handler here means BeforeStartSearch is not null when SearchThis
            // invokes it.
            BeforeStartSearch += XtrSearchClass_BeforeStartSearch;
            xGrdSearch.AutoSetColWidth = true;
            xGrdSearch.DefaultRow.Sortable = true;
            this.Shown += XtrSearchClass_Shown;
            // Stopping the timer on close keeps a pending tick from running a search after the
            // form has closed.
            this.FormClosed += XtrSearchClass_FormClosed;
        }

        private void XtrSearchClass_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Tmr != null)
                Tmr.Stop();
        }

        /// <summary>
        /// The order of these calls matters: the style and columns load first, then the first fill
        /// runs, and only then may later searches auto-close on a single row.
        /// </summary>
        private void XtrSearchClass_Shown(object sender, EventArgs e)
        {
            LoadCustomize();
            xGrdSearch.LoadStyle();
            SearchText();
            ReadyForReturn = true;
        }

        private void XtrSearchClass_BeforeStartSearch(object sender, CancelEventArgs e)
        {
           
        }
        /// <summary>
        /// Joins MainSearchFields with commas, for example {"Code","Name"} gives "Code,Name".
        /// MainSearchFields must already be assigned by SetSearchinFields, SetSearchFields or the
        /// customize menu.
        /// </summary>
        private string GetShownSaveInFields()
        {
            string rt = "";
            foreach(string s in MainSearchFields )
            {
                if (rt.Length > 0) rt += ",";
                rt += s;
            }
            return rt;
        }
        /// <summary>
        /// Saves the current search-in fields as a general-property row for StyleName under the
        /// grid name plus "_SearchInFields". A non-empty sender adds its text as an extra value. An
        /// empty field list saves nothing.
        /// </summary>
        private void XtrSearchClass_CustomizeStyleSaved(object sender, EventArgs e)
        {
            string fld = GetShownSaveInFields();
            if(fld.Length>0 )
            {
                SearchInFields = fld;
                SpFun.InsertValues(52,
                    "DbStGeneralProperties", "'" + StyleName + "','" + xGrdSearch.Name + "_SearchInFields'" +
                    (SpFun.NoText(sender) ? "" : ",'" + SpFun.CString(sender) + "'") + ",N'" + SearchInFields + "'");

            }
        }
        /// <summary>
        /// Caches the first computed key, so later calls return it and ignore their argument. With
        /// EachCardHasOwnWorkPlace off, an Items search uses "YCard_Items" whatever form key is
        /// passed.
        /// </summary>
        private string ThisFormKey(string frmKy)
        {
            if(SpFun.NoText(_thisFormKey))
            {
                if(DatabaseProperties.GeneralProperties.GetBoolean ("EachCardHasOwnWorkPlace"))
                    _thisFormKey =frmKy;
                else
                    _thisFormKey = "YCard_"+myCardType.ToString();
            }
            return _thisFormKey;
        }
        /// <summary>
        /// Computed once, like ThisFormKey. It uses StyleName when each card has its own workplace,
        /// otherwise "YCard_" plus the card type name.
        /// </summary>
        public string NameForStyle
        {
            get
            {
                if (SpFun.NoText(_nameForStyle))
                {
                    if (DatabaseProperties.GeneralProperties.GetBoolean("EachCardHasOwnWorkPlace"))
                        _nameForStyle = StyleName; 
                    else
                        _nameForStyle = "YCard_" + myCardType.ToString();
                }
                return _nameForStyle;
            }
        }
        /// <summary>
        /// Reads the comma-separated extra options stored for NameForStyle. SetExtraOptions acts
        /// only while GnClass is still null.
        /// </summary>
        private void XtrSearchClass_CustomizeStyleLoaded(object sender, EventArgs e)
        {
            string ss = DatabaseProperties.GeneralProperties.GetText(NameForStyle + "_SearchExtraOptions");
            if (ss.Trim().Length > 0)
            {
                LocalExtraOptions = ss.Split(',');
                SetExtraOptions(LocalExtraOptions);
            }
            else
                LocalExtraOptions = new string[] { };
        }
        /// <summary>
        /// Set by FormLoaded. It keeps combo index changes made before then, such as the
        /// SelectedIndex set in the constructor, from running a search.
        /// </summary>
        bool Shn = false;
        private void XtrSearchClass_FormLoaded(object sender, EventArgs e)
        {
            Shn = true;
        }
        /// <summary>
        /// The result starts with " AND " so it can follow another condition. Example:
        /// SecurityCondition "X=1" and Cndt "A LIKE 'b%'" give " AND X=1 AND (A LIKE 'b%')". Two
        /// empty inputs give "".
        /// </summary>
        private string GetCondition(string Cndt)
        {
            string rt = "";
            if (SecurityCondition.Length > 0)
            {
                if (Cndt.Length > 0)
                    rt = " AND " + SecurityCondition + " AND (" + Cndt + ")";
                else
                    rt = " AND " + SecurityCondition;
            }
            else
            {
                if (Cndt.Length > 0)
                    rt = " AND (" + Cndt + ")";
                else
                    rt = "";
            }
            return rt;
        }

        /// <summary>
        /// Built once. It holds "AgnKey" for the employee and agent card types when
        /// SimilarInArabicCaseAllSearchFields is on, and is empty otherwise.
        /// </summary>
        private List<string> SimilarFields
        {
            get
            {
                if (this._smlrFlds == null)
                {
                    this._smlrFlds = new List<string>();
                    if (DatabaseProperties.GeneralProperties.GetBoolean("SimilarInArabicCaseAllSearchFields"))
                    {
                        switch (this.myCardType)
                        {
                            case ICardType.Employees:
                            case ICardType.AgentsCards:
                            case ICardType.AllAgents:
                                this._smlrFlds.Add("AgnKey");
                                break;
                        }
                    }
                }
                return _smlrFlds;


            }
        }
        bool UseSimilarCase
        {
            get
            {
                return SimilarFields.Count > 0;
            }
        }
        /// <summary>
        /// Runs at most once per instance. It replaces each search field found in SimilarFields
        /// with S.dbo.ToSimilar(field,1) so the stored column is normalised the same way ToSimilar
        /// normalises the typed text.
        /// </summary>
        private void CheckForSimilar()
        {
            if (!UseSimilarCase) return;
            if (SimilarFieldsChecked) return;
            List<string> ss = new List<string>();
            foreach(string s in SrhInFlds)
            {
                if (SimilarFields.IndexOf(s.ToLowerInvariant()) >-1)
                {
                    ss.Add("S.dbo.ToSimilar(" + s + ",1)");
                    
                }
                else
                    ss.Add(s);
            }
            SrhInFlds = ss.ToArray();
            SimilarFieldsChecked = true;
        }
        /// <summary>
        /// Runs once per instance because StyleLoaded is set first. It fills the search fields,
        /// applies any saved field list, and creates the grid columns and order choices that
        /// SearchText and GetFindScript depend on.
        /// </summary>
        private void PrepareLocalStyle(string FrmKy)
        {
            if (StyleLoaded) return;
            StyleLoaded = true;
            xGrdSearch.WindowKey = FrmKy;
            if (!Prepared) SetSearchinFields();
            // The saved list is filtered by user unless WorkGroup_ShareInSearchFields is on, in
            // which case one list serves everyone under StyleName.
            string s =SpFun.GetString ("SELECT [Text] FROM DbStGeneralProperties WHERE UserName='" + StyleName + "' AND [Key2]='" +
                xGrdSearch.Name + "_SearchInFields'"+(DatabaseProperties.GeneralProperties.GetBoolean("WorkGroup_ShareInSearchFields") ? "" : " AND [Word]='" + Classes.Statics.CurrentUser+"'"),DataAccessingType.SingleLine);
            if (s.Length > 0)
                SetSearchFields(s);
            string l = "";
            // This first entry stays at index 0, which GetFindScript treats as no explicit order.
            CmbOrder.AddItem(null, "= " + Term("الأفتراضي") + "= ", null);
            foreach(string s2 in MainFlds)
            {
                l = Translator.ReplaceTerm(s2).Term();
                // Every default column is created, but only those listed in Flds start visible.
                xGrdSearch.Cols.Add(s2, l).Visible = s2.KeyExist(Flds);
                CmbOrder.AddItem(s2, l, null);
                SetForceLeftToRight(s2);
            }
            foreach(string s4 in ExFds)
            {
                string FldNm = "";
                // The column key is the alias when the entry has one. A number format is applied
                // only when the name equals the whole entry, meaning the entry has no alias.
                FldNm=s4.GetFieldNameFromQuery();
                EvteRio.Windows.iGridLib.iGCol cc =  xGrdSearch.Cols.Add(FldNm, Translator.ReplaceTerm(FldNm).Term());
                if (FldNm == s4) cc.CellStyle.FormatString = "{0:" + DatabaseProperties.ValuesFormat + "}";
                cc.Visible = s4.KeyExist(Flds); 
            }
            xGrdSearch.LoadStyle();
        }
        /// <summary>
        /// Opens the dialog and returns RtValue after ShowMeAsDialog returns.
        /// </summary>
        public string[] SearchThisAnyWay(string Txt, bool MultiSelect, string FrmKy)
        {
            this.AutoSelectSingleRecord = false;
            FrmKy = ThisFormKey (FrmKy);
            RcCount = (int)DatabaseProperties.GeneralProperties.GetNumber("SearchFirstResultRecordsNumber");
            // A stored value below 2, including a missing 0, falls back to 100 rows.
            if (RcCount < 2) RcCount = 100;
            PrepareLocalStyle(FrmKy);
            // Straight apostrophes are swapped for ’ before the text reaches the box. The box is
            // filled before TextChanged is attached below, so this assignment does not start the
            // timer.
            TxtSearch.Text = Txt.Replace("'", "’");
            if (MultiSelect) xGrdSearch.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            SrhOrder = "";
            // The default order is applied only when SearchSource is not itself a SELECT
            // statement. Example: defaults {"Code","Name"} give "ORDER BY Code,Name".
            if (this.SearchSource.IndexOf("SELECT") < 0)
            {
                foreach (string s in Dalratra.Classes.DatabaseValues.DefaultSearchOrder (myCardType ))
                {
                    if (this.SrhOrder.Length > 1) this.SrhOrder += ",";
                    this.SrhOrder += s;
                    // Order fields not already in TmpFlds or nIDField collect in MainOrderFields,
                    // each with a trailing comma, and GetFindScript places them before nIDField in
                    // the inner select.
                    if (!(this.TmpFlds.IndexOf(s + ",") >= 0 || this.nIDField.IndexOf(s + ",") >= 0))
                        MainOrderFields += s + ",";
                }
                if (this.SrhOrder.Length > 1) SrhOrder = "ORDER BY " + this.SrhOrder;
            }
            TxtSearch.TextChanged += TxtSearch_TextChanged;
            TxtSearch.KeyDown += TxtSearch_KeyDown;
            MnCostomize.Click += MnCostomize_Click;
            ShowMeAsDialog();
            return this.RtValue;
        }
        /// <summary>
        /// Loads the language-exception field list on first use. Listed fields get a forced
        /// left-to-right grid column.
        /// </summary>
        void SetForceLeftToRight(string Fld)
        {
            if(this.EnForceFields==null)
                this.EnForceFields = Dalratra.Classes.DatabaseValues.GetLangExeptionsFields(myCardType);
            if (EnForceFields.IndexOf(Fld) >= 0)
            {
                xGrdSearch.SetColForceLeftToRight(Fld);
            }

        }
        /// <summary>
        /// Opens the field-selection dialog with the visible columns, each flagged if it is
        /// searched now, plus the calculated fields. It then applies and stores the new search
        /// fields, extra fields and extra options.
        /// </summary>
        private void MnCostomize_Click(object sender, EventArgs e)
        {
            List<TowStringsIntBoolean> flds = new List<TowStringsIntBoolean>();           
            foreach(iGCol iCol in this.xGrdSearch.Cols)
            {
                if (iCol.Visible)
                    flds.Add(new TowStringsIntBoolean(iCol.Key, SpFun.CString(iCol.Text), InRange(this.SrhInFlds, iCol.Key)));
            }
            List<TowStringsValue> xtrFlds = new List<TowStringsValue>();
            if (!SpFun.NoText(CalculatinFields))
            {
                foreach (ThreeStringsValues tt in CalculatinFields)
                    xtrFlds.Add(new TowStringsValue(tt.Value1, tt.Value3.Replace(SearchSource + ".", "[CustomQuery]")));
            }
            SeletcedFindRows sr = new FrmSetFindInFields().ShowMe(NameForStyle, flds, this.SearchSource, xtrFlds, myCardType, LocalExtraOptions, ColorCondition, this.ColorOnCodition);

            MainSearchFields = SrhInFlds = sr.SelectedRows.ToArray();

                // All saved extra-field rows for NameForStyle are deleted first, so the inserts
                // below replace the set rather than add to it.
                Dalratra.Classes.DataFunctions.ExcuteThis("DELETE FROM DbStGeneralProperties WHERE [Key2]='" + NameForStyle + "_ExtraFields'");
                if (sr.ExtraFields.Count > 0)
                {
                    // The position is stored as two digits, so index 0 becomes "00" and 12 becomes
                    // "12". Single quotes are doubled to fit the N'...' literals.
                    for (int i = 0; i < sr.ExtraFields.Count; i++)
                        SpFun.InsertValues(94, "DbStGeneralProperties",
                             "'" + NameForStyle + "_ExtraFields',N'" + sr.ExtraFields[i].Value1.Replace("'", "''") +
                             "',N'" + i.ToString("00") + "',N'" + sr.ExtraFields[i].Value2.Replace("'", "''") + "'", true);
                }
                // The options are saved as one comma-joined text. With no options the stored text
                // is set to "".
                if (sr.ExtraOptions != null)
                {
                    SetExtraOptions(sr.ExtraOptions.ToArray());
                    string tt = "";
                    foreach (string s in sr.ExtraOptions)
                    {
                        if (tt.Length > 0) tt += ",";
                        tt += s;
                    }
                    DatabaseProperties.GeneralProperties.SetText(this.NameForStyle + "_SearchExtraOptions", tt);
                }
                else
                {
                    DatabaseProperties.GeneralProperties.SetText(this.NameForStyle + "_SearchExtraOptions", "");
                }
        }
        /// <summary>
        /// Creates GnClass and loads its options on the first call. Later calls leave GnClass and
        /// the options it holds unchanged.
        /// </summary>
        void SetExtraOptions(string[] ExOptns)
        {
            if (GnClass == null)
            {
                GnClass = new RelatedClasses.SearchDataExtraProperties(this, ExOptns);
                GnClass.LoadOptions();
            }
        }
        /// <summary>
        /// Compares trimmed, lower-cased values, so " Name" matches "name".
        /// </summary>
        bool InRange(string[] Lst, string Vlu)
        {
            Vlu = Vlu.ToLowerInvariant().Trim();
            foreach  (string s in Lst)
            {
                if(s.ToLowerInvariant().Trim ()==Vlu)
                {
                    return true; ;
                }
            }
            return false;
        }
        /// <summary>
        /// Lets Up and Down move the grid's current row while focus stays in the search box. It
        /// stops at the first and last rows, and with no current row it jumps to row 0.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (xGrdSearch .Rows.Count >0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        if (xGrdSearch.CurRow == null)
                            xGrdSearch.CurRow = xGrdSearch.Rows[0];
                        else
                        {
                            if (xGrdSearch.CurRow.Index > 0)
                                xGrdSearch.CurRow = xGrdSearch.Rows[xGrdSearch.CurRow.Index - 1];
                        }
                        break;
                    case Keys.Down:
                        if (xGrdSearch.CurRow == null)
                            xGrdSearch.CurRow = xGrdSearch.Rows[0];
                        else
                        {
                            if (xGrdSearch.CurRow.Index<xGrdSearch.Rows .Count-1)
                                xGrdSearch.CurRow = xGrdSearch.Rows[xGrdSearch.CurRow.Index + 1];
                        }
                        break;
                }
            }
            
        }
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            StartTimerSearch();
        }
        /// <summary>
        /// Restarting the timer on every change means only the last edit searches. Example: three
        /// keystrokes 200 ms apart run one search 700 ms after the third.
        /// </summary>
        private void StartTimerSearch()
        {
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Tick += Tmr_Tick;
                Tmr.Interval = 700;
            }
            Tmr.Stop();
            Tmr.Start();
        }

        private void Tmr_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before searching so each edit pause fires at most once.
            Tmr.Stop();
            SearchText();
        }

        /// <summary>
        /// Builds the exact-match probe used by SearchThis. Each field is compared to the text
        /// through the [Cndt] placeholder, which is replaced at the end.
        /// </summary>
        string SearchEqualFields(string Txt, int RcCnt, string[] tFds)
        {
            string scr = GetCondition(Txt .SearchEqualFields (tFds));
            string s="";
            switch(myCardType)
            {
                case ICardType.Stores:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain:
                    {
                        if (!Dalratra.Classes.Statics.IsAdminGroup)
                        {
                            // The AdminSecurity filter applies to store card types for users
                            // outside the admin group, unless AdminSecurity already appears among
                            // the selected fields.
                            if (TmpFlds.ToLowerInvariant().IndexOf(",adminsecurity") < 1 && ExtraFieldsS.ToLowerInvariant().IndexOf(",adminsecurity") < 1 )
                            s = " AND IsNull(AdminSecurity,0)=0 ";
                        }
                    }
                    break;
            }
            // Without calculated fields, the condition text is handed to GetInternalCondition and
            // no WHERE keyword is added here. With them, an explicit WHERE is written and the
            // condition is appended after " AND ".
            if (SpFun.NoText(CalcFields))
                scr = "SELECT TOP " + RcCnt.ToString() + " " + nIDField + (TmpFlds.Length > 0 ? "," + TmpFlds : "") + ExtraFieldsS + CalcFields
                    + " FROM " + SearchSource + " " +
                    GetInternalCondition(scr);
            else
                scr = "SELECT TOP " + RcCnt.ToString() + " " + nIDField + (TmpFlds.Length > 0 ? "," + TmpFlds : "") + ExtraFieldsS + s + CalcFields
                    + " FROM " + SearchSource + " WHERE " +
                    GetInternalCondition("") + " AND " + scr;
            scr = scr + " " + SrhOrder;
            // Doubling quotes keeps the typed text inside the literal. Example: O'Neil becomes
            // LIKE 'O''Neil'.
            scr = scr.Replace("[Cndt]", "LIKE '" + Txt.Replace("'", "''") + "'");
            return scr;
        }

        /// <summary>
        /// Returns IdField plus any extra key column the card type needs. Example: with IdField
        /// "ID", an Employees search selects "ID,OldKeyForSearch".
        /// </summary>
        string nIDField
        {
            get
            {
                string s = IdField;
                switch (this.myCardType)
                {
                    case ICardType.CostCenters:
                    case ICardType.CostCentersNormal:
                    case ICardType.CostCentersAllWithMain:
                    case ICardType.Branches:
                    case ICardType.BranchesAllWithMain:
                    case ICardType.BranchesNormal:
                    case ICardType.Projects:
                    case ICardType.ProjectsNormal:
                    case ICardType.ProjectsAllWithMain:
                    case ICardType.MainAccounts:
                    case ICardType.NormalAccounts:
                    case ICardType.AllAccounts:
                    case ICardType.Items:
                        s += ",RepKeyID";
                        break;
                    case ICardType.MunefactureMethod:
                    case ICardType.AllOperationsBills:
                        s += ",ID";
                        break;
                    case ICardType.Employees:
                    case ICardType.AgentsCards:
                    case ICardType.AllAgents:
                        s += ",OldKeyForSearch";
                        break;
                }
                return s;
            }
        }

        /// <summary>
        /// Builds the query used by the dialog and by the second probe in SearchThis. The search
        /// mode chooses how the text is matched, calculated fields choose between two SELECT
        /// shapes, and the order combo or SrhOrder supplies the ORDER BY.
        /// </summary>
        string GetFindScript(string Txt, int RcCnt)
        {
            // The text is converted before CheckForSimilar so that the wrapped columns and the
            // text are normalised alike.
            if (UseSimilarCase) Txt = Txt.ToSimilar();
            CheckForSimilar();
            string scr = "";
            switch (this.CmbSearchType.SelectedIndex )
            {
                case 1: //Equal
                    scr = GetCondition(Txt.SearchCasecateFields(SrhInFlds));
                    break;
                case 2://Random
                    scr = GetCondition(Txt.SearchRandomFields(SrhInFlds));
                    break;
                case 3: //EndBy
                    scr = GetCondition(Txt.SearchEndOfFields(SrhInFlds));
                    break;
                default:
                    scr = GetCondition(Txt.SearchStartOfFields(SrhInFlds));
                    break;
            }
            // A count of 0 or less drops TOP and returns every match.
            string topRcCount = (RcCnt > 0) ? "TOP " + RcCnt.ToString() : "";
            if (SpFun.NoText(CalcFields))
            {
                // The inner select is wrapped as SearchResult so the ConditionColor CASE can use
                // the selected column names.
                scr = "SELECT *" + (UseConditionColor ? ",CASE WHEN (" + _colorCondition + ") THEN " + ColorOnCodition.ToString() + " ELSE 0 END AS ConditionColor" : "")
                    + " FROM (SELECT " + topRcCount + " " + MainOrderFields + " " + nIDField + (TmpFlds.Length > 0 ? "," + TmpFlds : "") + ExtraFieldsS + CalcFields + (WithColor ? "," + ColorField : "")
                    + " FROM " + SearchSource + " WHERE " + GetInternalCondition(scr) + ") AS SearchResult";
            }
            else
            {
                string csql = "";
                switch (myCardType)
                {
                    case ICardType.Stores:
                    case ICardType.StoresNormal:
                    case ICardType.StoresAllWithMain:
                        {
                            if (!Dalratra.Classes.Statics.IsAdminGroup)
                            {
                                if (TmpFlds.ToLowerInvariant().IndexOf(",adminsecurity") < 1 && ExtraFieldsS.ToLowerInvariant().IndexOf(",adminsecurity") < 1)
                                    csql = " AND IsNull(AdminSecurity,0)=0 ";
                            }
                        }
                        break;
                }
                // The leading NULL AS Dummy lets every following piece start with a comma whether
                // or not ConditionColor is present.
                scr = "SELECT " + topRcCount + " NULL AS Dummy" + (UseConditionColor ? ",CASE WHEN (" + _colorCondition + ") THEN " + ColorOnCodition.ToString() + " ELSE 0 END AS ConditionColor" : "")
                    + "," + nIDField + (TmpFlds.Length > 0 ? "," + TmpFlds : "") + ExtraFieldsS + csql + CalcFields + (WithColor ? "," + ColorField : "")
                    + " FROM " + SearchSource + " WHERE " + GetInternalCondition("")
                    + " AND " + scr;
            }
            // An explicit choice (index above 0) wins. Otherwise SrhOrder is appended, and it may
            // be empty.
            if (this.CmbOrder .SelectedIndex >0)
                scr += " ORDER BY " + this.CmbOrder.Value;
            else if (DatabaseProperties.GeneralProperties.GetBoolean("WorkGroup_Search_OrderBy"))
                scr += " " + SrhOrder;
            else if(!string.IsNullOrEmpty(this.SrhOrder))
                scr += " " + SrhOrder;
            scr = scr.Replace("[Cndt]", "LIKE '" + Txt.Replace("'", "''") + "'");
            return scr;
        }
        /// <summary>
        /// Appends the form-resolved SearchCondition and the type's ExtraCondition to mCnd. Each is
        /// joined with " AND " when mCnd already has text, or starts with "WHERE " when it is
        /// empty.
        /// </summary>
        private string GetInternalCondition(string mCnd)
        {
            if (SearchCondition .Length>0)
            {
                if (mCnd.Length > 0)
                    mCnd += " AND " + ControlsLibraries.GetNetStatement(SearchCondition, Classes.Statics.LastSearchInForm) + ")";
                else
                    mCnd = "WHERE " + ControlsLibraries.GetNetStatement(SearchCondition, Classes.Statics.LastSearchInForm) + ")";

            }
            if (ExtraCondition.Length > 0)
            {
                if (mCnd.Length > 0)
                    mCnd += " AND " + ExtraCondition + ")";
                else
                    mCnd = "WHERE " + ExtraCondition + ")";
            }
            return mCnd;
        }
        /// <summary>
        /// Runs the dialog query and either closes with the single match or refills the grid. A
        /// failed query, where GetTable returns null, leaves the grid empty.
        /// </summary>
        private void SearchText()
        {
            DataTable dt;

            string scr = GetFindScript(TxtSearch.Text, RcCount);
            dt = SpFun.GetTable(scr, DataAccessingType.WithTry); 
            // Auto-close needs all three: exactly one row, the first Shown search already done,
            // and AutoSelectSingleRecord still true.
            if (dt != null && this.ReadyForReturn && dt.Rows.Count == 1 && AutoSelectSingleRecord)
            {
                RtValue = new string[] { SpFun.CString (dt.Rows [0][IdField])};
                Close();
                return;
            }
            else
            {
                xGrdSearch.Rows.Clear();
                if (dt == null) return;
                string fldNm = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    iGRow r = xGrdSearch.Rows.Add();
                    r.Key = SpFun.CString(dt.Rows[i][IdField]);
                    // Card colour takes precedence over the condition colour. A stored colour of 0
                    // leaves the row unpainted.
                    if (WithColor)
                    {
                        int l = SpFun.CInt(dt.Rows[i][ColorField]);
                        if (l != 0)
                        {
                            Color c = Color.FromArgb(l);
                            foreach (iGCell cl in r.Cells)
                                cl.BackColor = c;
                        }
                    }
                    else if(this.UseConditionColor)
                    {
                        if(!SpFun .NoNumber (dt.Rows[i]["ConditionColor"]))
                        {
                            foreach (iGCell cl in r.Cells)
                                cl.BackColor = this.ColorForCondition.Value;
                        }
                    }
                    // Columns are matched by key, so each of these columns must already exist.
                    // PrepareLocalStyle and CalcFields create them.
                    foreach (string fld in MainFlds)
                    {
                        r.Cells[fld].Value = dt.Rows[i][fld];
                    }
                    foreach (string fld in ExFds)
                    {
                        fldNm = fld.GetFieldNameFromQuery ();
                        r.Cells[fldNm].Value = dt.Rows[i][fldNm];
                    }
                    foreach (string fld in CalcFieldsList)
                    {
                        r.Cells[fld].Value = dt.Rows[i][fld];
                    }
                }
                // Making the first row current raises CurRowChanged, which shows that card's info.
                if (dt.Rows.Count > 0) xGrdSearch.CurRow = xGrdSearch.Rows[0];
            }
        }

        /// <summary>
        /// Fills its list once, from Flds minus extra expressions, and reuses it while the list is
        /// non-empty.
        /// </summary>
        private string[] SrhFlds
        {
            get
            {
                if(_shFld.Count <1)
                {
                    foreach(string s in Flds)
                    {
                        if(ExFds.IndexOf(s)<0)
                            _shFld.Add(s);
                        
                    }
                }
                return _shFld.ToArray();
            }
        }

        /// <summary>
        /// Resolves Txt to card keys, preferring no dialog. An exact match comes first, then
        /// BeforeStartSearch, then a LIKE match, then BeforeSearchValueNotFound, and finally the
        /// dialog.
        /// </summary>
        public string[] SearchThis(string Txt, bool MultiSelect,string FrmKy)
        {
            FrmKy =ThisFormKey (FrmKy);
            PrepareLocalStyle(FrmKy);
                
            string[] rtV = new string[] { };
             // TOP 2 is enough to tell none, one and many apart in one round trip.
             string scr = SearchEqualFields(Txt, 2,Flds);
            DataTable dt = SpFun.GetTable(scr, DataAccessingType.WithTry); 

            if (dt == null)
                return new string[] { };
            else
            {
                if (dt.Rows.Count == 1 && AutoSelectSingleRecord)
                    rtV = new string[] { SpFun.CString(dt.Rows[0][IdField]) };
                else
                {
                    CancelEventArgs e = new CancelEventArgs();

                    // A handler that sets Cancel ends the search with a single empty string as the
                    // result.
                    BeforeStartSearch.Invoke(null, e);
                    if (e.Cancel)
                    {
                        Close();
                        RtValue = new string[] { "" };
                        return RtValue;
                    }

                    scr = GetFindScript(Txt, 2);
                    dt = SpFun.GetTable(scr, DataAccessingType.WithTry);
                    if (dt != null && dt.Rows.Count == 1 && AutoSelectSingleRecord)
                    {
                        rtV = new string[] { SpFun.CString(dt.Rows[0][IdField]) };
                        
                    }
                    else
                    {
                        // A subscriber may supply a value through the ref argument. Setting
                        // BoolValue makes that value the result and skips the dialog.
                        if (BeforeSearchValueNotFound != null)
                        {
                            StringAndBool sb = new StringAndBool("", false);
                            BeforeSearchValueNotFound(ref sb);
                            if (sb.BoolValue)
                                return new string[] { sb.StringValue };
                        }
                        rtV =  SearchThisAnyWay(Txt, MultiSelect,FrmKy);
                    }
                }
                return rtV;
            }
        }
        public event StringAndBoolEventHandler BeforeSearchValueNotFound;

        /// <summary>
        /// On first use, reads the stored extra-field rows, adds a grid column per row (keyed by
        /// Text, captioned by Word, width 125), and caches the select text. Each field becomes
        /// ",expression AS alias", where the expression comes from StatementsTools.GetCommand with
        /// MainForm.
        /// </summary>
        private string CalcFields
        {
            get
            {
                if (SpFun.NoText(CalculatinFields))
                {
                    string SQL_Source = "CustomQuery";
                    TBReader tb = SpFun.GetTBReader("SELECT * FROM DbStGeneralProperties WHERE [Key2]='" + this.NameForStyle + "_ExtraFields'", DataAccessingType.Normal);
                    CalculatinFields = new List<ThreeStringsValues>();
                    while (tb.Read())
                    {
                        CalculatinFields.Add(new ThreeStringsValues(tb.GetString("Word"), tb.GetString("Text"), tb.GetString("Key2").Replace("[CustomQuery]", SQL_Source)));
                        this.xGrdSearch.Cols.Add(tb.GetString("Text"), tb.GetString("Word"), 125);
                        this.CalcFieldsList.Add(tb.GetString("Text"));
                    }
                    _clFields = "";
                    foreach (ThreeStringsValues trro in CalculatinFields)
                    {
                        _clFields += "," + StatementsTools.GetCommand(trro.Value3, MainForm ) + " AS " + trro.Value2;
                    }
                }

                return _clFields;
            }
        }
        /// <summary>
        /// Rebuilt while the style is not loaded, or when the cache is shorter than 3 characters
        /// and columns exist. Example: "Price*Qty AS Total" adds ",Price*Qty AS Total" when the
        /// Total column is visible and ",Total" otherwise. An entry without alias is added as is.
        /// </summary>
        private string ExtraFieldsS
        {
            get
            {
                
                if (!StyleLoaded || (_xfCols.Length < 3 && xGrdSearch.Cols.Count>0))
                {
                _xfCols = "";
                foreach (string s in ExFds)
                {
                    string s2 = s;
                    if (s.ToLowerInvariant().IndexOf(" as ") > 0)
                        s2 = s.Substring(s.ToLowerInvariant().IndexOf(" as ") + 4);
                    if (xGrdSearch.Cols.KeyExists (s2) && xGrdSearch.Cols[s2].Visible )
                        _xfCols += "," + s;
                    else if (s.ToLowerInvariant().IndexOf(" as ")>0)
                    {
                        _xfCols += "," + s2;
                    }
                    else
                        _xfCols += "," + s;
                }
                }
                return _xfCols;
            }
        }
        /// <summary>
        /// Loads every per-type default the queries need. It must run before MainFlds, SrhInFlds or
        /// IdField are read.
        /// </summary>
        private void SetSearchinFields()
        {
            ExtraCondition = Dalratra.Classes.DatabaseValues.GetSearchExtraCondition(myCardType);
            this.TmpFlds = Dalratra.Classes.DatabaseValues.DefaultSearchFields(myCardType);
            string s = Classes.DatabaseValues.SearchExtraCols(myCardType);

            if (s.Length > 2)
            {
                foreach (string ts in s.Split(','))
                {
                    // Commas inside one expression are stored as two single quotes. Example:
                    // "IsNull(A''0) AS B" becomes "IsNull(A,0) AS B".
                    ExFds.Add(ts.Replace("''", ","));
                }
            }
            if (this.NeedResitSource || SpFun.NoText(SearchSource))
                SearchSource = Dalratra.Classes.DatabaseValues.DefaultSearchSource(myCardType);
            switch (myCardType)
            {
                case ICardType.ItemUnits:
                    GrdNameForSave = SearchSource;
                    // The unfiltered source is kept in GrdNameForSave before the unit filter for
                    // SearchForID is appended.
                    SearchSource = SearchSource + " WHERE [StIDkeyID]='" + SearchForID + "'";
                    break;
                case ICardType.Templates:
                    SearchInFields = this.TmpFlds;
                    break;
                default:
                    // A source containing FROM looks up its fields under the FROM part plus
                    // "Search". Otherwise the lookup uses StyleName, and a stored value starting
                    // with "shape" is discarded and cleared.
                    if (this.SearchSource.IndexOf("FROM") > 0)
                    {
                        string s0 = SearchSource.Substring(SearchSource.IndexOf("FROM"));
                        SearchInFields = DatabaseProperties.GetOptionValue(s0 + "Search");

                    }
                    else
                    {
                        SearchInFields =DatabaseProperties.GetOptionValue(StyleName);

                        if (SearchInFields.ToLowerInvariant().StartsWith("shape"))
                        {
                            DatabaseProperties.SetOptionValue(SearchSource + "Search", "");
                            SearchInFields = "";
                        }
                    }
                    break;
            }
            IdField = Dalratra.Classes.DatabaseValues.DefaultCardIDField(myCardType);
            SecurityCondition =Dalratra.Classes.DatabaseValues.DefaultSearchSecurityCondition(myCardType, CustomFielter);
            BtNew.Visible = Dalratra.Classes.DatabaseValues.SearchAllowAddNew(myCardType);
            // MainFlds is split before "ID," is prefixed below, so ID is selected but gets no grid
            // column.
            this.MainFlds = this.TmpFlds.Split(',');
            // A stored list shorter than 4 characters counts as missing and falls back to the type
            // defaults.
            if (SearchInFields.Length < 4)
            {
                SearchInFields = Dalratra.Classes.DatabaseValues.DefaultSearchInFields (myCardType, TmpFlds);
            }
            Flds = StatementsTools.SplitByComma(SearchInFields).ToArray(); 
            List<string> FldMained = new List<string>();
            foreach (string ss in Flds)
            {
                if (this.ExFds.IndexOf(ss) < 0) FldMained.Add(ss);
            }
            MainSearchFields = SrhInFlds = FldMained.ToArray();
            if(IdField !="ID" ) TmpFlds = "ID," + TmpFlds;
            Prepared = true; 
        }
        /// <summary>
        /// Applies a saved comma list. Flds keeps every entry, while the searched arrays drop the
        /// extra expressions.
        /// </summary>
        private void SetSearchFields(string _searchInFields)
        {
            SearchInFields = _searchInFields;
            Flds = SearchInFields.Split(',');
            List<string> Ls = new List<string>();
            foreach (string ss in Flds)
            {
                if (ExFds.IndexOf(ss) < 0) Ls.Add(ss);
            }
            MainSearchFields = SrhInFlds = Ls.ToArray();
        }

        public event SearchEventsHandler BeforeResultsAccepted;
        /// <summary>
        /// A BeforeResultsAccepted handler may cancel and supply values, which then become RtValue
        /// with empty entries dropped. Otherwise the selected rows' keys are used, or else the
        /// current row's key. With neither, the dialog stays open.
        /// </summary>
        private void AcceptSeletion()
        {
            if(BeforeResultsAccepted != null)
            {
                SearchEventsArgs sa = new SearchEventsArgs();
                
                BeforeResultsAccepted.Invoke(sa);
                if(sa.Cancel)
                {
                    List<string> ss=new List<string>();
                    foreach(StringAndDouble st in sa.ReturnValues)
                    {
                        if (st.Txt.Length > 0)
                            ss.Add(st.Txt);
                    }
                    RtValue = ss.ToArray();
                    Close();
                    
                    return;
                }
            }
            if (this.xGrdSearch.SelectedRows.Count > 0)
            {
                List<string> ss = new List<string>();
                for (int i = 0; i < this.xGrdSearch.SelectedRows.Count; i++)
                {
                    ss.Add(SpFun.CString(xGrdSearch.SelectedRows[i].Key ));
                }
                RtValue = ss.ToArray();
                Close();
            }
            else if (xGrdSearch.CurRow != null)
            {
                List<string> rt = new List<string>();
                rt.Add(SpFun.CString(xGrdSearch.CurRow.Key ));
                RtValue = rt.ToArray();
                Close();
            }
        }

        private void BtAccept_Click(object sender, EventArgs e)
        {
            AcceptSeletion();
        }

        private void EGrd_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            AcceptSeletion();
        }

        /// <summary>
        /// Shared by the search-type and order combos. Both rerun the search once FormLoaded has
        /// fired.
        /// </summary>
        private void CmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Shn)
            SearchText();
        }
       
        private void EGrd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                AcceptSeletion();
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clearing _xfCols makes ExtraFieldsS rebuild with the new visibility. Flds becomes the
        /// visible non-extra column keys, unless that list is empty or starts with an empty key.
        /// </summary>
        private void EGrd_ColVisibleChanged(object sender, Dalratra.Controls.EnterData.ColEventArgs e)
        {
            _xfCols = "";
            List<string> rt = new List<string>();
            for (int i = 0; i < this.xGrdSearch .Cols .Count; i ++ )
            {
                if (this.xGrdSearch .Cols [i].Visible)
                {
                    if (ExFds.IndexOf(this.xGrdSearch.Cols[i].Key.ToString()) < 0)
                        rt.Add(SpFun.CString (xGrdSearch.Cols[i].Key ));
                }
            }
            if (rt.Count > 0)
            {
                if (rt[0].Length > 0)
                    this.Flds = rt.ToArray();
            }
        }

        /// <summary>
        /// Passes the typed text on as the new card's text. A form configured for the card type
        /// opens through the form builder: a hidden form is shown as a dialog, a visible one is put
        /// on top. Otherwise the command runs for CutomNewCard when it is non-zero, or for the card
        /// type.
        /// </summary>
        private void BtNew_Click(object sender, EventArgs e)
        {
            Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.NewCardTempText = SpFun.NetText (TxtSearch.Text);
            string fr = DatabaseProperties.GeneralProperties.GetKey("WorkGroup_NewForm_" + ((int)myCardType).ToString());
            if (!SpFun.NoText(fr))
            {
                object ob = DatabaseVoids.RunOpenDataFormBuilder(myCardType, fr, "", "");
                if (ob is XtrForm)
                {
                    if (((XtrForm)ob).Visible== false)
                        ((XtrForm)ob).ShowMeAsDialog();
                    else
                        ((XtrForm)ob).TopMost = true;
                }
                    
            }
            else if ((int)CutomNewCard != 0)
                Dalratra.Classes.DatabaseVoids.RunCommand(CutomNewCard, "");
            else
                Dalratra.Classes.DatabaseVoids.RunCommand(myCardType, "");
        }

        private void xGrdSearch_CurCellChanged(object sender, EventArgs e)
        {
            if (xGrdSearch.CurCell != null)
                Showinfo(xGrdSearch.CurCell.RowIndex);
        }

        private void xGrdSearch_CurRowChanged(object sender, EventArgs e)
        {
            if (xGrdSearch.CurRow != null)
                Showinfo(xGrdSearch.CurRow.Index);
        }
        /// <summary>
        /// Passes the row's key, the card ID, to ShowInfo for the current card type.
        /// </summary>
        private void Showinfo(int Rw)
        {
            string s = this.xGrdSearch.Rows[Rw].Key;
            DatabaseVoids.ShowInfo(s, this.myCardType, this);
        }

        private System.ComponentModel.IContainer components = null;
        private XtrDataText TxtSearch;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtNew;
        private XtrComboBox CmbSearchType;
        private XtrDataCombo CmbOrder;
        public Dalratra.Controls.XtraControls.XtrGrid.xGrid xGrdSearch;

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the dialog's controls and wires their events. BtAccept and BtClose
        /// are the form's accept and cancel buttons, so Enter and Escape act on them.
        /// </summary>
        private void InitializeComponent()
        {
            this.xGrdSearch = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.TxtSearch = new XtrDataText();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtNew = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.CmbSearchType = new XtrComboBox();
            this.CmbOrder = new XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGrdSearch)).BeginInit();
            this.SuspendLayout();
            this.xGrdSearch.AllowUserToSortData = true;
            this.xGrdSearch.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.xGrdSearch.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Fixed3D;
            this.xGrdSearch.CellCtrlBackColor = Color.Gainsboro;
            this.xGrdSearch.DefaultRow.Height = 23;
            this.xGrdSearch.Font = new Font("Tahoma", 8.5F);
            this.xGrdSearch.ForeColor = SystemColors.WindowText;
            this.xGrdSearch.Header.Height = 20;
            this.xGrdSearch.Location = new Point(5, 5);
            this.xGrdSearch.Name = "xGrdSearch";
            this.xGrdSearch.ReadOnly = true;
            this.xGrdSearch.RowMode = true;
            this.xGrdSearch.SelCellsBackColorNoFocus = Color.Gainsboro;
            this.xGrdSearch.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.xGrdSearch.Size = new Size(626, 276);
            this.xGrdSearch.SortByLevels = true;
            this.xGrdSearch.TabIndex = 1;
            this.xGrdSearch.TreeCol = null;
            this.xGrdSearch.TreeLines.Color = SystemColors.WindowText;
            this.xGrdSearch.UseProgramStyle = true;
            this.xGrdSearch.WindowKey = "";
            this.xGrdSearch.Word = "";
            this.xGrdSearch.CellDoubleClick += new iGCellDoubleClickEventHandler(this.EGrd_CellDoubleClick);
            this.xGrdSearch.KeyDown += new KeyEventHandler(this.EGrd_KeyDown);
            this.xGrdSearch.ColVisibleChanged += new Dalratra.Controls.EnterData.ColEventHandler(this.EGrd_ColVisibleChanged);
            this.xGrdSearch.CurCellChanged += new EventHandler(this.xGrdSearch_CurCellChanged);
            this.xGrdSearch.CurRowChanged += new EventHandler(this.xGrdSearch_CurRowChanged);
            this.TxtSearch.ActivateAltAction = false;
            this.TxtSearch.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TxtSearch.CharsList = "";
            this.TxtSearch.ClearOnNew = true;
            this.TxtSearch.Id = "TxtSearchId";
            this.TxtSearch.IsNeeded = false;
            this.TxtSearch.IsUnique = false;
            this.TxtSearch.LabelAreaWidthTemplate = "00000000000";
            this.TxtSearch.LabelText = "Search";
            this.TxtSearch.Location = new Point(10, 292);
            this.TxtSearch.MaxLength = 256;
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.RelatedLabel = null;
            this.TxtSearch.ReserveWord = "";
            this.TxtSearch.SaveInField = "";
            this.TxtSearch.Size = new Size(442, 21);
            this.TxtSearch.TabIndex = 0;
            this.TxtSearch.TextEditorWidth = 226;
            this.TxtSearch.ValueEquation = "";
            this.TxtSearch.Word = "Search";
            this.BtClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtClose.DialogResult = DialogResult.Cancel;
            this.BtClose.Id = "BtCloseId";
            this.BtClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtClose.Location = new Point(380, 321);
            this.BtClose.MyCommand = FormCommand.None;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new Size(119, 30);
            this.BtClose.TabIndex = 3;
            this.BtClose.Text = "Close";
            this.BtClose.Word = "Close";
            this.BtClose.Click += new EventHandler(this.BtClose_Click);
            this.BtAccept.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtAccept.Id = "BtAcceptId";
            this.BtAccept.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new Point(508, 321);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new Size(119, 30);
            this.BtAccept.TabIndex = 2;
            this.BtAccept.Text = "Accept";
            this.BtAccept.Word = "Accept";
            this.BtAccept.Click += new EventHandler(this.BtAccept_Click);
            this.BtNew.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtNew.Id = "BtNewId";
            this.BtNew.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtNew.Location = new Point(250, 321);
            this.BtNew.MyCommand = FormCommand.None;
            this.BtNew.Name = "BtNew";
            this.BtNew.Size = new Size(119, 30);
            this.BtNew.TabIndex = 4;
            this.BtNew.Text = "New";
            this.BtNew.Word = "New";
            this.BtNew.Click += new EventHandler(this.BtNew_Click);
            this.CmbSearchType.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.CmbSearchType.DrawMode = DrawMode.Normal;
            this.CmbSearchType.DroppedDown = false;
            this.CmbSearchType.Editable = false;
            this.CmbSearchType.FormatInfo = null;
            this.CmbSearchType.FormatString = "";
            this.CmbSearchType.FormattingEnabled = false;
            this.CmbSearchType.Id = "CmbSearchTypeId";
            this.CmbSearchType.LabelText = "Search Type";
            this.CmbSearchType.Location = new Point(458, 292);
            this.CmbSearchType.Name = "CmbSearchType";
            this.CmbSearchType.Size = new Size(169, 21);
            this.CmbSearchType.Sorted = false;
            this.CmbSearchType.TabIndex = 5;
            this.CmbSearchType.TextEditorWidth = 150;
            this.CmbSearchType.Word = "Search Type";
            this.CmbSearchType.SelectedIndexChanged += new EventHandler(this.CmbSearchType_SelectedIndexChanged);
            this.CmbOrder.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.CmbOrder.ClearOnNew = false;
            this.CmbOrder.DataValue = null;
            this.CmbOrder.DefaultValue = null;
            this.CmbOrder.DisplayMemberIsTerm = false;
            this.CmbOrder.DrawMode = DrawMode.Normal;
            this.CmbOrder.DroppedDown = false;
            this.CmbOrder.Editable = false;
            this.CmbOrder.FormatInfo = null;
            this.CmbOrder.FormatString = "";
            this.CmbOrder.FormattingEnabled = false;
            this.CmbOrder.Id = "CmbOrderId";
            this.CmbOrder.IsNeeded = false;
            this.CmbOrder.LabelAreaWidthTemplate = "00000000000";
            this.CmbOrder.LabelText = "Order By";
            this.CmbOrder.Location = new Point(10, 326);
            this.CmbOrder.Name = "CmbOrder";
            this.CmbOrder.OrderField = "ID";
            this.CmbOrder.ReserveWord = "";
            this.CmbOrder.SaveInField = "";
            this.CmbOrder.SearchCondition = "";
            this.CmbOrder.Size = new Size(233, 21);
            this.CmbOrder.Sorted = false;
            this.CmbOrder.SourceStatement = "";
            this.CmbOrder.TabIndex = 5;
            this.CmbOrder.TextEditorWidth = 150;
            this.CmbOrder.ValueMemberType = XtrValueMemberType.String;
            this.CmbOrder.ValueType = XtrComboValueType.ValueMember;
            this.CmbOrder.Word = "Order By";
            this.CmbOrder.SelectedIndexChanged += new EventHandler(this.CmbSearchType_SelectedIndexChanged);
            this.AcceptButton = this.BtAccept;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtClose;
            this.ClientSize = new Size(636, 360);
            this.Controls.Add(this.CmbSearchType);
            this.Controls.Add(this.CmbOrder);
            this.Controls.Add(this.BtNew);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.xGrdSearch);
            this.Font = new Font("Tahoma", 8.5F);
            this.Name = "XtrSearchClass";
            this.Text = "Search";
            this.Word = "Search";
            this.FormLoaded += new EventHandler(this.XtrSearchClass_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGrdSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
