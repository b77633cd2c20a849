/*
 * Maps each ICardType to the settings a card search needs: the view or table to read (sometimes
 * with a WHERE clause attached), a security condition fragment, the key column, whether adding new
 * cards is allowed, and which columns to search. Each method is a separate switch on the card
 * type, and none calls another here. Some results depend on shared global state:
 * Statics.IsAdminGroup, Statics.CurrentGroup, Statics.LastSearchInForm and the general properties
 * "HandleEmployees" and "ForbiddenChangeInCards". So the same card type can give different strings
 * for different users, settings or open forms.
 */
using StaticClasses;
using Xtra.Reports;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        /// <summary>
        /// Returns the source a card search selects from for the given card type. Most cases return
        /// a fixed view or table name, many resolve a name through GroupOperations.GetViewName with
        /// a numeric id, and some depend on settings or the current user. A few return a view name
        /// followed by a WHERE clause, so callers receive text that may already filter rows. Card
        /// types not listed reach the default and get an empty string.
        /// </summary>
        public static string DefaultSearchSource(ICardType CrdTp)
        {
            switch (CrdTp)
            {
                case ICardType.TaxMethod:
                    return "VIEW_ACC_CONDITIONS";
                case ICardType.BlockCards:
                    return "TBL_BLOCKEDFORMS";
                case ICardType.AllOperationsBillsTypes:
                    return "VIEW_BILLS_TYPESALL";
                case ICardType.ProductionOrder:
                    return "TBL_OHDR";
                // TransferWithEntry, TranferAdministration and StockTransfer all resolve to the
                // same VIEW_BILLS_BYTYPE source, so any filtering by bill type must come from
                // elsewhere in the query.
                case ICardType.TransferWithEntry:
                case ICardType.TranferAdministration:
                    return "VIEW_BILLS_BYTYPE";
                case ICardType.InventoryAdjustmentTypes:
                    return "VIEW_INVENTORYADJUSTTYPES_LIST";
                case ICardType.ManufatureBillType:
                    return "VIEW_OPERS_BILLS_TYPES";
                case ICardType.VariableUnits:
                    return "VIEW_ITEMVARIABLEUNITS";
                case ICardType.MainAddress:
                    return "TBL_ADRSMAIN";
                case ICardType.AddressesCards:
                    return "VIEW_ADRSREPORTS";
                case ICardType.EntryManufatureBill:
                    return "TBL_OPERBILLSENTRY";
                case ICardType.UsersGroups:
                    return "VIEW_GENERALGROUPSPERMISSIONS";
                case ICardType.HRVacation:
                    return "TBL_HRVACATIONBAL";
                case ICardType.HrSalariesPeriods:
                    return "VIEW_HRSALARIESPERIODS";
                case ICardType.HrRefinementCards:
                    return "TBL_HRREFINMENT";
                case ICardType.HRVacation_Types:
                    return "TBL_HRVACATIONTYPES";
                case ICardType.HRGeneral_Vacation:
                    return "VIEW_HRGENERALVACATION";
                case ICardType.DialogWindow:
                    return "TBL_OVERWINDOWS";
                case ICardType.HRContracts:
                    return "VIEW_HRCONTRACTS";
                case ICardType.HRAddition_Deduction:
                    return "VIEW_HRADDITION_DEDUCTION";
                case ICardType.HRPermanenceCards:
                    return "VIEW_HRPERMANENCECAED";
                case ICardType.SalarySlipTypes:
                    return "VIEW_HRSALARYSLIPTYPES";
                case ICardType.AttendanceTypes:
                    return "VIEW_HRATTENDANCEAPSENING";
                case ICardType.EntryBills:
                    return "TBL_BILLSENTRY";
                case ICardType.EntryBonds:
                    return "TBL_BONDSENTRY";
                case ICardType.Users:
                    return "VIEW_GENERALUSERS";
                case ICardType.Currency:
                    return "VIEW_GENERALCURRENCIES";
                case ICardType.ClosingAccounts:
                    return "VIEW_ACCOUNTS_CLOSING";
                case ICardType.DesignedReport:
                    return "VIEW_DESIGNERREPORTS";
                case ICardType.AllBills:
                    return "VIEW_FIN_BILLS";
                // Cost centers, branches, projects and stores each come in up to four variants
                // that resolve differently. The Normal variant and the plain/AllWithMain pair call
                // GetViewName with different ids, and the NoPermissions variant returns a fixed
                // forwarding view. For example, CostCenters and CostCentersAllWithMain both return
                // GetViewName(213), while CostCentersNormal returns GetViewName(230).
                case ICardType.CostCentersNormal:
                    return GroupOperations.GetViewName(230);
                case ICardType.CostCenters:
                case ICardType.CostCentersAllWithMain:
                    return GroupOperations.GetViewName(213);
                case ICardType.CostCentersNoPermissions:
                    return "VIEW_COSTFORWARDING";
                case ICardType.BranchesNormal:
                    return GroupOperations.GetViewName(232);
                case ICardType.Branches:
                case ICardType.BranchesAllWithMain:
                    return GroupOperations.GetViewName(215);
                case ICardType.BranchesNoPermissions:
                    return "VIEW_BRNCHSFORWARDING";
                case ICardType.ProjectsNormal:
                    return GroupOperations.GetViewName(231);
                case ICardType.Projects:
                case ICardType.ProjectsAllWithMain:
                    return GroupOperations.GetViewName(214);
                case ICardType.ProjectsNoPermissions:
                    return "VIEW_PROJECTSFORWARDING";
                case ICardType.MainAccounts:
                    return GroupOperations.GetViewName(30);
                case ICardType.NormalAccounts:
                    return GroupOperations.GetViewName(11);
                case ICardType.ItemsGroups:
                    return "VIEW_ITEMS_ALLTREEGROUPS";
                case ICardType.StoresNormal:
                    return GroupOperations.GetViewName(239);
                case ICardType.Stores:
                case ICardType.StoresAllWithMain:
                    return GroupOperations.GetViewName(228);
                case ICardType.StoresNoPermissions:
                    return "VIEW_STORESFORWARDING";
                case ICardType.AgentsGroups:
                    return GroupOperations.GetViewName(256);
                // The "HandleEmployees" general property is read on every call, so a change to it
                // shows up in the next search. When it is false, AgentsNoPermissions, Employees
                // and AgentsCards all resolve to the same GetViewName(258) result.
                case ICardType.AgentsNoPermissions:
                    return DatabaseProperties.GeneralProperties.GetBoolean("HandleEmployees") ?
                           "VIEW_GENERALEMPLOYEES" : GroupOperations.GetViewName(258);
                // With "HandleEmployees" true, these two types use GetViewName(132).
                // AgentsNoPermissions instead uses the fixed VIEW_GENERALEMPLOYEES view.
                case ICardType.Employees:
                case ICardType.AgentsCards:
                    return DatabaseProperties.GeneralProperties.GetBoolean("HandleEmployees") ?
                           GroupOperations.GetViewName(132) :
                           GroupOperations.GetViewName(258);
                case ICardType.AllAccounts:
                    return GroupOperations.GetViewName(174);
                case ICardType.AccountsNoPermissions:
                    return "VIEW_ACCOUNTSFORWARDING";
                case ICardType.AllAdministrationCards:
                    return "VIEW_CROSS_ALLMAIN_ITEMSGROUPS_COUNTRIES";

                case ICardType.NormalBonds:
                    return "VIEW_ACCOUNTANTBONDS_NORMAL";
                case ICardType.NotePapers:
                    return "VIEW_ACCOUNTANTBONDS_NOTEPAPER";
                case ICardType.Contracts:
                    return "VIEW_FIN_CONTRACTS";
                case ICardType.Items:
                    return GroupOperations.GetViewName(246);
                case ICardType.ItemUnits:
                    return "VIEW_ITEMUNITS";
                case ICardType.CreditCards:
                    return "TBL_BANKSCARDS";

                case ICardType.DynamicAccounts:
                    return "TBL_ACCOUNTS_TREE";
                case ICardType.DynamicItems:
                    return "TBL_ITEMS_TREE";
                case ICardType.AllOperationsBills:
                    return "VIEW_OPERS_BILLS";
                case ICardType.MunefactureMethod:
                    return "VIEW_FIN_MANUFACTUREMETHODS";
                case ICardType.Category:
                    // lost: the current group's category view name is not in the code (CurrentGroup is the group's id).
                    return "";
                case ICardType.ArchiveCostCards:
                    return "VIEW_FIN_COMPOINEDCOST";
                case ICardType.EducaionHalls:
                case ICardType.ArchiveCards:
                    return "VIEW_FIN_EDUCATIONHALLS";
                case ICardType.CategoriesTypes:
                    return "VIEW_ENTRYTYPES";
                case ICardType.DesignForm:
                    return "VIEW_GERNERAL_DESIGNFORMS";
                case ICardType.Periods:
                    return "VIEW_FIN_ACTIVEYEARS";
                case ICardType.AssetsGroups:
                    return "TBL_ASSETGROUPS";
                case ICardType.AssetsItems:
                    // lost: the current group's assets view name is not in the code.
                    return "";
                case ICardType.ArchiveTypes:
                    return "VIEW_OPERATIONBILLSTYPES";
                case ICardType.HRSectionsGuide:
                    return "VIEW_HREMPLOYEESWORKSGROUPS";
                case ICardType.POSTypes:
                    return "VIEW_OPERATIONBILLSTYPES";
                case ICardType.StockTransfer:
                    return "VIEW_BILLS_BYTYPE";
                // Admin-group users get every bill type. Other users get a grouped view filtered
                // on their own group number, which is inserted into the text as is. For example,
                // CurrentGroup 5 gives "VIEW_BILLSTYPES_GROUPS WHERE (GroupNumber = 5)".
                case ICardType.NormalBills:
                case ICardType.BillsTypes:

                    if (Statics.IsAdminGroup)
                        return "VIEW_FIN_BILLS_TYPESALL";
                    else
                        return "VIEW_BILLSTYPES_GROUPS WHERE (GroupNumber = " + Statics.CurrentGroup + ")";

                case ICardType.Templates:
                    // c starts empty, so when LastSearchInForm is not a DataForm, or is null (the
                    // `is` test is false for null), the method falls through to the plain
                    // templates list.
                    string c = "";
                    if ((Statics.LastSearchInForm is Forms.InheritsXtra.DataForm))
                        c = ((Forms.InheritsXtra.DataForm)Statics.LastSearchInForm).CurrentGuide;
                    // A non-empty CurrentGuide narrows operation bill types to rows whose
                    // TypeCategory equals that guide. The clause reads CurrentGuide again from the
                    // form rather than using c, and inserts it without quotes.
                    if (c.Length > 0)
                        return "VIEW_OPERATIONBILLSTYPES WHERE (TypeCategory = " + ((Forms.InheritsXtra.DataForm)Statics.LastSearchInForm).CurrentGuide + ")";
                    else
                        return "VIEW_TEMPLATES_LIST";
                case ICardType.Stages:
                    return "TBL_STAGES";
                case ICardType.AllBonds:
                    return "VIEW_ACCOUNTANTBONDS_ALL";
                case ICardType.AllAgents:
                    return GroupOperations.GetViewName(206);
                case ICardType.PayMethod:
                    // Pay methods are limited to a fixed list of kind codes. The column name in
                    // the IN clause comes from ProgramLanguage.Term("KindCode"), so the condition
                    // uses whatever text that call returns for the current language.
                    return "VIEW_PAYMETHODS " + " WHERE (" + ProgramLanguage.Term("KindCode") + " in (10,2,3,9,21,22,13,14,17,20,28,26,25))";
                case ICardType.OptionCard:
                    return "VIEW_FIN_OPTIONSCARD";
                case ICardType.FinancialStatementsCards:
                    return "VIEW_FIN_FINANCIALSTATMENENTSCARDS";
                case ICardType.InventoryAdjustment:
                    return "VIEW_FIN_INVENTORYADJUST";
                case ICardType.ManufactureModules_SingleOutput:
                    return "VIEW_GERNERAL_MANUFACTUREMODULES";
                case ICardType.AllManufactureMethods:
                    return "VIEW_OHDR_ALL";
                case ICardType.HrInterval:
                    return "TBL_HRINTERVAL";
                case ICardType.FastTemplate:
                    return "VIEW_FIN_FASTTEMPLATETYPE";
                case ICardType.ReportsOptions:
                    return "TBL_OPTIONSBYMODULE_REPORTS";
                // Unknown card types, including any added to ICardType but not listed here, get an
                // empty source.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Builds the security condition text added to a card search. Admin-group users get an
        /// empty string for every card type. For the listed types, the text is "BranchCode"
        /// followed by CardSecurityLevel's result for this type, an empty string and the custom
        /// filter. NormalBills returns a fixed text, and every other type returns empty.
        /// </summary>
        public static string DefaultSearchSecurityCondition(ICardType CrdTp, CustomSecurityFilter cuSecurity)
        {
            // This check runs before the switch, so admins skip NormalBills' fixed text as well as
            // the BranchCode conditions.
            if (Statics.IsAdminGroup)
                return "";


            switch (CrdTp)
            {
                case ICardType.Employees:
                case ICardType.ClosingAccounts:
                case ICardType.CostCenters:
                case ICardType.Branches:
                case ICardType.Projects:
                case ICardType.MainAccounts:
                case ICardType.AgentsGroups:
                case ICardType.ItemsGroups:
                case ICardType.Stores:
                case ICardType.NormalAccounts:
                case ICardType.Items:
                case ICardType.AgentsCards:
                case ICardType.CreditCards:
                case ICardType.AllAccounts:
                case ICardType.DynamicAccounts:
                case ICardType.MunefactureMethod:
                case ICardType.ArchiveCards:
                case ICardType.AllBonds:
                case ICardType.AssetsGroups:
                case ICardType.AssetsItems:
                case ICardType.HRPermanenceCards:
                case ICardType.HRAddition_Deduction:
                case ICardType.HRContracts:
                case ICardType.HRGeneral_Vacation:
                case ICardType.HRVacation_Types:
                case ICardType.HRVacation:
                case ICardType.AllAgents:
                case ICardType.OptionCard:
                case ICardType.HrSalariesPeriods:
                case ICardType.ManufactureModules_SingleOutput:
                case ICardType.HrRefinementCards:
                case ICardType.CostCentersNormal:
                case ICardType.ProjectsNormal:
                case ICardType.BranchesNormal:
                case ICardType.CostCentersAllWithMain:
                case ICardType.ProjectsAllWithMain:
                case ICardType.BranchesAllWithMain:
                case ICardType.DesignedReport:
                case ICardType.AllBills:
                case ICardType.AllOperationsBills:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain:
                case ICardType.AllManufactureMethods:
                case ICardType.FinancialStatementsCards:
                case ICardType.DynamicItems:
                    // The field name and CardSecurityLevel's text are joined with no space between
                    // them. That text therefore supplies everything after "BranchCode", starting
                    // with the operator.
                    return "BranchCode" + CardSecurityLevel(CrdTp, "", cuSecurity);

                // NormalBills does not call CardSecurityLevel and ignores cuSecurity. It returns
                // the literal text "CustomBranchCondition" for every non-admin user.
                case ICardType.NormalBills:
                    return "CustomBranchCondition";
            }

            // Non-admin searches on card types not listed above get no security condition.
            return "";
        }

        /// <summary>
        /// Returns the name of the column that identifies a card in the search results. ItemUnits
        /// and PayMethod use GlobalID, Users uses UserID, and every other card type falls back to
        /// OrderID. That includes types whose DefaultSearchSource is empty.
        /// </summary>
        public static string DefaultCardIDField(ICardType CrdTp)
        {
            switch (CrdTp)
            {
                case ICardType.ItemUnits:
                case ICardType.PayMethod:
                    return "GlobalID";
                case ICardType.Users:
                    return "UserID";
                default:
                    return "OrderID";
            }
        }

        /// <summary>
        /// Decides whether a search window for this card type may offer to add a new card. The
        /// "ForbiddenChangeInCards" general property is checked first and turns adding off for
        /// every type. Otherwise the listed types return false, and all remaining types, including
        /// any unlisted enum value, return true.
        /// </summary>
        public static bool SearchAllowAddNew(ICardType CrdTp)
        {
            if (DatabaseProperties.GeneralProperties.GetBoolean("ForbiddenChangeInCards"))
                return false;

            switch (CrdTp)
            {
                case ICardType.Employees:
                case ICardType.Currency:
                case ICardType.ClosingAccounts:
                case ICardType.ItemUnits:
                case ICardType.CreditCards:
                case ICardType.Users:
                case ICardType.NormalBonds:
                case ICardType.Contracts:
                case ICardType.MunefactureMethod:
                case ICardType.ArchiveCards:
                case ICardType.CategoriesTypes:
                case ICardType.AllBonds:
                case ICardType.AssetsItems:
                case ICardType.AttendanceTypes:
                case ICardType.Templates:
                case ICardType.TransferWithEntry:
                case ICardType.PayMethod:
                case ICardType.NormalBills:
                case ICardType.HRPermanenceCards:
                case ICardType.HRAddition_Deduction:
                case ICardType.HRContracts:
                case ICardType.NotePapers:
                case ICardType.HRGeneral_Vacation:
                case ICardType.HRVacation_Types:
                case ICardType.HRVacation:
                case ICardType.AllAgents:
                case ICardType.UsersGroups:
                case ICardType.OptionCard:
                case ICardType.InventoryAdjustment:
                case ICardType.VariableUnits:
                case ICardType.HrSalariesPeriods:
                case ICardType.ManufactureModules_SingleOutput:
                case ICardType.HrRefinementCards:
                case ICardType.DesignedReport:
                case ICardType.AllBills:
                case ICardType.AllOperationsBills:
                case ICardType.AllManufactureMethods:
                case ICardType.FinancialStatementsCards:
                case ICardType.AllAdministrationCards:
                case ICardType.FastTemplate:
                case ICardType.AddressesCards:
                case ICardType.SalarySlipTypes:
                case ICardType.StoresNoPermissions:
                case ICardType.CostCentersNoPermissions:
                case ICardType.ProjectsNoPermissions:
                case ICardType.BranchesNoPermissions:
                case ICardType.AgentsNoPermissions:
                case ICardType.AccountsNoPermissions:
                case ICardType.ReportsOptions:
                case ICardType.ProductionOrder:
                case ICardType.InventoryAdjustmentTypes:
                case ICardType.MainAddress:
                    return false;

                // Because the default is true, a card type is allowed to add new cards unless it
                // appears in the list above.
                default:
                    return true;
            }
        }

        /// <summary>
        /// Returns a comma-separated list of the column names to search for the given card type.
        /// Listed types get a fixed list. Every other type gets SrhFlds unchanged, so the caller's
        /// own list, empty or null included, passes straight through.
        /// </summary>
        public static string DefaultSearchInFields(ICardType CrdTp, string SrhFlds)
        {
            switch (CrdTp)
            {
                // Employees, AgentsCards and AllAgents share these agent columns, although
                // DefaultSearchSource gives them different sources. Each of those sources needs
                // AgentCode, AgentName and CardNumber for the search to match these names.
                case ICardType.Employees:
                case ICardType.AgentsCards:
                case ICardType.AllAgents:
                    return "AgentCode,AgentName,CardNumber";

                case ICardType.Items:
                case ICardType.AssetsItems:
                    return "ItemCode,ItemName";

                // Projects is searched on the hierarchical key and name fields, like the account
                // types. The other cost-center and branch types are not listed, so they use
                // SrhFlds.
                case ICardType.AllAccounts:
                case ICardType.Projects:
                case ICardType.NormalAccounts:
                case ICardType.MainAccounts:
                    return "HieralKey,HieralName";
                // These bill-type searches match on the single TypeCodeName column.
                case ICardType.ManufatureBillType:
                case ICardType.EntryManufatureBill:
                case ICardType.AllOperationsBills:
                    return "TypeCodeName";
                case ICardType.TaxMethod:
                case ICardType.BlockCards:
                    return "GLOBALCODE,CODENAME";

                // Transfer and operation bill types search by bill name and term kind name.
                // VariableUnits adds its own code and name columns in front of those two.
                case ICardType.TransferWithEntry:
                case ICardType.AllOperationsBillsTypes:
                    return "OperationBillName,TermKindName";
                case Classes.ICardType.VariableUnits :
                    return "VariableUnitCode,VariableUnitName,TermKindName,OperationBillName";
                case ICardType.UsersGroups:
                case ICardType.AttendanceTypes:
                    return "GroupCode,GroupName";
                // Both address card types search the same three columns, including HotelName,
                // although their sources differ: VIEW_ADRSREPORTS and TBL_ADRSMAIN.
                case ICardType.AddressesCards:
                case ICardType.MainAddress:
                    return "AddressCode,HotelName,AddressName";
                case ICardType.PayMethod:
                    return "PayMethodCode,PayMethodEName,PayMethodName,PayMethodIName,PayMethodEName";
                case ICardType.FinancialStatementsCards:
                // Financial statement and option cards share bill number, bill name, text flag and
                // entry name columns. This fits their sources, which DefaultSearchSource takes
                // from operation-related financial views.
                case ICardType.OptionCard:
                    return "OperationBillNO,OperationBillName,BillTextFlag,EntryName";
                default:
                    return SrhFlds;
            }
        }
    }

}
