/*
 * Builds the line-item grid of the restaurant point-of-sale form from settings read off the POS
 * record (POSRd). It picks the item search column's filter from the stage and items-filter
 * settings, then adds the quantity, unit, value, discount, tax and ratio columns, choosing their
 * calc and change SQL by the sales system type and by whether tax is included in the value. Lookup
 * and text columns follow, then the descriptive text lines drawn for each row. Each data column's
 * visibility then comes from the record's comma-separated "PrintCols" list. Last, a row-change
 * handler is attached so totals are recalculated, and the totals grid is prepared.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

using Dalratra.Classes;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.Forms;
using System.Drawing;

namespace Dalratra.Forms.DataEntry.Restaurant
{
    public partial class RestaurantPOS : Dalratra.Forms.InheritsXtra.DataForm
    {
        /// <summary>
        /// Columns must all be added before the visibility loop near the end, since that loop only
        /// touches columns already in Tv.DataCols.
        /// </summary>
        void PrepareGrid()
        {
            // The cost key is the multi-cost setting text with the record's cost-center type
            // appended, so type 2 appends "2"; it is passed as an extra argument to the item
            // search column and later decides whether a stage column is added.
            string costNeeded = XtraMasterConfig.Settings.UseMultiCosts + POSRd.GetInt(SpecialsCols.CostCenterType) .ToString(Ln.d);
            // A positive cached stage count for this key selects the cost-aware search column
            // variants; otherwise the plain ones below are used.
            if (SpFun.GetNumber(QueryCondition.Stages + costNeeded, DataAccessingType.Cached) > 0)
            {
                // A positive ItemsFilter adds the search column with no item condition, while zero
                // restricts the list with the POS-with-cost condition.
                if (POSRd.GetInt(SpecialsCols.ItemsFilter) > 0)
                    Tv.Cols.AddSearchCol(SpecialsCols.ItemID, Db.T_Items, true, ICardType.Items, SpecialsCols.Unit, 
                        "", costNeeded);
                else
                    Tv.Cols.AddSearchCol(SpecialsCols.ItemID, Db.T_Items, true, ICardType.Items, SpecialsCols.Unit, 
                        "", costNeeded, QueryCondition.PosItemsWithCost);
            }
            else
            {
                // Same choice without the cost key: a positive filter adds an unconditioned
                // search, zero applies the POS items condition.
                if (POSRd.GetInt(SpecialsCols.ItemsFilter) > 0)
                    Tv.Cols.AddSearchCol(SpecialsCols.ItemID, Db.T_Items, true, ICardType.Items, SpecialsCols.Unit);
                else
                    Tv.Cols.AddSearchCol(SpecialsCols.ItemID, Db.T_Items, true, ICardType.Items, SpecialsCols.Unit, 
                        "", QueryCondition.PosItems);
            }

            // In sales system mode quantity gets a calc statement; otherwise it has none. Either
            // way it defaults to 1.
            if (POSRd.GetInt(Db.F_SystemTypeSales) > 0)
                Tv.Cols.AddNumber(SpecialsCols.Quantity, SpecialsCols.Quantity, false, SqlString.QuantityCalc, 
                    SqlString.QuantityChanged, DatabaseProperties.QuantityFormat, 1d, true, "");
            else
                Tv.Cols.AddNumber(SpecialsCols.Quantity, SpecialsCols.Quantity, false, "", 
                    SqlString.QuantityChanged, DatabaseProperties.QuantityFormat, 1d, true, "");

            // The unit column is bound to the item ID column, so the units it offers follow the
            // item chosen in the row.
            Tv.Cols.AddUnitCol(SpecialsCols.Unit, SpecialsCols.Unit, SpecialsCols.ItemID, SqlString.UnitChanged);

            // sale values
            Tv.Cols.AddNumberView(SpecialsCols.Value, SpecialsCols.ValueTitle, false, SqlString.ValueCalc, 
                SqlString.ValueChanged, DatabaseProperties.ValuesFormat);

            // Outside sales system mode, a sub-discount change runs the unit-changed statement
            // instead of the sub-discount one.
            if (POSRd.GetInt(Db.F_SystemTypeSales) > 0)
                Tv.Cols.AddNumber(SpecialsCols.SubDiscount, SpecialsCols.SubDiscountTitle, false, SqlString.SubDiscountCalc, 
                    SqlString.SubDiscountChanged, DatabaseProperties.ValuesFormat, 0d, true, "");
            else
                Tv.Cols.AddNumber(SpecialsCols.SubDiscount, SpecialsCols.SubDiscountTitle, false, SqlString.SubDiscountCalc, 
                    SqlString.UnitChanged, DatabaseProperties.ValuesFormat, 0d, true, "");

            // Each discount-ratio column passes the other's name as its last argument, linking the
            // two ratio columns as a pair.
            Tv.Cols.AddNumber(SpecialsCols.SubDiscountRatio, SpecialsCols.SubDiscountRatioTitle, false, 
                SqlString.SubDiscountRatioCalc, SqlString.SubDiscountRatioChanged, DatabaseProperties.ValuesFormat, 0d, false, 
                SpecialsCols.SubDiscountRatio2);
            Tv.Cols.AddNumber(SpecialsCols.SubDiscountRatio2, SpecialsCols.SubDiscountRatio2Title, false, 
                SqlString.SubDiscountRatio2Calc, SqlString.SubDiscountRatio2Changed, DatabaseProperties.ValuesFormat, 0d, false, 
                SpecialsCols.SubDiscountRatio);
            // The tax value column is shown under the order-subtotal title and made read-only once
            // created.
            var dci = Tv.Cols.AddNumberView(SpecialsCols.TaxValue, SpecialsCols.OrderSubTotal, false, SqlString.TaxValueCalc, "", 
                DatabaseProperties.ValuesFormat, true);
            dci.ReadOnly = true;

            // When tax is included in the value, the tax-inclusive price formula is used; the tax
            // and unit-value columns below follow the same switch.
            if (TaxInludeInValue)
                Tv.Cols.AddNumber(SpecialsCols.PriceInTax, SpecialsCols.PriceInTaxTitle, false, 
                    SqlString.PriceInTaxIncludedCalc, SqlString.PriceInTaxChanged, DatabaseProperties.ValuesFormat, 0d);
            else
                Tv.Cols.AddNumber(SpecialsCols.PriceInTax, SpecialsCols.PriceInTaxTitle, false, 
                    SqlString.PriceInTaxCalc, SqlString.PriceInTaxChanged, DatabaseProperties.ValuesFormat, 0d);

            // Ratio1 and Ratio2 name each other as their linked column, like the discount ratios
            // above.
            Tv.Cols.AddNumberView(SpecialsCols.Ratio1, SpecialsCols.Ratio1Title, false, SqlString.Ratio1Calc, 
                SqlString.Ratio1Changed, DatabaseProperties.RatioFormat, false, "", SpecialsCols.Ratio2, null, false);
            Tv.Cols.AddNumberView(SpecialsCols.Ratio2, SpecialsCols.Ratio2Title, false, SqlString.Ratio2Calc, 
                SqlString.Ratio2Changed, DatabaseProperties.RatioFormat, false, "", SpecialsCols.Ratio1, null, false);

            if (TaxInludeInValue)
                Tv.Cols.AddNumberView(SpecialsCols.ActualTax, SpecialsCols.ActualTaxTitle, false, 
                    SqlString.ActualTaxIncludedCalc, SqlString.ActualTaxChanged, DatabaseProperties.RatioFormat, false, "", "", 
                    null, false);
            else
                Tv.Cols.AddNumberView(SpecialsCols.ActualTax, SpecialsCols.ActualTaxTitle, false, 
                    SqlString.ActualTaxCalc, SqlString.ActualTaxChanged, DatabaseProperties.RatioFormat, false, "", "", 
                    null, false);

            //Unit Value for calc Unit Net
            if (TaxInludeInValue)
                dci = Tv.Cols.AddNumberView(SpecialsCols.UnitValue, SpecialsCols.UnitNet, false, 
                    SqlString.UnitValueIncludedCalc, "", DatabaseProperties.ValuesFormat, true);
            else
                dci = Tv.Cols.AddNumberView(SpecialsCols.UnitValue, SpecialsCols.UnitNet, false, 
                    SqlString.UnitValueCalc, "", DatabaseProperties.ValuesFormat, true);
            dci.ReadOnly = true;

            // The store limit is computed only and made read-only, like the tax and unit-value
            // columns.
            dci = Tv.Cols.AddNumberView(SpecialsCols.StoreLimit, SpecialsCols.StoreLimitTitle, false, SqlString.StoreLimitCalc, "", 
                DatabaseProperties.ValuesFormat, false);
            dci.ReadOnly = true;

            Tv.Cols.AddSearchCol(SpecialsCols.StoreID, Db.T_Stores, false, ICardType.Stores); 
            Tv.Cols.AddTextCol(SpecialsCols.Notes);
            Tv.Cols.AddTextCol(SpecialsCols.BillNumber, SpecialsCols.BillNumberTitle, false);

            // Each category filter is empty when the record's matching field has no text;
            // otherwise it is the CategoryID SQL fragment, the field value and a closing quote.
            // The four searches below repeat this pattern on their own tables.
            Tv.Cols.AddSearchCol(SpecialsCols.CategoryID, Db.T_ItemCategories, false, ICardType.Category
                , "", "", "", POSRd[SpecialsCols.CategoryID].NoText() ? "" : SqlString.CategoryID 
                + POSRd.GetString(SpecialsCols.CategoryID)+"'");
            Tv.Cols.AddSearchCol(SpecialsCols.BarCodeID, Db.T_ItemCategories2, false, ICardType.Category, "", 
                "", "", POSRd[SpecialsCols.BarCodeID].NoText() ? "" : SqlString.CategoryID 
                + POSRd.GetString(SpecialsCols.BarCodeID) + "'");
            Tv.Cols.AddSearchCol(SpecialsCols.Ratio1ID, Db.T_ItemCategories3, false, ICardType.Category, "", 
                "", "", POSRd[SpecialsCols.Ratio1ID].NoText() ? "" : SqlString.CategoryID 
                + POSRd.GetString(SpecialsCols.Ratio1ID) + "'");
            Tv.Cols.AddSearchCol(SpecialsCols.Ratio2ID, Db.T_ItemCategories4, false, ICardType.Category, "", 
                "", "", POSRd[SpecialsCols.Ratio2ID].NoText() ? "" : SqlString.CategoryID 
                + POSRd.GetString(SpecialsCols.Ratio2ID) + "'");
            Tv.Cols.AddSearchCol(SpecialsCols.Ratio3ID, Db.T_ItemCategories5, false, ICardType.Category, "", 
                "", "", POSRd[SpecialsCols.Ratio3ID].NoText() ? "" : SqlString.CategoryID 
                + POSRd.GetString(SpecialsCols.Ratio3ID) + "'");

            Tv.Cols.AddSearchCol(SpecialsCols.ID, Db.T_CostCenter, false, ICardType.CostCenters);
            Tv.Cols.AddNumber(SpecialsCols.Line, SpecialsCols.LineTitle, false);
            Tv.Cols.AddTextCol(SpecialsCols.LT_Col0);
            Tv.Cols.AddTextCol(SpecialsCols.LT_Col1);
            Tv.Cols.AddTextCol(SpecialsCols.LT_Col2);
            Tv.Cols.AddTextCol(SpecialsCols.LT_Col3);
            Tv.Cols.AddTextCol(SpecialsCols.LT_Col4);
            Tv.Cols.AddSearchCol(SpecialsCols.EntryBillID, Db.T_EntryBillCards, false, ICardType.EntryBills);
            
            // A stage lookup column is added only when the cost key is non-empty.
            if (costNeeded.Length > 0)
            {
                Tv.Cols.AddSearchCol(SpecialsCols.StageID, Db.T_Stages, false, ICardType.Stages); 
            }
            // The first row text line shows the item name in 11 pt midnight blue.
            SpDetailText dv = Tv.ViewText
                .AddItem(Color.MidnightBlue, new System.Drawing.Font(Font.Name, 11f),
                SpecialsCols.ItemName, SqlString.ItemNameField);

            // The balance statement is set on the returned item, and the item is written back into
            // the last slot, which AddItem just filled.
            dv.CalcStatement2 = SqlString.BalanceStart + Term(SpecialsCols.Balance) + SqlString.BalanceEnd;
            Tv.ViewText.Items[Tv.ViewText.Items.Count - 1] = dv;

            dv = Tv.ViewText.AddItem(Color.DarkGreen, new System.Drawing.Font(Font.Name, 9f),
            Term(SpecialsCols.Quantity) + SqlString.QuantityText);
            // The quantity line is shown only when its value is not zero; its second statement
            // gives quantity per ratio.
            dv.ViewCondition = FieldViewCondition.NotZero;
            dv.CalcStatement2 = Term(SpecialsCols.Quantity) + SqlString.QuantityPerRatio;
            Tv.ViewText.Items[Tv.ViewText.Items.Count - 1] = dv;

            // Fixed 8 pt black lines follow for store, category and unit names.
            Tv.ViewText.AddItem(Color.Black, new System.Drawing.Font(Font.Name,
            8f), Term(SpecialsCols.LineTitle) + SqlString.StoreText, SqlString.StoreName); 

            Tv.ViewText.AddItem(Color.Black, new System.Drawing.Font(Font.Name, 8f),
                Term(SpecialsCols.Category) + SqlString.CategoryText, SqlString.CategoryName);

            Tv.ViewText.AddItem(Color.Black, new System.Drawing.Font(Font.Name,
            8f), Term(SpecialsCols.UnitTitle) + SqlString.UnitText,
            SqlString.UnitName); 

            // The order subtotal is shown at 10 pt, larger than the surrounding name lines.
            Tv.ViewText.AddItem(Color.Black, new System.Drawing.Font(Font.Name,
            10f), Term(SpecialsCols.OrderSubTotal) + SqlString.OrderSubTotalText, SqlString.OrderSubTotalField); 
            // The price line and the unit-net line below both draw their value from the notes
            // field statement.
            Tv.ViewText.AddItem(Color.Black, new System.Drawing.Font(Font.Name, 8f),
            Term(SpecialsCols.PriceTitle) + SqlString.PriceText, SqlString.NotesField); 

            //UnitNet
            Tv.ViewText.AddItem(Color.Black, new System.Drawing.Font(Font.Name, 11f),
                Term(SpecialsCols.UnitNet) + SqlString.UnitNetText, SqlString.NotesField);

            // PrintCols holds column names separated by commas.
            string[] cols = POSRd.GetString("PrintCols").Split(new char[] { ',' });

            // Every data column is shown only if its name is in that list; names that are not
            // listed are hidden.
            for (int i = 0; i < Tv.DataCols.Count; i++)
            {
                SpDetailsCol dc = Tv.DataCols[i];
                dc.Visible = SpFun.KeyExist(dc.Name, cols);
            }

            // The handler is attached after the columns exist, so each row value change triggers a
            // totals recalculation.
            Tv.RowValueChanged += new DvRowChangedEventHandler(Tv_RowValueChanged);
            // The totals grid is prepared last, after the detail grid and its handler are in
            // place.
            PrepareTotalsGrid();
        }


        /// <summary>
        /// Ignores the row key and index and recalculates all totals for any changed row.
        /// </summary>
        void Tv_RowValueChanged(string RwKey, int RwIndex)
        {
            RecalcTotals();
        }

        //End Class
    }
}
