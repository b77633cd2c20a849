/*
 * A data-entry form for editing one user group's permissions. On FormLoaded it fills the
 * permission grids from database queries and builds the view-type combo. It also records and then
 * remaps the table names of the custom-card trees. Changing the combo shows one panel group, and
 * the custom-card trees are filled only the first time their view is chosen. The CustomCardReady
 * flag ties these steps together: saving or loading tree selections against CurrentGuide does
 * nothing until the trees have been filled. A permission row whose key-less column is set has its
 * other flag columns forced to 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.ViewData;
using Dalratra.Forms.InheritsXtra;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Tools
{
    #region Class

    /// <summary>
    /// Provides the user interface to create user groups rights and projects
    /// </summary>
    public partial class FrmUsersGroupsAdministration : FormDataEntryXtra
    {
        #region Variable

        /// <summary>
        /// Set to true by LoadCustomCards once the trees are filled. While it is false,
        /// SaveCustomCardsLv and LoadCustomCardsLv return at once, so empty trees are neither
        /// written out nor loaded into.
        /// </summary>
        private bool CustomCardReady = false;

        #endregion

        #region Variable

        private Classes.StringAndObjectCollection LoadedTable = null;
        private bool InCheack = false;
        private string dbAdmin = "";
        /// <summary>
        /// Maps each custom tree's Name to the TableName it had before FormLoaded remapped it. A
        /// non-null value also marks that the remap has already run, so a second load cannot record
        /// names that were already remapped.
        /// </summary>
        private Classes.TowStringsValueCollection LvTv = null;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkUser;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar nV1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TgbGeneral;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TgbCards;
        private Elegant.Ui.Separator separator4;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TgbRules;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCards;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrGenerals;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView TvOptn;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView TvMnus;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.AthDataGridD TvCards;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrBonds;
        private Dalratra.Controls.EnterDataXtra.AthDataGridD TvBonds;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TgbBills;
        private Elegant.Ui.Separator separator3;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrBills;
        private Dalratra.Controls.EnterDataXtra.AthDataGridD TvBills;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer2;
        private Dalratra.Controls.EnterDataXtra.AthDataGridD TvPOS;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TgbTransactions;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrTransactions;
        private Dalratra.Controls.EnterDataXtra.AthDataGridD TvTransactions;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TgbReports;
        private Elegant.Ui.Separator separator6;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrReports;
        private Dalratra.Controls.EnterDataXtra.AthDataGridD TvReports;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrPrices;
        private Dalratra.Controls.EnterDataXtra.AthDataGridD TvPrices;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TgbPrices;
        private Elegant.Ui.Separator separator7;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator8;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrAdministrations;
        private Dalratra.Controls.EnterDataXtra.AthDataGridD TvAdmins;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbViewType;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox mGr1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCardsAccounts;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar nV2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtCardsStores;
        private Elegant.Ui.Separator separator9;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox mGr0;
        private CompleteTree CrdAccounts;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtCardsAccounts;
        private Elegant.Ui.Separator separator12;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtCardsProjects;
        private Elegant.Ui.Separator separator11;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtCardsBranches;
        private Elegant.Ui.Separator separator10;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCardsStores;
        private CompleteTree CrdStores;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCardsProjects;
        private CompleteTree CrdProjects;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCardsBranches;
        private CompleteTree CrdBranches;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtCardsCostCenters;
        private Elegant.Ui.Separator separator13;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCardsCostCenters;
        private CompleteTree CrdCostCenters;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData1;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData3;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData4;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtCardsGroups;
        private Elegant.Ui.Separator separator14;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCardsGroups;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData6;
        private CompleteTree CrdGroups;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Elegant.Ui.Separator separator15;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrAgentsGroups;
        private CompleteTree CrdAgentsGroups;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData7;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkSeparateGroup;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtInitialInfo;
        private Elegant.Ui.Separator SrpInitialInfo;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox TbInitialInfo;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox mGr2;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton3;
        private Elegant.Ui.Separator separator16;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox10;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private CompleteTree TvSCards;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkSOptions;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainGroup;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhSPBranch;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhSPProject;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhSPCost;
        public Dalratra.Controls.EnterData.EnterCheckBoxData ChkSPBranch;
        public Dalratra.Controls.EnterData.EnterCheckBoxData ChkSPProject;
        public Dalratra.Controls.EnterData.EnterCheckBoxData ChkSPCost;
        public Dalratra.Controls.EnterData.EnterCheckBoxData ChkSPStore;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhSPStore;
        public Dalratra.Controls.EnterData.EnterCheckBoxData ChkSPCashAc;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhSPCashAc;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData9;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData10;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData8;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData13;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData14;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData12;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData11;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox mGr3;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton4;
        private Elegant.Ui.Separator separator17;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton5;
        private Elegant.Ui.Separator separator18;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrSalarySlip;
        private Dalratra.Controls.EnterDataXtra.AthDataGridD TvSalarySip;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrHrCards;
        private Dalratra.Controls.EnterDataXtra.AthDataGridD TvHrCards;
        public Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData15;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton6;
        private Elegant.Ui.Separator separator19;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox TbTax;
        public Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData16;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvTaxItems;

        #endregion

        #region Constructor

        /// <summary>
        /// Main constructor
        /// </summary>
        public FrmUsersGroupsAdministration()
        {
            // Must run first, because the lines below set properties on the trees that
            // InitializeComponent creates.
            InitializeComponent();

            LoadedTable = new Classes.StringAndObjectCollection();
            // Each tree gets its table name only when the matching general flag is on; otherwise
            // it keeps the value set in InitializeComponent.
            if (DatabaseProperties.GeneralProperties.GetBoolean("UseCostCenter")) CrdCostCenters.TableName = "CostCenter";
            if (DatabaseProperties.GeneralProperties.GetBoolean("UseProjects")) CrdProjects.TableName = "Project";
            if (DatabaseProperties.GeneralProperties.GetBoolean("UseBranches")) CrdBranches.TableName = "Branch";
            if (DatabaseProperties.GeneralProperties.GetBoolean("UseStores")) CrdStores.TableName = "Store";
            // Turns automatic filling off for all seven custom trees, leaving their data to be
            // loaded by LoadCustomCards through LoadTreeData.
            foreach (CompleteTree sItem in CustomCardsLv) sItem.AutoFillData = false;
            {   SecurityCardName = "UsersGroupsAdministration";}SecurityType = SecurityType.ByAllow;
        }

        #endregion

        #region Procedure

        /// <summary>
        /// The grids and menus are prepared before the combo is filled. The handler is attached
        /// only after SelectedIndex is set to 0, so the initial selection does not run
        /// CmbViewType_SelectedIndexChanged. The panel groups therefore keep their designer
        /// visibility until the user changes the view.
        /// </summary>
        private void FrmUsersGroupsAdministrationSp_FormLoaded(object sender, EventArgs e)
        {
            LoadMenus();
            LoadOperations();
            PrepareGrids();
            // The item keys are 0, 1 and 3, but the handler switches on SelectedIndex. Its cases 2
            // and 3 both show mGr3, and mGr2 is shown by no case.
            CmbViewType.AddItem(0, "دسترسی‌های سراسری");
            CmbViewType.AddItem(1, "دسترسی به بخش‌های سفارشی");
            CmbViewType.AddItem(3, "دسترسی‌های عمومی حقوق پرسنل");
            CmbViewType.Editable = false;
            CmbViewType.SelectedIndex = 0;
            CmbViewType.SelectedIndexChanged += CmbViewType_SelectedIndexChanged;
            Dalratra.Forms.DataEntry.Tools.RelatedForm.PermissionsStaticTools.CheckSeparateBranchObtions(this);
            // With separate groups on, records are limited to rows that pair SaveInTable and the
            // current group, in either column order. Because SQL binds AND tighter than OR, this
            // reads as (DMainGroup = SaveInTable AND MainGroup = current) OR (MainGroup =
            // SaveInTable AND DMainGroup = current). Both values are quote-escaped by SqlText.
            if (Database.UserProperties.Group.SeparateGroup) DataCondition = "[DMainGroup] = \'" + SqlText(SaveInTable) + "' AND [MainGroup] = '" + SqlText(Statics.CurrentGroup) + "' OR [MainGroup] = '" + SqlText(SaveInTable) + "' AND [DMainGroup] = '" + SqlText(Statics.CurrentGroup) + "'";
            LoadAdminOptions();
            // LvTv is null only on the first load, so original table names are captured once and
            // later loads skip the remap.
            if (LvTv == null)
            {
                LvTv = new Classes.TowStringsValueCollection();
                foreach (CompleteTree sTv in CustomCardsLv)
                {
                    // Records the tree's current table name before the switch below can overwrite
                    // it.
                    LvTv[sTv.Name] = sTv.TableName;
                    // The name is lowered with the invariant culture, so a Name such as
                    // "HistoryBranch" matches "historybranch". Trees matching no case keep their
                    // TableName.
                    switch (sTv.Name.ToLowerInvariant())
                    {
                        case "historybranch":
                            sTv.TableName = "Branch";
                            break;
                        case "historycostcenter":
                            sTv.TableName = "CostCenter";
                            break;
                        case "historylocation":
                            // For example, with UseBranches on this tree reads from Branch; with
                            // it off, it reads from Location.
                            sTv.TableName = (DatabaseProperties.GeneralProperties.GetBoolean("UseBranches") ? "Branch" : "Location");
                            break;
                        case "historyproject":
                            sTv.TableName = (DatabaseProperties.GeneralProperties.GetBoolean("UseCostCenter") ? "CostCenter" : "Branch");
                            break;
                        case "historyagentgroup":
                            sTv.TableName = "EntityClass";
                            break;
                        case "historygroup":
                            sTv.TableName = (DatabaseProperties.GeneralProperties.GetBoolean("UseProjects") ? "Project" : "Group");
                            break;
                        case "historystore":
                            sTv.TableName = (DatabaseProperties.GeneralProperties.GetBoolean("UseStores") ? "Store" : "Branch");
                            break;
                    }
                }
            }
        }

        private void CmbViewType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four groups are hidden first so that at most one is visible afterwards. An index
            // outside 0–3 leaves all of them hidden.
            mGr0.Visible = mGr1.Visible = mGr2.Visible = mGr3.Visible = false;
            switch (CmbViewType.SelectedIndex)
            {
                case 0:
                    mGr0.Visible = true;
                    break;
                case 1:
                    mGr1.Visible = true;
                    // Fills the custom trees on first use only; later selections return early in
                    // LoadCustomCards.
                    LoadCustomCards();
                    break;
                case 2:
                    mGr3.Visible = true;
                    break;
                case 3:
                    mGr3.Visible = true;
                    break;
            }
        }
        private void PrepareGrids()
        {
            // The display name appends " - " and PersianName only when PersianName is non-empty.
            // For example, _Name "A" with an empty PersianName gives "A", and with PersianName "B"
            // gives "A - B". The same pattern is used for Personal.
            TvCards.PrepareIDField(Classes.SpFun.GetTBReader("SELECT _Code, _Name + CASE WHEN PersianName IS NULL OR PersianName = '' THEN '' ELSE ' - ' + PersianName END AS Name FROM Customer ORDER BY Name", DataAccessingType.TypeSql), "Code", "Name", "", true, true, ICardType.None, "نام");
            TvHrCards.PrepareIDField(Classes.SpFun.GetTBReader("SELECT _Code, _Name + CASE WHEN PersianName IS NULL OR PersianName = '' THEN '' ELSE ' - ' + PersianName END AS Name FROM Personal ORDER BY Name", DataAccessingType.TypeSql), "Code", "Name", "", true, true, ICardType.None, "نام");
            TvSalarySip.PrepareIDField(Classes.SpFun.GetTBReader("SELECT * FROM Tax ORDER BY OrderType, OrderNumber", DataAccessingType.TypeSql), "Code", "PersianName", "", false, false, ICardType.None, "");
            // Bond and sale-bill sequences are restricted to the current MainGroup, which is
            // passed through SqlText so a quote in the group name cannot end the literal.
            TvBonds.PrepareIDField(Classes.SpFun.GetTBReader("SELECT SequenceCode, Title FROM SeqBond WHERE IsDeleted = 0 AND MainGroup = '" + SqlText(Statics.CurrentGroup) + "' ORDER BY Code", DataAccessingType.TypeOpenSql), "Code", "Title", "", false, false, ICardType.EntryBonds, "");
            // The display text is built as 'N' plus two BillType terms and Title, joined by
            // dashes. Only rows with BillType = 1 are included here; the TvPOS query below uses
            // BillType = 2.
            TvBills.PrepareIDField(Classes.SpFun.GetTBReader("SELECT SequenceCode, 'N' + " + Classes.ProgramLanguage.Term("BillType") + " + '-' + " + Classes.ProgramLanguage.Term("BillType", 0) + " + '-' + Title FROM SeqBill WHERE IsDeleted = 0 AND BillType = 1 AND MainGroup = '" + SqlText(Statics.CurrentGroup) + "'", DataAccessingType.TypeOpenSql), "Code", "Title", "", false, false, ICardType.EntryBills, "");
            TvPOS.PrepareIDField(Classes.SpFun.GetTBReader("SELECT SequenceCode, 'N' + " + Classes.ProgramLanguage.Term("BillType") + " + '-' + " + Classes.ProgramLanguage.Term("BillType", 0) + " + '-' + Title FROM SeqBill WHERE IsDeleted = 0 AND BillType = 2", DataAccessingType.TypeOpenSql), "Code", "Title", "", false, false, ICardType.EntryBills, "");
            TvTransactions.PrepareIDField(Classes.SpFun.GetTBReader("SELECT ID, Title0 FROM EntryCorrTitle WHERE IsDeleted = 0", DataAccessingType.TypeOpenSql), "Code", "Title0", "", false, false, ICardType.None, "");
            TvReports.PrepareIDField(Classes.SpFun.GetTBReader("SELECT * FROM ReportTemplate WHERE IsDeleted = 0 ORDER BY MainGroup, TemplateGroup, Title", DataAccessingType.TypeSql), "Code", "Name", "", true, false, ICardType.None, "");
            // Only the two ReportTemplate grids, TvReports and TvAdmins, get a 100-pixel header.
            TvReports.Header.Height = 100;
            TvPrices.PrepareIDField(Classes.SpFun.GetTBReader("SELECT UnitCode, UnitTitle FROM Unit WHERE IsDeleted = 0 ORDER BY UnitCode", DataAccessingType.TypeSql), "UnitCode", "UnitTitle", "", true, false, ICardType.None, "");
            TvAdmins.PrepareIDField(Classes.SpFun.GetTBReader("SELECT * FROM ReportTemplate WHERE CustomType = 40 AND IsDeleted = 0 ORDER BY MainGroup, TemplateGroup, Title", DataAccessingType.TypeSql), "Code", "Name", "", true, false, ICardType.None, "");
            TvAdmins.Header.Height = 100;
            TvCards.SetAllLevel(1000);
            TvHrCards.SetAllLevel(1000);
            TvSalarySip.SetAllLevel(1000);
            TvBonds.SetAllLevel(1000);
            TvBills.SetAllLevel(1000);
            TvPOS.SetAllLevel(1000);
            TvTransactions.SetAllLevel(1000);
            TvReports.SetAllLevel(1000);
            TvPrices.SetAllLevel(1000);
            TvAdmins.SetAllLevel(1000);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example
        /// a'b becomes a''b. A null input returns null, which string concatenation turns into an
        /// empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        #endregion

        #region Procedure

        /// <summary>
        /// Check row
        /// </summary>
        /// <param name="Rw">Row index</param>
        private void CheckRecord(int Rw, Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid eTv)
        {
            // Uses the row's column keyed "" as a switch. When it is false the method returns and
            // the row is left as is. When it is true, every other flag column in the row is set to
            // 0; for example, a row with two other columns at 1 ends with both at 0.
            if (!Classes.SpFun.CBoolean(eTv["", Rw])) return;
            // Starts at column 1, so column 0 is never written.
            for (int Cl = 1; Cl < eTv.Cols.Count; Cl++)
            {
                // Skips key-less columns, which includes the switch column itself; writing 0 there
                // would undo the check.
                if (Classes.SpFun.IsEqualString(eTv.Cols[Cl].Key, "")) continue;
                // Columns whose tag marks them as SearshData are left untouched.
                if (eTv.Cols[Cl].Tag is XtrColInformations && ((XtrColInformations)eTv.Cols[Cl].Tag).ColType == XtrColType.SearshData) continue;
                eTv[Cl, Rw] = 0;
            }
        }

        /// <summary>
        /// Runs CheckRecord on the row whose cell just changed. While that row's switch is on, any
        /// other column set to a non-zero value is put back to 0.
        /// </summary>
        private void TvGeneral_AfterCellValueChanged(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            CheckRecord(e.RowIndex, sender);
        }

        #endregion

        #region Property

        /// <summary>
        /// Builds a new array of the seven custom trees on each call, always in the same order.
        /// Every loop over the custom cards in this form goes through it.
        /// </summary>
        private CompleteTree[] CustomCardsLv
        {
            get { return new CompleteTree[] { CrdAccounts, CrdAgentsGroups, CrdBranches, CrdCostCenters, CrdGroups, CrdProjects, CrdStores }; }
        }

        #endregion

        #region Procedure

        /// <summary>
        /// Loads tree data only once per form. CustomCardReady is set before LoadCustomCardsLv is
        /// called, because that method returns early while the flag is false. Saved selections are
        /// then loaded only when a current record guide exists.
        /// </summary>
        private void LoadCustomCards()
        {
            if (CustomCardReady) return;
            foreach (CompleteTree Lv in CustomCardsLv) Lv.LoadTreeData();
            CustomCardReady = true;
            if (!Classes.SpFun.NoText(CurrentGuide)) LoadCustomCardsLv();
        }

        /// <summary>
        /// Writes each tree's selection under CurrentGuide. It does nothing until the trees are
        /// filled, so unopened custom cards never overwrite stored data.
        /// </summary>
        private void SaveCustomCardsLv()
        {
            if (!CustomCardReady) return;
            foreach (CompleteTree Lv in CustomCardsLv) Lv.SaveData(CurrentGuide);
        }
        /// <summary>
        /// Reloads each tree's stored selection for CurrentGuide. It does nothing until
        /// LoadCustomCards has filled the trees.
        /// </summary>
        private void LoadCustomCardsLv()
        {
            if (!CustomCardReady) return;
            foreach (CompleteTree Lv in CustomCardsLv) Lv.LoadData(CurrentGuide);
        }

        #endregion
    }

    #endregion
}
