/*
 * Builds the header lines and the two SQL queries behind the Daily Activity report, then loads
 * their results. ResetTables drives the load: it reads the option checkboxes, picks the source
 * alias SrcQry, drops any leftover #BAL, and runs QryHead and then QryDetails. QryHead creates
 * #BAL with one row per qualifying account and its opening balance. QryDetails only returns lines
 * whose account is in #BAL, so the head query must run first. CheckAndAddField uses the grid's
 * column visibility to choose whether each account field comes from SrcQry or from TBALnc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    public partial class DailyActivity : FinalReport
    {
        /// <summary>
        /// Sets the translated report caption before LocalPrepare runs.
        /// </summary>
        void DailyActivity_FormReady(object sender, EventArgs e)
        {
            DscDsr = ProgramLanguage.Term("Daily Activity");
            LocalPrepare();
        }

        /// <summary>
        /// Writes the report dates, then one "label: text" entry for each filter that has a value,
        /// laid out in header columns.
        /// </summary>
        void LoadHead()
        {
            AddDateToHeaders(true);

            // vwRow only counts the entries placed in the current column. It is never passed to
            // AddValueToHeader.
            int vwCol = 0;
            int vwRow = 0;
            // The first three filters always go in column 0 because they are not checked for
            // overflow.
            if (SrhAccount.Value.Length > 0)
            {
                AddValueToHeader(vwCol, ((SrhAccount)).LabelText + ": " + SrhAccount.Text);
                vwRow = vwRow + 1;
            }
            if (SrhAgent.Value.Length > 0)
            {
                AddValueToHeader(vwCol, ((SrhAgent)).LabelText + ": " + SrhAgent.Text);
                vwRow = vwRow + 1;
            }
            if (SrhMainCost.Value.Length > 0)
            {
                AddValueToHeader(vwCol, ((SrhMainCost)).LabelText + ": " + SrhMainCost.Text);
                vwRow = vwRow + 1;
            }
            if (SrhStore.Value.Length > 0)
            {
                // A column holds at most three entries. For example, with Account, Agent and
                // MainCost all set, vwRow is 3, so Store starts column 1 and vwRow restarts from 0
                // and becomes 1.
                if (vwRow > 2)
                {
                    vwCol = vwCol + 1;
                    vwRow = 0;
                }
                AddValueToHeader(vwCol, ((SrhStore)).LabelText + ": " + SrhStore.Text);
                vwRow = vwRow + 1;
            }
            if (SrhItem.Value.Length > 0)
            {
                if (vwRow > 2)
                {
                    vwCol = vwCol + 1;
                    vwRow = 0;
                }
                AddValueToHeader(vwCol, ((SrhItem)).LabelText + ": " + SrhItem.Text);
                vwRow = vwRow + 1;
            }
            if (SrhGroup.Value.Length > 0)
            {
                if (vwRow > 2)
                {
                    vwCol = vwCol + 1;
                    vwRow = 0;
                }
                AddValueToHeader(vwCol, ((SrhGroup)).LabelText + ": " + SrhGroup.Text);
                vwRow = vwRow + 1;
            }
        }

        List<TowStringsValue> RplsPrmts
        {
            get
            {
                List<TowStringsValue> ReplacePrmts = new List<TowStringsValue>();
                ReplacePrmts.Add(new TowStringsValue("@EndDate", "DL.StatDate < DATEADD(DAY, 1, @EdDate)"));
                ReplacePrmts.Add(new TowStringsValue("@StartDate", ""));
                return ReplacePrmts;
            }
        }

        string QryHead
        {
            get
            {
                string ChecACC = "";
                // For users with LockAccounts, accounts are joined to the account-lock view, so
                // only accounts present in that view reach #BAL.
                if (DatabaseProperties.CurrentUser.LockAccounts)
                    ChecACC = " INNER JOIN " + DatabaseValues.GroupOperations.GetViewName(SpecialViews.ViewAccC) + " FA ON A.AccountID = FA.ACCID";

                string ChkAcc = "";
                if (DatabaseProperties.CurrentUser.LockAccounts)
                    ChkAcc = " AND FA.SecLevel <= ";

                // True when the lowest CurID in the account's JQFacts rows equals the requested
                // currency @CUR.
                const string ChkAccCur = " (Select Top 1 CurID From JQFacts " +
                                         " WHERE AccountID = A.AccountID " +
                                         " Order By CurID) = @CUR ";

                // Recomputed on every read of the property, before the extras statement is built.
                WithExtraFields = ExtraFields.Length != 0;
                string Extras = GetExtraFielsStatement(RplsPrmts);

                string CndtSch = "";

                // An account also passes when its lowest JQFacts currency equals the selected
                // currency. In the IsMainCr case, A.CurID must also be above 0, and the latest
                // rate of A.CurRate dated on or before @BDate must differ from RpRate. Otherwise
                // @CUR itself must equal the selected currency.
                if (IsMainCr)
                    CndtSch = " AND (" + ChkAccCur + " OR (" + " Select Top 1 CurID From JQFacts " + " WHERE AccountID = A.AccountID " + " Order By CurID" + ") = " + NumericLiteral(SrhCurrency.Value) + " AND " + " A.CurID > 0 " + " AND (Select Top 1 Rate From CurRates WHERE CurID  = A.CurRate and StatDate <= @BDate Order By ID Desc) <> " + RpRate + ")";
                else
                {
                    CndtSch = " AND (" + ChkAccCur + " OR (" + " Select Top 1 CurID From JQFacts " + " WHERE AccountID = A.AccountID " + " Order By CurID" + ") = " + NumericLiteral(SrhCurrency.Value) + " AND " + " @CUR = " + NumericLiteral(SrhCurrency.Value) + ")";
                }

                // An @AgentCancel of null or 0 turns this filter off.
                CndtSch += " And (@AgentCancel is null Or @AgentCancel = 0 Or L.Cancel = @AgentCancel)";

                // First statement: SELECT ... INTO #BAL. FACC is the account name, with ATel in
                // brackets when ATel is not empty, for example "Name(555)". BAL is the opening
                // balance over ActType 1 lines dated before @BDate, counting ActStatus 2 as plus
                // and every other status as minus. For example, 100 with status 2 and 30 with
                // status 1 give 70. Second statement: Total is the ActStatus 2 sum up to @EDate,
                // under CndtHead, plus BAL, so a sum of 50 with BAL 70 gives 120. SumTotalDC is
                // the same sum without those extra conditions. Rows whose FACC is null are
                // dropped.
                string qryh = "Declare @BDate Date, @EDate DATE, @CUR TinyInt, @RepCur TinyInt; " + "Set @BDate = @BeginDate;" + "Set @Edate = @EndDate;" + "Set @Cur = @CurCode;" + "Set @RepCur = @RepCurCode;" + "SELECT (" + " Select (Select [Name] From [Accounts]" + " Where AccountID = GC.ACCID) + " + " CASE WHEN LEN(GC.ATel) > 0 THEN '(' + GC.ATel + ')' ELSE '' END" + " From AccountsDetial GC" + " Where GC.AccountID = A.AccountID) as FACC" + ", " + Extras + " (Select ISNULL(SUM(CASE WHEN JEN.ActStatus = 2 THEN JEN.AmontDTL ELSE -JEN.AmontDTL END), 0) From TRSaleDtl JEN INNER JOIN Facts JQA ON JEN.FactHDID = JQA.FactID" + " WHERE JQA.AccountID = A.AccountID AND ActType = 1" + " And Convert(Date, JEN.StatDate) < @BDate) AS BAL, A.AccountID" + " INTO #BAL FROM Accounts A" + ChecACC + " Where " + CndtSch
                              + " SELECT FACC," + " Isnull((Select ISNULL(SUM(AmontDtl), 0) From TRSaleDtl DL INNER JOIN Facts MK ON DL.FactHDID = MK.FactID" + " Where Convert(Date, DL.StatDate) <= @EDate AND ActStatus = 2 AND MK.AccountID = #BAL.AccountID " + ChkAcc + " AND DL.ActType = 1" + CndtHead
                              + "), 0) + ISNULL([BAL], 0) as Total, " + " Isnull((Select ISNULL(SUM(AmontDtl), 0) From TRSaleDtl DL INNER JOIN Facts MK ON DL.FactHDID = MK.FactID" + " Where Convert(Date, DL.StatDate) <= @EDate AND ActStatus = 2 AND MK.AccountID = #BAL.AccountID " + " AND DL.ActType = 1), 0) as SumTotalDC, " + " ISNULL(BAL, 0) AS BAL FROM #BAL" + " WHERE FACC IS NOT NULL ";

                // Resolves the @EdDate token from RplsPrmts to the batch variable declared above.
                return qryh.Replace("@EdDate", "@EDate");
            }
        }

        /// <summary>
        /// Returns a ", alias.Field " select item. The ten account fields in the switch come from
        /// SrcQry only while at least one account column is visible in the grid, and from TBALnc
        /// otherwise. Every other field always comes from SrcQry. For example, "Address" with every
        /// listed column hidden gives ", TBALnc.Address ". Matching ignores case and surrounding
        /// spaces, so "CityCode" matches "citycode".
        /// </summary>
        string CheckAndAddField(string Fld)
        {
            bool Res = true;
            var idnt = Fld.ToLowerInvariant().Trim();
            switch (idnt)
            {
                case "city":
                case "cou":
                case "citycode":
                case "coucode":
                case "artools":
                case "clname":
                case "address":
                case "atel":
                case "nickname":
                case "extra":
                    Res = FieldIsVisible("AccountName") || FieldIsVisible("Name") ||
                        FieldIsVisible("ACITM") || FieldIsVisible("Address") ||
                        FieldIsVisible("ATel") || FieldIsVisible("AccountCategoryName") ||
                        FieldIsVisible("COLID") || FieldIsVisible("ExtID") ||
                        FieldIsVisible("NickName");
                    break;
            }
            return Res ? ", " + SrcQry + "." + Fld + " " : ", TBALnc." + Fld + " ";
        }

        /// <summary>
        /// A column counts as shown only when it is visible and wider than 1 pixel.
        /// </summary>
        bool FieldIsVisible(string Fld)
        {
            return eTv.Details.Cols[Fld].Visible && eTv.Details.Cols[Fld].Width > 1;
        }

        string QryDetails
        {
            get
            {
                // No FROM clause appears in this string before WHERE, so the row source for SrcQry
                // has to come from the text in prfty.
                string prfty = PFields.GetFieldStatament(0, SrcQry, SrhCurrency.Value, RpRate, RateByDate);
                // Uses the same @AgentCancel test as the head query. @Cancel, @CandidateInvoice
                // and @CandidatePurchase each turn their filter off when null or 0. The end bound
                // is DATEADD(DAY, 1, @EndDate) with a strict "<", so any time on the end day is
                // included and nothing from the next day. The IN (Select AccountID From #BAL)
                // filter depends on the head query having already filled #BAL.
                string qry = " SELECT " + SrcQry + ".AccountID, " + SrcQry + ".DocTypeID, " + SrcQry + ".CodeInDoc, " + SrcQry + ".DocID, " + SrcQry + ".Serial, " + SrcQry + ".ID, " + SrcQry + ".ResNo, " + SrcQry + ".StatDate, " + SrcQry + ".DocCancel, " + SrcQry + ".DocConfirm"
                             + CheckAndAddField("ACITM")
                             + CheckAndAddField("Name")
                             + CheckAndAddField("USID")
                             + CheckAndAddField("SubNumber")
                             + CheckAndAddField("Address")
                             + CheckAndAddField("PLID")
                             + CheckAndAddField("ATel")
                             + CheckAndAddField("ExtID")
                             + CheckAndAddField("NickName")
                             + CheckAndAddField("PartID")
                             + CheckAndAddField("AccountCategoryName")
                             + CheckAndAddField("COLID")
                             + CheckAndAddField("CityCode")
                             + CheckAndAddField("CouCode")
                             + CheckAndAddField("CrdID")
                             + CheckAndAddField("ARTools")
                             + CheckAndAddField("CLName")
                             + CheckAndAddField("CandidateInvoice")
                             + CheckAndAddField("CandidatePurchase")
                             + CheckAndAddField("Cancel")
                             + CheckAndAddField("AccountGroupCode")
                             + CheckAndAddField("Extra")
                             + CheckAndAddField("AccountGroupName")
                             + CheckAndAddField("Phone")
                             + CheckAndAddField("Mobile")
                             + CheckAndAddField("Email")
                             + CheckAndAddField("Fax")
                             + CheckAndAddField("ContactName")
                             + CheckAndAddField("Notes")
                             + CheckAndAddField("Country")
                             + CheckAndAddField("City")
                             + CheckAndAddField("Region")
                             + CheckAndAddField("Area")
                             + CheckAndAddField("Street")
                             + CheckAndAddField("ExtraText1")
                             + CheckAndAddField("ExtraText2")
                             + CheckAndAddField("ExtraText3")
                             + CheckAndAddField("ExtraText4")
                             + CheckAndAddField("ExtraText5")
                             + CheckAndAddField("TaxNumber")
                             + CheckAndAddField("CommercialReg")
                             + CheckAndAddField("ExtraNumber1")
                             + CheckAndAddField("ExtraNumber2")
                             + CheckAndAddField("ExtraNumber3")
                             + CheckAndAddField("ExtraNumber4")
                             + CheckAndAddField("ExtraNumber5")
                             + CheckAndAddField("Desc1")
                             + CheckAndAddField("Desc2")
                             + CheckAndAddField("Desc3")
                             + CheckAndAddField("CreditLimit")
                             + CheckAndAddField("Discount")
                             + CheckAndAddField("PayTerm")
                             + CheckAndAddField("AccountCode")
                             + CheckAndAddField("Website")

                             + ", " + PFields.GetFieldStatament(1, SrcQry) + " AS AgentName, "
                             + PFields.GetFieldStatament(4, SrcQry) + ", "
                             + PFields.GetFieldStatament(4, SrcQry) + ", "
                             + PFields.GetFieldStatament(4, SrcQry) + ", "
                             + SrcQry + ".Noe, " + SrcQry + ".AccStatus, " + SrcQry + ".AccountName, " + SrcQry + ".AmontDTL, " + SrcQry + ".Amont, Number, NumberLeft, GoodName, GdsCode, GdsRecID, GdsType, ItmQty1, ItmQty2, ActTypeName, "
                             + prfty +
                             " WHERE " + SrcQry + ".ActType = 1 "
                             + " AND " + SrcQry + ".AccountID IN (Select AccountID From #BAL)"
                             + " AND " + SrcQry + ".StatDate >= @BeginDate"
                             + " AND " + SrcQry + ".StatDate < DATEADD(DAY, 1, @EndDate)"
                             + " AND (@AgentCancel is Null OR @AgentCancel = 0 OR " + SrcQry + ".Cancel = @AgentCancel)"
                             + " And (@Cancel is null Or @Cancel = 0 Or " + SrcQry + ".DocCancel = @Cancel)"
                             + " And (@CandidateInvoice is null Or @CandidateInvoice = 0 Or " + SrcQry + ".CandidateInvoice = @CandidateInvoice)"
                             + " And (@CandidatePurchase is null Or @CandidatePurchase = 0 Or " + SrcQry + ".CandidatePurchase = @CandidatePurchase)"
                             + CndtDetails + ")";

                // Here the @EdDate token becomes a column of the source row rather than the head
                // query's variable.
                return qry.Replace("@EdDate", SrcQry + ".EdDate");
            }
        }

        void ResetTables()
        {
            ShowHead = ChkOptions["ShowHead"].Checked;
            NotShowMininus = ChkOptions["NotShowMininus"].Checked;
            // SrcQry has to be set before QryHead and QryDetails are read, because both embed it
            // in their SQL.
            SrcQry = ChkOptions["ShowDetails"].Checked ? "D" : "E";
            // Drops a #BAL left by an earlier run, so the SELECT ... INTO in QryHead can create it
            // again.
            DataFunctions.ExcuteThis("IF OBJECT_ID('tempdb..#BAL') IS NOT NULL Drop Table #BAL");
            // The head query runs first because the details query reads #BAL.
            DtHead = SpFun.ThreadGetTbReader(QryHead);
            DtDetail = SpFun.ThreadGetTbReader(QryDetails);
            // Clears the old view, so a failed details load leaves DtDv null instead of pointing
            // at stale data.
            DtDv = null;
            if (DtDetail != null)
                DtDv = new DataView(DtDetail.Data);
        }
    }
}
