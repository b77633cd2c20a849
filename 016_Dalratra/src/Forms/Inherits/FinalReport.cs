/*
 * Part of a report form that keeps per-kind lists of source identifiers left unchecked by default,
 * caches translated terms, and adds time-of-day pickers beside the from and to date editors. The
 * form also holds its settings state, events and designer controls. AddExceptedSource fills the
 * two exclusion lists and SourceChecked reads them. Both methods lowercase the identifier first,
 * so the two agree regardless of the caller's casing. LoadTime must run before fTime and tTime are
 * used, because it creates them and links them to EDFDate and EDToDate.
 */
namespace Dalratra.Forms.Inherits
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Dalratra.Classes;
    using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
    using Dalratra.Controls.EnterData;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;
    using Dalratra.Controls.Explorer;
    using Dalratra.Controls.Forms;
    using Dalratra.Controls.ForProgram;
    using Dalratra.Controls.GenaralControls;
    using Dalratra.Controls.Report.DesignCard;
    using Dalratra.Controls.Report.ForFastReport;
    using Dalratra.Controls.Ribbon;
    using Dalratra.Controls.ElnoRa;
    using Dalratra.Controls.ViewData;
    using Dalratra.Controls.VSControls;
    using Dalratra.Controls.XtraControls;
    using Dalratra.Forms.InheritsXtra;
    using Dalratra.Forms.InheritsXtra.HTMLPrint;
    using Dalratra.Forms.Reports;
    using Dalratra.Forms.Reports.Controls;
    using Dalratra.Forms.Tools;
    using Dalratra.Forms.Tools.HTMLPrint;

    using TowObjs = System.Object[];
    using TowStrings = System.String[];

    [DefaultEvent("FormReady")]
    public partial class FinalReport : Dalratra.Controls.Forms.XtraForm
    {
        /// <summary>
        /// Identifiers added by AddExceptedSource with kind 2, stored in lowercase. The list stays
        /// null until the first add, and SourceChecked treats null as an empty list.
        /// </summary>
        public List<string> DefaultNonCheckedBondsTypes;
        /// <summary>
        /// Identifiers added by AddExceptedSource with kind 1, stored in lowercase. The list is
        /// created lazily the same way as the kind 2 list.
        /// </summary>
        public List<string> DefaultNonCheckedBillsTypes;
        string asstsFld;
        /// <summary>
        /// Lowercases Gd and appends it to the bills list when Tp is 1 or the bonds list when Tp is
        /// 2; any other Tp does nothing. Adding the same identifier twice stores it twice, which
        /// does not change what SourceChecked returns. A null Gd throws at the lowercasing step.
        /// </summary>
        public void AddExceptedSource(string Gd, int Tp)
        {
            // Stored values are lowercase so that SourceChecked, which also lowercases, matches
            // them. For example, "Sale" is stored as "sale".
            Gd = Gd.ToLowerInvariant();
            switch (Tp)
            {
                case 1:
                    // The list is created on first use so that an untouched kind keeps its null
                    // marker.
                    if (DefaultNonCheckedBillsTypes == null)
                        DefaultNonCheckedBillsTypes = new List<string>();
                    DefaultNonCheckedBillsTypes.Add(Gd);
                    break;
                case 2:
                    if (DefaultNonCheckedBondsTypes == null)
                        DefaultNonCheckedBondsTypes = new List<string>();
                    DefaultNonCheckedBondsTypes.Add(Gd);
                    break;
            }
        }
        /// <summary>
        /// Returns false only when the lowercased Gd is in the list for Tp. It returns true when
        /// that list is null, when Tp is neither 1 nor 2, or when nothing matches. For example,
        /// after AddExceptedSource("Sale", 1), SourceChecked("SALE", 1) is false and
        /// SourceChecked("SALE", 2) is true.
        /// </summary>
        public bool SourceChecked(string Gd, int Tp)
        {
            // Lowercasing here pairs with AddExceptedSource, and the == below is then an ordinal
            // comparison of lowercase strings.
            Gd = Gd.ToLowerInvariant();
            switch (Tp)
            {
                case 1:
                    // A null list means nothing was ever excluded for bills.
                    if (DefaultNonCheckedBillsTypes == null)
                        return true;
                    foreach (string BillType in DefaultNonCheckedBillsTypes)
                    {
                        if (BillType == Gd)
                            return false;
                    }
                    return true;
                case 2:
                    // A null list means nothing was ever excluded for bonds.
                    if (DefaultNonCheckedBondsTypes == null)
                        return true;
                    foreach (string BondType in DefaultNonCheckedBondsTypes)
                    {
                        if (BondType == Gd)
                            return false;
                    }
                    return true;
            }
            // Reached only for a Tp other than 1 or 2, which is treated as checked.
            return true;
        }
        public string AssetsField
        {
            get { return asstsFld; }
            set { asstsFld = value; }
        }
        /// <summary>
        /// Cache of translated terms used by Term, keyed by the requested term.
        /// </summary>
        TowStringsValueCollection Trms = new TowStringsValueCollection();
        /// <summary>
        /// Time pickers created by LoadTime; they stay null until it runs.
        /// </summary>
        internal XtrDataTime fTime, tTime;
        /// <summary>
        /// Returns the cached translation when it has text. Otherwise it asks ProgramLanguage.Term,
        /// stores the result in Trms and returns it. A translation that SpFun.NoText reports as
        /// empty is looked up again on each call.
        /// </summary>
        internal string Term(string Trm)
        {
            string Tx= Trms[Trm];
            // The chained assignment writes the fetched text into both the cache and the local
            // value that is returned.
            if(SpFun.NoText(Tx))Trms[Trm]=Tx = ProgramLanguage.Term(Trm);
            return Tx;
        }
        ObdavoPrintReportView Tv;
        public XtrEnterDataGrid TvExtraFields;
        XtrEnterDataGrid TvReportFields;
        bool _loadEntries,_loadBills;
        internal bool _loadOthers;
        private string _pstFld;
        private string _stkItemsfld;
        string EntriesCondition, BillsCondition;
        private bool _showCmb;
        public string MyCommand;
        private bool _showSettings;
        internal List<TowStringsValue> Prmnts;
        SpBoolean HasHiddenSources;
        internal GridTotalsClass MyTotalsRow;
        public int LoadCurrenId;
        public string LoadCurrentGuide;
        System.Threading.Thread ReportThead;
        bool _rdTime;
        /// <summary>
        /// Creates the two time pickers and adds them to the parent of EDFDate and EDToDate. It
        /// narrows each date editor by 80 pixels and places an 80-pixel-wide picker 5 pixels to its
        /// right, at the same top. Calling it again adds another pair and narrows the editors by a
        /// further 80.
        /// </summary>
        internal void LoadTime()
        {
            fTime = new XtrDataTime();
            tTime = new XtrDataTime();
            EDFDate.Parent.Controls.Add(fTime);
            EDFDate.Parent.Controls.Add(tTime);
            // The editors are narrowed before the pickers are positioned, because the positions
            // use the new widths. For example, an EDFDate at Left 10 and Width 200 becomes 120
            // wide, and fTime goes to x = 10 + 120 + 5 = 135.
            EDFDate.Width -= 80;
            EDToDate.Width -= 80;

            fTime.Location = new Point(EDFDate.Left + EDFDate.Width + 5, EDFDate.Top);
            tTime.Location = new Point(EDToDate.Left + EDToDate.Width + 5, EDToDate.Top);
            // Both pickers take the height of EDToDate so they line up with the date editors.
            fTime.Size = tTime.Size = new Size(80, EDToDate.Height);
            fTime.LabelAreaWidthTemplate= tTime.LabelAreaWidthTemplate ="";
            // These links are what EtFromTime and EtToTime return, so after this call those
            // properties give fTime and tTime.
            EDFDate.RelatedTimeControl = fTime;
            EDToDate.RelatedTimeControl = tTime;
            EDFDate.OnlyDate = EDToDate.OnlyDate = false;
        }
        PreparePreviewButtons mTols;
        private bool ActiveOfflineReports;
        bool NeedToReloadPivot;
        PrPoviteTable _grPTv;

        public event EventHandler SaveSettings;

        public event EventHandler ReportLoaded;
        List<string> LoadedYears;
        
        public event EventHandler ReportWillBeLoadInThread;

        /// <summary>
        /// True when HasHiddenSources is SpBoolean.True, or when ChkReportSources has fewer checked
        /// items than items. For example, 3 checked out of 5 gives true, and 5 out of 5 with no
        /// hidden sources gives false.
        /// </summary>
        internal bool NotAllSourcesSeletced
        {
            get
            {
                return HasHiddenSources == SpBoolean.True ||
                    ChkReportSources.CheckedItems.Count < ChkReportSources.Items.Count;
            }
        }
        public event System.EventHandler FormReady;
        List<iTmcOl> ActiveCols;
        bool FrmReady = false;
        Image localPreviewImage;
        bool _withReservedRules;
        bool _clearAllCols;
        private string _dataSourceField;
        TBReader _localSourcesData;
        private string _dateField;
        private string _securityLevelFieldForBills;
        private string _securityLevelFieldForBonds;
        private string _securityLevelFieldForEntries;
        private string _postedFieldForEntries;
        private string _postedFieldForBills;
        private string _postedFieldForBonds;

        /// <summary>
        /// Handlers receive CancelEventArgs, so they can set Cancel.
        /// </summary>
        public event CancelEventHandler ReportWillBeLoad;
        bool BreakEvents;
        BillMovementType _billToShow;
        int _myID;
        string _myType;
        public List<string> AddedFields;
        /// <summary>
        /// True when the ChkOptions entry named by the looked-up key is unchecked, because the
        /// value is the negation of that entry's Checked state.
        /// </summary>
        internal bool PostedFieldNotSelected
        {
            get { return !ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(144740)].Checked; }
        }

        bool InChangeVisiblety = false;
        /// <summary>
        /// Forwards to EDFDate.RelatedTimeControl. Setting it replaces the linked picker but leaves
        /// the fTime field unchanged, so the two can then refer to different controls.
        /// </summary>
        public Dalratra.Controls.EnterDataXtra.XtrDataTime EtFromTime
        { get { return EDFDate.RelatedTimeControl; } set { EDFDate.RelatedTimeControl = value; } }
        /// <summary>
        /// Forwards to EDToDate.RelatedTimeControl. Setting it leaves the tTime field unchanged.
        /// </summary>
        public Dalratra.Controls.EnterDataXtra.XtrDataTime EtToTime
        { get { return EDToDate.RelatedTimeControl; } set { EDToDate.RelatedTimeControl = value; } }

        XtrSearchData _lstBlCr;

        /// <summary>
        /// Returns the translated text for a fixed term when Prmt is true, and an empty string
        /// otherwise. Unlike Term, this lookup does not go through the Trms cache.
        /// </summary>
        internal string GetCheckText(bool Prmt)
        {
            if (Prmt)
                return ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(400202));
            else
                return "";
        }
        Nullable<IntAndInt> ActiveCell;
        bool FieldsTermsLoaded = false;
        string FieldTermImage = "";
        public StringAndObjectCollection FooterPreviewData;
        int CuRow;
        int CuFw;
        bool _checkFiltered;
        internal string[] AddedCols;
        bool _allowAddField;

        ObdavoReportGrid _myReportGrid;
        ICardType _previewRecordGuideType;
        bool PrevireControlReady;
        /// <summary>
        /// Nullable, so null means no access rules have been assigned to the form.
        /// </summary>
        public ReportAccessRules? AccessRules = null;
        public bool FormLoaded = false;
        public List<ThreeStringsAndType> OtherValues;

        DataTable OptionsCDt;
        public DataTable CurOptionsData;
        private List<TowStringsValue> PublicParametrs;
        public TowStringsValue[] ExtraFields;
        TBReader _rpFieldsOptions;
        XtrGridSearcherClass _fndCls;
        /// <summary>
        /// Created with the form rather than lazily.
        /// </summary>
        Timer Tmr = new Timer();
        int CurCmdCommand;
        Timer nCmdTimer;
        Timer CmdTmr;
        int CurTmrComand;
        bool FrstTemplateSelect;
        yFastReportViewLoader Fpv;
        internal FastFooterType FastFooterLoadType;
        public List<StringValueType> LoadedFields;

        bool InLoad;
        System.Windows.Forms.Control StartCrConsts;

        private System.ComponentModel.IContainer components;
        private ObdavoRibbonTabPage TbPreview;
        private Elegant.Ui.FormFrameSkinner formFrameSkinner;
        private ObdavoApplicationMenu applicationMenu1;
        private ObdavoRibbonDropDown BtSave;
        private ObdavoApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu1;
        private ObdavoButton BtClose;
        private ObdavoButton BtPreview;
        private Elegant.Ui.Separator separator1;
        private Elegant.Ui.Button button1;
        private ObdavoPanel PnlMain;
        private XtrAnderControlList TbLst;
        public XtrAnderControl TbFields;
        internal XtrAnderControl TbPrinting;
        private ObdavoPanel obdavoPanel1;
        private ObdavoPanel PnlReport;
        private ObdavoButton BtLoad;
        public XtrAnderControl TbConsts;
        /// <summary>
        /// PostedFieldNotSelected reads one entry of this control by key.
        /// </summary>
        internal StyledCheckBoxes ChkOptions;
        internal ObdavoReportGrid eTv;
        internal XtrDataNumber NmbRate;
        internal XtrSearchData SrhCurrency;
        /// <summary>
        /// Start of the date range. LoadTime resizes this editor and links it to fTime.
        /// </summary>
        internal XtrDataDate EDFDate;
        /// <summary>
        /// End of the date range. LoadTime resizes this editor and links it to tTime.
        /// </summary>
        internal XtrDataDate EDToDate;
        private ObdavoRibbonGroup Preview;
        private ObdavoRibbonGroup obdavoRibbonGroup1;
        private ObdavoButton BtView;
        private TranparentPanel tranparentPanel1;
        private Elegant.Ui.Button BtPrint;
        private Elegant.Ui.Button button2;
        private EnterComboData CmbLineType;
        private EnterTextData TxWaterMark;
        private ObdavoRibbon RbMainBt;
        internal ObdavoPanel PnlView;
        private TransparentButton PNext;
        private ObdavoNumeric UdPages;
        private Elegant.Ui.TextBox TxRecord;
        private TransparentButton PPrev;
        private ObdavoNumeric UdZoom;
        private ObdavoStatusBar obdavoStatusBar1;
        private Elegant.Ui.StatusBarNotificationsArea statusBarNotificationsArea1;
        private Elegant.Ui.StatusBarPane statusBarPane2;
        private Elegant.Ui.StatusBarControlsArea statusBarControlsArea1;
        private Elegant.Ui.StatusBarPane statusBarPane3;
        public Elegant.Ui.Label Lpdng;
        internal ObdavoButton BtCancel;
        public ObdavoRibbonGroup RgRefresh;
        internal XtrAnderControl TbOptions;
        internal XtrTabPanel TabMain;
        private ObdavoContexMenuStrip Cntx;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        internal Elegant.Ui.ProgressBar Prg;
        private XtrImgButton BtImg;
        private Elegant.Ui.Button BtAlImgFar;
        private Elegant.Ui.Button BtAlImgNear;
        private Elegant.Ui.Button BtAlImgMiddle;
        private Elegant.Ui.Button BtDelete;
        private Elegant.Ui.Button BtViewImg;
        private XtrCheckBox ChkAll;
        public ObdavoRibbonGroup obdavoRibbonGroup2;
        private FontColorChanger BtFontColor;
        private BackColorChanger BtBackColor;
        private XtrCheckBox ChkColored;
        public ObdavoRibbonTabPage TbReport;
        private System.Windows.Forms.ToolTip Tlp;
        public ObdavoRibbonGroup obdavoRibbonGroup3;
        internal XtrDataCombo CmbCurOptions;
        internal XtrDataCombo CmbStart;
        private EnterComboData CmbFooter;
        private ObdavoButton BtSetDefault;
        private ObdavoButton BtAddField;
        public XtrAnderControl TbMoreOptions;
        private ObdavoRibbonTabPage TbSettings;
        public ObdavoRibbonGroup GrSettings;
        public ObdavoGroupBox GBx;
        private ObdavoButton BtSaveReport;
        private ObdavoButton BtSaveSet;
        public XtrAnderControl TbConditions;
        public ObdavoRibbonGroup RgExtra;
        private XtrCheckBox ChkLabels;
        public StyledCheckBoxes ChkPrintOptions;
        /// <summary>
        /// NotAllSourcesSeletced compares this control's checked count with its item count.
        /// </summary>
        internal StyledCheckBoxes ChkReportSources;
        private XtrDataText TxPNear;
        private XtrDataText TxtPMiddle;
        private XtrDataText TxtPFar;
        internal XtrAnderControl TbSources;
        private ObdavoRibbonTabPage ribbonTabPage1;
        private ObdavoRibbonGroup ribbonGroup1;
        private ObdavoButton BtDesView;
        private XtrDataCombo CmbPrint;
        private ObdavoButton BtNew;
        private ObdavoButton BtDesign;
        private ObdavoButton BtDesDelete;
        private ObdavoButton BtImport;
        private ObdavoButton BtExport;
        private ObdavoButton BtDesPrint;
        private HTMLPreview Hv;
        private ObdavoButton BtImportTemplate;
        private ObdavoButton BtAddToGroup;
        private TranparentPanel tranparentPanel3;
        private TranparentPanel tranparentPanel2;
        public XtrAnderControl GrOthers;
        private XtrAnderControlList xtrAnderControlList1;
        private ObdavoRibbonTabPage TBCustomize;
        public ObdavoRibbonGroup obdavoRibbonGroup4;
        private ObdavoButton BtSaveCustomize;
        public ObdavoGroupBox GrpCustomize;
        private ObdavoGroupBox obdavoGroupBox1;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        public ObdavoRibbonGroup obdavoRibbonGroup5;
        private TranparentPanel tranparentPanel4;
        private TranparentPanel tranparentPanel5;
        private ObdavoTextBox TxFind;
        private ObdavoLabel obdavoLabel1;
        private SpDropDown DrpLines;
        private XtrNumeric NmbTextBorder;
        private ObdavoRibbonTabPage TbPrintTemplates;
        public ObdavoRibbonGroup obdavoRibbonGroup6;
        private ObdavoButton BtViewTemplate;
        private ObdavoButton obdavoButton1;
        public FastPreview Fv;
        private ObdavoButton BtImportFastTemplate;
        private ObdavoButton BtFastPaperSetup;
        private ObdavoButton BtFastDesign;
        private XtrDataCombo CmbFastTemplates;
        private ObdavoButton BtSaveFastTemplate;
        private ObdavoButton BtDeleteFastTemplate;
        private ObdavoButton BtSaveCurrentTemplate;
        internal XtrCheckBox ChkTotals;
        private ObdavoRibbonTabPage ribbonTabPage2;
        private ObdavoRibbonGroup ribbonGroup2;
        private ObdavoButton BtExlAttach;
        private XtrDataCombo xtrDataCombo4;
        private ObdavoButton obdavoButton3;
        private ObdavoButton obdavoButton4;
        private ObdavoButton obdavoButton5;
        private ObdavoButton obdavoButton6;
        private ObdavoButton obdavoButton7;
        private ObdavoButton obdavoButton9;
        public ObdavoGroupBox GrExlExport;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
        private TranparentPanel tranparentPanel6;
        private TranparentPanel tranparentPanel7;
        private TranparentPanel tranparentPanel8;
        private ObdavoToolStripItem obdavoToolStripItem1;
        private ObdavoButton BtPrintTemplate;
        private ObdavoButton BtSetAsDefault;
        internal SpReportConditionBuilder Spp;
        public StyledCheckBoxes ChkFields;
        private ObdavoButton BtSaveOptions;
        private ObdavoButton BtSaveOptionsAS;
        private ObdavoButton BtDeleteSavedOptions;
        public XtrDataCombo CmbOpCat;
        private ObdavoSplitContainer obdavoSplitContainer1;
        private ObdavoGroupBox obdavoGroupBox2;
        private ObdavoRibbonTabPage TbPivotTable;
        public ObdavoPanel GrPivotTable;
        private ObdavoRibbonGroup obdavoRibbonGroup7;
        private ObdavoButton BtViewPivot;
        private ObdavoButton BtPrintPivot;
        private ObdavoButton BtViewColors;
    }
}
