/*
 * Builds the footer grid of a trial-balance report and adds account rows to its details grid.
 * LoadFooter adds account, agent-group, cost-center and dynamic-account filters to a
 * caller-supplied SQL condition. It then queries grouped account figures and the CashDirect rows,
 * writes one footer row per CashDirect row with amounts in local and selected currency, and ends
 * with a totals row. AddAccount walks the account tree in AccInfoDt. A parent recurses into its
 * children and rolls their totals up through ref parameters; a leaf sums its rows from RpViw and
 * hands them to ShowAccountInfo.
 */
using System;
using Dalratra.Classes;
using System.Data;
using Dalratra.Controls;

using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Reports
{
    public partial class TrialBalanceXtr : Dalratra.Forms.Inherits.FinalReport
    {
        #region Main Methods..

        /// <summary>
        /// تحميل تذييل الميزان.
        /// </summary>
        private void LoadFooter(string Cndt)
        {
            string AccCnt = "";
            // The account filter applies only when its value is longer than five characters. Main
            // accounts are matched on the Accounts field and other accounts on VirtualAccount.
            if (SrhAccount.Value.Length > 5)
            {
                // Cndt already holds text only when it is longer than two characters, so the
                // joining And is added only in that case.
                if(Cndt.Length > 2) Cndt+= " And ";
                if(Classes.DatabaseValues.IsMainAccount(SrhAccount.Value))
                    Cndt += " ("+Classes.DatabaseValues.MainAccountCondition(SrhAccount.Value,DB_Fields.Accounts)+")";
                else Cndt += " (" + Classes.DatabaseValues.AccountCondition(SrhAccount.Value, DB_Fields.VirtualAccount) + ")";
            }
            if (SrhAgentGroup.Value.Length > 3)
            {
                AccCnt= Dalratra.Classes.DatabaseValues.AgentsGroupAccountsCondition(SrhAgentGroup.Value, DB_Fields.VirtualAccount);
                // Here the condition is appended, with its own leading And, only when Cndt already
                // has non-blank text. With an empty Cndt, this filter and the two that follow are
                // not added.
                if (AccCnt.Length > 0 && Cndt.Trim().Length > 0) Cndt += " And " + AccCnt + " ";
            }
            if (SrhMainCost.Value.Length > 3)
            {
                AccCnt = DatabaseValues.CostCenterCondition(SrhMainCost.Value, DB_Fields.VirtualCostCenter);
                if (AccCnt.Length > 0 && Cndt.Trim().Length > 0) Cndt += " And " + AccCnt + " ";
            }
            if (SrhDnmcAcc.Value.Length > 3)
            {
                AccCnt = DatabaseValues.DynamicAccountCondition(SrhDnmcAcc.Value, DB_Fields.VirtualAccount);
                if (AccCnt.Length > 0 && Cndt.Trim().Length > 0) Cndt += " And " + AccCnt + " ";
            }

            // For users with LockAccounts set, the lock clause goes between the view name and the
            // Where clause of the first query only.
            string C88 = DatabaseProperties.CurrentUser.LockAccounts ? Translator.MainLock() : "";
            // The Where keyword is prefixed only when some condition exists, so an empty filter
            // queries every row.
            if (Cndt.Trim().Length > 0) Cndt = " Where " + Cndt;
            DataTable AccT = SpFun.GetTable(this.QryPrefix +
            "Select " + DB_Fields.DebitN + ", " + DB_Fields.VirtualAccount + ", " + DB_Fields.AccountA + ", " + DB_Fields.AccountN + ", " + DB_Fields.VirtualCostCenter + ", " + DB_Fields.AccountCurrencyFld +
            " From " + DB_Fields.AccountsVirtual + C88 + Cndt + " Group By " + DB_Fields.VirtualAccount + ", " + DB_Fields.AccountA + ", " + DB_Fields.AccountN + ", " + DB_Fields.VirtualCostCenter + "," + DB_Fields.AccountCurrencyFld,
            DataAccessingType.ViewDataAllRecordsMustExist);

            // This query reuses the same Cndt but has neither QryPrefix nor the lock clause. Rows
            // come newest first by AccountDate, and each one becomes a footer row.
            DataTable LstT = SpFun.GetTable("Select * From " + DB_Fields.CashDirect + Cndt + " Order By " + DB_Fields.AccountDate + " Desc",
                    DataAccessingType.ViewDataAllRecordsMustExist);

            DataView FView=new DataView(AccT);
            bool LTR= !ProgramLanguage.IsRightToLeft;
            double tDebit=0 , tCred=0 , tninDebit=0 , tninCred=0,
               dDebit = 0, dCred = 0 , dlDiff = 0,dlrDiff = 0 , ddDiff = 0 , dddDiff = 0;
            string Cs = SrhCurrency.Value;
            string ARCA= "";
            // A missing currency or a zero rate ends the method before the footer is cleared, so
            // no division by NmbRate below can be by zero. The previous footer contents stay as
            // they were.
            if (Cs.Length == 0 || NmbRate.Value == 0) return;
            eTv.Footer.Cols.Clear(); eTv.Footer.Rows.Clear();
            // Row 0 holds the column captions and rows 1 to LstT.Rows.Count hold one entry each.
            // The totals row is appended separately at the end.
            eTv.Footer.Rows.Count = LstT.Rows.Count + 1;
            eTv.Footer.Cols.Count = 7;
            /*يجب ادخال كل عمود على حدة مهما بدا تافها وإلا فلن يعمل */
            eTv.Footer.Cells[0, 0].Value = eTv.Footer.Cols[0].Text = eTv.Footer.Cols[0].Key = Translator.Term(DB_Fields.VirtualAccount);
            eTv.Footer.Cells[0, 1].Value = eTv.Footer.Cols[1].Text = eTv.Footer.Cols[1].Key = Translator.Term(DB_Fields.DebitN);
            eTv.Footer.Cells[0, 2].Value = eTv.Footer.Cols[2].Text = eTv.Footer.Cols[2].Key = Translator.Term(DB_Fields.CreditN);
            eTv.Footer.Cells[0, 3].Value = eTv.Footer.Cols[3].Text = eTv.Footer.Cols[3].Key = Translator.Term("DebitC");
            eTv.Footer.Cells[0, 4].Value = eTv.Footer.Cols[4].Text = eTv.Footer.Cols[4].Key = Translator.Term("CreditC");
            eTv.Footer.Cells[0, 5].Value = eTv.Footer.Cols[5].Text = eTv.Footer.Cols[5].Key = Translator.Term("DebitBalance");
            eTv.Footer.Cells[0, 6].Value = eTv.Footer.Cols[6].Text = eTv.Footer.Cols[6].Key = Translator.Term("CreditBalance");
            // ddebit and dcredit hold a single grouped row converted by the rate. The d-prefixed
            // and t-prefixed sums are reset for each footer row.
            double ddebit = 0 , dcredit = 0;
            for(int i = 0 ; i<LstT.Rows.Count ; i++)
            {
                dDebit = 0; dCred = 0;
                tDebit = 0;tCred = 0; tninDebit = 0; tninCred=0;

                // Each CashDirect row selects the grouped account rows whose VirtualAccount equals
                // its AccountID. A blank AccountID matches accounts stored as an empty string.
                if (SpFun.NoText(LstT.Rows[i][DB_Fields.AccountID])) FView.RowFilter = DB_Fields.VirtualAccount + " = ''";
                else FView.RowFilter = DB_Fields.VirtualAccount + " = '"+ SpFun.CString(LstT.Rows[i][DB_Fields.AccountID]) +"'";
                foreach (DataRow D in FView.ToTable().Rows)
                {
                    ddebit = SpFun.CNumber(D[DB_Fields.DebitN])/NmbRate.Value;
                    dcredit = SpFun.CNumber(D[DB_Fields.CreditN])/ NmbRate.Value;
                    // Columns 1 and 2 show local amounts summed without conversion.
                    dDebit += SpFun.CNumber(D[DB_Fields.DebitN]);
                    dCred += SpFun.CNumber(D[DB_Fields.CreditN]);
                    // Rows already in the selected currency contribute their currency amounts
                    // unchanged. Others are converted from local amounts, for example DebitN 1500
                    // at rate 1.5 gives 1000.
                    if (SpFun.CString(D[DB_Fields.AccountCurrencyFld]) == Cs)
                    { 
                        tninDebit +=SpFun.CNumber(D[DB_Fields.DebitC]);
                        tninCred += SpFun.CNumber(D[DB_Fields.CreditC]);
                    }
                    else
                    { 
                        tninDebit += SpFun.CNumber(D[DB_Fields.DebitN]) / NmbRate.Value;
                         tninCred +=SpFun.CNumber(D[DB_Fields.CreditN]) / NmbRate.Value;
                    }
                    if (ddebit > dcredit) tDebit += ddebit - dcredit;
                    if (dcredit > ddebit) tCred += dcredit - ddebit;
                }
                // For left-to-right languages the label prefers the bill or voucher description
                // and falls back to its target. Right-to-left languages use the target directly.
                // Rows with neither a bill nor a voucher type get the LastOperation term.
                ARCA = "";
                if (LTR)
                {
                    if (!SpFun.NoText(LstT.Rows[i]["BillType"]))
                    {
                        ARCA = SpFun.CString(LstT.Rows[i][DB_Fields.Description]);
                        if (ARCA.Trim().Length == 0) ARCA = SpFun.CString(LstT.Rows[i]["BilTarget"]);
                    }
                    else if (!SpFun.NoText(LstT.Rows[i]["VoucherType"]))
                    {
                        ARCA = SpFun.CString(LstT.Rows[i]["VouchDesc"]);
                        if (ARCA.Trim().Length == 0) ARCA = SpFun.CString(LstT.Rows[i]["VuchTarget"]);
                    }
                    else ARCA = Translator.Term("LastOperation");
                }
                else
                {
                    if (!SpFun.NoText(LstT.Rows[i]["BillType"])) ARCA = SpFun.CString(LstT.Rows[i]["BilTarget"]);
                    else if (!SpFun.NoText(LstT.Rows[i]["VoucherType"])) ARCA = SpFun.CString(LstT.Rows[i]["VuchTarget"]);
                    else ARCA = Translator.Term("LastOperation");
                }

                eTv.Footer.Cells[i + 1, 0].Value = ARCA;
                eTv.Footer.Cells[i + 1, 1].Value = dDebit.ToString(DatabaseProperties.ValuesFormat);
                eTv.Footer.Cells[i + 1, 2].Value = dCred.ToString(DatabaseProperties.ValuesFormat);
                eTv.Footer.Cells[i + 1, 3].Value = tninDebit.ToString(DatabaseProperties.ValuesFormat);
                eTv.Footer.Cells[i + 1, 4].Value = tninCred.ToString(DatabaseProperties.ValuesFormat);
                // Only the positive side of the difference is shown and the other balance column
                // gets 0. For example, tninDebit 700 and tninCred 250 give 450 under DebitBalance
                // and 0 under CreditBalance.
                if(tninDebit > tninCred) eTv.Footer.Cells[i + 1, 5].Value = (tninDebit-tninCred).ToString(DatabaseProperties.ValuesFormat);
                    else eTv.Footer.Cells[i + 1, 5].Value = (0).ToString(DatabaseProperties.ValuesFormat);
                if(tninCred>tninDebit) eTv.Footer.Cells[i + 1, 6].Value = (tninCred - tninDebit).ToString(DatabaseProperties.ValuesFormat);
                    else eTv.Footer.Cells[i + 1, 6].Value = (0).ToString(DatabaseProperties.ValuesFormat);
                // These running totals across all footer rows feed the final totals row.
                dlDiff += dDebit; dlrDiff += dCred;
                ddDiff += tninDebit; dddDiff += tninCred;
            }
            // Rows.Add appends after the LstT.Rows.Count + 1 rows set earlier, so Rows.Count - 1
            // addresses the new totals row.
            eTv.Footer.Rows.Add();
            eTv.Footer.Cells[eTv.Footer.Rows.Count - 1, 0].Value = Translator.Term(DB_Fields.TotalBalance);
            eTv.Footer.Cells[eTv.Footer.Rows.Count - 1, 1].Value = dlDiff.ToString(DatabaseProperties.ValuesFormat);
            eTv.Footer.Cells[eTv.Footer.Rows.Count - 1, 2].Value = dlrDiff.ToString(DatabaseProperties.ValuesFormat);
            eTv.Footer.Cells[eTv.Footer.Rows.Count - 1, 3].Value = ddDiff.ToString(DatabaseProperties.ValuesFormat);
            eTv.Footer.Cells[eTv.Footer.Rows.Count - 1, 4].Value = dddDiff.ToString(DatabaseProperties.ValuesFormat);
            // The total balances use the same rule as each row: the larger side minus the smaller,
            // and 0 on the other side.
            eTv.Footer.Cells[eTv.Footer.Rows.Count - 1, 5].Value = (ddDiff > dddDiff ? ddDiff-dddDiff : 0).ToString(DatabaseProperties.ValuesFormat);
            eTv.Footer.Cells[eTv.Footer.Rows.Count - 1, 6].Value = (dddDiff > ddDiff ? dddDiff-ddDiff : 0).ToString(DatabaseProperties.ValuesFormat);

            // Column widths are fitted after every cell has its text.
            eTv.Footer.SetColsWidth();
        }


        /// <summary>
        /// إضافة حساب مستدل للميزان.
        /// </summary>
        private void AddAccount(DataRow Dr,ref double MCrt , ref double MDbt,int TrLvl,ref double MCrtRate , ref double MDbtRate)
        {
            // These accumulators collect this account's totals. In the parent branch they are
            // passed by ref into each child call, so children add directly into them.
            double dlrDiff = 0, dldDiff = 0,dRate=0 , dRateCred = 0 ;
            string Acc = Dr[DB_Fields.VirtualAccount].ToString();

            // An account with a positive CntsCnt is treated as a parent. Its children are the
            // AccInfoDt rows whose VirtualAccountMainSup equals this account.
            if (System.Convert.ToInt32(Dr[DB_Fields.CntsCnt]) > 0)
            {
                //لقد وجدت حساب فرعي، سأبحث عنه.
                int RowsIndex=eTv.Details.Rows.Count;
                
                DataView dv = new DataView(AccInfoDt);
                dv.RowFilter = " " + DB_Fields.VirtualAccountMainSup + "= '" +Acc + "'";

                // The recursion goes one level deeper per generation through TrLvl, and each call
                // builds its own DataView.
                foreach (DataRow r in dv.ToTable().Rows)
                    AddAccount(r, ref dlrDiff, ref dldDiff, TrLvl + 1,ref dRate,ref dRateCred);
                
                
                // In tree mode the parent line gets the details row count captured before its
                // children were added, together with the children's summed totals. It is shown
                // only when ViewClosed is set or the net is nonzero.
                if (TreeReport)
                {
                    if (ViewClosed || ((dldDiff - dlrDiff)!=0))
                        ShowAccountInfo(Acc, Dr, dlrDiff, dldDiff, RpCurrency, TrLvl,  RowsIndex, null,dRate, dRateCred,true); 
                }

                // The parent's totals roll up to the caller whether or not its line was shown.
                MDbt += dldDiff;
                MCrt += dlrDiff;
                MCrtRate += dRate;
                MDbtRate += dRateCred;

            }
            else
            {
                //لم أجد حسابات فرعية، سأقذف بالسحابات والمدينات المكونة له.
                //آخر حركة
                DataRow LstRow = null;
                if (ShowLastPayment)
                {
                    // The last movement is the CashDirect row with the highest VoucherCID for this
                    // account, further limited by AndContraAccCnn. It is fetched only when
                    // ShowLastPayment is set.
                    DataTable x = SpFun.GetTable("Select * From " + DB_Fields.CashDirect + " Where " + DB_Fields.VirtualAccount + " = '" + Acc.Replace("'", "''") + "'" + AndContraAccCnn +
                        " Order By " + DB_Fields.VoucherCID + " Desc ", DataAccessingType.ViewDataAllRecordsMustExist);
                    if (x.Rows.Count > 0) LstRow = x.Rows[0];
                }
                

                                
                // The shared RpViw filter is reset for each leaf and read straight away through
                // ToTable.
                RpViw.RowFilter =" " + DB_Fields.VirtualAccount + "= '" + Acc + "'";
                if (this.DetailingCurrencies)
                {
                    // ZeroValues starts as ViewClosed and is cleared by any row. With ViewClosed
                    // set and no rows at all, a single zero line in the report currency is still
                    // shown.
                    bool ZeroValues = this.ViewClosed;
                    foreach (DataRow r in RpViw.ToTable().Rows)
                    {
                        ZeroValues = false;
                        dldDiff = System.Convert.ToDouble(r[DB_Fields.DebitC]);
                        dlrDiff = System.Convert.ToDouble(r[DB_Fields.CreditC]);
                        dRateCred = System.Convert.ToDouble(r[DB_Fields.DebitN]);
                        dRate = System.Convert.ToDouble(r[DB_Fields.CreditN]);

                        if (ViewClosed || ((dldDiff - dlrDiff) != 0))
                        {
                            ShowAccountInfo(Acc, Dr, dlrDiff, dldDiff, r[DB_Fields.VirtualCostCenter].ToString(), TrLvl, -1, LstRow, dRate, dRateCred,false);

                            // Rows in the report currency roll up their currency amounts. Others
                            // convert local amounts by RpRate, for example CreditN 300 at RpRate 3
                            // adds 100.
                            if (r[DB_Fields.VirtualCostCenter].ToString() == RpCurrency)
                            {
                                MDbt += dldDiff;
                                MCrt += dlrDiff;
                            }
                            else
                            {
                                MDbt += System.Convert.ToDouble(r[DB_Fields.DebitN]) / RpRate;
                                MCrt += System.Convert.ToDouble(r[DB_Fields.CreditN]) / RpRate; 
                            }
                            MCrtRate += dRate;
                            MDbtRate += dRateCred;
                        }
                    }
                    if (ZeroValues) ShowAccountInfo(Acc, Dr, dlrDiff, dldDiff, RpCurrency, TrLvl, -1, LstRow, dRate, dRateCred,false);
                }
                else
                {
                    // Without currency detailing, each leaf gives one line. It uses the report
                    // currency, or the account's own currency when UseDefaultCurrency is set and
                    // the account has one.
                    string CurrToView = RpCurrency;
                    if (this.UseDefaultCurrency && !SpFun.NoText(Dr[DB_Fields.AccountCurrencyFld]))
                        CurrToView = Dr[DB_Fields.AccountCurrencyFld].ToString();
                    foreach (DataRow r in RpViw.ToTable().Rows)
                    {
                        // Local debit and credit sum across every row. Currency amounts come
                        // straight from rows in CurrToView and are converted by RpRate for the
                        // rest.
                        dRateCred += System.Convert.ToDouble(r[DB_Fields.DebitN]);
                        dRate += System.Convert.ToDouble(r[DB_Fields.CreditN]);
                        if (CurrToView == r[DB_Fields.VirtualCostCenter].ToString())
                        {
                            dldDiff += System.Convert.ToDouble(r[DB_Fields.DebitC]);
                            dlrDiff += System.Convert.ToDouble(r[DB_Fields.CreditC]);
                        }
                        else
                        {
                            dldDiff += System.Convert.ToDouble(r[DB_Fields.DebitN]) / RpRate;
                            dlrDiff += System.Convert.ToDouble(r[DB_Fields.CreditN]) / RpRate;
                        }
                    }
                    // A leaf rolls up into the caller's totals only when its line is shown, unlike
                    // a parent, which always rolls up.
                    if (ViewClosed || ((dldDiff - dlrDiff) != 0))
                    {
                        ShowAccountInfo(Acc, Dr, dlrDiff, dldDiff, CurrToView, TrLvl, -1, LstRow, dRate, dRateCred,false);

                        MDbt += dldDiff;
                        MCrt += dlrDiff;
                        MCrtRate += dRate;
                        MDbtRate += dRateCred;
                    }
                }
            }
        }
        #endregion
    }
}
