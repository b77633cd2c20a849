/*
 * Builds an account or sales-agent statement in a report grid. ResetConditions turns the account,
 * agent, project, branch, cost center, date, data source, posted and payment filters into a SQL
 * filter kept in Cndt. RpData selects the matching rows from ViewEntriesAndBills, ordered by bill
 * date and number. LoadReport sends each row to AddBill, AddCashEntry or AddEntry, depending on
 * which kind column has text; each adds grid rows and advances the shared running balance Blnce,
 * which AddPrevBalance may seed first and the footer shows at the end. Each movement row keeps an
 * MvInfo in column 0, which the Open menu reads to open the source bill, bond or entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using Dalratra.Controls;
using Dalratra.Controls.ViewData.ObdavoReportView;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Reports
{
    /// <summary>
    /// Extends FinalReport, which supplies the grid eTv, the option list ChkOptions, the currency
    /// and rate inputs SrhCurrency and NmbRate, the start date EDFDate, the progress bar Prg and
    /// the date, data source, posted and payment filter texts that ResetConditions joins.
    /// </summary>
    public class AgentStatementXtraOLD : FinalReport
    {

        /// <summary>
        /// SQL filter text rebuilt by ResetConditions and placed after "where" in RpData's query.
        /// </summary>
        private string Cndt;
        /// <summary>
        /// Account guide whose balance is tracked; rows change Blnce only when their account equals
        /// it, and AddEntry adds nothing while it is empty.
        /// </summary>
        private string AcID;
        /// <summary>
        /// Running balance carried from row to row; ResetConditions zeroes it, AddPrevBalance may
        /// seed it, and the footer shows its final value.
        /// </summary>
        private double Blnce;
        /// <summary>
        /// Copy of the "Show previous balance" option, taken when the filter is rebuilt.
        /// </summary>
        private bool ShowPreviousBalance;
        /// <summary>
        /// Copy of the Details_Discounts_And_Extras option; it changes the amounts AddBillDetails
        /// returns and adds discount and extra rows under each bill.
        /// </summary>
        private bool DetailsDiscountsAndExtras;
        private bool DetDisExt;
        /// <summary>
        /// Source name that AddBill puts after FROM; the load handler sets it from the ONLYBondType
        /// option before each load.
        /// </summary>
        private string SrcQry;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterData.EnterTextData TxSerial;

        /// <summary>
        /// Sets every field to empty or zero before the designer code runs, then adds the grid's
        /// "Open" menu item.
        /// </summary>
        public AgentStatementXtraOLD()
        {
            #region _InitializeComponent
            Cndt = "";
            AcID = "";
            Blnce = 0;
            ShowPreviousBalance = false;
            DetailsDiscountsAndExtras = false;
            DetDisExt = false;
            SrcQry = "";
            InitializeComponent();
            AddCollapseAll();
            #endregion
            eTv.AddMenu("Open", "Go to")
                .Click += AgentStatementNew_Click;

        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal; null becomes
        /// an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Handles the "Open" menu item. It reads the MvInfo stored in column 0 of the row holding
        /// the first selected cell. Rows without one, such as the previous balance, discount total
        /// and balance rows, do nothing, and an MvInfo with an empty source guide is ignored too.
        /// </summary>
        private void AgentStatementNew_Click(object sender, EventArgs e)
        {
            if (eTv.Details.SelectedCells.Count > 0)
            {
                if (eTv.Details.Cols.Count > 0)
                {
                    if (eTv.Details.Cells[eTv.Details.SelectedCells[0].RowIndex, 0].AuxValue != null)
                    {
                        var Nf = (MvInfo)eTv.Details.Cells[eTv.Details.SelectedCells[0].RowIndex, 0].AuxValue;
                        if (Nf.SourceGuide.Length > 0)
                            GotoTran(Nf.SourceTypeGuide, Nf.SourceGuide, Nf.Type);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the command that opens the source document. Bills and bonds pass both the type
        /// guide and the document guide, entries pass only the document guide, and any other source
        /// type does nothing.
        /// </summary>
        private void GotoTran(string TrTp, string TrKy, SourceType Tp)
        {
            switch (Tp)
            {
                case SourceType.Bill:
                    DatabaseVoids.RunCommand("RunLastSalesInvoicesNew", 0, TrTp, TrKy);
                    break;
                case SourceType.Bond:
                    DatabaseVoids.RunCommand("RunLastReceiptBondNew", 0, TrTp, TrKy);
                    break;
                case SourceType.Entry:
                    DatabaseVoids.RunCommand("RunEntryById", 0, TrKy, "");
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the grid columns and fills the option list. The keys given to AddField are the
        /// cell names that the Add methods write into, so a key renamed here must be renamed there
        /// as well.
        /// </summary>
        private void LoadOptions()
        {
            eTv.Details.Cols.Clear();
            AddField("BiID", "Date", true, DatabaseProperties.DateFormat);
            AddField("Dbt", "Dbt", true, DatabaseProperties.ValuesFormat);
            AddField("Cdt", "Cdt", true, DatabaseProperties.ValuesFormat);
            AddField("Nm", "Nm", true);
            AddField("Blnc", "Blnc", true, DatabaseProperties.ValuesFormat);
            AddField("SgnCk", "SgnCk", true);
            AddField("BiNo", "Serial", true);
            AddField("Amt", "Amt", true, DatabaseProperties.QuantityFormat);
            AddField("UnitDesc", "Unit", false);
            AddField("BuFc", "BuFc", true);
            AddField("LiItlOpn", "LiItlOpn", false);
            AddField("UnitFc", "Unit Cost", true, DatabaseProperties.ValuesFormat);
            AddField("LiQt", "Count", false, DatabaseProperties.ValuesFormat);
            AddField("HnFc", "Cost hand", true, DatabaseProperties.ValuesFormat);
            AddField("LiQtUnt", "Sum Cost", false, DatabaseProperties.ValuesFormat);
            AddField("Project", "Project", false);
            AddField("BiCcGde", "Cost Center", false);
            AddField("Branch", "Branch", false);
            AddField("BiSpcl", "Special", false);
            AddField("Cy", "Currency", true);
            AddField("CyCode", "Currency code", false);
            AddField("BiRt", "BiRt", false, DatabaseProperties.RateFormat);
            AddField("LiDsPc", "LiDsPc", false);
            AddField("LiDs", "LiDs", false);
            AddField("LiDsVl", "LiDsVl", false);
            AddField("LiEpPc", "LiEpPc", false);
            AddField("LiEp", "LiEp", false);
            AddField("OpCrtr", "Create Operator", false);
            AddField("OpMdfr", "Modify Operator", false);
            AddField("DesCrtr", "Create Date", false);
            AddField("DesMdfr", "Modify Date", false);
            ChkFields.Visible = true;
            //
            ChkOptions.AddChoice("Show previous balance", "Show the balance of the account before the hit", true);
            // Adds one choice per row returned by RaceBondTypesById, each carrying that row's
            // BiType description in its condition text.
            DataTable Ds = SpFun.GetTable("RaceBondTypesById", DataAccessingType.Normal);
            foreach (DataRow Dr in Ds.Rows)
                ChkOptions.AddChoice(Dr["BiDesc"].ToString().Replace("xtrSearchData1", ""), "BCondition:BiType:" + Dr["BiDesc"].ToString() + ";", true);
            ChkOptions.AddChoice("DCondition:Dbt:0;Cdt:>0;", "Debts on me", true);
            ChkOptions.AddChoice("CCondition:Cdt:0;Dbt:>0;", "Debts for me", false);
            ChkOptions.AddChoice("CurrentASale:0", "Current sales rerieved", false);
            ChkOptions.AddChoice("Details_Discounts_And_Extras", "Show Details Discounts and Extras", true);
            ChkOptions.AddChoice("ONLYBondType", "Only bond type", false);
            ChkOptions.AddChoice("Show_ONLY_Agent_Accounts", "Show ONLY Agent Accounts", true);
        }

        /// <summary>
        /// Builds the columns and options once the form is ready, and puts any guide the form was
        /// opened with into the account field.
        /// </summary>
        private void AgentStatementXtra_FormReady(object sender, EventArgs e)
        {
            LoadOptions();
            string LGde = LoadCurrentGuide;
            if (LGde.Length > 0)
                SrhAccount.Value = LGde;
        }

        /// <summary>
        /// Returns an empty string.
        /// </summary>
        private string HeadStatement
        {
            get
            {
                string ReturnValue = "";
                return ReturnValue;
            }
        }

        /// <summary>
        /// Returns an empty string.
        /// </summary>
        private string BillsItems
        {
            get
            {
                string ReturnValue = "";
                return ReturnValue;
            }
        }

        /// <summary>
        /// Returns an empty string.
        /// </summary>
        private string HeadCondition
        {
            get
            {
                string ReturnValue = "";
                return ReturnValue;
            }
        }


        /// <summary>
        /// Rebuilds the filter text Cndt used by RpData, in a fixed order: accounts, statement
        /// flag, agent, project, branch, cost center, date, data source, posted state and payment
        /// kind. AcID is only set when exactly one account is listed or when the agent account
        /// option applies; otherwise it is empty.
        /// </summary>
        private void ResetConditions()
        {
            Cndt = "";
            AcID = "";
            // Options are read again on each rebuild, so a change takes effect on the next load.
            ShowPreviousBalance = ChkOptions["Show previous balance"].Checked;
            DetailsDiscountsAndExtras = ChkOptions["Details_Discounts_And_Extras"].Checked;
            // Each listed account becomes one condition joined with "or". For two accounts A and B
            // the result is "(condA or condB)", and AcID stays empty because more than one account
            // is listed.
            var lst = DatabaseValues.GetAccountsList(SrhAccount.Value);
            if (lst.Count > 0)
            {
                // The parenthesis opened here is closed after the account list.
                Cndt = "(";
                for (int i = 0; i < lst.Count; i++)
                {
                    if (i > 0)
                        Cndt = Cndt + " or ";
                    Cndt = Cndt + DatabaseValues.AccountCondition(lst[i], "Account");
                }
                Cndt = Cndt + ")";
                if (lst.Count == 1)
                    AcID = lst[0];
            }
            if (Cndt.Length > 0)
            {
                // The statement flag is added unless "CurrentASale:0" is checked. It opens the
                // filter when no account was given, and is joined with "and" otherwise.
                if (!ChkOptions["CurrentASale:0"].Checked)
                    Cndt = Cndt + " and (BAcc.AcStatement=1)";
            }
            else
            {
                if (!ChkOptions["CurrentASale:0"].Checked)
                    Cndt = Cndt + "(BAcc.AcStatement=1)";
            }
            // The agent condition is wrapped in its own parenthesis and joined with "and" when
            // something came before it. With Show_ONLY_Agent_Accounts checked, AcID is replaced by the agent's
            // account, so the previous balance and the running balance then follow that account.
            if (SrhAgent.Value.Length > 0)
            {
                string AgentCndt = "";
                if (Cndt.Length > 0)
                    AgentCndt = " and (AdDelegate='" + SqlText(SrhAgent.Value) + "'";
                else
                    AgentCndt = "(AdDelegate='" + SqlText(SrhAgent.Value) + "'";
                if (ChkOptions["Show_ONLY_Agent_Accounts"].Checked)
                {
                    // AcID is replaced by the agent's own account, even when a single account was
                    // picked above.
                    AcID = DatabaseValues.AgentAccount(SrhAgent.Value);
                    AgentCndt = AgentCndt + " or AdGuide='" + SqlText(AcID) + "'";

                }
                AgentCndt = AgentCndt + ")";
                Cndt = Cndt + AgentCndt;
            }
            // The project, branch and cost-center conditions are joined the same way: with " and "
            // after earlier text, or in parentheses when they come first.
            if (SrhProject.Value.Length > 0)
            {
                if (Cndt.Length > 0)
                    Cndt = Cndt + " and " + DatabaseValues.ProjectsCondition(SrhProject.Value, "Project");
                else
                    Cndt = "(" + DatabaseValues.ProjectsCondition(SrhProject.Value, "Project") + ")";
            }
            if (SrhBranch.Value.Length > 0)
            {
                if (Cndt.Length > 0)
                    Cndt = Cndt + " and " + DatabaseValues.BranchsCondition(SrhBranch.Value, "Branch");
                else
                    Cndt = "(" + DatabaseValues.BranchsCondition(SrhBranch.Value, "Branch") + ")";
            }
            if (SrhCostCenter.Value.Length > 0)
            {
                if (Cndt.Length > 0)
                    Cndt = Cndt + " and " + DatabaseValues.CostCenterCondition(SrhCostCenter.Value, "BiCcGde");
                else
                    Cndt = "(" + DatabaseValues.CostCenterCondition(SrhCostCenter.Value, "BiCcGde") + ")";
            }
            // The date filter is wrapped in its own parentheses, and so are the data source and
            // payment kind filters below.
            string TempCndt = DateCondition.Trim();
            if (TempCndt.Length > 0)
            {
                if (Cndt.Length > 0)
                    Cndt = Cndt + " and (" + TempCndt + ")";
                else
                    Cndt = "(" + TempCndt + ")";
            }
            TempCndt = DataSourceCondition.Trim();
            if (TempCndt.Length > 0)
            {
                if (Cndt.Length > 0)
                    Cndt = Cndt + " and (" + TempCndt + ")";
                else
                    Cndt = "(" + TempCndt + ")";
            }
            // GetPostedRole is passed the CurrentPosted field name and GetByBaymentCondetion the
            // BiKd field; either result is skipped when it comes back empty.
            TempCndt = GetPostedRole("CurrentPosted");
            if (TempCndt.Length > 0)
            {
                if (Cndt.Length > 0)
                    Cndt = Cndt + " and (" + TempCndt + ")";
                else
                    Cndt = " (" + TempCndt + ")";
            }
            TempCndt = GetByBaymentCondetion("BiKd");
            if (TempCndt.Length > 0)
            {
                if (Cndt.Length > 0)
                    Cndt = Cndt + " and (" + TempCndt + ")";
                else
                    Cndt = "(" + TempCndt + ")";
            }

            // Zeroing the balance here, before LoadReport runs, lets AddPrevBalance and the row
            // methods start from a clean running total on every load.
            Blnce = 0;
        }

        /// <summary>
        /// ResetConditions must run first, because LoadReport and every Add method read Cndt, AcID,
        /// Blnce and the option copies it sets. The old rows are cleared so that a reload does not
        /// append to earlier results.
        /// </summary>
        private void LoadMyReport()
        {
            ResetConditions();
            if (eTv.Details.Cols.KeyExists("Nm"))
                eTv.Details.Cols["Nm"].Width = 200;
            eTv.Details.GroupBox.Visible = true;
            eTv.Details.Rows.Clear();
            LoadReport(eTv.Details);
        }

        private DataTable RpData()
        {
            // Cndt is placed directly after "where", so the query's filter is whatever
            // ResetConditions built.
            string Qs = "select * from ViewEntriesAndBills where " + Cndt + " order by BiBillDate,BiNo";
            DataTable Ds = SpFun.GetTable(Qs, DataAccessingType.Normal);
            return Ds;
        }

        /// <summary>
        /// Fetches the account's balance in the selected currency and rate at the start date and
        /// stores it in Blnce. A row is shown only when that balance is above zero, but Blnce keeps
        /// the value in every case, so the running balance starts from it.
        /// </summary>
        private void AddPrevBalance(ReportGrid Tv)
        {
            Blnce = DatabaseValues.AccountBalance(AcID, SrhCurrency.Value, NmbRate.Value, 0, EDFDate.DateValue);
            if (Blnce > 0)
            {
                bool _TrueCdt = false;
                // The opening row is red, dated with the start date, and has no MvInfo, so "Open"
                // ignores it.
                iGRow r = Tv.Rows.Add();
                r.CellStyle.ForeColor = Color.Red;
                r.Cells["BiID"].Value = EDFDate.Value.ToString(DatabaseProperties.DateFormat);
                if (!_TrueCdt)
                {
                    _TrueCdt = true;
                    if (Blnce > 0 && Tv.Cols.KeyExists("Dbt"))
                    {
                        r.Cells["Dbt"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                    }
                    if (Blnce < 0 && Tv.Cols.KeyExists("Cdt"))
                    {
                        r.Cells["Cdt"].Value = (-Blnce).ToString(DatabaseProperties.ValuesFormat);
                    }
                    if (Tv.Cols.KeyExists("Blnc"))
                    {
                        r.Cells["Blnc"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                    }
                }
                r.Cells["Nm"].Value = Translator.Term("Previous balance");
            }
        }

        /// <summary>
        /// Adds the account and agent to the report header when they are set. It seeds the previous
        /// balance only when that option is on, a start date is set and AcID is known, then adds
        /// the movement rows in query order so the running balance follows that order.
        /// </summary>
        private void LoadReport(ReportGrid Tv)
        {
            if (SrhAccount.Value.Length > 0)
                AddValueToHeader(0, obdavoLabel1.Text + " : " + SrhAccount.Text);
            if (SrhAgent.Value.Length > 0)
                AddValueToHeader(0, obdavoLabel2.Text + " : " + SrhAgent.Text);
            if (ShowPreviousBalance && EDFDate.DateValue > 0 && AcID.Length > 0)
                AddPrevBalance(Tv);
            DataTable Ds = RpData();
            // With no rows it returns before the progress bar is shown; a previous balance row
            // that was added stays in the grid.
            if (Ds.Rows.Count == 0)
                return;
            Prg.Visible = true;
            Prg.Value = 0;
            Prg.Maximum = Ds.Rows.Count;
            foreach (DataRow Dr in Ds.Rows)
            {
                // Rows with a bill kind are bills, rows with a bond type are cash bonds, and the
                // rest are journal entries.
                if (!SpFun.NoText(Dr["BiBillKind"]))
                {
                    AddBill(Dr, Tv);
                }
                else if (!SpFun.NoText(Dr["BiBondsType"]))
                {
                    AddCashEntry(Dr, Tv);
                }
                else
                    AddEntry(Dr, Tv);
                Prg.Value++;
                Thread.Sleep(10);
            }
            Prg.Visible = false;
        }

        /// <summary>
        /// Adds one child row for each cash discount row of the bill and returns their signed sum.
        /// When the currency matches, the value is (Debt - Credit) * BiPostp. Otherwise the foreign
        /// columns are used and the result is divided by the rate; for example, DebtFrgn 60,
        /// CreditFrgn 0, BiPostp 1 and rate 3 give 20 in Dbt. Values above zero go to Dbt, and the
        /// rest go to Cdt with their sign flipped.
        /// </summary>
        private double AddBillDiscounts(string BGde, ReportGrid Tv, MvInfo Nf)
        {
            double ReturnValue = 0;
            double _Value = 0;
            DataTable Ds = SpFun.GetTable("SELECT * FROM BillsCashDiscounts WHERE BiGuide='" + SqlText(BGde) + "'", DataAccessingType.Normal);
            foreach (DataRow Dr in Ds.Rows)
            {
                iGRow r = Tv.Rows.Add();
                r.Level = 1;
                if (Dr["CyID"].ToString() == SrhCurrency.Value)
                {
                    _Value = (SpFun.CNumber(Dr["Debt"]) - SpFun.CNumber(Dr["Credit"])) * SpFun.CNumber(Dr["BiPostp"]);
                    if (Tv.Cols.Count > 0)
                        r.Cells[0].AuxValue = Nf;
                    if (_Value > 0)
                    {
                        if (Tv.Cols.KeyExists("Dbt"))
                            r.Cells["Dbt"].Value = _Value.ToString(DatabaseProperties.ValuesFormat);
                    }
                    else
                    {
                        if (Tv.Cols.KeyExists("Cdt"))
                            r.Cells["Cdt"].Value = (-_Value).ToString(DatabaseProperties.ValuesFormat);
                    }
                    if (Tv.Cols.KeyExists("Nm"))
                    {
                        r.Cells["Nm"].Value = SpFun.CString(Dr["BiAccName"]);
                    }
                }
                else
                {
                    _Value = ((SpFun.CNumber(Dr["DebtFrgn"]) - SpFun.CNumber(Dr["CreditFrgn"])) * SpFun.CNumber(Dr["BiPostp"])) / NmbRate.Value;
                    if (Tv.Cols.Count > 0)
                        r.Cells[0].AuxValue = Nf;
                    if (_Value > 0)
                    {
                        if (Tv.Cols.KeyExists("Dbt"))
                            r.Cells["Dbt"].Value = _Value.ToString(DatabaseProperties.ValuesFormat);
                    }
                    else
                    {
                        if (Tv.Cols.KeyExists("Cdt"))
                            r.Cells["Cdt"].Value = (-_Value).ToString(DatabaseProperties.ValuesFormat);
                    }
                    if (Tv.Cols.KeyExists("Nm"))
                    {
                        r.Cells["Nm"].Value = SpFun.CString(Dr["BiAccName"]);
                    }
                }
                ReturnValue = ReturnValue + _Value;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Adds one child row for a bill line and returns its signed amount. It also adds the
        /// line's discount minus extra to BDcsExt, converted with BiRt and the rate.
        /// </summary>
        private double AddBillDetails(DataRow Dr, ref double BDcsExt, ReportGrid Tv, MvInfo Nf)
        {
            iGRow r = Tv.Rows.Add();
            r.Level = 1;
            if (Tv.Cols.Count > 0)
                r.Cells[0].AuxValue = Nf;
            r.Cells["Amt"].Value = SpFun.CNumber(Dr["LiQt"]).ToString(DatabaseProperties.QuantityFormat);
            r.Cells["UnitDesc"].Value = SpFun.CString(Dr["BiAccName"]);
            r.Cells["BiSpcl"].Value = SpFun.NoText(Dr["BiSpcl"]) ? SpFun.CString(Dr["LiMemo"]) : SpFun.CString(Dr["BiSpcl"]);
            r.Cells["Nm"].Value = SpFun.CString(Dr["LiMemo"]);
            r.Cells["BuFc"].Value = SpFun.CString(Dr["BuFc"]);
            r.Cells["LiItlOpn"].Value = SpFun.CString(Dr["LiItlOpn"]);
            // In the same currency the stored values are used as they are: FrgnItmHnFc 100 over
            // LiQt 4 gives a unit cost of 25. In another currency they are divided by the rate:
            // ItmHnFc 300 at rate 3 gives HnFc 100, and over LiQt 4 a unit cost of 25.
            if (Dr["CyID"].ToString() == SrhCurrency.Value)
            {
                r.Cells["HnFc"].Value = SpFun.CNumber(Dr["FrgnItmHnFc"]).ToString(DatabaseProperties.ValuesFormat);
                r.Cells["UnitFc"].Value = (SpFun.CNumber(Dr["FrgnItmHnFc"]) / SpFun.CNumber(Dr["LiQt"])).ToString(DatabaseProperties.ValuesFormat);
                if (DetailsDiscountsAndExtras)
                    r.Cells["LiQtUnt"].Value = (SpFun.CNumber(Dr["LiQtUnt"]) + SpFun.CNumber(Dr["BiDscDtlRlt"])).ToString(DatabaseProperties.ValuesFormat);
                else
                    r.Cells["LiQtUnt"].Value = SpFun.CNumber(Dr["FrgnLiQtUnt"]);
            }
            else
            {
                r.Cells["HnFc"].Value = (SpFun.CNumber(Dr["ItmHnFc"]) / NmbRate.Value).ToString(DatabaseProperties.ValuesFormat);
                r.Cells["UnitFc"].Value = (SpFun.CNumber(Dr["ItmHnFc"]) / SpFun.CNumber(Dr["LiQt"]) / NmbRate.Value).ToString(DatabaseProperties.ValuesFormat);
                if (DetailsDiscountsAndExtras)
                    r.Cells["LiQtUnt"].Value = ((SpFun.CNumber(Dr["ItmLiQtUnt"]) + SpFun.CNumber(Dr["BiDscDtlRlt"])) / NmbRate.Value).ToString(DatabaseProperties.ValuesFormat);
                else
                    r.Cells["LiQtUnt"].Value = (SpFun.CNumber(Dr["LiQtUnt"]) / NmbRate.Value).ToString(DatabaseProperties.ValuesFormat);
            }
            // The Count column is computed from the Sum Cost cell just written, divided by the
            // quantity and again by the rate.
            r.Cells["LiQt"].Value = (SpFun.CNumber(r.Cells["LiQtUnt"].Value) / SpFun.CNumber(Dr["LiQt"]) / NmbRate.Value).ToString(DatabaseProperties.ValuesFormat);
            r.Cells["LiDsPc"].Value = Dr["LiDsPc"];
            r.Cells["LiDs"].Value = Dr["LiDs"];
            r.Cells["LiDsVl"].Value = Dr["LiDsVl"];
            r.Cells["LiEpPc"].Value = Dr["LiEpPc"];
            r.Cells["LiEp"].Value = Dr["LiEp"];
            // The accumulated value feeds the "Total Discounts of Tax and Extras" row that AddBill
            // adds.
            if (SpFun.CString(Dr["CyID"]) == SrhCurrency.Value)
                BDcsExt += (SpFun.CNumber(Dr["BDUntDiscount"]) - SpFun.CNumber(Dr["BDUntExtra"])) / SpFun.CNumber(Dr["BiRt"]);
            else
                BDcsExt += (SpFun.CNumber(Dr["BDUntDiscount"]) - SpFun.CNumber(Dr["BDUntExtra"])) * SpFun.CNumber(Dr["BiRt"]) / NmbRate.Value;
            // With the details option on, the amount is the line cost plus BiDscDtlRlt (divided by
            // the rate in another currency); with it off, it is the Sum Cost cell. For example,
            // 100 plus 5 gives 105.
            double _Amt = 0;
            if (SpFun.CString(Dr["CyID"]) == SrhCurrency.Value)
            {
                if (DetailsDiscountsAndExtras)
                    _Amt = SpFun.CNumber(Dr["FrgnItmHnFc"]) + SpFun.CNumber(Dr["BiDscDtlRlt"]);
                else
                    _Amt = SpFun.CNumber(r.Cells["LiQtUnt"].Value);
            }
            else
            {
                if (DetailsDiscountsAndExtras)
                    _Amt = (SpFun.CNumber(Dr["ItmHnFc"]) + SpFun.CNumber(Dr["BiDscDtlRlt"])) / NmbRate.Value;
                else
                    _Amt = SpFun.CNumber(r.Cells["LiQtUnt"].Value);
            }
            // A positive BiPostp flips the sign, so such lines lower the bill total that AddBill
            // places in Dbt or Cdt.
            if (Convert.ToInt32(Dr["BiPostp"]) > 0)
                _Amt = -_Amt;
            return _Amt;
        }

        /// <summary>
        /// Adds a bill as a parent row followed by child rows, in this order: one per line from
        /// SrcQry, then the discounts and extras total, then the cash discounts, then the BiLv
        /// balance row. Blnce moves only when the bill's account equals AcID.
        /// </summary>
        private void AddBill(DataRow Dr, ReportGrid Tv)
        {
            MvInfo Nf = new MvInfo();
            iGRow r = Tv.Rows.Add();
            Nf.Type = SourceType.Bill;
            Nf.SourceTypeGuide = SpFun.CString(Dr["BiType"]);
            r.TreeButton = iGTreeButtonState.Visible;
            r.Expanded = true;
            double _Value = 0;
            double _BillValue = 0;
            int _BillType = 0;
            string BlGde = SpFun.CString(Dr["BiBillKind"]);
            bool Frst = false;
            Nf.SourceGuide = BlGde;
            double BiPostp = Convert.ToDouble(Dr["BiPostp"]);
            Nf.AccountGuide = SpFun.CString(Dr["BiAccGde"]);
            if (Tv.Cols.Count > 0)
                r.Cells[0].AuxValue = Nf;
            // The first line read also sets the row's text and color: kind 2 is blue when BiPostp
            // is positive and red otherwise, and any other kind is dark green with the description
            // appended.
            foreach (DataRow g in SpFun.GetTable("SELECT * FROM " + SrcQry + " WHERE BiGuide='" + SqlText(BlGde) + "'", DataAccessingType.Normal).Rows)
            {
                if (!Frst)
                {
                    Frst = true;
                    if (Tv.Cols.KeyExists("Nm"))
                    {
                        r.Cells["BiSpcl"].Value = r.Cells["Nm"].Value = SpFun.CString(g["BiNoMamo"]);
                    }
                    _BillType = Convert.ToInt32(g["BiKd"]);
                    if (_BillType == 2)
                        if (System.Convert.ToDouble(Dr["BiPostp"]) > 0)
                            r.CellStyle.ForeColor = Color.Blue;
                        else
                            r.CellStyle.ForeColor = Color.Red;
                    else
                    {
                        r.CellStyle.ForeColor = Color.DarkGreen;
                        r.Cells["Nm"].Value = SpFun.CString(r.Cells["Nm"].Value) + " - " + Translator.Term(SpFun.CString(g["BiDesc"])) + " )";
                    }
                }
                _Value += AddBillDetails(g, ref _BillValue, Tv, Nf);
            }
            // The total row holds the absolute value of the accumulated discounts and extras. It
            // goes in Cdt when BiPostp is negative and in Dbt otherwise, and Blnce moves the same
            // way.
            if (DetailsDiscountsAndExtras)
            {
                if (_BillValue != 0)
                {
                    iGRow q = Tv.Rows.Add();
                    q.Level = 1;
                    if (_BillValue > 0)
                    {
                        if (BiPostp < 0)
                            q.Cells["Cdt"].Value = _BillValue.ToString(DatabaseProperties.ValuesFormat);
                        else
                            q.Cells["Dbt"].Value = _BillValue.ToString(DatabaseProperties.ValuesFormat);
                    }
                    else
                    {
                        if (BiPostp < 0)
                            q.Cells["Cdt"].Value = (-_BillValue).ToString(DatabaseProperties.ValuesFormat);
                        else
                            q.Cells["Dbt"].Value = (-_BillValue).ToString(DatabaseProperties.ValuesFormat);
                    }
                    if (Tv.Cols.KeyExists("Nm"))
                        q.Cells["Nm"].Value = Translator.Term("Total Discounts of Tax and Extras");
                    if (AcID == SpFun.CString(Dr["BiAccGde"]))
                    {
                        if (BiPostp < 0)
                            Blnce = Blnce - _BillValue;
                        else
                            Blnce = Blnce + _BillValue;
                    }
                }
            }
            // The bill row's Dbt or Cdt is written before the cash discounts are added below, so
            // the shown amount leaves them out while Blnce includes them. For example, lines of
            // -80 show 80 in Cdt; with a cash discount of -5, Blnce drops by 85.
            if (_Value > 0)
                r.Cells["Dbt"].Value = _Value.ToString(DatabaseProperties.ValuesFormat);
            else if (_Value < 0)
                r.Cells["Cdt"].Value = (-_Value).ToString(DatabaseProperties.ValuesFormat);
            if (DetailsDiscountsAndExtras)
                _Value = _Value + AddBillDiscounts(BlGde, Tv, Nf);
            if (AcID == SpFun.CString(Dr["BiAccGde"]))
                Blnce = Blnce + _Value;
            r.Cells["OpCrtr"].Value = Dr["OpCrtr"];
            r.Cells["OpMdfr"].Value = Dr["OpMdfr"];
            r.Cells["DesCrtr"].Value = Dr["DesCrtr"];
            r.Cells["DesMdfr"].Value = Dr["DesMdfr"];
            if (!SpFun.NoText(Dr["Project"]))
                r.Cells["Project"].Value = SpFun.CString(Dr["CsCd"]) + ": " + SpFun.CString(Dr["CsDnNm"]);
            if (!SpFun.NoText(Dr["BiCcGde"]))
                r.Cells["BiCcGde"].Value = SpFun.CString(Dr["CcCd"]) + ": " + SpFun.CString(Dr["CcNm"]);
            if (!SpFun.NoText(Dr["Branch"]))
                r.Cells["Branch"].Value = SpFun.CString(Dr["PrCd"]) + ": " + SpFun.CString(Dr["PrDnNm"]);
            r.Cells["BiID"].Value = Convert.ToDateTime(Dr["BiID"]).ToString(DatabaseProperties.DateFormat);
            r.Cells["Blnc"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
            if (!ProgramLanguage.IsSecondLang)
                r.Cells["SgnCk"].Value = SpFun.CString(Dr["BiSgnKy1"]);
            else
                r.Cells["SgnCk"].Value = SpFun.CString(Dr["BiSgnKy2"]);
            // The serial is zero-padded to ten digits, so 42 shows as 0000000042.
            r.Cells["BiNo"].Value = Convert.ToInt32(Dr["BiNo"]).ToString("d10");
            r.Cells["Cy"].Value = Dr["Cy"];
            r.Cells["CyCode"].Value = Dr["CyCode"];
            r.Cells["BiRt"].Value = Convert.ToInt32(Dr["En_Rt"]).ToString(DatabaseProperties.RateFormat);
            double BiLv = SpFun.CNumber(Dr["BiLv"]);
            // A positive BiLv adds a dark green "Balance" row. It is debit when BiPostp is
            // positive and credit otherwise, and when BiLvCn differs from the selected currency it
            // is converted by BiLvFn over the rate before Blnce changes.
            if (BiLv > 0)
            {
                iGRow it = Tv.Rows.Add();
                it.CellStyle.ForeColor = Color.DarkGreen;
                it.Sortable = false;
                it.Level = 1;
                if (BiPostp > 0)
                {
                    if (Tv.Cols.KeyExists("Dbt"))
                        it.Cells["Dbt"].Value = BiLv.ToString(DatabaseProperties.ValuesFormat);
                    if (Dr["BiLvCn"].ToString() == SrhCurrency.Value)
                        Blnce = Blnce + BiLv;
                    else
                        Blnce = Blnce + BiLv * SpFun.CNumber(Dr["BiLvFn"]) / NmbRate.Value;
                }
                else
                {
                    if (Tv.Cols.KeyExists("Cdt"))
                        it.Cells["Cdt"].Value = BiLv.ToString(DatabaseProperties.ValuesFormat);
                    if (Dr["BiLvCn"].ToString() == SrhCurrency.Value)
                        Blnce = Blnce - BiLv;
                    else
                        Blnce = Blnce - BiLv * SpFun.CNumber(Dr["BiLvFn"]) / NmbRate.Value;
                }
                it.Cells["Nm"].Value = Translator.Term("Balance");
                it.Cells["Blnc"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                it.Cells["BiSpcl"].Value = it.Cells["Nm"].Value;
            }
        }

        /// <summary>
        /// Adds one row per ListBonds row whose BiType equals the bond's guide, keeping only debits
        /// to AcID when it is set. Each row changes Blnce, whatever account the bond is for.
        /// </summary>
        private void AddCashEntry(DataRow nDr, ReportGrid Tv)
        {
            string CashCndt = "select * from ListBonds where BiType='" + SqlText(SpFun.CString(nDr["BiGuide"])) + "'";
            if (AcID.Length > 0)
            {
                CashCndt = "select * from ListBonds where BiType='" + SqlText(SpFun.CString(nDr["BiGuide"])) + "' and AccDebit='" + SqlText(AcID) + "'";
            }
            DataTable Ds = SpFun.GetTable(CashCndt, DataAccessingType.Normal);
            foreach (DataRow Dr in Ds.Rows)
            {
                iGRow r = Tv.Rows.Add();
                MvInfo Nf = new MvInfo();
                Nf.Type = SourceType.Bond;
                Nf.SourceGuide = SpFun.CString(nDr["BiGuide"]);
                Nf.AccountGuide = SpFun.CString(Dr["AccCredit"]);
                Nf.SourceTypeGuide = SpFun.CString(nDr["BiType"]);
                if (Tv.Cols.Count > 0)
                    r.Cells[0].AuxValue = Nf;
                // In the same currency the exchange-adjusted En_Dbt_Ex and En_Crdt_Ex columns are
                // shown and summed; otherwise Dbt and Cdt are divided by the rate. For example,
                // Dbt 90 at rate 3 adds 30.
                if (SpFun.CString(Dr["CyID"]) == SrhCurrency.Value)
                {
                    if (SpFun.CNumber(Dr["Dbt"]) > 0)
                        r.Cells["Dbt"].Value = SpFun.CNumber(Dr["En_Dbt_Ex"]).ToString(DatabaseProperties.ValuesFormat);
                    else
                        r.Cells["Cdt"].Value = SpFun.CNumber(Dr["En_Crdt_Ex"]).ToString(DatabaseProperties.ValuesFormat);
                    Blnce = Blnce + SpFun.CNumber(Dr["En_Dbt_Ex"]) - SpFun.CNumber(Dr["En_Crdt_Ex"]);
                }
                else
                {
                    if (SpFun.CNumber(Dr["Dbt"]) > 0)
                        r.Cells["Dbt"].Value = (SpFun.CNumber(Dr["Dbt"]) / NmbRate.Value).ToString(DatabaseProperties.ValuesFormat);
                    else
                        r.Cells["Cdt"].Value = (SpFun.CNumber(Dr["Cdt"]) / NmbRate.Value).ToString(DatabaseProperties.ValuesFormat);
                    Blnce = Blnce + (SpFun.CNumber(Dr["Dbt"]) - SpFun.CNumber(Dr["Cdt"])) / NmbRate.Value;
                }
                r.Cells["BiSpcl"].Value = r.Cells["Nm"].Value = SpFun.CString(Dr["En_Dsc"]);
                r.Cells["BiID"].Value = Convert.ToDateTime(nDr["BiID"]).ToString(DatabaseProperties.DateFormat);
                r.Cells["Blnc"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                if (!SpFun.NoText(nDr["Project"]))
                    r.Cells["Project"].Value = SpFun.CString(nDr["CsCd"]) + ": " + SpFun.CString(nDr["CsDnNm"]);
                r.Cells["Cy"].Value = nDr["Cy"];
                r.Cells["CyCode"].Value = nDr["CyCode"];
                r.Cells["BiRt"].Value = Convert.ToInt32(nDr["En_Rt"]).ToString(DatabaseProperties.RateFormat);
                if (!SpFun.NoText(nDr["BiCcGde"]))
                    r.Cells["BiCcGde"].Value = SpFun.CString(nDr["CcCd"]) + ": " + SpFun.CString(nDr["CcNm"]);
                if (!SpFun.NoText(nDr["Branch"]))
                    r.Cells["Branch"].Value = SpFun.CString(nDr["PrCd"]) + ": " + SpFun.CString(nDr["PrDnNm"]);
                if (Convert.IsDBNull(nDr["BiSgnKy1"]))
                    r.Cells["SgnCk"].Value = Translator.Term("JOURNAL STATEMENT");
                else
                    r.Cells["SgnCk"].Value = SpFun.CString(nDr["BiSgnKy1"]);
                // A FixedRate of 3 on the source row ends the method after the first bond row, so
                // no later rows are added.
                if (SpFun.CInt(nDr["FixedRate"]) == 3)
                    return;
            }
        }

        /// <summary>
        /// Adds the journal lines whose EnNo matches the row's BiNo and that debit AcID. Amounts
        /// follow the same currency rule as AddCashEntry; with no AcID nothing is added.
        /// </summary>
        private void AddEntry(DataRow nDr, ReportGrid Tv)
        {
            if (AcID.Length > 0)
            {
                foreach (DataRow Dr in SpFun.GetTable("SELECT  * FROM EntryBillsBonds WHERE EnNo='" + SqlText(SpFun.CString(nDr["BiNo"])) + "' and AccDebit='" + SqlText(AcID) + "'", DataAccessingType.Normal).Rows)
                {
                    iGRow r = Tv.Rows.Add();
                    MvInfo Nf = new MvInfo();
                    Nf.Type = SourceType.Entry;
                    Nf.SourceGuide = SpFun.CString(nDr["BiGuide"]);
                    Nf.AccountGuide = SpFun.CString(Dr["AccCredit"]);
                    Nf.SourceTypeGuide = SpFun.CString(nDr["BiType"]);
                    if (Tv.Cols.Count > 0)
                        r.Cells[0].AuxValue = Nf;
                    if (SpFun.CString(Dr["CyID"]) == SrhCurrency.Value)
                    {
                        if (SpFun.CNumber(Dr["Dbt"]) > 0)
                            r.Cells["Dbt"].Value = SpFun.CNumber(Dr["En_Dbt_Ex"]).ToString(DatabaseProperties.ValuesFormat);
                        else
                            r.Cells["Cdt"].Value = SpFun.CNumber(Dr["En_Crdt_Ex"]).ToString(DatabaseProperties.ValuesFormat);
                        Blnce = Blnce + SpFun.CNumber(Dr["En_Dbt_Ex"]) - SpFun.CNumber(Dr["En_Crdt_Ex"]);
                    }
                    else
                    {
                        if (SpFun.CNumber(Dr["Dbt"]) > 0)
                            r.Cells["Dbt"].Value = (SpFun.CNumber(Dr["Dbt"]) / NmbRate.Value).ToString(DatabaseProperties.ValuesFormat);
                        else
                            r.Cells["Cdt"].Value = (SpFun.CNumber(Dr["Cdt"]) / NmbRate.Value).ToString(DatabaseProperties.ValuesFormat);
                        Blnce = Blnce + (SpFun.CNumber(Dr["Dbt"]) - SpFun.CNumber(Dr["Cdt"])) / NmbRate.Value;
                    }
                    r.Cells["BiSpcl"].Value = r.Cells["Nm"].Value = SpFun.CString(Dr["BiAccName"]);
                    r.Cells["BiID"].Value = Convert.ToDateTime(nDr["BiID"]).ToString(DatabaseProperties.DateFormat);
                    r.Cells["Blnc"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                    r.Cells["Project"].Value = SpFun.CString(nDr["CsCd"]) + ": " + SpFun.CString(nDr["CsDnNm"]);
                    r.Cells["BiCcGde"].Value = SpFun.CString(nDr["CcCd"]) + ": " + SpFun.CString(nDr["CcNm"]);
                    r.Cells["Branch"].Value = SpFun.CString(nDr["PrCd"]) + ": " + SpFun.CString(nDr["PrDnNm"]);
                    r.Cells["Cy"].Value = nDr["Cy"];
                    r.Cells["CyCode"].Value = nDr["CyCode"];
                    r.Cells["BiRt"].Value = Convert.ToInt32(nDr["En_Rt"]).ToString(DatabaseProperties.RateFormat);
                    if (Convert.IsDBNull(nDr["BiSgnKy1"]))
                        r.Cells["SgnCk"].Value = Translator.Term("JOURNAL STATEMENT");
                    else
                        r.Cells["SgnCk"].Value = SpFun.CString(nDr["BiSgnKy1"]);
                }
            }
        }

        private void AgentStatementXtra_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Sets SrcQry before loading, because AddBill reads it. It then rebuilds the footer with
        /// the final Blnce and a row showing that balance written out in words for the selected
        /// currency.
        /// </summary>
        private void AgentStatementXtra_ReportWillBeLoadInThread(object sender, EventArgs e)
        {
            eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
            SrcQry = ChkOptions["ONLYBondType"].Checked ? "ONLYBondType;" : "ACondition:BiType:vCash;";
            LoadMyReport();
            this.eTv.Footer.Rows.Clear();
            this.eTv.AddFooterValue("Blnc", Blnce, DatabaseProperties.ValuesFormat);
            iGRow r = this.eTv.Footer.Rows.Add();
            r.Type = iGRowType.AutoGroupRow;
            r.RowTextCell.Value = NumberToString.GetNumberStringForCurrency(Blnce, SrhCurrency.Value, DatabaseProperties.ValuesFormat, true);
        }

        /// <summary>
        /// When the form was opened with a guide, it goes into the agent field and the report loads
        /// at once through the same handler a normal load uses; otherwise the main tab is expanded
        /// so filters can be entered.
        /// </summary>
        private void AgentStatementXtra_Shown(object sender, EventArgs e)
        {
            string LGde = LoadCurrentGuide;
            if (LGde.Length > 0)
            {
                SrhAgent.Value = LGde;
                eTv.Details.LoadStyle();
                this.eTv.Footer.Cols.Clear();
                this.AgentStatementXtra_ReportWillBeLoadInThread(null, null);
            }
            else
                TabMain.IsExpand = true;
        }

        /// <summary>
        /// Sets whether the account field is required from the agent and cost-center fields,
        /// switches the currency to that of the agent's account when it has one, and updates which
        /// field drives the automatic date.
        /// </summary>
        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
            SrhAccount.IsNeeded = SpFun.NoText(SrhAgent.Value.Length) && SpFun.NoText(SrhCostCenter.Value);
            if (SrhAgent.Value.Length > 0)
            {
                string CyTmp = DatabaseValues.AccountCurrency(DatabaseValues.AgentAccount(SrhAgent.Value));
                if (!SpFun.NoText(CyTmp))
                    SrhCurrency.Value = CyTmp;
            }
            SetFDateControl();
        }

        /// <summary>
        /// Sets whether the agent field is required from the account and cost-center fields, then
        /// updates the date control.
        /// </summary>
        private void SrhAccount_ValueChanged(object sender, EventArgs e)
        {
            SrhAgent.IsNeeded = SpFun.NoText(SrhAccount.Value.Length) && SpFun.NoText(SrhCostCenter.Value);
            SetFDateControl();
        }

        /// <summary>
        /// An account value longer than five characters drives the automatic date; otherwise the
        /// agent field does.
        /// </summary>
        private void SetFDateControl()
        {
            AutoDateControl = SrhAccount.Value.Length > 5 ? SrhAccount : SrhAgent;

        }

        /// <summary>
        /// Recomputes both required flags, because the cost center takes part in each of them.
        /// </summary>
        private void SrhCostCenter_ValueChanged(object sender, EventArgs e)
        {
            SrhAccount.IsNeeded = SpFun.NoText(SrhAgent.Value.Length) && SpFun.NoText(SrhCostCenter.Value);
            SrhAgent.IsNeeded = SpFun.NoText(SrhAccount.Value.Length) && SpFun.NoText(SrhCostCenter.Value);
        }

        #region Designer

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Besides layout, it links the ValueChanged handlers of the account, agent
        /// and cost-center fields and the form's FormReady, Shown and load events, makes BiID the
        /// date field and sets the account field as the first automatic date control.
        /// </summary>
        private void InitializeComponent()
        {
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxSerial = new Dalratra.Controls.EnterData.EnterTextData();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.TxSerial);
            this.TbConsts.Controls.Add(this.SrhBranch);
            this.TbConsts.Controls.Add(this.SrhProject);
            this.TbConsts.Controls.Add(this.SrhCostCenter);
            this.TbConsts.Controls.Add(this.SrhAgent);
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.obdavoLabel1);
            this.TbConsts.Controls.Add(this.SrhAccount);
            // 
            // 
            // 
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Expand = false;
            this.TbConsts.IsExpand = false;
            this.TbConsts.Controls.SetChildIndex(this.SrhAccount, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAgent, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhProject, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhBranch, 0);
            this.TbConsts.Controls.SetChildIndex(this.TxSerial, 0);
            // 
            // TbMoreOptions
            // 
            // 
            // 
            // 
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbMoreOptions.Expand = true;
            this.TbMoreOptions.IsExpand = true;
            this.TbMoreOptions.Size = new System.Drawing.Size(286, 340);
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 154);
            this.GBx.Size = new System.Drawing.Size(868, 626);
            // 
            // TbConditions
            // 
            // 
            // 
            // 
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 26);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "CardName";
            this.obdavoLabel1.Location = new System.Drawing.Point(6, 72);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(261, 16);
            this.obdavoLabel1.TabIndex = 34;
            this.obdavoLabel1.Text = "Account";
            this.obdavoLabel1.Word = "Account";
            // 
            // SrhAccount
            // 
            this.SrhAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhAccount.Id = "BiAccGde";
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.LabelAreaWidthTemplate = "";
            this.SrhAccount.Location = new System.Drawing.Point(10, 90);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "AcName";
            this.SrhAccount.SearchAutoType = Dalratra.Classes.ICardType.AllAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.Size = new System.Drawing.Size(227, 21);
            this.SrhAccount.TabIndex = 33;
            this.SrhAccount.Text = "xtrSearchData1";
            this.SrhAccount.TextEditorWidth = 221;
            this.SrhAccount.Value = "";
            this.SrhAccount.Word = "";
            this.SrhAccount.ValueChanged += new System.EventHandler(this.SrhAccount_ValueChanged);
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "PrDnNm";
            this.obdavoLabel2.Location = new System.Drawing.Point(6, 29);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(261, 16);
            this.obdavoLabel2.TabIndex = 34;
            this.obdavoLabel2.Text = "Sales Person";
            this.obdavoLabel2.Word = "Sales Person";
            // 
            // SrhAgent
            // 
            this.SrhAgent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhAgent.Id = "dElegate";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.LabelAreaWidthTemplate = "";
            this.SrhAgent.Location = new System.Drawing.Point(11, 45);
            this.SrhAgent.MaximumSize = new System.Drawing.Size(289, 21);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "PrDnNm";
            this.SrhAgent.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.Size = new System.Drawing.Size(226, 21);
            this.SrhAgent.TabIndex = 35;
            this.SrhAgent.Text = "xtrSearchData1";
            this.SrhAgent.TextEditorWidth = 220;
            this.SrhAgent.Value = "";
            this.SrhAgent.Word = "";
            this.SrhAgent.ValueChanged += new System.EventHandler(this.SrhAgent_ValueChanged);
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCostCenter.ClearOnNew = false;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhCostCenter.Id = "BiCcGde";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "wwwwwwwwww:";
            this.SrhCostCenter.LabelText = "Cost Center";
            this.SrhCostCenter.Location = new System.Drawing.Point(10, 116);
            this.SrhCostCenter.MaximumSize = new System.Drawing.Size(232, 21);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "BiCcGde";
            this.SrhCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.Size = new System.Drawing.Size(227, 21);
            this.SrhCostCenter.TabIndex = 67;
            this.SrhCostCenter.Text = "xtrSearchData1";
            this.SrhCostCenter.TextEditorWidth = 221;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.Word = "Cost Center";
            this.SrhCostCenter.ValueChanged += new System.EventHandler(this.SrhCostCenter_ValueChanged);
            // 
            // SrhBranch
            // 
            this.SrhBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhBranch.ClearOnNew = false;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhBranch.Id = "BiBrGde";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.LabelAreaWidthTemplate = "wwwwwwwwww:";
            this.SrhBranch.LabelText = "Branch";
            this.SrhBranch.Location = new System.Drawing.Point(10, 165);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "BrName";
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.Size = new System.Drawing.Size(227, 21);
            this.SrhBranch.TabIndex = 69;
            this.SrhBranch.Text = "xtrSearchData1";
            this.SrhBranch.TextEditorWidth = 176;
            this.SrhBranch.Value = "";
            this.SrhBranch.Word = "Branch";
            // 
            // SrhProject
            // 
            this.SrhProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhProject.ClearOnNew = false;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhProject.Id = "BiPrGde";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.LabelAreaWidthTemplate = "wwwwwwwwww:";
            this.SrhProject.LabelText = "Project";
            this.SrhProject.Location = new System.Drawing.Point(10, 140);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "PrName";
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.Size = new System.Drawing.Size(227, 21);
            this.SrhProject.TabIndex = 68;
            this.SrhProject.Text = "xtrSearchData1";
            this.SrhProject.TextEditorWidth = 176;
            this.SrhProject.Value = "";
            this.SrhProject.Word = "Project";
            // 
            // TxSerial
            // 
            this.TxSerial.CaptionLenght = 18;
            this.TxSerial.CaptionWidth = 125;
            this.TxSerial.Id = "BiNo";
            this.TxSerial.IsNeeded = false;
            this.TxSerial.IsUnique = false;
            this.TxSerial.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwwwwwwww:";
            this.TxSerial.Location = new System.Drawing.Point(11, 341);
            this.TxSerial.MaxLength = 256;
            this.TxSerial.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxSerial.MinLength = 0;
            this.TxSerial.Name = "TxSerial";
            this.TxSerial.PassChar = '\0';
            this.TxSerial.RelatedLabel = null;
            this.TxSerial.SaveInField = "";
            this.TxSerial.Size = new System.Drawing.Size(262, 21);
            this.TxSerial.TabIndex = 70;
            this.TxSerial.TextEditorWidth = 162;
            this.TxSerial.Value = "";
            this.TxSerial.Word = "Serial";
            // 
            // AgentStatementXtraOLD
            // 
            this.AutoDateControl = this.SrhAccount;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 780);
            this.DataSourceField = "Mvt";
            this.DateField = "BiID";
            this.Name = "AgentStatementXtra";
            this.PostedFieldForBills = "CurrentPosted";
            this.PostedFieldForBonds = "CurrentPosted";
            this.PostedFieldForEntries = "CurrentPosted";
            this.SecurityLevelFieldForBills = "LevelSecure";
            this.SecurityLevelFieldForBonds = "LevelSecure";
            this.SecurityLevelFieldForEntries = "LevelSecure";
            this.ShowStartFromCombo = true;
            this.Text = "Agent Statement";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.Word = "Agents Statement";
            this.ReportWillBeLoadInThread += new System.EventHandler(this.AgentStatementXtra_ReportWillBeLoadInThread);
            this.FormReady += new System.EventHandler(this.AgentStatementXtra_FormReady);
            this.Shown += new System.EventHandler(this.AgentStatementXtra_Shown);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.AgentStatementXtra_ReportWillBeLoad);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
