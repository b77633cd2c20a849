/*
 * Builds the opening inventory for a new finance cycle. It selects inventory items that carry a
 * quantity and prices the stock each item held up to the form date, using the price or costing
 * method chosen on the form. For each item it writes one voucher master row, then sub rows that
 * split the quantity into packages, portions and main units. Flags read from BNfFrm decide which
 * remark columns are copied, whether a voucher hangs under an account found by walking parent
 * links, and whether expired-date registrations are marked as used. All SQL is built by
 * concatenating Query constants, with text values passed through SpFun.OnSqlInjection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using StaticClasses;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory
    {
        /// <summary>
        /// Build beginning inventory
        /// </summary>
        private void BuildBeginnigInvintory()
        {
            string StrQry = "";
            bool isOk = false;
            string id7 = "";
            string attachedMasterGuid = "";
            string CalculateCustomsType = "";
            // The filter is set only when exactly one of the package and quantity options is on,
            // and it uses the matching constant. When both or neither are on, CalculateCustomsType
            // stays empty and the queries get no extra restriction.
            if (BNfFrm[Constants.RBPackage] != BNfFrm[Constants.RBQuantity])
            {
                if (BNfFrm[Constants.RBPackage]) CalculateCustomsType = Dalratra.Classes.SystemConstants.CalculateBasedOnQuantityOrPackage_PackageType_ItemsCustomType;
                else CalculateCustomsType = Dalratra.Classes.SystemConstants.CalculateBasedOnQuantityOrPackage_QuantityType_ItemsQuantity;
            }
            // The filter's table placeholder is replaced with the core table symbol before the
            // queries below run (the expired-items query swaps aliases in the filter itself).
            string CustomsFilter = CalculateCustomsType.Replace("{0}", VelviVan.Languages.CoreTableSymbol);
            // These are the items that get an opening voucher, one voucher per row.
            DataTable tbl = SpFun.GetTable(Query.InventoryItemsPropertiesOneTable + CustomsFilter + Query.WhereItemHasQtyProperty, DataAccessingType.TextOnly);

            // The default currency code and its rate are written into every voucher master created
            // below.
            string CurrencyCode = DatabaseProperties.DefaultCurrency;
            double CurrencyRateDefault = DatabaseValues.CurrencyRate(CurrencyCode);
            // The limit passed to every date condition is one past the form date's numeric value.
            // The same value is stored as each voucher's date.
            double FormDateValue = BNfFrm.eDDate.DateValue + 1;
            string MasterGuid = "";
            int qty = 0, i6 = 0;

            // Each entry holds the form flag name (Value1), the column read from the price query
            // (Value2) and the column written into the sub rows (Value3). Remarks8 reads one
            // column and writes to a Guid column. The form-based entry uses its own constant as
            // the target.
            List<ThreeStringsValues> Setting = new List<ThreeStringsValues>();
            Setting.Add(new ThreeStringsValues(Constants.Remarks1, Classes.Query.Remarks1, Classes.Query.Remarks1));
            Setting.Add(new ThreeStringsValues(Constants.Remarks2, Classes.Query.Remarks2, Classes.Query.Remarks2));
            Setting.Add(new ThreeStringsValues(Constants.Remarks3, Classes.Query.Remarks3, Classes.Query.Remarks3));
            Setting.Add(new ThreeStringsValues(Constants.Remarks4, Classes.Query.Remarks4, Classes.Query.Remarks4));
            Setting.Add(new ThreeStringsValues(Constants.Remarks5, Classes.Query.Remarks5, Classes.Query.Remarks5));
            Setting.Add(new ThreeStringsValues(Constants.Remarks6, Classes.Query.Remarks6, Classes.Query.Remarks6));
            Setting.Add(new ThreeStringsValues(Constants.Remarks7, Classes.Query.Remarks7, Classes.Query.Remarks7));
            Setting.Add(new ThreeStringsValues(Constants.Remarks8, Classes.Query.Remarks8, Classes.Query.Remarks8Guid));
            Setting.Add(new ThreeStringsValues(Constants.RemarksBasedOnForm, Classes.Query.RemarksBasedOnForm, Constants.RemarksBasedOnForm));
            string DBRemarks = "";
            string DBS_Remarks = "";
            // The else pairs with the flag check, so the RemarksBasedOnForm entry adds nothing
            // here. An enabled remark is added to both select lists. A disabled one becomes an
            // empty '' column in the first list only, so the column still exists when rows are
            // read by name later.
            foreach (ThreeStringsValues dr in Setting)
            {
                if (dr.Value1 != Constants.RemarksBasedOnForm)
                    if (BNfFrm[dr.Value1])
                    {
                        DBRemarks += ", " + dr.Value2;
                        DBS_Remarks += ", " + dr.Value2;
                        if (dr.Value1 == Constants.Remarks8) DBRemarks += ", Guid";
                    }
                    else
                    {
                        DBRemarks += ", '' as " + dr.Value2;
                        if (dr.Value1 == Constants.Remarks8) DBRemarks += ", '' as Guid";
                    }
            }

            // Both readers are opened once and reused by the master-account walk for every item.
            // drQty looks up parent guids and drExpireDate looks up attached records.
            TBReader drQty = SpFun.GetTBReader(LapData.InventoryDocumentsSub.TStaticTableName + LapData.InventoryDocumentsSub.WHERE_DocMasterGuid, DataAccessingType.TableOnly);
            TBReader drExpireDate = SpFun.GetTBReader(LapData.InventoryDocumentsSubAttached.TStaticTableName + LapData.InventoryDocumentsSubAttached.WHERE_DocSubGuid, DataAccessingType.TableOnly);
            // This system flag picks how the four costing methods build their query: from inline
            // Query pieces when set, or from StartingInventory otherwise.
            bool CalculateExpiredDatesByWH = DatabaseProperties.GeneralProperties.GetBoolean(LapData.SystemFlagValues.GuidCalculateExpiredDatesByWH);
            string CurrentBillGuid = "";

            CurrentBillGuid = SpFun.CString(BNfFrm.CmbBills.SelectedValue);


            // When no bill is selected or no item matches, nothing is written. The finance-cycle
            // step at the end is still recorded.
            if (CurrentBillGuid.Length > 0)
            {
                if (tbl.Rows.Count > 0)
                {
                    string openGuid = "";
                    string openGuidNext = "";


                    #region Building Strings and Parameters

                    // Price1 to Price6 and the default case share WhereMasterDateBefore. The
                    // default case starts from BeginInvDefault but reuses the Price1 union part.
                    switch (SpFun.CString(BNfFrm.CmbPrice.SelectedValue))
                    {
                        case Keys.Price1:
                            StrQry = Query.BeginInvPrice1 + DBRemarks + Query.WhereMasterDateBefore + FormDateValue.ToString() + CustomsFilter
                                    + Query.BeginInvPrice1Union + DBS_Remarks;
                            break;
                        case Keys.Price2:
                            StrQry = Query.BeginInvPrice2 + DBRemarks + Query.WhereMasterDateBefore + FormDateValue.ToString() + CustomsFilter
                                    + Query.BeginInvPrice2Union + DBS_Remarks;
                            break;
                        case Keys.Price3:
                            StrQry = Query.BeginInvPrice3 + DBRemarks + Query.WhereMasterDateBefore + FormDateValue.ToString() + CustomsFilter
                                    + Query.BeginInvPrice3Union + DBS_Remarks;
                            break;
                        case Keys.Price4:
                            StrQry = Query.BeginInvPrice4 + DBRemarks + Query.WhereMasterDateBefore + FormDateValue.ToString() + CustomsFilter
                                    + Query.BeginInvPrice4Union + DBS_Remarks;
                            break;
                        case Keys.Price5:
                            StrQry = Query.BeginInvPrice5 + DBRemarks + Query.WhereMasterDateBefore + FormDateValue.ToString() + CustomsFilter
                                    + Query.BeginInvPrice5Union + DBS_Remarks;
                            break;
                        case Keys.Price6:
                            StrQry = Query.BeginInvPrice6 + DBRemarks + Query.WhereMasterDateBefore + FormDateValue.ToString() + CustomsFilter
                                    + Query.BeginInvPrice6Union + DBS_Remarks;
                            break;
                        // Cost-based methods leave isOk false, so unit values are taken from cost
                        // columns of the result instead of prices.
                        case "CostAverage":
                            if (CalculateExpiredDatesByWH)
                                StrQry = Query.CostsAverages + DBRemarks + Query.CostsAveragesWhere + FormDateValue.ToString() + CustomsFilter
                                    + Query.CostsAveragesUnion + DBS_Remarks;
                            else
                                StrQry = StartingInventory(PriceType.CostAverage);
                            break;
                        case "LastPurchasePrice":
                            if (CalculateExpiredDatesByWH)
                                StrQry = Query.LastPurchasePrice + DBRemarks + Query.LastPurchasePriceWhere + FormDateValue.ToString() + CustomsFilter
                                    + Query.LastPurchasePriceUnion + DBS_Remarks;
                            else
                                StrQry = StartingInventory(PriceType.LastPurchasePrice);
                            break;
                        // Both price lists run the same query and differ only in id7. id7 is the
                        // list column used later in the per-item SelectPriceFromDb lookups, and
                        // isOk switches the value source to prices.
                        case Keys.PriceList1:
                            StrQry = Query.BeginInvPriceList + DBRemarks + Query.WhereMasterDateBefore + FormDateValue.ToString() + CustomsFilter
                                    + Query.BeginInvPriceListUnion + DBS_Remarks;
                            id7 = Keys.PriceList1Column;
                            isOk = true;
                            break;
                        case Keys.PriceList2:
                            StrQry = Query.BeginInvPriceList + DBRemarks + Query.WhereMasterDateBefore + FormDateValue.ToString() + CustomsFilter
                                    + Query.BeginInvPriceListUnion + DBS_Remarks;
                            id7 = Keys.PriceList2Column;
                            isOk = true;
                            break;
                        case "CostByDate":
                            if (CalculateExpiredDatesByWH)
                                StrQry = Query.CostByDate + DBRemarks + Query.CostByDateWhere + FormDateValue.ToString() + CustomsFilter
                                    + Query.CostByDateUnion + DBS_Remarks;
                            else
                                StrQry = StartingInventory(PriceType.CostByDate);
                            break;
                        case "FIFO":
                            if (CalculateExpiredDatesByWH)
                                StrQry = Query.FIFO + DBRemarks + Query.FIFOWhere + FormDateValue.ToString() + CustomsFilter
                                    + Query.FIFOUnion + DBS_Remarks;
                            else
                                StrQry = StartingInventory(PriceType.FIFO);
                            break;
                        default:
                            StrQry = Query.BeginInvDefault + DBRemarks + Query.WhereMasterDateBefore + FormDateValue.ToString() + CustomsFilter
                                    + Query.BeginInvPrice1Union + DBS_Remarks;
                            break;
                    }


                    // This fetches expired-item rows dated before the limit, grouped by the query.
                    // The customs filter has its core alias swapped for the expired table alias,
                    // because this query reads that table under a different alias.
                    string Qry4ItemRemarks = Query.SelectExpiredItemsBeforeDate + FormDateValue.ToString()
                                        + CalculateCustomsType.Replace(Query.CoreTableAlias, Query.ExpiredTableAlias)
                                        + Query.ExpiredItemsWhereGuid + openGuidNext + Query.ExpiredItemsGroupBy;

                    // Both result sets are wrapped in DataViews so they can be narrowed to one
                    // item at a time with RowFilter inside the loop.
                    DataView dvDDGuid = new DataView(SpFun.GetTable(Qry4ItemRemarks, DataAccessingType.TextOnly));
                    int RowNr = 1;
                    DataTable dt = SpFun.GetTable(StrQry, DataAccessingType.TextOnly);
                    DataView dv = new DataView(dt);
                    // The translated warehouse term is escaped once and stored as text in every
                    // master and sub row.
                    string InWhereAcc = SpFun.OnSqlInjection(Translator.Term(Keys.Warehouse));

                    double qty5 = 0;
                    double Bonus5 = 0;
                    double portion5 = 0;
                    double Extra5 = 0;
                    double Balqty5 = 0;
                    double portionCount = 0;
                    double mainUnitCount = 0;
                    double dqty1 = 0;


                    string CurrentRowItemGuid = "";
                    BNfFrm.TGS.Value = 0;
                    BNfFrm.TGS.Visible = true;

                    // The progress maximum is the number of priced rows, not items, because
                    // TGS.Value goes up once for each priced row handled.
                    if (dt.Rows.Count > 0)
                    {
                        BNfFrm.TGS.Maximum = dt.Rows.Count;
                        AddBuildNewFinanceCycleStep();
                    }


                    #endregion

                    foreach (DataRow dr in tbl.Rows)
                    {
                        #region Where Acc & MasterGuid
                        openGuid = "";
                        openGuidNext = "";
                        // This walk starts from the item code and takes GParentGuid links upward
                        // through drQty. At each level it looks up an attached record's ItemCode
                        // through drExpireDate. It stops at the first non-empty result, or when
                        // the parent chain ends with an empty guid, which leaves openGuid empty.
                        if (BNfFrm[Constants.IsMasterAccount])
                        {
                            while (SpFun.NoText(openGuid))
                            {
                                if (SpFun.NoText(openGuidNext))
                                    openGuidNext = dr[0].ToString();
                                else openGuidNext = drQty.GetDataString(Query.SelectWhereRefToThisGuid
                                    + SpFun.OnSqlInjection(openGuidNext) + Query.SinlQuote1, Keys.GParentGuid);
                                if (SpFun.NoText(openGuidNext)) { break; }

                                openGuid = drExpireDate.GetDataString(Query.SelectAttachedWhereSubGuid
                                    + SpFun.OnSqlInjection(openGuidNext) + Query.AttachedSubGuidEnd, "ItemCode");
                            }
                        }
                        // The new row number is the highest existing number for the target from
                        // SpFun.IsEmpty(openGuid, CurrentBillGuid), plus one. If the highest is 7,
                        // this voucher gets 8.
                        RowNr = (int)GetNumber(Query.SelectMaxrowNrFromBeginingInvVoucher + SpFun.OnSqlInjection(SpFun.IsEmpty(openGuid, CurrentBillGuid)) + Query.SinlQuote1) + 1;
                        #endregion

                        // A fresh GUID per item links every sub row inserted below to this voucher
                        // master.
                        MasterGuid = Guid.NewGuid().ToString();
                        // The account field is quoted only when the account search value is longer
                        // than five characters; otherwise Query.Zero is used. The rate is
                        // formatted with the invariant culture so its decimal separator cannot
                        // break the SQL.
                        ExcuteThis(Query.InsertIntoBeginingInvVoucher + MasterGuid + Query.CommaAndSinlQuoted
                            + SpFun.OnSqlInjection(SpFun.IsEmpty(openGuid, CurrentBillGuid)) + Query.CommaAndSinlQuoted + SpFun.OnSqlInjection(dr[0].ToString()) + Query.SinlQuotedAndComma + FormDateValue.ToString()
                            + Query.Comma + SpFun.TodayValue().ToString() + Query.CommaSinlQuote + SpFun.OnSqlInjection(CurrencyCode) + Query.SinlQuotedAndComma + RowNr.ToString()
                            + Query.Comma + CurrencyRateDefault.ToString(CultureInfo.InvariantCulture) + Query.Comma + (BNfFrm.SrhInvAccount.Value.Length > 5 ? Query.SinlQuote1 + SpFun.OnSqlInjection(BNfFrm.SrhInvAccount.Value) + Query.SinlQuote1 : Query.Zero)
                            + Query.CommaAndSinlQuote1 + InWhereAcc + Query.SinlQuoteAndRBrackets);

                        // The price query may return several rows for one item. Each one is split,
                        // valued and inserted separately into the same voucher.
                        dv.RowFilter = "ItemCode = '" + dr[0].ToString() + "'";
                        DataTable tblDD = dv.ToTable();
                        for (int i = 0; i < tblDD.Rows.Count; i++)
                        {
                            CurrentRowItemGuid = tblDD.Rows[i]["ItemCode"].ToString();
                            qty5 = SpFun.CNumber(tblDD.Rows[i]["qty"]);

                            // These are reset per row so values from the previous row never leak
                            // into a row that skips a split.
                            portion5 = 0;
                            Balqty5 = 0;
                            dqty1 = 0;
                            Extra5 = 0;
                            Bonus5 = 0;
                            mainUnitCount = SpFun.CNumber(tblDD.Rows[i][BitCalcGeneral.UD_ConversionQuantityToPackage]);
                            portionCount = SpFun.CNumber(tblDD.Rows[i][BitCalcGeneral.UD_ConversionQuantityToPortion]);

                            // The split uses strict greater-than. For qty5 27 with 12 per package,
                            // Balqty5 = (27 - 3) / 12 = 2 and qty5 becomes 3. Exactly 12 is not
                            // split and stays as 12 main units, unless the portion split takes it.
                            if (mainUnitCount > 0 && qty5 > mainUnitCount)
                            {
                                Balqty5 = (qty5 - qty5 % mainUnitCount) / mainUnitCount;
                                qty5 %= mainUnitCount;
                                // With a price list, a package value is the unit price times the
                                // units per package: 5 × 12 = 60. Otherwise the CostPrice column
                                // is used as it stands.
                                if (isOk)
                                {
                                    if (id7.Length > 3) Bonus5 = SpFun.GetNumber(LapData.SPItems.SelectPriceFromDb + id7 + LapData.InventoryDocumentsSub.WHERE_DocMasterGuid + SpFun.OnSqlInjection(CurrentRowItemGuid) + Query.SinlQuoteAndRBrackets, DataAccessingType.TextOnly) * mainUnitCount;
                                    else Bonus5 = SpFun.CNumber(tblDD.Rows[i]["Price1"]) * mainUnitCount;
                                }
                                else Bonus5 = SpFun.CNumber(tblDD.Rows[i]["CostPrice"]);
                            }
                            // The portion split works on what the package split left. For a
                            // remainder of 3 with 2 per portion, portion5 = 1 and qty5 = 1.
                            if (portionCount > 0 && qty5 > portionCount)
                            {
                                portion5 = (qty5 - qty5 % portionCount) / portionCount;
                                qty5 %= portionCount;
                                if (isOk)
                                {
                                    if (id7.Length > 3) Extra5 = SpFun.GetNumber(LapData.SPItems.SelectPriceFromDb + id7 + LapData.InventoryDocumentsSub.WHERE_DocMasterGuid + SpFun.OnSqlInjection(CurrentRowItemGuid) + Query.SinlQuoteAndRBrackets, DataAccessingType.TextOnly) * portionCount;
                                    else Extra5 = SpFun.CNumber(tblDD.Rows[i]["Price1"]) * portionCount;
                                }
                                else Extra5 = SpFun.CNumber(tblDD.Rows[i][BitCalcGeneral.UD_CostPriceForPortion]);
                            }
                            // Only main units left over after both splits get a unit value. It
                            // comes from the price list, the Price1 column, or TSC_UnitCost.
                            if (qty5 > 0)
                            {
                                if (isOk)
                                {
                                    if (id7.Length > 3) dqty1 = SpFun.GetNumber(LapData.SPItems.SelectPriceFromDb + id7 + LapData.InventoryDocumentsSub.WHERE_DocMasterGuid + SpFun.OnSqlInjection(CurrentRowItemGuid) + Query.SinlQuoteAndRBrackets, DataAccessingType.TextOnly);
                                    else dqty1 = SpFun.CNumber(tblDD.Rows[i]["Price1"]);
                                }
                                else dqty1 = SpFun.CNumber(tblDD.Rows[i][BitCalcGeneral.TSC_UnitCost]);
                            }
                            // Remarks1 collects target column names and Remarks2 the matching
                            // values, only for columns with text in this row. Dates go through
                            // GetDateValue, numbers are formatted with MainDecimalFormat, and text
                            // is quoted and escaped. The two lists must stay the same length and
                            // order.
                            string Remarks1 = "";
                            string Remarks2 = "";
                            foreach (ThreeStringsValues stg in Setting)
                            {
                                if (!SpFun.NoText(tblDD.Rows[i][stg.Value2]))
                                {
                                    Remarks1 += Query.Comma + stg.Value3;
                                    if (tblDD.Rows[i][stg.Value2] is DateTime) Remarks2 += Query.Comma + SpFun.GetDateValue((DateTime)tblDD.Rows[i][stg.Value2]);
                                    else if (SpFun.IsNumber(tblDD.Rows[i][stg.Value2]))
                                        Remarks2 += Query.Comma + SpFun.CNumber(tblDD.Rows[i][stg.Value2]).ToString(MainDecimalFormat);
                                    else
                                        Remarks2 += Query.CommaSinlQuote + SpFun.OnSqlInjection(SpFun.CString(tblDD.Rows[i][stg.Value2])) + Query.SinlQuote1;
                                }
                            }

                            // Up to three sub rows can be written per priced row, one for each
                            // unit kind. Each stores the quantity and its total value, for example
                            // 2 packages × 60 = 120.
                            if (Balqty5 > 0)
                            {
                                ExcuteThis(Query.InsertIntoInvItemsMasterPurchaseSub + Remarks1 + Query.Bonus1 + Query.DDGuidAndRemarks
                                + SpFun.OnSqlInjection(CurrentRowItemGuid) + Query.CommaAndSinlQuoted + MasterGuid + Query.SinlQuotedAndComma + Balqty5.ToString() + Query.PackageUnitAndValue + (Balqty5 * Bonus5).ToString()
                                + Query.CommaAndSinlQuote1 + InWhereAcc + Query.SinlQuote1
                                + Remarks2
                                + Query.RBrackets
                                );

                                // qty ends up holding the count from the last of these inserts
                                // that ran, cut to an int. It caps how many expired registrations
                                // are marked below.
                                qty = (int)Balqty5;
                            }

                            if (portion5 > 0)
                            {
                                ExcuteThis(Query.InsertIntoInvItemsMasterPurchaseSub + Remarks1 + Query.Bonus1 + Query.DDGuidAndRemarks
                                + SpFun.OnSqlInjection(CurrentRowItemGuid) + Query.CommaAndSinlQuoted + MasterGuid + Query.SinlQuotedAndComma + portion5.ToString() + Query.PortionUnitAndValue + (portion5 * Extra5).ToString()
                                + Query.CommaAndSinlQuote1 + InWhereAcc + Query.SinlQuote1
                                + Remarks2
                                + Query.RBrackets
                                );

                                qty = (int)portion5;
                            }

                            if (qty5 > 0)
                            {
                                ExcuteThis(Query.InsertIntoInvItemsMasterPurchaseSub + Remarks1 + Query.Bonus1 + Query.DDGuidAndRemarks
                                + SpFun.OnSqlInjection(CurrentRowItemGuid) + Query.CommaAndSinlQuoted + MasterGuid + Query.SinlQuotedAndComma + qty5.ToString() + Query.MainUnitAndValue + (qty5 * dqty1).ToString()
                                + Query.CommaAndSinlQuote1 + InWhereAcc + Query.SinlQuote1
                                + Remarks2
                                + Query.RBrackets
                                );

                                qty = (int)qty5;
                            }
                            // Expired-registration handling runs only when the row produced some
                            // quantity. The expired rows are narrowed to this item.
                            if ((qty5 + portion5 + Balqty5) > 0)
                            {
                                dvDDGuid.RowFilter = "ItemCode = '" + CurrentRowItemGuid + "'";
                                DataTable tbl1 = dvDDGuid.ToTable();
                                i6 = 0;

                                // Registrations are marked as used one at a time, in the order of
                                // tbl1, under the master guid read for this item. The loop stops
                                // when qty reaches zero or the rows run out: qty 3 with 2 rows
                                // gives two updates.
                                if (BNfFrm[Constants.ExpiredDatesByWH])
                                {
                                    attachedMasterGuid = GetString(Query.SelectMasterGuidFromDBWhere + SpFun.OnSqlInjection(CurrentRowItemGuid) + Query.SinlQuoteAndRBrackets);
                                    while (qty > 0 && i6 < tbl1.Rows.Count)
                                    {
                                        ExcuteThis(Query.Qry_UpdateItemInWeregistionAsUsed + SpFun.OnSqlInjection(attachedMasterGuid)
                                            + Query.AndItemGuidIs + SpFun.OnSqlInjection(SpFun.CString(tbl1.Rows[i6][iIsExpired.Balance])) + Query.SinlQuoteAndRBrackets);
                                        qty--;
                                        i6++;
                                    }
                                }

                            }
                            // Refresh repaints the form after each row. The 10 ms pause per row
                            // adds about ten seconds for a thousand rows.
                            BNfFrm.TGS.Value++;
                            BNfFrm.Refresh();
                            Thread.Sleep(10);
                        }
                        RowNr++;
                    }
                }
            }

            // This runs whether or not any voucher was built. It leaves the progress control
            // visible and records the finance-cycle step again.
            BNfFrm.TGS.Visible = true;
            AddBuildNewFinanceCycleStep();
        }
    }

}
