/*
 * Builds a closing-account report in a grid. One query loads every account and its summed journal
 * movement into AccountsDt. Each closing account then gets a red header row, followed by its
 * member accounts, its inventory figures and its sub-account balances. FormReady runs LocalPrepare
 * to register choices and columns, and ReportWillBeLoad runs LoadData and then LoadHeaders.
 * PrepareDetails picks either a single-column list layout or a two-sided layout; in the two-sided
 * one, AddRow uses the TotRowsDbt and TotRowsCrt counters to pair debit and credit entries on
 * shared rows. TotDbt and TotCrt gather the totals that LoadData writes to the footer.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using System.Linq;
using System.Text;
using System.Globalization;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ViewData;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.ViewData.ObdavoReportView;

namespace Dalratra.Forms.Reports
{
    public partial class ClosingAccountReport : FinalReport
    {
    
        /// <summary>
        /// Holds the general boolean properties, filled by LocalPrepare. The inventory and balance
        /// calls, and InvInfo, read these flags from this collection rather than from
        /// DatabaseProperties.
        /// </summary>
        StringAndBoolCollection GeneralConsts = null;
        bool ShowMainAccounts = false;
        /// <summary>
        /// Copied from the ShowClosingInventory option in LoadData. When true, AddClosingAccount
        /// adds beginning and closing inventory rows for any closing account that has no custom
        /// inventory account of that kind.
        /// </summary>
        bool ShowStockBalance = false;
        /// <summary>
        /// Copied from the ShowAllAccounts option in LoadData. When false, AddAccounts skips
        /// accounts with a zero balance, follows only children with hide 0, and removes a group row
        /// that ends up with no child rows.
        /// </summary>
        bool ShowAllAccounts = false;

        /// <summary>
        /// Taken from ChkTotalDetails in ReportWillBeLoad. When true, AddAccounts forces level 1
        /// for rows with hide 0 and level 0 for the rest. It also adds the hide-0 balances to
        /// TotDbt and TotCrt directly and skips the totals update made when a level-0 cell is
        /// written.
        /// </summary>
        bool TotalsDetails = false;
        /// <summary>
        /// Index of the last grid row used on each side of the two-sided layout. LoadData starts
        /// both at -1, so the first increment points at row 0. AddRow compares the two to decide
        /// whether an entry shares a row with the other side or gets a new row.
        /// </summary>
        int TotRowsDbt = 0, TotRowsCrt = 0;

        /// <summary>
        /// Side an entry is written to. NotSet tells AddAccounts to choose the side from the sign
        /// of the account's balance.
        /// </summary>
        enum AccSide { NotSet = -1, Debit = 0, Credit = 1 }

        /// <summary>
        /// Set in LoadData when the ACAccUser count query returns more than zero. When true,
        /// AddClosingAccount reads each closing account's custom inventory accounts, and
        /// CheckCutomAccounts appends them to AccountsDt.
        /// </summary>
        bool UsingCustomAccounts = false;

        /// <summary>
        /// Running debit and credit totals. AddClosingAccount zeroes them at its start, so the
        /// footer that LoadData writes holds only what was gathered since the last
        /// AddClosingAccount call began.
        /// </summary>
        double TotDbt = 0, TotCrt = 0;
        /// <summary>
        /// Background color for group rows in the list layout. It stays null unless
        /// ReportWillBeLoad finds ClrMAc set to something other than transparent, black or white.
        /// </summary>
        Color? MainAcColor;

        /// <summary>
        /// Holds every account row returned by MyStatement, plus a DBGROC color column. AddAccounts
        /// and AccBalance filter it through DataViews by parent (ACAEac) and by closing account
        /// (LevelClosingAccountID). CheckCutomAccounts appends rows to it.
        /// </summary>
        System.Data.DataTable AccountsDt = new System.Data.DataTable();
        string RpCurrency = "";
        /// <summary>
        /// Rate captured in LoadData before the query is built. CrrRateFld embeds it as a literal
        /// whenever the rate is not looked up per entry date.
        /// </summary>
        double RpRate = 1;
        /// <summary>
        /// True when English Interface is ticked. It selects the list layout, where AddRow always
        /// appends a row and amounts go to the Tp, Me or Mi columns instead of paired debit and
        /// credit column blocks.
        /// </summary>
        bool IsLst = false;
        /// <summary>
        /// Mirrors GroupSubAccounts at load time. When false, AddAccounts and AddToEnd leave the
        /// latin-name cells EELatinName and EEmpNote empty in the two-sided layout.
        /// </summary>
        bool ShowMain = true;
        /// <summary>
        /// NbLvl value at load time. AddAccounts expands group rows while their level is below
        /// TopLvl - 1, and folds any deeper group into one summed row.
        /// </summary>
        int TopLvl = 0;
        /// <summary>
        /// Copied from ReverseBalancesSigns in LoadData. When false, AddAccounts and AddToEnd move
        /// an entry with a negative balance to the opposite side.
        /// </summary>
        bool ForceInTreeStructre = true;
        public ClosingAccountReport()
        {
            InitializeComponent();
             // Column sorting is off, so rows stay in the order they were added, which is the
             // order the debit and credit pairing builds.
             this.eTv.Details.DefaultCol.SortType = iGSortType.None;
            eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;



            // New Menu Item
            this.eTv.AddMenu("إفادة وكيل", "كشف حسابي في هذا الحساب.png").Click +=
                new EventHandler(AgentStatementNew_Click);

            // Both date editors hold dates only. Their numeric DateValue feeds the inventory and
            // balance calls, and the beginning inventory uses the start value minus 1.
            EDFDate.OnlyDate = EDToDate.OnlyDate = true;
            // After the stored option values are applied, this handler brings NbLvl's enabled
            // state and the column set in line with them.
            this.OptionLoaded += new EventHandler(ClosingAccountReport_OptionLoaded);

            // Created here but filled in LocalPrepare on FormReady, so it holds no items before
            // then.
            this.GeneralConsts = new StringAndBoolCollection();
        }

        void ClosingAccountReport_OptionLoaded(object sender, EventArgs e)
        {
            // The level count only matters when sub-accounts are grouped, so the editor is
            // disabled otherwise.
            if (this["GroupSubAccounts"]) { this.NbLvl.Enabled = true; }
            else { this.NbLvl.Enabled = false; }
            PrepareDetails(this.eTv.Details);
        }

        /// <summary>
        /// Opens a statement for the account under the current cell by running command Stm309 with
        /// the account id. Nothing runs when there is no current cell, the grid has no columns, or
        /// the id turns out empty.
        /// </summary>
        void AgentStatementNew_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell != null)
            {
                if (eTv.Details.Cols.Count > 0)
                {
                    string AccID = SpFun.CString(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key);
                    string cName = SpFun.CString(eTv.Details.CurCell.ColKey);
                    // Rows keep the debit-side account id in Key. In the two-sided layout,
                    // AddAccounts stores the credit-side account in Tag, so a click in any column
                    // whose key starts with Me takes the id from Tag instead.
                    if (cName.StartsWith("Me")) { AccID = SpFun.CString(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Tag); }
                    if (!SpFun.NoText(AccID))
                    {
                        DatabaseVoids.RunCommand("Stm309", 0, AccID, "");
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds every column from the GroupSubAccounts and EnglishInterface options and from
        /// NbLvl. The list layout gets Tp, Me, the level columns and then the descriptive columns.
        /// The two-sided layout gets a debit block (Tp, its level columns, then the EName group)
        /// followed by a credit block (Me, its level columns, then the E-prefixed group).
        /// AddAccounts and AddToEnd look cells up by these exact keys, so the two must stay in
        /// step.
        /// </summary>
        void PrepareDetails(ReportGrid Tv)
        {
            // Rows are cleared along with the columns, so changing an option or the level count
            // empties a loaded report.
            Tv.Rows.Clear();
            eTv.ClearCols();
            // Field choices after the eighth are removed, so repeated rebuilds start from the same
            // list of choices.
            while (this.ChkFields.Items.Count > 8)
                ChkFields.Items.RemoveAt(8);
                
            // Returns early when called before LocalPrepare has added the GroupSubAccounts choice.
            if (this.ChkOptions["GroupSubAccounts"] == null) return;

            ShowMainAccounts = this.ChkOptions["GroupSubAccounts"].Checked;
            
            // With grouping on, each level beyond the first adds a column. NbLvl 3 loops c=1 and
            // c=2, giving Mi2 and Mi3 here, or Tp2, Tp3, Me2 and Me3 in the two-sided branch.
            // AddAccounts writes level LvlX into the column whose suffix is LvlX+1.
            if (this.ChkOptions["GroupSubAccounts"].Checked)
            {
                if (this.ChkOptions["EnglishInterface"].Checked)
                {
                    Tv.AddColumn("Tp", Translator.Term("Tp"), 125, DatabaseProperties.ValuesFormat);
                    Tv.AddColumn("Me", Translator.Term("Me"), 125, DatabaseProperties.ValuesFormat);
                    for (int c = 1; c < NbLvl.Value; c++)
                        AddField("Mi" + (c + 1).ToString(), Translator.Term("Mi") + " " + (c + 1).ToString(), true, false, DatabaseProperties.ValuesFormat);
                    
                    // Each descriptive column follows its ChkFields tick at build time.
                    // ChkFields_ItemChecked later toggles only the cost center, project and branch
                    // columns without a rebuild.
                    Tv.Cols.Add("ExtraField1", Translator.Term("ExtraField1"), 200).Visible = ChkFields["ExtraField1"].Checked;
                    Tv.Cols.Add("ExtraField2", Translator.Term("ExtraField2"), 150).Visible = ChkFields["ExtraField2"].Checked;
                    Tv.Cols.Add("ECName", Translator.Term("Name") , 200).Visible = ChkFields["ECName"].Checked;
                    Tv.Cols.Add("ELatinName", Translator.Term("LatinName"), 200).Visible = ChkFields["ELatinName"].Checked;

                    Tv.AddColumn("CostCenter", Term("Select To Cost Center")).Visible = ChkFields["CostCenter"].Checked;
                    Tv.AddColumn("Project", Term("Project")).Visible = ChkFields["Project"].Checked;
                    Tv.AddColumn("Branch", Term("Branch")).Visible = ChkFields["Branch"].Checked;

                    Tv.Cols[0].Width = 15;
                }
                else
                {
                    // Two-sided layout: the debit amount columns come first, then the debit text
                    // and code columns. The credit block follows, with its own Me amounts and
                    // E-prefixed text columns.
                    Tv.AddColumn("Tp", Translator.Term("Tp"), 125, DatabaseProperties.ValuesFormat);
                    for (int c = 1; c < NbLvl.Value; c++)
                        AddField("Tp" + (c + 1).ToString(), Translator.Term("Mi") + " " + (c + 1).ToString(), true, false, DatabaseProperties.ValuesFormat);

                    // The debit text columns reuse the ExtraField1, ExtraField2, ECName and
                    // ELatinName ticks, so one tick shows the matching column on both sides. For
                    // example, ExtraField1 shows both EName and EExtraField1.
                    Tv.Cols.Add("EName", Translator.Term("EName"), 200).Visible = ChkFields["ExtraField1"].Checked;
                    Tv.Cols.Add("EEmpName", Translator.Term("ExtraField2"), 150).Visible = ChkFields["ExtraField2"].Checked;
                    Tv.Cols.Add("ENote", Translator.Term("Name"), 200).Visible = ChkFields["ECName"].Checked;
                    Tv.Cols.Add("EEmpNote", Translator.Term("LatinName"), 200).Visible = ChkFields["ELatinName"].Checked;

                    Tv.AddColumn("CostCenterCode", Term("Select To Cost Center")).Visible = ChkFields["CostCenter"].Checked;
                    Tv.AddColumn("ProjectCode", Term("Project")).Visible = ChkFields["Project"].Checked;
                    Tv.AddColumn("BranchCode", Term("Branch")).Visible = ChkFields["Branch"].Checked;

                    // The credit block starts here. Me and Me2..MeN mirror the debit level
                    // columns, so credit groups can be indented by level like the debit ones.
                    Tv.AddColumn("Me", Translator.Term("Me"), 125, DatabaseProperties.ValuesFormat);
                    for (int c = 1; c < NbLvl.Value; c++)
                        Tv.AddColumn("Me" + (c + 1).ToString(), Translator.Term("Mi") + " " + (c + 1).ToString() + " Me", 125, DatabaseProperties.ValuesFormat);
                    
                    Tv.Cols.Add("EExtraField1", Translator.Term("ExtraField1"), 200).Visible = ChkFields["ExtraField1"].Checked;
                    Tv.Cols.Add("EExtraField2", Translator.Term("ExtraField2"), 150).Visible = ChkFields["ExtraField2"].Checked;
                    Tv.Cols.Add("ECECName", Translator.Term("Name"), 200).Visible = ChkFields["ECName"].Checked;
                    Tv.Cols.Add("EELatinName", Translator.Term("LatinName"), 200).Visible = ChkFields["ELatinName"].Checked;

                    Tv.AddColumn("ECostCenterCode", Term("Select To Cost Center")).Visible = ChkFields["CostCenter"].Checked;
                    Tv.AddColumn("EProjectCode", Term("Project")).Visible = ChkFields["Project"].Checked;
                    Tv.AddColumn("EBranchCode", Term("Branch")).Visible = ChkFields["Branch"].Checked;
                    
                    Tv.Cols[0].Width = 1;
                }
            }
            else
            {
                Tv.Cols[0].Width = 1;
                // Without grouping there are no level columns. ChkOptions_ItemChecked sets NbLvl
                // to 1 when grouping is turned off, which makes AddAccounts clamp LvlX to 0 and
                // write only to the base Tp and Me columns.
                if (this.ChkOptions["EnglishInterface"].Checked)
                {
                    Tv.AddColumn("Tp", Translator.Term("Tp"), 125, DatabaseProperties.ValuesFormat);
                    Tv.AddColumn("Me", Translator.Term("Me"), 125, DatabaseProperties.ValuesFormat);
                    
                    Tv.Cols.Add("ExtraField1", Translator.Term("ExtraField1"), 200).Visible = ChkFields["ExtraField1"].Checked;
                    Tv.Cols.Add("ExtraField2", Translator.Term("ExtraField2"), 150).Visible = ChkFields["ExtraField2"].Checked;
                    Tv.Cols.Add("ECName", Translator.Term("Name"), 200).Visible = ChkFields["ECName"].Checked;
                    Tv.Cols.Add("ELatinName", Translator.Term("LatinName"), 200).Visible = ChkFields["ELatinName"].Checked;

                    Tv.AddColumn("CostCenter", Term("Select To Cost Center")).Visible = ChkFields["CostCenter"].Checked;
                    Tv.AddColumn("Project", Term("Project")).Visible = ChkFields["Project"].Checked;
                    Tv.AddColumn("Branch", Term("Branch")).Visible = ChkFields["Branch"].Checked;
                }
                else
                {
                    Tv.AddColumn("Tp", Translator.Term("Tp"), 125, DatabaseProperties.ValuesFormat);

                    Tv.Cols.Add("EName", Translator.Term("ExtraField1"), 200).Visible = ChkFields["ExtraField1"].Checked;
                    Tv.Cols.Add("EEmpName", Translator.Term("ExtraField2"), 150).Visible = ChkFields["ExtraField2"].Checked;
                    Tv.Cols.Add("ENote", Translator.Term("Name"), 200).Visible = ChkFields["ECName"].Checked;
                    Tv.Cols.Add("EEmpNote", Translator.Term("LatinName"), 200).Visible = ChkFields["ELatinName"].Checked;

                    Tv.AddColumn("CostCenterCode", Term("Select To Cost Center")).Visible = ChkFields["CostCenter"].Checked;
                    Tv.AddColumn("ProjectCode", Term("Project")).Visible = ChkFields["Project"].Checked;
                    Tv.AddColumn("BranchCode", Term("Branch")).Visible = ChkFields["Branch"].Checked;
                    
                    Tv.AddColumn("Me", Translator.Term("Me"), 125, DatabaseProperties.ValuesFormat);
                    Tv.Cols.Add("EExtraField1", Translator.Term("ExtraField1"), 200).Visible = ChkFields["ExtraField1"].Checked;
                    Tv.Cols.Add("EExtraField2", Translator.Term("ExtraField2"), 150).Visible = ChkFields["ExtraField2"].Checked;
                    Tv.Cols.Add("ECECName", Translator.Term("Name"), 200).Visible = ChkFields["ECName"].Checked ;
                    Tv.Cols.Add("EELatinName", Translator.Term("LatinName"), 200).Visible = ChkFields["ELatinName"].Checked;
                    Tv.AddColumn("ECostCenterCode", Term("Select To Cost Center")).Visible = ChkFields["CostCenter"].Checked;
                    Tv.AddColumn("EProjectCode", Term("Project")).Visible = ChkFields["Project"].Checked;
                    Tv.AddColumn("EBranchCode", Term("Branch")).Visible = ChkFields["Branch"].Checked;
                }
            }
        }

        /// <summary>
        /// Runs once from FormReady. It registers the field and option choices, stores the general
        /// properties, builds the columns and fills the price list. The options must exist before
        /// the final PrepareDetails call, because that method returns early without
        /// GroupSubAccounts.
        /// </summary>
        void LocalPrepare()
        {
            // Only ExtraField1 starts ticked, so by default the code-and-name text is the only
            // descriptive column shown.
            ChkFields.AddChoice("ExtraField1", "ExtraField1", true);
            ChkFields.AddChoice("ExtraField2", "ExtraField2", false);
            ChkFields.AddChoice("ECName", "Name", false);
            ChkFields.AddChoice("ELatinName", "LatinName", false);
            ChkFields.AddChoice("CostCenter", "Select To Cost Center", false);
            ChkFields.AddChoice("Project", "Project", false);
            ChkFields.AddChoice("Branch", "Branch", false);
            // Subscribed once the field choices exist. The handler acts only on the cost center,
            // project and branch items.
            ChkFields.ItemChecked += new ItemCheckedEventHandler(ChkFields_ItemChecked);

            ChkOptions.AddChoice("EnglishInterface", "English Interface", false);
            // GroupSubAccounts starts ticked, which matches NbLvl's designer value of 3 and its
            // enabled state.
            ChkOptions.AddChoice("GroupSubAccounts", "Group sub-accounts", true);
            ChkOptions.AddChoice("IncludeBegin", "13_إظهار القيود الافتتاحية", true);
            ChkOptions.AddChoice("CheckEntriesBalance", "Check entries balance", false);
            
            // Each general property is read once here and stored by name. InvInfo uses the Cat
            // flags to decide whether a category filter applies at all.
            GeneralConsts.AddItem("IfAccountIsStkAcc", DatabaseProperties.GeneralProperties.GetBoolean("IfAccountIsStkAcc"));
            GeneralConsts.AddItem("DefinedNotDefined", DatabaseProperties.GeneralProperties.GetBoolean("DefinedNotDefined"));
            GeneralConsts.AddItem("AccumulatedByDateField", DatabaseProperties.GeneralProperties.GetBoolean("AccumulatedByDateField"));
            GeneralConsts.AddItem("IsCurrencyRelationBySubAccount", DatabaseProperties.GeneralProperties.GetBoolean("IsCurrencyRelationBySubAccount"));
            GeneralConsts.AddItem("Cat1", DatabaseProperties.GeneralProperties.GetBoolean("Cat1"));
            GeneralConsts.AddItem("Cat2", DatabaseProperties.GeneralProperties.GetBoolean("Cat2"));
            GeneralConsts.AddItem("Cat3", DatabaseProperties.GeneralProperties.GetBoolean("Cat3"));
            GeneralConsts.AddItem("Cat4", DatabaseProperties.GeneralProperties.GetBoolean("Cat4"));
            GeneralConsts.AddItem("Cat5", DatabaseProperties.GeneralProperties.GetBoolean("Cat5"));
            // The options from here on are read through the form indexer by name in LoadData and
            // in the inventory and balance calls. They feed the DatabaseValues calls rather than
            // the column layout.
            ChkOptions.AddChoice("SearchInMaster", "2_إقفال بيانات الحسابات غير شاملة القيود الافتتاحية", false);
            ChkOptions.AddChoice("ShowClosingInventory", "4_إقفال بضاعة آخر المدة بالتكلفة المسجلة بتاريخ الإقفال", true);
            ChkOptions.AddChoice("MovementsUsingTransactionDate", "6_إقفال بضاعة آخر المدة بالتكلفة الثابتة", false);
            ChkOptions.AddChoice("updateRedunentlyStocks", "8_إقفال بضاعة آخر المدة بأسعار الجرد الأخيرة", false);
            ChkOptions.AddChoice("ReverseBalancesSigns", "Reverse balances signs", true);
            ChkOptions.AddChoice("PostedEnteries", "Posted Enteries", false);
            ChkOptions.AddChoice("ShowAllAccounts", "13_إظهار كافة الحسابات (بما فيها الفرعية)", false);
            ChkOptions.AddChoice("IncludeTransfer", "Include transfer", false);
            // Every option change ends in ChkOptions_ItemChecked, which rebuilds the columns.
            this.ChkOptions.ItemChecked += new ItemCheckedEventHandler(ChkOptions_ItemChecked);
            
            PrepareDetails(eTv.Details);

            // Adds a translated LName column to the prices table, so the combo displays translated
            // names while its value stays the Cod column.
            DataTable PTp = DatabaseValues.PricesTable(false);
            PTp.Columns.Add("LName", typeof(string));
            foreach (DataRow r in PTp.Rows)
            {
                r["LName"] = Translator.Term(r["Nam"].ToString());
            }
            CmbPrice.DisplayMember = "LName";
            CmbPrice.ValueMember = "Cod";
            CmbPrice.DataSource = PTp;

            // Selecting the first entry is wrapped so that an empty price list does not stop
            // preparation. When there are more than three entries, the fourth is selected instead.
            try { this.CmbPrice.SelectedIndex = 0; }
            catch { }
            if (CmbPrice.Items.Count > 3) this.CmbPrice.SelectedIndex = 3;

            // The grid is editable as a whole. AddToEnd marks its text cells read-only one by one.
            this.eTv.Details.ReadOnly = false;
        }

        /// <summary>
        /// Shows or hides every column whose key contains the item name. Ticking Project toggles
        /// Project, ProjectCode and EProjectCode together, and CostCenter likewise covers
        /// CostCenterCode and ECostCenterCode. Other field ticks take effect at the next
        /// PrepareDetails call.
        /// </summary>
        void ChkFields_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            switch (e.Item.Name )
            {
                case "CostCenter":
                case "Project":
                case "Branch":
                    foreach (iGCol c in this.eTv.Details.Cols)
                    {
                        if (c.Key.Contains(e.Item.Name)) c.Visible = e.Item.Checked;
                    }
                    return;
            }
        }

        /// <summary>
        /// Builds a subquery returning the latest Dat from VCurrencyRate among rows whose currency
        /// name differs from the report currency. MyStatement places it inside MAX(...) AS
        /// MyCrncyDt. LoadData must set RpRate before MyStatement reads this property.
        /// </summary>
        string CrrRateFld
        {
            get
            {
                string rr = "";
                // The test !(IsMainCr || !RateByDate) is true only when IsMainCr is false and
                // RateByDate is true. In that case the rate term looks up, per entry, the newest
                // Rat for the report currency dated on or before voEntry.Dat. Otherwise RpRate is
                // embedded as a literal.
                rr = !(IsMainCr || !RateByDate) ?
                    "aswCurrency.Name <> " + Tools.String(SrhCurrency.Value) + " AND " +
                        " IIF(voEntry.CustCur=VCRateDB.ACURRENCY,(SELECT TOP 1 Rat FROM VCurrencyRate WHERE ACUREDB = " + Tools.String(SrhCurrency.Value) +
                    " AND (NOT (Dat  > voentry.Dat ))ORDER BY Dat DESC),1)"
                    :
                    "aswCurrency.Name <> " + Tools.String(SrhCurrency.Value) + " AND " +
                        " IIF(voEntry.CustCur=VCRateDB.ACURRENCY," + RpRate.ToString() + ",1)";
                // The chosen condition becomes the WHERE clause of a TOP 1 query ordered by Dat
                // descending, which yields the most recent matching date.
                rr = "(SELECT TOP 1 Dat FROM VCurrencyRate WHERE " + rr + " ORDER BY Dat DESC)";
                return rr;
            }
        }

        /// <summary>
        /// Ticking GroupSubAccounts resets NbLvl to 3 and enables it; unticking sets it to 1 and
        /// disables it. Changing NbLvl can also fire NbLvl_ValueChanged, so the columns may be
        /// rebuilt twice. Every option change ends with a rebuild.
        /// </summary>
        void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Name == "GroupSubAccounts")
            {
                if (e.Item.Checked)
                {
                    this.NbLvl.Value = 3;
                    NbLvl.Enabled = true;
                }
                else
                {
                    this.NbLvl.Value = 1;
                    NbLvl.Enabled = false;
                }
            }
            PrepareDetails(eTv.Details);
        }

        /// <summary>
        /// LocalPrepare runs here, once the base form reports it is ready, rather than in the
        /// constructor.
        /// </summary>
        void ClosingAccountReport_FormReady(object sender, EventArgs e)
        {
            this.LocalPrepare();
        }

        /// <summary>
        /// Maps the price combo's selected value to a PriceType by exact string comparison against
        /// a fixed set of price names. Any value not listed, including an empty selection, yields
        /// StanderCost. Every inventory and balance call reads this property afresh.
        /// </summary>
        PriceType PrcTp
        {
            get
            {
                string PrT = SpFun.CString(CmbPrice.SelectedValue);
                if (PrT == "سعر التكلفة حسب الفاتورة") { return PriceType.SavedCostPrice; }
                if (PrT == "سعر التجزئة") { return PriceType.AgentPrice; }
                if (PrT == "سعر الجملة") { return PriceType.WholePrice; }
                if (PrT == "سعر المستهلك") { return PriceType.EndUserPrice; }

                if (PrT == "سعر آخر فاتورة شراء") { return PriceType.LastPurchasePrice; }
                if (PrT == "متوسط التكلفة") { return PriceType.CostAverage; }
                if (PrT == "تكلفة حسب التاريخ") { return PriceType.CostByDate; }
                if (PrT == "تكلفة واردة أولا صادرة أولا") { return PriceType.FIFO; }
                if (PrT == "سعر التكلفة بالجرد الأخير") { return PriceType.Price5; }

                if (PrT == "سعر التاجر الخاص") { return PriceType.Price6; }
                if (PrT == "السعر الخاص") { return PriceType.Price7; }
                if (PrT == "سعر فاتورة البيع الأساسية") { return PriceType.None; }
                return PriceType.StanderCost;
            }
        }

        /// <summary>
        /// The level count decides how many level columns exist, so the columns are rebuilt, which
        /// also clears the rows.
        /// </summary>
        void NbLvl_ValueChanged(object sender, EventArgs e)
        {
            PrepareDetails(this.eTv.Details);
        }

        /// <summary>
        /// Captures the display options and clamps the level count, then loads the data before
        /// writing the header.
        /// </summary>
        void ClosingAccountReport_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            MainAcColor = null;
            // Transparent, black and white leave group rows uncolored. Any other color becomes the
            // group-row background in the list layout.
            if(ClrMAc.Value != Color.Transparent && ClrMAc.Value != Color.Black && ClrMAc.Value != Color.White) MainAcColor = ClrMAc.Value;
            TotalsDetails = ChkTotalDetails.Checked;
            // Totals details uses only two levels. NbLvl 3 becomes 2, and a value below 1 also
            // becomes 2, so detail accounts land in the level-2 columns (Mi2, Tp2 or Me2).
            if (this.TotalsDetails)
                if (this.NbLvl.Value > 2 || this.NbLvl.Value < 1) NbLvl.Value = 2;

            // LoadData runs first. It may already insert the cost-center text at header position 0
            // before LoadHeaders adds the filter values.
            LoadData();
            LoadHeaders();
        }
        /// <summary>
        /// Adds the chosen closing account, the date range, and the cost center, project and branch
        /// filters to the report header.
        /// </summary>
        void LoadHeaders()
        {
            AddValueToHeader(this.SrhAcc);
            AddValueToHeader(EDFDate);
            AddValueToHeader(EDToDate);

            AddValueToHeader(this.CmbCostCenter);
            AddValueToHeader(this.SrhProject);
            AddValueToHeader(this.SrhBranch);

        }

        /// <summary>
        /// Undoes a row reserved by AddRow when a group turns out to have no visible children. Only
        /// a freshly appended row (Index -1) is removed, because a shared row also carries the
        /// other side's entry. The counter for the side named in iType, 1 for credit and 0 for
        /// debit, is then stepped back.
        /// </summary>
        private void RemoveLastRow(RowAndInt Rw)
        {
            if (Rw.Index < 0) this.eTv.Details.Rows.RemoveAt(Rw.Row.Index);
            switch (Rw.iType)
            {
                
                case 1:this.TotRowsCrt--;break;
                case 0:this.TotRowsDbt--;break;
            }
        }
    
        /// <summary>
        /// Returns the row for the next entry on side Sd. Each side has its own counter. An entry
        /// reuses a row already created by the other side when that side is ahead; otherwise a row
        /// is appended. Example from both counters at 0: a debit raises TotRowsDbt to 1, finds
        /// TotRowsCrt at 0 and appends row 1. A credit then raises TotRowsCrt to 1, which is not
        /// above TotRowsDbt, so it reuses row 1 and both entries sit side by side. NotSet takes the
        /// debit path.
        /// </summary>
        RowAndInt AddRow(AccSide Sd)
        {
            // In the list layout both counters advance and a new row is always appended, so
            // entries never share a row.
            if(IsLst)
            {
                TotRowsCrt++;
                TotRowsDbt++;
                return new RowAndInt(this.eTv.Details.Rows.Add(), -1);
            }
            if (Sd == AccSide.Credit)
            {
                TotRowsCrt++;
                // A credit entry gets a new row when its counter has passed the debit counter or
                // is negative. Otherwise rows are added until the counter's index exists, and that
                // row is returned tagged with side 1.
                if (TotRowsCrt > TotRowsDbt || TotRowsCrt < 0)
                {
                    return new RowAndInt(this.eTv.Details.Rows.Add(), -1);
                }
                
                while (TotRowsCrt >= this.eTv.Details.Rows.Count) eTv.Details.Rows.Add();
                return new RowAndInt(this.eTv.Details.Rows[TotRowsCrt],TotRowsCrt,1);

            }
            TotRowsDbt++;
            // A debit entry reuses row TotRowsDbt only when the credit counter is at or beyond it
            // and the row exists. The side tag 0 then lets RemoveLastRow step the debit counter
            // back.
            if (TotRowsDbt <= TotRowsCrt && TotRowsDbt >= 0 && TotRowsDbt < this.eTv.Details.Rows.Count)
            {
                return new RowAndInt(this.eTv.Details.Rows[TotRowsDbt], TotRowsDbt,0);
            }
            return new RowAndInt(this.eTv.Details.Rows.Add(), -1);

        }

        /// <summary>
        /// Appends to Dt a row for account AcID read from the database, filling each column by its
        /// lower-cased name. A positive balance goes to dbblnce and !egrpsname, a negative one to
        /// crblnce and !eaccsname as a positive number. For example, -250 gives 0 and 250, while
        /// !eprsname keeps -250. Other columns copy a same-named reader column when one exists.
        /// Nothing is added when the account is not found.
        /// </summary>
        void AddAccountToTable(DataTable Dt, string AcID, double Blnce,string ClAc)
        {
            TBReader the = SpFun.GetTBReader("select *,(select COUNT(1) from actransposs where CrdACID=AActOUNT.ACID or DbdACID=AActOUNT.ACID ) as tRans from aACCOUNT where VCOUNT.ACID =" + AcID + " ", DataAccessingType.OleDbAccess);
            if (!the.Read()) return;
            DataRow r = Dt.NewRow();
            foreach (DataColumn c in Dt.Columns)
            {
                string colName = c.ColumnName.ToLowerInvariant();
                switch(colName)
                {
                    case "!eplevel0" : r[c.ColumnName] = 0 ; break;
                    case "!eplevel" :r[c.ColumnName] = ClAc ; break;
                    case "!epcodename" : r[c.ColumnName] = the["ACCODE"] ; break;
                    case "dbblnce" :
                    case "!egrpsname" : 
                        if (Blnce > 0) r[c.ColumnName] = Blnce;
                        else r[c.ColumnName] = 0;
                        break;
                    case "crblnce" :
                    case "!eaccsname" :
                        if (Blnce < 0) r[c.ColumnName] = Blnce*-1;
                        else r[c.ColumnName] = 0;
                        break;
                    case "!eprsname" : r[c.ColumnName] = Blnce ; break;
                    default: 
                        if(the.ColumnExsits(c.ColumnName)) r[c.ColumnName] = the[c.ColumnName] ; break;
                    

                }
            }
            // DBGROC is set to green. AddAccounts reads a non-zero DBGROC and colors the row with
            // it, which sets rows added this way apart.
            r["DBGROC"] = Color.Green.ToArgb();
            Dt.Rows.Add(r);
        }

        /// <summary>
        /// Adds the custom inventory accounts of closing account AccID to Dt. The beginning account
        /// gets the trading inventory total up to the day before the start date, computed only when
        /// the start value is above 10. The closing account gets the balance-sheet total minus the
        /// trading total at the end date. Both are divided by NmbRate.
        /// </summary>
        void CheckCutomAccounts(DataTable Dt,string AccID,string GAcBegin, string GAcClose, string GAcBalnc)
        {
            double Bln=0;
            if (!SpFun.NoText(GAcBegin))
            {
                if (this.EDFDate.DateValue > 10)
                {
                    Bln = DatabaseValues.ClosingAccountInventoryTotal(0, this.EDFDate.DateValue - 1, AccID,
                    PrcTp
                    , ClosingInventoryType.Trading
                    , CmbCostCenter.Value
                    , ChkOptions["CheckEntriesBalance"].Checked
                    , SrhBranch.Value
                    , SrhProject.Value
                    , this["PostedEnteries"]
                    , GeneralConsts["IfAccountIsStkAcc"]
                    , GeneralConsts["DefinedNotDefined"]
                    , GeneralConsts["AccumulatedByDateField"]
                    , SrhCurrency.Value
                    , GeneralConsts["Cat1"]
                    , GeneralConsts["Cat2"]
                    , GeneralConsts["Cat3"]
                    , GeneralConsts["Cat4"]
                    , GeneralConsts["Cat5"]
                    , InvInfo(1), InvInfo(2), InvInfo(3), InvInfo(4), InvInfo(5)
                    , this["updateRedunentlyStocks"], ""
                    , GeneralConsts["IsCurrencyRelationBySubAccount"]
                    , this["MovementsUsingTransactionDate"]
                    ) / NmbRate.Value;
                    // AccID is passed so the added row records, in its !eplevel column, which
                    // closing account it belongs to.
                    AddAccountToTable(Dt, GAcBegin, Bln, AccID);
                }
            }
            if (!SpFun.NoText(GAcClose))
            {
                double to = this.EDToDate.DateValue;
                Bln = DatabaseValues.ClosingAccountInventoryTotal(0, to, AccID,
                    PrcTp
                    , ClosingInventoryType.BalanceSheet
                    , CmbCostCenter.Value
                    , ChkOptions["CheckEntriesBalance"].Checked
                    , SrhBranch.Value
                    , SrhProject.Value
                    , this["PostedEnteries"]
                    , GeneralConsts["IfAccountIsStkAcc"]
                    , GeneralConsts["DefinedNotDefined"]
                    , GeneralConsts["AccumulatedByDateField"]
                    , SrhCurrency.Value
                    , GeneralConsts["Cat1"]
                    , GeneralConsts["Cat2"]
                    , GeneralConsts["Cat3"]
                    , GeneralConsts["Cat4"]
                    , GeneralConsts["Cat5"]
                    , InvInfo(1), InvInfo(2), InvInfo(3), InvInfo(4), InvInfo(5)
                    , this["updateRedunentlyStocks"], ""
                    , GeneralConsts["IsCurrencyRelationBySubAccount"]
                    , this["MovementsUsingTransactionDate"]
                    ) / NmbRate.Value - DatabaseValues.ClosingAccountInventoryTotal(0, to, AccID,
                    PrcTp
                    , ClosingInventoryType.Trading
                    , CmbCostCenter.Value
                    , ChkOptions["CheckEntriesBalance"].Checked
                    , SrhBranch.Value
                    , SrhProject.Value
                    , this["PostedEnteries"]
                    , GeneralConsts["IfAccountIsStkAcc"]
                    , GeneralConsts["DefinedNotDefined"]
                    , GeneralConsts["AccumulatedByDateField"]
                    , SrhCurrency.Value
                    , GeneralConsts["Cat1"]
                    , GeneralConsts["Cat2"]
                    , GeneralConsts["Cat3"]
                    , GeneralConsts["Cat4"]
                    , GeneralConsts["Cat5"]
                    , InvInfo(1), InvInfo(2), InvInfo(3), InvInfo(4), InvInfo(5)
                    , this["updateRedunentlyStocks"], ""
                    , GeneralConsts["IsCurrencyRelationBySubAccount"]
                    , this["MovementsUsingTransactionDate"]
                    ) / NmbRate.Value;
                AddAccountToTable(Dt, GAcClose, Bln, AccID);

            }
        }
        /// <summary>
        /// Writes one closing-account block: a header row, the member accounts from AccountsDt,
        /// inventory and sub-account rows through AddToEnd, optional nested closing accounts, and a
        /// balancing difference row. TotDbt and TotCrt are zeroed at the start. A nested call
        /// zeroes them again, which is why Totss and Totcc are captured before the nesting.
        /// </summary>
        private void AddClosingAccount(string AccID, string AcCode, string AcName, string DbTxt, string CrTxt)
        {
            TotDbt = TotCrt = 0;
            
            string ClBegin = "", ClClose = "", ClBalnc = "";
            // With custom accounts, the closing account's own record supplies the beginning and
            // closing inventory account ids. Empty ids fall back to the standard inventory rows
            // further down.
            if (UsingCustomAccounts)
            {
                TBReader the = SpFun.GetTBReader("select * from acACCOUNT Where acID = " + AccID + " ", DataAccessingType.OleDbAccess);
                if (the.Read()) {ClBegin = the.GetString("AcBegInv"); ClClose = the.GetString("AcClsInv"); ClBalnc = the.GetString("acrunapp");}
            }
            // The header row is appended, and both counters are advanced and aligned to the
            // larger, so both sides continue below the header. Counters 4 and 2 become 5 and 3,
            // then both 5.
            iGRow Row = eTv.Details.Rows.Add(); TotRowsCrt++;TotRowsDbt++;
            if (TotRowsCrt > TotRowsDbt) TotRowsDbt = TotRowsCrt; else TotRowsCrt = TotRowsDbt;
            
            // The header is an auto group row showing "code - name" in red, centered.
            Row.Type = iGRowType.AutoGroupRow;
            Row.CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            Row.CellStyle.ForeColor = Color.Red;

            Row.RowTextCell.Value = AcCode + " - " + AcName;
            #region Add Custom Accounts
            // The view filters AccountsDt when ToTable is called, so rows that CheckCutomAccounts
            // appends are included when they match the filter.
            DataView Vw = new DataView(AccountsDt);
            if (UsingCustomAccounts)
                CheckCutomAccounts(AccountsDt, AccID, ClBegin, ClClose, ClBalnc);
            #endregion // إضافة حسابات مخصصة إن وجدت

            #region Main Account Loop
            // With grouping, each account whose parent is this closing account is added with side
            // NotSet, and AddAccounts picks the side from the sign of the balance. Without
            // grouping, TotalizingID above 0 puts the account on the credit side and anything else
            // on the debit side.
            if (ChkOptions["GroupSubAccounts"].Checked)
            {
                Vw.RowFilter = "ACAEac = " + AccID + " ";

                DataTable dt = Vw.ToTable();
                for (int i = 0; i < dt.Rows.Count; i++  )
                {
                    AddAccounts(AccSide.NotSet, dt.Rows[i], 0, AccID);
                }
                    
            }
            else
            {
                Vw.RowFilter = "(ACAEac = " + AccID + ") ";

                DataTable dt = Vw.ToTable();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (SpFun.CNumber(dt.Rows[i]["TotalizingID"]) > 0)
                        AddAccounts(AccSide.Credit, dt.Rows[i], 0, AccID);
                    else
                        AddAccounts(AccSide.Debit, dt.Rows[i], 0, AccID);
                }
            }
            #endregion

            // حركات الحساب
            DataTable STable = SpFun.GetTable("select ASubAccount.SubAccountID as ACID,ASubAccount.SubAccountID as ACCODE,ASubAccount.Typ as ACName,ASubAccount.SubAccountName as LNAME,ASubAccount.SubAccountNameLatin as ENAME,ASubAccount.SubAccountNameLatin as LNam from ASubAccount where accID = " + AccID + " ", DataAccessingType.OleDbAccess);
                
            // o is reused for each inventory figure and for each sub-account balance.
            double o = 0;
            if (ShowStockBalance)
            {
                // A beginning inventory row is added only when there is no custom beginning
                // account, since CheckCutomAccounts covers that case. The start value must also
                // exceed 10. The figure runs up to the day before the start date and goes on the
                // debit side only when non-zero.
                if (SpFun.NoText(ClBegin))
                {

                    if (this.EDFDate.DateValue > 10)
                    {
                        o = DatabaseValues.ClosingAccountInventoryTotal(0, this.EDFDate.DateValue - 1, AccID,
                        PrcTp
                        , ClosingInventoryType.Trading
                        , CmbCostCenter.Value
                        , ChkOptions["CheckEntriesBalance"].Checked
                        , SrhBranch.Value
                        , SrhProject.Value
                        , this["PostedEnteries"]
                        , GeneralConsts["IfAccountIsStkAcc"]
                        , GeneralConsts["DefinedNotDefined"]
                        , GeneralConsts["AccumulatedByDateField"]
                        , SrhCurrency.Value
                        , GeneralConsts["Cat1"]
                        , GeneralConsts["Cat2"]
                        , GeneralConsts["Cat3"]
                        , GeneralConsts["Cat4"]
                        , GeneralConsts["Cat5"]
                        , InvInfo(1), InvInfo(2), InvInfo(3), InvInfo(4), InvInfo(5)
                        , this["updateRedunentlyStocks"], ""
                        , GeneralConsts["IsCurrencyRelationBySubAccount"]
                        , this["MovementsUsingTransactionDate"]
                        )
                        / NmbRate.Value;
                        if (o!= 0)
                            AddToEnd(AccSide.Debit, o,
                            Translator.Term("Beginning inventory"), null, null, null);
                    }
                }
                // Without a custom closing account, closing inventory appears twice: the
                // balance-sheet total on the debit side and the trading total on the credit side,
                // each only when non-zero.
                if (SpFun.NoText(ClClose))
                {
                    double to = this.EDToDate.DateValue;
                    o = DatabaseValues.ClosingAccountInventoryTotal(0, to, AccID,
                        PrcTp
                        , ClosingInventoryType.BalanceSheet
                        , CmbCostCenter.Value
                        , ChkOptions["CheckEntriesBalance"].Checked
                        , SrhBranch.Value
                        , SrhProject.Value
                        , this["PostedEnteries"]
                        , GeneralConsts["IfAccountIsStkAcc"]
                        , GeneralConsts["DefinedNotDefined"]
                        , GeneralConsts["AccumulatedByDateField"]
                        , SrhCurrency.Value
                        , GeneralConsts["Cat1"]
                        , GeneralConsts["Cat2"]
                        , GeneralConsts["Cat3"]
                        , GeneralConsts["Cat4"]
                        , GeneralConsts["Cat5"]
                        , InvInfo(1), InvInfo(2), InvInfo(3), InvInfo(4), InvInfo(5)
                        , this["updateRedunentlyStocks"], ""
                        , GeneralConsts["IsCurrencyRelationBySubAccount"]
                        , this["MovementsUsingTransactionDate"]
                        ) / NmbRate.Value;
                    if (o != 0)
                        AddToEnd(AccSide.Debit, o,
                        Translator.Term("Closing inventory"), null, null, null);
                    o = DatabaseValues.ClosingAccountInventoryTotal(0, to, AccID,
                        PrcTp
                        , ClosingInventoryType.Trading
                        , CmbCostCenter.Value
                        , ChkOptions["CheckEntriesBalance"].Checked
                        , SrhBranch.Value
                        , SrhProject.Value
                        , this["PostedEnteries"]
                        , GeneralConsts["IfAccountIsStkAcc"]
                        , GeneralConsts["DefinedNotDefined"]
                        , GeneralConsts["AccumulatedByDateField"]
                        , SrhCurrency.Value
                        , GeneralConsts["Cat1"]
                        , GeneralConsts["Cat2"]
                        , GeneralConsts["Cat3"]
                        , GeneralConsts["Cat4"]
                        , GeneralConsts["Cat5"]
                        , InvInfo(1), InvInfo(2), InvInfo(3), InvInfo(4), InvInfo(5)
                        , this["updateRedunentlyStocks"], ""
                        , GeneralConsts["IsCurrencyRelationBySubAccount"]
                        , this["MovementsUsingTransactionDate"]
                        ) / NmbRate.Value;
                    if (o!= 0)
                        AddToEnd(AccSide.Credit, o,
                        Translator.Term("Closing inventory"), null, null, null);
                }
            }
            #region Acounts Balance
            // Each sub-account gets ClosingAccountBalance over the date range. o = credit - debit
            // is placed on the credit side with its sign kept. The label is LNAME when credit is
            // larger and ENAME when debit is larger, and ACName (ASubAccount.Typ) when the chosen
            // text is empty or the two are equal. Example: credit 100, debit 300 gives o = -200, a
            // red row and TotCrt lowered by 200. With ReverseBalancesSigns off, the row is shown
            // in the debit column.
            for (int i = 0; i < STable.Rows.Count; i++)
            {
                string ST = STable.Rows[i]["ACID"].ToString();
                AccountBalanceValue Bln = DatabaseValues.ClosingAccountBalance(
                    ST, this.EDFDate.DateValue, this.EDToDate.DateValue
                    , this.PrcTp, SrhCurrency.Value, NmbRate.Value
                    , CmbCostCenter.Value, ChkOptions["IncludeBegin"].Checked, ChkOptions["CheckEntriesBalance"].Checked
                    , SrhProject.Value, SrhBranch.Value
                    , this["ShowClosingInventory"]
                    , GeneralConsts["IfAccountIsStkAcc"]
                    , GeneralConsts["DefinedNotDefined"]
                    , GeneralConsts["AccumulatedByDateField"]
                    , this["PostedEnteries"]
                    , 1, GeneralConsts["Cat1"]
                    , GeneralConsts["Cat2"]
                    , GeneralConsts["Cat3"]
                    , GeneralConsts["Cat4"]
                    , GeneralConsts["Cat5"]
                    , InvInfo(1), InvInfo(2), InvInfo(3), InvInfo(4), InvInfo(5)
                    , this["SearchInMaster"]
                    , this["updateRedunentlyStocks"], ""
                    , GeneralConsts["IsCurrencyRelationBySubAccount"]
                    , this["MovementsUsingTransactionDate"]);

                o = Bln.CreditBalance - Bln.DebitBalance;
                if (Bln.CreditBalance > Bln.DebitBalance && !SpFun.NoText(STable.Rows[i]["LNAME"]))
                    DbTxt = SpFun.CString(STable.Rows[i]["LNAME"]);
                else if (Bln.DebitBalance > Bln.CreditBalance && !SpFun.NoText(STable.Rows[i]["ENAME"]))
                    DbTxt = SpFun.CString(STable.Rows[i]["ENAME"]);
                else DbTxt = STable.Rows[i]["ACName"].ToString();

                AddToEnd(AccSide.Credit, o,
                    STable.Rows[i]["ACCODE"].ToString() + " - " + DbTxt, STable.Rows[i]["ACCODE"], DbTxt, STable.Rows[i]["LNam"]);
            }
            #endregion
            // RIx stays -1, so the difference rows below are appended through AddRow rather than
            // inserted.
            int RIx = -1;
            // The totals are captured before any nested closing accounts are added, because each
            // nested AddClosingAccount call zeroes TotDbt and TotCrt.
            double Totss = TotDbt, Totcc = TotCrt, TotalDefrence = 0;
            #region Bills
            // With ShowAllAccounts and a single chosen account, closing accounts whose
            // MainAccountID is this one are added recursively, limited by the closing-accounts
            // security level.
            if (!SpFun.NoText(SrhAcc.Value) && this["ShowAllAccounts"])
            {
                DataTable d = SpFun.GetTable("select * from acACCOUNT Where (securtLevel <=" + DatabaseValues.SecurityLevel(SearchControlType.ClosingAccounts).ToString() + ") and MainAccountID = " + AccID + " ", DataAccessingType.OleDbAccess);
                for (int i = 0; i < d.Rows.Count; i++)
                    AddClosingAccount(d.Rows[i]["ACID"].ToString(),
                        d.Rows[i]["ACCODE"].ToString(),
                        d.Rows[i]["ACName"].ToString(),
                        SpFun.CString(d.Rows[i]["ENAME"]),
                        SpFun.CString(d.Rows[i]["LNAME"]));
                

            }
            #endregion // تجميع حسابات الفواتير إنوجد
            #region Un Balanced Account
            // The absolute gap between the two sides decides whether a balancing row is needed.
            TotalDefrence = Totcc - Totss;
            if (TotalDefrence  < 0) TotalDefrence *= -1;

            // With IncludeTransfer, a gap above 0.001 adds a row for the difference on the lighter
            // side. AffectValues is false, so the totals are unchanged. For example, credit 1,000
            // against debit 800 adds 200 on the debit side. The label comes from a PrAcc query,
            // with the translated Difference term passed to SpFun.IsEmpty alongside it.
            if (this["IncludeTransfer"])
            {
                if (TotalDefrence > 0.001)
                {

                    if (Totcc > Totss)
                    {
                        AddToEnd(AccSide.Debit, Totcc - Totss,
                            SpFun.IsEmpty(
                            SpFun.GetString("SELECT hide, ACHeSIDE, US, status, Note, LName, DeffName, latinName, INACTIVE, Mi, Me, Mi2, Me2, Mi3, Me3, Mi4, Me4, Mi5, Me5, ACCODE, ACmID, Nam, Cod, AFLD, TBlnce, Blnce, DbBlnce, CrBlnce, ENDTBlnce, ENDBlnce, EDBBlnce, ECBlnce FROM  PrAcc Where ACID = " + AccID + " ", DataAccessingType.SqlAccess) 
                            , Term("Difference")),
                            null, null, null, false, RIx);
                    }
                    else
                        if (Totss > Totcc)
                        {
                            AddToEnd(AccSide.Credit, Totss - Totcc,
                            SpFun.IsEmpty(SpFun.GetString("SELECT hide, ACHeSIDE, US, status, Note, LName, DeffName, latinName, INACTIVE, Mi, Me, Mi2, Me2, Mi3, Me3, Mi4, Me4, Mi5, Me5, ACCODE, ACmID, Nam, Cod, AFLD, TBlnce, Blnce, DbBlnce, CrBlnce, ENDTBlnce, ENDBlnce, EDBBlnce, ECBlnce FROM  PrAcc Where VCount.ACID = " + AccID + " ", DataAccessingType.SqlAccess)
                            , Term("Difference")),
                            null, null, null, false, RIx);
                        }

                }
            }
            #endregion
        }

        /// <summary>
        /// Returns the category filter value for Tp 1 to 5, but only when that category is enabled
        /// in GeneralConsts. For a disabled category, or any other Tp, it returns an empty string.
        /// </summary>
        private string InvInfo(int Tp)
        {
            string rt = "";
            switch (Tp)
            {
                case 1: if (GeneralConsts["Cat1"]) rt = SrhCat1.Value; break;
                case 2: if (GeneralConsts["Cat2"]) rt = SrhCat2.Value; break;
                case 3: if (GeneralConsts["Cat3"]) rt = SrhCat3.Value; break;
                case 4: if (GeneralConsts["Cat4"]) rt = SrhCat4.Value; break;
                case 5: if (GeneralConsts["Cat5"]) rt = SrhCat5.Value; break;
            }
            return rt;
        }

        /// <summary>
        /// Default form: the balance counts toward the totals, and the row is appended instead of
        /// inserted.
        /// </summary>
        iGRow AddToEnd(AccSide Sd, double Blnc, string Txt,object CCode,object CName,object CLName)
        {
            return AddToEnd(Sd, Blnc, Txt, CCode, CName, CLName, true, -1);
        }
        /// <summary>
        /// Writes a summary row for an inventory figure, a sub-account or a difference. Balances
        /// above 0 are green and the rest red. Totals are updated with the requested side before
        /// any flip, so a flipped entry still counts toward the side it was requested for.
        /// </summary>
        iGRow AddToEnd(AccSide Sd, double Blnc, string Txt, object CCode, object CName, object CLName,bool AffectValues,int RIx)
        {
            // The counters are aligned first, so a NotSet request finds the debit counter ahead
            // and AddRow appends a new row below everything on both sides. An RIx above 0 inserts
            // at that position instead.
            if (TotRowsCrt > TotRowsDbt) TotRowsDbt = TotRowsCrt; else TotRowsCrt = TotRowsDbt;
            RowAndInt rRw = RIx > 0 ? new RowAndInt(this.eTv.Details.Rows.Insert(RIx), RIx) : AddRow(AccSide.NotSet);
            iGRow Row = rRw.Row;

            if (Blnc > 0) Row.CellStyle.ForeColor = Color.Green;
            else Row.CellStyle.ForeColor = Color.Red;
            if (AffectValues)
            { 
                    if (Sd == AccSide.Credit) TotCrt += Blnc; else TotDbt += Blnc;
            }
            // With ReverseBalancesSigns off, a negative balance moves to the other side but keeps
            // its negative value.
            if (!this.ForceInTreeStructre)
            {
                if (Sd == AccSide.Credit && Blnc < 0) Sd = AccSide.Debit;
                else if (Sd == AccSide.Debit && Blnc < 0) Sd = AccSide.Credit;
            }
            // List layout: the amount goes to Me for credit and Tp otherwise. Txt goes to the
            // read-only ExtraField1, and code, name and latin name fill the next three columns.
            if (IsLst)
            {
                if (Sd == AccSide.Credit)
                {
                    Row.Cells["Me"].AuxValue = Blnc;
                    Row.Cells["Me"].Value = (Blnc).ToString(DatabaseProperties.ValuesFormat);
                }
                else
                {
                    Row.Cells["Tp"].AuxValue = Blnc;
                    Row.Cells["Tp"].Value = (Blnc).ToString(DatabaseProperties.ValuesFormat);
                }
                Row.Cells["ExtraField1"].ReadOnly = iGBool.True;
                Row.Cells["ExtraField1"].Value = Txt;
                Row.Cells["ExtraField2"].Value = CCode;
                Row.Cells["ECName"].Value = CName;
                Row.Cells["ELatinName"].Value = CLName;
            }
            else
            {
                // Two-sided layout: a credit entry fills Me and the E-prefixed credit columns, and
                // a debit entry fills Tp and the debit text columns. The Txt cell is read-only on
                // either side.
                if (Sd == AccSide.Credit)
                {
                    Row.Cells["Me"].AuxValue = Blnc;
                    Row.Cells["Me"].Value = (Blnc).ToString(DatabaseProperties.ValuesFormat);
                    Row.Cells["EExtraField2"].Value = CCode;
                    Row.Cells["ECECName"].Value = CName;
                    if (ShowMain)
                        Row.Cells["EELatinName"].Value = CLName;
                    Row.Cells["EExtraField1"].ReadOnly = iGBool.True;
                    Row.Cells["EExtraField1"].Value = Txt;
                }
                else
                {
                    Row.Cells["Tp"].AuxValue = Blnc;
                    Row.Cells["Tp"].Value = (Blnc).ToString(DatabaseProperties.ValuesFormat);
                    Row.Cells["EEmpName"].Value = CCode;
                    Row.Cells["ENote"].Value = SpFun.IsNull(CName,Txt);
                    if (ShowMain)
                        Row.Cells["EEmpNote"].Value = CLName;
                    Row.Cells["EName"].ReadOnly = iGBool.True;
                    Row.Cells["EName"].Style.ReadOnly = iGBool.True;
                    Row.Cells["EName"].Value = Txt;
                }
            }
            return Row;
        }


        /// <summary>
        /// Returns an account's balance from AccountsDt. When IsMain is true, it sums, recursively,
        /// the rows whose ACAEac is AcID and whose LevelClosingAccountID is ClAcc, passing each
        /// row's hide value converted to boolean as the next IsMain. Any other row contributes its
        /// own Difference. For example, a parent with children of 100 and -40 returns 60, and the
        /// parent's own Difference is not included.
        /// </summary>
        double AccBalance(string AcID, string ClAcc,bool IsMain,DataRow nDr)
        {
            double rt = 0;
            if (IsMain)
            {
                DataView Vw = new DataView(AccountsDt);
                Vw.RowFilter = "(ACAEac = " + AcID + ") AND LevelClosingAccountID = " + ClAcc + " ";
                foreach (DataRow r in Vw.ToTable().Rows)
                {
                    rt += AccBalance(SpFun.CString(r["ACID"]), ClAcc, SpFun.CBoolean(r["hide"]), r);
                }
            }
            else rt = SpFun.CNumber(nDr["Difference"]);
            return rt;
        }

        /// <summary>
        /// Writes account row Dr at level Lvl under closing account MainClAc and returns the number
        /// of rows written together with the balance. Rows with hide 0 are leaves that use their
        /// own Difference. Other rows are groups: they are expanded into a row plus their children
        /// while Lvl &lt; TopLvl - 1 or TotalsDetails is set, and otherwise folded into one summed
        /// row. With TopLvl 3, groups at levels 0 and 1 expand, and a group at level 2 is folded.
        /// </summary>
        IntAndDouble AddAccounts(AccSide Sd, DataRow Dr, int Lvl, string MainClAc)
        {
            int o = 0, Clr = 0;
            // DBGROC carries the color set by AddAccountToTable. Zero leaves the default color.
            if (Dr.Table.Columns.IndexOf("DBGROC") > 0) Clr = SpFun.CInt(Dr["DBGROC"]);
            double Bln = 0;
            bool IsMain = (SpFun.CNumber(Dr["hide"]) == 0);
            if (TotalsDetails)
                Lvl = IsMain ? 1 : 0;
            int LvlX = Lvl;
            // LvlX picks the level column and is clamped to NbLvl - 1. With NbLvl 3, Lvl 4 becomes
            // 2 and writes to the columns with suffix 3.
            if (this.NbLvl.Value <= LvlX) LvlX = (int)this.NbLvl.Value - 1;
            string acID = SpFun.CString(Dr["ACID"]);
            // With side NotSet, the side follows the sign of the recursive balance: negative goes
            // to credit, and zero or positive to debit.
            if (Sd == AccSide.NotSet)
            {
                Bln = AccBalance(acID, MainClAc, SpFun.CBoolean(Dr["hide"]), Dr);
                if (Bln < 0) Sd = AccSide.Credit;
                else Sd = AccSide.Debit;
            }
            Bln = 0;
            RowAndInt LastRow =default;
            iGRow Rw = null;
            if (IsMain)
            {
                // A leaf uses its own Difference and is skipped when that is zero, unless
                // ShowAllAccounts is set. Under TotalsDetails it is added to the totals here, with
                // credit negated, so a credit difference of -100 adds 100 to TotCrt.
                Bln = AccBalance(acID, MainClAc, SpFun.CBoolean(Dr["hide"]), Dr);
                if (Bln == 0 && !this.ShowAllAccounts) return new IntAndDouble(0, 0);
                if (this.TotalsDetails)
                {
                    if (Sd == AccSide.Credit)
                    {
                        TotCrt += (Bln * -1);
                    }
                    else TotDbt += (Bln);
                }
                    o = 1;
            }
            else
            {
                // An expanded group reserves its row first, so the row sits above its children on
                // this side.
                if (TotalsDetails || Lvl < TopLvl - 1)
                {
                    LastRow = AddRow(Sd);
                    Rw = LastRow.Row;
                    if (IsLst)
                    {
                        Rw.TreeButton = iGTreeButtonState.Visible;
                        Rw.Expanded = true;
                    }
                    IntAndDouble i;
                    DataView Vw = new DataView(AccountsDt);
                    Vw.RowFilter = "(ACAEac = " + acID + ") AND LevelClosingAccountID = " + MainClAc + " ";
                    // Without ShowAllAccounts, only children with hide 0 are listed, so nested
                    // groups are not followed at all in that case.
                    if (!this.ShowAllAccounts) Vw.RowFilter += "AND hide=0";

                    DataTable dt = Vw.ToTable();
                    for (int i1 = 0; i1 < dt.Rows.Count; i1++ )
                    {
                        // Children inherit the group's side and take level + 1. Their returned
                        // balances already carry the credit sign flip, so the sum is what the
                        // group row shows. For example, credit children with differences -100 and
                        // -50 return 100 and 50, giving 150.
                        i = AddAccounts(Sd, dt.Rows[i1], Lvl + 1, MainClAc);
                        Bln += i.Value;
                        o += i.IntKey;
                    }
                    // When no child row was written, the reserved row is released and the group
                    // contributes nothing to its parent.
                    if (!this.ShowAllAccounts && o < 1)
                    {
                        RemoveLastRow(LastRow);
                        return new IntAndDouble(0, 0);
                    }

                }
                else
                {
                    // A folded group shows the recursive sum of its descendants. It is skipped at
                    // zero, and negated on the credit side so a credit balance reads positive.
                    Bln = AccBalance(SpFun.CString(Dr["ACID"]), MainClAc, SpFun.CBoolean(Dr["hide"]), Dr);
                    if (Bln == 0 && !this.ShowAllAccounts) return new IntAndDouble(0, 0);
                    if (Sd == AccSide.Credit && !IsMain) Bln = Bln*-1;
                }
            }
            // A credit leaf is negated so that a difference of -100 shows as 100. The single &
            // evaluates both operands, with the same result as &&.
            if (Sd == AccSide.Credit & IsMain) Bln = Bln * -1;


            // InvAdd only affects the list layout. With ReverseBalancesSigns off, a balance of -30
            // moves to the other side. Under TotalsDetails it is then written as 30; otherwise it
            // stays -30.
            int InvAdd = 1;
            if (!ForceInTreeStructre)
            {
                if (Sd == AccSide.Credit && Bln < 0) { Sd = AccSide.Debit; if (this.TotalsDetails && !ForceInTreeStructre) InvAdd = -1; }
                else if (Sd == AccSide.Debit && Bln < 0) { Sd = AccSide.Credit; if (this.TotalsDetails && !ForceInTreeStructre) InvAdd = -1; }
            }
            // Leaves and folded groups get their row only now, on the side that may just have
            // flipped.
            if (Rw == null)
                Rw = AddRow(Sd).Row;


            // List layout: Level drives the tree indentation. Group rows are expandable and take
            // MainAcColor, and Key holds ACID for the statement menu.
            if (IsLst)
            {
                Rw.Level = Lvl;
                if (!IsMain)
                {
                    Rw.Expanded = true;
                    Rw.TreeButton = iGTreeButtonState.Visible;
                    if (MainAcColor.HasValue)
                    {
                        foreach (iGCell c in Rw.Cells) c.BackColor = MainAcColor.Value;
                    }
                }
                Rw.Key = SpFun.CString(Dr["ACID"]);
                if (Clr != 0) Rw.CellStyle.ForeColor = Color.FromArgb(Clr);
                Rw.Cells["ExtraField1"].Value = Dr["ACCODE"].ToString() + " - " + Dr["ECName"].ToString();
                Rw.Cells["ExtraField2"].Value = Dr["ACCODE"].ToString();
                Rw.Cells["ECName"].Value = Dr["ECName"].ToString();
                Rw.Cells["ELatinName"].Value = Dr["ELatinName"].ToString();
                Rw.Cells["CostCenter"].Value = Dr["CostCenter"].ToString();
                Rw.Cells["Project"].Value = Dr["Project"].ToString();
                Rw.Cells["Branch"].Value = Dr["Branch"].ToString();

                // Before the column is chosen, Lvl is clamped to TopLvl - 1. With TopLvl 3, Lvl 5
                // becomes 2 and writes to Mi3.
                if (Lvl >= TopLvl) Lvl = TopLvl - 1;
                LvlX = Lvl;
                if (this.NbLvl.Value <= LvlX) LvlX = (int)this.NbLvl.Value - 1;
                // Levels above 0 go to their Mi column and are not totaled. Level 0 goes to Me or
                // Tp by side and adds to the totals unless TotalsDetails already did.
                if (LvlX > 0)
                {
                    Rw.Cells["Mi" + (LvlX+1).ToString()].Value = (Bln) * InvAdd;
                    Rw.Cells["Mi" + (LvlX+1).ToString()].AuxValue = (Bln) * InvAdd;
                }
                else
                {
                    if (Sd == AccSide.Credit)
                    {
                        Rw.Cells["Me"].Value = (Bln) * InvAdd;
                        Rw.Cells["Me"].AuxValue = (Bln) * InvAdd;
                        if (!this.TotalsDetails) TotCrt += Bln;
                    }
                    else
                    {
                        Rw.Cells["Tp"].Value = (Bln) * InvAdd;
                        Rw.Cells["Tp"].AuxValue = (Bln) * InvAdd;
                        if (!this.TotalsDetails) TotDbt += Bln;
                    }
                }
                o++;
            }
            else
            {
                // Two-sided credit entry: Tag holds ACID, which the statement menu reads when a Me
                // column is clicked.
                if (Sd == AccSide.Credit)
                {
                    Rw.Tag = SpFun.CString(Dr["ACID"]);
                    Rw.Cells["EExtraField1"].Value = Dr["ACCODE"].ToString() + " - " + Dr["ECName"].ToString();
                    Rw.Cells["EExtraField2"].Value = Dr["ACCODE"].ToString();
                    Rw.Cells["ECECName"].Value = Dr["ECName"].ToString();
                    Rw.Cells["ECostCenterCode"].Value = Dr["CostCenter"].ToString();
                    Rw.Cells["EProjectCode"].Value = Dr["Project"].ToString();
                    Rw.Cells["EBranchCode"].Value = Dr["Branch"].ToString();
                    if (ShowMain)
                        Rw.Cells["EELatinName"].Value = Dr["ELatinName"].ToString();

                    // Deeper levels go to Me with suffix LvlX+1. Level 0 goes to Me and adds to
                    // TotCrt unless TotalsDetails already did.
                    if (LvlX > 0)
                    {
                        Rw.Cells["Me" + (LvlX+1).ToString()].Value = Bln;
                        Rw.Cells["Me" + (LvlX+1).ToString()].AuxValue = Bln;
                        if (Clr!=  0) Rw.Cells["Me" + (LvlX + 1).ToString()].ForeColor = Color.FromArgb(Clr);
                    }
                    else
                    {
                        Rw.Cells["Me"].Value = Bln;
                        Rw.Cells["Me"].AuxValue = Bln;
                        if (!this.TotalsDetails) TotCrt += Bln;
                    }
                    // A custom color is applied to the credit text cells and the Me amount cell.
                    if (Clr != 0)
                        foreach (string s in new string[] { "EExtraField1", "EExtraField2", "ECECName", "Me" })
                            Rw.Cells[s].ForeColor = Color.FromArgb(Clr);
                }
                else
                {
                    // Two-sided debit entry: Key holds ACID for the statement menu.
                    Rw.Key = SpFun.CString(Dr["ACID"]);
                    Rw.Cells["EName"].Value = Dr["ACCODE"].ToString() + " - " + Dr["ECName"].ToString();
                    Rw.Cells["EEmpName"].Value = Dr["ACCODE"].ToString();
                    Rw.Cells["ENote"].Value = Dr["ECName"].ToString();
                    Rw.Cells["CostCenterCode"].Value = Dr["CostCenter"].ToString();
                    Rw.Cells["ProjectCode"].Value = Dr["Project"].ToString();
                    Rw.Cells["BranchCode"].Value = Dr["Branch"].ToString();
                    if (ShowMain)
                        Rw.Cells["EEmpNote"].Value = Dr["ELatinName"].ToString();

                    // Deeper levels go to Tp with suffix LvlX+1. Level 0 goes to Tp and adds to
                    // TotDbt unless TotalsDetails already did.
                    if (LvlX > 0)
                    {
                        Rw.Cells["Tp" + (LvlX + 1).ToString()].Value = Bln;
                        Rw.Cells["Tp" + (LvlX+1).ToString()].AuxValue = Bln;
                        if (Clr != 0) Rw.Cells["Tp" + (LvlX + 1).ToString()].ForeColor = Color.FromArgb(Clr);
                    }
                    else
                    {

                        Rw.Cells["Tp"].Value = Bln;
                        Rw.Cells["Tp"].AuxValue = Bln;
                        if (!this.TotalsDetails) TotDbt += Bln;
                    }
                    if (Clr != 0)
                        foreach (string s in new string[] { "EName", "EEmpName", "ENote", "Tp" })
                            Rw.Cells[s].ForeColor = Color.FromArgb(Clr);
                }
                o++;
            }
            // The row count and balance returned here let the parent group sum its children and
            // detect an empty group.
            return new IntAndDouble(o, Bln);
        }


        /// <summary>
        /// Runs the statement from MyStatement over SQL access. LoadData stores the result as
        /// AccountsDt.
        /// </summary>
        private DataTable RpData()
        {
            return SpFun.GetTable(MyStatement(), DataAccessingType.SqlAccess);
        }
        /// <summary>
        /// Joins the posted, date, source, cost center, project and branch filters with AND, each
        /// in parentheses, and prefixes AND so the result can follow WHERE (voEntry.Typ = 'JV').
        /// The cost center, project and branch filters apply only when their value is longer than 5
        /// characters. When no filter applies, the result is empty.
        /// </summary>
        private string BalanceCondition
        {
            get
            {
                string Str = GetPostedRole("voEntry.STA");
                string Str1 = GetDateCondition("voEntry.Dat");
                if (Str1.Length > 0)
                {
                    if (Str.Length > 0) Str += "\r\n  AND ";
                    Str += "("+Str1+")";
                }
                Str1 = GetSourceCondition("voEntry.ACSSrc");
                if (Str1.Length > 0)
                {
                    if (Str.Length > 0) Str += "\r\n  AND ";
                    Str += "(" + Str1 + ")";
                }
                if (CmbCostCenter.Value.Length > 5)
                {
                    if (Str.Length > 0) Str += "\r\n  AND ";
                    Str += "(" + DatabaseValues.CostCenterCondition(CmbCostCenter.Value,"voEntry.CTCID") + ")";
                }
                if (SrhProject.Value.Length > 5)
                {
                    if (Str.Length > 0) Str += "\r\n  AND ";
                    Str += "(" + DatabaseValues.ProjectsCondition(SrhProject.Value, "voEntry.MIS") + ")";
                }
                if (SrhBranch.Value.Length > 5)
                {
                    if (Str.Length > 0) Str += "\r\n  AND ";
                    Str += "(" + DatabaseValues.BranchsCondition(SrhBranch.Value, "voEntry") + ")";
                }
                // The leading AND is added only when some filter text exists, so an empty result
                // leaves the WHERE clause intact.
                if (Str.Length > 1)
                    Str = "\r\n  AND "+ Str;
                return Str;
            }
        }
        /// <summary>
        /// Non-admin users get a filter limiting vAccount.SECU to their account security level,
        /// prefixed with AND. For admin users the result is empty.
        /// </summary>
        private string AccountCondition
        {
            get
            {
                string Str = "";
                if (!DatabaseValues.IsAdminGroup)
                    Str = " vAccount.SECU <= " + DatabaseValues.SecurityLevel(Dalratra.SearchControlType.Accounts).ToString();
                if (Str.Length > 1) Str = "AND " + Str;
                return Str;
            }
        }
        /// <summary>
        /// Returns each vAccount row with its parent, closing account, hide flag, TotalizingID,
        /// code, names, and Difference, the summed DAmtWithSecCr of JV entries. Each entry is
        /// counted once for voEntry.ACAEac and once for voEntry.ACAArbAc; the two are merged by
        /// UNION ALL and summed per account. The left join with ISNULL gives accounts without
        /// movement a Difference of 0. The aliases ACID, ACAEac, LevelClosingAccountID and hide are
        /// the names that the DataView filters rely on.
        /// </summary>
        private string MyStatement()
        {
            string rCur = SrhCurrency.Value;
            
            return "SELECT vAccount.AccountID AS [ACID],vAccount.ParentID AS [ACAEac],vAccount.ClosingAccountID AS [LevelClosingAccountID],vAccount.Hide AS [hide]," +
                "vAccount.TotalizingID,vAccount.ACCODE,vAccount.ENAME AS [ECName],vAccount.LNAME AS [ELatinName],ISNULL(Mov.[Difference],0) AS [Difference]" + GetExtraFields(1) +
                " FROM vAccount LEFT OUTER JOIN (SELECT Ent.AccountID,SUM(Ent.[Difference]) AS [Difference]" + GetExtraFields(2) +
                " FROM (SELECT voEntry.ACAEac AS [AccountID],SUM(voEntry.DAmtWithSecCr) AS [Difference]" + GetExtraFields(1) +
                ",MAX(" + CrrRateFld +
                ") AS [MyCrncyDt] FROM voEntry LEFT OUTER JOIN VCurrencyRate AS VCRateDB ON voEntry.CustCur = VCRateDB.ACurrency " +
                "LEFT OUTER JOIN VCurrencyRate aswCurrency ON aswCurrency.Name = " + Tools.String(rCur) +
                " WHERE (voEntry.Typ = 'JV')" + BalanceCondition +
                " GROUP BY voEntry.ACAEac UNION ALL SELECT voEntry.ACAArbAc AS [AccountID]" + GetExtraFields(3) +
                ",SUM(voEntry.DAmtWithSecCr) AS [Difference]" + GetExtraFields(1) +
                " FROM voEntry LEFT OUTER JOIN VCurrencyRate AS VCRateDB ON voEntry.CustCur = VCRateDB.ACurrency " +
                "LEFT OUTER JOIN VCurrencyRate aswCurrency ON aswCurrency.Name = " + Tools.String(rCur) +
                " WHERE (voEntry.Typ = 'JV')" + BalanceCondition +
                " GROUP BY voEntry.ACAArbAc" + GetExtraFields(2) +
                ") AS Ent GROUP BY Ent.AccountID" + GetExtraFields(4) +
                ") AS Mov ON Mov.AccountID = vAccount.AccountID WHERE (1 = 1) " + AccountCondition +
                " ORDER BY vAccount.AccountType";
        }
        /// <summary>
        /// Builds the extra column lists for cost center, project and branch. Tp 1 yields a value
        /// or NULL for each name. With only Project ticked it gives ",NULL AS
        /// [CostCenter],ISNULL(ProjectCode,Project) AS [Project],NULL AS [Branch]". Tp 2 gives only
        /// the ticked expressions, here ",ISNULL(ProjectCode,Project)". Tp 3 and Tp 4 list all
        /// three names regardless of the ticks.
        /// </summary>
        private string GetExtraFields(int Tp)
        {
            string rt = "";
            foreach (string s in new string[] { "CostCenter", "Project", "Branch" })
           {
               switch(Tp)
               {
                   case 1:
                       rt += (ChkFields[s].Checked ? ",ISNULL(" + s + "Code," + s + ")" : ",NULL") + " AS [" + s + "]";
                       break;
                   case 2:
                       rt += ChkFields[s].Checked ? ",ISNULL(" + s + "Code," + s + ")" : "";
                       break;
                   case 3:
                       rt += ",[" + s + "] AS [E" + s + "],[" + s + "Code] AS [E" + s + "Code],[" + s + "Name] AS [E" + s + "Name]";
                       break;
                   case 4:
                       rt += ",[" + s + "],[E" + s + "],[" + s + "Code],[E" + s + "Code],[" + s + "Name],[E" + s + "Name]";
                       break;
               }
           }
            return rt;
        }
        /// <summary>
        /// Loads the report. The flags and counters are reset before any rows are written, RpRate
        /// is set before RpData because CrrRateFld reads it, and AccountsDt is filled before
        /// AddClosingAccount filters it.
        /// </summary>
        private void LoadData()
        {
            // UsingCustomAccounts is true when the count query against ACAccUser returns more than
            // zero.
            UsingCustomAccounts = SpFun.GetNumber("select COUNT(1) where exists (select max(VNo) from ACAccUser)",DataAccessingType.OleDbAccess) > 0;
            DatabaseVoids.CheckEntriesDates();
            ShowAllAccounts = this["ShowAllAccounts"];
            ForceInTreeStructre = this["ReverseBalancesSigns"];
            ShowStockBalance = this["ShowClosingInventory"];
            // Deletes AActUsr rows whose hstTime is earlier than GETDATE() + '-1' before the
            // report is built.
            DataFunctions.ExcuteThis("delete from AActUsr Where (hstTime < GETDATE() + '-1')", 600);

            // The counters start at -1 so that the first AddClosingAccount header row gets index 0
            // on both sides.
            TotDbt = 0; TotCrt = 0; TotRowsDbt = -1;TotRowsCrt = -1;
            eTv.Details.Rows.Clear();
            RpCurrency = SrhCurrency.Value;
            RpRate = NmbRate.Value;
            AccountsDt = RpData();
            // DBGROC starts empty for query rows. Only rows appended by AddAccountToTable receive
            // a color.
            AccountsDt.Columns.Add("DBGROC",typeof(int));
            IsLst = ChkOptions["EnglishInterface"].Checked;
            TopLvl = (int)NbLvl.Value;
            ShowMain = ChkOptions["GroupSubAccounts"].Checked;
            DataTable CsTbl = null;
            // With a closing account chosen, only that account is built, after its id is
            // normalized through AccountIdValue. Otherwise every closing account within the user's
            // security level is built, in table order.
            if (SrhAcc.Value.Length > 0)
            {
                string AccValue = AccountIdValue(SrhAcc.Value);
                CsTbl = SpFun.GetTable("select * from acACCOUNT Where acID = " + AccValue + " ", DataAccessingType.OleDbAccess);
                AddClosingAccount(AccValue, CsTbl.Rows[0]["ACCODE"].ToString(), CsTbl.Rows[0]["ACName"].ToString(), SpFun.CString(CsTbl.Rows[0]["ENAME"]), SpFun.CString(CsTbl.Rows[0]["LNAME"]));
            }
            else
            {
                CsTbl = SpFun.GetTable("select * from acACCOUNT Where (securtLevel <=" + DatabaseValues.SecurityLevel(SearchControlType.ClosingAccounts).ToString() + ")" , DataAccessingType.OleDbAccess);
                for (int i = 0; i < CsTbl.Rows.Count; i++)
                    AddClosingAccount(CsTbl.Rows[i]["ACID"].ToString(), CsTbl.Rows[i]["ACCODE"].ToString(), CsTbl.Rows[i]["ACName"].ToString(), SpFun.CString(CsTbl.Rows[i]["ENAME"]), SpFun.CString(CsTbl.Rows[i]["LNAME"]));
            }
            // The cost-center caption and text are inserted at header position 0 when a cost
            // center is chosen.
            if (CmbCostCenter.Value.Length > 0) AddValueToHeader(0, obdavoLabel4.Text + ":" + CmbCostCenter.Text);
            // The footer shows the debit total, the credit total and their difference TotCrt -
            // TotDbt. For example, 1,000 and 800 give 200.
            eTv.AddFooterValue("Tp", TotDbt, DatabaseProperties.ValuesFormat);
            eTv.AddFooterValue("Me", TotCrt, DatabaseProperties.ValuesFormat);
            eTv.AddFooterValue("Difference", TotCrt - TotDbt, DatabaseProperties.ValuesFormat);
            eTv.Footer.SetColsWidth();
            // The footer is visible only for a single account without ShowAllAccounts. That is the
            // only case in which TotDbt and TotCrt hold one closing account's totals.
            eTv.FooterVisible = this.SrhAcc.Value.Length > 0 && !this["ShowAllAccounts"];
            
        }
        /// <summary>
        /// Normalizes an account id typed as text. Surrounding whitespace is trimmed, and only a
        /// leading sign and a decimal point are accepted, parsed in invariant culture. " 0042 "
        /// becomes "42", "-7" stays "-7", and "12.50" keeps its scale as "12.50". Text with
        /// thousands separators or letters throws FormatException.
        /// </summary>
        private static string AccountIdValue(string value)
        {
            return decimal.Parse(value.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Applies the same two-level clamp as ReportWillBeLoad at the moment the box is ticked, so
        /// the editor already shows the value that will be used.
        /// </summary>
        private void ChkTotalDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ChkTotalDetails.Checked)
                if (this.NbLvl.Value > 2 || this.NbLvl.Value < 1) NbLvl.Value = 2;
        }
    }
}
