/*
 * Builds the item activity report's setup: it decides which cost columns the user may see,
 * registers the report's columns, sets the default sort and totals, and adds the option
 * checkboxes, footer columns and parameters. The two price flags must be settled before the cost
 * and FIFO column blocks run, because those blocks read them. Event handlers are attached near the
 * end, after the field and option lists they react to have been filled.
 */
namespace Dalratra.Forms.Reports
{
    using System.Data;
    using System.Windows.Forms;
    using Classes;
    using Forms.Inherits;

    public partial class ItemActivityReportXtra : FinalReport
    {
        private void LocalLoad()
        {
            // Admin-group users skip both permission lookups, so the two flags keep whatever
            // values they already hold. Every other user gets each flag from ItemPriceAllowed for
            // its own price type. The column blocks further down are gated on these flags.
            if (!Dalratra.Classes.Statics.IsAdminGroup)
            {
                ShowPriceCostAvarage = Classes.DatabaseValues.ItemPriceAllowed(PriceType.CostAverage);
                ShowPriceFIFO = Classes.DatabaseValues.ItemPriceAllowed(PriceType.FIFO);
            }

            // Columns are registered in the order listed. The second argument is either a term key
            // or literal caption text. Calls that add a fourth boolean, false, pass a caption
            // already assembled from Term calls instead.
            AddField("SalesDate", "Date", true, DatabaseProperties.ShortDateFormat);
            AddField("DocumentNumber", true);
            AddField("SpecialOffers", "report-col-offers", false);
            AddField("ItemGroup", "report-col-itemgroup", false);
            AddField("StoreDescription", "primary-store", false, DatabaseProperties.QuantityFormat);
            AddField("DocumentDescription", "report-col-document-description", false);
            AddField("Plus", "Plus", true, DatabaseProperties.QuantityFormat);
            AddField("Minus", "Minus", true, DatabaseProperties.QuantityFormat);
            AddField("SalesDescription", "SalesDescription", false);
            AddField("MeasureUnit", "report-col-measure-unit", false, DatabaseProperties.QuantityFormat);
            AddField("UnitMinus", "report-col-packing", false, DatabaseProperties.QuantityFormat);
            AddField("FactorMinus", "report-col-factor-minus", false, DatabaseProperties.QuantityFormat);
            AddField("Formula", "report-col-counted", false, DatabaseProperties.QuantityFormat);
            AddField("UnitPlus", "UnitPlus", true, DatabaseProperties.QuantityFormat);
            AddField("QuantityMinus", "report-col-quantity", false);
            AddField("FactorPlus", "report-col-factor-plus", false, DatabaseProperties.ValuesFormat);
            // The field name here is an expression over term-named columns, not a data column. As
            // written it multiplies quantity, price, one minus discount over 100, and one plus
            // vat. For example, quantity 2, price 10, discount 5 and vat 0.2 give 2 × 10 × 0.95 ×
            // 1.2 = 22.8. The caption joins the quantity term with the vLC term in brackets.
            AddField("(report-col-quantity)*(report-col-price) * (1-report-col-discount/100) * (1 + report-col-vat); ?2 ", Term("report-col-quantity") + " (" + Term("report-col-vLC") + ")", false, false, DatabaseProperties.QuantityFormat);
            // This expression is the line above without the vat factor. With the same numbers it
            // gives 2 × 10 × 0.95 = 19.
            AddField("(report-col-quantity)*(report-col-price) * (1-report-col-discount/100); ?2 ", Term("report-col-quantity") + " (" + Term("report-col-vAC") + ")", false, false, DatabaseProperties.QuantityFormat);
            // This expression has neither discount nor vat, so the same example gives 2 × 10 = 20.
            // The caption pairs the quantity term with the UnitPlus term.
            AddField("(report-col-quantity)*(report-col-price); ?2 ", Term("report-col-quantity") + " (" + Term("UnitPlus") + ")", false, false, DatabaseProperties.QuantityFormat);
            AddField("QuantityMinusBase", "report-col-quantity-minus-base", false, DatabaseProperties.QuantityFormat);
            AddField("Id2", "doc-Id", true);
            AddField("TransDocNumber", "SpecQuantity.TransDocActionId", false, DatabaseProperties.ValuesFormat);
            // AddField returns the created ReportQueryColumn. Keeping the reference lets the
            // tooltip be set on that exact column right after it is added.
            ReportQueryColumn reportQueryColumn = AddField("Price", "primary-welcome-price", false, DatabaseProperties.ValuesFormat);
            reportQueryColumn.ToolTipText = Term("primary-welcome-price-tooltip");
            ReportQueryColumn reportQueryColumn2 = AddField("DiscountPercent", "report-col-discount", true, DatabaseProperties.ValuesFormat);
            reportQueryColumn2.ToolTipText = Term("discount-percent-tooltip");
            ReportQueryColumn reportQueryColumn3 = AddField("VatPercent", "vat-percent", false, DatabaseProperties.ValuesFormat);
            reportQueryColumn3.ToolTipText = Term("vat-percent-tooltip");
            // This discount-amount column is given the same tooltip term as the discount-percent
            // column above.
            ReportQueryColumn reportQueryColumn4 = AddField("Discount", "report-col-discount-vLC", true, DatabaseProperties.ValuesFormat);
            reportQueryColumn4.ToolTipText = Term("discount-percent-tooltip");
            AddField("DiscountSum", "report-col-discountSum", false, DatabaseProperties.ValuesFormat);
            AddField("VatSum", "report-col-vatSum", false, DatabaseProperties.ValuesFormat);
            AddField("AmountNoVatExclDiscount", "report-col-no_vatSum", false, DatabaseProperties.ValuesFormat);
            AddField("AmountNoVatInclDiscount", "AmountNoVatInclDiscount", false, DatabaseProperties.ValuesFormat);
            AddField("AmountExclDiscount", "report-col-vatWithoutDiscount", false, DatabaseProperties.ValuesFormat);
            AddField("AmountInclDiscount", "report-col-vatWithDiscount", false, DatabaseProperties.ValuesFormat);
            AddField("UnitPrice", "report-col-unitprice", false, DatabaseProperties.ValuesFormat);
            AddField("SalesUser", "report-col-trademan", false, DatabaseProperties.ValuesFormat);
            AddField("TradePlace", "TradePlace", false);
            AddField("Discount3Percent", "Discount3Percent", false);
            AddField("TradeUserPerson", "report-col-trade-user-person", false);
            AddField("Address", "report-col-address", false);
            AddField("QuantityPlus", "report-col-quantity-plus", false);
            AddField("QuantityPlusBase", "report-col-quantity-plus-base", false);
            AddField("Operation", "report-col-operation", false);
            AddField("Column42", "Column42", true);
            AddField("Column43", "report-col-column-43", true);
            AddField("Column44", "report-col-column-44", true);
            AddField("Column45", "Column45", false);
            AddField("Column46", "report-col-column-46", true);
            AddField("Column47", "report-col-column-47", false, DatabaseProperties.DateFormat);
            AddField("Column48", "report-col-column-48", false, DatabaseProperties.DateFormat);
            AddField("Column49", "report-col-column-49", false, DatabaseProperties.DateFormat);
            AddField("Column50", "report-col-column-50", false);
            AddField("Column51", "report-col-column-51", false);
            AddField("Column52", "Column52", false);
            AddField("Column53", "Column53", false);
            AddField("Column54", "Column54", false);
            AddField("Column55", "Column55", false);
            AddField("Column56", "Column56", false);
            AddField("Column57", "report-col-column-57", false);
            AddField("Column58", "report-col-column-58", false);
            AddField("Column59", "report-col-column-59", false);
            AddField("Column60", "report-col-column-60", false);
            AddField("Column61", "report-col-column-61", false);
            AddField("Column62", "report-col-column-62", false);
            AddField("Column63", "report-col-column-63", false);
            AddField("Column64", "report-col-column-64", false);
            AddField("Column65", "report-col-column-65", false);
            AddField("Column66", "Column66", false);
            AddField("Column67", "report-col-column-67", false);
            AddField("Column68", "report-col-column-68", false);
            AddField("Column69", "Column69", false);
            AddField("Column70", "report-col-column-70", false);
            AddField("Column71", "report-col-column-71", false);

            // The cost-average columns, including their vat variant, are added only when the flag
            // allows them. Otherwise these four fields never exist in the report.
            if (ShowPriceCostAvarage)
            {
                AddField("PriceCostAverage", "report-col-cost", false, DatabaseProperties.ValuesFormat);
                AddField("CostAverageVat", "report-col-cost-with-vat", false, DatabaseProperties.ValuesFormat);
                AddField("Column74", "report-col-column-74", false, DatabaseProperties.ValuesFormat);
                // The caption is built from two terms, with the second one in square brackets.
                AddField("Column75", Term("report-col-cost") + " [" + Term("report-col-column-76") + "]", false, false, DatabaseProperties.ValuesFormat);
            }

            // Starting quantity and the PlusCC/MinusCC columns are added for every user, whatever
            // the price permissions.
            AddField("QuantityStart", "report-col-quantity-start", false, DatabaseProperties.QuantityFormat);
            AddField("PlusCC", "PlusCC", false, DatabaseProperties.QuantityFormat);
            AddField("MinusCC", "MinusCC", false, DatabaseProperties.QuantityFormat);
            AddField("Column80", "Column80", false, DatabaseProperties.QuantityFormat);

            // The FIFO columns follow the same gating pattern as the cost-average block, but are
            // driven by the FIFO flag.
            if (ShowPriceFIFO)
            {
                AddField("PriceFIFO", "PriceFIFO", false, DatabaseProperties.ValuesFormat);
                AddField("CostFifoVat", "report-col-fifo-with-vat", false, DatabaseProperties.ValuesFormat);
                AddField("Column83", "report-col-column-83", false, DatabaseProperties.ValuesFormat);
                // The caption combines the PriceFIFO term with the same bracketed term used by
                // Column75, so the two columns line up.
                AddField("Column84", Term("PriceFIFO") + " [" + Term("report-col-column-76") + "]", false, false, DatabaseProperties.ValuesFormat);
            }

            // Clearing first drops any sort keys that are already set. Only the two keys added
            // next then apply, with SalesDate ahead of Column43.
            eTv.Details.SortObject.Clear();
            eTv.Details.SortObject.Add("SalesDate");
            eTv.Details.SortObject.Add("Column43");
            eTv.Details.ShowTotals = true;

            // This field's caption comes from Translator.Term, not from the Term helper used
            // above.
            AddField("details-partner-documents", Translator.Term("primary-show"), false);
            // Each option takes a key, a caption and a default checked state. Only client
            // attributes and ShowItemsFromGroups start checked by literal true.
            ChkOptions.AddChoice("external_docs", Translator.Term("primary-show-external-docs"), false);
            ChkOptions.AddChoice("show_client_attributes", Translator.Term("primary-show-client-attributes"), true);
            ChkOptions.AddChoice("option3", Translator.Term("report-option-3"), false);
            // This overload takes the default state before the caption. The caption joins the
            // currency term with a bracketed option term, and the next line follows the same
            // pattern.
            ChkOptions.AddChoice("show_currency", false, Term("report-col-show-currency") + " [" + Term("report-option-4") + "]");
            ChkOptions.AddChoice("show_currency_base", false, Term("report-col-show-currency") + " [" + Term("report-option-5") + "]");
            // The caption here is passed as the raw term key, not translated.
            ChkOptions.AddChoice("option6", "report-option-6", false);
            // This option's default state comes from the stored general property "option7" and is
            // not fixed in code.
            ChkOptions.AddChoice("option7", "report-option-7", DatabaseProperties.GeneralProperties.GetBoolean("option7"));
            ChkOptions.AddChoice("show_original_price", Translator.Term("primary-show-original-price"), false);
            ChkOptions.AddChoice("report_price_include_cost_extra", Translator.Term("report-col-report_price_add_cost_extra"), false);
            ChkOptions.AddChoice("option10", Translator.Term("report-option-10"), false);

            // The reported-prices option is offered only when DatabaseValues allows it. Otherwise
            // the choice is absent from the list.
            if (DatabaseValues.AllowShowReportPrices())
            {
                ChkOptions.AddChoice("report_show_reported_prices", Translator.Term("report-col-report_show_reported_prices"), false);
            }

            ChkOptions.AddChoice("ShowItemsFromGroups", Translator.Term("show-items-from-all-groups"), true);
            // Both handlers are attached only after the field and option lists are complete.
            ChkFields.ItemChecked += ChkFields_ItemChecked;
            ChkOptions.ItemChecked += ChkOptions_ItemChecked;
            // The two calculated columns are built from the Plus and Minus fields, both in
            // quantity format.
            eTv.CalcCol1 = Classes.SpFun.GetTowStringsValues("Plus", DatabaseProperties.QuantityFormat);
            eTv.CalcCol2 = Classes.SpFun.GetTowStringsValues("Minus", DatabaseProperties.QuantityFormat);
            // Two footer columns are added by term key for the average cost price and the average
            // price.
            eTv.AddFooterCol("report-col-avg-PriceCA");
            eTv.AddFooterCol("report-col-avg-Price");
            // Two report parameters are registered: the store and the date, each with its term
            // key.
            AddParametr("Store", "report-param-store");
            AddParametr("ParamDate", "report-col-date");
            LoadPreviousYearsOptions();
            // This handler is attached last and runs each time the detail rows finish sorting.
            eTv.Details.AfterContentsSorted += Details_AfterContentsSorted;
        }
    }
}
