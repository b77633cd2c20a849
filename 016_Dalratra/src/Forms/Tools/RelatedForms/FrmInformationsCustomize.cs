/*
 * Lets the current user choose, per category (accounts, agents, items, item groups, stores,
 * projects, branches, cost centers, variable units), which information options are shown, by
 * checking nodes in a two-level tree. Load reads the user's CustomInformations rows and checks the
 * option nodes whose names appear in each category's comma-separated Options string. It also adds
 * extra "custom value" nodes from CustomInformationsDetails, each tagged with a StringAndInt that
 * holds a script and a card type. Save deletes the user's rows and writes one row per category
 * with its checked names, plus a details insert for each tagged node. The FormLoaded handler must
 * fill CustomValues before any Load method reaches GetValuesForType.
 */
using Dalratra.Classes;
using Dalratra.Controls.Customize;
using Dalratra.Controls.Forms;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Controls.Ribbon;
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using System.Collections.Generic;
using StringAndBool = StaticClasses.StringAndBool;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Forms.Tools.RelatedForms
{

	/// <summary>
	/// A StringAndInt tag marks a node as a custom value rather than a built-in option. Save,
	/// select and delete all branch on that tag.
	/// </summary>
	public class FrmInformationsCustomize : XtrForm
	{
		/// <summary>
		/// Reader over every CustomInformationsDetails row. It stays null until the FormLoaded
		/// handler fills it, and GetValuesForType then queries it per card type.
		/// </summary>
		private TBReader CustomValues;
		private System.ComponentModel.IContainer components;
		private YXTreeView Tv;
		private ObdavoButton obdavoButton1;
		private ObdavoButton BtSave;
		private ObdavoButton BtAddCustomValue;
		private ObdavoButton BtDelete;
		/// <summary>
		/// Shows the MillSeconds general property divided by 100, so a stored 250 appears as 2.50.
		/// SaveOptions multiplies it back.
		/// </summary>
		private XtrDataNumeric NmbWaitingTime;

		/// <summary>
		/// CustomValues starts null and is only filled by FrmInformationsCustomize_FormLoaded. The
		/// two tree images are added in order, and that order fixes which index each one gets.
		/// </summary>
		public FrmInformationsCustomize()
		{
			CustomValues = null;
			InitializeComponent();
			Tv.AddImage(Properties.Resources.Group);
			Tv.AddImage(Properties.Resources.Infosamll);
		}

	    /// <summary>
	    /// Makes a value fit inside a single-quoted SQL literal: null becomes "" and each quote is
	    /// doubled, so a'b becomes a''b.
	    /// </summary>
	    static string SqlText(object Val)
	    {
	        return (SpFun.CString(Val) ?? "").Replace("'", "''");
	    }

	    /// <summary>
	    /// Adds the five options shared by most categories under Nd, checking each one whose name
	    /// is in Rng. The node Name is the key written to Options, so renaming it drops any
	    /// selection already saved under the old name.
	    /// </summary>
	    void AddGeneralOptions(TreeNode Nd , string[] Rng)
		{
			Nd.Checked = false;
			 Tv.AddNode("Balance1", Translator.Term("BCMonitoring"), 1, Nd).Checked = SpFun.InRange("Balance1", Rng);
			 Tv.AddNode("TotalDebit", Translator.Term("TotalDebit"), 1, Nd).Checked = SpFun.InRange("TotalDebit", Rng);
			 Tv.AddNode("TotalCredit", Translator.Term("TotalCredit"), 1, Nd).Checked = SpFun.InRange("TotalCredit", Rng);
			 Tv.AddNode("PlaceFromFirst", Translator.Term("PlaceFromFirst"), 1, Nd).Checked = SpFun.InRange("PlaceFromFirst", Rng);
			 Tv.AddNode("Important_Header", Translator.Term("Important_Header"), 1, Nd).Checked = SpFun.InRange("Important_Header", Rng);
		}

	    /// <summary>
	    /// Each LoadXOptions method follows the same path: create the category node, point the
	    /// shared DataView's RowFilter at that node's name, and take the Options of the first
	    /// matching row only. If the user has no row, the array stays empty and every option starts
	    /// unchecked. The filter is reset on each call, so the order of the Load calls does not
	    /// matter.
	    /// </summary>
	    void LoadAccountsOptions(DataView Dt)
		{
			TreeNode Nd = Tv.AddNode("Accounts_Information", 0);
			Dt.RowFilter = "MainNode = '" + Nd.Name + "'";
		    var strs = new string[0];
		    if (Dt.ToTable().Rows.Count > 0) strs = SpFun.CString(Dt.ToTable().Rows[0]["Options"]).Split(',');
			AddGeneralOptions(Nd , strs);
		    // The node names from here on are the stored keys, and the translated terms are only
		    // display text. ClsPhone1 is stored, for example, while Phone1 is only looked up for
		    // its label.
		    Tv.AddNode("Sales_Ledger_Contr_Acc", Translator.Term("Sales_Ledger_Contr_Acc"), 1, Nd).Checked = SpFun.InRange("Sales_Ledger_Contr_Acc", strs);
            Tv.AddNode("ClsPhone1", Translator.Term("Phone1"), 1, Nd).Checked = SpFun.InRange("ClsPhone1", strs);
            Tv.AddNode("ClsPhone2", Translator.Term("Phone2"), 1, Nd).Checked = SpFun.InRange("ClsPhone2", strs);
            Tv.AddNode("ClsZipCode", Translator.Term("ZipCode"), 1, Nd).Checked = SpFun.InRange("ClsZipCode", strs);
            Tv.AddNode("ClsCountry", Translator.Term("Country"), 1, Nd).Checked = SpFun.InRange("ClsCountry", strs);
            Tv.AddNode("ClsCity", Translator.Term("City"), 1, Nd).Checked = SpFun.InRange("ClsCity", strs);
            // Custom values of this type are appended after the built-in options.
            GetValuesForType(ICardType.AllAccounts , Nd);
		}

	    /// <summary>
	    /// Items have the longest option list. The numbered "_1"/"_2" variants are added only when
	    /// the database does not use variable units, so with variable units they are absent and any
	    /// stored names for them are simply not matched.
	    /// </summary>
	    void LoadItemsOptions(DataView Dt)
		{
			TreeNode Nd = Tv.AddNode("Items_Information", 0);
			Dt.RowFilter = "MainNode = '" + Nd.Name + "'";
            var strs = new string[0];
            if (Dt.ToTable().Rows.Count > 0) strs = SpFun.CString(Dt.ToTable().Rows[0]["Options"]).Split(',');
			AddGeneralOptions(Nd , strs);
			 Tv.AddNode("ClsQuantity", Translator.Term("ClsQuantity"), 1, Nd).Checked = SpFun.InRange("ClsQuantity", strs);
			Tv.AddNode("Sales_Ledger_Contr_Acc", Translator.Term("Sales_Ledger_Contr_Acc"), 1, Nd).Checked = SpFun.InRange("Sales_Ledger_Contr_Acc", strs);
			// The label is built from two terms, while the stored key stays Var_Balance_Quantity.
			Tv.AddNode("Var_Balance_Quantity", Translator.Term("Sales_Ledger_Contr_Acc") + " - " + Term("Balance_4"), 1, Nd).Checked = SpFun.InRange("Var_Balance_Quantity", strs);
			 if (!(DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits))
            {
				Tv.AddNode("ClsQuantity_1", Translator.Term("Sales_Ledger_Contr_Acc") + " 1", 1, Nd).Checked = SpFun.InRange("ClsQuantity_1", strs);
				Tv.AddNode("ClsQuantity_2", Translator.Term("Sales_Ledger_Contr_Acc") + " 2", 1, Nd).Checked = SpFun.InRange("ClsQuantity_2", strs);
			}
			Tv.AddNode("ClsBarCode", Translator.Term("BarCode_1"), 1, Nd).Checked = SpFun.InRange("ClsBarCode", strs);
			 Tv.AddNode("Var_AccountUsed", Translator.Term("Var_AccountUsed"), 1, Nd).Checked = SpFun.InRange("Var_AccountUsed", strs);
			 Tv.AddNode("Balance_Quantity", Translator.Term("Balance_Quantity"), 1, Nd).Checked = SpFun.InRange("Balance_Quantity", strs);
			 Tv.AddNode("Last_Quantity_Choose", Translator.Term("Last_Quantity_Choose"), 1, Nd).Checked = SpFun.InRange("Last_Quantity_Choose", strs);
			 Tv.AddNode("Last_Price_X", Translator.Term("Last_Price_X"), 1, Nd).Checked = SpFun.InRange("Last_Price_X", strs);
			// A node named Sales_Invoice is shown as the Last_Price_X term followed by the
			// Sales_Invoice term in parentheses.
			Tv.AddNode("Sales_Invoice", Translator.Term("Last_Price_X") + " (" + Term("Sales_Invoice") + ")", 1, Nd).Checked = SpFun.InRange("Sales_Invoice", strs);
			Tv.AddNode("Sales_Return", Translator.Term("Sales_Return"), 1, Nd).Checked = SpFun.InRange("Sales_Return", strs);
			Tv.AddNode("Invoce_Purchase_Ledger_Contr_Acc", Translator.Term("Invoce_Purchase_Ledger_Contr_Acc"), 1, Nd).Checked = SpFun.InRange("Invoce_Purchase_Ledger_Contr_Acc", strs);
			if (!(DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits))
            {
				 Tv.AddNode("Switched_Ledger_Contr_Acc_1", Translator.Term("Invoce_Purchase_Ledger_Contr_Acc") + " 1", 1, Nd).Checked = SpFun.InRange("Switched_Ledger_Contr_Acc_1", strs);
				Tv.AddNode("Switched_Ledger_Contr_Acc_2", Translator.Term("Invoce_Purchase_Ledger_Contr_Acc") + " 2", 1, Nd).Checked = SpFun.InRange("Switched_Ledger_Contr_Acc_2", strs);
			}
			Tv.AddNode("Importing_Turned_To", Translator.Term("Importing_Turned_To"), 1, Nd).Checked = SpFun.InRange("Importing_Turned_To", strs);
			 Tv.AddNode("Important_Expenses", Translator.Term("Important_Expenses"), 1, Nd).Checked = SpFun.InRange("Important_Expenses", strs);
			Tv.AddNode("Purchase_Ledger_Cash_Discount_Acc", Translator.Term("Purchase_Ledger_Cash_Discount_Acc"), 1, Nd).Checked = SpFun.InRange("Purchase_Ledger_Cash_Discount_Acc", strs);
			Tv.AddNode("Purchase_Ledger_Trade_Discount_Acc", Translator.Term("Purchase_Ledger_Trade_Discount_Acc"), 1, Nd).Checked = SpFun.InRange("Purchase_Ledger_Trade_Discount_Acc", strs);
			Tv.AddNode("Purchase_Tax_Acc", Translator.Term("Purchase_Tax_Acc"), 1, Nd).Checked = SpFun.InRange("Purchase_Tax_Acc", strs);
			Tv.AddNode("Purchase_Suspence_Acc", Translator.Term("Purchase_Suspence_Acc"), 1, Nd).Checked = SpFun.InRange("Purchase_Suspence_Acc", strs);
			Tv.AddNode("Purchase_Discounts", Translator.Term("Purchase_Discounts"), 1, Nd).Checked = SpFun.InRange("Purchase_Discounts", strs);
			Tv.AddNode("Sm_InventoryLedgerControl", Translator.Term("Sm_InventoryLedgerControl"), 1, Nd).Checked = SpFun.InRange("Sm_InventoryLedgerControl", strs);
			if (!(DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits))
            {
				Tv.AddNode("Inventory_Ledger_Control_1", Translator.Term("Inventory_Ledger_Control_1"), 1, Nd).Checked = SpFun.InRange("Inventory_Ledger_Control_1", strs);
				Tv.AddNode("Inventory_Ledger_Control_2", Translator.Term("Inventory_Ledger_Control_2"), 1, Nd).Checked = SpFun.InRange("Inventory_Ledger_Control_2", strs);
			}
			 Tv.AddNode("Expenses_Account", Translator.Term("Expenses_Account"), 1, Nd).Checked = SpFun.InRange("Expenses_Account", strs);
			 Tv.AddNode("Expenses_Exicuting", Translator.Term("Expenses_Exicuting"), 1, Nd).Checked = SpFun.InRange("Expenses_Exicuting", strs);
			 Tv.AddNode("Direct_Income_From_Job", Translator.Term("Direct_Income_From_Job"), 1, Nd).Checked = SpFun.InRange("Direct_Income_From_Job", strs);
			 Tv.AddNode("Sm_Job_Profit_Activated", Translator.Term("Sm_Job_Profit_Activated"), 1, Nd).Checked = SpFun.InRange("Sm_Job_Profit_Activated", strs);
			Tv.AddNode("Sm_ExecutedExpensesLedgerAccount", Translator.Term("Sm_ExecutedExpensesLedgerAccount"), 1, Nd).Checked = SpFun.InRange("Sm_ExecutedExpensesLedgerAccount", strs);
			Tv.AddNode("Sales_Return", Translator.Term("Sales_Return"), 1, Nd).Checked = SpFun.InRange("Sales_Return", strs);
             if (!(DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits))
            {
				 Tv.AddNode("Expenses_Variations_1", Translator.Term("Expenses_Account") + " 1", 1, Nd).Checked = SpFun.InRange("Expenses_Variations_1", strs);
				 Tv.AddNode("Expenses_Exicuting_1", Translator.Term("Expenses_Exicuting") + " 1", 1, Nd).Checked = SpFun.InRange("Expenses_Exicuting_1", strs);
				 Tv.AddNode("Direct_Income_From_Job_1", Translator.Term("Direct_Income_From_Job") + " 1", 1, Nd).Checked = SpFun.InRange("Direct_Income_From_Job_1", strs);
				Tv.AddNode("Income_Extra_Profit_1", Translator.Term("Sm_Job_Profit_Activated") + " 1", 1, Nd).Checked = SpFun.InRange("Income_Extra_Profit_1", strs);
				Tv.AddNode("Expenses_Executing_Account_1", Translator.Term("Sm_ExecutedExpensesLedgerAccount") + " 1", 1, Nd).Checked = SpFun.InRange("Expenses_Executing_Account_1", strs);
				Tv.AddNode("Sales_Return_1", Translator.Term("Sales_Return") + " 1", 1, Nd).Checked = SpFun.InRange("Sales_Return_1", strs);
				Tv.AddNode("Balance_Quantity_1", Translator.Term("Balance_Quantity") + " 1", 1, Nd).Checked = SpFun.InRange("Balance_Quantity_1", strs);
				Tv.AddNode("Sm_ProductCost_1", Translator.Term("Sm_ProductCost") + " 1", 1, Nd).Checked = SpFun.InRange("Sm_ProductCost_1", strs);
				 Tv.AddNode("Expenses_Variations_2", Translator.Term("Expenses_Account") + " 2", 1, Nd).Checked = SpFun.InRange("Expenses_Variations_2", strs);
				 Tv.AddNode("Expenses_Exicuting_2", Translator.Term("Expenses_Exicuting") + " 2", 1, Nd).Checked = SpFun.InRange("Expenses_Exicuting_2", strs);
				 Tv.AddNode("Direct_Income_From_Job_2", Translator.Term("Direct_Income_From_Job") + " 2", 1, Nd).Checked = SpFun.InRange("Direct_Income_From_Job_2", strs);
				Tv.AddNode("Income_Extra_Profit_2", Translator.Term("Sm_Job_Profit_Activated") + " 2", 1, Nd).Checked = SpFun.InRange("Income_Extra_Profit_2", strs);
				Tv.AddNode("Expenses_Executing_Account_2", Translator.Term("Sm_ExecutedExpensesLedgerAccount") + " 2", 1, Nd).Checked = SpFun.InRange("Expenses_Executing_Account_2", strs);
				Tv.AddNode("Sales_Return_2", Translator.Term("Sales_Return") + " 2", 1, Nd).Checked = SpFun.InRange("Sales_Return_2", strs);
				Tv.AddNode("Balance_Quantity_2", Translator.Term("Balance_Quantity") + " 2", 1, Nd).Checked = SpFun.InRange("Balance_Quantity_2", strs);
				Tv.AddNode("Sm_ProductCost_2", Translator.Term("Sm_ProductCost") + " 2", 1, Nd).Checked = SpFun.InRange("Sm_ProductCost_2", strs);
			}
			 Tv.AddNode("Sm_TotalQuantityIvolvedPurchaseAccount", Translator.Term("Sm_TotalQuantityIvolvedPurchaseAccount"), 1, Nd).Checked = SpFun.InRange("Sm_TotalQuantityIvolvedPurchaseAccount", strs);
			 GetValuesForType(ICardType.Items , Nd);
		}

	    /// <summary>
	    /// The category text is a fixed literal here, not a translated term. No custom values are
	    /// loaded for this category.
	    /// </summary>
	    void LoadCostsCentersOptions(DataView Dt)
		{
            TreeNode Nd = Tv.AddNode("Costs_Centers_Information", "مراكز التكلفة", 0);
			Dt.RowFilter = "MainNode = '" + Nd.Name + "'";
            var strs = new string[0];
            if (Dt.ToTable().Rows.Count > 0) strs = SpFun.CString(Dt.ToTable().Rows[0]["Options"]).Split(',');
			AddGeneralOptions(Nd , strs);
		}

	    void LoadStoresOptions(DataView Dt)
		{
			TreeNode Nd = Tv.AddNode("Stores_Information", 0);
			Dt.RowFilter = "MainNode = '" + Nd.Name + "'";
            var strs = new string[0];
            if (Dt.ToTable().Rows.Count > 0) strs = SpFun.CString(Dt.ToTable().Rows[0]["Options"]).Split(',');
			AddGeneralOptions(Nd , strs );
			GetValuesForType(ICardType.Stores , Nd);
		}

	    /// <summary>
	    /// Only the general options are added, and no custom values are loaded, although
	    /// GetSelectedType still maps this node to ICardType.Projects.
	    /// </summary>
	    void LoadProjectsOptions(DataView Dt)
		{
			TreeNode Nd = Tv.AddNode("Projects_Information", 0);
			Dt.RowFilter = "MainNode = '" + Nd.Name + "'";
            var strs = new string[0];
            if (Dt.ToTable().Rows.Count > 0) strs = SpFun.CString(Dt.ToTable().Rows[0]["Options"]).Split(',');
			AddGeneralOptions(Nd , strs);
		}

	    void LoadBranchesOptions(DataView Dt)
		{
			TreeNode Nd = Tv.AddNode("Branches_Information", 0);
			Dt.RowFilter = "MainNode = '" + Nd.Name + "'";
            var strs = new string[0];
            if (Dt.ToTable().Rows.Count > 0) strs = SpFun.CString(Dt.ToTable().Rows[0]["Options"]).Split(',');
			AddGeneralOptions(Nd , strs);
			GetValuesForType(ICardType.Branches , Nd);
		}

	    /// <summary>
	    /// Agents skip AddGeneralOptions and add their own subset: TotalDebit, PlaceFromFirst and
	    /// Important_Header, but not Balance1 or TotalCredit. They also add name, address and
	    /// contact fields.
	    /// </summary>
	    void LoadAgentsOptions(DataView Dt)
		{
			TreeNode Nd = Tv.AddNode("Agents_Cards_Informations", 0);
			Dt.RowFilter = "MainNode = '" + Nd.Name + "'";
            var strs = new string[0];
            if (Dt.ToTable().Rows.Count > 0) strs = SpFun.CString(Dt.ToTable().Rows[0]["Options"]).Split(',');
			Tv.AddNode("ClsFirstName", Translator.Term("ClsFirstName"), 1, Nd).Checked = SpFun.InRange("ClsFirstName", strs);
			Tv.AddNode("TotalDebit", Translator.Term("TotalDebit"), 1, Nd).Checked = SpFun.InRange("TotalDebit", strs);
		    Tv.AddNode("PlaceFromFirst", Translator.Term("PlaceFromFirst"), 1, Nd).Checked = SpFun.InRange("PlaceFromFirst", strs);
		    Tv.AddNode("Important_Header", Translator.Term("Important_Header"), 1, Nd).Checked = SpFun.InRange("Important_Header", strs);
            Tv.AddNode("Sales_Ledger_Contr_Acc", Translator.Term("Sales_Ledger_Contr_Acc"), 1, Nd).Checked = SpFun.InRange("Sales_Ledger_Contr_Acc", strs);
		    Tv.AddNode("Var_AccountUsed", Translator.Term("Var_AccountUsed"), 1, Nd).Checked = SpFun.InRange("Var_AccountUsed", strs);
			Tv.AddNode("ClsPhone1", Translator.Term("Phone1"), 1, Nd).Checked = SpFun.InRange("ClsPhone1", strs);
			Tv.AddNode("ClsPhone2", Translator.Term("Phone2"), 1, Nd).Checked = SpFun.InRange("ClsPhone2", strs);
			Tv.AddNode("ClsAddress", Translator.Term("Address"), 1, Nd).Checked = SpFun.InRange("ClsAddress", strs);
			Tv.AddNode("ClsCountry", Translator.Term("Country"), 1, Nd).Checked = SpFun.InRange("ClsCountry", strs);
			Tv.AddNode("ClsCity", Translator.Term("City"), 1, Nd).Checked = SpFun.InRange("ClsCity", strs);
			GetValuesForType(ICardType.AgentsCards , Nd);
		}

	    /// <summary>
	    /// Builds the closing-accounts category the same way as the others, with a fixed literal as
	    /// its text.
	    /// </summary>
	    void LoadClosingAccountsOptions(DataView Dt)
		{
			TreeNode Nd = Tv.AddNode("Closing_Accounts_Informations", "الحسابات الأختامية", 0);
			Dt.RowFilter = "MainNode = '" + Nd.Name + "'";
            var strs = new string[0];
            if (Dt.ToTable().Rows.Count > 0) strs = SpFun.CString(Dt.ToTable().Rows[0]["Options"]).Split(',');
			AddGeneralOptions(Nd , strs);
			GetValuesForType(ICardType.ClosingAccounts , Nd);
		}

	    void LoadGroupsOptions(DataView Dt)
		{
			// Both the name and the text are the literal "GroupsItems". SaveOptions looks the node
			// up by that name.
			TreeNode Nd = Tv.AddNode("GroupsItems", "GroupsItems", 0);
			Dt.RowFilter = "MainNode = '" + Nd.Name + "'";
			string[] strs = new string[0];
			if (Dt.ToTable().Rows.Count > 0) strs = SpFun.CString(Dt.ToTable().Rows[0]["Options"]).Split(',');
			AddGeneralOptions(Nd , strs);
			GetValuesForType(ICardType.ItemsGroups , Nd);
		}

	    /// <summary>
	    /// This category exists only when the database does not use variable units. When the method
	    /// returns early there is no node, and SaveOptions(TreeNode, ICardType) receives null and
	    /// skips it.
	    /// </summary>
	    void LoadVariableUnitsOptions(DataView Dt)
		{
			if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits) return;
			TreeNode Nd = Tv.AddNode("Variable_Units_Information", "معلومات الوحدات المتغيرة", 0);
			Dt.RowFilter = "MainNode = '" + Nd.Name + "'";
            var strs = new string[0];
            if (Dt.ToTable().Rows.Count > 0) strs = SpFun.CString(Dt.ToTable().Rows[0]["Options"]).Split(',');
			AddGeneralOptions(Nd , strs);
			// Custom values are added before the unit-specific options here, so they appear above
			// them in the tree.
			GetValuesForType(ICardType.VariableUnits , Nd);
			 Tv.AddNode("ClsQuantity", Translator.Term("ClsQuantity"), 1, Nd).Checked = SpFun.InRange("ClsQuantity", strs);
			Tv.AddNode("Sales_Ledger_Contr_Acc", Translator.Term("Sales_Ledger_Contr_Acc"), 1, Nd).Checked = SpFun.InRange("Sales_Ledger_Contr_Acc", strs);
			Tv.AddNode("ClsOM", Translator.Term("ClsQuantity") + " (" + Term("Sm_Quantity_HAV") + ")", 1, Nd).Checked = SpFun.InRange("ClsOM", strs);
			Tv.AddNode("ClsQuantity_3", Translator.Term("Sales_Ledger_Contr_Acc") + " (" + Term("Sm_Quantity_HAV") + ")", 1, Nd).Checked = SpFun.InRange("ClsQuantity_3", strs);
			Tv.AddNode("Var_Balance_Qnt1", Translator.Term("ClsQuantity") + " - " + Term("Balance_4"), 1, Nd).Checked = SpFun.InRange("Var_Balance_Qnt1", strs);
			Tv.AddNode("Var_Balance_Quantity", Translator.Term("Sales_Ledger_Contr_Acc") + " - " + Term("Balance_4"), 1, Nd).Checked = SpFun.InRange("Var_Balance_Quantity", strs);
			Tv.AddNode("Var_Quantity_HAV", Translator.Term("ClsQuantity") + " (" + Term("Sm_Quantity_HAV") + ") - " + Term("Balance_4"), 1, Nd).Checked = SpFun.InRange("Var_Quantity_HAV", strs);
			Tv.AddNode("Var_Balance_Qnt2", Translator.Term("Sales_Ledger_Contr_Acc") + " (" + Term("Sm_Quantity_HAV") + ") - " + Term("Balance_4"), 1, Nd).Checked = SpFun.InRange("Var_Balance_Qnt2", strs);
			Tv.AddNode("Var_Balance_Qnt3", Translator.Term("Sales_Ledger_Contr_Acc") + " (" + Term("Sm_Quantity_HAV") + ") - " + Term("Quantity_In_Stock"), 1, Nd).Checked = SpFun.InRange("Var_Balance_Qnt3", strs);
		}

	    /// <summary>
	    /// Fills the tree from the current user's saved rows, then sets the waiting time. All
	    /// categories share one DataView, and each Load call changes its RowFilter.
	    /// </summary>
	    void LoadOptions()
		{
			DataTable Tb =  SpFun.GetTable("Select * From CustomInformations Where UserName='" + SqlText(Statics.CurrentUser) + "'" , DataAccessingType.FrameWork);
			DataView Dt = new DataView(Tb);
			LoadAccountsOptions(Dt);
			LoadAgentsOptions(Dt);
			LoadItemsOptions(Dt);
            LoadGroupsOptions(Dt);
			LoadStoresOptions(Dt);
			LoadProjectsOptions(Dt);
			LoadBranchesOptions(Dt);
			LoadCostsCentersOptions(Dt);
			LoadVariableUnitsOptions(Dt);
			// An unset or zero MillSeconds is treated as 100, so the field shows 1.00. A stored
			// 250 shows as 2.50.
			double WaitingTime = DatabaseProperties.GeneralProperties.GetNumber("MillSeconds");
			if (WaitingTime == 0) WaitingTime = 100;
			NmbWaitingTime.Value = (decimal) WaitingTime / new decimal(100);
			// Collapses the tree so only the category nodes are visible at first.
			Tv.CollapseAll();
		}

	    /// <summary>
	    /// Replaces the user's saved options in full: delete all of the user's rows, then insert
	    /// one row per category that has at least one checked option. A category with nothing
	    /// checked therefore ends up with no row and loads fully unchecked.
	    /// </summary>
	    void SaveOptions()
		{
            DataFunctions.ExcuteThis("Delete From CustomInformations Where UserName='" + SqlText(Statics.CurrentUser) + "'");
			// Turns null Options in RestrictedInformations into empty strings, and makes sure a
			// row with UserName 'G' exists by inserting one when the count is zero.
			DataFunctions.ExcuteThis("Update RestrictedInformations Set Options='' Where Options is null");
            if (SpFun.GetNumber("SELECT COUNT(*) FROM RestrictedInformations WHERE UserName='G'" , DataAccessingType.FrameWork) == 0)
                DataFunctions.ExcuteThis("Insert Into RestrictedInformations (UserName) VALUES ('G')");
			// Categories are looked up by node name. A name that was never created yields null,
			// which the overload ignores.
			SaveOptions(Tv.Nodes["Accounts_Information"] , ICardType.AllAccounts);
			SaveOptions(Tv.Nodes["Items_Information"] , ICardType.Items);
			SaveOptions(Tv.Nodes["GroupsItems"] , ICardType.ItemsGroups);
            SaveOptions(Tv.Nodes["Costs_Centers_Information"], ICardType.CostCenters);
			SaveOptions(Tv.Nodes["Stores_Information"] , ICardType.Stores);
			SaveOptions(Tv.Nodes["Projects_Information"] , ICardType.Projects);
			SaveOptions(Tv.Nodes["Branches_Information"] , ICardType.Branches);
			SaveOptions(Tv.Nodes["Agents_Cards_Informations"] , ICardType.AgentsCards);
			SaveOptions(Tv.Nodes["Variable_Units_Information"], ICardType.VariableUnits);
			// Reverses the load scaling: a displayed 2.50 is stored as 250.
			DatabaseProperties.GeneralProperties.SetNumber("MillSeconds", (double) (decimal) NmbWaitingTime.Value * 100);
		}

	    /// <summary>
	    /// Walks one category's direct children. Tagged custom-value nodes are written through
	    /// SaveValuesForType whether or not they are checked. Checked built-in nodes are joined by
	    /// name, so checking Balance1 and ClsCity gives "Balance1,ClsCity". Nd.Name becomes the
	    /// MainNode value that the Load methods filter on.
	    /// </summary>
	    void SaveOptions(TreeNode Nd, ICardType Tp)
		{
			if (Nd == null) return;
            string cmdStr = "";
			for (int i = 0; i < Nd.Nodes.Count; i++)
			{
				if (Nd.Nodes[i].Tag is StringAndInt)
				{
					SaveValuesForType(Tp , Nd.Nodes[i]);
				}
				else
				{
					if (Nd.Nodes[i].Checked)
					{
						if (cmdStr.Length > 0) cmdStr += ",";
						cmdStr += Nd.Nodes[i].Name;
					}
				}
			}
			// A row is inserted only when something was checked. An empty result leaves no row at
			// all.
			if (cmdStr.Length > 0) DataFunctions.ExcuteThis("Insert Into CustomInformations(MainNode , UserName , Options) Values('" + Nd.Name + "','" + SqlText(Statics.CurrentUser) + "','" + cmdStr + "')");
		}

	    /// <summary>
	    /// Builds the tree when the form loads. This needs CustomValues to already be set by the
	    /// FormLoaded handler, because GetValuesForType queries it.
	    /// </summary>
	    void FrmInformationsCustomize_Load(object sender, EventArgs e)
        {
            LoadOptions();
        }

	    /// <summary>
	    /// Saves first and closes only afterwards, so a failing save leaves the form open.
	    /// </summary>
	    void BtSave_Click(object sender, EventArgs e)
        {
            SaveOptions();
            Close();
		}

	    /// <summary>
	    /// Cancel closes without writing anything, so tree changes are discarded.
	    /// </summary>
	    void obdavoButton1_Click(object sender, EventArgs e)
        {
            Close();
		}

		/// <summary>
		/// Adds one child under Nd for each CustomInformationsDetails row of this card type. Val
		/// becomes the node name, Txt its text and Opt its checked state. The tag keeps the Script
		/// together with the numeric type for saving later.
		/// </summary>
		void GetValuesForType(ICardType Tp , TreeNode Nd)
		{
			int TpVal = (int) Tp;
			DataTable Tb = CustomValues.GetTable("SELECT * FROM CustomInformationsDetails WHERE Tp=" + TpVal.ToString());
			foreach (DataRow RW in Tb.Rows)
			{
				TreeNode NddVal = Tv.AddNode(SpFun.CString(RW["Val"]) , SpFun.CString(RW["Txt"]) , 1, Nd);
				NddVal.Checked = SpFun.CBoolean(RW["Opt"]);
				NddVal.Tag = new StringAndInt(SpFun.CString(RW["Script"]) , TpVal);
			}
		}

		/// <summary>
		/// Writes one custom-value node as a details row: name, text, script, type, and the checked
		/// state as 0 or 1 through Convert.ToByte. Nodes with an empty script or a type below 1 are
		/// skipped.
		/// </summary>
		void SaveValuesForType(ICardType Tp , TreeNode Nd)
		{
			if (!(Nd.Tag is StringAndInt value)) return;
			if (SpFun.NoText(value.Txt) || value.Value < 1) return;
            string Tbl = "CustomInformationsDetails";
            // The script is escaped inline in the same way SqlText does it, by doubling each
            // single quote.
            string Cmd = "INSERT INTO CustomInformationsDetails VALUES('" + SqlText(Nd.Name) + "' , '" + SqlText(Nd.Text) + "' , '" + value.Txt.Replace("'", "''") + "' , " + value.Value.ToString() + "," + Convert.ToByte(Nd.Checked).ToString();
            SpFun.InsertValues(94 , Tbl, Cmd );
		}

		/// <summary>
		/// Fills CustomValues from the whole details table. GetValuesForType filters it by type
		/// later.
		/// </summary>
		void FrmInformationsCustomize_FormLoaded(object sender, EventArgs e)
		{
			CustomValues = SpFun.GetTBReader("SELECT * FROM CustomInformationsDetails" , DataAccessingType.FrameWork2);
		}

		/// <summary>
		/// Edits or creates a custom value under the category of the current selection. This relies
		/// on a node being selected, because GetSelectedType dereferences the main node. The button
		/// starts disabled and Tv_AfterSelect only enables it when a node is selected. Categories
		/// that map to a type below 1 do nothing.
		/// </summary>
		void BtAddCustomValue_Click(object sender, EventArgs e)
		{
			StringAndBool StrBl = default(StringAndBool);
			TreeNode NMain = GetSelecyedMainNode();
			ICardType Tp = GetSelectedType();
			int TpVal = (int) Tp;
			if (TpVal < 1 || NMain == null) return;
			if (!(Tv.SelectedNode == null))
			{
				// When a custom value is selected, its script is passed to the editor so it can be
				// changed instead of starting empty.
				if (Tv.SelectedNode.Tag is StringAndInt value) StrBl.StringValue = value.Txt;
			}
			// The editor is offered one variable, Group_Code, with the expression " 1 = 1".
			var List = new List<TowStringsValue> { new TowStringsValue("Group_Code", " 1 = 1") };
		    StrBl = new FormScriptEditor(List).ShowMe(Term("ScriptBeforeChange"), ProgramLanguage.Term("ScriptBeforeChange"), StrBl.StringValue, GetType().Name , Name);
			if (StrBl.BoolValue)
			{
				// Confirming over a selected custom node replaces its script and keeps its
				// original type. Any other selection asks for a display name and adds a new node.
				if (!(Tv.SelectedNode == null) && Tv.SelectedNode.Tag is StringAndInt value )
				{
					Tv.SelectedNode.Tag = new StringAndInt(StrBl.StringValue , value.Value);
				}
				else
				{
					StringAndBool StrBl2 = SpFun.InpuBox("NewValue");
					if (StrBl2.BoolValue)
					{
						StringAndInt StrAnd = new StringAndInt(StrBl.StringValue ,TpVal);
					    // A new custom node gets a fresh GUID as its name, so it never matches a
					    // built-in option name. The entered text is used only for display.
					    Tv.AddNode(Guid.NewGuid().ToString() , StrBl2.StringValue, 1, NMain).Tag = StrAnd;
					}
				}
			}
		}

	    /// <summary>
	    /// The tree is two levels deep, so a selected option resolves to its parent category and a
	    /// selected category resolves to itself. With no selection the result is null.
	    /// </summary>
	    TreeNode GetSelecyedMainNode()
		{
			if (Tv.SelectedNode == null) return null;
			if (!(Tv.SelectedNode.Parent == null)) return Tv.SelectedNode.Parent;
			return Tv.SelectedNode;
		}

	    /// <summary>
	    /// Maps the selected category's name to a card type, ignoring case. Names not listed, such
	    /// as GroupsItems and Variable_Units_Information, give ICardType.None. This throws if
	    /// nothing is selected, because the main node is null.
	    /// </summary>
	    ICardType GetSelectedType()
		{
			TreeNode NMain = GetSelecyedMainNode();
		    string name = NMain.Name.ToLowerInvariant();
		    switch (name)
		    {
		        case "accounts_information": return ICardType.AllAccounts;
		        case "group_main_information": return ICardType.ItemsGroups;
		        case "agents_cards_informations": return ICardType.AgentsCards;
		        case "items_information": return ICardType.Items;
		        case "stores_information": return ICardType.Stores;
		        case "projects_information": return ICardType.Projects;
		        case "branches_information": return ICardType.Branches;
		        case "costs_centers_information": return ICardType.CostCenters;
		        default: return ICardType.None;
		    }
		}

	    /// <summary>
	    /// Enables the add button only while a node is selected. The button is labeled for editing
	    /// when a custom value is selected and for adding otherwise. The delete button's visibility
	    /// only changes for admin-group users, so for others it stays hidden as set in the
	    /// designer.
	    /// </summary>
	    void Tv_AfterSelect(object sender, TreeViewEventArgs e)
		{
			BtAddCustomValue.Enabled = Tv.SelectedNode != null;
			if (!BtAddCustomValue.Enabled) return;
			BtAddCustomValue.Text = e.Node.Tag is StringAndInt? Term("Dglt_Mass_Cost_Value") : Term("ScriptBeforeChange");
			if (Statics.IsAdminGroup) BtDelete.Visible = e.Node.Tag is StringAndInt;
		}

	    /// <summary>
	    /// Only tagged custom nodes can be removed, and they always have a parent category. Only
	    /// the tree changes here; this handler makes no database call.
	    /// </summary>
	    void BtDelete_Click(object sender, EventArgs e)
		{
			if (Tv.SelectedNode != null)
			{
				if (Tv.SelectedNode.Tag is StringAndInt)
				{
					Tv.SelectedNode.Parent.Nodes.Remove(Tv.SelectedNode);
				}
			}
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree shows checkboxes, which hold every option's state. The add button starts
        /// disabled and the delete button hidden, and Tv_AfterSelect changes both. Both FormLoaded
        /// and Load are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInformationsCustomize));
            this.Tv = new YXTreeView();
            this.obdavoButton1 = new ObdavoButton();
            this.BtSave = new ObdavoButton();
            this.BtAddCustomValue = new ObdavoButton();
            this.BtDelete = new ObdavoButton();
            this.NmbWaitingTime = new XtrDataNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbWaitingTime)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Tv.CheckBoxes = true;
            this.Tv.ImageIndex = 0;
            this.Tv.Location = new System.Drawing.Point(5, 5);
            this.Tv.Name = "Tv";
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(666, 429);
            this.Tv.TabIndex = 1;
            this.Tv.AfterSelect += new TreeViewEventHandler(this.Tv_AfterSelect);
            // 
            // obdavoButton1
            // 
            this.obdavoButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.obdavoButton1.Id = "obdavoButton1";
            this.obdavoButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoButton1.Location = new System.Drawing.Point(410, 441);
            this.obdavoButton1.MyCommand = "";
            this.obdavoButton1.Name = "obdavoButton1";
            this.obdavoButton1.SecurityKey = null;
            this.obdavoButton1.Size = new System.Drawing.Size(125, 33);
            this.obdavoButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton1.SmallImages"))))});
            this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton1.TabIndex = 2;
            this.obdavoButton1.Text = "Cancel";
            this.obdavoButton1.Word = "Cancel";
            this.obdavoButton1.Click += new EventHandler(this.obdavoButton1_Click);
            // 
            // BtSave
            // 
            this.BtSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtSave.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSave.Id = "BtSave";
            this.BtSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSave.Location = new System.Drawing.Point(544, 441);
            this.BtSave.MyCommand = "";
            this.BtSave.Name = "BtSave";
            this.BtSave.SecurityKey = null;
            this.BtSave.Size = new System.Drawing.Size(125, 33);
            this.BtSave.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtSave.SmallImages"))))});
            this.BtSave.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSave.TabIndex = 2;
            this.BtSave.Text = "Save";
            this.BtSave.Word = "Save";
            this.BtSave.Click += new EventHandler(this.BtSave_Click);
            // 
            // BtAddCustomValue
            // 
            this.BtAddCustomValue.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtAddCustomValue.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtAddCustomValue.Enabled = false;
            this.BtAddCustomValue.Id = "BtAddCustomValue";
            this.BtAddCustomValue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAddCustomValue.Location = new System.Drawing.Point(5, 441);
            this.BtAddCustomValue.MyCommand = "";
            this.BtAddCustomValue.Name = "BtAddCustomValue";
            this.BtAddCustomValue.SecurityKey = null;
            this.BtAddCustomValue.Size = new System.Drawing.Size(125, 33);
            this.BtAddCustomValue.StartLocation = new System.Drawing.Point(0, 0);
            this.BtAddCustomValue.TabIndex = 2;
            this.BtAddCustomValue.Text = "ScriptBeforeChange";
            this.BtAddCustomValue.Word = "ScriptBeforeChange";
            this.BtAddCustomValue.Click += new EventHandler(this.BtAddCustomValue_Click);
            // 
            // BtDelete
            // 
            this.BtDelete.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtDelete.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtDelete.Id = "BtDelete";
            this.BtDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtDelete.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", Properties.Resources.Remove)});
            this.BtDelete.Location = new System.Drawing.Point(315, 444);
            this.BtDelete.MyCommand = "";
            this.BtDelete.Name = "BtDelete";
            this.BtDelete.SecurityKey = null;
            this.BtDelete.Size = new System.Drawing.Size(78, 28);
            this.BtDelete.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", Properties.Resources.Remove)});
            this.BtDelete.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDelete.TabIndex = 2;
            this.BtDelete.Text = "Delete";
            this.BtDelete.Visible = false;
            this.BtDelete.Word = "Delete";
            this.BtDelete.Click += new EventHandler(this.BtDelete_Click);
            // 
            // NmbWaitingTime
            // 
            this.NmbWaitingTime.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.NmbWaitingTime.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbWaitingTime.DecimalPlaces = 2;
            this.NmbWaitingTime.DefaultValue = 1;
            this.NmbWaitingTime.EditorImage = null;
            this.NmbWaitingTime.Id = "NmbWaitingTime";
            this.NmbWaitingTime.LabelAreaWidthTemplate = "0000000000";
            this.NmbWaitingTime.LabelText = "WaitingTime";
            this.NmbWaitingTime.Location = new System.Drawing.Point(148, 448);
            this.NmbWaitingTime.Name = "NmbWaitingTime";
            this.NmbWaitingTime.SaveInField = "";
            this.NmbWaitingTime.Size = new System.Drawing.Size(157, 21);
            this.NmbWaitingTime.TabIndex = 3;
            this.NmbWaitingTime.TextEditorWidth = 89;
            this.NmbWaitingTime.Word = "WaitingTime";
            // 
            // FrmInformationsCustomize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 481);
            this.Controls.Add(this.NmbWaitingTime);
            this.Controls.Add(this.obdavoButton1);
            this.Controls.Add(this.BtSave);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.BtAddCustomValue);
            this.Controls.Add(this.BtDelete);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmInformationsCustomize";
            this.ShowCostomizeButton = false;
            this.Text = "InformationsCustomize";
            this.TopMost = true;
            this.Word = "InformationsCustomize";
            this.FormLoaded += new EventHandler(this.FrmInformationsCustomize_FormLoaded);
            this.Load += new EventHandler(this.FrmInformationsCustomize_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbWaitingTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
