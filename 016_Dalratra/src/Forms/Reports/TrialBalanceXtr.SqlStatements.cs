/*
 * Builds the Access-style SQL text for the trial balance report from the form's current checkbox,
 * search-box and flag state. ShowStatement is the entry point and picks one of two query shapes
 * from an option checkbox: a tree layout grouped under misTrees nodes, or a flat per-account
 * layout that unions summed balances with net and rate columns. Its helpers return fragments that
 * are concatenated in place. ExFields and ExBalancesFields supply optional amount columns,
 * CrrRateFld supplies the currency-rate expression, and VlCondition, HdCondition and
 * GetConditionByID supply the filters, all chained through AddCondition. AcLv, ExFd and the cached
 * _prepareQry are form state shared across these calls.
 */
using FastReport;
using FastReport.Utils;
using System;
using System.Windows.Forms;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.Reports
{
    public partial class TrialBalanceXtr : FinalReport
    {
        #region Events
        /// <summary>
        /// Refreshes the option-dependent state on every check change, then mirrors one particular
        /// option into the form's boolean indexer.
        /// </summary>
        private void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // SetForOptions runs before the null check, so a call with null arguments still
            // refreshes the options.
            SetForOptions();
            if (e == null) return;
            string name = e.Item.Name;
            // Only this one item name is mirrored into the indexer; checking any other item
            // changes nothing beyond SetForOptions.
            if(name == "c0db9d1a51cd4fe886aaba2bffab1b9c")
            {
                this["71c39b1ea8ea40cca24d167740857f69"] = e.Item.Checked;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each quote, so
        /// O'Neil becomes O''Neil; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("\'", "\'\'");
        }

        /// <summary>
        /// Builds the aggregate column list for balances. Each checked field sums its amount only
        /// over rows with blnAdmit set. An unchecked field still emits a constant 0 under the same
        /// alias, so the result always has the same column names whatever is selected.
        /// </summary>
        private string ExBalancesFields()
        {
            string AnsStr = "";
            if (ChkFields["fab931472eb8467a91feb984f724cf92"].Checked)
                AnsStr += " ,sum(iif(EntryIMP.blnAdmit, EntryIMP.mnlDebit, 0)) as mnlADDS"; else
                AnsStr += " ,0 as mnlADDS";
            if (ChkFields["131edcbecc0c40599dfab9ac1b5f4c5d"].Checked)
                AnsStr += " ,sum(iif(EntryIMP.blnAdmit, EntryIMP.mnlCredit, 0)) as mnlADDS1"; else
                AnsStr += " ,0 as mnlADDS1";
            if (ChkFields["159ec9c0b4ef44f899d8510e28e8127e"].Checked)
                AnsStr += " ,sum(iif(EntryIMP.blnAdmit, EntryIMP.mnlCurDebit, 0)) as mnlADC"; else
                AnsStr += " ,0 as mnlADC";
            if (ChkFields["242954dd73c4445c8398712fc5354107"].Checked)
                AnsStr += " ,sum(iif(EntryIMP.blnAdmit, EntryIMP.mnlCurCredit, 0)) as mnlADC1"; else
                AnsStr += " ,0 as mnlADC1";
            if (ChkFields["5c4b8422b9d94cada97161a67b6fa19d"].Checked)
                AnsStr += " ,sum(iif(EntryIMP.blnAdmit, iif(EntryIMP.mnlDebit>0,EntryIMP.mnlNetCurrencyValue,0) , 0)) as mnlADCW"; else
                AnsStr += " ,0 as mnlADCW";
            if (ChkFields["3e300df4c5454218afcb401a3812f828"].Checked)
                AnsStr += " ,sum(iif(EntryIMP.blnAdmit, iif(EntryIMP.mnlCredit>0,EntryIMP.mnlNetCurrencyValue,0), 0)) as mnlADCW1"; else
                AnsStr += " ,0 as mnlADCW1";
            if (ChkFields["e70f68f68b884ae6946a1ce35f1cd66f"].Checked)
                AnsStr += " ,sum(iif(EntryIMP.blnAdmit, EntryIMP.mnlEntryDebit, 0)) as mnlAEC"; else
                AnsStr += " ,0 as mnlAEC";
            if (ChkFields["c2756f7840c44d7ea268dee35f08ed4d"].Checked)
                AnsStr += " ,sum(iif(EntryIMP.blnAdmit, EntryIMP.mnlEntryCredit, 0)) as mnlAEC1"; else
                AnsStr += " ,0 as mnlAEC1";
            if (ChkFields["8f2d6c41a9b54e07b3c1d95e4a7f0b26"].Checked)
                AnsStr += " ,sum(iif(EntryIMP.blnAdmit, EntryIMP.mnlEntryNet, 0)) as mnlAECN"; else
                AnsStr += " ,0 as mnlAECN";
            // mnlZNET is always produced. With a contra account it sums credit for admitted rows
            // and debit for the others. Otherwise it sums debit minus credit for admitted rows
            // only, and other rows add 0.
            if (WithContraAccount)
                AnsStr += " ,sum(iif(EntryIMP.blnAdmit, EntryIMP.mnlCredit, EntryIMP.mnlDebit)) as mnlZNET"; else
                AnsStr += " ,sum(iif(EntryIMP.blnAdmit, EntryIMP.mnlDebit-EntryIMP.mnlCredit, 0)) as mnlZNET";
            return AnsStr;
        }

        /// <summary>
        /// AsFld true produces select-list items: BalancesIMP.column for each checked field and "0
        /// as column" for each unchecked one, so both UNION ALL branches line up. AsFld false
        /// produces the TmpIMP! references used after GROUP BY, and unchecked fields add nothing
        /// there.
        /// </summary>
        private string ExFields(bool AsFld, string Sr)
        {
            string AnsStr = "";
            if (ChkFields["fab931472eb8467a91feb984f724cf92"].Checked)
            {
                // The first field assigns rather than appends, which is equivalent because AnsStr
                // is still empty here.
                if (AsFld)
                    AnsStr = " ,BalancesIMP.mnlADDS"; else
                    AnsStr = " ,TmpIMP!BalancesIMP.mnlADDS";
            }
            else if (AsFld)
            {
                AnsStr = " ,0 as mnlADDS";
            }
            if (ChkFields["131edcbecc0c40599dfab9ac1b5f4c5d"].Checked)
            {
                if (AsFld)
                    AnsStr += " ,BalancesIMP.mnlADDS1"; else
                    AnsStr += " ,TmpIMP!BalancesIMP.mnlADDS1";
            }
            else if (AsFld)
            {
                AnsStr += " ,0 as mnlADDS1";
            }
            if (ChkFields["159ec9c0b4ef44f899d8510e28e8127e"].Checked)
            {
                if (AsFld)
                    AnsStr += " ,BalancesIMP.mnlADC"; else
                    AnsStr += " ,TmpIMP!BalancesIMP.mnlADC";
            }
            else if (AsFld)
            {
                AnsStr += " ,0 as mnlADC";
            }
            if (ChkFields["242954dd73c4445c8398712fc5354107"].Checked)
            {
                if (AsFld)
                    AnsStr += " ,BalancesIMP.mnlADC1"; else
                    AnsStr += " ,TmpIMP!BalancesIMP.mnlADC1";
            }
            else if (AsFld)
            {
                AnsStr += " ,0 as mnlADC1";
            }
            if (ChkFields["5c4b8422b9d94cada97161a67b6fa19d"].Checked)
            {
                if (AsFld)
                    AnsStr += " ,BalancesIMP.mnlADCW"; else
                    AnsStr += " ,TmpIMP!BalancesIMP.mnlADCW";
            }
            else if (AsFld)
            {
                AnsStr += " ,0 as mnlADCW";
            }
            if (ChkFields["3e300df4c5454218afcb401a3812f828"].Checked)
            {
                if (AsFld)
                    AnsStr += " ,BalancesIMP.mnlADCW1"; else
                    AnsStr += " ,TmpIMP!BalancesIMP.mnlADCW1";
            }
            else if (AsFld)
            {
                AnsStr += " ,0 as mnlADCW1";
            }
            if (ChkFields["e70f68f68b884ae6946a1ce35f1cd66f"].Checked)
            {
                if (AsFld)
                    AnsStr += " ,BalancesIMP.mnlAEC"; else
                    AnsStr += " ,TmpIMP!BalancesIMP.mnlAEC";
            }
            else if (AsFld)
            {
                AnsStr += " ,0 as mnlAEC";
            }
            if (ChkFields["c2756f7840c44d7ea268dee35f08ed4d"].Checked)
            {
                if (AsFld)
                    AnsStr += " ,BalancesIMP.mnlAEC1"; else
                    AnsStr += " ,TmpIMP!BalancesIMP.mnlAEC1";
            }
            else if (AsFld)
            {
                AnsStr += " ,0 as mnlAEC1";
            }
            if (ChkFields["8f2d6c41a9b54e07b3c1d95e4a7f0b26"].Checked)
            {
                if (AsFld)
                    AnsStr += " ,BalancesIMP.mnlAECN"; else
                    AnsStr += " ,TmpIMP!BalancesIMP.mnlAECN";
            }
            else if (AsFld)
            {
                AnsStr += " ,0 as mnlAECN";
            }
            // mnlZNET follows WithContraAccount rather than a checkbox, unlike the fields above.
            if (WithContraAccount)
            {
                if (AsFld)
                    AnsStr += " ,BalancesIMP.mnlZNET"; else
                    AnsStr += " ,TmpIMP!BalancesIMP.mnlZNET";
            }
            else if (AsFld)
            {
                AnsStr += " ,0 as mnlZNET";
            }
            return AnsStr;
        }

        /// <summary>
        /// Builds the rate column as " ,IIF(...)" from the currency search box.
        /// </summary>
        private string CrrRateFld(bool DetailPermissions)
        {
            string AcR = DetailPermissions ? SpFun.IsEmpty(AcTBL, "0") : "0";
            // The RT! prefix is used only when the indexer flag is set. Example: with the flag off
            // and currency USD, Rt is 'USD'. With DetailPermissions false, AcR is "0".
            string Rt = this["agt9009crr094204309"] ? "RT!" + AcR + ",\'" + SqlText(SrhCurrency.Value) + "\'" : "\'" + SqlText(SrhCurrency.Value) + "\'";
            // With the flag off, the fallback is the report's numeric RpRate. Example: RpRate 1
            // gives FlStr "1".
            string FlStr = this["agt9009crr094204309"] ? "RT!" + Rt + ")" : RpRate.ToString();
            string AnsStr = Rt + " as mnlCRR";
            // Three forms are possible. DetailCurrency takes a fixed '.' argument. A main
            // currency, or no rate by date, falls back to FlStr. Otherwise the IIF tests that Rt
            // is positive. Example: flag off, USD, RpRate 1, IsMainCr true gives " ,IIF('USD' as
            // mnlCRR, RT!'USD', RT!1))".
            if (DetailCurrency)
                AnsStr += ", RT!,\'.\'"; else
                if (IsMainCr || !RateByDate)
                AnsStr += ", RT!" + Rt + ", RT!" + FlStr + ")"; else
                AnsStr += ", RT!" + Rt + ", IIF(RT!" + Rt + ">0, \'1\')";
            AnsStr = " ,IIF(" + AnsStr + ")";
            return AnsStr;
        }


        /// <summary>
        /// Lazily builds and caches the text placed before each statement's SELECT. It is computed
        /// once per instance, so later changes to the user's LockAccounts setting are not picked
        /// up.
        /// </summary>
        private TowStringsValue PrepareQry
        {
            get
            {
                if (!_prepareQry.HasValue)
                {
                    string LckA = "";
                    // Accounts are locked only for users with LockAccounts. The join to
                    // group-operations view 3 lets the statements test PostedEntries.intAccountID
                    // for those users.
                    if (DatabaseProperties.CurrentUser.LockAccounts)
                        LckA = " LEFT JOIN " + DatabaseValues.GroupOperations.GetViewName(3) + " AS PostedEntries ON intID=PostedEntries.intAccountID";
                    _prepareQry = new TowStringsValue(LckA, "");
                }
                return (TowStringsValue)_prepareQry;
            }
        }

        /// <summary>
        /// Only Value1 of the cached pair is used; Value2 is always empty here.
        /// </summary>
        private string QryPrefix
        {
            get
            {
                return PrepareQry.Value1;
            }
        }

        /// <summary>
        /// CheckEntriesDates runs before any text is built. AcLv must also be assigned first,
        /// because HdCondition and GetConditionByID read it while the return expression is being
        /// concatenated.
        /// </summary>
        private string ShowStatement()
        {
            DatabaseVoids.CheckEntriesDates();
            string LckAccounts = DatabaseProperties.CurrentUser.LockAccounts ? " AND PostedEntries.intAccountID IS NULL" : "";
            AcLv = DatabaseValues.CardSecurityLevel(ICardType.AllAccounts);
            // The tree layout orders by strFatherFullCode. Its code column is the account's
            // strAcCode for tree reports and misTrees.mnlZCode otherwise.
            if (ChkOptions["7731c23161b2471b949b8dc93ae6ef75"].Checked)
            {
                ExFd = GetExtraFielsStatement(RplsPrmts(2));
                return QryPrefix + " SELECT " + ExFd + " ,misTrees.intMainID ,misTrees.intParentID ,misTrees.bitLevel ,misTrees.intFloor ,misTrees.blnIsMain ," + (TreeReport ? AcTBL + ".strAcCode" : "misTrees.mnlZCode") +
                    " ,misTrees.strFatherCode ,misTrees.strFatherName ,misTrees.strEngFatherName ,misTrees.strFatherFullCode ," + AcTBL + ".intID ," + AcTBL + ".strArbName ," + AcTBL + ".strEngName ," + LckAccounts + AcTBL + ".intSecurityLevel" + ExFields(true, "BalancesIMP") +
                    " FROM ((SELECT intAccountID ," + (DatabaseProperties.CurrentUser.LockAccounts ? "PostedEntries.intAccountID" : "") + " ,sum(mnlDebit) AS mnlDebit ,sum(mnlCredit) AS mnlCredit ," + (DatabaseProperties.CurrentUser.LockAccounts ? "PostedEntries.intAccountID" : "0") + " AS intPosted FROM " + GetSource("BalancesIMP", "IMP") + VlCondition(false) +
                    " GROUP BY intAccountID" + ExFields(false, "BalancesIMP") + ") AS SumS RIGHT JOIN " + AcTBL + " ON SumS.intAccountID=" + AcTBL + ".intID) INNER JOIN misTrees ON " + LckAccounts + AcTBL + ".intTreeBranchID=misTrees.intMainID AND " + AcTBL + ".intID>0" + HdCondition(false) + " ORDER BY misTrees.strFatherFullCode";
            }
            else
            {
                // The flat layout unions the grouped debit/credit sums with a second branch that
                // adds net fields, zero previous amounts and the CrrRateFld rate. It then
                // right-joins all accounts and orders by strAcCode.
                ExFd = GetExtraFielsStatement(RplsPrmts(1));
                // Rt is the currency expression used in the rate join. RtRt adds the same
                // expression to the first branch's GROUP BY only when the indexer flag is set;
                // otherwise it is empty.
                string Rt = this["agt9009crr094204309"] ? "RT!" + AcTBL + ",\'" + SqlText(SrhCurrency.Value) + "\'" : "\'" + SqlText(SrhCurrency.Value) + "\'";
                string RtRt = this["agt9009crr094204309"] ? ", RT!" + AcTBL + ",\'" + SqlText(SrhCurrency.Value) + "\'" : "";
                return QryPrefix + " SELECT " + ExFd + " ," + AcTBL + ".intID, " + AcTBL + ".strCode, " + AcTBL + ".strArbName, " + AcTBL + ".strEngName ," + (DatabaseProperties.CurrentUser.LockAccounts ? "PostedEntries.intAccountID" : "") +
                    " ,SumS.mnlDebit ,SumS.mnlCredit ,SumS.mnlPreDebit ,SumS.mnlPreCredit ,SumS.mnlCurDebit ,SumS.mnlCurCredit ," + Rt + " AS mnlRate" + ExFields(true, "BalancesIMP") +
                    " FROM (SELECT intAccountID ," + LckAccounts + AcTBL + ".intID AS intAcID ," + AcTBL + ".intSecurityLevel FROM " + GetSource("BalancesIMP", "IMP") + " INNER JOIN lstCurrency AS RT ON RT.strCurrencyCode=" + Rt + ")" + VlCondition(true) +
                    " GROUP BY intAccountID" + ExFields(false, "BalancesIMP") + RtRt + " UNION ALL SELECT intAccountID" + ExNetFields("") + " ,0 AS mnlPreDebit ,0 AS mnlPreCredit" + ExFields(true, "BalancesIMP") + CrrRateFld(true) +
                    " FROM (SELECT intAccountID ," + LckAccounts + AcTBL + ".intID AS intAcID ," + AcTBL + ".intSecurityLevel FROM " + GetSource("BalancesIMP", "IMP") + " INNER JOIN lstCurrency AS RT ON RT.strCurrencyCode=" + Rt + ")" + VlCondition(true) +
                    " GROUP BY intAccountID" + ExNetFields("") + ") AS SumS" + ExRelations() + HdCondition(true) + " RIGHT JOIN " + AcTBL + " ON SumS.intAccountID=" + AcTBL + ".intID) INNER JOIN misTrees ON " + LckAccounts + AcTBL + ".intTreeBranchID=misTrees.intMainID AND " + AcTBL + ".intID>0" + GetConditionByID(2) + " ORDER BY " + AcTBL + ".strAcCode ASC";
            }
        }

        /// <summary>
        /// Returns a condition fragment for the given ID. Any ID other than 1 or 2 yields an empty
        /// string.
        /// </summary>
        private string GetConditionByID(int cID)
        {
            string AnsStr = "";
            switch (cID)
            {
                case 1:
                    if (!ViewClosed)
                    {
                        AnsStr = " AND (mnlBalanceState = 0)";
                    }
                    break;
                case 2:
                    // The security filter applies here only when the tree option is unchecked.
                    // HdCondition covers the checked case, so non-admins get exactly one of the
                    // two filters.
                    if (!Statics.IsAdminGroup && !ChkOptions["7731c23161b2471b949b8dc93ae6ef75"].Checked)
                        AnsStr = " WHERE " + AcTBL + ".intSecurityLevel<=" + AcLv.ToString();
                    break;
            }
            return AnsStr;
        }

        /// <summary>
        /// Builds the HAVING-style filter. Unless closed views are shown, it hides accounts with no
        /// activity.
        /// </summary>
        private string HdCondition(bool DoubleCase)
        {
            string AnsStr = "";
            if (!ViewClosed)
            {
                // DoubleCase (flat layout) requires a non-zero debit or credit sum. Otherwise
                // (tree layout) it requires a matching sum row, and in tree reports main nodes are
                // kept as well.
                if (DoubleCase)
                    AnsStr = AddCondition(AnsStr, "(SumS.mnlDebit<>0 OR SumS.mnlCredit<>0)"); else
                    AnsStr = AddCondition(AnsStr, "(" + (TreeReport ? "misTrees.blnIsMain=True OR " : "") + "SumS.intAccountID IS NOT NULL)");
            }
            if (!Statics.IsAdminGroup && ChkOptions["7731c23161b2471b949b8dc93ae6ef75"].Checked)
            {
                AnsStr = AddCondition(AnsStr, AcTBL + ".intSecurityLevel<=" + AcLv.ToString());
            }
            // AddCondition starts with a space, so this normalises the result to exactly one
            // leading space. An empty result stays empty.
            if (AnsStr.Length > 1)
                AnsStr = " " + AnsStr.TrimStart();
            return AnsStr;
        }

        /// <summary>
        /// Appends Cnd to OldSt, ignoring a condition of one character or less. The first real
        /// condition gets WHERE and later ones get AND. Example: "" plus "x=1" gives " WHERE x=1 ",
        /// then adding "y=2" gives " WHERE x=1  AND y=2 ".
        /// </summary>
        private string AddCondition(string OldSt, string Cnd)
        {
            if (Cnd.Trim().Length > 1)
            {
                if (OldSt.Trim().Length > 1)
                    return OldSt + " AND " + Cnd + " "; else
                    return OldSt + " WHERE " + Cnd + " ";
            }
            else
                return OldSt;
        }

        /// <summary>
        /// AnWh chooses whether the fragment continues an existing WHERE (AND) or starts one
        /// (WHERE).
        /// </summary>
        private string VlCondition(bool AnWh)
        {
            string FRStr = AnWh ? " AND " : " WHERE ";
            // The leading keyword makes AnsStr longer than one character, so every condition added
            // after this joins with AND.
            string AnsStr = FRStr + " " + LocalSourceCondition("IMP"); AnsStr += " ";
            AnsStr = AddCondition(AnsStr, GetDateCondition("GroupTbl.dbtEntryDate"));
            // Cost centre, project and branch filters apply only when the search value is longer
            // than five characters; shorter values add nothing.
            AnsStr = AddCondition(AnsStr, SrhMainCost.Value.Length > 5 ? DatabaseValues.CostCenterCondition(SrhMainCost.Value, "GroupTbl.mnlCostCenter") : "");
            AnsStr = AddCondition(AnsStr, SrhProject.Value.Length > 5 ? DatabaseValues.ProjectsCondition(SrhProject.Value, "GroupTbl.intProjectID") : "");
            AnsStr = AddCondition(AnsStr, SrhBranch.Value.Length > 5 ? DatabaseValues.BranchsCondition(SrhBranch.Value, "GroupTbl.intBranchID") : "");
            AnsStr = AddCondition(AnsStr, GetPostedRole("GroupTbl.usrPosted"));
            AnsStr = AddCondition(AnsStr, GetExtraCondition());
            string ENF = "";
            // Non-positive sub-account or cost-centre numbers are skipped. Either clause alone
            // exceeds ten characters, so the length test passes whenever at least one is set.
            if (NmbENF.Value > 0)
                ENF = "IMP.intSubAccountID=" + NmbENF.Value;
            if (NmbENT.Value > 0)
            {
                if (ENF.Length > 0)
                    ENF += " AND ";
                ENF += "IMP.intCostCenterID=" + NmbENT.Value;
            }
            if (ENF.Length > 10)
                AnsStr = AddCondition(AnsStr, ENF);
            // When the indexer flag is off and an account is entered, rows must either fall under
            // that main account or match its code exactly. The code is escaped with SqlText.
            if (!this["agt9009001001001"] && !SpFun.NoText(SrhAccount.Value))
            {
                AnsStr = AddCondition(AnsStr, "(" + DatabaseValues.MainAccountCondition(SrhAccount.Value, AcTBL + ".strAcCode") + " OR " + AcTBL + ".strAcCode=\'" + SqlText(SrhAccount.Value) + "\')");
            }
            return AnsStr;
        }
        #endregion
    }
}
