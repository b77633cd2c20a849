/*
 * Maps each card type to the fields a search or quick find uses, and decides whether the current
 * user may see a card's value. QuickFindFields returns its own text for a few account, project,
 * item and option types and hands every other type to DefaultSearchFields, whose unlisted types
 * yield an empty string. Visibility goes from AllowShowCardValue through CardSecurityLevel to the
 * data rules' ActionLevel, and the level it returns is compared with a number read through
 * SpFun.GetNumber. Only the two-argument AllowShowCardValue checks whether the user belongs to the
 * admin group.
 */
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Classes {
	public static partial class DatabaseValues {
        #region "  Default user permission lists  "

        // Retrieve the default search methods for each card type
        public static string[] DefaultSearchOrder(ICardType Crd) {
			// Several card types share one result by falling through stacked case labels, and a
			// new array is built on each call, so a caller may change the returned array without
			// affecting later calls.
			switch(Crd) {
				case ICardType.AgentsCards:
				case ICardType.AllAgents:
					return new string[] {"xxx燭，，", "xxx듐긷"};

				case ICardType.AddressesCards:
				case ICardType.MainAddress:
					return new string[] {"xxx燭"};

				case ICardType.CostCenters:
				case ICardType.CostCentersNormal:
				case ICardType.Projects:
				case ICardType.ProjectsNormal:
				case ICardType.Branches:
				case ICardType.BranchesNormal:
				case ICardType.CostCentersAllWithMain:
				case ICardType.ProjectsAllWithMain:
				case ICardType.BranchesAllWithMain:
				case ICardType.Stores:
				case ICardType.StoresNormal:
				case ICardType.StoresAllWithMain:
				case ICardType.MainAccounts:
				case ICardType.NormalAccounts:
				case ICardType.AllAccounts:
				case ICardType.Items:
					return new string[] {"xxx냥煉넑"};

				case ICardType.Category:
					// Like the agent types, Category yields two entries, so a caller must not
					// assume the array has a single element.
					return new string[] {"xxx샺왥", "xxx"};

				// Any type not listed gets a one-element array rather than null or an empty array.
				default:
					return new string[] {"xxx"};
			}
		}
		
		// Initialize the quick find value of each of the major cards
		public static string QuickFindFields(ICardType CrdTp) {
			// Only account, project, item and option or financial-statement types have quick-find
			// text of their own. Projects gets a different text here than DefaultSearchFields
			// gives it, while ProjectsNormal and the other project variants fall to the default.
			switch(CrdTp) {
				case ICardType.MainAccounts:
				case ICardType.NormalAccounts:
				case ICardType.AllAccounts:
					return "xxx燭왡즍카번";
				case ICardType.Projects:
					return "xxx왡즍쫳";
				case ICardType.Items:
				case ICardType.AssetsItems:
					return "xxx왡즍趨풚暝죣왫콪끿";
				case ICardType.OptionCard:
				case ICardType.FinancialStatementsCards:
					return "xxx왡즍趨풚暝죣탢뵄훢쮞쫳허노쫳";
				default:
					// Delegating keeps the two lists in step for every other type, so editing
					// DefaultSearchFields also changes quick find for those types. A type neither
					// method lists ends as an empty string.
					return DefaultSearchFields(CrdTp);
			}
		}

        // Defines the default search fields for each card type
        public static string DefaultSearchFields(ICardType CrdTp) {
            // Several results are comma-separated column lists that start with tbl_Code, while the
            // archive cases return a whole SELECT statement, so callers must cope with both forms.
            switch (CrdTp) {
                case ICardType.TaxMethod: return "xxx燭";

                case ICardType.BlockCards: return "xxx燭";

				case ICardType.ManufatureBillType:
				case ICardType.InventoryAdjustmentTypes:
				case ICardType.AllOperationsBillsTypes:
					return "xxxě뾟섛듯흙곊";
				case ICardType.ProductionOrder:
					return "xxxě뾟섛듯흙곊";
				case ICardType.TransferWithEntry:
					return "xxxě뾟섛듯흙곊";
				case ICardType.VariableUnits:
					return "xxx뾟섛項왷E냥煉넑";
				case ICardType.AddressesCards:
                case ICardType.MainAddress:
					return "xxx왡즍傲驪쫳";
				case ICardType.AllOperationsBills:
					return "xxx풚暝죣왫콪끿";
				case ICardType.InventoryAdjustment:
					return "xxx휬끿흝쫳";
				case ICardType.OptionCard:
				case ICardType.FinancialStatementsCards:
					return "xxx왡즍趨풚暝죣탢뵄훢쮞쫳허노쫳";
				case ICardType.UsersGroups:
					return "xxx燭왡즍냥煉넑";
				case ICardType.AttendanceTypes:
					return "xxx燭왡즍냥煉넑";
				case ICardType.EntryBills:
				case ICardType.AllBills:
					return "xxx왡즍傲驪쫳";
				case ICardType.EntryBonds:
					return "xxx暝죣뵄훢냥煉넑";
				case ICardType.Currency:
					return "tbl_Code, 燭Currency_Name_, 燭stripDate_From_Day_Of_Month__Day_să, 燭Main_Currency, Equal, stripCurrency_Rate, 燭Last_Edit_Date_From_Tree, 燭Last_Editor_From_Tree_, 燭Currency_Source_";
				case ICardType.NormalBonds:
				case ICardType.Contracts:
				case ICardType.AllBonds:
				case ICardType.NotePapers:
					return "xxx냥煉넑暝죣뵄훢";
				case ICardType.ClosingAccounts:
					return "xxx燭왡즍냥煉넑뷵잗";
				case ICardType.CostCenters:
				case ICardType.CostCentersNormal:
				case ICardType.CostCentersAllWithMain:
				case ICardType.CostCentersNoPermissions:
					return "xxx燭玲";
				case ICardType.Projects:
				case ICardType.ProjectsNormal:
				case ICardType.ProjectsAllWithMain:
				case ICardType.ProjectsNoPermissions:
					return "xxx쫳폖";
				case ICardType.Branches:
				case ICardType.BranchesNormal:
				case ICardType.BranchesAllWithMain:
				case ICardType.BranchesNoPermissions:
					return "xxx왡즍왷ě";
				case ICardType.AgentsGroups:
				case ICardType.HRSectionsGuide:
					return "xxx燭왡즍냥煉넑";
				case ICardType.ItemsGroups:
				case ICardType.AssetsGroups:
					return "xxx燭왡즍냥煉넑";
				case ICardType.Stores:
				case ICardType.StoresNormal:
				case ICardType.StoresAllWithMain:
				case ICardType.StoresNoPermissions:
					return "xxx燭왡즍냥煉넑";
				case ICardType.Employees:
				case ICardType.AgentsCards:
				case ICardType.AllAgents:
				case ICardType.AgentsNoPermissions:
					// Employees and agents without permissions share the same agent column list as
					// the ordinary agent cards.
					return "tbl_Code, 燭Agent_In_Arabic_, 燭Agent_In_English_, 燭Agent_Address_1";
				case ICardType.MainAccounts:
				case ICardType.NormalAccounts:
				case ICardType.AllAccounts:
				case ICardType.AccountsNoPermissions:
					return "tbl_Code, 燭Account_In_Arabic_, 燭Account_In_English_, 燭Phone";
				case ICardType.DynamicAccounts:
				case ICardType.DynamicItems:
					return "tbl_Code, 燭T_Dimension_In_Arabic_, 燭T_Dimension_In_English_, 燭Creation_Date";
                case ICardType.Items:
				case ICardType.AssetsItems:
					// The item columns depend on the database-wide unit setting, which is read at
					// call time, so the same card type can yield different field lists if that
					// setting changes. For example, with UnitUsage set to VariableUnits the list
					// ends with the vital name and default unit instead of the unit count and unit
					// name.
					if(DatabaseProperties.UnitUsage == yUnitUsage.Unit) {
						return "tbl_Code, 燭Item_In_Arabic_, 燭Item_In_English_, 燭Sell_Basic_Price_, 燭Buy_Basic_Price_, 燭MaxSell_Price_, 燭Number_In_Unit_, 燭Unit_Name_";
					} else if(DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits) {
						return "tbl_Code, 燭Item_In_Arabic_, 燭Item_In_English_, 燭Sell_Basic_Price_, 燭Buy_Basic_Price_, 燭MaxSell_Price_, 燭Vital_Name_, 燭Default_Unit_";
					} else {
						return "tbl_Code, 燭Item_In_Arabic_, 燭Item_In_English_, 燭Item_Unit_From_TreeX燭Sell_Basic_Price_X燭Buy_Basic_Price_X洄Is_Vital__1, 燭Name_, 燭Unit_Default, 燭Unit_Referrence, 燭Transform_Factor_, 燭Long_Transform_, 燭Short_Transform_, 燭Basic_Unit, 燭Basic_Sell_Price, 燭Basic_Buy_Price, 燭Vital_Name_From_Item_V, 燭Vital_Is_Mandatory, 燭Consumer_Name_From_I, 燭Consumer_Ratio, 燭Last_Sell_Price_From_, 燭Last_Buy_Price_From_";
					}
				case ICardType.ItemUnits:
					return "tbl_Code, 燭Unit_Name_, 燭Number, 燭Transform_Factor_, 燭Long_Transform_, 燭Short_Transform_, 燭Item_In_Arabic_, 燭Item_In_English_, 燭Default_Unit_";
				// Credit cards start from tbl_Account rather than tbl_Code, unlike the other
				// readable column lists here.
				case ICardType.CreditCards:
					return "tbl_Account, 燭Card_No_, 燭Card_Name_, 燭Card_In_Arabic_, 燭Card_In_English_";

				case ICardType.MunefactureMethod:
				case ICardType.ManufactureModules_SingleOutput:
				case ICardType.AllManufactureMethods:
					return "xxx풚暝죣왫콪끿,  냥煉넑";

				case ICardType.HRPermanenceCards:
				case ICardType.HRAddition_Deduction:
				case ICardType.HRContracts:
				case ICardType.HRGeneral_Vacation:
				case ICardType.HRVacation_Types:
				case ICardType.HrSalariesPeriods:
				case ICardType.HrRefinementCards:
				case ICardType.HrInterval:
				case ICardType.DesignedReport:
				case ICardType.AllAdministrationCards:
					return "xxx왡즍趨풚暝죣탢뵄훢쮞쫳허노쫳";
				case ICardType.SalarySlipTypes:
					return "xxx燭왡즍냥煉넑";
				case ICardType.HRVacation:
					return "xxx";

				case ICardType.Category:
					return "xxx燭왡즍냥煉넑";

				case ICardType.ArchiveCards:
					// Archive and archive-cost cards return full queries against views rather than
					// bare column lists.
					return "SELECT tbl_Code, 燭Name_, 燭Year FROM vwArchiveCards_CE1";

				case ICardType.EducaionHalls:
					return "SELECT tbl_Code, 燭Name_, 燭Year FROM vwArchiveCards_CE1";

				case ICardType.ArchiveCostCards:
					return "SELECT tbl_Code, 燭Name_, 燭Year FROM vwArchiveCostCards_CE1";

				case ICardType.CategoriesTypes:
					return "xxx";

				case ICardType.ArchiveTypes:
                case ICardType.Stages:
					return "xxx燭";

                case ICardType.Periods:
					return "tbl_Code, 燭Name_";

                case ICardType.NormalBills:
				case ICardType.POSTypes:
					return "xxx왡즍傲驪쫳";

				case ICardType.StockTransfer:
					return "xxxě뾟섛듯흙곊";

				case ICardType.BillsTypes:
					return "xxx왡즍傲驪쫳";

				case ICardType.Templates:
					return "xxx燭";

				case ICardType.Users:
					return "tbl_Code, 燭User_Name, 燭User_Group_, 燭Employee, 燭Name_From_Employee_C, 燭Last_Branches_Select, 燭Last_Access_Date, 燭General_Employee_Nu, 燭Morning_Shift_Code, 燭Evening_Shift_Code, 燭Shift_Systems_Number, 燭Duty_Job_In_Letters, 洄Administrator_1, 洄Accounter_1";

				case ICardType.PayMethod:
					return "xxx燭燭";

				case ICardType.FastTemplate:
					return "xxx燭燭燭왡즍냥煉넑";

                case ICardType.ReportsOptions: return "xxx燭";

                // Unlisted types return an empty string, not null, and QuickFindFields passes this
                // on for the types it does not handle either.
                default: return "";
			}
		}

		// Retrieve the security level of a card type
		public static byte CardSecurityLevel(ICardType CrdTp) {
			// Uses an empty card key and filter value 255, the same filter that the option and
			// financial statement cases pass below.
			return(CardSecurityLevel(CrdTp, "", (CustomSecurityFilter)255));
		}
		public static bool AllowShowCardValue(ICardType CrdTp, string CardKey) {
			// Members of the admin group see every card without any rule lookup or database read.
			// The three-argument overload has no such check, so calling it directly applies the
			// rules to admins too.
			if(Statics.IsAdminGroup) return(true);
			return(AllowShowCardValue(CrdTp, CardKey, ""));
		}
		public static bool AllowShowCardValue(ICardType CrdTp, string CardKey, string CardKey2) {
            switch (CrdTp) {
                case ICardType.OptionCard:
				case ICardType.FinancialStatementsCards:
					// The key passed to SpFun.GetNumber is a per-type prefix followed by CardKey,
					// while CardKey2 goes to the rule lookup instead. A null CardKey concatenates
					// as empty, leaving only the prefix. The card is shown when the user's level
					// is at least the stored number: a level of 3 against a stored 5 hides it, and
					// 5 against 5 shows it.
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)255) >= SpFun.GetNumber("htt퉓풚蕃" + CardKey + "", DataAccessingType.SQLParameters));

				// These types and all the cases below use filter value 5 instead of 255. The
				// groups differ only in the key prefix they read.
				case ICardType.HRPermanenceCards:
				case ICardType.HRAddition_Deduction:
				case ICardType.HRContracts:
				case ICardType.HRGeneral_Vacation:
				case ICardType.HRVacation_Types:
				case ICardType.HRVacation:
				case ICardType.HrSalariesPeriods:
				case ICardType.HrRefinementCards:
				case ICardType.DesignedReport:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt도휬ě쫬뒢蕃" + CardKey + "", DataAccessingType.SQLParameters));

				case ICardType.ClosingAccounts:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt도휬狸뷵잗蕃" + CardKey + "", DataAccessingType.SQLParameters));

				case ICardType.CostCenters:
				case ICardType.CostCentersNormal:
				case ICardType.CostCentersAllWithMain:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt도휬玲뒢蕃" + CardKey + "", DataAccessingType.SQLParameters));

				case ICardType.Branches:
				case ICardType.BranchesNormal:
				case ICardType.BranchesAllWithMain:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt도휬왷ě뒢蕃" + CardKey + "", DataAccessingType.SQLParameters));

				case ICardType.Projects:
				case ICardType.ProjectsNormal:
				case ICardType.ProjectsAllWithMain:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt도휬쫳폖뒢蕃" + CardKey + "", DataAccessingType.SQLParameters));

				case ICardType.MainAccounts:
				case ICardType.NormalAccounts:
				case ICardType.AllAccounts:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt燭燭蕃" + CardKey + "", DataAccessingType.SQLParameters));

				case ICardType.AgentsGroups:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt양煉넑燭燭蕃" + CardKey + "", DataAccessingType.SQLParameters));

				case ICardType.Employees:
				case ICardType.AgentsCards:
				case ICardType.AllAgents:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt燭휬ě뒢蕃" + CardKey + "", DataAccessingType.SQLParameters));
				
				case ICardType.ItemsGroups:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt풚暝죣냥煉넑燭燭蕃" + CardKey + "", DataAccessingType.SQLParameters));

				case ICardType.Stores:
				case ICardType.StoresNormal:
				case ICardType.StoresAllWithMain:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt휬ě燭燭蕃" + CardKey + "", DataAccessingType.SQLParameters));

				case ICardType.Items:
				case ICardType.AssetsItems:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt풚暝죣燭燭蕃" + CardKey + "", DataAccessingType.SQLParameters));

				case ICardType.MunefactureMethod:
				case ICardType.ManufactureModules_SingleOutput:
					return(CardSecurityLevel(CrdTp, CardKey2, (CustomSecurityFilter)5) >= SpFun.GetNumber("htt풚暝죣兂삐왡즍N풚暝죣왫콪끿E1蕃" + CardKey + "", DataAccessingType.SQLParameters));

			}

			// Any type not matched above is shown without checking a level, so a new card type
			// stays visible unless it gets its own case.
			return(true);
		}

		// Retrieve the security level of a card type by the filter type
		public static byte CardSecurityLevel(ICardType CrdTp, string CardKey, CustomSecurityFilter SrhTp) {
			// Reads the rule level for cards of this type and key under the given filter from
			// DatabaseProperties.DataRules. The explicit cast narrows that result to a byte, which
			// is the value the comparisons in AllowShowCardValue receive.
			return((byte)DatabaseProperties.DataRules.ActionLevel(SrhTp, RulesForType.Cards, CrdTp, CardKey));
		}

        #endregion
    }
}
