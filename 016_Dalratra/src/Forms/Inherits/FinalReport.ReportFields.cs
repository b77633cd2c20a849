/*
 * Part of the report form that keeps a checklist of report fields in step with the columns of the
 * eTv.Details grid. It also builds the grids for per-field font, colour and alignment options and
 * for extra fields, and fills the start date from a selected card. Other handlers switch between
 * saved option sets and lay out the ribbon, menu and preview panels. AddField records each field
 * in ActiveCols, AddedFields and ChkFields. The two visibility handlers share the
 * InChangeVisiblety flag so that a change on one side is mirrored once and not echoed back.
 * FinalReport_FormReady and FinalReport_Load wire most handlers only after
 * ProgramProperties.ProgramLoaded is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Elegant.Ui;
using FastReport;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using static Dalratra.Classes.FormOperations;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.Inherits
{
    public partial class FinalReport : XtraForm
    {
        #region #1 FrmReady stuffs
        /// <summary>
        /// Any change to the pages spinner applies the page setting again through SetPages.
        /// </summary>
        void UdPages_ValueChanged(object sender, EventArgs e)
        {
            SetPages();
        }
        /// <summary>
        /// Refreshes the view when printing starts, so the printed output reflects the current grid
        /// state.
        /// </summary>
        void Tv_PrintStart(object sender, EventArgs e)
        {
            RefrehsView();
        }
        void LoadPrintInfo()
        {
            AddSpecialValue("PrintInfo", "PrintInfoValue");
        }
        /// <summary>
        /// Only raises NeedToReloadPivot; the pivot is rebuilt elsewhere when it is next shown, not
        /// here.
        /// </summary>
        void FinalReport_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            NeedToReloadPivot = true;
        }

        void FinalReport_ReportWillBeLoadInThread(object sender, EventArgs e)
        {
        }
        #endregion
        #region #2 Report Event
        /// <summary>
        /// Looked up lazily through SpFun.GetNumber against the main database and cached in _myID.
        /// The cache holds only a result of 1 or more, so a lookup returning 0 or less is repeated
        /// on every read.
        /// </summary>
        int MyID
        {
            get
            {
                if (_myID < 1) _myID = (int)SpFun.GetNumber("MyID(MyType)" + SqlText(MyCommand) + "'", DataAccessingType.MainDatabase);
                return _myID;
            }
        }
        /// <summary>
        /// When no type is cached, a positive MyID makes the form's runtime class name the cached
        /// value. Otherwise the window Text is returned without being cached, so a later read can
        /// still pick up the class name.
        /// </summary>
        string MyType
        {
            get
            {
                if (_myType.Length == 0)
                {
                    if (MyID > 0)
                        _myType = this.GetType().Name;
                    else return Text;
                }
                return _myType;
            }
        }
        /// <summary>
        /// Logs the event code REn against this report's MyID and MyType. Reading MyID here may
        /// start its database lookup.
        /// </summary>
        void SetReportEvent(int REn)
        {
            DatabaseVoids.AddEventToData(LoadCurrentGuide, "", REn, MyID, MyType, "");
        }
        #endregion
        #region #3 Field Options
        /// <summary>
        /// After a saved grid style loads, each checklist box is reset from its column's
        /// visibility. Every ActiveCols Item must exist in ChkFields, which AddField guarantees.
        /// </summary>
        void Details_StyleLoaded(object sender, EventArgs e)
        {
            for (int c = 0; c < ActiveCols.Count; c++)
            {
                ChkFields[ActiveCols[c].Item].Checked = eTv.Details.Cols[ActiveCols[c].Col].Visible;
            }
        }
        /// <summary>
        /// The key doubles as the term, which goes through the three-argument overload and is
        /// therefore translated.
        /// </summary>
        public void AddField(string KeyField, bool Chk)
        {
            AddField(KeyField, KeyField, Chk);
        }
        /// <summary>
        /// Empty Col2 and Col3; the six-argument overload then passes IsTrm as true, so Trm is
        /// translated.
        /// </summary>
        public ListViewItem AddField(string KeyField, string Trm, bool Chk, string Frmt)
        {
            return AddField(KeyField, Trm, "", "", Chk, Frmt);
        }
        public ListViewItem AddField(string KeyField, string Trm, bool Chk, bool IsTrm)
        {
            return AddField(KeyField, Trm, Chk, IsTrm, "");
        }
        public ListViewItem AddField(string KeyField, string Trm, bool Chk, bool IsTrm, string Frmt)
        {
            return AddField(KeyField, Trm, "", "", Chk, Frmt, IsTrm);
        }
        public ListViewItem AddField(string KeyField, string Trm, bool Chk)
        {
            return AddField(KeyField, Trm, "", "", Chk, "");
        }
        /// <summary>
        /// Defaults IsTrm to true, so every overload without an explicit IsTrm treats Trm as a
        /// translation term.
        /// </summary>
        public ListViewItem AddField(string KeyField, string Trm, string Col2, string Col3, bool Chk, string Frmt)
        {
            return AddField(KeyField, Trm, Col2, Col3, Chk, Frmt, true);
        }
        /// <summary>
        /// Every AddField overload ends here. The grid column is created at width 150 only if its
        /// key is missing, and Chk sets its visibility only on that creation. ActiveCols gets a new
        /// entry on every call, so repeating a key adds duplicates, although only the first is used
        /// by ChkFields_ItemChecked. AddedFields and ChkFields are de-duplicated. For a key already
        /// in the checklist, the existing item comes back with its checked state unchanged.
        /// </summary>
        public ListViewItem AddField(string KeyField, string Trm, string Col2, string Col3, bool Chk, string Frmt, bool IsTrm)
        {
            string Tx = IsTrm ? Translator.Term(Trm) : Trm;
            if (!eTv.Details.Cols.KeyExists(KeyField))
            {
                eTv.Details.AddColumn(KeyField, Tx, 150, Frmt).Visible = Chk;
            }

            iTmcOl AGiC = default(iTmcOl);
            AGiC.Item = KeyField;
            AGiC.Col = KeyField;
            AGiC.Col2 = Col2;
            AGiC.Col3 = Col3;
            ActiveCols.Add(AGiC);
            if (AddedFields.IndexOf(KeyField) < 0) AddedFields.Add(KeyField);
            if (ChkFields.Items.IndexOfKey(KeyField) < 0)
                return ChkFields.AddChoice(KeyField, Chk, Tx);
            else
                return ChkFields[KeyField];
        }
        /// <summary>
        /// Adds a grid column only, without registering it in ActiveCols or ChkFields, so the field
        /// checklist does not track it.
        /// </summary>
        public iGCol AddColumn(string cKey, string cText, int Wdth, string cFormat)
        {
            return eTv.Details.AddColumn(cKey, cText, Wdth, cFormat);
        }
        /// <summary>
        /// Mirrors a checklist tick onto the first ActiveCols column with the same item name. The
        /// RecNo column is re-inserted at index 0 with width 50 before the guard, so it comes back
        /// even during a guarded update.
        /// </summary>
        void ChkFields_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Name == "RecNo")
            {
                if (!eTv.Details.Cols.KeyExists("RecNo")) eTv.Details.Cols.Insert(0, "RecNo", ProgramLanguage.Term("RecNo"), 50);
            }
            // Set while a visibility change is being mirrored; without this return, the column
            // change would fire Details_ColVisibleChanged, which would tick the box again.
            if (InChangeVisiblety) return;
            string ItemName = SpFun.CString(e.Item.Name);
            for (int j = 0; j < ActiveCols.Count; j++)
            {
                if (ItemName == ActiveCols[j].Item && eTv.Details.Cols.KeyExists(ActiveCols[j].Col))
                {
                    InChangeVisiblety = true;
                    // Any exception from setting visibility is discarded, and the flag is still
                    // cleared afterwards, so later ticks keep working.
                    try
                    {
                        eTv.Details.Cols[ActiveCols[j].Col].Visible = e.Item.Checked;
                    }
                    catch { }
                    InChangeVisiblety = false;
                    return;
                }
            }
        }
        #endregion
        #region #3 Others

        /// <summary>
        /// LoadSavedOptions runs before any controls are filled. The zoom handler, the call to fq
        /// and the default currency are set up only once the program is loaded.
        /// </summary>
        void FinalReport_FormReady(object sender, EventArgs e)
        {
            LoadSavedOptions();
            if (ProgramProperties.ProgramLoaded)
            {
                UdZoom.ValueChanged += UdZoom_ValueChanged;
                fq(null, null);
                SrhCurrency.Value = DatabaseProperties.DefaultCurrency;
                SrhCurrency.DefaultValue = SrhCurrency.Value;
                Tlp.ToolTipTitle = Translator.Term("Currency");
            }
            CmbCurOptions.Editable = false;
            // The item order matters: GetFDate reads index 0 as a manual date, 1 as the last
            // reconciliation date and 2 as the last close date.
            CmbStart.AddItem(Translator.Term("DateSTPriod"));
            CmbStart.AddItem(Translator.Term("DatePeriod"));
            CmbStart.AddItem(Translator.Term("DateSTCloseMonth"));
            // The index is set before the handler is attached, so this initial selection does not
            // run GetFDate.
            CmbStart.SelectedIndex = 0;
            CmbStart.SelectedIndexChanged += CmbStart_SelectedIndexChanged;
            if (_lstBlCr != null) _lstBlCr.ValueChanged += _lstBlCr_ValueChanged;
            // RecNo is registered unchecked, then pinned to width 50 and hidden even when the
            // column already existed.
            AddField("RecNo", "RecNo", false);
            eTv.Details.Cols["RecNo"].Width = 50;
            eTv.Details.Cols["RecNo"].Visible = false;
            ChkPrintOptions.AddChoice("PrintOptionsExtraTitle", "PrintOptionsExtraTitleHint", false);
            ChkPrintOptions.AddChoice("PrintOptionsLogo", "PrintOptionsLogo", true);
            ChkPrintOptions.AddChoice("PrintOptionsTime", "PrintOptionsTime", true);
            ChkPrintOptions.AddChoice("PrintOptionsPages", "PrintOptionsPages", true);
            ChkPrintOptions.AddChoice("PrintOptionsDtFrStart", "PrintOptionsDtFrStart", true);
            ChkPrintOptions.AddChoice("PrintOptionsUsrn", "PrintOptionsUsrn", true);
            ChkPrintOptions.AddChoice("PrintOptionsShowLTR", "PrintOptionsShowLTR", false);
            ChkPrintOptions.AddChoice("PrintOptionsRtInRt", "PrintOptionsRtInRt", true);
            ChkPrintOptions.AddChoice("PrintOptionsSMP", "PrintOptionsSMP", false);
            ChkPrintOptions.AddChoice("PrintOptionsTopEdge", "PrintOptionsTopEdge", true);
            ChkPrintOptions.AddChoice("PrintOptionsLeftEdge", "PrintOptionsLeftEdge", true);
            // The customise tab appears for admin-group users or when the EditReportStructure
            // operation is allowed.
            TBCustomize.Visible = Statics.IsAdminGroup || DatabaseValues.OperationIsAllowed("EditReportStructure");
            if (_allowAddField)
            {
                LoadExtraFieldsTv();
            }
            if (DatabaseProperties.GeneralProperties.GetBoolean("LoadCloseDate"))
            {
                if (DatabaseProperties.StartDate.HasValue) EDFDate.Value = DatabaseProperties.StartDate.Value;
                // The to-date is capped at the close date once it has passed; before that, today's
                // date is used.
                if (DatabaseProperties.CloseDate.HasValue && DateTime.Now > DatabaseProperties.CloseDate.Value)
                    EDToDate.Value = DatabaseProperties.CloseDate.Value;
                else
                    EDToDate.Value = DateTime.Now.Date;
            }
            if (DatabaseProperties.IsUsingBlockCards) StaticForms.LoadBlockRules(this);
        }
        /// <summary>
        /// Creates the extra-fields grid on first use, then adds its four columns. Only
        /// Global_Title gets an explicit ReadOnly of false.
        /// </summary>
        void LoadExtraFieldsTv()
        {
            if (TvExtraFields == null)
                LoadExtraFieldsTvControl();

            TvExtraFields.AddTextColumn("SelectField", "SelectField", 125, true);
            XtrGridTools.AddScriptCol(TvExtraFields, "Term", "Term", "", 150, true, PublicParametrs);
            TvExtraFields.AddTextColumn("ValueToShow", "ValueToShow", 125, false);
            TvExtraFields.AddTextColumn("Global_Title", "Global_Title", 125, true).CellStyle.ReadOnly = iGBool.False;
            LoadExtraFieldsTvData();
        }
        /// <summary>
        /// Rebuilds every column of the report-fields grid except FontType. The loop walks
        /// backwards so that RemoveAt does not shift columns not yet visited.
        /// </summary>
        void LoadReportFields()
        {
            if (!ProgramProperties.ProgramLoaded) return;
            for (int i = TvReportFields.Cols.Count - 1; i >= 0; i--)
            {
                string tgn = TvReportFields.Cols[i].Key.ToLowerInvariant();
                if (tgn == "fonttype") continue;
                TvReportFields.Cols.RemoveAt(i);
            }
            XtrGridTools.AddComo(TvReportFields, "SelectField", "SelectField", 200, GetCurrentReportFields(), false, true);
            // The keys 1, 2 and 3 are the alignment codes that SetReportFieldProperties reads
            // back.
            List<TowStringsValue> AligntS = new List<TowStringsValue> { new TowStringsValue("1", Term("RightToLeftAlignes")), new TowStringsValue("2", Term("LeftToRightAlignes")), new TowStringsValue("3", Term("MiddleToMiddle")) };
            XtrGridTools.AddComo(TvReportFields, "Align", "Align", 100, AligntS, false, true);
            XtrGridTools.AddColorCol(TvReportFields, "FontColor", "FontColor", 100);
            List<TowStringsValue> ScriptsT = new List<TowStringsValue>();
            // Script choices take the form "[Key]" paired with the column text, for every grid
            // column except RecNo, compared without regard to case.
            foreach (iGCol tnCol in eTv.Details.Cols)
            {
                string lwri = SpFun.CString(tnCol.Key).ToLowerInvariant();
                if (lwri == "recno")
                {
                    continue;
                }
                ScriptsT.Add(new TowStringsValue("[" + tnCol.Key + "]", SpFun.CString(tnCol.Text)));
            }
            XtrGridTools.AddScriptCol(TvReportFields, "ScriptsDiscription", "ScriptsDiscription", "", 150, false, ScriptsT);
            TvReportFields.NewRecord();
            int Rs = 0, vw = 0;
            // Only saved fields whose key is still a grid column get a row, so Rs counts shown
            // fields, not stored ones.
            foreach (string rpFo in ReportFieldsOptions.ListGroupBy("Extra"))
            {
                if (!eTv.Details.Cols.KeyExists(rpFo)) continue;
                TvReportFields["SelectField", Rs] = rpFo;
                // Rows are added in blocks of 25 once fewer than five remain. For example, with 10
                // rows, Rs = 6 passes the test 6 > 5 and the grid grows to 35 rows.
                if (Rs > TvReportFields.Rows.Count - 5) TvReportFields.Rows.Count += 25;
                TBReader mdDl = ReportFieldsOptions.GetTBReader("Select * from ReportFieldsOptions where KeyValue='" + SqlText(rpFo) + "'");
                while (mdDl.Read())
                {
                    vw = mdDl.GetInt("FontColor");
                    // A stored colour of 0 leaves the cell empty, so that value cannot be shown as
                    // a real colour.
                    if (vw != 0) TvReportFields["FontColor", Rs] = vw;
                    TvReportFields["ScriptsDiscription", Rs] = mdDl["Term"];
                    int mds0 = mdDl.GetInt("HasAlign");
                    // Skips only the alignment when HasAlign is not 1; colour and script are
                    // already written. If several rows share a key, the last one wins.
                    if (mds0 != 1) continue;
                    TvReportFields["Align", Rs] = mdDl["Align"];
                }
                Rs++;
            }
        }
        /// <summary>
        /// Applies the stored alignments to the live grid columns, using the same key filter as
        /// LoadReportFields. Codes other than 1 to 3 leave the column unchanged.
        /// </summary>
        void SetReportFieldProperties()
        {
            foreach (string rpFo in ReportFieldsOptions.ListGroupBy("Extra"))
            {
                if (!eTv.Details.Cols.KeyExists(rpFo)) continue;
                TBReader mdDl = ReportFieldsOptions.GetTBReader("Select * from ReportFieldsOptions where KeyValue='" + SqlText(rpFo) + "'");
                while (mdDl.Read())
                {
                    int mds0 = mdDl.GetInt("HasAlign");
                    if (mds0 != 1) continue;
                    switch (mdDl.GetInt("Align"))
                    {
                        case 1:
                            {
                                // Code 1 mirrors with the layout: MiddleLeft when
                                // RightToLeftLayout is on, MiddleRight otherwise. Code 2 is the
                                // reverse of this.
                                eTv.Details.Cols[rpFo].CellStyle.TextAlign = RightToLeftLayout ? iGContentAlignment.MiddleLeft : iGContentAlignment.MiddleRight;
                                break;
                            }
                        case 2:
                            {
                                eTv.Details.Cols[rpFo].CellStyle.TextAlign = RightToLeftLayout ? iGContentAlignment.MiddleRight : iGContentAlignment.MiddleLeft;
                                break;
                            }
                        case 3:
                            {
                                eTv.Details.Cols[rpFo].CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Supplies the key and text choices for the SelectField combo. RecNo and FontType are left
        /// out regardless of case.
        /// </summary>
        public List<TowStringsValue> GetCurrentReportFields()
        {
            List<TowStringsValue> tcList = new List<TowStringsValue>();
            foreach (iGCol tnCol in eTv.Details.Cols)
            {
                string lwri = SpFun.CString(tnCol.Key).ToLowerInvariant();
                if (lwri == "recno" || lwri == "fonttype")
                {
                    continue;
                }
                tcList.Add(new TowStringsValue(tnCol.Key, SpFun.CString(tnCol.Text)));
            }
            return tcList;
        }
        /// <summary>
        /// Loads the extra-field definitions whose NotUsable value equals this form's class name,
        /// in RecID order. The row count is set from reader.Count first, so rows are addressed by
        /// CurrentRowIndex. RecID is kept in each row's Tag.
        /// </summary>
        void LoadExtraFieldsTvData()
        {
            TBReader reader = SpFun.GetTBReader("Select RecID,Term,PropertyValue,ViewDescrption,PropertyName,NotUsable from MciExtraFields where NotUsable='" + GetType().Name + "' order by RecID", DataAccessingType.ControlPanel);
            TvExtraFields.NewRecord();
            XtrGridTools.SetRowsCount(reader.Count, TvExtraFields);
            while (reader.Read())
            {
                TvExtraFields.Rows[reader.CurrentRowIndex].Tag = reader["RecID"];
                TvExtraFields["SelectField", reader.CurrentRowIndex] = reader["Term"];
                TvExtraFields["Term", reader.CurrentRowIndex] = reader["ViewDescrption"];
                TvExtraFields["ValueToShow", reader.CurrentRowIndex] = reader["PropertyValue"];
                TvExtraFields["Global_Title", reader.CurrentRowIndex] = reader["PropertyName"];
            }
        }
        #endregion
        #region #4 Special Cards & dates
        void _lstBlCr_ValueChanged(object sender, EventArgs e)
        {
            GetFDate();
        }
        /// <summary>
        /// Assigning this only stores the control. Its ValueChanged handler is attached in
        /// FinalReport_FormReady, so a control assigned after that does not drive GetFDate.
        /// </summary>
        public XtrSearchData AutoDateControl { get { return _lstBlCr; } set { _lstBlCr = value; } }
        /// <summary>
        /// Fills the from-date from the selected card according to the CmbStart mode. Index 0
        /// leaves the date alone, and so do card types other than accounts or agents. An empty card
        /// value clears the date to 0.
        /// </summary>
        void GetFDate()
        {
            if (_lstBlCr != null)
            {
                if (_lstBlCr.Value.Length > 0)
                {
                    switch (CmbStart.SelectedIndex)
                    {
                        case 1:
                            switch (_lstBlCr.SearchAutoType)
                            {
                                case ICardType.MainAccounts:
                                case ICardType.NormalAccounts:
                                case ICardType.AllAccounts:
                                    EDFDate.DateValue = DatabaseValues.AccountLastReconciliationDate(_lstBlCr.Value);
                                    break;
                                case ICardType.AgentsCards:
                                    // Agent cards are first mapped to their account through
                                    // AgentAccount, then looked up like accounts.
                                    EDFDate.DateValue = DatabaseValues.AccountLastReconciliationDate(DatabaseValues.AgentAccount(_lstBlCr.Value));
                                    break;
                            }
                            break;
                        case 2:
                            bool GTR0 = false;
                            // The GetDateTR0 option is optional in ChkOptions; when it is absent,
                            // false is passed.
                            if (ChkOptions.Items.IndexOfKey("GetDateTR0") > -1) GTR0 = ChkOptions["GetDateTR0"].Checked;
                            switch (_lstBlCr.SearchAutoType)
                            {
                                case ICardType.MainAccounts:
                                case ICardType.NormalAccounts:
                                case ICardType.AllAccounts:
                                    EDFDate.DateValue = DatabaseValues.AccountLastCloseDate(_lstBlCr.Value, GTR0);
                                    break;
                                case ICardType.AgentsCards:
                                    EDFDate.DateValue = DatabaseValues.AccountLastCloseDate(DatabaseValues.AgentAccount(_lstBlCr.Value), GTR0);
                                    break;
                            }
                            break;
                    }
                }
                else
                    EDFDate.DateValue = 0;
            }
        }
        void CmbStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date can be edited by hand only in manual mode (index 0); the other modes
            // compute it.
            EDFDate.Enabled = CmbStart.SelectedIndex == 0;
            GetFDate();
        }
        #endregion
        #region #5 Special Settings
        void CmbCurOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BreakEvents lets code change the selection without reloading options.
            if (BreakEvents) return;
            ReloadOptions(e);
        }
        /// <summary>
        /// Index 0 means no saved option set: the save, group, delete and default buttons are
        /// hidden and the default grid style is loaded. A higher index shows those buttons per
        /// AccessRules, then loads the option values before the matching style. OptionLoaded is
        /// raised last, with the combo as sender.
        /// </summary>
        internal void ReloadOptions(EventArgs e)
        {
            if (CmbCurOptions.SelectedIndex > 0)
            {
                BtAddToGroup.Visible = BtSaveOptions.Visible = AccessRules.Value.AllowSave;
                BtDeleteSavedOptions.Visible = AccessRules.Value.AllowDelete;
                BtSetDefault.Visible = AccessRules.Value.AllowSave;
            }
            else
            {
                BtAddToGroup.Visible = BtSaveOptions.Visible = BtDeleteSavedOptions.Visible = BtSetDefault.Visible = false;
            }
            // When extra fields are allowed, the add-field button is shown exactly when saving is
            // shown.
            if (_allowAddField) BtAddField.Visible = BtSaveOptions.Visible;
            if (CmbCurOptions.SelectedIndex > 0)
            {
                LoadOption(CmbCurOptions.Value.ToString());
                eTv.Details.LoadStyle(CmbCurOptions.Value);
            }
            else
            {
                eTv.Details.LoadStyle();
            }
            if (OptionLoaded != null) OptionLoaded(CmbCurOptions, e);
        }
        public event EventHandler OptionLoaded;
        #endregion
        #region #6 Tools
        /// <summary>
        /// Mirrors a column shown or hidden in the grid onto its checklist item under the shared
        /// flag, then recalculates the frozen area. Columns without a checklist item are skipped.
        /// </summary>
        void Details_ColVisibleChanged(object sender, ColEventArgs e)
        {
            if (InChangeVisiblety) return;
            InChangeVisiblety = true;
            if (ChkFields.Items.IndexOfKey(e.Key) > -1) ChkFields[e.Key].Checked = eTv.Details.Cols[e.ColIndex].Visible;
            InChangeVisiblety = false;
            SetFrozenArea();
        }
        #endregion
        #region #7 TedFormControl
        void BtClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        void applicationMenu1_ExitButtonClick(object sender, EventArgs e)
        {
            Close();
        }
        void BtPreview_Click(object sender, EventArgs e)
        {
            RbMainBt.CurrentTabPage = TbPreview;
        }
        void applicationMenu1_Showing(object sender, EventArgs e)
        {
            SetApSize();
        }
        /// <summary>
        /// The menu height is fixed at 400 and its width is kept 100 pixels narrower than the form,
        /// reapplied each time it opens.
        /// </summary>
        void SetApSize()
        {
            applicationMenu1.Height = 400;
            applicationMenu1.Width = Width - 100;
        }
        void FinalReport_SizeChanged(object sender, EventArgs e)
        {
            SetSizes();
        }
        /// <summary>
        /// The three panels share one spot under the ribbon. For example, a form height of 700 with
        /// a ribbon of 150 gives GBx a height of 548, with panels 538 tall placed at y = 152 and
        /// width Width - 24.
        /// </summary>
        void SetSizes()
        {
            GBx.Height = Height - (RbMainBt.Height + 2);
            Control[] ContA = { Fv, GrExlExport, GrPivotTable };
            foreach (Control fCont in ContA)
            {
                fCont.Location = new Point(4, RbMainBt.Height + 2);
                fCont.Size = new Size(Width - 24, GBx.Height - 10);
            }
        }
        /// <summary>
        /// Grid preparation, the image and the ChkColored handler depend on the program being
        /// loaded. FrmReady is set before ChkColored is hooked. The footer handler is attached in
        /// either case.
        /// </summary>
        void FinalReport_Load(object sender, EventArgs e)
        {
            if (ProgramProperties.ProgramLoaded)
            {
                eTv.PrepareMe();
                TabMain.IsExpand = false;
                // In right-to-left layouts the near and far alignment buttons swap left positions
                // so they keep their visual sides.
                if (RightToLeft == RightToLeft.Yes)
                {
                    int Rn = BtAlImgFar.Left;
                    BtAlImgFar.Left = BtAlImgNear.Left;
                    BtAlImgNear.Left = Rn;
                }
                SetImg(DatabaseProperties.GetFormImage(Name));
                FrmReady = true;
                ChkColored.CheckedChanged += ChkColored_CheckedChanged;
            }
            CmbFooter.TextChanged += CmbFooter_TextChanged;
        }
        /// <summary>
        /// Each edit of the footer text is copied straight into Tv.FooterString.
        /// </summary>
        void CmbFooter_TextChanged(object sender, EventArgs e)
        {
            Tv.FooterString = CmbFooter.Text;
        }
        #endregion
    }
}
