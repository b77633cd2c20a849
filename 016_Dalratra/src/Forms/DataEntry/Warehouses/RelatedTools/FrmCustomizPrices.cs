/*
 * Shows the CustomizedPrices table in an auto-saving grid and lets the user narrow it with a panel
 * of search controls. The constructor builds the filter controls. FormWillBeLoad adds the grid
 * columns, and FormLoaded does the first load. When any filter value changes, FilterItems is
 * rebuilt from every non-empty control. That list feeds two places: GetShowStatement, which wraps
 * the grid's query in a WHERE clause, and Tv_RowWillBeInsertedToData, which copies the filter
 * values into blank cells of newly inserted rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class FrmCustomizPrices : Dalratra.Forms.InheritsXtra.DataForm
    {
        /// <summary>
        /// Y position for the next filter control. It starts at 35 and grows by 30 per control,
        /// then returns to 35 after the twelfth control so the second panel also starts at its top.
        /// </summary>
        private int StartTop = 35;
        /// <summary>
        /// Set from TbConsts1.Width - 20. With the designer width of 310 this is 290, so each
        /// search control is 260 wide.
        /// </summary>
        private int CrWidth;
        /// <summary>
        /// Counts the filter controls added so far; AddFindControl uses it to choose the panel.
        /// </summary>
        private int ControlsAdded;
        private List<XtrSearchData> FindControls;
        /// <summary>
        /// Pairs of column name and filter value. It stays null until a filter value first changes.
        /// </summary>
        private List<TowStringsValue> FilterItems;
        private System.ComponentModel.IContainer components = null;
        public Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPrint;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSave;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkSave;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtRefresh;
        internal Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrPanel xtrPanel1;
        private Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid Tv;

        /// <summary>
        /// CrWidth must be set before any AddFindControl call, because every control's size is
        /// computed from it.
        /// </summary>
        public FrmCustomizPrices()
        {
            InitializeComponent();
            FindControls = new List<XtrSearchData>();
            CrWidth = TbConsts1.Width - 20;
            Tv.SaveRecordID = false;
            // 22 controls are added here. The first 12 (Item through Char5) go into TbConsts1 and
            // the remaining 10 go into xtrAnderControl1.
            AddFindControl("Item", "Item", ICardType.Items);
            AddFindControl("ItemsGroup", "Items Group", ICardType.ItemsGroups);
            AddFindControl("BillType", "Doc.Type", ICardType.BillsTypes);
            // Only the unit filter passes an extra search condition, "Master".
            AddFindControl("VariableUnit", "Unit", ICardType.VariableUnits, "Master");
            AddFindControl("CostCenter", "Cost Center", ICardType.CostCenters);
            AddFindControl("Project", "Project", ICardType.Projects);
            AddFindControl("Branch", "Branch", ICardType.Branches);
            AddFindControl("Char1", "Field 1", ICardType.Category);
            AddFindControl("Char2", "Field 2", ICardType.Category);
            AddFindControl("Char3", "Field 3", ICardType.Category);
            AddFindControl("Char4", "Field 4", ICardType.Category);
            AddFindControl("Char5", "Field 5", ICardType.Category);
            AddFindControl("AgentsCard", Term("Tax.Card.Num"), ICardType.AgentsCards);
            AddFindControl("AgentsGroup", Term("Tax.Card.Category"), ICardType.AgentsGroups);
            AddFindControl("AgentsCostCenter", Term("Tax.Card.Num") + " > " + Term("Cost Center"), ICardType.CostCenters);
            AddFindControl("AgentsProject", Term("Tax.Card.Num") + " > " + Term("Project"), ICardType.Projects);
            AddFindControl("AgentsBranch", Term("Tax.Card.Num") + " > " + Term("Branch"), ICardType.Branches);
            AddFindControl("AgentChar1", "Tax.Card.Cat1Header", ICardType.Category);
            AddFindControl("AgentChar2", "Tax.Card.Cat2Header", ICardType.Category);
            AddFindControl("AgentChar3", "Tax.Card.Cat3Header", ICardType.Category);
            AddFindControl("AgentChar4", "Tax.Card.Cat4Header", ICardType.Category);
            AddFindControl("AgentChar5", "Tax.Card.Cat5Header", ICardType.Category);
            AddAutoSaveControl(Tv);
        }

        /// <summary>
        /// Hides the base ShowMe so the filter panel is prepared and its first section expanded
        /// before the form is shown.
        /// </summary>
        public new void ShowMe()
        {
            TabMain.PrepareMe();
            TbConsts1.IsExpand = true;
            base.ShowMe();
        }

        private void FrmCustomizPrices_FormWillBeLoad(object sender, EventArgs e)
        {
            AddSearchColumn("Item", "Item", ICardType.Items);
            // The DiscPercent and Tax columns exist in the grid but are kept hidden.
            Tv.AddNumber("DiscPercent", "Disc.Serc", false, "", "", DatabaseProperties.RatioFormat).Visible = false;
            Tv.AddNumber("Tax", "Tax", false, "", "", DatabaseProperties.RatioFormat).Visible = false;
            AddSearchColumn("ItemsGroup", "Items Group", ICardType.ItemsGroups);
            Tv.AddNumber("GroupFactor", "Factor", false, "", "", DatabaseProperties.QuantityFormat);
            AddSearchColumn("BillType", "Doc.Type", ICardType.BillsTypes);
            Tv.AddNumber("Factor", "Factor", false, "", "", DatabaseProperties.QuantityFormat);
            Tv.AddSearchColumn("VariableUnit", "Unit", false, ICardType.VariableUnits, 100, "Unit's Code", null, "", "", "Master");
            // Builds the Price Type combo items from the prices table: each row's Code is the
            // stored value and its translated Name is the displayed text.
            List<TowStringsValue> PrTp = new List<TowStringsValue>();
            foreach (DataRow r in DatabaseValues.PricesTable(true).Rows)
            {
                PrTp.Add(new TowStringsValue(SpFun.CString(r["Code"]), Term(SpFun.CString(r["Name"]))));
            }
            XtrGridTools.AddComo(Tv, "PriceType", "Price Type", 120, PrTp, false);
            AddSearchColumn("CostCenter", "Cost Center", ICardType.CostCenters);
            AddSearchColumn("Project", "Project", ICardType.Projects);
            AddSearchColumn("Branch", "Branch", ICardType.Branches);
            AddSearchColumn("Char1", "Field 1", ICardType.Category);
            AddSearchColumn("Char2", "Field 2", ICardType.Category);
            AddSearchColumn("Char3", "Field 3", ICardType.Category);
            AddSearchColumn("Char4", "Field 4", ICardType.Category);
            AddSearchColumn("Char5", "Field 5", ICardType.Category);
            AddSearchColumn("AgentsCard", "Tax.Card.Num", ICardType.AgentsCards);
            AddSearchColumn("AgentsGroup", "Tax.Card.Category", ICardType.AgentsGroups);
            AddSearchColumn("AgentsCostCenter", Term("Tax.Card.Num") + " > " + Term("Cost Center"), ICardType.CostCenters);
            AddSearchColumn("AgentsProject", Term("Tax.Card.Num") + " > " + Term("Project"), ICardType.Projects);
            AddSearchColumn("AgentsBranch", Term("Tax.Card.Num") + " > " + Term("Branch"), ICardType.Branches);
            AddSearchColumn("AgentChar1", "Tax.Card.Cat1Header", ICardType.Category);
            AddSearchColumn("AgentChar2", "Tax.Card.Cat2Header", ICardType.Category);
            AddSearchColumn("AgentChar3", "Tax.Card.Cat3Header", ICardType.Category);
            AddSearchColumn("AgentChar4", "Tax.Card.Cat4Header", ICardType.Category);
            AddSearchColumn("AgentChar5", "Tax.Card.Cat5Header", ICardType.Category);
            AddSearchColumn("Currency", "Currency", ICardType.Currency);
            // Registered after all columns exist, so the handler can write into any filter column
            // of a new row.
            Tv.RowWillBeInsertedToData += new RowEventHandler(Tv_RowWillBeInsertedToData);
        }

        private iGCol AddSearchColumn(string FKey, string FTerm, ICardType CTp)
        {
            return Tv.AddSearchColumn(FKey, FTerm, false, CTp, 100, "");
        }

        /// <summary>
        /// Pre-fills a new row's blank cells with the active filter values, so a row added while
        /// filtered matches the filter and still appears after the next refresh. Cells that already
        /// hold a value are left alone, and negative row indexes are ignored.
        /// </summary>
        private void Tv_RowWillBeInsertedToData(XtrEnterDataGrid sender, RowEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (FilterItems != null)
            {
                foreach (TowStringsValue i in FilterItems)
                {
                    if (SpFun.NoText(Tv[i.Value1, e.RowIndex])) Tv[i.Value1, e.RowIndex] = i.Value2;
                }
            }
        }

        private void AddFindControl(string CrName, string Trm, ICardType Tp)
        {
            AddFindControl(CrName, Trm, Tp, "");
        }

        /// <summary>
        /// Each control's Name and SaveInField are both the column key, so a filter value maps
        /// straight to the grid column of the same name.
        /// </summary>
        private void AddFindControl(string CrName, string Trm, ICardType Tp,string ExCnd)
        {
            // ControlsAdded values 0 through 11 place the control in TbConsts1; from 12 onward it
            // goes into xtrAnderControl1.
            System.Windows.Forms.Control C = ControlsAdded > 11 ? xtrAnderControl1 : TbConsts1;
            XtrSearchData Cr = new XtrSearchData();
            Cr.Word = Trm;
            Cr.LabelAreaWidthTemplate = "";
            Cr.Size = new Size(CrWidth - 30, 20);
            Cr.Location = new Point(10, StartTop);
            StartTop += 30;
            Cr.SearchAutoType = Tp;
            Cr.SearchCondition = ExCnd;
            Cr.Name = CrName;
            Cr.SaveInField = CrName;
            Cr.ValueChanged += new System.EventHandler(this.Cr_ValueChanged);
            FindControls.Add(Cr);
            C.Controls.Add(Cr);
            ControlsAdded++;
            // The twelfth control sits at 35 + 11 × 30 = 365 in the first panel, so the thirteenth
            // restarts at 35 in the second panel.
            if (ControlsAdded == 12) StartTop = 35;
        }

        /// <summary>
        /// Rebuilds FilterItems from scratch in FindControls order instead of editing one entry, so
        /// a cleared control simply drops out. The grid reloads on every change.
        /// </summary>
        private void Cr_ValueChanged(object sender, EventArgs e)
        {
            if (FilterItems == null) FilterItems = new List<TowStringsValue>(); else FilterItems.Clear();
            foreach (XtrSearchData sd in FindControls)
            {
                if (!sd.IsEmpty) FilterItems.Add(new TowStringsValue(sd.SaveInField, sd.Value));
            }
            RefreshData();
        }

        private void FrmCustomizPrices_FormLoaded(object sender, EventArgs e)
        {
            // Runs before the first RefreshData, which reads Tv.ShowStatement.
            XtrGridTools.CheckShowStatement(Tv);
            RefreshData();
        }

        private void BtRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void RefreshData()
        {
            XtrGridTools.ShowGridData(Tv, SpFun.GetTable(GetShowStatement(), DataAccessingType.ReadWrite));
        }

        /// <summary>
        /// With no filters, returns the grid's own statement unchanged. Otherwise it wraps that
        /// statement as derived table M and joins the conditions with AND. Each value is
        /// single-quoted, with embedded quotes doubled. Example: Item=A1 and Branch=O'B gives WHERE
        /// Item = 'A1'  AND Branch = 'O''B'  ORDER BY M.Code DESC.
        /// </summary>
        private string GetShowStatement()
        {
            string SS = Tv.ShowStatement;
            string FIs = "";
            if (FilterItems != null && FilterItems.Count > 0)
            {
                foreach (TowStringsValue i in FilterItems)
                {
                    if (!SpFun.NoText(FIs)) FIs += " AND ";
                    // A null value becomes an empty quoted string; column names are inserted
                    // unquoted.
                    FIs += i.Value1 + " = " + "'" + (i.Value2 ?? "").Replace("'", "''") + "'" + " ";
                }
            }
            if (!SpFun.NoText(FIs))
            {
                // The $$SELECTFIELDS token is left in the text as is, and ordering by Code
                // descending applies only when a filter is active.
                SS = " SELECT $$SELECTFIELDS FROM ( " + SS + " ) AS M WHERE " + FIs + " ORDER BY M.Code DESC";
            }
            return SS;
        }

        private void FrmCustomizPrices_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both the checkbox and Tv.AutoSave start checked/true in the designer, so the two stay in
        /// step.
        /// </summary>
        private void ChkSave_CheckedChanged(object sender, EventArgs e)
        {
            Tv.AutoSave = ChkSave.Checked;
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the filter panel TabMain to the right, with the Basic and More sections, and lets
        /// Tv fill the rest. Tv saves into CustomizedPrices, using Code as the record guide field.
        /// The Print and Save buttons are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomizPrices));
            this.BtPrint = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.ChkSave = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.BtRefresh = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.xtrAnderControl1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.xtrPanel1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrPanel();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.xtrPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtPrint
            // 
            this.BtPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtPrint.Id = "5d2e8a41-7c3b-4f19-9a6e-0b1c2d3e4f51";
            this.BtPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtPrint.Location = new System.Drawing.Point(498, 395);
            this.BtPrint.MyCommand = FormCommand.RecordPrint;
            this.BtPrint.Name = "BtPrint";
            this.BtPrint.PauseEvent = false;
            this.BtPrint.Size = new System.Drawing.Size(154, 24);
            this.BtPrint.TabIndex = 95;
            this.BtPrint.Text = "Print";
            this.BtPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtPrint.Visible = false;
            this.BtPrint.Word = "Print";
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.Id = "5d2e8a41-7c3b-4f19-9a6e-0b1c2d3e4f52";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(661, 395);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.PauseEvent = false;
            this.BtClose.Size = new System.Drawing.Size(110, 24);
            this.BtClose.TabIndex = 94;
            this.BtClose.Text = "Close";
            this.BtClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtClose.Word = "Close";
            // 
            // BtSave
            // 
            this.BtSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtSave.Id = "5d2e8a41-7c3b-4f19-9a6e-0b1c2d3e4f53";
            this.BtSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSave.Location = new System.Drawing.Point(336, 395);
            this.BtSave.MyCommand = FormCommand.None;
            this.BtSave.Name = "BtSave";
            this.BtSave.PauseEvent = false;
            this.BtSave.Size = new System.Drawing.Size(149, 24);
            this.BtSave.TabIndex = 92;
            this.BtSave.Text = "Save";
            this.BtSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtSave.Visible = false;
            this.BtSave.Word = "Save";
            // 
            // ChkSave
            // 
            this.ChkSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkSave.Checked = true;
            this.ChkSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSave.Id = "5d2e8a41-7c3b-4f19-9a6e-0b1c2d3e4f54";
            this.ChkSave.Location = new System.Drawing.Point(10, 397);
            this.ChkSave.Name = "ChkSave";
            this.ChkSave.Size = new System.Drawing.Size(108, 22);
            this.ChkSave.TabIndex = 93;
            this.ChkSave.Text = "Auto Save";
            this.ChkSave.Word = "Auto Save";
            this.ChkSave.CheckedChanged += new System.EventHandler(this.ChkSave_CheckedChanged);
            // 
            // BtRefresh
            // 
            this.BtRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtRefresh.Id = "5d2e8a41-7c3b-4f19-9a6e-0b1c2d3e4f55";
            this.BtRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtRefresh.Location = new System.Drawing.Point(131, 395);
            this.BtRefresh.MyCommand = FormCommand.None;
            this.BtRefresh.Name = "BtRefresh";
            this.BtRefresh.PauseEvent = false;
            this.BtRefresh.Size = new System.Drawing.Size(197, 24);
            this.BtRefresh.TabIndex = 91;
            this.BtRefresh.Text = "Refresh";
            this.BtRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtRefresh.Word = "Refresh";
            this.BtRefresh.Click += new System.EventHandler(this.BtRefresh_Click);
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = true;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = true;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject("TabMain.Image")));
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new System.Drawing.Point(470, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(310, 385);
            this.TabMain.TabIndex = 109;
            this.TabMain.Text = "Filter";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "Filter";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Controls.Add(this.xtrAnderControl1);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(310, 356);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "TbLst";
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = null;
            this.TbConsts1.IsExpand = false;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(310, 26);
            this.TbConsts1.TabIndex = 1;
            this.TbConsts1.Text = "Basic";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "Basic";
            // 
            // xtrAnderControl1
            // 
            this.xtrAnderControl1.AllowMinimize = true;
            this.xtrAnderControl1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.CaptionHeight = 26;
            this.xtrAnderControl1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl1.Expand = true;
            this.xtrAnderControl1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.Image = null;
            this.xtrAnderControl1.IsExpand = true;
            this.xtrAnderControl1.Name = "xtrAnderControl1";
            this.xtrAnderControl1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl1.Size = new System.Drawing.Size(310, 330);
            this.xtrAnderControl1.TabIndex = 2;
            this.xtrAnderControl1.Text = "More";
            this.xtrAnderControl1.ToolTipTextCloseIcon = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl1.Word = "More";
            // 
            // xtrPanel1
            // 
            this.xtrPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrPanel1.Controls.Add(this.Tv);
            this.xtrPanel1.Controls.Add(this.TabMain);
            this.xtrPanel1.Location = new System.Drawing.Point(0, 0);
            this.xtrPanel1.Name = "xtrPanel1";
            this.xtrPanel1.Size = new System.Drawing.Size(780, 385);
            this.xtrPanel1.TabIndex = 96;
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = true;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.AutoSave = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BackColorOddRows = System.Drawing.Color.White;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Fixed3D;
            this.Tv.ClearOnNew = true;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.EndEditByArrows = true;
            this.Tv.GroupBox.Visible = true;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "Code";
            this.Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.Tv.SaveinTable = "CustomizedPrices";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowErorForSave = true;
            this.Tv.ShowNumbers = true;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new System.Drawing.Size(470, 385);
            this.Tv.TabIndex = 98;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.WithEvents = false;
            this.Tv.Word = "";
            // 
            // FrmCustomizPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 428);
            this.Controls.Add(this.BtPrint);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.BtSave);
            this.Controls.Add(this.ChkSave);
            this.Controls.Add(this.BtRefresh);
            this.Controls.Add(this.xtrPanel1);
            this.Name = "FrmCustomizPrices";
            this.Text = "Customized Prices";
            this.Word = "Customized Prices";
            this.FormLoaded += new System.EventHandler(this.FrmCustomizPrices_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.FrmCustomizPrices_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.FrmCustomizPrices_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.xtrPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
