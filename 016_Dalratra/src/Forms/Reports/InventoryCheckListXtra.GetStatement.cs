/*
 * Builds the text of one T-SQL batch for the inventory checklist report from the form's current
 * settings. GetStatement picks price columns from the price combo and gets balance rows from
 * MyStatement. It selects them into #Temp, indexes it, recomputes Category and adds a grouped
 * select, an optional previous-balance union, an extra condition and a final ordered select.
 * GetInventoryRFields and AddSplitStatementRelate return column fragments that GetStatement
 * splices in. The batch begins by declaring @NOW and ends by dropping #Temp, and building it also
 * clears IgLst and sets NeedPreparePrice and ShowPics.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.Inherits;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.Reports
{
    public partial class InventoryCheckListXtra : FinalReport
    {
        /// <summary>
        /// Returns one text fragment with an item for each listed field, in list order. A field
        /// flagged false becomes three empty-string columns, so "StoreName" gives ", '' as
        /// StoreNameX, '' as StoreNameY, '' as StoreName". A field flagged true reads the real
        /// column and turns null into ''.
        /// </summary>
        private string GetInventoryRFields()
        {
            // The order of the Add calls sets the order of the items in the fragment, so moving or
            // removing an entry changes every later position in the text it is spliced into.
            List<StringAndBool> LstFlds = new List<StringAndBool>();
            LstFlds.Add(new StringAndBool("InvoiceDraftBalanceQuantity", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftBalanceDebit", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftBalanceCredit", false));
            LstFlds.Add(new StringAndBool("StoreName", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftBalanceValue", false));
            LstFlds.Add(new StringAndBool("RecordSerialNumber", false));
            LstFlds.Add(new StringAndBool("RecordLatestCost", false));
            LstFlds.Add(new StringAndBool("RecordPalletHeight", false));
            LstFlds.Add(new StringAndBool("RecordPalletLength", false));
            LstFlds.Add(new StringAndBool("StoreAddress", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftStoreCode", false));
            LstFlds.Add(new StringAndBool("AccountNumber", false));
            LstFlds.Add(new StringAndBool("AccountName", false));
            LstFlds.Add(new StringAndBool("AccountAddress", false));
            LstFlds.Add(new StringAndBool("AccountTelephone", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftRecordNote", false));
            LstFlds.Add(new StringAndBool("DepoName", false));
            LstFlds.Add(new StringAndBool("UnitCaption", false));
            LstFlds.Add(new StringAndBool("CountryName", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftRecordType", false));
            LstFlds.Add(new StringAndBool("RecordCode", false));
            LstFlds.Add(new StringAndBool("DocFormat", false));
            LstFlds.Add(new StringAndBool("RecordIntCode", false));
            LstFlds.Add(new StringAndBool("RecordTechnicalNumber", false));
            LstFlds.Add(new StringAndBool("ComName", false));
            LstFlds.Add(new StringAndBool("TypName", false));
            LstFlds.Add(new StringAndBool("RecordName", false));
            LstFlds.Add(new StringAndBool("RecordTransType", false));
            LstFlds.Add(new StringAndBool("RecordTransDetail", false));
            LstFlds.Add(new StringAndBool("RecordIsStock", false));
            LstFlds.Add(new StringAndBool("GrpName", false));
            LstFlds.Add(new StringAndBool("GrpLocalCode", false));
            LstFlds.Add(new StringAndBool("GrpInteCode", false));
            LstFlds.Add(new StringAndBool("SupplierTitle", false));
            LstFlds.Add(new StringAndBool("SupplierNumber", false));
            LstFlds.Add(new StringAndBool("OwnerTitle", false));
            LstFlds.Add(new StringAndBool("OwnerCode", false));
            LstFlds.Add(new StringAndBool("SalePersonTitle", false));
            LstFlds.Add(new StringAndBool("SalePersonCode", false));
            LstFlds.Add(new StringAndBool("InvoiceBarcode", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftNote", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftStatus", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftStatusName", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftCustomer", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftBalanceQuantityCtn", false));
            LstFlds.Add(new StringAndBool("YearDocFormat", false));
            LstFlds.Add(new StringAndBool("YearDocNumberFormated", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftTaxAmount", false));
            LstFlds.Add(new StringAndBool("TaxDocFormat", false));
            LstFlds.Add(new StringAndBool("TaxDocNumber", false));
            LstFlds.Add(new StringAndBool("InvoiceDiscountAmount", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftDiscountAmount", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftItemNet", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftNetExtra", false));
            LstFlds.Add(new StringAndBool("InvoiceCurrency", false));
            LstFlds.Add(new StringAndBool("InvoiceCurrencySymbol", false));
            LstFlds.Add(new StringAndBool("InvoiceCurrencySymbolTitle", false));
            LstFlds.Add(new StringAndBool("RecordPalletWidth", false));
            // Only five entries are flagged true: DefaultCurrency, DefaultCurrencySymbol,
            // InvoiceDraftRate, RateImge and InvoiceDraftTax. Every other field is emitted as
            // empty literals.
            LstFlds.Add(new StringAndBool("DefaultCurrency", true));
            LstFlds.Add(new StringAndBool("DefaultCurrencySymbol", true));
            LstFlds.Add(new StringAndBool("InvoiceDraftRate", true));
            LstFlds.Add(new StringAndBool("RateCaption", false));
            LstFlds.Add(new StringAndBool("NetCaption", false));
            LstFlds.Add(new StringAndBool("ProfitCaption", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftDueDate", false));
            LstFlds.Add(new StringAndBool("DueInDays", false));
            LstFlds.Add(new StringAndBool("ExpireDays", false));
            LstFlds.Add(new StringAndBool("ExpireBarColor", false));
            LstFlds.Add(new StringAndBool("ExpireWord", false));
            LstFlds.Add(new StringAndBool("DueBarColor", false));
            LstFlds.Add(new StringAndBool("DueWord", false));
            LstFlds.Add(new StringAndBool("InputLoginName", false));
            LstFlds.Add(new StringAndBool("InputName", false));
            LstFlds.Add(new StringAndBool("PrintDate", false));
            LstFlds.Add(new StringAndBool("PrintTime", false));
            LstFlds.Add(new StringAndBool("PrintTimeFull", false));
            LstFlds.Add(new StringAndBool("UnitCaptionBalance", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftDate", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftDateTransform", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftTime", false));
            LstFlds.Add(new StringAndBool("DeleteReason", false));
            LstFlds.Add(new StringAndBool("InvoiceDraftStatusColor", false));
            LstFlds.Add(new StringAndBool("PrintDatePersian", false));
            LstFlds.Add(new StringAndBool("RateImge", true));
            LstFlds.Add(new StringAndBool("InvoiceDraftTax", true));
            LstFlds.Add(new StringAndBool("DueInDate", false));
            LstFlds.Add(new StringAndBool("DocumentNumber", false));
            LstFlds.Add(new StringAndBool("ExpireDate", false));

            // Every item starts with a comma, so the result begins with ", " and needs something
            // before it in the caller's text, as with the "(1" in GetStatement.
            string FStatement = "";
            foreach (StringAndBool SB in LstFlds)
            {
                // The flag chooses between reading real data and emitting placeholders; the switch
                // below only matters for flagged entries.
                if (SB.BoolValue)
                {
                    switch (SB.StringValue)
                    {
                        // RateImge emits two columns under the same alias: a literal 0 and a
                        // scalar subquery reading that column from [CC.StoreSetting].
                        case "RateImge":
                            FStatement += ", 0 as " + SB.StringValue + ", (Select [" + SB.StringValue + "] from [CC.StoreSetting]) as " + SB.StringValue + "";
                            break;
                        default:
                            // For "InvoiceDraftRate" this emits ", Case When [InvoiceDraftRate] is
                            // null Then '' Else [InvoiceDraftRate] End as InvoiceDraftRate", so a
                            // null value comes back as an empty string.
                            FStatement += ", Case When [" + SB.StringValue + "] is null Then '' Else [" + SB.StringValue + "] End as " + SB.StringValue + "";
                            break;
                    }
                }
                else
                {
                    // Three aliases per field (name plus X, name plus Y, and the bare name) are
                    // produced even though no data is read for it.
                    FStatement += ", '' as " + SB.StringValue + "X, '' as " + SB.StringValue + "Y, '' as " + SB.StringValue + "";
                }
            }
            return FStatement;
        }

        /// <summary>
        /// Assembles the full report batch as one string and returns it without running it. Besides
        /// the text, it sets NeedPreparePrice to true, clears IgLst and sets ShowPics from the
        /// Picture check box.
        /// </summary>
        public string GetStatement()
        {
            NeedPreparePrice = true;
            string ExtraFields = GetExtraFielsStatement(RplsPrmts);
            string BalanceStatement = "";
            string CreateFields = "";
            // Default price columns are zeros. They stay zeros for CostAverage and for any price
            // type not listed in the switch.
            string PriceStatement = "0 as [RecordGrossP], 0 as [RecordNetP], 0 as [Profit]";
            switch (DatabaseValues.GetPriceType(SpFun.CString(CmbPrice.SelectedValue)))
            {
                case PriceType.AgentPrice:
                case PriceType.WholePrice:
                case PriceType.EndUserPrice:
                case PriceType.StanderCost:
                case PriceType.Price5:
                case PriceType.Price6:
                case PriceType.Price7:
                    // The selected combo value is put into the column name, so a selected value X
                    // reads [RecordX] as both gross and net price. Profit is the sum of the first
                    // and second profit columns.
                    PriceStatement = "[Record" + SpFun.CString(CmbPrice.SelectedValue) + "] as [RecordGrossP], [Record" + SpFun.CString(CmbPrice.SelectedValue) + "] as [RecordNetP],[RecordFirstProfit] + [RecordSecondProfit] as [Profit]";
                    break;
                case PriceType.CostAverage:
                    break;
            }

            // Puts a NetCaption column first. When the currency function returns 0 for @Currency
            // it takes the draft rate, otherwise the default currency divided by that rate. The
            // text ends with " Into #Temp (", and the parenthesis opened here is closed by later
            // fragments.
            PriceStatement = "case when dbo.[FC.CurrencyIsCustomer](@Currency) = 0 Then [InvoiceDraftRate] else " + DatabaseProperties.DefaultCurrency + " / [InvoiceDraftRate] end as [NetCaption], " + PriceStatement + "\r\n" + " Into #Temp (";

            // Split mode builds two balance parts with MyStatement(1) and MyStatement(0) and joins
            // them with Union All, so duplicate rows from the two parts are kept.
            if (SplitForBeginingInventory)
            {
                BalanceStatement = MyStatement(1);
                // The field fragment from GetInventoryRFields follows the leading 1 inside the
                // parentheses. Then come FirstTimeBalance, the extra fields, the first balance
                // part, UnitCaptionBalance and sign([FirstTimeBalance]), limited by the
                // @TreeCondition filter on RecordId.
                CreateFields = "[FC.CreateInventoryStatementForXtraOne] (1" + GetInventoryRFields() +
                    ",[FirstTimeBalance]" +
                    "\r\n" + "," + ExtraFields + "\r\n" + BalanceStatement + ",[UnitCaptionBalance]" + "\r\n" + ",sign([FirstTimeBalance]))" +
                    " Where [RecordId] @TreeCondition )" + "\r\n" + "";
                BalanceStatement = MyStatement(0);
                CreateFields = CreateFields + "\r\n" + " Union All " + "\r\n" + BalanceStatement + "\r\n" + ")" + "\r\n" + "";
                // Each call appends a running-balance column and the raw column for one field, all
                // resolved against the Fifo_2 row source. Unlike the previous-balance block
                // further down, this list also covers RecordAbstractCost.
                CreateFields += AddSplitStatementRelate("InvoiceDraftBalanceQuantityCtn");
                CreateFields += AddSplitStatementRelate("InvoiceDraftBalanceQuantity");
                CreateFields += AddSplitStatementRelate("InvoiceDraftBalanceDebit");
                CreateFields += AddSplitStatementRelate("InvoiceDraftBalanceCredit");
                CreateFields += AddSplitStatementRelate("InvoiceDraftBalanceValue");
                CreateFields += AddSplitStatementRelate("RecordSerialNumber");
                CreateFields += AddSplitStatementRelate("RecordLatestCost");
                CreateFields += AddSplitStatementRelate("RecordPalletHeight");
                CreateFields += AddSplitStatementRelate("RecordPalletLength");
                CreateFields += AddSplitStatementRelate("RecordPalletWidth");
                CreateFields += AddSplitStatementRelate("DocFormat");
                CreateFields += AddSplitStatementRelate("InvoiceDraftTax");
                CreateFields += AddSplitStatementRelate("DocumentNumber");
                CreateFields += AddSplitStatementRelate("RecordAbstractCost");

                // Wraps everything as the SELECT ... INTO that creates #Temp and indexes Category
                // and InvoiceDraftBalanceQuantity. It then resets Category from FC.BalanceCategory
                // of the quantity and adds a select grouped by category, group, code, name, serial
                // and date, taking the Max of the cost and pallet size columns.
                CreateFields = "Select *, " + ExtraFields + PriceStatement + "\r\n" + CreateFields + "\r\n" + " Create Index Ind1 On #Temp (Category)" + "\r\n" + " Create Index Ind2 On #Temp (InvoiceDraftBalanceQuantity)" + "\r\n" + " " + "\r\n" + " Update #Temp Set Category = [dbo].[FC.BalanceCategory] (InvoiceDraftBalanceQuantity,0,0)" + "\r\n" + "" + "\r\n" + "" + "\r\n" + ((UseVariableUnit) ? " Select GrpName,RecordCode,RecordName,Max(RecordLatestCost) as RecordLatestCost, Max(RecordPalletHeight) as RecordPalletHeight,Max(RecordPalletWidth) as RecordPalletWidth,Max(RecordPalletLength) as RecordPalletLength,RecordSerialNumber,InvoiceDraftDate " : " Select GrpName,RecordCode,RecordName,Max(RecordLatestCost) as RecordLatestCost, Max(RecordPalletHeight) as RecordPalletHeight,Max(RecordPalletWidth) as RecordPalletWidth,Max(RecordPalletLength) as RecordPalletLength,RecordSerialNumber,InvoiceDraftDate ") +
                "\r\n" + "" + " From #Temp " + "\r\n" +
                " " + " Group By Category,GrpName,RecordCode,RecordName,RecordSerialNumber,InvoiceDraftDate" + "\r\n" + "" + "\r\n";
            }
            else
            {
                // Non-split mode uses a single balance part from MyStatement(-1). An extra '0'
                // literal column is inserted before FirstTimeBalance only when previous balance is
                // not shown.
                BalanceStatement = MyStatement(-1);
                CreateFields = "Select *" +
                     ((!ShowPreviousBalance) ? ", '0'" : "") +
                                     ",[FirstTimeBalance]" +
             "\r\n" + "," + ExtraFields + PriceStatement + "\r\n" + BalanceStatement + "\r\n" + " Create Index Ind1 On #Temp (Category)" + "\r\n" + " Create Index Ind2 On #Temp (InvoiceDraftBalanceQuantity)" + "\r\n" + " " + "\r\n" + " Update #Temp Set Category = [dbo].[FC.BalanceCategory] (InvoiceDraftBalanceQuantity,0,0)" + "\r\n" + "" + "\r\n" + "" + "\r\n" + ((UseVariableUnit) ? " Select GrpName,RecordCode,RecordName,Max(RecordLatestCost) as RecordLatestCost, Max(RecordPalletHeight) as RecordPalletHeight,Max(RecordPalletWidth) as RecordPalletWidth,Max(RecordPalletLength) as RecordPalletLength,RecordSerialNumber,InvoiceDraftDate " : " Select GrpName,RecordCode,RecordName,Max(RecordLatestCost) as RecordLatestCost, Max(RecordPalletHeight) as RecordPalletHeight,Max(RecordPalletWidth) as RecordPalletWidth,Max(RecordPalletLength) as RecordPalletLength,RecordSerialNumber,InvoiceDraftDate ") +
                "\r\n" + "" + " From #Temp " + "\r\n" +
                " " + " Group By Category,GrpName,RecordCode,RecordName,RecordSerialNumber,InvoiceDraftDate" + "\r\n" + "" + "\r\n";
            }
            // With previous balance shown, the text built so far becomes derived table F. F is
            // filtered to categories at or above FC.BalanceCategory(@balance), and the rows from
            // MyStatement(-10) are added with Union, which drops duplicate rows.
            if (ShowPreviousBalance)
            {
                BalanceStatement = MyStatement(-10);
                CreateFields = " ( Select * From (" + "\r\n" + CreateFields + "\r\n" + ") F Where [Category] >=  [dbo].[FC.BalanceCategory] (@balance,0,0)" + "\r\n" + " Union Select * From (" + "\r\n" + BalanceStatement + "\r\n" + ")";
                CreateFields += AddSplitStatementRelate("InvoiceDraftBalanceQuantityCtn");
                CreateFields += AddSplitStatementRelate("InvoiceDraftBalanceQuantity");
                CreateFields += AddSplitStatementRelate("InvoiceDraftBalanceDebit");
                CreateFields += AddSplitStatementRelate("InvoiceDraftBalanceCredit");
                CreateFields += AddSplitStatementRelate("InvoiceDraftBalanceValue");
                CreateFields += AddSplitStatementRelate("RecordSerialNumber");
                CreateFields += AddSplitStatementRelate("RecordLatestCost");
                CreateFields += AddSplitStatementRelate("RecordPalletHeight");
                CreateFields += AddSplitStatementRelate("RecordPalletLength");
                CreateFields += AddSplitStatementRelate("RecordPalletWidth");
                CreateFields += AddSplitStatementRelate("DocFormat");
                CreateFields += AddSplitStatementRelate("InvoiceDraftTax");
                CreateFields += AddSplitStatementRelate("DocumentNumber");
            }
            // GetExtraCondition(2) is appended as a WHERE clause at the very end of the current
            // text, only when it has text, so it applies to whatever statement ends last.
            string STa = GetExtraCondition(2);
            if (!SpFun.NoText(STa))
            {
                CreateFields = CreateFields + " Where " + STa;
            }
            // When [FC.Currency] has any rows, the final select becomes an If Exists check on the
            // SrhCurrency value. Single quotes are doubled first so the value stays one SQL
            // literal. If the currency exists, the rate from NmbRate is added as InvoiceDraftRate,
            // formatted with RateFormat after its "(15," and ",FD0)" parts are removed. Otherwise
            // it falls back to the plain select.
            if (SpFun.GetNumber("Select Count([Currency]) From [FC.Currency]", DataAccessingType.Accounting) > 0)
            {
                STa = "\r\n" + "If Exists (Select [Currency] From [FC.Currency] Where [Currency] = '" + SrhCurrency.Value.Replace("'", "''") +
                      "') \r\n" +
                      "Select *, " + NmbRate.Value.ToString(DatabaseProperties.RateFormat.Replace("(15,", "").Replace(",FD0)", "")) + " as InvoiceDraftRate from #Temp Where [Category] >= [dbo].[FC.BalanceCategory] (@balance,0,0) Order By Category, RecordName, RecordCode" +
                      " \r\n " + "Else \r\n" + "Select * From #Temp Where [Category] >= [dbo].[FC.BalanceCategory] (@balance,0,0) Order By Category, RecordName, RecordCode";
            }
            else
                STa = "Select * From #Temp Where [Category] >=  [dbo].[FC.BalanceCategory] (@balance,0,0)" + " Order By Category, RecordName, RecordCode";
            // The image list is emptied on every build, so images from a previous run of the
            // report are not kept.
            IgLst.Images.Clear();
            // Both branches build the same SQL text; the check box only decides ShowPics.
            if (ChkFields["Picture"].Checked)
            {
                ShowPics = true;
                // @NOW is filled from DateValue.ToString(), so its text follows the current
                // culture's date format and must fit in nvarchar(20). The batch ends with Drop
                // Table #Temp, so the same session can create #Temp again on the next run.
                CreateFields = "Declare @NOW nvarchar(20)" + "\r\n" + "set @NOW = '" + EDToDate.DateValue.ToString() + "'" +
                               "\r\n" + CreateFields + "\r\n" + "" + STa + "" + "\r\n" + " Drop Table #Temp" + "\r\n";
            }
            else
            {
                CreateFields = "Declare @NOW nvarchar(20)" + "\r\n" +
                               "set @NOW = '" + EDToDate.DateValue.ToString() + "'" +
                               "\r\n" + CreateFields + "\r\n" + "" + STa + "" + "\r\n" + " Drop Table #Temp" + "\r\n";
                ShowPics = false;
            }
            return CreateFields;
        }

        /// <summary>
        /// Returns a parenthesized pair for one field: a running balance and the raw [Fifo_2]
        /// value. The running balance is the sum over rows of the same RecordCode and RecordId
        /// dated on or before the current row, minus the sum over later rows, with each sum
        /// defaulting to 0. For dates 1, 2 and 3 with quantities 5, 3 and 2, the row at date 2 gets
        /// (5+3)-2 = 6.
        /// </summary>
        private string AddSplitStatementRelate(string Fld)
        {
            string AddStatement = "(" +
                                     "\r\n" + "isnull((Select sum([" + Fld + "]) From [#Temp] Where [RecordCode]=[Fifo_2].[RecordCode]  And [InvoiceDraftDate] <= [Fifo_2].[InvoiceDraftDate] And [RecordId]=[Fifo_2].[RecordId] Group By [RecordCode]),0) - " +
                                     "\r\n" + "isnull((Select sum([" + Fld + "]) From [#Temp] Where [RecordCode]=[Fifo_2].[RecordCode] And [RecordId]=[Fifo_2].[RecordId] And [InvoiceDraftDate] > [Fifo_2].[InvoiceDraftDate] Group By [RecordCode]),0) as [" + Fld + "]" + "\r\n" + ", [Fifo_2].[" + Fld + "]" + "\r\n" + ")";
            return AddStatement;
        }
        /// <summary>
        /// When DetailSerials is set, the serial is suffixed with the date and time. Style 126
        /// gives yyyy-mm-ddThh:mi:ss, so characters 6 to 10 are mm-dd, and style 108 gives
        /// hh:mi:ss, so characters 1 to 5 are hh:mi. Only the date column gets the RPSource prefix.
        /// </summary>
        private string SerialField(bool _groupping)
        {
            string SerialField = "";
            if (DetailSerials)
                SerialField = @"[RecordSerialNumber]+ '('+ SUBSTRING(Convert(varchar,[" + RPSource + "InvoiceDraftDate],126),6,5) +').['+SUBSTRING(Convert(varchar,[InvoiceDraftTime],108),1,5) +']' as RecordSerialNumber";
            else if (!_groupping) SerialField = @"[RecordSerialNumber] ";
            return SerialField;
        }
        /// <summary>
        /// Always returns an empty string, so anything that concatenates it adds nothing.
        /// </summary>
        private string StoreGroupBy { get { return ""; } }
        /// <summary>
        /// Takes condition 0 and rewrites its bracketed placeholders into column references and
        /// subqueries; an empty condition is returned unchanged. Replace makes a single pass, so
        /// prefixing [InvoiceRecordGroup] with RPSource does not loop even though the result still
        /// holds that token.
        /// </summary>
        private string MainExtraCondition()
        {
            string mainCondition = GetExtraCondition(0);
            if (mainCondition.Length > 0)
            {
                mainCondition = mainCondition.Replace("[InvoiceRecordGroup]", RPSource + "[InvoiceRecordGroup]");
                // The class placeholder becomes a membership test of M.[RowId] in
                // [FC.InputInvoice] for the current input and record with InputContent = 0, so the
                // surrounding query must expose an alias M.
                mainCondition = mainCondition.Replace("[MClassLowerCondition]", "(M.[RowId] in (Select [RowId] from [FC.InputInvoice] Where [InputId]=" + RPSource + "[InvoiceInput] and [RecordId]=" + RPSource + "[InvoiceRecordId] and InputContent = 0))");
                mainCondition = mainCondition.Replace("[GrpInternationalCode]", "(Select [GrpInternationalCode] From [FC.Record] Where [RecordId]=[InvoiceRecordId])");
                // The record-type placeholder becomes the literal 0, so any condition comparing
                // that column compares against zero.
                mainCondition = mainCondition.Replace("[InvoiceRecordType]", "0");
                mainCondition = mainCondition.Replace("[OwnerCode]", RPSource + "[OwnerCode]");
                mainCondition = mainCondition.Replace("[OwnerId]", RPSource + "[OwnerId]");
            }
            return mainCondition;
        }
    }
}
