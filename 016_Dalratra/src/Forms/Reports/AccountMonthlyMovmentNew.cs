/*
 * Builds an account movement report as a grid with one row per account, one column per period, a
 * total column and a total row. ResetCondition joins the date, data-source, combo-box and security
 * filters into lcCondtn, and every query splices that text in. LoadMyReport must run
 * ResetCondition first, then LoadCols, then LoadData, because LoadData walks the columns LoadCols
 * created. The BtType choice picks which pair of query texts Columns and RpData use, and it picks
 * the row filter used in LoadData. The reload runs on ReportWillLoad, on each BtType press, and on
 * Shown when a current guide is set.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Dalratra.Classes;
using Dalratra.Controls.EnterData.ViewData;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.ViewData;
using System.ComponentModel;
using Dalratra.Controls.Ribbon;
using System.Drawing;
using Dalratra;
using ObdavoReportView = Dalratra.Controls.ViewData.ObdavoReportView;

namespace Dalratra.Forms.Reports
{
    public class AccountMonthlyMovmentNew : FrmMainReport
    {
        /// <summary>
        /// Back colour for the total column and total row; it is captured in Load, so any grid
        /// built before Load gets the default Color.
        /// </summary>
        Color TotClr;
        /// <summary>
        /// Filter text shared by the Columns, RpData and RpAccounts queries; ResetCondition
        /// rebuilds it from scratch on every report load.
        /// </summary>
        string lcCondtn;

        private IContainer components;

        public AccountMonthlyMovmentNew()
        {
            lcCondtn = "";
            components = null;
            InitializeComponent();
        }


        /// <summary>
        /// When the form opens for a specific account, that account is added to CmbAccount as its
        /// code and name joined by a separator, so the report runs already filtered to it.
        /// </summary>
        private void GeneralLadgerNew_Shown(object sender, EventArgs e)
        {
            if (LoadCurrentGuide.Length > 0)
            {
                CmbAccount.AddItem(DatabaseValues.AccountCode(LoadCurrentGuide) + StringTable.Get(102850) + DatabaseValues.AccountName(LoadCurrentGuide), LoadCurrentGuide);
                LoadMyReport();
            }
        }
        /// <summary>
        /// Positions are Left plus an offset, so they change whenever the form moves or resizes. In
        /// right-to-left layout they are mirrored against the form width; for example, with Width
        /// 884 CmbAccount (width 164) gets Left + 670. Left-to-right uses the fixed offsets 25, 412
        /// and 661.
        /// </summary>
        private void SetCmbLft()
        {

            if (RightToLeft == RightToLeft.Yes)
            {
                CmbAccount.CustomLeft = Left + (Width - CmbAccount.Width - 50);
                CmbGroup.CustomLeft = Left + (Width - CmbGroup.Width - 50);
                CmbProject.CustomLeft = Left + (Width - CmbProject.Width - CmbProject.Left - 50 - PnlOptions.Width);
                CmbStore.CustomLeft = Left + (Width - CmbStore.Width - CmbStore.Left - 50 - PnlOptions.Width);
                CmbBranch.CustomLeft = Left + (Width - CmbBranch.Width - CmbBranch.Left - 50 - PnlOptions.Width);
                CmbCostCenter.CustomLeft = Left + (Width - CmbCostCenter.Width - CmbCostCenter.Left - 50 - PnlOptions.Width);
            }
            else
            {
                CmbAccount.CustomLeft = Left + 25;
                CmbGroup.CustomLeft = Left + 25;
                CmbProject.CustomLeft = Left + 412;
                CmbStore.CustomLeft = Left + 412;
                CmbBranch.CustomLeft = Left + 661;
                CmbCostCenter.CustomLeft = Left + 661;
            }
        }

        /// <summary>
        /// Reapplied because mirroring depends on the RightToLeft value.
        /// </summary>
        private void AccountMonthlyMovment_RightToLeftChanged(object sender, EventArgs e)
        {
            SetCmbLft();
        }

        /// <summary>
        /// Returns the last filter built; it is empty until ResetCondition has run.
        /// </summary>
        private string LocalCondition
        {
            get { return lcCondtn; }

        }
        /// <summary>
        /// Reapplied because the right-to-left offsets depend on Width.
        /// </summary>
        private void AccountMonthlyMovment_SizeChanged(object sender, EventArgs e)
        {
            SetCmbLft();
        }

        /// <summary>
        /// Returns the period list that defines the grid columns; LoadCols reads field 1 as the
        /// column key and field 0 as the caption.
        /// </summary>
        private DataTable Columns()
        {
            string cSql = "";
            if (BtType.Value == StringTable.Get(242122))
            {
                cSql = StringTable.Get(505324) + lcCondtn + StringTable.Get(505450);
            }
            else
            {
                cSql = StringTable.Get(505560) + lcCondtn + StringTable.Get(505702);
            }

            DataTable dtbl = SpFun.GetTable(cSql, DataAccessingType.Sql);
            return dtbl;
        }
        /// <summary>
        /// Returns movement rows for all filtered accounts at once; LoadData narrows them per
        /// account and period with a DataView filter.
        /// </summary>
        private DataTable RpData()
        {
            string cSql = "";
            if (BtType.Value == StringTable.Get(242122))
            {
                cSql = StringTable.Get(505836) + lcCondtn + StringTable.Get(506218);
            }
            else
            {
                cSql = StringTable.Get(506290) + lcCondtn + StringTable.Get(506680);
            }

            DataTable dtbl = SpFun.GetTable(cSql, DataAccessingType.Sql);
            return dtbl;
        }
        /// <summary>
        /// Reapplied because every CustomLeft is relative to the form's Left.
        /// </summary>
        private void AccountMonthlyMovment_LocationChanged(object sender, EventArgs e)
        {
            SetCmbLft();
        }

        /// <summary>
        /// TotClr is read before any grid is built so LoadCols and LoadData can colour totals.
        /// </summary>
        private void AccountMonthlyMovment_Load(object sender, EventArgs e)
        {
            TotClr = obdavoPanel1.PaintInformation.BackgroundGlyph.BackgroundColor;
            LoadReportSource();
            ChkOptions.Hide();
            // Both choices share one handler, so switching the type rebuilds columns and data with
            // the other query pair.
            this.BtType.AddChoice(StringTable.Get(242122), StringTable.Get(242122)).PressedChanged += new EventHandler(AccountMonthlyMovment_PressedChanged);
            this.BtType.AddChoice(StringTable.Get(506760), StringTable.Get(506760)).PressedChanged += new EventHandler(AccountMonthlyMovment_PressedChanged);
        }

        private void AccountMonthlyMovment_PressedChanged(object sender, EventArgs e)
        {
            LoadMyReport();
        }

        /// <summary>
        /// Any change of the grouping option rebuilds the whole report rather than updating it in
        /// place.
        /// </summary>
        private void RdByWeak_CheckedChanged(object sender, EventArgs e)
        {
            LoadMyReport();
        }

        private void RdByMonth_CheckedChanged(object sender, EventArgs e)
        {
            LoadMyReport();
        }
        /// <summary>
        /// Each non-empty filter piece is wrapped in the same pair of delimiters and appended
        /// through AddCondition; empty pieces are skipped, so no filter at all leaves lcCondtn
        /// empty. For users outside the admin group, an accounts security-level clause is appended
        /// as well.
        /// </summary>
        private void ResetCondition()
        {
            lcCondtn = "";
            string cSql = DateCondition.Trim();
            if (cSql.Length > 0) AddCondition(ref lcCondtn, StringTable.Get(732) + cSql + StringTable.Get(738));
            cSql = DataSourceCondition.Trim();
            if (cSql.Length > 0) AddCondition(ref lcCondtn, StringTable.Get(732) + cSql + StringTable.Get(738));

            cSql = CmbAccount.LoadCondition();
            if (cSql.Length > 0) AddCondition(ref lcCondtn, StringTable.Get(732) + cSql + StringTable.Get(738));
            cSql = CmbBranch.LoadCondition();
            if (cSql.Length > 0) AddCondition(ref lcCondtn, StringTable.Get(732) + cSql + StringTable.Get(738));
            cSql = CmbCostCenter.LoadCondition();
            if (cSql.Length > 0) AddCondition(ref lcCondtn, StringTable.Get(732) + cSql + StringTable.Get(738));
            cSql = CmbGroup.LoadCondition();
            if (cSql.Length > 0) AddCondition(ref lcCondtn, StringTable.Get(732) + cSql + StringTable.Get(738));
            cSql = CmbProject.LoadCondition();
            if (cSql.Length > 0) AddCondition(ref lcCondtn, StringTable.Get(732) + cSql + StringTable.Get(738));
            cSql = CmbStore.LoadCondition();
            if (cSql.Length > 0) AddCondition(ref lcCondtn, StringTable.Get(732) + cSql + StringTable.Get(738));

            if (!DatabaseValues.IsAdminGroup) AddCondition(ref lcCondtn, StringTable.Get(506776) + DatabaseValues.SecurityLevel(SearchControlType.Accounts).ToString() + StringTable.Get(738));
            if (!DatabaseValues.IsAdminGroup) AddCondition(ref lcCondtn, StringTable.Get(506776) + DatabaseValues.SecurityLevel(SearchControlType.Accounts).ToString() + StringTable.Get(738));

        }

        /// <summary>
        /// Returns one row per account in the filter; LoadData uses one field as the row key and
        /// copies another into the first column.
        /// </summary>
        private DataTable RpAccounts()
        {
            string cSql = StringTable.Get(506816) + lcCondtn + StringTable.Get(506990);
            DataTable dtbl = SpFun.GetTable(cSql, DataAccessingType.Sql);
            return dtbl;
        }
        /// <summary>
        /// Rebuilds all rows on each call; the account list drives the rows and the movement table
        /// fills the cells.
        /// </summary>
        private void LoadData(ObdavoReportView.ReportGrid Tv)
        {
            DataView dv = new DataView(RpData());
            Tv.Rows.Clear();

            double nSubTot = 0;

            EvteRio.Windows.iGridLib.iGRow row;
            foreach (DataRow dRec in RpAccounts().Rows)
            {
                nSubTot = 0;
                row = Tv.Rows.Add();
                row.Key = dRec[StringTable.Get(102634)].ToString();
                row.Cells[StringTable.Get(101270)].Value = dRec[StringTable.Get(101270)];
                // Stops before the last column, which is the total column and is filled from
                // nSubTot after the loop.
                for (int i = 2; i < Tv.Cols.Count - 1; i++)
                {
                    if (BtType.Value == StringTable.Get(242122))
                        dv.RowFilter = StringTable.Get(491024) + row.Key + StringTable.Get(507152) + Tv.Cols[i].Key;
                    else
                        dv.RowFilter = StringTable.Get(491024) + row.Key + StringTable.Get(507188) + Tv.Cols[i].Key;
                    // A period with no matching movement leaves its cell empty and adds nothing to
                    // the subtotal.
                    if (dv.ToTable().Rows.Count > 0)
                    {
                        // The cell is the difference of two amount fields divided by
                        // NmbRate.Number; for example, 500 and 200 at rate 2 gives 150.
                        double no = (Convert.ToDouble(dv.ToTable().Rows[0][StringTable.Get(101622)]) - Convert.ToDouble(dv.ToTable().Rows[0][StringTable.Get(101648)])) / NmbRate.Number;
                        nSubTot += no;
                        row.Cells[Tv.Cols[i].Key].Value = no.ToString(DatabaseProperties.ValuesFormat);
                    }
                }
                row.Cells[StringTable.Get(102352)].Value = nSubTot.ToString(DatabaseProperties.ValuesFormat);
            }
            // The total row is added after all account rows so it can sum them.
            EvteRio.Windows.iGridLib.iGRow rowTot;
            rowTot = Tv.Rows.Add();
            rowTot.Cells[StringTable.Get(101270)].Value = Translator.Term(StringTable.Get(102352));

            for (int i = 2; i < Tv.Cols.Count; i++)
            {
                double nAmount = 0;
                // Rows.Count - 1 excludes the total row itself; cells are already formatted
                // strings, so EnCoding.Val turns them back into numbers. For example, 150 and 50
                // give 200.
                for (int j = 0; j < Tv.Rows.Count - 1; j++)
                {
                    nAmount += EnCoding.Val(Tv.Cells[j, i].Value);
                }
                rowTot.Cells[i].Value = nAmount.ToString(DatabaseProperties.ValuesFormat);
            }
            // Marked unsortable and coloured so it stays recognisable as the total line.
            rowTot.Sortable = false;
            rowTot.CellStyle.BackColor = TotClr;
        }
        /// <summary>
        /// The filter must be rebuilt before the queries, and columns must exist before LoadData
        /// reads Tv.Cols.
        /// </summary>
        private void LoadMyReport()
        {
            ResetCondition();

            LoadCols(eGrd.Details);
            LoadData(eGrd.Details);
        }

        private void AccountMonthlyMovment_ReportWillLoad(object sender, EventArgs e)
        {
            LoadMyReport();
        }
        /// <summary>
        /// Clears the grid's columns first so that repeated loads do not stack duplicates. The
        /// layout is a name column 150 wide, one 100-wide column per period row, and then a
        /// TotClr-coloured total column.
        /// </summary>
        private void LoadCols(ObdavoReportView.ReportGrid Tv)
        {
            eGrd.ClearCols();
            Tv.Cols.Add(StringTable.Get(101270), Translator.Term(StringTable.Get(101270)), 150);

            foreach (DataRow rs0 in Columns().Rows)
            {
                Tv.Cols.Add(rs0[1].ToString(), rs0[0].ToString(), 100);
            }
            Tv.Cols.Add(StringTable.Get(102352), Translator.Term(StringTable.Get(102352)), 100).CellStyle.BackColor = TotClr;

        }

        /// <summary>
        /// Fills the header for viewing: a bold 12-point blue title in the middle, then account and
        /// currency on the near side and the date range on the far side. Each header line is added
        /// only when its value is set.
        /// </summary>
        private void AccountMonthlyMovmentNew_ReportWillBeView(object sender, EventArgs e)
        {
            if (Tv == null)
                return;
            Tv.ClearMyControls();
            System.Drawing.Font Fo = new System.Drawing.Font(this.Font.Name, 12, FontStyle.Bold);
            Tv.AddHeaderText(this.Text, SideControl.Middle, Fo, System.Drawing.Color.Blue);

            if (CmbAccount.Text.Length > 0)
                Tv.AddHeaderText(LpAcc.Text + StringTable.Get(568) + CmbAccount.Text, SideControl.Near, CmbAccount.Font, CmbAccount.ForeColor);
            if (SrhCurrency.Text.Length > 0)
                Tv.AddHeaderText(SrhCurrency.LabelText + StringTable.Get(568) + SrhCurrency.Text, SideControl.Near, SrhCurrency.Font, SrhCurrency.ForeColor);

            if (EDFDate.Value.HasValue)
                Tv.AddHeaderText(EDFDate.LabelText + StringTable.Get(568) + EDFDate.Value.Value.ToString(DatabaseProperties.DateFormat), SideControl.Far, EDFDate.Font, EDFDate.ForeColor);
            if (EDToDate.Value.HasValue)
                Tv.AddHeaderText(EDToDate.LabelText + StringTable.Get(568) + EDToDate.Value.Value.ToString(DatabaseProperties.DateFormat), SideControl.Far, EDToDate.Font, EDToDate.ForeColor);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. CmbGroup and CmbStore start hidden, the four extra filters sit on
        /// PnlButtons, and the form events that drive layout and loading are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccountMonthlyMovmentNew));
            this.CmbGroup = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
            this.CmbAccount = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
            this.BtType = new Dalratra.Controls.Ribbon.ObdavoDropDownButton();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.LpAcc = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.CmbProject = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
            this.CmbStore = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
            this.CmbBranch = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
            this.CmbCostCenter = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
            this.PnlReport.SuspendLayout();
            this.PnlView.SuspendLayout();
            this.Sp2.Panel1.SuspendLayout();
            this.Sp2.SuspendLayout();
            this.PnlOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).BeginInit();
            this.PnlButtons.SuspendLayout();
            this.Sp1.Panel1.SuspendLayout();
            this.Sp1.Panel2.SuspendLayout();
            this.Sp1.SuspendLayout();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Sp2
            // 
            this.Sp2.SplitterDistance = 229;
            // 
            // PnlOptions
            // 
            this.PnlOptions.Controls.Add(this.CmbGroup);
            this.PnlOptions.Controls.Add(this.CmbAccount);
            this.PnlOptions.Controls.Add(this.BtType);
            this.PnlOptions.Controls.Add(this.obdavoLabel3);
            this.PnlOptions.Controls.Add(this.obdavoLabel4);
            this.PnlOptions.Controls.Add(this.LpAcc);
            this.PnlOptions.Size = new System.Drawing.Size(224, 229);
            this.PnlOptions.Controls.SetChildIndex(this.EDFDate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.EDToDate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.NmbRate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.PnlOptions.Controls.SetChildIndex(this.LpAcc, 0);
            this.PnlOptions.Controls.SetChildIndex(this.obdavoLabel4, 0);
            this.PnlOptions.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.PnlOptions.Controls.SetChildIndex(this.BtType, 0);
            this.PnlOptions.Controls.SetChildIndex(this.CmbAccount, 0);
            this.PnlOptions.Controls.SetChildIndex(this.CmbGroup, 0);
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.Location = new System.Drawing.Point(12, 180);
            this.SrhCurrency.TabIndex = 3;
            // 
            // NmbRate
            // 
            this.NmbRate.Location = new System.Drawing.Point(10, 206);
            this.NmbRate.TabIndex = 4;
            // 
            // EDToDate
            // 
            this.EDToDate.Location = new System.Drawing.Point(12, 153);
            // 
            // EDFDate
            // 
            this.EDFDate.Location = new System.Drawing.Point(12, 125);
            this.EDFDate.TabIndex = 2;
            // 
            // PnlButtons
            // 
            this.PnlButtons.Controls.Add(this.CmbProject);
            this.PnlButtons.Controls.Add(this.CmbStore);
            this.PnlButtons.Controls.Add(this.CmbBranch);
            this.PnlButtons.Controls.Add(this.CmbCostCenter);
            this.PnlButtons.TabIndex = 1;
            this.PnlButtons.Controls.SetChildIndex(this.CmbCostCenter, 0);
            this.PnlButtons.Controls.SetChildIndex(this.CmbBranch, 0);
            this.PnlButtons.Controls.SetChildIndex(this.CmbStore, 0);
            this.PnlButtons.Controls.SetChildIndex(this.CmbProject, 0);
            // 
            // eGrd
            // 
            this.eGrd.HeaderVisible = true;
            // 
            // CmbGroup
            // 
            this.CmbGroup.AutoSetButtonLocation = false;
            this.CmbGroup.CaptionLenght = 18;
            this.CmbGroup.CaptionWidth = 125;
            this.CmbGroup.ControlsType = Dalratra.SearchControlType.Groups;
            this.CmbGroup.CustomLeft = 0;
            this.CmbGroup.CustomTop = 54;
            this.CmbGroup.Id = "iAexsKlC8UKr4GrWSJhzzQ==";
            this.CmbGroup.IsNeeded = false;
            this.CmbGroup.IsUnique = false;
            this.CmbGroup.LabelAreaWidthTemplate = "";
            this.CmbGroup.Location = new System.Drawing.Point(12, 69);
            this.CmbGroup.MainControl = this.PnlOptions;
            this.CmbGroup.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbGroup.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbGroup.MyItems")));
            this.CmbGroup.Name = "CmbGroup";
            this.CmbGroup.PassChar = '\0';
            this.CmbGroup.SaveInField = "Row";
            this.CmbGroup.Size = new System.Drawing.Size(164, 21);
            this.CmbGroup.TabIndex = 1;
            this.CmbGroup.TakeAll = true;
            this.CmbGroup.TextEditorWidth = 158;
            this.CmbGroup.Value = "";
            this.CmbGroup.ValueKey = "";
            this.CmbGroup.Visible = false;
            this.CmbGroup.Word = "";
            // 
            // CmbAccount
            // 
            this.CmbAccount.AutoSetButtonLocation = false;
            this.CmbAccount.CaptionLenght = 18;
            this.CmbAccount.CaptionWidth = 125;
            this.CmbAccount.ControlsType = Dalratra.SearchControlType.Accounts;
            this.CmbAccount.CustomLeft = 0;
            this.CmbAccount.CustomTop = 54;
            this.CmbAccount.Id = "Th5z1rrXQU6Pd11QZLE70g==";
            this.CmbAccount.IsNeeded = false;
            this.CmbAccount.IsUnique = false;
            this.CmbAccount.LabelAreaWidthTemplate = "";
            this.CmbAccount.Location = new System.Drawing.Point(12, 27);
            this.CmbAccount.MainControl = this.PnlOptions;
            this.CmbAccount.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbAccount.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbAccount.MyItems")));
            this.CmbAccount.Name = "CmbAccount";
            this.CmbAccount.PassChar = '\0';
            this.CmbAccount.SaveInField = "Code";
            this.CmbAccount.Size = new System.Drawing.Size(164, 21);
            this.CmbAccount.TabIndex = 0;
            this.CmbAccount.TakeAll = false;
            this.CmbAccount.TextEditorWidth = 158;
            this.CmbAccount.Value = "";
            this.CmbAccount.ValueKey = "";
            this.CmbAccount.Word = "";
            // 
            // BtType
            // 
            this.BtType.Id = "u6SPPJGUT0+s40WVMbKpfA==";
            this.BtType.Location = new System.Drawing.Point(76, 95);
            this.BtType.Name = "BtType";
            this.BtType.Size = new System.Drawing.Size(140, 23);
            this.BtType.TabIndex = 35;
            this.BtType.Text = "A";
            this.BtType.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "T/kgsQlYSEGs+VSB/16R8w==";
            this.obdavoLabel3.Location = new System.Drawing.Point(9, 97);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(67, 21);
            this.obdavoLabel3.TabIndex = 34;
            this.obdavoLabel3.Text = "النوعية";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel3.Word = "النوعية";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "qUVN6OrRQ0ihivuGK0JPkQ==";
            this.obdavoLabel4.Location = new System.Drawing.Point(8, 48);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(203, 19);
            this.obdavoLabel4.TabIndex = 33;
            this.obdavoLabel4.Text = "Header Lable";
            this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel4.Visible = false;
            this.obdavoLabel4.Word = "Header Lable";
            // 
            // LpAcc
            // 
            this.LpAcc.Id = "9RbZK19NrEibl8E9qrsd6w==";
            this.LpAcc.Location = new System.Drawing.Point(8, 4);
            this.LpAcc.Name = "LpAcc";
            this.LpAcc.Size = new System.Drawing.Size(203, 19);
            this.LpAcc.TabIndex = 31;
            this.LpAcc.Text = "الحسـاب";
            this.LpAcc.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpAcc.Word = "الحسـاب";
            // 
            // CmbProject
            // 
            this.CmbProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbProject.AutoSetButtonLocation = false;
            this.CmbProject.CaptionLenght = 18;
            this.CmbProject.CaptionWidth = 125;
            this.CmbProject.ControlsType = Dalratra.SearchControlType.Projects;
            this.CmbProject.CustomLeft = 0;
            this.CmbProject.CustomTop = 54;
            this.CmbProject.Id = "jWekaZRZRky5yLq/NrJPsg==";
            this.CmbProject.IsNeeded = false;
            this.CmbProject.IsUnique = false;
            this.CmbProject.LabelAreaWidthTemplate = "";
            this.CmbProject.Location = new System.Drawing.Point(125, 14);
            this.CmbProject.MainControl = this.PnlButtons;
            this.CmbProject.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbProject.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbProject.MyItems")));
            this.CmbProject.Name = "CmbProject";
            this.CmbProject.PassChar = '\0';
            this.CmbProject.SaveInField = "Rw";
            this.CmbProject.Size = new System.Drawing.Size(204, 21);
            this.CmbProject.TabIndex = 0;
            this.CmbProject.TakeAll = true;
            this.CmbProject.TextEditorWidth = 198;
            this.CmbProject.Value = "";
            this.CmbProject.ValueKey = "";
            this.CmbProject.Word = "Rw";
            // 
            // CmbStore
            // 
            this.CmbStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbStore.AutoSetButtonLocation = false;
            this.CmbStore.CaptionLenght = 18;
            this.CmbStore.CaptionWidth = 125;
            this.CmbStore.ControlsType = Dalratra.SearchControlType.Stors;
            this.CmbStore.CustomLeft = 0;
            this.CmbStore.CustomTop = 54;
            this.CmbStore.Id = "rIOvrq4nRUC/Ddoy7GTLKg==";
            this.CmbStore.IsNeeded = false;
            this.CmbStore.IsUnique = false;
            this.CmbStore.LabelAreaWidthTemplate = "";
            this.CmbStore.Location = new System.Drawing.Point(125, 47);
            this.CmbStore.MainControl = this.PnlButtons;
            this.CmbStore.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbStore.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbStore.MyItems")));
            this.CmbStore.Name = "CmbStore";
            this.CmbStore.PassChar = '\0';
            this.CmbStore.SaveInField = "OcNo";
            this.CmbStore.Size = new System.Drawing.Size(204, 21);
            this.CmbStore.TabIndex = 1;
            this.CmbStore.TakeAll = true;
            this.CmbStore.TextEditorWidth = 198;
            this.CmbStore.Value = "";
            this.CmbStore.ValueKey = "";
            this.CmbStore.Visible = false;
            this.CmbStore.Word = "POZ";
            // 
            // CmbBranch
            // 
            this.CmbBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbBranch.AutoSetButtonLocation = false;
            this.CmbBranch.CaptionLenght = 18;
            this.CmbBranch.CaptionWidth = 125;
            this.CmbBranch.ControlsType = Dalratra.SearchControlType.Branches;
            this.CmbBranch.CustomLeft = 0;
            this.CmbBranch.CustomTop = 54;
            this.CmbBranch.Id = "zLuxjou3gkqYH4SJR5vQhw==";
            this.CmbBranch.IsNeeded = false;
            this.CmbBranch.IsUnique = false;
            this.CmbBranch.LabelAreaWidthTemplate = "";
            this.CmbBranch.Location = new System.Drawing.Point(374, 47);
            this.CmbBranch.MainControl = this.PnlButtons;
            this.CmbBranch.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbBranch.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbBranch.MyItems")));
            this.CmbBranch.Name = "CmbBranch";
            this.CmbBranch.PassChar = '\0';
            this.CmbBranch.SaveInField = "Fy";
            this.CmbBranch.Size = new System.Drawing.Size(204, 21);
            this.CmbBranch.TabIndex = 3;
            this.CmbBranch.TakeAll = true;
            this.CmbBranch.TextEditorWidth = 198;
            this.CmbBranch.Value = "";
            this.CmbBranch.ValueKey = "";
            this.CmbBranch.Word = "Fy";
            // 
            // CmbCostCenter
            // 
            this.CmbCostCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbCostCenter.AutoSetButtonLocation = false;
            this.CmbCostCenter.CaptionLenght = 18;
            this.CmbCostCenter.CaptionWidth = 125;
            this.CmbCostCenter.ControlsType = Dalratra.SearchControlType.CostCenters;
            this.CmbCostCenter.CustomLeft = 0;
            this.CmbCostCenter.CustomTop = 54;
            this.CmbCostCenter.Id = "+HJBTtAyY0KlqJExOEJbuQ==";
            this.CmbCostCenter.IsNeeded = false;
            this.CmbCostCenter.IsUnique = false;
            this.CmbCostCenter.LabelAreaWidthTemplate = "";
            this.CmbCostCenter.Location = new System.Drawing.Point(374, 14);
            this.CmbCostCenter.MainControl = this.PnlButtons;
            this.CmbCostCenter.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbCostCenter.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbCostCenter.MyItems")));
            this.CmbCostCenter.Name = "CmbCostCenter";
            this.CmbCostCenter.PassChar = '\0';
            this.CmbCostCenter.SaveInField = "Ca";
            this.CmbCostCenter.Size = new System.Drawing.Size(204, 21);
            this.CmbCostCenter.TabIndex = 2;
            this.CmbCostCenter.TakeAll = true;
            this.CmbCostCenter.TextEditorWidth = 198;
            this.CmbCostCenter.Value = "";
            this.CmbCostCenter.ValueKey = "";
            this.CmbCostCenter.Word = "Ca";
            // 
            // AccountMonthlyMovmentNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 637);
            this.DataSourceField = "SourceType";
            this.DateField = "Dat";
            this.Name = "AccountMonthlyMovmentNew";
            this.PostedFieldForBills = "Posted";
            this.PostedFieldForBonds = "Posted";
            this.PostedFieldForEntries = "Posted";
            this.SecurityLevelFieldForBills = "BilSecLvl";
            this.SecurityLevelFieldForBonds = "BonSecLvl";
            this.SecurityLevelFieldForEntries = "EntSecLvl";
            this.Text = "AccountMonthlyMovmentNew";
            this.Word = "H_F_ACC_MONTHLY";
            this.RightToLeftChanged += new System.EventHandler(this.AccountMonthlyMovment_RightToLeftChanged);
            this.SizeChanged += new System.EventHandler(this.AccountMonthlyMovment_SizeChanged);
            this.LocationChanged += new System.EventHandler(this.AccountMonthlyMovment_LocationChanged);
            this.ReportWillLoad += new System.EventHandler(this.AccountMonthlyMovment_ReportWillLoad);
            this.Shown += new System.EventHandler(this.GeneralLadgerNew_Shown);
            this.Load += new System.EventHandler(this.AccountMonthlyMovment_Load);
            this.ReportWillBeView += new System.EventHandler(this.AccountMonthlyMovmentNew_ReportWillBeView);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.Controls.SetChildIndex(this.PGs, 0);
            this.PnlReport.ResumeLayout(false);
            this.PnlView.ResumeLayout(false);
            this.Sp2.Panel1.ResumeLayout(false);
            this.Sp2.ResumeLayout(false);
            this.PnlOptions.ResumeLayout(false);
            this.PnlOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).EndInit();
            this.PnlButtons.ResumeLayout(false);
            this.PnlButtons.PerformLayout();
            this.Sp1.Panel1.ResumeLayout(false);
            this.Sp1.Panel2.ResumeLayout(false);
            this.Sp1.ResumeLayout(false);
            this.obdavoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Each TreeComboBox contributes its own LoadCondition text to lcCondtn in ResetCondition.
        /// </summary>
        private TreeComboBox CmbGroup;
        private TreeComboBox CmbAccount;
        private ObdavoDropDownButton BtType;
        private ObdavoLabel obdavoLabel3;
        private ObdavoLabel obdavoLabel4;
        private ObdavoLabel LpAcc;
        private TreeComboBox CmbProject;
        private TreeComboBox CmbStore;
        private TreeComboBox CmbBranch;
        private TreeComboBox CmbCostCenter;
    }
}
