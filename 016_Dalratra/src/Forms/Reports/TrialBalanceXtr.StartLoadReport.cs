/*
 * Fills the trial balance grid and its footer from the report's option settings. StartLoadReport
 * reads the checkboxes and settings into fields, then loads account currency info, the currency
 * rate table and the list of payment-form accounts. It then fetches the main balances, plus
 * opening and closing balances when their columns are visible, and calls LocalLoadReport to build
 * the rows. Afterwards it sets up the footer and hides rows whose amounts are empty.
 * ShowAccountInfo writes one account row, AddClosingAdd recursively adds closing-balance rows for
 * an account and its sub-accounts, and AddClosingStore adds a fixed zero "Stored Programs" row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Inherits;
using ReportViewGrid = Dalratra.Controls.ViewData.ObdavoReportView.ReportGrid;
using iGRow = EvteRio.Windows.iGridLib.iGRow;


namespace Dalratra.Forms.Reports
{
    public partial class TrialBalanceXtr : FinalReport
    {
        /// <summary>
        /// Builds one detail row for an account and returns it so the caller can keep working with
        /// it, for example to nest children under it through Level.
        /// </summary>
        iGRow ShowAccountInfo(string AcID, DataRow Dr,double Crt, double Dbt, string Crr, int Lvl, int IDX, DataRow LstPaymentDr, double CrtRate, double DbtRate, bool IsMain)
        {
            iGRow NRow;

            // An IDX of -1 or less appends the row at the end; any other value inserts it at that
            // position.
            if (IDX > -1)
                NRow = eTv.Details.Rows.Insert(IDX);
            else
                NRow = eTv.Details.Rows.Add();
            NRow.Cells["PersonName"].Value = IsMain ? Trm1 : Trm0;
            // Having children takes precedence: a parent row is red even when credit exceeds
            // debit. Otherwise the row is blue when credit is greater and black when debit is
            // greater or the two are equal.
            NRow.CellStyle.ForeColor = System.Convert.ToInt32(Dr["ChildsCount"]) > 0 ? Color.Red : Crt > Dbt ? Color.Blue : Color.Black;
            NRow.Key = AcID;
            NRow.Level = Lvl;
            // Parent rows get a visible tree button and start expanded, so their child rows show
            // at once.
            if (System.Convert.ToInt32(Dr["ChildsCount"]) > 0)
            {
                NRow.TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible;
                NRow.Expanded = true;
            }

            // Crr must be present in EDMainCurrencies, otherwise the filtered table is empty and
            // Rows[0] throws.
            DvCrr.RowFilter = "ChkCrID = '" + Crr + "'";
            DataRow CrrDr = DvCrr.ToTable().Rows[0];

            NRow.Cells["EanCode"].Value = Dr["EanCode"];
            NRow.Cells["ChkAccNM"].Value = Dr["ChkAccNM"];
            NRow.Cells["AccountCode"].Value = Dr["AccountCode"];
            NRow.Cells["PriDebit"].Value = Dbt;
            NRow.Cells["PriCredit"].Value = Crt;
            NRow.Cells["DbtRate"].Value = DbtRate;
            NRow.Cells["CrtRate"].Value = CrtRate;
            // MovRate and ChkPtID are filled only when SpFun.NoText does not report the
            // last-payment row as empty.
            if(!SpFun.NoText(LstPaymentDr))
            {
                NRow.Cells["ChkPtID"].Value = LstPaymentDr["ChkIDNO"];
                // If the payment was made in the row's currency, the payment's own rate amounts
                // are summed. Otherwise its main-currency amount is converted with that currency's
                // CrrValue, e.g. PriDebit 300, PriCredit 0 and CrrValue 1.5 give 200.
                NRow.Cells["MovRate"].Value = LstPaymentDr["ChkCrID"].ToString() == Crr ? System.Convert.ToDouble(LstPaymentDr["DbtRate"]) + System.Convert.ToDouble(LstPaymentDr["CrtRate"]) : (System.Convert.ToDouble(LstPaymentDr["PriDebit"]) + System.Convert.ToDouble(LstPaymentDr["PriCredit"])) / System.Convert.ToDouble(CrrDr["CrrValue"]);
			}

            // The net is split into one-sided columns. Debit 500 and credit 200 give
            // PriDebitBalance 300 and CurDebitBalance 0, while credit 500 and debit 200 put 300 in
            // CurDebitBalance.
            NRow.Cells["PriDebitBalance"].Value = Dbt > Crt ? Dbt - Crt : 0;
            NRow.Cells["CurDebitBalance"].Value = Crt > Dbt  ? Crt - Dbt : 0;

            NRow.Cells["DebitRateBalance"].Value = DbtRate > CrtRate ? DbtRate - CrtRate : 0;
            NRow.Cells["CreditRateBalance"].Value = CrtRate > DbtRate ? CrtRate - DbtRate : 0;
            // BalanceRate is signed (debit minus credit), using the currency amounts when
            // currencies are detailed and the main amounts otherwise.
            if (DetailingCurrencies)
                NRow.Cells["BalanceRate"].Value = DbtRate - CrtRate;
            else
                NRow.Cells["BalanceRate"].Value = Dbt - Crt;
            NRow.Cells["ChkCrID"].Value = CrrDr["ChkCrID"];
            // When the amounts are equal, the debit term is shown.
            NRow.Cells["EndTrans"].Value = Crt > Dbt ? CrtTrm : DbtTrm;
            NRow.Cells["ENNM"].Value = Dr["ChkAccNM"];

            // Tree-position columns are copied unchanged from the account row.
            NRow.Cells["StnTree"].Value = Dr["StnTree"];
            NRow.Cells["StnMostTree"].Value = Dr["StnMostTree"];
            NRow.Cells["LBreadth"].Value = Dr["LBreadth"];
            NRow.Cells["RBreadth"].Value = Dr["RBreadth"];
            NRow.Cells["NTnTree"].Value = Dr["NTnTree"];
            NRow.Cells["NmbtMtTree"].Value = Dr["NmbtMtTree"];

            NRow.Cells["FRBreadth"].Value = Dr["FRBreadth"];
            NRow.Cells["FLBreadth"].Value = Dr["FLBreadth"];
            NRow.Cells["FRTree"].Value = Dr["FRTree"];

            return NRow;
        }


        /// <summary>
        /// Appends a green row with FDr's closing balance, then adds one row per matching level-2
        /// account below it at Lvl + 1. Because the recursion is depth-first, each account's rows
        /// come directly under its parent.
        /// </summary>
        void AddClosingAdd(ReportViewGrid Tv, int Lvl, DataRow FDr)
        {
            iGRow NRow = Tv.Rows.Add();
            NRow.Level = Lvl;
            NRow.CellStyle.ForeColor = Color.Green;

            AccountBalanceValue Vc = DatabaseValues.ClosingAccountBalance(SpFun.CString(FDr["DNTree"]), EDFDate.DateValue, 
                                    EDToDate.DateValue, PriceType.SalePrice, SrhCurrency.Value, NmbRate.Value, 
                                    SrhMainCost.Value, ChkOptions["WithOpenning"].Checked, ChkOptions["DetailContraAccounts"].Checked,
                                    SrhProject.Value, SrhBranch.Value, false, true, 0, this["RateByDate"], false, "", false);
            // Every amount is divided by the rate. Debit 1000, credit 400 and a rate of 2 give Vl
            // 300, so PriDebitBalance is 300, CurDebitBalance is 0 and EndTrans shows the debit
            // term.
            double Vl = (Vc.DebitBalance - Vc.CreditBalance) / NmbRate.Value;
            NRow.Cells["EanCode"].Value = SpFun.CString(FDr["AccountCode"]) + " - " + SpFun.CString(FDr["ChkAccNM"]);
            NRow.Cells["AccountCode"].Value = SpFun.CString(FDr["AccountCode"]);
            NRow.Cells["ChkAccNM"].Value = SpFun.CString(FDr["ChkAccNM"]);
            NRow.Cells["PriDebit"].Value = Vc.DebitBalance / NmbRate.Value;
            NRow.Cells["PriCredit"].Value = Vc.CreditBalance / NmbRate.Value;
            if (Vl > 0)
                NRow.Cells["PriDebitBalance"].Value = Vl;
            else
                NRow.Cells["PriDebitBalance"].Value = 0;
            if (Vl < 0)
                NRow.Cells["CurDebitBalance"].Value = -Vl;
            else
                NRow.Cells["CurDebitBalance"].Value = 0;
            NRow.Cells["BalanceRate"].Value = Vl;

            if (Vl < 0)
                NRow.Cells["EndTrans"].Value = CrtTrm;
            else
                NRow.Cells["EndTrans"].Value = DbtTrm;
            NRow.Cells["StnTree"].Value = SpFun.CString(FDr["TreeNumber"]);
            // The pattern 'X_%' matches every tree number that starts with FDr's DNTree and has at
            // least one more character. Single quotes in the prefix are doubled so they stay
            // inside the SQL literal.
            DataTable DiTb = SpFun.GetTable("Select * " +
                "From EDAccountsTree As DAT, EDAccounts As DAC where DataNumber = AccNumber and AccountLevel =  2 " +
                "And TreeNumber Like '" + SpFun.CString(FDr["DNTree"]).Replace("'", "''") + "_%' order by DataNumber", DataAccessingType.DirectSql);
            foreach (DataRow Dr in DiTb.Rows)
            {
                // The tree button is set only when at least one sub-account row follows.
                NRow.TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible;
                AddClosingAdd(Tv, Lvl + 1, Dr);
            }
		}
        /// <summary>
        /// Formats CashCnnd as a quoted SQL list, e.g. A1 and B'2 become ('A1','B''2'). An empty
        /// list yields an empty string.
        /// </summary>
        string ContraAccountCnnd { get {
                string Rs = "";
                foreach (string cn in CashCnnd)
                {
                    if (Rs.Length > 0) Rs += ",";
                    Rs += "'" + cn.Replace("'", "''") + "'";
                }
                if (Rs.Length > 0) Rs = "(" + Rs + ")";
                return Rs; } }
        /// <summary>
        /// Adds the " AND " prefix only when the list is non-empty, so callers can append the
        /// result without checking it first.
        /// </summary>
        string AndContraAccCnn { get {
                string Rs = ContraAccountCnnd;
                if (Rs.Length > 0) Rs = " AND " + Rs;
                return Rs; } }
        /// <summary>
        /// Adds an empty separator row and then an orange "Stored Programs" row. Vl is fixed at 0,
        /// so every amount cell is 0 and EndTrans shows the debit term.
        /// </summary>
        void AddClosingStore(ReportViewGrid Tv)
        {
            Tv.Rows.Add();
            iGRow NRow = Tv.Rows.Add();
            NRow.CellStyle.ForeColor = Color.DarkOrange;
            double Vl = 0;
            NRow.Cells["EanCode"].Value = Translator.Term("Stored Programs");
            NRow.Cells["ChkAccNM"].Value = Translator.Term("Stored Programs");
            if (Vl > 0)
                NRow.Cells["PriDebit"].Value = Vl;
            else
                NRow.Cells["PriDebit"].Value = 0;
            if (Vl < 0)
                NRow.Cells["PriCredit"].Value = -Vl;
            else
                NRow.Cells["PriCredit"].Value = 0;

            if (Vl > 0)
                NRow.Cells["PriDebitBalance"].Value = Vl;
            else
                NRow.Cells["PriDebitBalance"].Value = 0;
            if (Vl < 0)
                NRow.Cells["CurDebitBalance"].Value = -Vl;
            else
                NRow.Cells["CurDebitBalance"].Value = 0;
            NRow.Cells["BalanceRate"].Value = Vl;
            if (Vl < 0)
                NRow.Cells["EndTrans"].Value = CrtTrm;
            else
                NRow.Cells["EndTrans"].Value = DbtTrm;
            NRow.Cells["StnTree"].Value = "Stored Programs";
        }

        void StartLoadReport()
        {
            UseAccountCurrency = this["UseAccountCurrency"];
            DetailCurrency = this["DetailingCurrencies"];
            IsMainCr = SpFun.IsEqualString(DatabaseProperties.DefaultCurrency, SrhCurrency.Value);
            RateByDate = this["RateByDate"];


            WithContraAccount = ChkFields["Cedit"].Checked || ChkFields["Cedit2"].Checked || ChkFields["ContraAccount"].Checked;
            // Clearing the readers keeps balances from an earlier run from being reused when the
            // opening or closing columns are now hidden.
            RpOpinningBalances = null;
            RpClosingBalances = null;
            // The opening and closing balance queries run only when at least one of their columns
            // is visible.
            WithOpenningBalances = FieldIsVisible("PriDebitBF") || FieldIsVisible("PriCreditBF") ||
                FieldIsVisible("SummationBF") || FieldIsVisible("SummationBFRat");
            WithClosingBalances = FieldIsVisible("PriDebitCB") || FieldIsVisible("PriCreditCB");
            TreeReport = ChkOptions["ArrangeAccounts"].Checked;
            DetailingCurrencies = ChkOptions["DetailingCurrencies"].Checked;
            UseDefaultCurrency = ChkOptions["UseAccountCurrency"].Checked;
            ViewClosed = ChkOptions["ViewClosed"].Checked;
            string ViewName = DatabaseValues.GroupOperations.GetViewName(1);
            // Reads level-2 and level-3 accounts whose first Currency in the group view is
            // non-empty. Level-2 codes get '000' appended and are labelled 'CurrencyUnit' instead
            // of 'Currency'.
            AccInfoDt = SpFun.GetTable("Select DNTree, (Case When AccountLevel = 2 Then AccountCode || '000' Else AccountCode End) As AccountCode, " +
                "Case When AccountLevel = 2 Then 'CurrencyUnit' Else 'Currency' End As Currency " +
                "FROM EDAccountsTree, EDAccounts Where DataNumber = AccNumber And AccountLevel in (2, 3)" +
                " And (Select Top(1) Currency from " + ViewName + " where AccountCode = EDAccounts.AccountCode) <> '' Order By AccountCode", DataAccessingType.DirectSql);

            // An empty currency selection falls back to the database default currency.
            RpCurrency = SrhCurrency.Value;
            if (RpCurrency.Length == 0)
                RpCurrency = DatabaseProperties.DefaultCurrency;
            RpRate = NmbRate.Value;
            DvAccInfo = new DataView(AccInfoDt);
            DvCrr = new DataView(SpFun.GetTable("Select ChkCrID, CrrValue From EDMainCurrencies", DataAccessingType.Sql));
            DetailingCurrencies = ChkOptions["DetailingCurrencies"].Checked;

            // The list is rebuilt on every run from the distinct ChkAccFk values of EDPaymentForm
            // rows with Status 2 and PayKind 1 or 2. ContraAccountCnnd formats it for SQL.
            CashCnnd.Clear();
            DataTable CashHs = SpFun.GetTable("Select ChkAccFk From EDPaymentForm where " +
                "Status = 2 And ChkAccFk <> '' And PayKind in (1,2) Group by ChkAccFk", DataAccessingType.GroupSql);
            foreach (DataRow Dr in CashHs.Rows)
            {
                CashCnnd.Add(Dr[0].ToString());
            }
            DbtTrm = Translator.Term("PriDebit");
            CrtTrm = Translator.Term("PriCredit");

            // Non-admin users have the footer restricted to the account codes that
            // gfnSecurityLevelAc returns for their security level. Admins get no extra condition.
            string SecLvlCommand = "";
            if (!DatabaseValues.IsAdminGroup)
                SecLvlCommand = " and AccountCode in (Select accountcode From gfnSecurityLevelAc(" + DatabaseValues.SecurityLevel(SearchControlType.Accounts).ToString() + "))";

            // If the main balance reader is null, the method returns before the grid or footer is
            // touched.
            TBReader Rd = SpFun.ThreadGetTbReader(BalancesStatement(0));
            if (Rd == null) return;
            RpData = Rd.Data;
			RpViw = new DataView(RpData);
            if (WithOpenningBalances)
            { RpOpinningBalances = SpFun.GetTBReader(BalancesStatement(1), DataAccessingType.DirectSql);
            }
            if (WithClosingBalances)
            { RpClosingBalances = SpFun.GetTBReader(BalancesStatement(2), DataAccessingType.DirectSql);
			}
            LocalLoadReport(eTv);

            // With account currencies the footer is hidden, because totals in mixed currencies are
            // not added up here.
            if (this["UseAccountCurrency"])
            {
                eTv.FooterVisible = false;
            }
            else
            {
                eTv.FooterVisible = true;
                if (this["ReportWithMoreDetails"])
                {
                    eTv.Footer.Height = 100;
                    LoadFooter(BCndt + SecLvlCommand);
                }
                else
                {
                    // The plain footer is emptied of rows and columns before LoadFooterTotals
                    // rebuilds it.
                    eTv.Footer.Height = 50;
                    eTv.Footer.Rows.Clear();
                    eTv.Footer.Cols.Clear();
                    LoadFooterTotals();
                }
            }
            // Hides rows whose PriDebit and PriCredit are both treated as empty by SpFun.NoNumber.
            if (this["HasValueGoing"])
            {
                foreach (iGRow r in eTv.Details.Rows)
                {
                    r.Visible = !(SpFun.NoNumber(r.Cells["PriDebit"].Value, 3) && SpFun.NoNumber(r.Cells["PriCredit"].Value, 3));
                }
            }
            // Runs after the previous filter and only re-checks rows that are still visible. A row
            // stays visible if any of these six columns holds a value.
            if (this["CreditOrRates"])
            {
                foreach (iGRow r in eTv.Details.Rows)
                {
                    if (r.Visible)
                        r.Visible = !(SpFun.NoNumber(r.Cells["SummationBF"].Value, 3) &&
                                        SpFun.NoNumber(r.Cells["SummationBFRat"].Value, 3) &&
                                        SpFun.NoNumber(r.Cells["PriCreditCB"].Value, 3) &&
                                        SpFun.NoNumber(r.Cells["PriDebitCB"].Value, 3) &&
                                        SpFun.NoNumber(r.Cells["PriDebit"].Value, 3) &&
                                        SpFun.NoNumber(r.Cells["PriCredit"].Value, 3));
                }
            }
        }
    }
}
