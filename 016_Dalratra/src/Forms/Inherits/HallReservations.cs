/*
 * A report form for hall reservations that builds SQL filter fragments from what the user picks
 * and hosts a report grid with a print preview. Date editors, a checked list of data sources,
 * posted or not-posted options and a security check produce strings such as date ranges, OR'ed
 * source tests and posted-state tests. AddCondition joins such fragments into one WHERE clause.
 * The form exposes events and properties that control which tabs, buttons and report parts show.
 * Before a search runs, the controls under TbConsts are walked recursively so that required search
 * fields are filled in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterData.ViewData;
using Dalratra.Controls.Report.DesignCard;
using DataValues = Xtra.Tables.DataValues;
namespace Dalratra.Forms.Inherits
{
    [DefaultEvent("FormReady")]
    public partial class HallReservations:Dalratra.Controls.Forms.XtraForm
    {
        public int LoadCurrenId = 0;
        public string LoadCurrentGuide = "";
        private Thread ReportThead = null;
        /// <summary>
        /// The constructor wires the report lifecycle events and sets both date editors to 0, so
        /// the date conditions start out empty and add no date filter until the user picks a date.
        /// </summary>
        public HallReservations()
        {
            InitializeComponent();
            ReportLoaded += new EventHandler(FinalReport_ReportLoaded);
            EDFDate.DateValue = 0;
            EDToDate.DateValue = 0;
            eTv.Details.AutoResizeCols = false;
            FormReady += new EventHandler(FinalReport_FormReady);
            ChkFields.ItemChecked += new ItemCheckedEventHandler(ChkFields_ItemChecked);
            eTv.Details.StyleLoaded += new EventHandler(Details_StyleLoaded);
            // Sum totals from the grid are routed into the Lpdng status label.
            eTv.PutSumIn = Lpdng;
            ReportWillBeLoadInThread += new EventHandler(FinalReport_ReportWillBeLoadInThread);
            ReportWillBeLoad+=new System.ComponentModel.CancelEventHandler(FinalReport_ReportWillBeLoad);
            TbPreview.Click += new EventHandler(TbPreview_Click);
            ReportWillBeView += new EventHandler(FinalReport_ReportWillBeView);
            Tv.PrintStart += new EventHandler(Tv_PrintStart);
            // The Shown and page-change handlers are attached only when ProgramLoaded is true, so
            // a form built outside a running program, for example in a designer, skips them.
            if(ProgramProperties.ProgramLoaded)
            {
                this.Shown += new EventHandler(FinalReport_Shown);
                UdPages.ValueChanged += new EventHandler(UdPages_ValueChanged);
            }
            // This goes through the ShowStartFromCombo setter, which hides CmbStart and moves the
            // date editors to their upper positions (256 and 287).
            ShowStartFromCombo = false;
            CmbStart.Editable = false;
            BtSaveOptions.DefaultLargeImage = ProgramIcons.BtSaveN;
            BtSaveOptionsAS.DefaultLargeImage = ProgramIcons.BtSaveNAS;
            BtDeleteSavedOptions.DefaultLargeImage = ProgramIcons.BtDelete;

        }
        public event EventHandler ReportLoaded;
        private void FinalReport_ReportLoaded(object sender, EventArgs e)
        {
            AddDateToHeaders();
        }
        public event EventHandler ReportWillBeLoadInThread;
        public event EventHandler FormReady;
        public event CancelEventHandler ReportWillBeLoad;
        public event EventHandler ReportWillBeView;
      
        /// <summary>
        /// Puts the image on both sizes of the BtImg button and on the report view. While FrmReady
        /// is false, which is its initial value, nothing is repainted or saved. Once it is true,
        /// the preview is invalidated and the image is stored under this form's Name.
        /// </summary>
        private void SetImg(Image Img)
        {
            BtImg.DefaultLargeImage = Img;
            BtImg.DefaultSmallImage = Img;
            Tv.myView.ReportImage = Img;
            if (FrmReady)
            {
                Tv.InvalidatePreview();
                DatabaseProperties.SetFormImage(Img, this.Name);
            }
        }
        private void BtViewImg_Click(object sender, EventArgs e)
        {
            FrmShowPic Spic = new FrmShowPic();
            Spic.Pic.Image = Tv.myView.ReportImage;
            Voids.PrepareForLanguage(Spic);
            Spic.ShowDialog(this);
        }

        private void BtAlImgNear_Click(object sender, EventArgs e)
        {
            Tv.myView.ImageAlignment = StringAlignment.Near;
            Tv.InvalidatePreview();
        }

        private void BtAlImgMiddle_Click(object sender, EventArgs e)
        {
            Tv.myView.ImageAlignment = StringAlignment.Center;
            Tv.InvalidatePreview();
        }

        private void BtAlImgFar_Click(object sender, EventArgs e)
        {
            Tv.myView.ImageAlignment = StringAlignment.Far;
            Tv.InvalidatePreview();
        }

        /// <summary>
        /// Feeds the button's new large image back through SetImg, so a picked image also reaches
        /// the report view and, when the form is ready, the stored form image.
        /// </summary>
        private void BtImg_ImageChanged(object sender, EventArgs e)
        {
            SetImg(BtImg.DefaultLargeImage);
        }
        
        /// <summary>
        /// Prefixes "where" to the first fragment and "and" to each later one. Starting from "",
        /// adding "A=1" gives "where A=1", and then adding "B=2" gives "where A=1 and B=2".
        /// MainStatement must not be null, because its Length is read.
        /// </summary>
        internal void AddCondition(ref string MainStatement, string LocalStatement)
        {
            if (MainStatement.Length > 0)
                MainStatement = MainStatement + " and " + LocalStatement;
            else
                MainStatement = MainStatement + "where " + LocalStatement;
        }


        private bool _rdTime=false;
        
        /// <summary>
        /// Setting this to false only stores the flag and leaves the editors' current date format
        /// unchanged.
        /// </summary>
        public bool ReadTime
        {
            get
            {
                return _rdTime;
            }
            set
            {
                // The value is kept; true also switches both date editors to DateFormats.MinusShort.
                _rdTime = value;
                if (!value) return;
                EDFDate.DateFormat = DateFormats.MinusShort;
                EDToDate.DateFormat = DateFormats.MinusShort;
            }
        }
        private bool _loadEntries = true;
        public bool LoadEnteries
        {
            get
            {
                return _loadEntries;
            }
            set
            {
                _loadEntries = value;
            }
        }
        private bool _loadBills = true;
        public bool LoadBills
        {
            get
            {
                return _loadBills;
            }
            set
            {
                _loadBills = value;
            }
        }

        private string _pstFld = DataValues.PostedFld;
       
        /// <summary>
        /// Returns a filter only when exactly one of the two posted options is checked. With only
        /// "not posted" checked and PostedFld "P", the result is "(P=0 or P is null)". With only
        /// "posted" checked, it is "(P&lt;&gt;0 and P is not null)". With both or neither checked,
        /// it returns "", which means no posted filter.
        /// </summary>
        internal string GetPostedRole(string PostedFld)
        {
            string Posted = "";
            if (ChkOptions[DataValues.ClassIsPostedOption].Checked == false && ChkOptions[DataValues.ClassIsNotPostedOption].Checked == true)
            {
                Posted ="("+ PostedFld + "=0 or " + PostedFld + " is null)";
            }
            else if (ChkOptions[DataValues.ClassIsPostedOption].Checked == true && ChkOptions[DataValues.ClassIsNotPostedOption].Checked == false)
            {
                Posted ="("+ PostedFld + "<>0 and " + PostedFld + " is not null)";
            }
            return Posted;
        }
        /// <summary>
        /// Same as GetPostedRole, applied to the field held in _pstFld, which defaults to
        /// DataValues.PostedFld.
        /// </summary>
        internal string PostedRole
        {
            get
            {
                return GetPostedRole(_pstFld);
            }
        }
        /// <summary>
        /// Reads an option's checked state by its name in ChkOptions.
        /// </summary>
        public bool this[string OptionName]
        {
            get
            {
                return (ChkOptions[OptionName].Checked);
            }
        }
        public string PostedField
        {
            get
            {
                return _pstFld;
            }
            set
            {
                _pstFld = value;
            }
        }
        public bool ViewOptionsTab
        {
            get
            {
                return TbOptions.Visible;
            }
            set
            {
                TbOptions.Visible = value;
            }
        }
        public bool ViewFieldsTab
        {
            get
            {
                return TbFields.Visible;
            }
            set
            {
                TbFields.Visible = value;
            }
        }
        public bool ViewConstsTab
        {
            get
            {
                return TbConsts.Visible;
            }
            set
            {
                TbConsts.Visible = value;
            }
        }
        public bool ViewMainConstsTab
        {
            get
            {
                return TabMain.Visible;
            }
            set
            {
                TabMain.Visible = value;
            }
        }
        public bool ViewRefreshButton
        {
            get
            {
                return BtLoad.Visible;
            }
            set
            {
                BtLoad.Visible = value;
            }
        }


        /// <summary>
        /// Defaults to BillMovementType.All.
        /// </summary>
        BillMovementType _billToShow = BillMovementType.All;
        public BillMovementType ShowOnlyBills
        {
            get
            {
                return _billToShow;
            }
            set
            {
                _billToShow = value;
            }
        }
        internal string _stkItemsfld = DataValues.StockItemsFld;
        private string EntriesCondition = "";
        /// <summary>
        /// Stores a caller-supplied entries filter string and returns it as is. It is not combined
        /// with the other conditions here.
        /// </summary>
        public string LoadEntriesCondition
        {
            get
            {
                return EntriesCondition;
            }
            set
            {
                EntriesCondition = value;
            }
        }
        bool _showCmb=false;
        /// <summary>
        /// Sets CmbStart.Visible together with the flag. When the combo shows, both date editors
        /// move 24 pixels down (256 to 280 and 287 to 311) to make room for it.
        /// </summary>
        public bool ShowStartFromCombo
        {
            get
            {
                return _showCmb;
            }
            set
            {
                _showCmb = CmbStart.Visible = value;
                if (value)
                {
                    EDFDate.Top = 280;
                    EDToDate.Top = 311;
                }
                else
                {
                    EDFDate.Top = 256;
                    EDToDate.Top = 287;
                }
                
            }
        }
        
        /// <summary>
        /// Recursively checks that required search inputs have a value. The control's runtime type
        /// name is matched exactly. An EnterBySearch or XtrSearchData control passes if it is not
        /// needed or its Value is non-empty. Otherwise a tip is shown and false is returned, and
        /// its children are not visited. Any other control passes only if all of its children pass,
        /// checked in order. The walk stops at the first missing field, so only one tip shows at a
        /// time.
        /// </summary>
        private bool ControlDataReady(Control Cr)
        {
            switch (Cr.GetType().Name)
            {
                case "EnterBySearch":
                    if ((((EnterBySearch)Cr).IsNeeded && ((EnterBySearch)Cr).Value.Length > 0) || !((EnterBySearch)Cr).IsNeeded)
                        return true;
                    ShowNotEntred(Cr);
                    return false;

                case "XtrSearchData":
                    if ((((XtrSearchData)Cr).IsNeeded && ((XtrSearchData)Cr).Value.Length > 0) || !((XtrSearchData)Cr).IsNeeded)
                        return true;
                    ShowNotEntred(Cr);
                    return false;
            }
            for (int i = 0; i < Cr.Controls.Count; i++)
                if (!ControlDataReady(Cr.Controls[i]))
                    return false;
            return true;
        }
        /// <summary>
        /// Expands TabMain and TbConsts so that the field being pointed at is visible, then shows a
        /// translated prompt next to it.
        /// </summary>
        private void ShowNotEntred(Control Zc)
        {
            TabMain.Expand = TbConsts.Expand = true;
            ShowTip(Zc, Translator.Term("كرجاء ادخال بيانات ذلك الحقل قبل البدء بعملية البحث"));
        }
        /// <summary>
        /// Shows the tooltip for 3000 milliseconds.
        /// </summary>
        public void ShowTip(Control Cr, string Stmnt)
        {
            Tlp.Show(Stmnt, Cr, 3000);
        }
        private List<iTmcOl> ActiveCols = new List<iTmcOl>();
        bool FrmReady = false;

        /// <summary>
        /// True when every required search field under TbConsts has a value.
        /// </summary>
        private bool EntredDataComplated
        {
            get
            {
                return ControlDataReady(TbConsts);
            }
        }


        private bool _clearAllCols = true;

        public bool ClearAllCols
        {
            get
            {
                return _clearAllCols;
            }
            set
            {
                _clearAllCols = value;
            }
        }
        string _dataSourceField = "StoreID";

        public string DataSourceField
        {
            get
            {
                return _dataSourceField;
            }
            set
            {
                _dataSourceField = value;
            }
        }
        /// <summary>
        /// ORs one equality test per checked source, using its item Name in quotes, without any
        /// security condition. With sources "A" and "B" checked and the default field, the result
        /// is "StoreID='A' OR \r\nStoreID='B'". With nothing checked, it is "".
        /// </summary>
        internal string SourceCondition
        {
            get
            {
                string Statement = "";
                foreach (ListViewItem LogicItem in ChkReportSources.CheckedItems)
                {
                    if (Statement.Length > 0) Statement += " OR \r\n";
                    Statement += _dataSourceField + "='" + LogicItem.Name + "'";
                }
                return Statement;
            }
        }
        public string DateField
        {
            get
            {
                return _dateField;
            }
            set
            {
                _dateField = value;
            }
        }
        /// <summary>
        /// Builds an inclusive range on DteField from the two date editors. A DateValue of 0 or
        /// less leaves that side open. From 5 to 9 gives "F&gt;=5 and F&lt;=9", from 5 alone gives
        /// "F&gt;=5", and neither gives "".
        /// </summary>
        internal string GetDateCondition(string DteField)
        {
            string DteStt = "";
            if (EDFDate.DateValue > 0)
                DteStt = DteField + ">=" + EDFDate.DateValue.ToString();
            if (EDToDate.DateValue > 0)
            {
                if (DteStt.Length > 0)
                    DteStt = DteStt + " and " + DteField + "<=" + EDToDate.DateValue.ToString();
                else
                    DteStt = DteField + "<=" + EDToDate.DateValue.ToString();
            }
            return DteStt;
        }
        string _dateField = "DateT";
        /// <summary>
        /// Builds the same range text as GetDateCondition, using the field in _dateField, which
        /// defaults to "DateT".
        /// </summary>
        public string DateCondition
        {
            get
            {
                string DteStt = "";
                if (EDFDate.DateValue > 0)
                    DteStt = _dateField + ">=" + EDFDate.DateValue.ToString();
                if (EDToDate.DateValue > 0)
                {
                    if (DteStt.Length > 0)
                        DteStt = DteStt + " and " + _dateField + "<=" + EDToDate.DateValue.ToString();
                    else
                        DteStt = _dateField + "<=" + EDToDate.DateValue.ToString();
                }
                return DteStt;
            }
        }
        /// <summary>
        /// Wraps the date range so it can be appended after an existing condition. "DateT&gt;=5"
        /// becomes " and (\r\nDateT&gt;=5\r\n)", and an empty range stays "".
        /// </summary>
        public string AndDateCondition
        {
            get
            {
                string StDte = DateCondition;
                if (StDte.Length > 0) StDte = " and (\r\n" + StDte + "\r\n)";
                return StDte;
            }
        }
        string _securityLevelFieldForBills = "";
        string _securityLevelFieldForBonds = "";
        string _securityLevelFieldForEntries = "";
        string _postedFieldForEntries = "";
        string _postedFieldForBills = "";
        string _postedFieldForBonds = "";
        /// <summary>
        /// Source filter on the field in _dataSourceField, which defaults to "StoreID", including
        /// the security check for users outside the admin group.
        /// </summary>
        public string DataSourceCondition
        {
            get
            {
                return LocalSourceCondition(_dataSourceField);
            }
        }
        /// <summary>
        /// Joins one test per checked source with " OR \r\n". The separator is added before every
        /// item except the first, so the OR terms are not wrapped in parentheses as a whole.
        /// Admin-group users get a plain equality test. For other users, any non-empty text from
        /// SourceAthCndt for that source is ANDed in parentheses, giving for example "StoreID='A'
        /// and (cond\r\n)". With no sources checked, the result is "".
        /// </summary>
        public string LocalSourceCondition(string SrceField)
        {
            string Statement = "";
            if (DatabaseValues.IsAdminGroup)
            {
                for (int i = 0; i < ChkReportSources.CheckedItems.Count; i++)
                {
                    if (i > 0) Statement += " OR \r\n";
                    Statement += SrceField + "='" + ChkReportSources.CheckedItems[i].Name + "'";
                }
            }
            else
            {
                for (int i = 0; i < ChkReportSources.CheckedItems.Count; i++)
                {
                    if (i > 0) Statement += " OR \r\n";
                    string SecLvl = SourceAthCndt(ChkReportSources.CheckedItems[i].Name);
                    if (SecLvl.Length > 0)
                        Statement += SrceField + "='" + ChkReportSources.CheckedItems[i].Name + "' and (" + SecLvl + "\r\n)";
                    else
                        Statement += SrceField + "='" + ChkReportSources.CheckedItems[i].Name + "'";
                }
            }
            return Statement;
        }

        bool InChangeVisiblety = false;
        
        
        Dalratra.Controls.EnterDataXtra.XtrSearchData _lstBlCr;

        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoRibbonTabPage TbPreview;
        private Elegant.Ui.FormFrameSkinner formFrameSkinner;
        private Dalratra.Controls.Ribbon.ObdavoApplicationMenu applicationMenu1;
        private Dalratra.Controls.Ribbon.ObdavoRibbonDropDown BtSave;
        private Dalratra.Controls.Ribbon.ObdavoApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtClose;
        private Dalratra.Controls.Ribbon.ObdavoButton BtPreview;
        private Elegant.Ui.Separator separator1;
        private Elegant.Ui.Button button1;
        private Dalratra.Controls.Ribbon.ObdavoPanel PnlMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbFields;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbSources;
        private Dalratra.Controls.Ribbon.ObdavoPanel obdavoPanel1;
        private Dalratra.Controls.Ribbon.ObdavoPanel PnlReport;
        private Dalratra.Controls.Ribbon.ObdavoButton BtLoad;
        /// <summary>
        /// TbConsts is the root that EntredDataComplated walks to find unfilled required search
        /// fields. ShowNotEntred expands it.
        /// </summary>
        public Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkFields;
        /// <summary>
        /// The Name of each checked item becomes the quoted value in the source conditions.
        /// </summary>
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkReportSources;
        /// <summary>
        /// ChkOptions holds the posted and not-posted options read by GetPostedRole, and also the
        /// options read through the string indexer.
        /// </summary>
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;
        internal Dalratra.Controls.ViewData.ObdavoReportGrid eTv;
        internal Dalratra.Controls.EnterData.EnterNumberData NmbRate;
        internal Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        /// <summary>
        /// EDFDate is the lower bound of the date range. A DateValue of 0, as set in the
        /// constructor, means no lower bound.
        /// </summary>
        internal Dalratra.Controls.EnterDataXtra.XtrDataDate EDFDate;
        /// <summary>
        /// EDToDate is the upper bound of the date range. A DateValue of 0 means no upper bound.
        /// </summary>
        internal Dalratra.Controls.EnterDataXtra.XtrDataDate EDToDate;
        private Dalratra.Controls.Ribbon.ObdavoRibbonGroup Preview;
        private Dalratra.Controls.Ribbon.ObdavoRibbonGroup obdavoRibbonGroup1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtView;
        private Dalratra.Controls.ForProgram.TranparentPanel tranparentPanel1;
        private Elegant.Ui.Button BtPrint;
        private Elegant.Ui.Button button2;
        private Dalratra.Controls.EnterData.EnterComboData CmbLineType;
        private Dalratra.Controls.EnterData.EnterTextData TxWaterMark;
        /// <summary>
        /// Tv is the print preview. Its myView carries the report image and image alignment set by
        /// the image buttons.
        /// </summary>
        protected Dalratra.Controls.ViewData.ObdavoPrintReportView Tv;
        private Dalratra.Controls.Ribbon.ObdavoRibbon RbMainBt;
        internal Dalratra.Controls.Ribbon.ObdavoPanel PnlView;
        private Dalratra.Controls.VSControls.TransparentButton PNext;
        private Dalratra.Controls.Ribbon.ObdavoNumeric UdPages;
        private Elegant.Ui.TextBox TxRecord;
        private Dalratra.Controls.VSControls.TransparentButton PPrev;
        private Dalratra.Controls.Ribbon.ObdavoNumeric UdZoom;
        private Dalratra.Controls.Ribbon.ObdavoStatusBar obdavoStatusBar1;
        private Elegant.Ui.StatusBarNotificationsArea statusBarNotificationsArea1;
        private Elegant.Ui.StatusBarPane statusBarPane2;
        private Elegant.Ui.StatusBarControlsArea statusBarControlsArea1;
        private Elegant.Ui.StatusBarPane statusBarPane3;
        /// <summary>
        /// Lpdng is the label given to eTv as the place to put sums.
        /// </summary>
        public Elegant.Ui.Label Lpdng;
        internal Dalratra.Controls.Ribbon.ObdavoButton BtCancel;
        public Dalratra.Controls.Ribbon.ObdavoRibbonGroup RgRefresh;
        internal Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions;
        internal Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.VSControls.ObdavoContexMenuStrip Cntx;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        internal Elegant.Ui.ProgressBar Prg;
        private Dalratra.Controls.Report.DesignCard.XtrImgButton BtImg;
        private Elegant.Ui.Button BtAlImgFar;
        private Elegant.Ui.Button BtAlImgNear;
        private Elegant.Ui.Button BtAlImgMiddle;
        private Elegant.Ui.Button BtDelete;
        private Elegant.Ui.Button BtViewImg;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkAll;
        public Dalratra.Controls.Ribbon.ObdavoRibbonGroup obdavoRibbonGroup2;
        private Dalratra.Controls.XtraControls.FontColorChanger BtFontColor;
        private Dalratra.Controls.XtraControls.BackColorChanger BtBackColor;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkColored;
        public Dalratra.Controls.Ribbon.ObdavoRibbonTabPage TbReport;
        /// <summary>
        /// Tlp is the tooltip used by ShowTip to point at a field that is missing data.
        /// </summary>
        private System.Windows.Forms.ToolTip Tlp;
        public Dalratra.Controls.Ribbon.ObdavoRibbonGroup obdavoRibbonGroup3;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCurOptions;
        private Dalratra.Controls.ForProgram.TranparentPanel tranparentPanel2;
        private Dalratra.Controls.Ribbon.ObdavoButton BtSaveOptions;
        private Dalratra.Controls.Ribbon.ObdavoButton BtSaveOptionsAS;
        private Dalratra.Controls.Ribbon.ObdavoButton BtDeleteSavedOptions;
        /// <summary>
        /// CmbStart's visibility follows ShowStartFromCombo, and the constructor makes it
        /// non-editable.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbStart;
    }
}
