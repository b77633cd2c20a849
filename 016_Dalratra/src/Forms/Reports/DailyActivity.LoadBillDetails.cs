/*
 * Turns one bill's line table into child rows of the eTv grid and returns its summed totals. Each
 * line is always added to the free-tax total and the bill-discount total. Grid rows are only built
 * when ShowBillDetails is on. For each line the display unit is picked, and the unit factor chosen
 * then scales quantity, line sales, price and the discount-after value. Flags on the form
 * (UseMvSide, NotShowMininus, ShowHead, Unt) and the fields CrUnt and Fctr are shared state that
 * the loop reads and overwrites per row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;


namespace Dalratra.Forms.Reports
{
    public partial class DailyActivity : Dalratra.Forms.Inherits.FinalReport
    {
        /// <summary>
        /// BlDr is the bill header row and may be null, in which case BGuide becomes the grid key.
        /// InvMvt and the movement side flip the sign of amounts, and AllowShowPrice gates the
        /// price and discount cells.
        /// </summary>
        private Double7Values LoadBillDetails(string BID, DataTable Dt, Color FrClr, int InvMvt, DataRow BlDr, bool AllowShowPrice, string BGuide)
        {
            // An empty table returns the six-argument zero result before any grid row is added or
            // any flag is applied.
            if (Dt.Rows.Count < 1) return new Double7Values(0, 0, 0, 0, 0, 0);

            // With NotShowMininus set, the inverse-movement sign is dropped so amounts keep their
            // stored sign; ShowHead below does the same.
            if (NotShowMininus) InvMvt = 1;

            // The side is read from the first line only and applied to every line. For example,
            // MovementSide -1 with MvSide 1 gives -1 for the whole bill; with UseMvSide off it
            // stays 1.
            int MvSd = UseMvSide ? SpFun.CInt(Dt.Rows[0]["MovementSide"]) * MvSide : 1;
            double TtlPrc = 0;
            double TtlFrTx = 0;
            double TtlBrCd = 0;
            double TtlDsc = 0;
            double TtlDscPr = 0;
            double TtlTaxPrc = 0;
            double UPrc = 0;

            if (ShowHead) InvMvt = 1;

            // BillRow stays null when ShowBillDetails is off, which is why every later use of it
            // sits inside a ShowBillDetails check.
            iGRow BillRow = null;
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                // Summed for every line, whether or not details are shown, and returned as the
                // last total.
                TtlFrTx += SpFun.CNumber(Dt.Rows[i]["FreeTaxAmount"]);
                if (ShowBillDetails)
                {
                    // Unt 0 takes the unit stored on the line. Above 2 it prefers the third unit,
                    // then the second, then the base unit. Unt 2 chooses between the second and
                    // the base unit. For Unt 1, CrUnt is left at whatever value the field already
                    // held.
                    if (Unt == 0) CrUnt = (byte)SpFun.CNumber(Dt.Rows[i]["ScInBill"]);
                    else if (Unt > 2)
                    {
                        // A positive UnitFactor means the item has the larger unit. Otherwise the
                        // second unit is used only if UOM2Factor is positive.
                        if (SpFun.CNumber(Dt.Rows[i]["UnitFactor"]) > 0) CrUnt = 3;
                        else
                        {
                            if (SpFun.CNumber(Dt.Rows[i]["UOM2Factor"]) > 0)
                                CrUnt = 2;
                            else CrUnt = 1;
                        }
                    }
                    else if (Unt > 1)
                    {
                        if (SpFun.CNumber(Dt.Rows[i]["UOM2Factor"]) > 0)
                            CrUnt = 2;
                        else CrUnt = 1;
                    }

                    // Level 1 places the line under its bill so the grid can group it.
                    BillRow = eTv.Details.Rows.Add();
                    BillRow.Level = 1;
                    BillRow.CellStyle.ForeColor = FrClr;

                    BillRow.Cells["MainBarCode"].Value = Dt.Rows[i]["MainBarCode"];
                    BillRow.Cells["ItemCode"].Value = Dt.Rows[i]["ItemCode"];
                    // The current line's unit factor is taken here directly, because Fctr is only
                    // set further down for the current line.
                    BillRow.Cells["Discount"].Value = SpFun.CNumber(Dt.Rows[i]["DiscountAmount"]) * (CrUnt > 2 ? SpFun.CNumber(Dt.Rows[i]["UnitFactor"]) : CrUnt > 1 ? SpFun.CNumber(Dt.Rows[i]["UOM2Factor"]) : 1);

                    BillRow.Cells["ItemName"].Value = ProgramLanguage.IsSecondLang ? Dt.Rows[i]["ItemName2"] : Dt.Rows[i]["ItemName"];
                    BillRow.Cells["GroupCode"].Value = Dt.Rows[i]["ItemGroupCode"];
                    BillRow.Cells["SiteCode"].Value = Dt.Rows[i]["SiteCode"];
                    BillRow.Cells["StGroupCode"].Value = Dt.Rows[i]["StGroupCode"];
                    BillRow.Cells["StGroupName"].Value = Dt.Rows[i]["StGroupName"];
                    BillRow.Cells["AccGroupCode"].Value = Dt.Rows[i]["AccGroupCode"];
                    BillRow.Cells["ItemWeight"].Value = Dt.Rows[i]["ItemWeight"];
                    BillRow.Cells["ItemWeightName"].Value = Dt.Rows[i]["ItemWeightName"];
                    BillRow.Cells["genName"].Value = Dt.Rows[i]["ItemGenericName"];
                    BillRow.Cells["ItemLocation"].Value = Dt.Rows[i]["ItemLocation"];
                    BillRow.Cells["ExpireDate"].Value = Dt.Rows[i]["ExpireDate"];

                    if (BlDr != null)
                    {
                        // The key ties every line of the bill to the same BillId.
                        BillRow.Key = BlDr["BillId"].ToString();
                        BillRow.Cells["ReceiptNumber"].Value = BlDr["ReceiptNumber"];//رقم المقبوظات
                        BillRow.Cells["ReceiptDate"].Value = BlDr["ReceiptDate"];//تاريخ المقبوظات
                        BillRow.Cells["ContactCode"].Value = BlDr["ContactCode"];//كود العميل
                        // The contact name comes from the payments lookup by ContactId, not from a
                        // column of the header row.
                        BillRow.Cells["ContactName"].Value = DtPayments.GetText2(BlDr["ContactId"].ToString());
                        BillRow.Cells["ContactLocMob"].Value = BlDr["ContactLocMob"];//رقم تليفون الجهة
                        BillRow.Cells["ConLocNat"].Value = BlDr["ConLocNat"];//ConLocNat
                        BillRow.Cells["ConEmail"].Value = BlDr["ConEmail"];//Email
                        BillRow.Cells["BillNoWithUserName"].Value = BlDr["BillNoWithUserName"];//رقم البيان مع اسم المستخدم
                        BillRow.Cells["billPrintDate"].Value = BlDr["billPrintDate"];//تاريخ طباعة البيان
                        BillRow.Cells["linkNumber"].Value = BlDr["linkNumber"];//رقم ربط مالي في البيان
                        BillRow.Cells["CashAmount"].Value = BlDr["CashAmount"];
                        BillRow.Cells["CashDateTime"].Value = BlDr["CashDateTime"];//تاريخ قبض البيان
                        BillRow.Cells["runTime"].Value = BlDr["runTime"];//من وقت
                        BillRow.Cells["BillNotes"].Value = BlDr["BillNotes"];//ملاحظات البيان
                        BillRow.Cells["isNot_posted"].Value = BlDr["isNot_posted"];//isNot_posted
                        BillRow.Cells["BillOrderID"].Value = BlDr["BillOrderID"];//رقم طلب بالنظام
                        BillRow.Cells["goldPiece_item"].Value = BlDr["goldPiece_item"];//goldPiece_item
                        BillRow.Cells["goldPiece_labor"].Value = BlDr["goldPiece_labor"];//goldPiece_labor
                        BillRow.Cells["goldPiece_vat"].Value = BlDr["goldPiece_vat"];//goldPiece_vat
                        BillRow.Cells["goldPiece_total"].Value = BlDr["goldPiece_total"];//goldPiece_total
                        BillRow.Cells["goldCarat"].Value = BlDr["goldCarat"];//goldCarat
                        BillRow.Cells["goldPrice24"].Value = BlDr["goldPrice24"];//goldPrice24
                        BillRow.Cells["goldPricePerGram"].Value = BlDr["goldPricePerGram"];//goldPricePerGram
                        BillRow.Cells["goldItemPrice"].Value = BlDr["goldItemPrice"];//goldItemPrice
                        BillRow.Cells["goldGramPrice"].Value = BlDr["goldGramPrice"];//goldGramPrice
                        BillRow.Cells["goldGramWeight"].Value = BlDr["goldGramWeight"];//goldGramWeight
                        BillRow.Cells["goldRowRetailPrice"].Value = BlDr["goldRowRetailPrice"];//goldRowRetailPrice
                        BillRow.Cells["goldType"].Value = BlDr["goldType"];//goldType

                        // Extra fields are only copied when a header row exists and
                        // WithExtraFields is on.
                        if (WithExtraFields) LoadExtraFieldsRow(BillRow, BlDr);
                    }
                    else BillRow.Key = BGuide;

                    // Tax cells take only the movement side, not InvMvt, unlike LineSales and
                    // TotalPrice.
                    BillRow.Cells["FTax"].Value = SpFun.CNumber(Dt.Rows[i]["FreeTaxAmount"]) * MvSd;
                    BillRow.Cells["Tax"].Value = SpFun.CNumber(Dt.Rows[i]["VatAmount"]) * MvSd;
                    // Fctr is written here for the current line and read further down by the price
                    // and discount-after cells, so this block must run first.
                    if (CrUnt > 2)
                    {
                        Fctr = SpFun.CNumber(Dt.Rows[i]["UnitFactor"]);
                        BillRow.Cells["Qty"].Value = Dt.Rows[i]["UnitName"];
                        BillRow.Cells["ScInBill"].Value = Dt.Rows[i]["UnitQuantity"];
                        // Line sales are divided by the factor to give a per-unit figure in the
                        // chosen unit; with UseMvSide off MvSd is already 1, so both branches give
                        // the same value. Example: LineSales 24, Fctr 12, InvMvt -1 gives -2.
                        if (UseMvSide)
                            BillRow.Cells["LineSales"].Value = SpFun.CNumber(Dt.Rows[i]["LineSales"]) / Fctr * InvMvt * MvSd;
                        else
                            BillRow.Cells["LineSales"].Value = SpFun.CNumber(Dt.Rows[i]["LineSales"]) / Fctr * InvMvt;
                    }
                    else if (CrUnt > 1)
                    {
                        Fctr = SpFun.CNumber(Dt.Rows[i]["UOM2Factor"]);
                        BillRow.Cells["Qty"].Value = Dt.Rows[i]["UOM2Name"];
                        BillRow.Cells["ScInBill"].Value = Dt.Rows[i]["UOM2Quantity"];
                        if (UseMvSide)
                            BillRow.Cells["LineSales"].Value = SpFun.CNumber(Dt.Rows[i]["LineSales"]) / Fctr * InvMvt * MvSd;
                        else
                            BillRow.Cells["LineSales"].Value = SpFun.CNumber(Dt.Rows[i]["LineSales"]) / Fctr * InvMvt;
                    }
                    else
                    {
                        // Base unit: a factor of 1 leaves line sales and price unscaled.
                        Fctr = 1;
                        BillRow.Cells["Qty"].Value = Dt.Rows[i]["Qty"];
                        BillRow.Cells["ScInBill"].Value = Dt.Rows[i]["Quantity"];
                        if (UseMvSide)
                            BillRow.Cells["LineSales"].Value = SpFun.CNumber(Dt.Rows[i]["LineSales"]) * InvMvt * MvSd;
                        else
                            BillRow.Cells["LineSales"].Value = SpFun.CNumber(Dt.Rows[i]["LineSales"]) * InvMvt;
                    }
                }
                if (ShowBillDetails)
                {
                    if (AllowShowPrice)
                    {
                        // Price is scaled up by the factor to the chosen unit. Example:
                        // CurrencyPrice 2.5 with Fctr 12 shows 30.
                        BillRow.Cells["Price"].Value = SpFun.CNumber(Dt.Rows[i]["CurrencyPrice"]) * Fctr * MvSd;
                        BillRow.Cells["TotalPrice"].Value = SpFun.CNumber(Dt.Rows[i]["FreeTaxAmount"]) * InvMvt * MvSd;
                        BillRow.Cells["LinePriceInc"].Value = SpFun.CNumber(Dt.Rows[i]["LinePriceInc"]) * MvSd;
                        // Uses the LinePriceInc and LineSales cells just written, so it carries
                        // their signs and unit scaling.
                        BillRow.Cells["unitPriceProfit"].Value = SpFun.Ratio(BillRow.Cells["LinePriceInc"].Value, BillRow.Cells["LineSales"].Value);
                    }
                }
                // Computed for every line, even when details are hidden, because it feeds TtlPrc
                // at the end of the loop.
                UPrc = SpFun.CNumber(Dt.Rows[i]["BillDiscount"]) * InvMvt * MvSd;
                if (ShowBillDetails)
                {
                    if (AllowShowPrice)
                    {
                        BillRow.Cells["BillDiscount"].Value = UPrc;
                        // The ratio is taken against the raw LineSales column, not the
                        // factor-divided cell, and then multiplied by Fctr.
                        BillRow.Cells["DiscountAfter"].Value = SpFun.Ratio(UPrc, SpFun.CNumber(Dt.Rows[i]["LineSales"])) * Fctr;
                    }
                }
                if (ShowBillDetails)
                {
                    if (AllowShowPrice)
                    {
                        BillRow.Cells["InvVatTtl"].Value = SpFun.CNumber(Dt.Rows[i]["InvVatTtl"]);
                        BillRow.Cells["InvDisPercent"].Value = SpFun.CNumber(Dt.Rows[i]["InvDisPercent"]);
                        BillRow.Cells["InvDisAmount"].Value = SpFun.CNumber(Dt.Rows[i]["InvDisAmount"]);
                        BillRow.Cells["UnitCost"].Value = SpFun.CNumber(Dt.Rows[i]["UnitCost"]);
                    }
                    // These four totals only build up while details are shown. The last three are
                    // read back from cells that this method writes only when AllowShowPrice is on.
                    TtlDscPr += SpFun.CNumber(Dt.Rows[i]["UnitCost"]);
                    TtlBrCd += SpFun.CNumber(BillRow.Cells["InvVatTtl"].Value);
                    TtlDsc += SpFun.CNumber(BillRow.Cells["InvDisPercent"].Value);
                    TtlTaxPrc += SpFun.CNumber(BillRow.Cells["InvDisAmount"].Value);
                    // The user column needs the header row, so lines keyed by BGuide leave it
                    // empty.
                    if (BlDr != null) BillRow.Cells["BillUser"].Value = BlDr["UserName"];

                    BillRow.Cells["CardNumber"].Value = Dt.Rows[i]["CardNumber"];
                    BillRow.Cells["CrCardBank"].Value = Dt.Rows[i]["CrCardBank"];
                    BillRow.Cells["MachineCode"].Value = Dt.Rows[i]["MachineCode"];

                    BillRow.Cells["RLineDsc"].Value = Dt.Rows[i]["RLineDsc"];
                    BillRow.Cells["CodeRLineDsc"].Value = Dt.Rows[i]["Discount"];
                    BillRow.Cells["ageDPSR_TaqatCalc"].Value = Dt.Rows[i]["ageDPSR_TaqatCalc"];
                    BillRow.Cells["TaqatWeight"].Value = Dt.Rows[i]["TaqatWeight"];
                    BillRow.Cells["TotalTaqat"].Value = Dt.Rows[i]["TotalTaqat"];
                    BillRow.Cells["Mash_weight"].Value = Dt.Rows[i]["Mash_weight"];
                    BillRow.Cells["Diamond_weight"].Value = Dt.Rows[i]["Diamond_weight"];
                    BillRow.Cells["CustomsPrice"].Value = Dt.Rows[i]["CustomsPrice"];
                    BillRow.Cells["ActualUnitCost"].Value = Dt.Rows[i]["ActualUnitCost"];
                    BillRow.Cells["ageActUnitCostExtra"].Value = Dt.Rows[i]["ageActUnitCostExtra"];
                    BillRow.Cells["ageFatOrder"].Value = Dt.Rows[i]["ageFatOrder"];
                    BillRow.Cells["SAL_LocalSales"].Value = Dt.Rows[i]["SAL_LocalSales"];
                    BillRow.Cells["JD_BillNoWithUserName"].Value = Dt.Rows[i]["JD_BillNoWithUserName"];
                    BillRow.Cells["JD_billPrintDate"].Value = Dt.Rows[i]["JD_billPrintDate"];
                    BillRow.Cells["JD_CashDateTime"].Value = Dt.Rows[i]["JD_CashDateTime"];
                    BillRow.Cells["JD_runTime"].Value = Dt.Rows[i]["JD_runTime"];
                    BillRow.Cells["GPS_X"].Value = Dt.Rows[i]["GPS_X"];
                    BillRow.Cells["GPS_Y"].Value = Dt.Rows[i]["GPS_Y"];
                    BillRow.Cells["BillUserGroupName"].Value = Dt.Rows[i]["BillUserGroupName"];
                    BillRow.Cells["ageContactDscWorkOrder"].Value = Dt.Rows[i]["ageContactDscWorkOrder"];
                    BillRow.Cells["ageInvMinAmountForGift"].Value = Dt.Rows[i]["ageInvMinAmountForGift"];
                    // Family columns are copied only when the line has a MatGroup value, so blank
                    // groups leave them empty.
                    if (!SpFun.NoText(Dt.Rows[i]["MatGroup"]))
                    {
                        BillRow.Cells["ItemFamilyCode"].Value = Dt.Rows[i]["ItemFamilyCode"];
                        BillRow.Cells["ItemFamilyName"].Value = Dt.Rows[i]["ItemFamilyName"];
                        BillRow.Cells["MatGroup"].Value = Dt.Rows[i]["MatGroup"];

                    }
                    // Brand columns depend on MatGroupName being present, not on the brand code
                    // itself.
                    if (!SpFun.NoText(Dt.Rows[i]["MatGroupName"]))
                    {
                        BillRow.Cells["BrandCode"].Value = Dt.Rows[i]["BrandCode"];
                        BillRow.Cells["BrandName"].Value = Dt.Rows[i]["BrandName"];
                        BillRow.Cells["MatGroupName"].Value = Dt.Rows[i]["MatGroupName"];
                    }
                    // Order type, table and status are filled together only when an order type is
                    // present.
                    if (!SpFun.NoText(Dt.Rows[i]["BillOrderType"]))
                    {
                        BillRow.Cells["BillOrderType"].Value = Dt.Rows[i]["BillOrderType"];
                        BillRow.Cells["TableName"].Value = Dt.Rows[i]["TableName"];
                        BillRow.Cells["OrderStatus"].Value = Dt.Rows[i]["OrderStatus"];
                    }
                }
                // Runs for every line, so the first returned total does not depend on
                // ShowBillDetails or AllowShowPrice.
                TtlPrc += UPrc;
            }
            // The early return makes the row-count test always true here. The second value is the
            // first line's GfirstQty minus its UnitCost, and the totals follow in the order bill
            // discount, unit cost, VAT, discount percent, discount amount and free-tax amount.
            return Dt.Rows.Count > 0 ? new Double7Values(TtlPrc, SpFun.CNumber(Dt.Rows[0]["GfirstQty"]) - SpFun.CNumber(Dt.Rows[0]["UnitCost"]), TtlDscPr, TtlBrCd, TtlDsc, TtlTaxPrc, TtlFrTx) : new Double7Values(0, 0, 0, 0, 0, 0);
        }
    }
}
