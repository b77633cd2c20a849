/*
 * Builds the report's field-visibility checklist, money-unit list, option checkboxes and parameter
 * mappings when the form loads, and converts raw values for display against the rate control.
 * LocalLoad seeds each field choice from the current visibility of the same-named grid column,
 * then configures the grid's calculated columns and footer layout. The two ViewValue overloads
 * form one path: object input is turned into a number first, then passed to the double overload.
 */
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;

namespace Dalratra.Forms.Reports
{
    public partial class ProfitabilityOfSalesXtr : Inherits.FinalReport
    {
        void LocalLoad()
        {
            // Each choice takes its initial checked state from the Visible flag of the matching
            // column in eTv.Details, so the checklist opens mirroring the grid's current layout;
            // every key used here must name a column in Details for the lookup to find it.
            ChkFields.AddChoice(_("serial"), eTv.Details.Cols[_("serial")].Visible, Translator.Term(_("serial")));
            ChkFields.AddChoice(_("short_descriptor"), eTv.Details.Cols[_("short_descriptor")].Visible, Translator.Term("شرح کالا"));
            ChkFields.AddChoice(_("extra_descriptor"), eTv.Details.Cols[_("extra_descriptor")].Visible, Translator.Term("علائم فنی"));
            ChkFields.AddChoice(_("item"), eTv.Details.Cols[_("item")].Visible, Translator.Term(_("item")));
            ChkFields.AddChoice(_("customer"), eTv.Details.Cols[_("customer")].Visible, Translator.Term(_("customer")));
            ChkFields.AddChoice(_("LastPurchasePrice"), eTv.Details.Cols[_("LastPurchasePrice")].Visible, Translator.Term("آخرین قیمت خرید"));
            ChkFields.AddChoice(_("BuyDate"), eTv.Details.Cols[_("BuyDate")].Visible, Translator.Term("تاریخ خرید"));
            ChkFields.AddChoice(_("buy_quantity"), eTv.Details.Cols[_("buy_quantity")].Visible, Translator.Term(_("buy_quantity")));
            ChkFields.AddChoice(_("LastSellingPrice"), eTv.Details.Cols[_("LastSellingPrice")].Visible, Translator.Term("آخرین قیمت فروش"));
            ChkFields.AddChoice(_("SellDate"), eTv.Details.Cols[_("SellDate")].Visible, Translator.Term("تاریخ فروش"));
            ChkFields.AddChoice(_("ProfitPercent"), eTv.Details.Cols[_("ProfitPercent")].Visible, Translator.Term("درصد سود"));
            ChkFields.AddChoice(_("ApproximateTotalProfit"), eTv.Details.Cols[_("ApproximateTotalProfit")].Visible, Translator.Term("تخمین سود کل"));
            ChkFields.AddChoice(_("CurrentAvgBuyingPrice"), eTv.Details.Cols[_("CurrentAvgBuyingPrice")].Visible, Translator.Term("متوسط قیمت خرید فعلی"));
            ChkFields.AddChoice(_("CurrentAvgSalesPrice"), eTv.Details.Cols[_("CurrentAvgSalesPrice")].Visible, Translator.Term("متوسط قیمت فروش فعلی"));
            ChkFields.AddChoice(_("AverageProfit"), eTv.Details.Cols[_("AverageProfit")].Visible, Translator.Term("میانگین سود"));
            ChkFields.AddChoice(_("AverageRatio"), eTv.Details.Cols[_("AverageRatio")].Visible, Translator.Term("نسبت میانگین"));
            ChkFields.AddChoice(_("TotalProfit"), eTv.Details.Cols[_("TotalProfit")].Visible, Translator.Term("سود کل"));
            ChkFields.AddChoice(_("BuyExchangeRate"), eTv.Details.Cols[_("BuyExchangeRate")].Visible, Translator.Term("نرخ ارز خرید(ریال)"));
            ChkFields.AddChoice(_("ExchangeRateDifference"), eTv.Details.Cols[_("AverageRatio")].Visible, Translator.Term("تفاوت نرخ ارز(ریال - درصد)"));
            ChkFields.AddChoice(_("ExchangeRateProfitPercentage"), eTv.Details.Cols[_("ExchangeRateProfitPercentage")].Visible, Translator.Term("مابه التفاوت سود"));
            ChkFields.AddChoice(_("ProfitLossPercentage"), eTv.Details.Cols[_("ProfitLossPercentage")].Visible, Translator.Term("درصد سود و زیان"));
            ChkFields.AddChoice(_("CurrentExchangeRate"), eTv.Details.Cols[_("CurrentExchangeRate")].Visible, Translator.Term("نرخ ارز فعلی(ریال)"));
            ChkFields.AddChoice(_("CurrentDividedByPrevious"), eTv.Details.Cols[_("CurrentDividedByPrevious")].Visible, Translator.Term("نسبت ارز فعلی به قبلی"));
            ChkFields.AddChoice(_("CurrentPurchasePriceInForeignCurrency"), eTv.Details.Cols[_("CurrentPurchasePriceInForeignCurrency")].Visible, Translator.Term("قیمت خرید فعلی به ارز بیمه"));


            var HoD = new DataTable();
            // The two calculated-column settings pair the ProfitPercent and CurrentAvgSalesPrice
            // columns with the database's configured value format through
            // SpFun.GetTowStringsValues.
            eTv.CalcCol1 = SpFun.GetTowStringsValues(_("ProfitPercent"), DatabaseProperties.ValuesFormat);
            eTv.CalcCol2 = SpFun.GetTowStringsValues(_("CurrentAvgSalesPrice"), DatabaseProperties.ValuesFormat);
            // The integer ty column holds the unit codes 0 to 3, ascending by magnitude from the
            // base currency unit; the name column holds the translated label for each code.
            HoD.Columns.Add(_("ty"), typeof(int));
            HoD.Columns.Add(_("name"), typeof(string));
            HoD.Rows.Add(0, Translator.Term("ریال"));
            HoD.Rows.Add(1, Translator.Term("هزار ریال"));
            HoD.Rows.Add(2, Translator.Term("میلیون ریال"));
            HoD.Rows.Add(3, Translator.Term("میلیارد ریال"));

            // The unit combo is filled from this table, with the name column and the ty column
            // passed as the two column arguments.
            CmbUnit.LoadTable(HoD, _("name"), _("ty"));
            // Footer values use the Row0TermRow1Value layout.
            eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
            // The third argument sets the starting state: ShowTotal, ShowCondition1, CnvrTxt and
            // CnvrtEncoding start checked, and the other five options start unchecked.
            ChkOptions.AddChoice(_("ShowTotal"), Translator.Term("سطر جمع کل"), true);
            ChkOptions.AddChoice(_("ShowTotalUsingBigUnit"), Translator.Term("سطر مجموع با واحد بزرگتر"), false);
            ChkOptions.AddChoice(_("ShowCondition1"), _("ComboCondition1"), true);
            ChkOptions.AddChoice(_("ShowCondition2"), _("ComboCondition2"), false);
            ChkOptions.AddChoice(_("Conditions1And2"), _("Cond1And2"), false);
            ChkOptions.AddChoice(_("Date_Format"), _("DateFormat"), false);
            ChkOptions.AddChoice(_("CnvrTxt"), _("CnvrtTxt"), true);
            ChkOptions.AddChoice(_("CnvrtEncoding"), _("CnvrtEncode"), true);
            ChkOptions.AddChoice(_("w"), _("wo"), false);

            

            // Five report parameters are each registered with a matching source key: serial, kind,
            // part, title and account_levels.
            AddParametr(_("Show_Serial"), _("serial"));
            AddParametr(_("Show_Kind"), _("kind"));
            AddParametr(_("Show_Part"), _("part"));
            AddParametr(_("Show_Title"), _("title"));
            AddParametr(_("Show_AccountLevels"), _("account_levels"));

        }

        /// <summary>
        /// Turns an arbitrary cell value into a double with SpFun.CNumber and then hands it to the
        /// double overload, so both overloads share one scaling rule.
        /// </summary>
        double ViewValue(object Vlu)
        {
            return ViewValue(SpFun.CNumber(Vlu));
        }
        double ViewValue(double Vlu)
        {
            // The shown value comes from SpFun.Ratio applied to the input and the current NmbRate
            // value, so changing that control changes every figure routed through ViewValue.
            return SpFun.Ratio(Vlu, NmbRate.Value);
        }
    }
}
