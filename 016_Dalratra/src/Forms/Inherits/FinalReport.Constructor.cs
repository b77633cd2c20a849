/*
 * Sets up a report form. The constructor gives its fields starting values and builds the controls,
 * and it wires grid, option and preview events only when ProgramProperties.ProgramLoaded is true.
 * Before preparation, FinalReport_BeforePrepare builds the extra-fields grid, applies the access
 * rules stored for MyCommand and fills the line-style menu. The ChkOptions check list is the state
 * shared by the filter helpers: its posted, canceled and previous-year choices become SQL
 * condition fragments, which AddCondition, AddToCondition and AddCnd join into WHERE/AND text.
 * Image buttons route through SetImg, which holds the image locally until the preview exists and
 * stores it only once FrmReady is set.
 */
using Elegant.Ui;
using FastReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.Management;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterData.ViewData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Report;
using Dalratra.Controls.Report.ForFastReport;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms;
using Dalratra.Forms.InheritsXtra.HTMLPrint;
using Dalratra.Forms.Reports;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Inherits {
    public partial class FinalReport : XtraForm {

        /// <summary>
        /// Builds the extra-fields grid in code and places it inside obdavoGroupBox1 at (10, 20),
        /// sized to the box minus 20 in width and 30 in height: a 300x200 box gives a 280x170 grid.
        /// FinalReport_BeforePrepare calls it, and each call creates a new grid and adds it to the
        /// group box. BeginInit and EndInit bracket all the property assignments.
        /// </summary>
        private void LoadExtraFieldsTvControl() {
            TvExtraFields = new XtrEnterDataGrid();
            TvExtraFields.BeginInit();
            obdavoGroupBox1.Controls.Add(TvExtraFields);
            TvExtraFields.Location = new Point(10, 20);
            TvExtraFields.Size = new Size(obdavoGroupBox1.Width - 20, obdavoGroupBox1.Height - 30);

            // Users may sort rows but cannot add or delete them; loading, saving and recalculation
            // are set to run automatically.
            TvExtraFields.AfectRowSaveEvent = false;
            TvExtraFields.AllowAddRows = false;
            TvExtraFields.AllowDeleteRows = false;
            TvExtraFields.AllowRemoveSeparateCol = true;
            TvExtraFields.AllowUserToSortData = true;
            TvExtraFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TvExtraFields.AutoLoadData = true;
            TvExtraFields.AutoRecalculate = true;
            TvExtraFields.AutoSaveData = true;
            TvExtraFields.BackColorEvenRows = Color.LemonChiffon;
            TvExtraFields.BackColorOddRows = Color.White;
            TvExtraFields.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            TvExtraFields.ClearOnNew = true;
            TvExtraFields.Color_CurrentCell = Color.Empty;
            TvExtraFields.Color_HoverCell = Color.Empty;
            // The empty strings leave the currency field, source, main field, save table, guide
            // field, window key and word unset for this grid.
            TvExtraFields.CurrencyField = "";
            TvExtraFields.CustomShowSource = "";
            // Reuses the form's shared default cell and column-header styles, so this grid looks
            // like the designer-made grids.
            TvExtraFields.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
            TvExtraFields.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
            TvExtraFields.IsNeeded = true;
            TvExtraFields.MainField = "";
            TvExtraFields.MinRowsCount = 0;
            TvExtraFields.Name = "TvExtraFields";
            TvExtraFields.NeedToSetChange = true;
            TvExtraFields.ProcessEnter = false;
            TvExtraFields.ProcessTab = false;
            TvExtraFields.RecordGuideField = "";
            TvExtraFields.SaveinTable = "";
            TvExtraFields.ShowControlsInAllCells = false;
            TvExtraFields.ShowNumbers = true;
            TvExtraFields.TabIndex = 0;
            TvExtraFields.UniqueRowKey = false;
            TvExtraFields.UseProgramStyle = true;
            TvExtraFields.WindowKey = "";
            TvExtraFields.Word = "";

            TvExtraFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TvExtraFields.EndInit();
        }

        /// <summary>
        /// Backing delegate for the ReportWillBeView event; the event's add and remove accessors
        /// combine handlers into this field and take them out of it.
        /// </summary>
        private EventHandler ReportWillBeViewEvent;
        /// <summary>
        /// Raises ReportWillBeLoadInThread with this form as sender and null event args, and does
        /// nothing when no handler is attached. When the program is loaded, the constructor
        /// attaches FinalReport_ReportWillBeLoadInThread.
        /// </summary>
        public void AffectReportWillBeLoadInThread() {
            if (ReportWillBeLoadInThread != null) ReportWillBeLoadInThread(this, null);
        }

        /// <summary>
        /// Raises FormReady the same way; the constructor subscribes FinalReport_FormReady to it.
        /// </summary>
        public void AffectFormReady() {
            if (FormReady != null) FormReady(this, null);
        }
        /// <summary>
        /// Raises ReportWillBeLoad, whose handler in the constructor is a CancelEventHandler; the
        /// handler receives null args.
        /// </summary>
        public void AffectReportWillBeLoad() {
            if (ReportWillBeLoad != null) ReportWillBeLoad(this, null);
        }
        public event EventHandler ReportWillBeView {
            add { ReportWillBeViewEvent = (EventHandler)Delegate.Combine(ReportWillBeViewEvent, value); }
            remove { ReportWillBeViewEvent = (EventHandler)Delegate.Remove(ReportWillBeViewEvent, value); }
        }
        /// <summary>
        /// Builds a filter on Fld from the two cancel options, and only when exactly one of them is
        /// checked. With only canceled checked it returns "(Fld=1)", and with only not-canceled
        /// checked it returns "(Fld=0)". When both or neither are checked, it returns an empty
        /// string and the caller adds no filter.
        /// </summary>
        public string GetCheckedCondition(string Fld) {
            string ReTx = "";
            if (ChkOptions["OpBookEntriesOfCanceled"].Checked != ChkOptions["OpBookEntriesOfNotCanceled"].Checked) {
                if (ChkOptions["OpBookEntriesOfCanceled"].Checked) return "(" + Fld + "=1)";
                else return "(" + Fld + "=0)";
            } else
                return ReTx;
        }
        /// <summary>
        /// Shows or hides CmbStart and shifts the date editors to make room for it. When shown,
        /// they move 24 pixels down (280/311 instead of 256/287), keeping the 31-pixel gap between
        /// them. The constructor starts with this set to false.
        /// </summary>
        public bool ShowStartFromCombo {
            get { return _showCmb; }
            set {
                _showCmb = CmbStart.Visible = value;
                if (value) {
                    EDFDate.Top = 280;
                    EDToDate.Top = 311;
                } else {
                    EDFDate.Top = 256;
                    EDToDate.Top = 287;
                }
            }
        }
        /// <summary>
        /// Plain accessors over EntriesCondition and BillsCondition, both of which the constructor
        /// sets to an empty string.
        /// </summary>
        public string LoadEntriesCondition { set { EntriesCondition = value; } get { return EntriesCondition; } }
        public string LoadBillsCondition { set { BillsCondition = value; } get { return BillsCondition; } }
        public bool ShowSettings { get { return _showSettings; } set { _showSettings = true; } }
        /// <summary>
        /// Records a named value through ReportsTools. When ReportsTools.FirstAddReportValue() is
        /// true, it first records the currency and rate, then each date whose DateValue is above
        /// 10. A date reset to 0, as the constructor does, is therefore left out. Finally it adds
        /// PName with Vlu.
        /// </summary>
        public void AddTempValueForExternalReport(string PName, object Vlu) {
            if (ReportsTools.FirstAddReportValue()) {
                ReportsTools.AddReportValueInfo(SrhCurrency.Name, SrhCurrency.Value);
                ReportsTools.AddReportValueInfo(NmbRate.Name, NmbRate.Value);
                if (EDFDate.DateValue > 10) ReportsTools.AddReportValueInfo(EDFDate.Name, EDFDate.Value);
                if (EDToDate.DateValue > 10) ReportsTools.AddReportValueInfo(EDToDate.Name, EDToDate.Value);
            }
            ReportsTools.AddReportValueInfo(PName, Vlu);
        }
        /// <summary>
        /// Fields get their starting values first, then InitializeComponent runs. All control
        /// access comes after that call. When ProgramProperties.ProgramLoaded is false, only the
        /// pivot visibility handler, the ActiveOfflineReports setting and the ChkOptions handler
        /// are applied.
        /// </summary>
        public FinalReport() {
            DefaultNonCheckedBondsTypes = null;
            DefaultNonCheckedBillsTypes = null;
            asstsFld = "";
            HasHiddenSources = SpBoolean.NotSet;
            LoadCurrenId = 0;
            LoadCurrentGuide = "";
            ReportThead = null;
            _rdTime = false;
            _loadEntries = true;
            _loadBills = true;
            _loadOthers = false;
            _pstFld = "OpPosted";
            _stkItemsfld = "StkItems";
            EntriesCondition = "";
            BillsCondition = "";
            _showCmb = false;
            MyCommand = "";
            _showSettings = false;
            ActiveOfflineReports = false;
            NeedToReloadPivot = true;
            _grPTv = null;
            LoadedYears = null;
            // Collections start as empty lists or zero-length arrays rather than null, so later
            // code can enumerate them without checks. LoadedYears is the exception and stays null
            // until a year is read.
            ActiveCols = new List<iTmcOl>();
            FrmReady = false;
            localPreviewImage = null;
            _withReservedRules = false;
            _clearAllCols = true;
            _dataSourceField = "DataSource";
            _localSourcesData = null;
            _dateField = "OpDate";
            _securityLevelFieldForBills = "";
            _securityLevelFieldForBonds = "";
            _securityLevelFieldForEntries = "";
            _postedFieldForEntries = "";
            _postedFieldForBills = "";
            _postedFieldForBonds = "";
            BreakEvents = false;
            _billToShow = BillMovementType.All;
            _myID = 0;
            _myType = "";
            InChangeVisiblety = false;
            FieldsTermsLoaded = false;
            FieldTermImage = "";
            _checkFiltered = false;
            ExtraFields = new TowStringsValue[0];
            AddedCols = new string[0];
            _allowAddField = false;
            _myReportGrid = null;
            _previewRecordGuideType = ICardType.None;
            PrevireControlReady = false;
            AccessRules = null;
            FormLoaded = false;
            OtherValues = new List<ThreeStringsAndType>();
            OptionsCDt = null;
            CurOptionsData = null;
            PublicParametrs = new List<TowStringsValue>();
            _rpFieldsOptions = null;
            _fndCls = null;
            Tmr = null;
            CurCmdCommand = 0;

            nCmdTimer = null;
            CmdTmr = null;
            CurTmrComand = 0;
            FrstTemplateSelect = true;
            Fpv = null;
            FastFooterLoadType = FastFooterType.None;
            LoadedFields = null;
            InLoad = false;
            StartCrConsts = null;
            components = null;
            InitializeComponent();
            // Replaces the false assigned above with the database setting
            // "AddFastReportFieldsBackups".
            ActiveOfflineReports = DatabaseProperties.GeneralProperties.GetBoolean("AddFastReportFieldsBackups");
            GrPivotTable.VisibleChanged += new EventHandler(GrPivotTable_VisibleChanged);
            AddedFields = new List<string>();
            eTv.MyReportForm = this;
            if (ProgramProperties.ProgramLoaded) {
                eTv.Details.CurCellChanged += new EventHandler(Details_CurCellChanged);
                Hv.MyForm = this;
                eTv.Details.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
                Prmnts = new List<TowStringsValue>();
                ReportLoaded += new EventHandler(FinalReport_ReportLoaded);
                // Both dates start at 0. AddTempValueForExternalReport treats a DateValue of 10 or
                // less as no date.
                EDFDate.DateValue = 0;
                EDToDate.DateValue = 0;
                eTv.Details.AutoResizeCols = false;
                FormReady += new EventHandler(FinalReport_FormReady);
                ChkFields.ItemChecked += new ItemCheckedEventHandler(ChkFields_ItemChecked);
                eTv.Details.StyleLoaded += new EventHandler(Details_StyleLoaded);
                eTv.PutSumIn = Lpdng;
                ReportWillBeLoadInThread += new EventHandler(FinalReport_ReportWillBeLoadInThread);
                ReportWillBeLoad += new CancelEventHandler(FinalReport_ReportWillBeLoad);
                ReportWillBeView += new EventHandler(FinalReport_ReportWillBeView);
                if (ProgramProperties.ProgramLoaded) {
                    Shown += new EventHandler(FinalReport_Shown);
                    UdPages.ValueChanged += new EventHandler(UdPages_ValueChanged);
                }
                // Setting this through the property also places the date editors at 256 and 287.
                ShowStartFromCombo = false;
                CmbStart.Editable = false;
                this.BtSetDefault.DefaultLargeImage = ProgramIcons.ServiceReadyForDeliver;
                this.BtSaveOptions.DefaultLargeImage = ProgramIcons.BtSaveN;
                this.BtSaveOptionsAS.DefaultLargeImage = ProgramIcons.BtSaveNAS;
                this.BtDeleteSavedOptions.DefaultLargeImage = ProgramIcons.BtDelete;
                this.BtAddToGroup.DefaultLargeImage = global::Dalratra.Properties.Resources.Pic021;
                this.BtAddField.DefaultLargeImage = ProgramIcons.ReportProfitabilityOfBillsItems;
                SaveSettings += new EventHandler(FinalReport_SaveSettings);
                BeforePrepare += new EventHandler(FinalReport_BeforePrepare);
                // The totals row and the preview-button helper are both built over controls that
                // InitializeComponent has just created.
                MyTotalsRow = new GridTotalsClass(eTv.Details);
                eTv.Details.AfterDataFiltered += new EventHandler(Details_AfterDataFiltered);
                Trms = new TowStringsValueCollection();
                mTols = new PreparePreviewButtons(BtDesPrint, BtNew, BtDesView, BtImport, BtExport, BtDesDelete, BtDesign, BtImportTemplate, CmbPrint, this, Hv);
                eTv.Details.AfterContentsSorted += new EventHandler(Details_AfterContentsSorted);
                xtrAnderControlList1.SizeChanged += new EventHandler(XtrAnderControlList1_SizeChanged);
            }
            // Attached whatever ProgramLoaded is, so checking any year option always runs
            // CheckPreviusYears.
            ChkOptions.ItemChecked += new ItemCheckedEventHandler(ChkOptions_ItemChecked);
        }

        /// <summary>
        /// After the control list resizes, expands TbConditions when it is visible and TbPrinting
        /// otherwise.
        /// </summary>
        private void XtrAnderControlList1_SizeChanged(object sender, EventArgs e) {
            if (TbConditions.Visible) TbConditions.IsExpand = true;
            else TbPrinting.IsExpand = true;
        }

        /// <summary>
        /// Creates the pivot helper lazily, the first time GrPivotTable's visibility changes. On
        /// later changes, it calls LocalPrepare only when the pivot is visible and
        /// NeedToReloadPivot is set. The flag is cleared on every change, including the first one.
        /// Another LocalPrepare therefore happens only after something sets NeedToReloadPivot to
        /// true again.
        /// </summary>
        void GrPivotTable_VisibleChanged(object sender, EventArgs e) {
            if (_grPTv == null) {
                _grPTv = new PrPoviteTable(eTv.Details, GrPivotTable);
            } else if (_grPTv.Visible && NeedToReloadPivot) _grPTv.LocalPrepare();
            NeedToReloadPivot = false;
        }
        /// <summary>
        /// Compares names in upper case, so any item whose name starts with "OpYear" in any casing
        /// triggers the check, including the entries added by LoadPreviousYearsOptions.
        /// </summary>
        void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e) {
            if (e.Item.Name.ToUpperInvariant().StartsWith("OPYEAR")) CheckPreviusYears();
        }
        /// <summary>
        /// Reads every row from "getAllDataBaseID" and adds one unchecked ChkOptions entry per
        /// YearID. The entry is named "OpYear" plus the id, shows the translated term followed by
        /// the id, and has the reader's current row as its Tag. LoadedYears is created on the first
        /// row, so it stays null when the reader returns no rows.
        /// </summary>
        public void LoadPreviousYearsOptions() {
            TBReader MyReader = SpFun.GetTBReader("getAllDataBaseID", DataAccessingType.BaseRead);
            while (MyReader.Read()) {
                if (LoadedYears == null) LoadedYears = new List<string>();
                LoadedYears.Add("OpYear" + MyReader.GetString("YearID"));
                ChkOptions.AddChoice("OpYear" + MyReader.GetString("YearID"), false, "" + Term("TheYearOfTheDate") + " " + MyReader.GetString("YearID")).Tag = MyReader.CurrentRow;
            }
        }
        /// <summary>
        /// Collects the checked ChkOptions items whose Tag is a DataRow, such as the year entries.
        /// Each is paired with its name minus the first three characters.
        /// </summary>
        public List<StringAndObject> PreviusYears {
            get {
                List<StringAndObject> ReLst = new List<StringAndObject>();
                foreach (System.Windows.Forms.ListViewItem Itm in ChkOptions.CheckedItems) {
                    if (Itm.Tag is DataRow) ReLst.Add(new StringAndObject(Itm.Name.Substring(3), Itm.Tag));
                }
                return ReLst;
            }
        }
        /// <summary>
        /// True when at least one checked item carries a DataRow tag.
        /// </summary>
        public bool LoadPreviusYears { get { return PreviusYears.Count > 0; } }
        /// <summary>
        /// Clears the ReportsTools temporary values whenever the current cell moves, so values
        /// added by AddTempValueForExternalReport are dropped.
        /// </summary>
        void Details_CurCellChanged(object sender, EventArgs e) {
            ReportsTools.ClearTempValues();
        }
        void Details_AfterContentsSorted(object sender, EventArgs e) {
            ResitNField();
        }
        /// <summary>
        /// Rewrites NoField as the row position after a sort, but only when that column exists and
        /// is visible. With three rows, the values become 1, 2 and 3 from top to bottom, whatever
        /// they held before.
        /// </summary>
        internal void ResitNField() {
            if (eTv.Details.Cols.KeyExists("NoField") && eTv.Details.Cols["NoField"].Visible) {
                for (int i = 0; i < eTv.Details.Rows.Count; i++) eTv.Details.Cells[i, "NoField"].Value = i + 1;
            }
        }
        void Details_AfterDataFiltered(object sender, EventArgs e) {
        }
        /// <summary>
        /// Builds the extra-fields grid, then uses the form name as MyCommand when MyCommand is
        /// empty and loads that command's access rules. When rules exist, preview, delete, save and
        /// advanced-print controls are enabled only for positive values. Without rules, those
        /// controls keep their current state. It then adds one DrpLines button per line style, each
        /// handled by FinalReport_Click.
        /// </summary>
        void FinalReport_BeforePrepare(object sender, System.EventArgs e) {
            LoadExtraFieldsTvControl();
            if (MyCommand.NoText()) MyCommand = this.Name;
            AccessRules = Dalratra.Forms.Reports.ReportsTools.GetRepoRules(MyCommand);
            if (AccessRules.HasValue) {
                this.TbPreview.Enabled = AccessRules.Value.PrintPreview > 0;
                this.BtDeleteFastTemplate.Enabled = AccessRules.Value.Delete > 0;
                this.BtSaveCurrentTemplate.Enabled = this.BtSaveFastTemplate.Enabled = AccessRules.Value.Save > 0;
                this.TbPrintTemplates.Enabled = AccessRules.Value.AdvancedPrint > 0;
            }
            eTv.Details.ColVisibleChanged += new Dalratra.Controls.EnterData.ColEventHandler(this.Details_ColVisibleChanged);
            foreach (LinesStyle LS in ReportsTools.GetLineStyles()) {
                Elegant.Ui.Button Btn = (Elegant.Ui.Button)DrpLines.AddButton("LinesStyle", LS.Text, -1, LS, LS.Icon);
                Btn.Click += new System.EventHandler(this.FinalReport_Click);
            }
        }
        /// <summary>
        /// Expects the clicked button's Tag to be the LinesStyle given to DrpLines.AddButton. It
        /// applies that style and shows its icon on DrpLines, and keeps the clicked button in
        /// DrpLines.Tag.
        /// </summary>
        void FinalReport_Click(object sender, EventArgs e) {
            DrpLines.Tag = sender;
            LinesStyle Lt = (LinesStyle)((Elegant.Ui.Button)sender).Tag;
            Tv.LinesStyle = Lt;
            DrpLines.DefaultLargeImage = DrpLines.DefaultSmallImage = Lt.Icon;
        }
        void FinalReport_SaveSettings(object sender, EventArgs e) {
        }

        /// <summary>
        /// Reports a finished print as ReportEvents.ReportPrinted.
        /// </summary>
        private void Tv_DocumentPrinted(object sender, EventArgs e) {
            SetReportEvent(ReportEvents.ReportPrinted);
        }


        void FinalReport_ReportLoaded(object sender, EventArgs e) {
        }
        /// <summary>
        /// Puts the image on both sizes of BtImg. While Tv is null, the image is kept in
        /// localPreviewImage; otherwise it goes straight to the view. Redrawing and storing the
        /// image under the form name happen only after FrmReady is true. FrmReady starts false, so
        /// images set during setup are not stored.
        /// </summary>
        void SetImg(System.Drawing.Image Img) {
            BtImg.DefaultLargeImage = Img;
            BtImg.DefaultSmallImage = Img;
            if (Tv == null) localPreviewImage = Img;
            else Tv.myView.ReportImage = Img;
            if (FrmReady) {
                Tv.InvalidatePreview();
                DatabaseProperties.SetFormImage(Img, this.Name);
            }
        }
        /// <summary>
        /// This handler and the alignment handlers below each call LoadPreviewControl before they
        /// touch Tv.
        /// </summary>
        void BtViewImg_Click(object sender, System.EventArgs e) {
            LoadPreviewControl();
            FrmShowPic frm = new FrmShowPic();
            frm.Pic.Image = Tv.myView.ReportImage;
            frm.PrepareForLanguage();
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Each alignment button sets near, center or far alignment and then invalidates the
        /// preview so the image is redrawn in its new place.
        /// </summary>
        private void BtAlImgNear_Click(object sender, System.EventArgs e) {
            LoadPreviewControl();
            Tv.myView.ImageAlignment = StringAlignment.Near;
            Tv.InvalidatePreview();
        }
        private void BtAlImgMiddle_Click(object sender, System.EventArgs e) {
            LoadPreviewControl();
            Tv.myView.ImageAlignment = StringAlignment.Center;
            Tv.InvalidatePreview();
        }
        private void BtAlImgFar_Click(object sender, System.EventArgs e) {
            LoadPreviewControl();
            Tv.myView.ImageAlignment = StringAlignment.Far;
            Tv.InvalidatePreview();
        }
        /// <summary>
        /// Routes any change of the button image through SetImg, so the preview and the stored
        /// image follow it.
        /// </summary>
        void BtImg_ImageChanged(object sender, System.EventArgs e) {
            SetImg(BtImg.DefaultLargeImage);
        }
        /// <summary>
        /// The shorter overloads fill in level 0 and ICardType.None. Every overload translates
        /// FldText with ProgramLanguage.Term before passing it to Spp.AddField.
        /// </summary>
        internal void AddConditionField(string FldID, string FldText, ValueType FldType) {
            AddConditionField(FldID, FldText, FldType, 0, ICardType.None);
        }
        internal void AddConditionField(string FldID, string FldText, ValueType FldType, byte Lvl) {
            AddConditionField(FldID, FldText, FldType, Lvl, ICardType.None);
        }
        internal void AddConditionField(string FldID, string FldText, ValueType FldType, byte Lvl, ICardType Ctp) {
            Spp.AddField(FldID, Dalratra.Classes.ProgramLanguage.Term(FldText), FldType, Lvl, Ctp);
        }
        internal void AddConditionField(string FldID, string FldText, ValueType FldType, byte Lvl, ICardType Ctp, string Cndt) {
            Spp.AddField(FldID, Dalratra.Classes.ProgramLanguage.Term(FldText), FldType, Lvl, Ctp, Cndt);
        }
        public void AddCondition(string Fd, string Tp, object Vlu1, object Vlu2) {
            Spp.AddCondition(Fd, Tp, Vlu1, Vlu2);
        }
        /// <summary>
        /// Appends LocalStatement as a clause and leaves MainStatement unchanged when
        /// LocalStatement is empty. The first non-empty clause opens with WHERE and later ones with
        /// AND, each followed by a newline. For example, "" plus "A=1" gives "WHERE (A=1)\n", and
        /// adding "B=2" then gives "WHERE (A=1)\nAND (B=2)\n".
        /// </summary>
        internal void AddCondition(ref string MainStatement, string LocalStatement) {
            if (MainStatement.Length > 0 && LocalStatement.Length > 0) MainStatement = MainStatement + "AND (" + LocalStatement + ")" + Environment.NewLine;
            else if (LocalStatement.Length > 0) MainStatement = MainStatement + "WHERE (" + LocalStatement + ")" + Environment.NewLine;
        }
        /// <summary>
        /// Appends " AND " plus CntToAdd whenever CntToAdd has text, whether or not MainCnd has
        /// any. It always adds a newline, even when nothing else was added. For example, "" plus
        /// "X" gives " AND X\n".
        /// </summary>
        public string AddToCondition(string MainCnd, string CntToAdd) {
            if (MainCnd.NoText() == false && CntToAdd.NoText() == false) MainCnd = MainCnd + " AND " + CntToAdd;
            else if (CntToAdd.NoText() == false) MainCnd = MainCnd + " AND " + CntToAdd;
            return MainCnd + Environment.NewLine;
        }
        public bool LoadEnteries { get { return _loadEntries; } set { _loadEntries = value; } }
        /// <summary>
        /// Setting ReadTime to true switches both date editors to the MinusShort format; setting it
        /// to false leaves their format unchanged.
        /// </summary>
        public bool ReadTime { get { return _rdTime; } set { _rdTime = value; if (value) EDFDate.DateFormat = EDToDate.DateFormat = DateFormats.MinusShort; } }
        /// <summary>
        /// Appends "(Cnd)" only when the trimmed Cnd is longer than one character. When ToTx holds
        /// two characters or fewer, it is replaced by " AND "; otherwise " AND " is appended. The
        /// result always starts with AND, so it fits after an existing WHERE. For example, "" with
        /// "A=1" gives " AND (A=1)\n".
        /// </summary>
        internal void AddCnd(string Cnd, ref string ToTx) {
            if (Cnd.Trim().Length > 1) {
                if (ToTx.Length > 2) ToTx = ToTx + " AND ";
                else ToTx = " AND ";
                ToTx = ToTx + "(" + Cnd + ")" + Environment.NewLine;
            }
        }
        /// <summary>
        /// Compares the default currency with the chosen one through SpFun.IsEqualString.
        /// RateByDate reads "OpRateBook" through the indexer, so it is false when that option does
        /// not exist.
        /// </summary>
        internal bool IsMainCr { get { return SpFun.IsEqualString(DatabaseProperties.DefaultCurrency, SrhCurrency.Value); } }
        internal bool RateByDate { get { return this["OpRateBook"]; } }
        internal double RpRate { get { return NmbRate.Value; } }
        public bool LoadBills { get { return _loadBills; } set { _loadBills = value; } }
        public bool WithReservedRules { get { return _withReservedRules; } set { _withReservedRules = value; } }
        /// <summary>
        /// Reserved rules apply only when they are enabled, a posted or not-posted option is
        /// checked, and the two cancel options are not both checked. Canceled with posted adds rows
        /// where the field is 1 or 3 and OpStkCanceled is 1, and the not-canceled with not-posted
        /// case mirrors this with 0. Otherwise it gives a single posted or not-posted test, or
        /// "(0=0)".
        /// </summary>
        internal string GetPostedRole(string PostedFld) {
            string RTx = "";
            if (_withReservedRules && (ChkOptions["OpBookEntriesOfPosted"].Checked || ChkOptions["OpBookEntriesOfNotPosted"].Checked)) {
                if (ChkOptions["OpBookEntriesOfCanceled"].Checked == false ||
                    ChkOptions["OpBookEntriesOfNotCanceled"].Checked == false) {
                    if (ChkOptions["OpBookEntriesOfCanceled"].Checked && ChkOptions["OpBookEntriesOfPosted"].Checked) return "((" + PostedFld + "=1) OR ((" + PostedFld + "=1 Or " + PostedFld + "=3) And IsNull([OpStkCanceled],0)=1))";
                    else if (ChkOptions["OpBookEntriesOfNotCanceled"].Checked && ChkOptions["OpBookEntriesOfNotPosted"].Checked) return "((" + PostedFld + "=0) OR ((" + PostedFld + "=0 Or " + PostedFld + "=3) And IsNull([OpStkCanceled],0)=0))";
                    else if (ChkOptions["OpBookEntriesOfPosted"].Checked) return "(" + PostedFld + "=1)";
                    else if (ChkOptions["OpBookEntriesOfNotPosted"].Checked) return "(" + PostedFld + "=0)";
                    else return "(0=0)";
                }
            }
            // The fallback counts 3 as not posted. With reserved rules off and only NotPosted
            // checked, field "OpPosted" gives "(OpPosted=0 Or OpPosted=3)". Only Posted gives
            // "(OpPosted=1)", and both or neither give an empty string.
            if (!ChkOptions["OpBookEntriesOfPosted"].Checked && ChkOptions["OpBookEntriesOfNotPosted"].Checked) {
                RTx = "(" + PostedFld + "=0 Or " + PostedFld + "=3)";
            } else if (ChkOptions["OpBookEntriesOfPosted"].Checked && !ChkOptions["OpBookEntriesOfNotPosted"].Checked) {
                RTx = "(" + PostedFld + "=1)";
            }
            return RTx;
        }
        /// <summary>
        /// PostedRole uses _pstFld, which starts as "OpPosted" and can be changed through
        /// PostedField. AssetsRole uses asstsFld, which starts empty.
        /// </summary>
        internal string PostedRole { get { return GetPostedRole(_pstFld); } }
        internal string AssetsRole { get { return GetAssetsCondition(asstsFld); } }
        /// <summary>
        /// Reading an option name that is not in the list returns false. Setting one does nothing
        /// when the lookup returns null.
        /// </summary>
        public bool this[string OptionName] {
            get {
                if (ChkOptions.Items.IndexOfKey(OptionName) > -1) return ChkOptions[OptionName].Checked;
                else return false;
            }
            set {
                ListViewItem Itm = ChkOptions[OptionName];
                if (Itm != null) Itm.Checked = value;
            }
        }
        public string PostedField { get { return _pstFld; } set { _pstFld = value; } }
        /// <summary>
        /// Shows or hides the options tab directly through TbOptions.Visible.
        /// </summary>
        public bool ViewOptionsTab { get { return TbOptions.Visible; } set { TbOptions.Visible = value; } }
    }
}
