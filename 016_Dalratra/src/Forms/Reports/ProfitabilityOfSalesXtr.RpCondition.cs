/*
 * Builds the SQL filter text for the sales profitability report from the form's search controls,
 * and shows or hides detail-grid columns when view options are checked. RpCondition gathers
 * fragments from the inherited conditions, from StoreItmsCndt and GroupsItmsCndt, and from the
 * cost-center, project, branch, category and agent pickers. Each fragment is wrapped in
 * parentheses and chained with "Where" or "And". The resulting string is rebuilt on every read, so
 * it always reflects the controls' current values.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    public partial class ProfitabilityOfSalesXtr : FinalReport
	{
		string RpCondition
		{ 
			get {
				// DateField is assigned before DateCondition is read, so anything DateCondition
				// takes from DateField sees "Invc_Date".
				DateField = "Invc_Date";
				string strGroupBy = "";
	
				// Blank fragments are skipped by the Trim check, so an unset filter adds nothing
				// and leaves the Where/And chain unbroken.
				string WhereClause = DateCondition;
				if (WhereClause.Trim().Length > 0) {
					SpFun.AddWhereOrAnd(ref strGroupBy);
					strGroupBy += "(" + WhereClause + ")\r\n";
				}
				WhereClause = SourceCondition;
				if (WhereClause.Trim().Length > 0) {
					SpFun.AddWhereOrAnd(ref strGroupBy);
					strGroupBy += "(" + WhereClause + ")\r\n";
				}
				WhereClause = GroupsItmsCndt;
				if (WhereClause.Trim().Length > 0) {
					SpFun.AddWhereOrAnd(ref strGroupBy);
					strGroupBy += "(" + WhereClause + ")\r\n";
				}
				WhereClause = StoreItmsCndt;
				if (WhereClause.Trim().Length > 0) {
					SpFun.AddWhereOrAnd(ref strGroupBy);
					strGroupBy += "(" + WhereClause + ")\r\n";
				}
				WhereClause = PostedRole;
				if (WhereClause.Trim().Length > 0) {
					SpFun.AddWhereOrAnd(ref strGroupBy);
					strGroupBy += "(" + WhereClause + ")\r\n";
				}
				WhereClause = StockedItems;
				if (WhereClause.Trim().Length > 0) {
					SpFun.AddWhereOrAnd(ref strGroupBy);
					strGroupBy += "(" + WhereClause + ")\r\n";
				}
				WhereClause = AssetsRole;
				if (WhereClause.Trim().Length > 0) {
					SpFun.AddWhereOrAnd(ref strGroupBy);
					strGroupBy += "(" + WhereClause + ")\r\n";
				}
				// Extra condition 0 comes from the inherited report and is added like any other
				// fragment.
				WhereClause = GetExtraCondition(0);
				if (WhereClause.Trim().Length > 0) {
					SpFun.AddWhereOrAnd(ref strGroupBy);
					strGroupBy += "(" + WhereClause + ")\r\n";
				}
				
				// The cost-center condition gets the query prefix SrcQry plus a join from invoices
				// to Costs. This lets DatabaseValues match the chosen cost center against the
				// invoice's cost OID.
				if (SrhMainCost.Value.Length > 0) {
					WhereClause = DatabaseValues.CostCenterCondition(
						                SrhMainCost.Value,
						                SrcQry + "JOIN Costs ON Costs.oID = Invc_CostOID\r\n"
					                );
				}
				if (WhereClause.Length > 0) {
					// Here Where/And is chosen inline: "Where" only when nothing has been added
					// yet, otherwise "And".
					if (strGroupBy.Length > 0) {strGroupBy += "And (" + WhereClause + ")\r\n";} else
					{strGroupBy += "Where (" + WhereClause + ")\r\n";}
				}
				if (SrhProject.Value.Length > 0) {
					WhereClause = DatabaseValues.ProjectsCondition(
						SrhProject.Value,
						SrcQry + "JOIN Projects ON Projects.oID = Invc_ProjectOID\r\n"
					);
					if (WhereClause.Trim().Length > 0) {
						SpFun.AddWhereOrAnd(ref strGroupBy);
						strGroupBy += "(" + WhereClause + ")\r\n";
					}
				}
				// The branch filter reaches branches through the invoice's bank, joining Banks on
				// Invc_BankOID.
				if (SrhBranch.Value.Length > 0) {
					WhereClause = DatabaseValues.BranchsCondition(
						SrhBranch.Value,
						SrcQry + "JOIN Banks ON Invc_BankOID = Banks.oID\r\n"
					);
					if (WhereClause.Trim().Length > 0) {
						SpFun.AddWhereOrAnd(ref strGroupBy);
						strGroupBy += "(" + WhereClause + ")\r\n";
					}
				}
				if (SrhCategory01.Value.Length > 0) {
					// Each category picker's value is used as a table name whose oID must equal
					// the invoice's matching Invc_CatNN_OID column.
					WhereClause = SrcQry + "	" + SrhCategory01.Value + ".oID = Invc_Cat01_OID\r\n";
					if (WhereClause.Trim().Length > 0) {
						SpFun.AddWhereOrAnd(ref strGroupBy);
						strGroupBy += "(" + WhereClause + ")\r\n";
					}
				}
				if (SrhCategory02.Value.Length > 0) {
					WhereClause = SrcQry + "	" + SrhCategory02.Value + ".oID = Invc_Cat02_OID\r\n";
					if (WhereClause.Trim().Length > 0) {
						SpFun.AddWhereOrAnd(ref strGroupBy);
						strGroupBy += "(" + WhereClause + ")\r\n";
					}
				}
				if (SrhCategory03.Value.Length > 0) {
					WhereClause = SrcQry + "	" + SrhCategory03.Value + ".oID = Invc_Cat03_OID\r\n";
					if (WhereClause.Trim().Length > 0) {
						SpFun.AddWhereOrAnd(ref strGroupBy);
						strGroupBy += "(" + WhereClause + ")\r\n";
					}
				}
				if (SrhCategory04.Value.Length > 0) {
					WhereClause = SrcQry + "	" + SrhCategory04.Value + ".oID = Invc_Cat04_OID\r\n";
					if (WhereClause.Trim().Length > 0) {
						SpFun.AddWhereOrAnd(ref strGroupBy);
						strGroupBy += "(" + WhereClause + ")\r\n";
					}
				}
				if (SrhCategory05.Value.Length > 0) {
					WhereClause = SrcQry + "	" + SrhCategory05.Value + ".oID = Invc_Cat05_OID\r\n";
					if (WhereClause.Trim().Length > 0) {
						SpFun.AddWhereOrAnd(ref strGroupBy);
						strGroupBy += "(" + WhereClause + ")\r\n";
					}
				}
				// Example: if only an agent "A" is picked, strGroupBy is still empty, so it
				// becomes "Where (" + SrcQry + "\tA.oID = Invc_AgentOID\r\n)\r\n".
				if (SrhAgent.Value.Length > 0) {
					WhereClause = SrcQry + "	" + SrhAgent.Value + ".oID = Invc_AgentOID\r\n";
					if (strGroupBy.Length > 0) {strGroupBy += "And (" + WhereClause + ")\r\n";} else
					{strGroupBy += "Where (" + WhereClause + ")\r\n";}
				}
				if (SrhAgentGroup.Value.Length > 0) {
					WhereClause = SrcQry + "	" + SrhAgentGroup.Value + ".oID = Invc_AgentGroupOID\r\n";
					if (strGroupBy.Length > 0) {strGroupBy += "And (" + WhereClause + ")\r\n";} else
					{strGroupBy += "Where (" + WhereClause + ")\r\n";}
				}

				return strGroupBy;
			}
		}
		/// <summary>
		/// Returns an empty string when no store is picked. Otherwise it returns one parenthesized
		/// StoreReplaceCondition, whose joins run from the invoice's store source through
		/// IssmStores to Stores and then to Branches.
		/// </summary>
		string StoreItmsCndt
		{ 
			get {
				string strGroupBy = "";
				if (SrhStore.Value.Length > 0) {
					if (strGroupBy.Length > 0) strGroupBy += "	And ";
					strGroupBy += "(" + 
						DatabaseValues.StoreReplaceCondition(
							SrhStore.Value,
							SrcQry + "	inner join IssmStores	on IssmStores.oID	 = Invc_StoreSourceOID" + "\r\n" +
							SrcQry + "	inner join Stores		on Stores.oID		 = oSSID" + "\r\n" +
							SrcQry + "	inner join Branches		on Branches.oID		 = Strs_BranchesOID" + "\r\n"
						) + ")\r\n";
				}
				return strGroupBy;
			}
		}
		/// <summary>
		/// Item-level filter on Stcd_Security, used by RpCondition. Non-admin users only see items
		/// whose security is at or below their level, and item and group picks are added with a
		/// tab-indented "And".
		/// </summary>
		string GroupsItmsCndt
		{ 
			get {
				string strGroupBy = "";
				if (!DatabaseValues.IsAdminGroup)
					strGroupBy = "(Stcd_Security <= " + DatabaseValues.SecurityLevelForItem().ToString() + ")\r\n";
				
				if (SrhItem.Value.Length > 0) {
					if (strGroupBy.Length > 0) strGroupBy += "	And ";
					// Example: a non-admin at level 3 who picks item X gets "(Stcd_Security <=
					// 3)\r\n\tAnd (\tX.oCDID BETWEEN oCDID_1 AND oCDID_2)\r\n".
					strGroupBy += "(	" + SrhItem.Value + ".oCDID BETWEEN oCDID_1 AND oCDID_2" + ")\r\n";
				}
				if (SrhGroup.Value.Length > 0) {
					if (strGroupBy.Length > 0) strGroupBy += "	And ";
					strGroupBy += "(" + 
						DatabaseValues.GroupCondition(
							SrhGroup.Value,
							"	inner join ItemsGroup			on ItemsGroup.G1_ID = ItemsGroup.G1_ID" + "\r\n" +
							"	inner join ItemsData			on ItemsData.Itmd_ItemGroup_OID = ItemsGroup.G1_ID" + "\r\n" +
							"	left  join ItemsCodes			on ItemsCodes.Stcd_ItemCode_OID = ItemsData.Itmd_ID" + "\r\n" +
							"	left  join Codes				on ItemsCodes.Stcd_Code_OID = Codes.oID" + "\r\n" +
							"	left  join DisplayedCodes	on DisplayedCodes.oID = Codes.oID" + "\r\n"
						) + ")\r\n";
				}
				return strGroupBy;
			}
		}

		/// <summary>
		/// Same logic as GroupsItmsCndt, except it checks Itmd_Security. Its group join text also
		/// starts with its own "FROM ItemsGroup" clause.
		/// </summary>
		string ItemsCondition
		{ 
			get {
				string strGroupBy = "";
				if (!DatabaseValues.IsAdminGroup)
					strGroupBy = "(Itmd_Security <= " + DatabaseValues.SecurityLevelForItem().ToString() + ")\r\n";
				
				if (SrhItem.Value.Length > 0) {
					if (strGroupBy.Length > 0) strGroupBy += "	And ";
					strGroupBy += "(	" + SrhItem.Value + ".oCDID BETWEEN oCDID_1 AND oCDID_2" + ")\r\n";
				}
				if (SrhGroup.Value.Length > 0) {
					if (strGroupBy.Length > 0) strGroupBy += "	And ";
					strGroupBy += "(" + 
						DatabaseValues.GroupCondition(
							SrhGroup.Value,
							"FROM ItemsGroup \r\n" + 
							"inner join ItemsData			on ItemsData.Itmd_ItemGroup_OID = ItemsGroup.G1_ID \r\n" +
							"left  join ItemsCodes			on ItemsCodes.Stcd_ItemCode_OID = ItemsData.Itmd_ID \r\n" +
							"left  join Codes				on ItemsCodes.Stcd_Code_OID = Codes.oID \r\n" +
							"left  join DisplayedCodes	on DisplayedCodes.oID = Codes.oID \r\n"
						) + ")\r\n";
				}
				return strGroupBy;
			}
		}
		/// <summary>
		/// Always returns an empty string.
		/// </summary>
		string AddAndGroupBy
		{ 
			get {
				string strGroupBy = "";
				return strGroupBy;
			}
		}
		/// <summary>
		/// Some view options control a set of three related columns. Checking or unchecking one
		/// shows or hides all three together.
		/// </summary>
		private void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			switch (e.Item.Name) {
				case "Invc_ItemCommonCodeDetail":
					eTv.Details.Cols["Invc_ItemCommonCodeDetail"].Visible = e.Item.Checked;
					eTv.Details.Cols["Invc_ItemTotalDisc"].Visible = e.Item.Checked;
					eTv.Details.Cols["Invc_ItemCashRef"].Visible = e.Item.Checked;
					break;
				
				case "Invc_ItemNameDetail":
					eTv.Details.Cols["Invc_ItemNameDetail"].Visible = e.Item.Checked;
					eTv.Details.Cols["Invc_CommAmnt"].Visible = e.Item.Checked;
					eTv.Details.Cols["Invc_CommAmnt_Avg"].Visible = e.Item.Checked;
					break;
				
				case "Invc_ItemCashRefAvg":
					eTv.Details.Cols["Invc_ItemCashRefAvg"].Visible = e.Item.Checked;
					eTv.Details.Cols["Invc_Profit"].Visible = e.Item.Checked;
					eTv.Details.Cols["Invc_Net_ratio"].Visible = e.Item.Checked;

					break;

				case "Invc_Detail04":
					eTv.Details.Cols["Invc_Detail04"].Visible = e.Item.Checked;
					eTv.Details.Cols["Invc_Detail04_1"].Visible = e.Item.Checked;
					eTv.Details.Cols["Invc_Detail04_2"].Visible = e.Item.Checked;
					break;
                default:
					// Any other option toggles only the column whose name equals the option's
					// Name, so each such item must share its name with a column in eTv.Details.
					eTv.Details.Cols[e.Item.Name].Visible = e.Item.Checked;
					break;
			}
		}
	}
}
