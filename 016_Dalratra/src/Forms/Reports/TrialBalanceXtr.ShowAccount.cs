/*
 * Fills one tree-grid row of a trial balance report from an account data row and returns that
 * row's totals, so a parent row can add them into its own. ShowAccount reads the balances from the
 * data row. When the report is a tree and the account has children, it calls AddAccount one level
 * deeper and folds the returned totals into its own, so sums flow upward from leaf accounts. Rows
 * with nothing to show are removed from eTv.Details unless ViewClosed is set. GetExCondition
 * builds the SQL filter suffix shared by the opening and closing balance queries.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Reports
{
    public partial class TrialBalanceXtr : Dalratra.Forms.Inherits.FinalReport
    {
        /// <summary>
        /// Fills Rw from account Dr at tree depth Lvl. Slots 2 to 10 of the returned Double10Values
        /// hold the initial and period balances, the opening sums, the closing sums and the count
        /// of kept rows, while slot 1 is always 0. IsMain is not read here.
        /// </summary>
        private Double10Values ShowAccount(int Lvl, iGRow Rw, DataRow Dr, bool IsMain)
        {
            string AccCode = SpFun.CString(Dr["acc_cod"]);
            string Crncy = SpFun.CString(Dr["crncy_cod"]);
            // Quotes are doubled so the account code can sit inside the single-quoted SQL literals
            // built below.
            string SqlAccCode = AccCode.Replace("'", "''");
            Rw.Key = AccCode;
            Rw.Level = Lvl;
            double DbtInitBl = SpFun.CNumber(Dr["dbt_init_bl"]);
            double CrtInitBl = SpFun.CNumber(Dr["crt_init_bl"]);
            double DbtBl = SpFun.CNumber(Dr["dbt_bl"]);
            double CrtBl = SpFun.CNumber(Dr["crt_bl"]);
            double CrtBlx = 0;
            double DbtBlx = 0;
            double QDbTot = 0;
            double QCrTot = 0;
            // QAccs counts rows kept in this subtree. It starts at 0 and takes the children's
            // count before one is added for this row.
            double QAccs = 0;
            if ((this.TreeReport) && (SpFun.CInt(Dr["has_sons"]) > 0))
            {
                // Children are rendered first so their totals can be added to this parent's
                // balances before its cells are filled. For example, a parent with its own initial
                // debit 0 and two children returning 100 and 50 ends with DbtInitBl 150.
                Double10Values Vals = AddAccount(Lvl + 1, SpFun.CString(Dr["acc_cod"]), Dr, true);
                if ((this.DetailingCurrencies) || (this.UseAccountCurrency))
                {
                    DbtInitBl += Vals.Value1;
                    CrtInitBl += Vals.Value2;
                    DbtBl += Vals.Value3;
                    CrtBl += Vals.Value4;
                }
                else
                {
                    DbtInitBl += Vals.Value1;
                    CrtInitBl += Vals.Value2;
                    DbtBl += Vals.Value3;
                    CrtBl += Vals.Value4;
                }
                DbtBlx += Vals.Value5;
                CrtBlx += Vals.Value6;
                QCrTot += Vals.Value7;
                QDbTot += Vals.Value8;
                QAccs += Vals.Value9;
                Rw.TreeButton = iGTreeButtonState.Visible;
                Rw.Expanded = true;
                // Parent rows get a visible expand button, start expanded and are drawn red. Leaf
                // rows are blue when the initial debit exceeds the initial credit, otherwise
                // black.
                Rw.CellStyle.ForeColor = Color.Red;
            }
            else if (DbtInitBl > CrtInitBl) Rw.CellStyle.ForeColor = Color.Blue; else Rw.CellStyle.ForeColor = Color.Black;
            // Without ViewClosed, an account whose four balances plus child count sum to zero is
            // dropped before any cell is filled.
            if ((!this.ViewClosed) && ((DbtInitBl + CrtInitBl + DbtBl + CrtBl + QAccs) == 0))
            {
                eTv.Details.Rows.RemoveAt(Rw.Index);
            }
            else
            {
                // This row is counted only after the removal check, so a kept leaf reports QAccs 1
                // to its parent.
                QAccs = QAccs + 1;
                Rw.Cells["acc_type"].Value = SpFun.CBoolean(Dr["has_sons"]) ? Trm1 : Trm0;
                Rw.Cells["acc_nam"].Value = Dr["acc_nam"];
                Rw.Cells["acc_cod"].Value = Dr["acc_cod"];
                Rw.Cells["crncy_cod"].Value = Dr["crncy_cod"];
                Rw.Cells["crt_bl"].Value = CrtInitBl;
                Rw.Cells["dbt_bl"].Value = DbtInitBl;
                Rw.Cells["crt_init_bl"].Value = CrtBl;
                Rw.Cells["dbt_init_bl"].Value = DbtBl;
                if (ShowLastPayment)
                {
                    // Considers journal entries whose header acc_typ is 13 and that have a line
                    // type 1 on this account but no line type 2 on it. For each currency it takes
                    // the latest date and debit minus credit rounded to two places.
                    // AndContraAccCnn narrows both subqueries.
                    this.TmpRd = SpFun.GetTBReader("SELECT max(jd.jdt_dat) as 'mnt_dat', " +
                       "jd.crncy_cod, round(sum(jd.dbt) - sum(jd.crt),2) \'bal\' " +
                       "FROM jou_det jd  " +
                       "INNER JOIN jou_mst jm  ON jd.jdt_num=jm.jdt_num " +
                        "WHERE jm.acc_typ=13 AND " +
                      "jd.jdt_num not in (select distinct jdt_num from jou_det where ln_typ=2 and acc_cod=\'" + SqlAccCode + "\'" +
                      AndContraAccCnn + ") " +
                      "and jd.jdt_num in (select distinct jdt_num from jou_det where ln_typ=1 and acc_cod=\'" + SqlAccCode + "\'" +
                      AndContraAccCnn + ") " +
                      "group by jd.crncy_cod", DataAccessingType.All);
                    // Only the first currency group read is used. If nothing matches, both cells
                    // stay empty.
                    if (this.TmpRd.Read())
                    {
                        Rw.Cells["mnt_dat"].Value = this.TmpRd["mnt_dat"];
                        // A balance in a currency other than the account's is divided by NmbRate,
                        // so bal 300 at rate 3 shows 100.
                        Rw.Cells["totpay"].Value = this.TmpRd.GetString("crncy_cod") == Crncy ?
                        this.TmpRd.GetDouble("bal") :
                        this.TmpRd.GetDouble("bal") / this.NmbRate.Value;
                    }
                }
                // Each pair shows the positive difference on one side and 0 on the other. For
                // example, CrtInitBl 80 and DbtInitBl 50 give 30 and 0.
                Rw.Cells["deb_bld_bl"].Value = CrtInitBl > DbtInitBl ? CrtInitBl - DbtInitBl : 0;
                Rw.Cells["crd_bld_bl"].Value = DbtInitBl > CrtInitBl ? DbtInitBl - CrtInitBl : 0;
                Rw.Cells["deb_init_bl"].Value = CrtBl > DbtBl ? CrtBl - DbtBl : 0;
                Rw.Cells["crd_init_bl"].Value = DbtBl > CrtBl ? DbtBl - CrtBl : 0;
                // Unlike the pairs above, this is a signed difference and can be negative.
                Rw.Cells["deb_clos_bl"].Value = CrtBl - DbtBl;
                Rw.Cells["ac_cod"].Value = Dr["ac_cod"];
                Rw.Cells["ac_cod1"].Value = Dr["ac_cod1"];
                Rw.Cells["ac_cod2"].Value = Dr["ac_cod2"];
                Rw.Cells["ac_cod3"].Value = Dr["ac_cod3"];
                Rw.Cells["ac_cod4"].Value = Dr["ac_cod4"];
                Rw.Cells["ac_cod5"].Value = Dr["ac_cod5"];
                Rw.Cells["ac_cod6"].Value = Dr["ac_cod6"];
                Rw.Cells["ac_cod7"].Value = Dr["ac_cod7"];
                Rw.Cells["ac_cod8"].Value = Dr["ac_cod8"];
                Rw.Cells["ac_cod9"].Value = Dr["ac_cod9"];
                Rw.Cells["ac_cod10"].Value = Dr["ac_cod10"];
                Rw.Cells["ac_cod11"].Value = Dr["ac_cod11"];
                Rw.Cells["acc_grp"].Value = Dr["grp_cod"];
                Rw.Cells["acc_typ_nam"].Value = DbtInitBl > CrtInitBl ? this.CrtTrm : this.DbtTrm;
                Rw.Cells["et_typ_cod"].Value = Dr["et_typ_cod"];
                Rw.Cells["act_acc"].Value = Dr["act_acc"];
                // Name aux values are set only when DetailCurrency is off. ac_cod3 and ac_cod9
                // both take stat_nam.
                if (!this.DetailCurrency)
                {
                    Rw.Cells["ac_cod"].AuxValue = Dr["ac_nam"];
                    Rw.Cells["ac_cod1"].AuxValue = Dr["ac_nam1"];
                    Rw.Cells["ac_cod2"].AuxValue = Dr["ac_nam2"];
                    Rw.Cells["ac_cod3"].AuxValue = Dr["stat_nam"];
                    Rw.Cells["ac_cod4"].AuxValue = Dr["ac_nam4"];
                    Rw.Cells["ac_cod5"].AuxValue = Dr["ac_nam5"];
                    Rw.Cells["ac_cod6"].AuxValue = Dr["ac_nam6"];
                    Rw.Cells["ac_cod7"].AuxValue = Dr["ac_nam7"];
                    Rw.Cells["ac_cod8"].AuxValue = Dr["ac_nam8"];
                    Rw.Cells["ac_cod9"].AuxValue = Dr["stat_nam"];
                }
                if (WithExtraFields) LoadExtraFieldsRow(Rw, Dr);
                if (this.WithOpenningBalances)
                {
                    // Opening sums per currency come from jou_mst1 for this account, filtered by
                    // GetExCondition. They are added onto the child totals already held in DbtBlx
                    // and CrtBlx.
                    DataTable Rst = this.RpOpinningBalances.GetTable(" SELECT sum(dbt) dbt,sum(crt) crt,crncy_cod FROM jou_mst1 WHERE acc_cod='" +
                        SqlAccCode + "'" + GetExCondition(Dr));
                    if (Rst != null)
                    {
                        foreach (DataRow Dr1 in Rst.Rows)
                        {
                            // Rows in the searched currency, compared case-insensitively, read one
                            // pair of columns. Rows in other currencies read the source-currency
                            // pair.
                            if (SpFun.CString(Dr1["crncy_cod"]).ToLowerInvariant() == this.SrhCurrency.Value.ToLowerInvariant())
                            {
                                DbtBlx += SpFun.CNumber(Dr1["crt_bl"]);
                                CrtBlx += SpFun.CNumber(Dr1["dbt_bl"]);
                            }
                            else
                            {
                                DbtBlx += SpFun.CNumber(Dr1["dbt_src"]);
                                CrtBlx += SpFun.CNumber(Dr1["crt_src"]);
                            }
                        }
                    }
                    Rw.Cells["deb_blx"].Value = DbtBlx;
                    Rw.Cells["cre_blx"].Value = CrtBlx;
                    // DbtBlx 200 and CrtBlx 120 give deb_bldx 80 and cre_bldx 0. Equal sums put 0
                    // in both.
                    if (DbtBlx > CrtBlx)
                    {
                        Rw.Cells["deb_bldx"].Value = DbtBlx - CrtBlx;
                        Rw.Cells["cre_bldx"].Value = 0;
                    }
                    else
                    {
                        Rw.Cells["deb_bldx"].Value = 0;
                        Rw.Cells["cre_bldx"].Value = CrtBlx - DbtBlx;
                    }
                }
                if (this.WithClosingBalances)
                {
                    DataTable Rst2 = this.RpClosingBalances.GetTable(" SELECT sum(dbt) dbt,sum(crt) crt,crncy_cod FROM jou_mst1 WHERE acc_cod='" +
                        SqlAccCode + "'" + GetExCondition(Dr));
                    // With DetailingCurrencies, only rows in the account's own currency are
                    // summed. Otherwise every row is summed, the searched currency from one pair
                    // and other currencies from the source pair.
                    if (DetailingCurrencies)
                    {
                        foreach (DataRow Dr2 in Rst2.Rows)
                            if (SpFun.CString(Dr2["crncy_cod"]).ToLowerInvariant() == Crncy.ToLowerInvariant())
                            {
                                QCrTot += SpFun.CNumber(Dr2["crt_bl"]);
                                QDbTot += SpFun.CNumber(Dr2["dbt_bl"]);
                            }
                    }
                    else foreach (DataRow Dr2 in Rst2.Rows)
                        {
                            if (SpFun.CString(Dr2["crncy_cod"]).ToLowerInvariant() == this.SrhCurrency.Value.ToLowerInvariant())
                            {
                                QCrTot += SpFun.CNumber(Dr2["crt_bl"]);
                                QDbTot += SpFun.CNumber(Dr2["dbt_bl"]);
                            }
                            else
                            {
                                QCrTot += SpFun.CNumber(Dr2["dbt_src"]);
                                QDbTot += SpFun.CNumber(Dr2["crt_src"]);
                            }
                        }
                    // QCrTot 50 and QDbTot 70 give cre_clos_bld 0 and qdb_clos_bld 20.
                    if (QCrTot > QDbTot)
                    {
                        Rw.Cells["cre_clos_bld"].Value = QCrTot - QDbTot;
                        Rw.Cells["qdb_clos_bld"].Value = 0;
                    }
                    else
                    {
                        Rw.Cells["cre_clos_bld"].Value = 0;
                        Rw.Cells["qdb_clos_bld"].Value = QDbTot - QCrTot;
                    }
                }
                // XX is true when both the initial and the period balances net to less than 0.005
                // either way, so they show as zero at two decimals. For example, debit 10.002
                // against credit 10 nets 0.002 and counts as zero.
                bool XX = !(DbtInitBl > CrtInitBl ? (DbtInitBl - CrtInitBl >= 0.005) : (CrtInitBl - DbtInitBl >= 0.005)) &&
                !(DbtBl > CrtBl ? (DbtBl - CrtBl >= 0.005) : (CrtBl - DbtBl >= 0.005));
                // A zero-net row is removed only when QAccs is at most 1, meaning no child row was
                // kept. Parents with kept children stay even when they net to zero.
                if ((!this.ViewClosed) && (QAccs <= 1) && (XX))
                    eTv.Details.Rows.RemoveAt(Rw.Index);
            }
            // The slot order matches what the parent call reads back: Value7 is added to QCrTot
            // and Value8 to QDbTot.
            return new Double10Values(0, DbtInitBl, CrtInitBl, DbtBl, CrtBl, DbtBlx, CrtBlx, QCrTot, QDbTot, QAccs);
        }

        /// <summary>
        /// Returns a chain of " AND ..." clauses. It starts with crncy_cod when DetailCurrency is
        /// set, then adds one clause per name column of nDr: equality when the value is non-empty,
        /// IS NULL when it is empty. stat_nam is listed twice, so its clause repeats. For example,
        /// ac_nam "A'B" yields " AND ac_nam='A''B'".
        /// </summary>
        private string GetExCondition(DataRow nDr)
        {
            string Cond = "";
            string Val = "";
            if (DetailCurrency) Cond = Cond + " AND crncy_cod='" + SpFun.CString(nDr["crncy_cod"]).Replace("'", "''") + "'";
            foreach (string Fld in new string[] { "ac_nam", "ac_nam1", "ac_nam2", "stat_nam", "ac_nam4", "ac_nam5", "ac_nam6", "ac_nam7", "ac_nam8", "stat_nam" })
            {
                Val = SpFun.CString(nDr[Fld]);
                if (Val.Length > 0) Cond = Cond + " AND " + Fld + "='" + Val.Replace("'", "''") + "'"; else Cond = Cond + " AND " + Fld + " IS NULL";
            }
            return Cond;
        }

        /// <summary>
        /// Passes 0 to the overload that takes an int and returns its condition unchanged.
        /// </summary>
        private string GetExtraCondition()
        {
            string Cond = GetExtraCondition(0);
            return Cond;
        }
    }
}
