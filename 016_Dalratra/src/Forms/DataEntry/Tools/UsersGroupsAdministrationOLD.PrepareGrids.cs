/*
 * PrepareGrids builds the permission grids of the users-and-groups form: eight grids, each with a
 * name column, rows keyed from a database table, and then its own columns of authority fields,
 * check boxes, read-only numbers and combo boxes. Three option lists are shared between grids.
 * Span and SiNa are built once and feed the credit combo boxes of eGBills and eGPOS. Nums holds
 * the price types and feeds the cash-account combo boxes of eGBills, eGPOS and eGOperationsBills.
 * Sale operation types with BillType 2 are split between eGBills and eGPOS by the sign of
 * CashChange, and LoadStyle is called last on every grid except eGOperationsBills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class UsersGroupsAdministrationOLD : FormDataEntry
    {
        /// <summary>
        /// Each grid's rows write into Cells["Name"], so every section calls AddNameColumn before
        /// its rows are added. eGPrices is the only grid that adds another column before its rows.
        /// The method subscribes AfterCommitEdit handlers, and each call adds one more
        /// subscription, so it is meant to run once per form instance.
        /// </summary>
        private void PrepareGrids()
        {
            // Span holds two options, value 1 and value 0, with the texts of terms 13052 and
            // 13044. It is used only by the CreditType combo boxes of eGBills and eGPOS.
            List<IntAndString> Span = new List<IntAndString>();
            Span.Add(new IntAndString(1, ProgramLanguage.Term(13052)));
            Span.Add(new IntAndString(0, ProgramLanguage.Term(13044)));
            // eGAdministration gets only OK-style columns. LoadCards is called after all four of
            // them exist, and no rows are added in this method.
            eGAdministration.AddNameColumn();
            eGAdministration.AddOkColumn("AllPos", "Allow all positions from any entry");
            eGAdministration.AddOkColumn("ExpenseExc", "Can create price exchange expenses");
            eGAdministration.AddOkColumn("CanOutEntry", "Cannot enter cash outside working entry");
            eGAdministration.AddOkColumn("CanOutDay", "Can cash outside working days");
            eGAdministration.LoadCards();
            eGEntries.AddNameColumn();
            // Each entry row is keyed by the first column of the Entries table as a string. The
            // displayed name is looked up again through DatabaseValues.EntryName with that same
            // key, not taken from the row.
            DataTable Ta = SpFun.GetTable("Entries", DataAccessingType.GetOldData);
            foreach (DataRow Row in Ta.Rows)
            {
                iGRow R = eGEntries.Rows.Add();
                R.Key = Row[0].ToString();
                R.Cells["Name"].Value = DatabaseValues.EntryName(Row[0].ToString());
            }
            // Authority columns are appended after the rows, so every entry row gets a cell in
            // each of these columns.
            eGEntries.AddAuthorityField("EntrySettings", Translator.Term("Database settings"));
            eGEntries.AddAuthorityField("Authorize", Translator.Term("Authorize"));
            eGEntries.AddAuthorityField("AuthorizeSales", Translator.Term("Authorize Sales"));
            eGEntries.AddAuthorityField("Reports", Translator.Term("Reports"));
            eGEntries.AddAuthorityField("DbCredit", Translator.Term("Database credit reports"));
            eGEntries.AddAuthorityField("Environment", Translator.Term("Change environment"));
            eGEntries.AddAuthorityField("Mdi", Translator.Term("Mdi Portal"));
            eGEntries.AddAuthorityField("Calculators", Translator.Term("Calculators"));
            eGEntries.AddAuthorityField("SavePortal", Translator.Term("Save Portal"));
            eGEntries.AddAuthorityField("AuthorityQueries", Translator.Term("Authority Queries"));
            // EyeTd100 is added as a plain check box between the authority fields, and the same
            // key is used in eGBills, eGPOS and eGOperationsBills.
            eGEntries.AddCheckBox("EyeTd100", Translator.Term("Eye function Td-100 Credit Card"));
            eGEntries.AddAuthorityField("System", Translator.Term("System Settings"));
            eGEntries.AddAuthorityField("DE_UG_Tools", Translator.Term("Users & Groups Administration"));
            eGEntries.AddAuthorityField("DataEntry", Translator.Term("Data Entry"));
            eGEntries.AddAuthorityField("ExportData", Translator.Term("Export data"));
            //---------------------------Ledger            
            List<IntAndString> Nums = new List<IntAndString>();
            // Nums is filled from the PriceTypes reader with pairs of the integer PriceType and
            // the translated PriceName. It becomes the option list of both cash-account combo
            // boxes in three grids. This reader uses GetNewData, while the later PriceTypes table
            // read for eGPrices uses GetOldData.
            TBReader PriceReader = SpFun.GetTBReader("PriceTypes", DataAccessingType.GetNewData);
            while (PriceReader.Read()) Nums.Add(new IntAndString(PriceReader.GetInt("PriceType"), ProgramLanguage.Term(PriceReader.GetString("PriceName"))));
            // SiNa extends Span's two options (1 and 0, same terms) with values 2 and 3. It is
            // passed with the true flag to the four credit-type combo boxes of eGBills and eGPOS.
            List<IntAndString> SiNa = new List<IntAndString>();
            SiNa.Add(new IntAndString(1, ProgramLanguage.Term(13052)));
            SiNa.Add(new IntAndString(0, ProgramLanguage.Term(13044)));
            SiNa.Add(new IntAndString(2, ProgramLanguage.Term(26099)));
            SiNa.Add(new IntAndString(3, ProgramLanguage.Term(26128)));
            eGBills.AddNameColumn();
            // Ta is reused for every table read in this method; each section overwrites it before
            // looping.
            Ta = SpFun.GetTable("SaleOperationTypes", DataAccessingType.GetOldData);
            foreach (DataRow Row in Ta.Rows)
            {
                // BillType is read through SpFun.CNumber and cast to int. Type 5 rows are skipped,
                // and type 2 rows are added only when CashChange is negative. Every other type
                // gets a row named by DatabaseValues.BillName.
                switch ((int)SpFun.CNumber(Row["BillType"]))
                {
                    case 5:
                        break;
                    // A type 2 row with CashChange of -1 lands here under the fixed "Price
                    // exchange expense" label. The same row with CashChange of 3 goes to eGPOS
                    // instead, and with CashChange of 0 it appears in neither grid.
                    case 2:
                        if (SpFun.CNumber(Row["CashChange"]) < 0)
                        {
                            iGRow R = eGBills.Rows.Add();
                            R.Key = Row[0].ToString();
                            R.Cells["Name"].Value = Translator.Term("Price exchange expense");
                        }
                        break;
                    default:
                        iGRow R2 = eGBills.Rows.Add();
                        R2.Key = Row[0].ToString();
                        R2.Cells["Name"].Value = DatabaseValues.BillName(Row[0].ToString());
                        break;
                }
            }
            // The eGBills column set repeats the eGEntries authority fields and adds volume, fee,
            // credit and cash-account columns. Column keys such as "volin" and "Amountin" are kept
            // exactly as written, since other code may address cells by them.
            eGBills.AddAuthorityField("EntrySettings", Translator.Term("Database settings"));
            eGBills.AddAuthorityField("Authorize", Translator.Term("Authorize"));
            eGBills.AddAuthorityField("AuthorizeSales", Translator.Term("Authorize Sales"));
            eGBills.AddAuthorityField("Reports", Translator.Term("Reports"));
            eGBills.AddAuthorityField("DbCredit", Translator.Term("Database credit reports"));
            // Each volume column is view-only, 150 wide, and formatted with
            // DatabaseProperties.RatioFormat.
            eGBills.AddNumberViewOnly("volin", Translator.Term("Vol-in (paper)"), 150, DatabaseProperties.RatioFormat);
            eGBills.AddNumberViewOnly("volout", Translator.Term("Vol-out (paper)"), 150, DatabaseProperties.RatioFormat);
            eGBills.AddNumberViewOnly("LogVolIn", Translator.Term("Vol-in (log)"), 150, DatabaseProperties.RatioFormat);
            eGBills.AddNumberViewOnly("LogVolOut", Translator.Term("Vol-out (log)"), 150, DatabaseProperties.RatioFormat);
            eGBills.AddAuthorityField("DoneImport", Translator.Term("DoneImport"));
            eGBills.AddAuthorityField("Credit", Translator.Term("Credit to cash"));
            eGBills.AddAuthorityField("Environment", Translator.Term("Change environment"));
            eGBills.AddAuthorityField("Mdi", Translator.Term("Mdi Portal"));
            eGBills.AddAuthorityField("Calculators", Translator.Term("Calculators"));
            eGBills.AddAuthorityField("SavePortal", Translator.Term("Save Portal"));
            eGBills.AddAuthorityField("AuthorityQueries", Translator.Term("Authority Queries"));
            eGBills.AddNumberViewOnly("Amountin", Translator.Term("Vol-in (report)"), 150, DatabaseProperties.RatioFormat);
            eGBills.AddNumberViewOnly("Amountout", Translator.Term("Vol-out (report)"), 150, DatabaseProperties.RatioFormat);
            eGBills.AddNumberViewOnly("FeesVolIn", Translator.Term("Vol-in (Fees)"), 150, DatabaseProperties.RatioFormat);
            eGBills.AddNumberViewOnly("FeesVolOut", Translator.Term("Vol-out (Fees)"), 150, DatabaseProperties.RatioFormat);
            // CreditType offers only the two Span values and passes false, while the per-category
            // credit-type combo boxes below use the four-value SiNa list with true.
            eGBills.AddComboBox("CreditType", ProgramLanguage.Term("Cash credit"), Span, false, 150);
            eGBills.AddCheckBox("checkCreditType", ProgramLanguage.Term("Percent"));
            eGBills.AddComboBox("CashCreditType", ProgramLanguage.Term("Credit type"), SiNa, true, 150);
            eGBills.AddComboBox("SupplierCreditType", ProgramLanguage.Term("Credit type"), SiNa, true, 150);
            eGBills.AddComboBox("VarietyCaseCreditType", ProgramLanguage.Term("Credit type"), SiNa, true, 150);
            eGBills.AddComboBox("UnitCreditType", ProgramLanguage.Term("Credit type"), SiNa, true, 150);
            eGBills.AddCheckBox("EyeTd100", Translator.Term("Eye function Td-100 Credit Card"));
            // The edit handler is attached halfway through the column list, but the subscription
            // is on the grid itself. The columns added afterwards therefore also raise it.
            eGBills.AfterCommitEdit += eGBills_AfterCommitEdit;            
            // Both cash-account combo boxes share the same Nums list, 100 wide.
            eGBills.AddComboBox("CashAccount", ProgramLanguage.Term("Cash accounts"), Nums, false, 100);
            eGBills.AddComboBox("CashAccount2", ProgramLanguage.Term("Cash accounts"), Nums, false, 100);            
            eGBills.AddAuthorityField("System", Translator.Term("System Settings"));
            eGBills.AddAuthorityField("DE_UG_Tools", Translator.Term("Users & Groups Administration"));
            eGBills.AddAuthorityField("DataEntry", Translator.Term("Data Entry"));
            eGBills.AddAuthorityField("ExportData", Translator.Term("Export data"));
            //--------------------------------------------POS//
            eGPOS.AddNameColumn();
            // SaleOperationTypes is read a second time for eGPOS with the same switch. The only
            // difference is that type 2 rows are kept when CashChange is positive, the mirror of
            // the eGBills rule.
            Ta = SpFun.GetTable("SaleOperationTypes", DataAccessingType.GetOldData);
            foreach (DataRow Row in Ta.Rows)
                switch ((int)SpFun.CNumber(Row["BillType"]))
                {
                    case 5:
                        break;
                    case 2:
                        if (SpFun.CNumber(Row["CashChange"]) > 0)
                        {
                            iGRow R = eGPOS.Rows.Add();
                            R.Key = Row[0].ToString();
                            R.Cells["Name"].Value = Translator.Term("Price exchange expense");
                        }
                        break;
                    default:
                        iGRow R2 = eGPOS.Rows.Add();
                        R2.Key = Row[0].ToString();
                        R2.Cells["Name"].Value = DatabaseValues.BillName(Row[0].ToString());
                        break;
                }
            eGPOS.AddAuthorityField("EntrySettings", Translator.Term("Database settings"));
            eGPOS.AddAuthorityField("Authorize", Translator.Term("Authorize"));
            eGPOS.AddAuthorityField("AuthorizeSales", Translator.Term("Authorize Sales"));
            eGPOS.AddAuthorityField("Reports", Translator.Term("Reports"));
            eGPOS.AddAuthorityField("DbCredit", Translator.Term("Database credit reports"));
            eGPOS.AddNumberViewOnly("volin", Translator.Term("Vol-in (paper)"), 150, DatabaseProperties.RatioFormat);
            eGPOS.AddNumberViewOnly("volout", Translator.Term("Vol-out (paper)"), 150, DatabaseProperties.RatioFormat);
            eGPOS.AddNumberViewOnly("LogVolIn", Translator.Term("Vol-in (log)"), 150, DatabaseProperties.RatioFormat);
            eGPOS.AddNumberViewOnly("LogVolOut", Translator.Term("Vol-out (log)"), 150, DatabaseProperties.RatioFormat);
            eGPOS.AddAuthorityField("DoneImport", Translator.Term("DoneImport"));
            eGPOS.AddAuthorityField("Credit", Translator.Term("Credit to cash"));
            eGPOS.AddAuthorityField("Environment", Translator.Term("Change environment"));
            eGPOS.AddAuthorityField("Mdi", Translator.Term("Mdi Portal"));
            eGPOS.AddAuthorityField("Calculators", Translator.Term("Calculators"));
            eGPOS.AddAuthorityField("SavePortal", Translator.Term("Save Portal"));
            eGPOS.AddAuthorityField("AuthorityQueries", Translator.Term("Authority Queries"));
            eGPOS.AddNumberViewOnly("Amountin", Translator.Term("Vol-in (report)"), 150, DatabaseProperties.RatioFormat);
            eGPOS.AddNumberViewOnly("Amountout", Translator.Term("Vol-out (report)"), 150, DatabaseProperties.RatioFormat);
            eGPOS.AddNumberViewOnly("FeesVolIn", Translator.Term("Vol-in (Fees)"), 150, DatabaseProperties.RatioFormat);
            eGPOS.AddNumberViewOnly("FeesVolOut", Translator.Term("Vol-out (Fees)"), 150, DatabaseProperties.RatioFormat);
            // eGPOS repeats the eGBills columns in the same role, though EyeTd100 is placed before
            // checkCreditType here instead of after the credit-type combo boxes.
            eGPOS.AddComboBox("CreditType", ProgramLanguage.Term("Cash credit"), Span, false, 150);
            eGPOS.AddCheckBox("EyeTd100", Translator.Term("Eye function Td-100 Credit Card"));
            eGPOS.AddCheckBox("checkCreditType", ProgramLanguage.Term("Percent"));
            eGPOS.AddComboBox("CashCreditType", ProgramLanguage.Term("Credit type"), SiNa, true, 150);
            eGPOS.AddComboBox("SupplierCreditType", ProgramLanguage.Term("Credit type"), SiNa, true, 150);
            eGPOS.AddComboBox("VarietyCaseCreditType", ProgramLanguage.Term("Credit type"), SiNa, true, 150);
            eGPOS.AddComboBox("UnitCreditType", ProgramLanguage.Term("Credit type"), SiNa, true, 150);
            // From here eGPOS gets columns that no other grid has.
            eGPOS.AddCheckBox("UseKeepingAuthority", Translator.Term("Use keeping authority"));
            eGPOS.AddCheckBox("DoneUpdatingSupplierConditional", Translator.Term("Done supplier conditional credit in updating"));
            // These "- KIN" columns reuse the text of other terms with a suffix, so their captions
            // do not match their keys. For example, key SupplierConditional is shown as the
            // Authorize term plus "- KIN".
            eGPOS.AddAuthorityField("SupplierConditional", Translator.Term("Authorize") + "- KIN");
            eGPOS.AddAuthorityField("VarietyCaseConditional", Translator.Term("Authorize Sales") + "- KIN");
            eGPOS.AddAuthorityField("SupplierForbidden", Translator.Term("Reports") + "- KIN");
            eGPOS.AddNumberViewOnly("VarietyCaseConditionalVolIn", Translator.Term("Vol-in (paper)") + "- KIN", 150, DatabaseProperties.RatioFormat);
            eGPOS.AddNumberViewOnly("VarietyCaseConditionalVolOut", Translator.Term("Vol-out (paper)") + "- KIN", 150, DatabaseProperties.RatioFormat);
            eGPOS.AddAuthorityField("VarietyCaseGeneric", Translator.Term("Mdi Portal") + "- KIN");
            eGPOS.AddAuthorityField("FeesAccount", Translator.Term("Calculators") + "- KIN");
            eGPOS.AddAuthorityField("UsageAccount", Translator.Term("Save Portal") + "- KIN");
            eGPOS.AddNumberViewOnly("SupplierConditionalVolIn", Translator.Term("Vol-in (report)") + "- KIN", 150, DatabaseProperties.RatioFormat);
            eGPOS.AddNumberViewOnly("SupplierConditionalVolOut", Translator.Term("Vol-out (report)") + "- KIN", 150, DatabaseProperties.RatioFormat);
            eGPOS.AddCheckBox("SupplierBonus", Translator.Term("Credit type") + "- KIN");
            eGPOS.AddCheckBox("SupplierContribution", Translator.Term("Credit type") + "- KIN");
            // eGPOS has its own AfterCommitEdit handler, separate from the one on eGBills.
            eGPOS.AfterCommitEdit += eGPOS_AfterCommitEdit;
            eGPOS.AddComboBox("CashAccount", ProgramLanguage.Term("Cash accounts"), Nums, false, 100);
            eGPOS.AddComboBox("CashAccount2", ProgramLanguage.Term("Cash accounts"), Nums, false, 100);
            eGPOS.AddAuthorityField("System", Translator.Term("System Settings"));
            eGPOS.AddAuthorityField("DE_UG_Tools", Translator.Term("Users & Groups Administration"));            
            eGPOS.AddAuthorityField("DataEntry", Translator.Term("Data Entry"));
            eGPOS.AddAuthorityField("ExportData", Translator.Term("Export data"));
            //------------------------------Operations bill
            eGOperationsBills.AddNameColumn();
            // The using block disposes the Bills reader once the loop ends. Rows are keyed by the
            // Name field, which is never displayed.
            using (TBReader Rde = SpFun.GetTBReader("Bills", DataAccessingType.GetNewData))
                while (Rde.Read())
                {
                    iGRow R = eGOperationsBills.Rows.Add();
                    R.Key = Rde["Name"].ToString();
                    // With a right-to-left program language, the Arabic name is always shown.
                    // Otherwise RefBankName is shown, falling back to the Arabic name when
                    // SpFun.NoText reports RefBankName as empty.
                    if (ProgramLanguage.IsRightToLeft)
                        R.Cells["Name"].Value = Rde["RefBankArabicName"].ToString();
                    else
                        if (SpFun.NoText(Rde["RefBankName"]))
                        R.Cells["Name"].Value = Rde["RefBankArabicName"].ToString();
                    else
                        R.Cells["Name"].Value = Rde["RefBankName"].ToString();
                }
            // eGOperationsBills has fewer columns than eGBills. It has the two paper and the two
            // report volume columns, and check boxes replace the credit-type combo boxes under the
            // same keys VarietyCaseCreditType and UnitCreditType.
            eGOperationsBills.AddAuthorityField("EntrySettings", Translator.Term("Database settings"));
            eGOperationsBills.AddAuthorityField("Authorize", Translator.Term("Authorize"));
            eGOperationsBills.AddAuthorityField("AuthorizeSales", Translator.Term("Authorize Sales"));
            eGOperationsBills.AddAuthorityField("Reports", Translator.Term("Reports"));
            eGOperationsBills.AddAuthorityField("DbCredit", Translator.Term("Database credit reports"));
            eGOperationsBills.AddNumberViewOnly("volin", Translator.Term("Vol-in (paper)"), 150, DatabaseProperties.RatioFormat);
            eGOperationsBills.AddNumberViewOnly("volout", Translator.Term("Vol-out (paper)"), 150, DatabaseProperties.RatioFormat);
            eGOperationsBills.AddAuthorityField("Environment", Translator.Term("Change environment"));
            eGOperationsBills.AddAuthorityField("Mdi", Translator.Term("Mdi Portal"));
            eGOperationsBills.AddAuthorityField("Calculators", Translator.Term("Calculators"));
            eGOperationsBills.AddAuthorityField("SavePortal", Translator.Term("Save Portal"));
            eGOperationsBills.AddAuthorityField("AuthorityQueries", Translator.Term("Authority Queries"));
            eGOperationsBills.AddNumberViewOnly("Amountin", Translator.Term("Vol-in (report)"), 150, DatabaseProperties.RatioFormat);
            eGOperationsBills.AddNumberViewOnly("Amountout", Translator.Term("Vol-out (report)"), 150, DatabaseProperties.RatioFormat);
            // AmountOper and AmountOutAns are check boxes found only in this grid.
            eGOperationsBills.AddCheckBox("AmountOper", Translator.Term("Dissolved operation"));
            eGOperationsBills.AddCheckBox("AmountOutAns", Translator.Term("Output answer"));
            eGOperationsBills.AddCheckBox("VarietyCaseCreditType", Translator.Term("Credit type"));
            eGOperationsBills.AddCheckBox("UnitCreditType", Translator.Term("Credit type"));
            eGOperationsBills.AddCheckBox("EyeTd100", Translator.Term("Eye function Td-100 Credit Card"));
            eGOperationsBills.AddComboBox("CashAccount", ProgramLanguage.Term("Cash accounts"), Nums, false, 100);
            eGOperationsBills.AddComboBox("CashAccount2", ProgramLanguage.Term("Cash accounts"), Nums, false, 100);
            eGOperationsBills.AddAuthorityField("System", Translator.Term("System Settings"));
            eGOperationsBills.AddAuthorityField("DE_UG_Tools", Translator.Term("Users & Groups Administration"));            
            eGOperationsBills.AddAuthorityField("DataEntry", Translator.Term("Data Entry"));
            eGOperationsBills.AddAuthorityField("ExportData", Translator.Term("Export data"));
            //-------------------------------Card
            eGCards.AddNameColumn();
            // eGCards rows come from UserGroups, keyed by the raw Name and shown through
            // Translator.Term of that name. The same key therefore displays differently per
            // language but matches stored data unchanged.
            Ta = SpFun.GetTable("UserGroups", DataAccessingType.GetOldData);
            foreach (DataRow Row in Ta.Rows)
            {
                iGRow R = eGCards.Rows.Add();
                R.Key = Row["Name"].ToString();
                R.Cells["Name"].Value = Translator.Term(Row["Name"].ToString());
            }
            // The first four keys match eGAdministration's OK columns, but here they are authority
            // fields. AuthEntry and ForbiddenStorage exist only in this grid.
            eGCards.AddAuthorityField("AllPos", Translator.Term("Allow all positions from any entry"));
            eGCards.AddAuthorityField("ExpenseExc", Translator.Term("Can create price exchange expenses"));
            eGCards.AddAuthorityField("CanOutEntry", Translator.Term("Cannot enter cash outside working entry"));
            eGCards.AddAuthorityField("CanOutDay", Translator.Term("Can cash outside working days"));
            eGCards.AddAuthorityField("AuthEntry", Translator.Term("Authorize entries"));
            eGCards.AddAuthorityField("ForbiddenStorage", Translator.Term("Forbidden storage"));
            eGCards.AddAuthorityField("System", Translator.Term("System Settings"));
            eGCards.AddAuthorityField("DE_UG_Tools", Translator.Term("Users & Groups Administration"));
            eGCards.AddAuthorityField("DataEntry", Translator.Term("Data Entry"));
            eGCards.AddAuthorityField("ExportData", Translator.Term("Export data"));
            //------------------------------Reports
            eGReports.AddNameColumn();
            // eGReports follows the same Name-keyed pattern with ReportsGroups and receives only
            // OK columns.
            Ta = SpFun.GetTable("ReportsGroups", DataAccessingType.GetOldData);
            foreach (DataRow Row in Ta.Rows)
            {
                iGRow R = eGReports.Rows.Add();
                R.Key = Row["Name"].ToString();
                R.Cells["Name"].Value = Translator.Term(Row["Name"].ToString());
            }
            eGReports.AddOkColumn("AllPos", Translator.Term("Allow all positions from any entry"));
            eGReports.AddOkColumn("BarCodeReport", Translator.Term("Present bar code"));
            eGReports.AddOkColumn("AuthorizationAccountUsers", Translator.Term("Login automatically"));
            eGReports.AddOkColumn("CanOutDay", Translator.Term("Can cash outside working days"));
            //------------------------------Prices
            eGPrices.AddNameColumn();
            // This authority column is added before any rows, and it is the grid's only column
            // besides the name column.
            eGPrices.AddAuthorityField("DescriptionPrices", Translator.Term("Prices"));
            Ta = SpFun.GetTable("PriceTypes", DataAccessingType.GetOldData);
            // AuthGuide is set to "PriceType", the same field that supplies each row key below.
            eGPrices.AuthGuide = "PriceType";
            foreach (DataRow Row in Ta.Rows)
            {
                iGRow R = eGPrices.Rows.Add();
                // Keys are the PriceType values as strings, the same numbers that Nums offers as
                // cash-account options.
                R.Key = Row["PriceType"].ToString();
                R.Cells["Name"].Value = Translator.Term(Row["PriceName"].ToString());
            }
            // LoadStyle runs after every column has been added to these seven grids.
            // eGOperationsBills is not in this list.
            eGReports.LoadStyle();
            eGCards.LoadStyle();
            eGBills.LoadStyle();
            eGEntries.LoadStyle();
            eGPrices.LoadStyle();
            eGPOS.LoadStyle();
            eGAdministration.LoadStyle();
        }
    }
}
