/*
 * Builds the SQL filter text for the daily activity report from the search controls on the form,
 * and resets report state before loading. The two getters work the same way: each filter with a
 * value becomes a fragment joined to the running string. The first fragment is prefixed with
 * kWord, later ones with OpAnd, and each is closed with ")". CndtDetails filters detail columns
 * prefixed by SrcQry, while CndtHead filters unprefixed FReceiveInventory columns, and both return
 * an empty string when no filter applies. AddToCondition applies the same first-or-later rule to
 * one fragment, and the load handler clears temporary data before calling LoadData.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Properties;

namespace Dalratra.Forms.Reports
{
    public partial class DailyActivity : Dalratra.Forms.Inherits.FinalReport
    {
        /// <summary>
        /// Filter for the detail rows. Every column name is prefixed with SrcQry, and items,
        /// stores, groups and categories are matched on FInvoice columns, while dates, posting,
        /// users and entry numbers come from FReceiveInventory. The result is either empty or
        /// starts with " where ".
        /// </summary>
        private string CndtDetails
        {
            get {
                // For the length of this getter, these three fields point at FReceiveInventory
                // columns under SrcQry. Near the end they are set to fixed INVOICE and FBILL
                // columns rather than back to whatever they held before.
                SecurityLevelFieldForBills = SrcQry + "FReceiveInventory.LevelNum";
                PostedFieldForBills = SrcQry + "FReceiveInventory.Posted";
                PostedField = SrcQry + "FReceiveInventory.Posted";
                string S = "";
                string Q;
                // S stays empty until the first non-empty fragment. From then on S.Length > 0
                // picks OpAnd instead of kWord for each later fragment.
                Q = LocalSourceCondition(SrcQry + "FInvoice.LocationID");
                if (Q.Length > 0)
                {
                    S = kWord + Q + ")";
                }
                Q = GetDateCondition(SrcQry + "FReceiveInventory.Datet");
                if (Q.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + Q + ")";
                    }
                    else
                    {
                        S = kWord + Q + ")";
                    }
                }
                Q = GetPostedRole(SrcQry + "FReceiveInventory.Posted");
                if (Q.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + Q + ")";
                    }
                    else
                    {
                        S = kWord + Q + ")";
                    }
                }
                Q = GetByBaymentCondetion(SrcQry + "DetailsReceiveInventory.bymentType");
                if (Q.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + Q + ")";
                    }
                    else
                    {
                        S = kWord + Q + ")";
                    }
                }
                Q = GetStockedItems(SrcQry + "FInvoice.ItemID");
                if (Q.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + Q + ")";
                    }
                    else
                    {
                        S = kWord + Q + ")";
                    }
                }
                // The quoted tokens '[UserID]' and '[StoreID]' are replaced, quotes included, by
                // column names. The extra condition then compares against the row's own user and
                // store columns instead of a string literal.
                Q = GetExtraCondition(0).Replace("'[UserID]'", SrcQry + "FReceiveInventory.UserID").Replace("'[StoreID]'", SrcQry + "FReceiveInventory.StoreID");
                if (Q.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + Q + ")";
                    }
                    else
                    {
                        S = kWord + Q + ")";
                    }
                }
                // Account and group values are passed as they are to DatabaseValues helpers, which
                // build the whole fragment for the given column.
                if (SrhAccount.Value.Length > 0)
                {                    
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + DatabaseValues.AccountCondition(SrhAccount.Value, SrcQry + "FReceiveInventory.AccountID") + ")";
                    }
                    else
                    {
                        S = kWord + DatabaseValues.AccountCondition(SrhAccount.Value, SrcQry + "FReceiveInventory.AccountID") + ")";
                    }
                }
                if (SrhAgent.Value.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        // Agent and agent-group values go through NumericLiteral and are joined to
                        // the column with Szlgt.
                        S = S + OpAnd + SrcQry + "FReceiveInventory.AgentID" + Szlgt + NumericLiteral(SrhAgent.Value) + ")";
                    }
                    else
                    {
                        S = kWord + SrcQry + "FReceiveInventory.AgentID" + Szlgt + NumericLiteral(SrhAgent.Value) + ")";
                    }
                }
                if (SrhAgentsGroup.Value.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + SrcQry + "gnrlAgents.GRPOPTION" + Szlgt + NumericLiteral(SrhAgentsGroup.Value) + ")";
                    }
                    else
                    {
                        S = kWord + SrcQry + "gnrlAgents.GRPOPTION" + Szlgt + NumericLiteral(SrhAgentsGroup.Value) + ")";
                    }
                }
                if (SrhGroup.Value.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + DatabaseValues.GroupCondition(SrhGroup.Value, SrcQry + "FInvoice.GroupID") + ")";
                    }
                    else
                    {
                        S = kWord + DatabaseValues.GroupCondition(SrhGroup.Value, SrcQry + "FInvoice.GroupID") + ")";
                    }
                }
                // From here the AddToCondition shortcut is used. When S is empty, S += fragment
                // gives the same text as S = kWord + fragment + ")".
                if (SrhMainCost.Value.Length > 0) S += AddToCondition(S.Length > 0, DatabaseValues.CostCenterCondition(SrhMainCost.Value, SrcQry + "FReceiveInventory.ProjectID"));
                string Iss = "";

                // The five category controls are combined into one group, Iss, which is then added
                // to S as a single fragment.
                foreach (XtrSearchData C in new XtrSearchData[] { SrhCategory1, SrhCategory2, SrhCategory3, SrhCategory4, SrhCategory5 })
                {
                    if (!C.IsEmpty)
                    {
                        // The first matched category has no prefix. Each later one is prefixed
                        // with " and (" and, like the first, ends with ") ".
                        if (!SpFun.NoText(Iss)) Iss += " and (";
                        // The last character of the control's name picks the category column. A
                        // control named SrhCategory3 with value A'B yields FInvoice.Cat3.CATID =
                        // 'A''B') under SrcQry, with single quotes doubled.
                        Iss += SrcQry + "FInvoice.Cat" + C.Name.Substring(C.Name.Length - 1, 1) + ".CATID" + " = '" + C.Value.Replace("'", "''") + "') ";
                    }
                }
                // Any category clause already contains ".CATID = '", so its length is above 10. In
                // practice this test only checks that Iss is not empty.
                if (Iss.Length > 10)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + Iss + ")";
                    }
                    else
                    {
                        S = kWord + Iss + ")";
                    }
                }
                if (SrhStore.Value.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + SrcQry + "FInvoice.StoreID = " + NumericLiteral(SrhStore.Value) + ")";
                    }
                    else
                    {
                        S = kWord + SrcQry + "FInvoice.StoreID = " + NumericLiteral(SrhStore.Value) + ")";
                    }
                }
                if (SrhItem.Value.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + SrcQry + "FInvoice.ItemID = " + NumericLiteral(SrhItem.Value) + ")";
                    }
                    else
                    {
                        S = kWord + SrcQry + "FInvoice.ItemID = " + NumericLiteral(SrhItem.Value) + ")";
                    }
                }
                Q = GetExtraCondition(1);
                if (Q.Length > 0) S += AddToCondition(S.Length > 0, Q);
                // Inclusive entry-number bounds, where a value of zero or less means no bound on
                // that side. NmbENF = 5 and NmbENT = 20 keep entries 5 through 20.
                if (NmbENF.Value > 0) S += AddToCondition(S.Length > 0, SrcQry + "FReceiveInventory.EntryNumber >= " + NmbENF.Value.ToString());
                if (NmbENT.Value > 0) S += AddToCondition(S.Length > 0, SrcQry + "FReceiveInventory.EntryNumber <= " + NmbENT.Value.ToString());
                              
                // The keyword is added only when at least one filter was applied, so callers can
                // append the result directly.
                if (S.Length > 0)S = " where " + S; 
                SecurityLevelFieldForBills = "INVOICE.LEVELNUM";
                PostedFieldForBills = "FBILL.POSTED";
                PostedField = "FBILL.POSTED";

                return S;
            }
        }

        /// <summary>
        /// Filter for the header rows, built from unprefixed FReceiveInventory columns. Dates,
        /// posting state and stocked items come from the DateCondition, PostedRole and StockedItems
        /// properties rather than from the column-taking Get methods used for details. The result
        /// is empty or starts with " Where".
        /// </summary>
        private string CndtHead
        {
            get
            {
                string S = "";
                string Q;
                Q = LocalSourceCondition("FReceiveInventory.LocationID");
                if (Q.Length > 0) S = kWord + Q + ")";
                Q = DateCondition;
                if (Q.Length > 0)
                {
                    if (S.Length > 0)
                    { S = S + OpAnd + Q + ")"; }
                    else { S = kWord + Q + ")"; }
                }
                Q = PostedRole;
                if (Q.Length > 0)
                {
                    if (S.Length > 0)
                    { S = S + OpAnd + Q + ")"; }
                    else { S = kWord + Q + ")"; }
                }
                Q = GetByBaymentCondetion("FReceiveInventory.bymentType");
                if (Q.Length > 0)
                {
                    if (S.Length > 0)
                    { S = S + OpAnd + Q + ")"; }
                    else { S = kWord + Q + ")"; }
                }
                Q = StockedItems;
                if (Q.Length > 0)
                {
                    if (S.Length > 0)
                    { S = S + OpAnd + Q + ")"; }
                    else { S = kWord + Q + ")"; }
                }
                Q = GetExtraCondition(0).Replace("'[UserID]'", "FReceiveInventory.UserID").Replace("'[StoreID]'", "FReceiveInventory.StoreID");
                if (Q.Length > 0)
                {
                    if (S.Length > 0)
                    { S = S + OpAnd + Q + ")"; }
                    else { S = kWord + Q + ")"; }
                }
                // This block runs only when the two option flags differ, so exactly one of the two
                // STORENAME clauses below is added. Each clause is literal text holding a
                // bracketed name.
                if (!(this["UseRememberOptions"] == this["RptUseRO"]))
                {
                    if (this["UseRememberOptions"])
                    {
                        if (S.Length > 0)
                        { S = S + " and [FINVOICE].STORENAME LIKE [USESTORENAME])"; }
                        else
                        {
                            S = " ([FINVOICE].STORENAME LIKE [USESTORENAME])";
                        } 
                    }
                    if (this["RptUseRO"])
                    {
                        if (S.Length > 0)
                        { S = S + " and [FINVOICE].STORENAME NOT LIKE [RPTSTORENAME])"; }
                        else
                        {
                            S = " ([FINVOICE].STORENAME NOT LIKE [RPTSTORENAME])";
                        }                       
                    }
                }
       
                if (SrhAccount.Value.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + DatabaseValues.AccountCondition(SrhAccount.Value, "FReceiveInventory.AccountID") + ")";
                    }
                    else
                    {
                        S = kWord + DatabaseValues.AccountCondition(SrhAccount.Value, "FReceiveInventory.AccountID") + ")";
                    }
                }
                if (SrhAgent.Value.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + "FReceiveInventory.AgentID" + Szlgt + NumericLiteral(SrhAgent.Value) + ")";
                    }
                    else
                    {
                        S = kWord + "FReceiveInventory.AgentID" + Szlgt + NumericLiteral(SrhAgent.Value) + ")";
                    }
                }
                if (SrhAgentsGroup.Value.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + "gnrlAgents.GRPOPTION" + Szlgt + NumericLiteral(SrhAgentsGroup.Value) + ")";
                    }
                    else
                    {
                        S = kWord + "gnrlAgents.GRPOPTION" + Szlgt + NumericLiteral(SrhAgentsGroup.Value) + ")";
                    }
                }
               
                if (SrhGroup.Value.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + DatabaseValues.GroupCondition(SrhGroup.Value,"FInvoice.GroupID") + ")";
                    }
                    else
                    {
                        S = kWord + DatabaseValues.GroupCondition(SrhGroup.Value, "FInvoice.GroupID") + ")";
                    }
                }
                // Both the cost-center and the project filters are built against ProjectRefID. The
                // branch filter uses BranchRefID.
                if (SrhMainCost.Value.Length > 0) S += AddToCondition(S.Length > 0, DatabaseValues.CostCenterCondition(SrhMainCost.Value, "FReceiveInventory.ProjectRefID"));
                if (SrhProject.Value.Length > 0) S += AddToCondition(S.Length > 0, DatabaseValues.ProjectsCondition(SrhProject.Value, "FReceiveInventory.ProjectRefID"));
                if (SrhBranch.Value.Length > 0) S += AddToCondition(S.Length > 0, DatabaseValues.BranchsCondition(SrhBranch.Value, "FReceiveInventory.BranchRefID"));
                // In the header filter, each of the five category controls maps to its own
                // FReceiveInventory column rather than to a CATID. Each value has its single
                // quotes doubled.
                if (SrhCategory1.Value.Length > 0) S += AddToCondition(S.Length > 0, "FReceiveInventory.CSTINGENTYPE = '" + SrhCategory1.Value.Replace("'", "''") + "')");
                if (SrhCategory2.Value.Length > 0) S += AddToCondition(S.Length > 0, "FReceiveInventory.CTRLOPENINGENTYPE = '" + SrhCategory2.Value.Replace("'", "''") + "')");
                if (SrhCategory3.Value.Length > 0) S += AddToCondition(S.Length > 0, "FReceiveInventory.POSTEDSTATE = '" + SrhCategory3.Value.Replace("'", "''") + "')");
                if (SrhCategory4.Value.Length > 0) S += AddToCondition(S.Length > 0, "FReceiveInventory.STATENUM = '" + SrhCategory4.Value.Replace("'", "''") + "')");
                if (SrhCategory5.Value.Length > 0) S += AddToCondition(S.Length > 0, "FReceiveInventory.REASON = '" + SrhCategory5.Value.Replace("'", "''") + "')");
                Q = GetExtraCondition(1);
                if (Q.Length > 0) S += AddToCondition(S.Length > 0, Q);
                if (NmbENF.Value > 0) S += AddToCondition(S.Length > 0, "FReceiveInventory.EntryNumber >= " + NmbENF.Value.ToString());
                if (NmbENT.Value > 0) S += AddToCondition(S.Length > 0, "FReceiveInventory.EntryNumber <= " + NmbENT.Value.ToString());

                // The store filter is added after the entry-number bounds. It repeats the store
                // value as a literal and inside a subquery on gnrlStores.
                if (SrhStore.Value.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + NumericLiteral(SrhStore.Value) + kOrEq + "(select STOREID from gnrlStores where StoreID =" + NumericLiteral(SrhStore.Value) + "))";
                    }
                    else
                    {
                        S = kWord + NumericLiteral(SrhStore.Value) + kOrEq + "(select STOREID from gnrlStores where StoreID =" + NumericLiteral(SrhStore.Value) + "))";
                    }

                }

                if (SrhItem.Value.Length > 0)
                {
                    if (S.Length > 0)
                    {
                        S = S + OpAnd + NumericLiteral(SrhItem.Value) + kOrEq + ")";
                    }
                    else
                    {
                        S = kWord + NumericLiteral(SrhItem.Value) + kOrEq + ")";
                    }
                }
                // With no filters set, the empty string is returned unchanged.
                if (S.Length > 0) S = " Where" + S;

                return S;
            }
        }
        /// <summary>
        /// put parameters at first or add at sources 
        /// </summary>
        private string AddToCondition(bool WAnd,string Stmnt)
        {
            // Wraps one fragment the way the getters do by hand. WAnd true gives OpAnd + Stmnt +
            // ")", and false gives kWord + Stmnt + ")". Callers pass S.Length > 0 and append the
            // result.
            string S = "";
            if (WAnd)
            {
                S = OpAnd + Stmnt + ")";
            }
            else
            {
                S = kWord + Stmnt + ")";
            }
            return S;
        }

        /// <summary>
        /// Runs before the report data is loaded. It copies the current options into fields, clears
        /// earlier results, then loads and lays out columns in that order.
        /// </summary>
        private void DailyActivity_ReportWillBeLoadInThread(object sender, EventArgs e)
        {
            if (Tmr != null) Tmr.Stop();//stop and clear timer
            // ShowBillDetails is set before LoadData runs, so loading uses the current
            // DetailsVisible option.
            ShowBillDetails = this["DetailsVisible"];
            // Deletes every row in RptTmpHTemp, so rows from an earlier run are gone before
            // LoadData fills it again.
            DataFunctions.ExcuteThis("delete from RptTmpHTemp");
            DtFooter.Clear();
            ResetTables();
            // The group box is shown exactly when the HideGroups option is unchecked.
            eTv.Details.GroupBox.Visible = !ChkOptions["HideGroups"].Checked;
            LoadData();
            // Columns are set up only after LoadData has returned.
            SetThisCol();
        }

    }
}
