/*
 * Builds an agent or account statement from the View_GeneralLadger view and shows it as a tree in
 * the report grid, with a running balance. ResetConditions reads the filter controls and options
 * into shared fields: the WHERE text Cndt, the tracked account AcID, two option flags, and a
 * zeroed balance Blnce. LoadReport then runs RpData, which returns rows ordered by EntryDate and
 * EntryNumber. It passes each row to AddBill, AddCashEntry or AddEntry, which append grid rows and
 * move Blnce in that order, so the balance column reads as a running total. Row builders attach an
 * MvInfo to the first cell, and the "Goto Transaction" menu later reads it to open the bill, bond
 * or entry behind the row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.ViewData.ObdavoReportView;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    /// <summary>
    /// Adds account, agent, project, branch and cost-center filters to the inherited report form,
    /// which supplies the date, currency, rate, options and grid controls used below.
    /// </summary>
    public class AgentStatementNew : FrmMainReport
    {
        /// <summary>
        /// Back colour given to the thin separator rows between transactions. It stays Color.Empty
        /// until LoadReport copies it from the panel's background glyph.
        /// </summary>
        private Color DefColor = Color.Empty;
        /// <summary>
        /// WHERE clause built by ResetConditions. RpData appends it directly after "Where", so it
        /// must be rebuilt before every query.
        /// </summary>
        private string Cndt = "";
        /// <summary>
        /// The one account whose balance the report follows. It is empty unless exactly one account
        /// is selected or the agent option supplies one. When empty, AddEntry adds nothing and no
        /// previous-balance row is drawn.
        /// </summary>
        private string AcID = "";
        /// <summary>
        /// Copy of the ShowPrevBlnc option, taken in ResetConditions so that one load uses a single
        /// consistent value.
        /// </summary>
        private bool ShowPreviousBalance = false;
        /// <summary>
        /// Copy of the DetailsDSExt option. It switches bills between showing VatValue amounts with
        /// separate discount rows and showing DSExVal amounts only.
        /// </summary>
        private bool DetailsDiscountsAndExtras = false;
        /// <summary>
        /// Running balance shared by every row builder. ResetConditions sets it to zero,
        /// AddPrevBalance may replace it with an opening balance, and each added movement shifts
        /// it.
        /// </summary>
        private double Blnce = 0;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterData.ViewData.TreeComboBox CmbCostCenter;
        private Dalratra.Controls.EnterData.ViewData.TreeComboBox CmbBranch;
        private Dalratra.Controls.EnterData.ViewData.TreeComboBox CmbProject;
        private Dalratra.Controls.EnterData.EnterBySearch SrhAgent;
        private Dalratra.Controls.EnterData.ViewData.TreeComboBox CmbAccount;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpAcc;

        /// <summary>
        /// When a guide was handed to the form, preselects it in the account list as "code name"
        /// and runs the report at once. Windows Forms raises Shown after Load, so the option lists
        /// that LoadReport reads already exist.
        /// </summary>
        private void GeneralLadgerNew_Shown(object sender, EventArgs e)
        {
            
            if(LoadCurrentGuide.Length >0)
            {
                CmbAccount.AddItem(DatabaseValues.AccountCode(LoadCurrentGuide) + " " + DatabaseValues.AccountName(LoadCurrentGuide), LoadCurrentGuide);
                LoadReport();
            }
        }
        /// <summary>
        /// Translation and the grid's context-menu item are set up before this class's
        /// InitializeComponent. eGrd therefore has to exist already from the base form. The menu
        /// item with key MnuGotoTran is routed to AgentStatementNew_Click.
        /// </summary>
        public AgentStatementNew()
        {
            #region Translate Me!
            Translator.TranslateMeNow(this);
            #endregion Translate Me!

            this.eGrd.AddMenu(Translator.Term("Goto Transaction"), "MnuGotoTran").Click += new EventHandler(AgentStatementNew_Click);
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. A null argument is returned as null.
        /// </summary>
        private static string SqlText(string Value)
        {
            if (Value == null) return Value;
            return Value.Replace("'", "''");
        }

        /// <summary>
        /// Sets CustomLeft for the four tree combos relative to the form's screen Left. In
        /// right-to-left layout each offset is measured back from the right edge. For example, with
        /// a form Left of 100, a Width of 884 and CmbAccount 164 wide, CmbAccount gets 100 + (884 −
        /// 164 − 50) = 770. The three combos on PnlButtons also subtract their own Left and
        /// PnlOptions.Width. In left-to-right layout fixed offsets are used. It runs on every size
        /// and location change so the values follow the form.
        /// </summary>
        private void SetCmbLft()
        {
            if (this.RightToLeft == RightToLeft.Yes)
            {
                CmbAccount.CustomLeft = this.Left + (this.Width - CmbAccount.Width - 50);
                CmbProject.CustomLeft = this.Left + (this.Width - CmbProject.Width - CmbProject.Left - 50 - PnlOptions.Width);
                CmbBranch.CustomLeft = this.Left + (this.Width - CmbBranch.Width - CmbBranch.Left - 50 - PnlOptions.Width);
                CmbCostCenter.CustomLeft = this.Left + (this.Width - CmbCostCenter.Width - CmbCostCenter.Left - 50 - PnlOptions.Width);
            }
            else
            {
                CmbAccount.CustomLeft = this.Left + 25;
                CmbProject.CustomLeft = this.Left + 412;
                CmbBranch.CustomLeft = this.Left + 661;
                CmbCostCenter.CustomLeft = this.Left + 661;
            }
        }

        /// <summary>
        /// Fills the field and option check lists. The first argument of each field choice is the
        /// key that the row builders compare with Col.Key and test with KeyExists. Changing a key
        /// here means its data is no longer written into any cell.
        /// </summary>
        private void LoadOptions()
        {
            ChkFields.AddChoice("EntryDate", "Fields.Date", true);
            ChkFields.AddChoice("EntryDebit", "EntryDebit", true);
            ChkFields.AddChoice("EntryCredit", "EntryCredit", true);
            ChkFields.AddChoice("Type1", "Type1", true);
            ChkFields.AddChoice("Balance", "Balance", true);
            ChkFields.AddChoice("MovementType", "MovementType", true);
            ChkFields.AddChoice("BillNo", "Fields.BillNo", true);
            ChkFields.AddChoice("Quantity", "Quantity", true);
            ChkFields.AddChoice("Type", "Fields.Type", false);
            ChkFields.AddChoice("Currency", "Currency", true);
            ChkFields.AddChoice("Code", "Code", false);
            ChkFields.AddChoice("Prsc1", "Fields.Prsc1", true);
            ChkFields.AddChoice("DSPrsc1", "Fields.DSPrsc1", false);
            ChkFields.AddChoice("QtyWkg", "Fields.QtyWkg", true);
            ChkFields.AddChoice("VatValue", "Fields.VatValue", false);
            ChkFields.AddChoice("ComCode", "ComCode", false);
            ChkFields.AddChoice("CostCenter", "Cost Center", false);
            ChkFields.AddChoice("TrLocation", "TrLocation", false);
            ChkFields.AddChoice("Hour", "Hour", false);
            ChkFields.AddChoice("Notes", "Notes", false);
            ChkFields.AddChoice("Location", "Location", false);
            ChkFields.AddChoice("Date", "Date", false);
            ChkFields.AddChoice("ItemGuide", "ItemGuide", false);
            ChkFields.Visible = true;
            ChkOptions.AddChoice("ShowPrevBlnc", "Options.PreviousBalance", true);
            // Every report source with a ReportSourcesType below 3 becomes one more option, in
            // name order.
            DataTable Tb = SpFun.GetTable("Select * from View_ReportSources WHERE ReportSourcesType < 3 order by ReportSourcesName", Dalratra.DataAccessingType.OnlyData);
            foreach (System.Data.DataRow Dr in Tb.Rows)
            {
                // The option key is the source name with "&&" removed, while the caption keeps the
                // full name wrapped as "ChkReportSources:name:".
                ChkOptions.AddChoice(Dr["ReportSourcesName"].ToString().Replace("&&", ""), "ChkReportSources:" + Dr["ReportSourcesName"].ToString() + ":", true);
            }
            ChkOptions.AddChoice("BlncForSrc", "Options.BlncForSrc", true);
            ChkOptions.AddChoice("ShowDetails", "Options.ShowDetails", true);
            // ResetConditions reads DetailsDSExt and ForAccountsAgents from this list by these
            // exact keys, so they must stay in step with that method.
            ChkOptions.AddChoice("DetailsDSExt", "Options.DetailsDSExt", true);
            ChkOptions.AddChoice("ForAccountsAgents", "Options.ForAccountsAgents", true);
            ChkOptions.Visible = true;
        }

        /// <summary>
        /// Looks at the row of the first selected cell and reads the MvInfo stored in column 0's
        /// AuxValue. Separator rows, previous-balance rows, copies rows and discount-total rows
        /// never get an AuxValue, so selecting them does nothing. Bill detail and discount rows
        /// share their bill's MvInfo, so any of them opens the same bill.
        /// </summary>
        private void AgentStatementNew_Click(object sender, System.EventArgs e)
        {
            if (eGrd.Details.SelectedCells.Count > 0)
            {
                if (eGrd.Details.Cols.Count > 0)
                {
                    if (eGrd.Details.Cells[eGrd.Details.SelectedCells[0].RowIndex, 0].AuxValue != null)
                    {
                        MvInfo Nf = (MvInfo)eGrd.Details.Cells[eGrd.Details.SelectedCells[0].RowIndex, 0].AuxValue;
                        // An MvInfo with an empty SourceGuide is ignored instead of being sent to
                        // the navigation command.
                        if (Nf.SourceGuide.Length > 0)
                            GotoTran(Nf.SourceTypeGuide, Nf.SourceGuide, Nf.Type);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the source kind to a program command. Bills and bonds pass both the type guide and
        /// the key. Entries pass only the key, with an empty second argument. Any other SourceType
        /// value does nothing.
        /// </summary>
        private void GotoTran(string TrTp, string TrKy, SourceType Tp)
        {
            switch (Tp)
            {
                case SourceType.Bill:
                    DatabaseVoids.RunCommand("BillsToTran", 0, TrTp, TrKy);
                    break;
                case SourceType.Bond:
                    DatabaseVoids.RunCommand("BondsToTran", 0, TrTp, TrKy);

                    break;
                case SourceType.Entry:
                    DatabaseVoids.RunCommand("GeneralLadger", 0, TrKy, "");
                    break;
            }

        }

        /// <summary>
        /// Runs on Load, before Shown, so the report sources and option choices are in place before
        /// the Shown handler can call LoadReport.
        /// </summary>
        private void AgentStatement_Load(object sender, EventArgs e)
        {
            LoadReportSource();
            LoadOptions();
        }

        /// <summary>
        /// SizeChanged and LocationChanged both recompute the combo offsets, because those offsets
        /// include the form's Left and Width.
        /// </summary>
        private void AgentStatement_SizeChanged(object sender, EventArgs e)
        {
            SetCmbLft();
        }

        /// <summary>
        /// Rebuilds Cndt from the filters. Suppose two accounts a and b are selected, agent X is
        /// chosen without ForAccountsAgents, and project P is set. The result is "(cond(a) OR
        /// cond(b)) AND (DocID = 'X') AND CompatriotID = 'P'". Each condition is prefixed with "
        /// AND " only when Cndt already has text; otherwise it opens the clause.
        /// </summary>
        private void ResetConditions()
        {
            Cndt = "";
            AcID = "";
            ShowPreviousBalance = ChkOptions["ShowPrevBlnc"].Checked;
            DetailsDiscountsAndExtras = ChkOptions["DetailsDSExt"].Checked;
            // Each selected account gives one condition on the Account column, and the conditions
            // are joined with OR inside a single pair of parentheses.
            if (CmbAccount.MyItems.Count > 0)
            {
                Cndt = "(";
                for (int i = 0; i < CmbAccount.MyItems.Count; i++)
                {
                    if(i>0) Cndt += " OR ";
                    Cndt += DatabaseValues.AccountCondition(CmbAccount.MyItems[i], "Account");
                }
                Cndt += ")";
                // AcID is set only for a single account. With two or more accounts it stays empty
                // unless the agent branch below fills it.
                if (CmbAccount.MyItems.Count ==1) AcID = CmbAccount.MyItems[0];
            }
            if (SrhAgent.Value.Length > 0)
            {
                string Stp = "";
                if (Cndt.Length > 0)
                {
                    Stp = " AND (DocID = '" + SqlText(SrhAgent.Value) + "'";
                }
                else
                {
                    Stp = "(DocID = '" + SqlText(SrhAgent.Value) + "'";
                }
                // With ForAccountsAgents checked, AcID is replaced by the agent's own account,
                // overriding any single selected account. Rows posted to that account then match
                // as well: "(DocID = 'X' OR (EntryAccount = 'acc'))".
                if (ChkOptions["ForAccountsAgents"].Checked)
                {
                    AcID = DatabaseValues.AgentAccount(SrhAgent.Value);
                    Stp = Stp + " OR (EntryAccount = '" + SqlText(AcID) + "')";

                }

                // Closes the parenthesis opened in Stp, so the agent test stays one unit when it
                // is ANDed with the account conditions.
                Stp += ")";
                Cndt +=Stp;
            }
            // Project, branch and cost center are each ANDed on when set. When one of them is the
            // first condition, it is wrapped in parentheses with a leading space instead.
            if (CmbProject.ValueKey.Length > 0)
            {
                if (Cndt.Length > 0) Cndt = Cndt + " AND CompatriotID = '" + SqlText(CmbProject.ValueKey) + "'";
                else
                {
                    Cndt = " (CompatriotID = '" + SqlText(CmbProject.ValueKey) + "')";
                }
            }
            if (CmbBranch.ValueKey.Length > 0)
            {
                if (Cndt.Length > 0) Cndt = Cndt + " AND ProCenterID = '" + SqlText(CmbBranch.ValueKey) + "'";
                else
                {
                    Cndt = " (ProCenterID = '" + SqlText(CmbBranch.ValueKey) + "')";
                }
            }
            if (CmbCostCenter.ValueKey.Length > 0)
            {
                if (Cndt.Length > 0) Cndt = Cndt + " AND Dcsn = '" + SqlText(CmbCostCenter.ValueKey) + "'";
                else
                {
                    Cndt = " (Dcsn = '" + SqlText(CmbCostCenter.ValueKey) + "')";
                }
            }
            // The inherited date and data-source conditions are trimmed, and each is wrapped in
            // its own parentheses so any OR inside it cannot spread into the rest of Cndt.
            string Extra = DateCondition.Trim();
            if (Extra.Length > 0) { if (Cndt.Length > 0) Cndt = Cndt + " AND (" + Extra + ")"; else Cndt = "(" + Extra + ")"; }
            Extra = DataSourceCondition.Trim();
            if (Extra.Length > 0) { if (Cndt.Length > 0) Cndt = Cndt + " AND (" + Extra + ")"; else Cndt = "(" + Extra + ")"; }
            // PayMethodCondition returns an empty string both when all three methods are checked
            // and when none is, and either way no payment filter is added.
            Extra = PayMethodCondition;
            if (Extra.Length > 0) { if (Cndt.Length > 0) Cndt = Cndt + " AND (" + Extra + ")"; else Cndt = "(" + Extra + ")"; }
            // Zeroed here so each load starts from nothing. AddPrevBalance may overwrite it
            // afterwards.
            Blnce = 0;
        }

        private DataTable RpData()
        {
            // Ordering by EntryDate and then EntryNumber fixes the sequence in which rows move
            // Blnce, so the Balance column is a running total in date order.
            string Cmd = "Select Code, ItemDiscount, ItemExtra, HourValue, Type, Type1, Quantity, Prsc1, DSPrsc1, QtyWkg, TrvlTms, PayMethod, BillMasterDocNm, DeliveryAddress, Destination, BillCurrencyFactor, BillMasterGuide, BillMasterDate, BillMasterType, BillCurrency, BillMasterDocNm, BillNote, BondID, BondGuide, BondDate, BillDebit, BillCredit, EntryGuide, EntryDate, EntryCurrency, EntryDebit, EntryCredit, SourceTableName, EntryNote, EntryPayMethod, FirstCopies, LastCopies, EntryCompatriotGuide, EntryProcenterGuide, EntryNumber, GLDcsn from View_GeneralLadger Where " + Cndt + " Order By EntryDate, EntryNumber";

            DataTable Tb = SpFun.GetTable(Cmd, DataAccessingType.OnlyData);
            return Tb;
        }

        private void AgentStatement_LocationChanged(object sender, System.EventArgs e)
        {
            SetCmbLft();
        }

        /// <summary>
        /// Adds a bill as an expanded, unsortable tree node followed by its level-1 lines. The
        /// header row's amount cells are filled only after all lines are summed, because its debit
        /// or credit is the bill total Dbt. If the bill has no detail rows, Dbt stays 0 and the
        /// header keeps its default colour.
        /// </summary>
        private void AddBill(System.Data.DataRow Dr, ReportGrid Tv)
        {
            MvInfo Nf = new MvInfo();
            EvteRio.Windows.iGridLib.iGRow ird = Tv.Rows.Add();
            Nf.Type = SourceType.Bill;
            Nf.SourceTypeGuide = SpFun.CString(Dr["BillMasterType"]);
            ird.Sortable = false;
            ird.TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible;
            ird.Expanded = true;
            double Dbt = 0;
            double Csh = 0;
            int Tpe = 0;
            string BGde = SpFun.CString(Dr["BillMasterGuide"]);
            bool Frs = false;
            Nf.SourceGuide = BGde;
            // The bill's BillCredit is kept to choose the side of the copies row: above zero it is
            // a debit, otherwise a credit.
            double Ard = System.Convert.ToDouble(Dr["BillCredit"]);
            Nf.AccountGuide = SpFun.CString(Dr["BillDSCsApply"]);
            // The header carries the bill's MvInfo only when the grid has columns, because cell 0
            // must exist.
            if (Tv.Cols.Count > 0) ird.Cells[0].AuxValue = Nf;

            // Detail lines are fetched with a separate query for each bill, using the escaped bill
            // guide.
            foreach (System.Data.DataRow Prd in SpFun.GetTable("Select * From View_BillDetails Where BillMasterGuide = '" + SqlText(BGde) + "'", DataAccessingType.OnlyData).Rows)
            {
                // Only the first detail line sets the header's Type1 text and colour. Kind 2 gives
                // blue when BillCredit is above zero and red otherwise. Any other kind gives dark
                // green and appends the translated report-source name in parentheses.
                if (!Frs)
                {
                    Frs = true;
                    if (Tv.Cols.KeyExists("Type1")) ird.Cells["Type1"].Value = SpFun.CString(Prd["BillDetailsItemGuide"]);
                    Tpe = System.Convert.ToInt32(Prd["BillDetailsKind"]);
                    if (Tpe == 2)
                    {
                        if (System.Convert.ToDouble(Dr["BillCredit"]) > 0)
                        {
                            ird.CellStyle.ForeColor = System.Drawing.Color.Blue;
                        }
                        else
                            ird.CellStyle.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        ird.CellStyle.ForeColor = System.Drawing.Color.DarkGreen;
                        ird.Cells["Type1"].Value = SpFun.CString(ird.Cells["Type1"].Value) + "-(" +
                            Translator.Term(SpFun.CString(Prd["ReportSourcesName"])) + ")";
                    }
                }
                // Each detail returns its signed value, and Dbt accumulates the bill total. Csh is
                // passed by reference and accumulates every detail's discounts and extras.
                Dbt = Dbt + AddBillDetails(Prd, ref Csh, Tv, Nf);
            }

            // In detailed mode, a non-zero discount-and-extras total gets its own level-1 row:
            // positive in debit, negative in credit. For example, a Csh of −15 shows 15 in credit
            // and lowers Blnce by 15. This row is added whether or not the bill belongs to AcID.
            if (DetailsDiscountsAndExtras)
            {
                if (Csh != 0)
                {
                    EvteRio.Windows.iGridLib.iGRow Extr = Tv.Rows.Add();
                    Extr.Level = 1;
                    if (Csh > 0)
                    {
                        if (Tv.Cols.KeyExists("EntryDebit")) Extr.Cells["EntryDebit"].Value = Csh.ToString(DatabaseProperties.ValuesFormat);
                    }
                    else
                    {
                        if (Tv.Cols.KeyExists("EntryCredit")) Extr.Cells["EntryCredit"].Value = (-Csh).ToString(DatabaseProperties.ValuesFormat);
                    }
                    if (Tv.Cols.KeyExists("Type1")) Extr.Cells["Type1"].Value = Translator.Term("Total Discounts And Extras");
                    Blnce += Csh;
                }
            }
            // In detailed mode, the discount rows' total is folded into the bill total before that
            // total is shown or added to the balance.
            if (DetailsDiscountsAndExtras)
                Dbt += AddBillDiscounts(BGde, Tv, Nf);

            // The bill total moves the balance only when the bill's BillDSCsApply equals AcID.
            // Otherwise the header's Balance cell repeats the current running value.
            if (AcID == SpFun.CString(Dr["BillDSCsApply"])) Blnce += Dbt;
            foreach (EvteRio.Windows.iGridLib.iGCol Col in Tv.Cols)
            {
                switch (Col.Key)
                {
                    case "EntryDebit":
                        {
                            // A positive total goes to debit and a negative one to credit, shown
                            // as a positive number. A zero total leaves both cells empty.
                            if (Dbt > 0)
                            {
                                ird.Cells[Col.Key].Value= Dbt.ToString(DatabaseProperties.ValuesFormat);
                            }

                        }
                        break;
                    case "ComCode":
                        // The ComCode, CostCenter and TrLocation cells are filled only when the
                        // column of the same name has text, and they then show "code word" taken
                        // from the paired columns.
                        if (!SpFun.NoText(Dr[Col.Key]))
                            ird.Cells[Col.Key].Value = SpFun.CString(Dr["EntryComCode"]) + " " + SpFun.CString(Dr["EntryComWord"]);
                        break;
                    case "CostCenter":
                        if (!SpFun.NoText(Dr[Col.Key]))
                            ird.Cells[Col.Key].Value = SpFun.CString(Dr["GLDcsnCode"]) + " " + SpFun.CString(Dr["GLDcsnWord"]);
                        break;
                    case "TrLocation":
                        if (!SpFun.NoText(Dr[Col.Key]))
                            ird.Cells[Col.Key].Value = SpFun.CString(Dr["GLProCenterCode"]) + " " + SpFun.CString(Dr["GLProCenterWord"]);
                        break;
                    case "EntryDate":
                        {
                            ird.Cells[Col.Key].Value = System.Convert.ToDateTime(Dr[Col.Key]).ToString(DatabaseProperties.DateFormat);
                        }
                        break;
                    case "EntryCredit":
                        {
                            if (Dbt < 0) ird.Cells[Col.Key].Value = (-Dbt).ToString(DatabaseProperties.ValuesFormat);
                        }
                        break;
                    case "Balance":
                        {
                            ird.Cells[Col.Key].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                        }
                        break;
                    case "MovementType":
                        {
                            // In the second program language the movement type comes from
                            // BillMasterTypeColor1; otherwise it comes from EntryTypeWord.
                            if (ProgramLanguage.IsSecondLang) ird.Cells[Col.Key].Value = SpFun.CString(Dr["BillMasterTypeColor1"]); else ird.Cells[Col.Key].Value = SpFun.CString(Dr["EntryTypeWord"]);
                        }
                        break;
                    case "BillNo":
                        {
                            ird.Cells[Col.Key].Value = System.Convert.ToInt32(Dr["SerialNumber"]).ToString(DatabaseProperties.SerialFormat);
                        }
                        break;
                }
            }
            // A positive copies value adds a green level-1 row after the bill. For example, 3
            // copies with a BillCredit of 0 shows 3 in credit and lowers Blnce by 3. With a
            // BillCredit above zero it would show in debit and raise Blnce instead.
            double cpsn = EnCoding.Val(Dr["Copies"]);
            if (cpsn > 0)
            {
                EvteRio.Windows.iGridLib.iGRow Mtp = Tv.Rows.Add();
                Mtp.CellStyle.ForeColor = System.Drawing.Color.DarkGreen;
                Mtp.Sortable = false;
                Mtp.Level = 1;
                if (Ard > 0)
                {
                    if (Tv.Cols.KeyExists("EntryDebit")) Mtp.Cells["EntryDebit"].Value = cpsn.ToString(DatabaseProperties.ValuesFormat);
                    Blnce += cpsn;
                }
                else
                {
                    if (Tv.Cols.KeyExists("EntryCredit")) Mtp.Cells["EntryCredit"].Value = cpsn.ToString(DatabaseProperties.ValuesFormat);
                    Blnce -= cpsn;
                }
                foreach (EvteRio.Windows.iGridLib.iGCol Col in Tv.Cols)
                {
                    switch (Col.Key)
                    {
                        case "Type1":
                            {
                                Mtp.Cells[Col.Key].Value= Translator.Term("Copies");
                          
                            }
                            break;
                        case "Balance":
                            {
                                Mtp.Cells[Col.Key].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                            }
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Adds one level-1 row for each discount record of the bill and returns their sum without
        /// touching Blnce. The caller adds the sum into the bill total. Each amount is (FaceValue −
        /// FaceDiscount) × BillCredit. For example, 100, 20 and a BillCredit of 1 give 80 in debit,
        /// while a BillCredit of −1 gives −80, shown as 80 in credit.
        /// </summary>
        private double AddBillDiscounts(string BGde, ReportGrid Tv, MvInfo Nf)
        {
            double Ttl = 0;
            double Amt = 0;
            foreach (System.Data.DataRow Dls in SpFun.GetTable("Select * From View_BillDiscounts Where BillMasterGuide = '" + SqlText(BGde) + "'", DataAccessingType.OnlyData).Rows)
            {
                EvteRio.Windows.iGridLib.iGRow Idsns = Tv.Rows.Add();
                Idsns.Level = 1;
                Amt = (SpFun.CNumber(Dls["BillDiscountsFaceValue"]) - SpFun.CNumber(Dls["BillDiscountsFaceDiscount"])) * SpFun.CNumber(Dls["BillCredit"]);
                Ttl += Amt;
                // Discount rows share the bill's MvInfo, so Goto Transaction opens the bill from
                // them too.
                if (Tv.Cols.Count > 0) Idsns.Cells[0].AuxValue = Nf;
                if (Amt > 0)
                {
                    if (Tv.Cols.KeyExists("EntryDebit")) Idsns.Cells["EntryDebit"].Value = Amt.ToString(DatabaseProperties.ValuesFormat);
                }
                else
                {
                    if (Tv.Cols.KeyExists("EntryCredit")) Idsns.Cells["EntryCredit"].Value = (-Amt).ToString(DatabaseProperties.ValuesFormat);
                }
                if (Tv.Cols.KeyExists("Type1"))
                {
                    Idsns.Cells["Type1"].Value = SpFun.CString(Dls["BillDiscountsWord"]);
                }
            }
            return Ttl;
        }

        /// <summary>
        /// Writes one bill line at level 1 and returns its value in the report currency, negated
        /// for bills with a positive BillCredit. BDcsExt is increased by that line's discount minus its
        /// extras, with the same sign rule applied.
        /// </summary>
        private double AddBillDetails(System.Data.DataRow Dr, ref double BDcsExt, ReportGrid Tv, MvInfo Nf)
        {
            EvteRio.Windows.iGridLib.iGRow irs = Tv.Rows.Add();
            irs.Level = 1;
            if (Tv.Cols.Count > 0) irs.Cells[0].AuxValue = Nf;
            // Only cells whose column exists are written. The per-unit prices divide the line
            // value, or the DSExVal value, by the line quantity. For example, a value of 50 with a
            // quantity of 4 shows 12.5.
            foreach (EvteRio.Windows.iGridLib.iGCol Col in Tv.Cols)
            {
                switch (Col.Key)
                {
                    case "Quantity":
                        irs.Cells[Col.Key].Value = SpFun.CNumber(Dr["BillDetailsQuantity"]).ToString(DatabaseProperties.QuantityFormat);
                        break;
                    case "Type":
                        irs.Cells[Col.Key].Value = SpFun.CString(Dr["BillDiscountsWord"]);
                        break;
                    case "Type1":
                        irs.Cells[Col.Key].Value = SpFun.CString(Dr["BillDetailsWord"]);
                        break;
                    case "Currency":
                        irs.Cells[Col.Key].Value = SpFun.CString(Dr["BillMasterCurrency"]);
                        break;
                    case "Code":
                        irs.Cells[Col.Key].Value = SpFun.CString(Dr[Col.Key]);
                        break;
                    case "Prsc1":
                        irs.Cells[Col.Key].Value = (SpFun.CNumber(Dr["BillDetailsValue"]) / SpFun.CNumber(Dr["BillDetailsQuantity"])).ToString(DatabaseProperties.ValuesFormat);
                        break;
                    case "DSPrsc1":
                        irs.Cells[Col.Key].Value = (SpFun.CNumber(Dr["BillDetailsDSExVal"]) / SpFun.CNumber(Dr["BillDetailsQuantity"])).ToString(DatabaseProperties.ValuesFormat);
                        break;
                    case "QtyWkg":
                        irs.Cells[Col.Key].Value = SpFun.CNumber(Dr["BillDetailsValue"]).ToString(DatabaseProperties.ValuesFormat);
                        break;
                    case "VatValue":
                        // The VatValue column follows the same switch as the returned total:
                        // BillDetailsVatValue in detailed mode, otherwise BillDetailsDSExVal.
                        if (DetailsDiscountsAndExtras) irs.Cells[Col.Key].Value = SpFun.CNumber(Dr["BillDetailsVatValue"]).ToString(DatabaseProperties.ValuesFormat); else irs.Cells[Col.Key].Value = SpFun.CNumber(Dr["BillDetailsDSExVal"]).ToString(DatabaseProperties.ValuesFormat);
                        break;
                    case "Hour":
                    case "Notes":
                    case "Location":
                    case "Date":
                    case "ItemGuide":
                        irs.Cells[Col.Key].Value = Dr[Col.Key];
                        break;
                }
            }

            // Discount minus extras, converted into the selected currency when the line is in
            // another one. For example, discounts of 10, extras of 4, a factor of 2 and a rate of
            // 4 give (6 × 2) / 4 = 3. A BillCredit above zero then turns it into −3.
            double LDcsExt = 0;
            if (SpFun.CString(Dr["EntryCurrency"]) == SrhCurrency.Value)
                LDcsExt = SpFun.CNumber(Dr["BillDetailsDiscounts"]) - SpFun.CNumber(Dr["BillDetailsExtras"]);
            else
                LDcsExt = (SpFun.CNumber(Dr["BillDetailsDiscounts"]) - SpFun.CNumber(Dr["BillDetailsExtras"])) * SpFun.CNumber(Dr["BillMasterCurrencyFactor"]) / NmbRate.Number;

            if (System.Convert.ToInt32(Dr["BillCredit"]) > 0) LDcsExt = -LDcsExt;
            BDcsExt += LDcsExt;
            // The line total uses the same currency conversion and sign rule. Detailed mode takes
            // BillDetailsVatValue, and the summary mode takes BillDetailsDSExVal.
            double BTtl = 0;
            if (SpFun.CString(Dr["EntryCurrency"]) == SrhCurrency.Value)
                if (DetailsDiscountsAndExtras)
                    BTtl = SpFun.CNumber(Dr["BillDetailsVatValue"]);
                else
                    BTtl = SpFun.CNumber(Dr["BillDetailsDSExVal"]);
            else if (DetailsDiscountsAndExtras)
                BTtl = SpFun.CNumber(Dr["BillDetailsVatValue"]) * SpFun.CNumber(Dr["BillMasterCurrencyFactor"]) / NmbRate.Number;
            else
                BTtl = SpFun.CNumber(Dr["BillDetailsDSExVal"]) * SpFun.CNumber(Dr["BillMasterCurrencyFactor"]) / NmbRate.Number;

            if (System.Convert.ToInt32(Dr["BillCredit"]) > 0) BTtl = -BTtl;
            return BTtl;
        }

        /// <summary>
        /// Adds a plain journal entry as the lines of that entry posted to accounts other than
        /// AcID, and each line's EntryMove shifts Blnce. Without a tracked account no rows are
        /// added at all, so the entry still gets its separator row but no content.
        /// </summary>
        private void AddEntry(System.Data.DataRow nDr, ReportGrid Tv)
        {
            if (AcID.Length > 0)
            {
                foreach (System.Data.DataRow Dr in SpFun.GetTable("Select * From View_GeneralLadger Where EntryGuide = '" + SqlText(SpFun.CString(nDr["EntryGuide"])) + "' And EntryAccount <> '" + SqlText(AcID) + "'", DataAccessingType.OnlyData).Rows)
                {
                    EvteRio.Windows.iGridLib.iGRow iDr = Tv.Rows.Add();
                    MvInfo Nf;
                    Nf = new MvInfo();
                    Nf.Type = SourceType.Entry;
                    Nf.SourceGuide = SpFun.CString(nDr["EntryGuide"]);
                    Nf.AccountGuide = SpFun.CString(Dr["EntryAccount"]);
                    Nf.SourceTypeGuide = SpFun.CString(nDr["BillMasterType"]);
                    if (Tv.Cols.Count > 0) iDr.Cells[0].AuxValue = Nf;

                    // The balance is updated before the cells are written, so the Balance cell
                    // already includes this line.
                    Blnce += EntryMove(Dr);
                    if (Dr["EntryDebit"] != null)
                    {
                        if (Tv.Cols.KeyExists("EntryDebit"))
                        {
                            // In the selected currency the stored debit and credit are shown as
                            // they are. Otherwise the amounts are divided by the entered rate; for
                            // example, 200 at rate 4 shows 50.
                            if (SpFun.CString(Dr["EntryCurrency"]) == SrhCurrency.Value)
                            {
                                iDr.Cells["EntryDebit"].Value = SpFun.CNumber(Dr["EntryDebit1"]).ToString(DatabaseProperties.ValuesFormat);
                            }
                            else
                            {
                                iDr.Cells["EntryDebit"].Value = (SpFun.CNumber(Dr["EntryDebit"]) / NmbRate.Number).ToString(DatabaseProperties.ValuesFormat);
                            }
                        }
                    }
                    if (Dr["EntryCredit"] != null)
                    {
                        if (Tv.Cols.KeyExists("EntryCredit"))
                        {
                            if (SpFun.CString(Dr["EntryCurrency"]) == SrhCurrency.Value)
                            {
                                iDr.Cells["EntryCredit"].Value = SpFun.CNumber(Dr["EntryCredit1"]).ToString(DatabaseProperties.ValuesFormat);
                            }
                            else
                            {
                                iDr.Cells["EntryCredit"].Value = (SpFun.CNumber(Dr["EntryCredit"]) / NmbRate.Number).ToString(DatabaseProperties.ValuesFormat);
                            }
                        }
                    }
                    if (Tv.Cols.KeyExists("Type1")) iDr.Cells["Type1"].Value = SpFun.CString(Dr["BillDiscountsWord"]);
                    // The date comes from the ledger row being processed, not from the fetched
                    // line, so every line of the entry shows the same date.
                    if (Tv.Cols.KeyExists("EntryDate")) iDr.Cells["EntryDate"].Value = Convert.ToDateTime(nDr["EntryDate"]).ToString(DatabaseProperties.DateFormat);
                    if (Tv.Cols.KeyExists("Balance")) iDr.Cells["Balance"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                    if (Tv.Cols.KeyExists("ComCode") && Dr["EntryComCode"] != null) iDr.Cells["ComCode"].Value = SpFun.CString(Dr["EntryComCode"]) + " " + SpFun.CString(Dr["EntryComWord"]);
                    if (Tv.Cols.KeyExists("CostCenter") && Dr["GLDcsnCode"] != null) iDr.Cells["CostCenter"].Value = SpFun.CString(Dr["GLDcsnCode"]) + " " + SpFun.CString(Dr["GLDcsnWord"]);
                    if (Tv.Cols.KeyExists("TrLocation") && Dr["GLProCenterCode"] != null) iDr.Cells["TrLocation"].Value = SpFun.CString(Dr["GLProCenterCode"]) + " " + SpFun.CString(Dr["GLProCenterWord"]);
                    if (Tv.Cols.KeyExists("MovementType"))
                    {
                        // A line without an entry-type word is labelled with the translated term
                        // "Entry".
                        if (Dr["EntryTypeWord"] == null) iDr.Cells["MovementType"].Value = Translator.Term("Entry"); else iDr.Cells["MovementType"].Value = SpFun.CString(Dr["EntryTypeWord"]);
                    }
                }
            }
        }

        /// <summary>
        /// An entry line's debit − credit in the figures its columns display: the line's own
        /// amounts in the selected currency, else the stored amounts ÷ the entered rate.
        /// </summary>
        private double EntryMove(System.Data.DataRow Dr)
        {
            // For example, EntryDebit1 30 and EntryCredit1 10 in the selected currency give 20. In
            // another currency, EntryDebit 100 with no credit at rate 4 gives 25.
            if (SpFun.CString(Dr["EntryCurrency"]) == SrhCurrency.Value)
                return SpFun.CNumber(Dr["EntryDebit1"]) - SpFun.CNumber(Dr["EntryCredit1"]);
            return (SpFun.CNumber(Dr["EntryDebit"]) - SpFun.CNumber(Dr["EntryCredit"])) / NmbRate.Number;
        }

        /// <summary>
        /// Adds a bond's entry lines and tags them as Bond, so Goto Transaction runs BondsToTran
        /// with BillMasterType as the type guide. Unlike AddEntry, it runs without a tracked
        /// account, and then lists every line of the entry. With AcID set it leaves out that
        /// account's own lines.
        /// </summary>
        private void AddCashEntry(System.Data.DataRow nDr, ReportGrid Tv)
        {
            string Sty = "Select * From View_GeneralLadger Where EntryGuide = '" + SqlText(SpFun.CString(nDr["EntryGuide"])) + "'";
            if (AcID.Length > 0)
            {
                Sty = "Select * From View_GeneralLadger Where EntryGuide = '" + SqlText(SpFun.CString(nDr["EntryGuide"])) + "' And EntryAccount <> '" + SqlText(AcID) + "'";
            }
            foreach (System.Data.DataRow Dr in SpFun.GetTable(Sty, DataAccessingType.OnlyData).Rows)
            {
                EvteRio.Windows.iGridLib.iGRow iDr = Tv.Rows.Add();
                Blnce += EntryMove(Dr);
                MvInfo Nf;
                Nf = new MvInfo();
                Nf.Type = SourceType.Bond;
                Nf.SourceGuide = SpFun.CString(nDr["EntryGuide"]);
                Nf.AccountGuide = SpFun.CString(Dr["EntryAccount"]);
                Nf.SourceTypeGuide = SpFun.CString(nDr["BillMasterType"]);
                if (Tv.Cols.Count > 0) iDr.Cells[0].AuxValue = Nf;
                if (Dr["EntryDebit"] != null)
                {
                    if (Tv.Cols.KeyExists("EntryDebit"))
                    {
                        if (SpFun.CString(Dr["EntryCurrency"]) == SrhCurrency.Value)
                        {
                            iDr.Cells["EntryDebit"].Value = SpFun.CNumber(Dr["EntryDebit1"]).ToString(DatabaseProperties.ValuesFormat);
                        }
                        else
                        {
                            iDr.Cells["EntryDebit"].Value = (SpFun.CNumber(Dr["EntryDebit"]) / NmbRate.Number).ToString(DatabaseProperties.ValuesFormat);
                        }
                    }
                }
                if (Dr["EntryCredit"] != null)
                {
                    if (Tv.Cols.KeyExists("EntryCredit"))
                    {
                        if (SpFun.CString(Dr["EntryCurrency"]) == SrhCurrency.Value)
                        {
                            iDr.Cells["EntryCredit"].Value = SpFun.CNumber(Dr["EntryCredit1"]).ToString(DatabaseProperties.ValuesFormat);
                        }
                        else
                        {
                            iDr.Cells["EntryCredit"].Value = (SpFun.CNumber(Dr["EntryCredit"]) / NmbRate.Number).ToString(DatabaseProperties.ValuesFormat);
                        }
                    }
                }
                // Bond lines are labelled with their EntryNote, while plain entry lines use
                // BillDiscountsWord.
                if (Tv.Cols.KeyExists("Type1")) iDr.Cells["Type1"].Value = SpFun.CString(Dr["EntryNote"]);
                if (Tv.Cols.KeyExists("EntryDate")) iDr.Cells["EntryDate"].Value = Convert.ToDateTime(nDr["EntryDate"]).ToString(DatabaseProperties.DateFormat);
                if (Tv.Cols.KeyExists("Balance")) iDr.Cells["Balance"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                if (Tv.Cols.KeyExists("ComCode") && Dr["EntryComCode"] != null) iDr.Cells["ComCode"].Value = SpFun.CString(Dr["EntryComCode"]) + " " + SpFun.CString(Dr["EntryComWord"]);
                if (Tv.Cols.KeyExists("CostCenter") && Dr["GLDcsnCode"] != null) iDr.Cells["CostCenter"].Value = SpFun.CString(Dr["GLDcsnCode"]) + " " + SpFun.CString(Dr["GLDcsnWord"]);
                if (Tv.Cols.KeyExists("TrLocation") && Dr["GLProCenterCode"] != null) iDr.Cells["TrLocation"].Value = SpFun.CString(Dr["GLProCenterCode"]) + " " + SpFun.CString(Dr["GLProCenterWord"]);
                if (Tv.Cols.KeyExists("MovementType"))
                {
                    if (Dr["EntryTypeWord"] == null) iDr.Cells["MovementType"].Value = Translator.Term("Entry"); else iDr.Cells["MovementType"].Value = SpFun.CString(Dr["EntryTypeWord"]);
                }
            }
        }

        /// <summary>
        /// Builds the payment filter from the three payment options, using the enums' integer
        /// values. When all three are checked the result is empty, meaning no filter. Otherwise
        /// each checked method adds "(PayMethod = n)", joined with OR. When none is checked the
        /// result is also empty.
        /// </summary>
        private string PayMethodCondition
        {
            get
            {
                string find = "";
                if (ChkOptions[PayMethods.Cash.ToString()].Checked && ChkOptions[PayMethods.Credit.ToString()].Checked && ChkOptions[PayMethods.Postdated.ToString()].Checked) find = "";
                else
                {
                    if (ChkOptions[PayMethods.Cash.ToString()].Checked) find = "(PayMethod = " + System.Convert.ToInt32(PayMethods.Cash) + ")";
                    if (ChkOptions[PayMethods.Credit.ToString()].Checked)
                    {
                        if (find.Length > 0) find += " OR ";
                        find += "(PayMethod = " + System.Convert.ToInt32(PayMethods.Credit) + ")";
                    }
                    if (ChkOptions[PayMethods.Postdated.ToString()].Checked)
                    {
                        if (find.Length > 0) find += " OR ";
                        find += "(PayMethod = " + System.Convert.ToInt32(PayMethods.Postdated) + ")";
                    }
                }
                return find;
            }
        }

        /// <summary>
        /// Replaces Blnce with the tracked account's balance before the from-date, in the selected
        /// currency and rate. A red row is added only when that balance is non-zero. For example, a
        /// balance of −40 shows 40 in credit and −40 as the balance.
        /// </summary>
        private void AddPrevBalance(ReportGrid Tv)
        {
            Blnce = DatabaseValues.AccountBalance(AcID, SrhCurrency.Value, NmbRate.Number, 0, EDFDate.DateValue);
            if (Blnce != 0)
            {
                bool Scnd = false;
                EvteRio.Windows.iGridLib.iGRow Dr = Tv.Rows.Add();
                Dr.CellStyle.ForeColor = Color.Red;
                foreach (EvteRio.Windows.iGridLib.iGCol Col in Tv.Cols)
                {
                    switch (Col.Key)
                    {
                        case "EntryDate":
                            {
                                // LoadReport calls this only when EDFDate.DateValue is positive,
                                // and this line dereferences Value.Value on the assumption that a
                                // date is set.
                                Dr.Cells[Col.Key].Value = EDFDate.Value.Value.ToString(DatabaseProperties.DateFormat);
                                break;
                            }
                        case "EntryDebit":
                        case "EntryCredit":
                        case "Balance":
                            {
                                // Whichever amount column comes first fills debit, credit and
                                // balance in one pass. The Scnd flag stops the later columns from
                                // writing them again.
                                if (!Scnd)
                                {
                                    Scnd = true;
                                    if (Blnce > 0 && Tv.Cols.KeyExists("EntryDebit"))
                                    {
                                        Dr.Cells["EntryDebit"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                                    }
                                    if (Blnce < 0 && Tv.Cols.KeyExists("EntryCredit"))
                                    {
                                        Dr.Cells["EntryCredit"].Value = (-Blnce).ToString(DatabaseProperties.ValuesFormat);
                                    }
                                    if (Tv.Cols.KeyExists("Balance")) Dr.Cells["Balance"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                                }
                                break;
                            }
                        case "Type1":
                            {
                                Dr.Cells[Col.Key].Value = Translator.Term("Previous Balance");
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the grid in ledger order. A short separator row goes before each transaction once
        /// the grid has any row, so the first transaction gets one only when a previous-balance row
        /// is present. If the query returns no rows, the method returns before the progress bar
        /// appears. Any previous-balance row already added stays in the grid.
        /// </summary>
        private void LoadReport(ReportGrid Tv)
        {
            if (ShowPreviousBalance && EDFDate.DateValue > 0 && AcID.Length > 0) AddPrevBalance(Tv);

            DataTable Tb = RpData();

            if (Tb.Rows.Count == 0) return;
            PGs.Visible = true;
            PGs.Value = 0;
            PGs.Maximum = Tb.Rows.Count;
            foreach (DataRow Dr in Tb.Rows)
            {
                if (Tv.Rows.Count > 0)
                {
                    EvteRio.Windows.iGridLib.iGRow tKa = Tv.Rows.Add();
                    tKa.Sortable = false;
                    tKa.Height = 10;
                    tKa.Sortable = false;
                    tKa.CellStyle.BackColor = DefColor;
                    tKa.Level = 1;
                }
                // A row with a bill guide is a bill, a row with a bond guide is a bond entry, and
                // anything else is a plain entry.
                if (!SpFun.NoText(Dr["BillMasterGuide"])) AddBill(Dr, Tv);
                else if (!SpFun.NoText(Dr["BondGuide"]))
                    AddCashEntry(Dr, Tv);
                else
                    AddEntry(Dr, Tv);
                PGs.Value++;
                // Each row adds a pause of about 10 ms, so 500 rows take at least 5 seconds
                // longer.
                System.Threading.Thread.Sleep(10);
            }
            PGs.Visible = false;
        }

        /// <summary>
        /// ResetConditions must run first, because the columns and row builders depend on Cndt,
        /// AcID, Blnce and the option flags. Rows are cleared before filling because the builders
        /// only ever add rows.
        /// </summary>
        private void LoadReport()
        {
            ResetConditions();
            DefColor = this.obdavoPanel1.PaintInformation.BackgroundGlyph.BackgroundColor;
            LoadCols(eGrd);

            if (eGrd.Details.Cols.KeyExists("Type1")) eGrd.Details.Cols["Type1"].Width = 200;
            eGrd.Details.GroupBox.Visible = true;
            eGrd.Details.Rows.Clear();
            LoadReport(eGrd.Details);
        }

        /// <summary>
        /// The base form raises ReportWillLoad, and here it simply rebuilds the whole report.
        /// </summary>
        private void AgentStatement_ReportWillLoad(object sender, System.EventArgs e)
        {
            LoadReport();
        }

        /// <summary>
        /// Rebuilds the printed header: the form title is centred in bold blue, the agent, account
        /// and currency filters go on the near side, and the dates on the far side. Each is added
        /// only when it has text or a value. It returns without changes when Tv is null.
        /// </summary>
        private void AgentStatementNew_ReportWillBeView(object sender, EventArgs e)
        {
            if (Tv == null) return;
            Tv.ClearMyControls();
            Font TFont = new Font(this.Font.Name, 12, FontStyle.Bold);
            Tv.AddHeaderText(this.Text, SideControl.Middle, TFont, System.Drawing.Color.Blue);
            if (SrhAgent.Text.Length > 0) Tv.AddHeaderText(SrhAgent.LabelText + ": " + SrhAgent.Text, SideControl.Near, SrhAgent.Font, SrhAgent.ForeColor);
            if (CmbAccount.Text.Length > 0) Tv.AddHeaderText(LpAcc.Text + ": " + CmbAccount.Text, SideControl.Near, CmbAccount.Font, CmbAccount.ForeColor);
            if (SrhCurrency.Text.Length > 0) Tv.AddHeaderText(SrhCurrency.LabelText + ": " + SrhCurrency.Text, SideControl.Near, SrhCurrency.Font, SrhCurrency.ForeColor);
            if (EDFDate.Value.HasValue) Tv.AddHeaderText(EDFDate.LabelText + ": " + EDFDate.Value.Value.ToString(DatabaseProperties.DateFormat), SideControl.Far, EDFDate.Font, EDFDate.ForeColor);
            if (EDToDate.Value.HasValue) Tv.AddHeaderText(EDToDate.LabelText + ": " + EDToDate.Value.Value.ToString(DatabaseProperties.DateFormat), SideControl.Far, SrhAgent.Font, EDToDate.ForeColor);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own controls.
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
        /// Designer layout. The account combo and its label go on PnlOptions, while the agent,
        /// project, branch and cost-center pickers go on PnlButtons. The six form events used above
        /// are wired here. The base date and data-source fields are set to EntryDate and
        /// SourceTableName, both columns that RpData selects.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgentStatementNew));
            this.CmbCostCenter = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
            this.CmbBranch = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
            this.CmbProject = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
            this.SrhAgent = new Dalratra.Controls.EnterData.EnterBySearch();
            this.CmbAccount = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
            this.LpAcc = new Dalratra.Controls.Ribbon.ObdavoLabel();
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
            // PnlOptions
            // 
            this.PnlOptions.Controls.Add(this.CmbAccount);
            this.PnlOptions.Controls.Add(this.LpAcc);
            this.PnlOptions.Controls.SetChildIndex(this.EDFDate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.EDToDate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.NmbRate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.PnlOptions.Controls.SetChildIndex(this.LpAcc, 0);
            this.PnlOptions.Controls.SetChildIndex(this.CmbAccount, 0);
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.TabIndex = 3;
            // 
            // NmbRate
            // 
            this.NmbRate.TabIndex = 4;
            // 
            // EDToDate
            // 
            this.EDToDate.TabIndex = 2;
            // 
            // EDFDate
            // 
            this.EDFDate.TabIndex = 1;
            // 
            // ChkFields
            // 
            this.ChkFields.Visible = true;
            // 
            // ChkOptions
            // 
            this.ChkOptions.Visible = true;
            // 
            // ChkReportSources
            // 
            this.ChkReportSources.Visible = true;
            // 
            // PnlButtons
            // 
            this.PnlButtons.Controls.Add(this.CmbCostCenter);
            this.PnlButtons.Controls.Add(this.CmbBranch);
            this.PnlButtons.Controls.Add(this.CmbProject);
            this.PnlButtons.Controls.Add(this.SrhAgent);
            this.PnlButtons.Controls.SetChildIndex(this.SrhAgent, 0);
            this.PnlButtons.Controls.SetChildIndex(this.CmbProject, 0);
            this.PnlButtons.Controls.SetChildIndex(this.CmbBranch, 0);
            this.PnlButtons.Controls.SetChildIndex(this.CmbCostCenter, 0);
            // 
            // Tv
            // 
            this.Tv.WootermarkText = "Agent Statement";
            // 
            // eGrd
            // 
            this.eGrd.HeaderVisible = true;
            // 
            // CmbCostCenter
            // 
            this.CmbCostCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbCostCenter.AutoSetButtonLocation = false;
            this.CmbCostCenter.CaptionLenght = 18;
            this.CmbCostCenter.CaptionWidth = 125;
            this.CmbCostCenter.ControlsType = SearchControlType.CostCenters;
            this.CmbCostCenter.CustomLeft = 0;
            this.CmbCostCenter.CustomTop = 55;
            this.CmbCostCenter.Id = "CmbCostCenter";
            this.CmbCostCenter.IsNeeded = false;
            this.CmbCostCenter.IsUnique = false;
            this.CmbCostCenter.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.CmbCostCenter.Location = new System.Drawing.Point(402, 12);
            this.CmbCostCenter.MainControl = this.PnlButtons;
            this.CmbCostCenter.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbCostCenter.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbCostCenter.MyItems")));
            this.CmbCostCenter.Name = "CmbCostCenter";
            this.CmbCostCenter.PassChar = '\0';
            this.CmbCostCenter.SaveInField = "CostCenter";
            this.CmbCostCenter.Size = new System.Drawing.Size(204, 21);
            this.CmbCostCenter.TabIndex = 2;
            this.CmbCostCenter.TakeAll = true;
            this.CmbCostCenter.TextEditorWidth = 198;
            this.CmbCostCenter.Value = "";
            this.CmbCostCenter.ValueKey = "";
            this.CmbCostCenter.Word = "Cost Center";
            // 
            // CmbBranch
            // 
            this.CmbBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbBranch.AutoSetButtonLocation = false;
            this.CmbBranch.CaptionLenght = 18;
            this.CmbBranch.CaptionWidth = 125;
            this.CmbBranch.ControlsType = SearchControlType.Branches;
            this.CmbBranch.CustomLeft = 0;
            this.CmbBranch.CustomTop = 55;
            this.CmbBranch.Id = "CmbBranch";
            this.CmbBranch.IsNeeded = false;
            this.CmbBranch.IsUnique = false;
            this.CmbBranch.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.CmbBranch.Location = new System.Drawing.Point(402, 45);
            this.CmbBranch.MainControl = this.PnlButtons;
            this.CmbBranch.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbBranch.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbBranch.MyItems")));
            this.CmbBranch.Name = "CmbBranch";
            this.CmbBranch.PassChar = '\0';
            this.CmbBranch.SaveInField = "TrLocation";
            this.CmbBranch.Size = new System.Drawing.Size(204, 21);
            this.CmbBranch.TabIndex = 3;
            this.CmbBranch.TakeAll = true;
            this.CmbBranch.TextEditorWidth = 198;
            this.CmbBranch.Value = "";
            this.CmbBranch.ValueKey = "";
            this.CmbBranch.Word = "TrLocation";
            // 
            // CmbProject
            // 
            this.CmbProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbProject.AutoSetButtonLocation = false;
            this.CmbProject.CaptionLenght = 18;
            this.CmbProject.CaptionWidth = 125;
            this.CmbProject.ControlsType = SearchControlType.Projects;
            this.CmbProject.CustomLeft = 0;
            this.CmbProject.CustomTop = 55;
            this.CmbProject.Id = "CmbProject";
            this.CmbProject.IsNeeded = false;
            this.CmbProject.IsUnique = false;
            this.CmbProject.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.CmbProject.Location = new System.Drawing.Point(124, 45);
            this.CmbProject.MainControl = this.PnlButtons;
            this.CmbProject.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbProject.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbProject.MyItems")));
            this.CmbProject.Name = "CmbProject";
            this.CmbProject.PassChar = '\0';
            this.CmbProject.SaveInField = "ComCode";
            this.CmbProject.Size = new System.Drawing.Size(233, 21);
            this.CmbProject.TabIndex = 1;
            this.CmbProject.TakeAll = true;
            this.CmbProject.TextEditorWidth = 227;
            this.CmbProject.Value = "";
            this.CmbProject.ValueKey = "";
            this.CmbProject.Word = "ComCode";
            // 
            // SrhAgent
            // 
            this.SrhAgent.AlwaysSearch = false;
            this.SrhAgent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgent.AutoSave = true;
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.DefaultKey = "";
            this.SrhAgent.Id = "SrhAgent";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.SrhAgent.Location = new System.Drawing.Point(124, 12);
            this.SrhAgent.MaximumSize = new System.Drawing.Size(289, 21);
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.OrderByColumn = "";
            this.SrhAgent.ReturnFields = "AgentName";
            this.SrhAgent.SaveInField = "DocID";
            this.SrhAgent.SearchFor = SearchControlType.Agents;
            this.SrhAgent.SearchIDField = "ID";
            this.SrhAgent.SearchinFields = "AgentName";
            this.SrhAgent.SearchSource = "View_Agents";
            this.SrhAgent.Size = new System.Drawing.Size(233, 21);
            this.SrhAgent.TabIndex = 0;
            this.SrhAgent.TextEditorWidth = 227;
            this.SrhAgent.Value = "";
            this.SrhAgent.Word = "Agent";
            // 
            // CmbAccount
            // 
            this.CmbAccount.AutoSetButtonLocation = false;
            this.CmbAccount.CaptionLenght = 18;
            this.CmbAccount.CaptionWidth = 125;
            this.CmbAccount.ControlsType = SearchControlType.Accounts;
            this.CmbAccount.CustomLeft = 0;
            this.CmbAccount.CustomTop = 59;
            this.CmbAccount.Id = "CmbAccount";
            this.CmbAccount.IsNeeded = false;
            this.CmbAccount.IsUnique = false;
            this.CmbAccount.LabelAreaWidthTemplate = "";
            this.CmbAccount.Location = new System.Drawing.Point(13, 33);
            this.CmbAccount.MainControl = this.PnlOptions;
            this.CmbAccount.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbAccount.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbAccount.MyItems")));
            this.CmbAccount.Name = "CmbAccount";
            this.CmbAccount.PassChar = '\0';
            this.CmbAccount.SaveInField = "EntryAccount";
            this.CmbAccount.Size = new System.Drawing.Size(164, 21);
            this.CmbAccount.TabIndex = 0;
            this.CmbAccount.TakeAll = false;
            this.CmbAccount.TextEditorWidth = 158;
            this.CmbAccount.Value = "";
            this.CmbAccount.ValueKey = "";
            this.CmbAccount.Word = "";
            // 
            // LpAcc
            // 
            this.LpAcc.Id = "LpAcc";
            this.LpAcc.Location = new System.Drawing.Point(9, 12);
            this.LpAcc.Name = "LpAcc";
            this.LpAcc.Size = new System.Drawing.Size(203, 19);
            this.LpAcc.TabIndex = 30;
            this.LpAcc.Text = "Account";
            this.LpAcc.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpAcc.Word = "Account";
            // 
            // AgentStatementNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 637);
            this.DataSourceField = "SourceTableName";
            this.DateField = "EntryDate";
            this.Name = "AgentStatementNew";
            this.PostedFieldForBills = "BillPosted";
            this.PostedFieldForBonds = "BondPosted";
            this.PostedFieldForEntries = "EntryPosted";
            this.SecurityLevelFieldForBills = "BillSecurityLevel";
            this.SecurityLevelFieldForBonds = "BondSecurityLevel";
            this.SecurityLevelFieldForEntries = "EntrySecurityLevel";
            this.Word = "AgentStatement";
            this.SizeChanged += new System.EventHandler(this.AgentStatement_SizeChanged);
            this.LocationChanged += new System.EventHandler(this.AgentStatement_LocationChanged);
            this.ReportWillLoad += new System.EventHandler(this.AgentStatement_ReportWillLoad);
            this.Shown += new System.EventHandler(this.GeneralLadgerNew_Shown);
            this.Load += new System.EventHandler(this.AgentStatement_Load);
            this.ReportWillBeView += new System.EventHandler(this.AgentStatementNew_ReportWillBeView);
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
    }
}
