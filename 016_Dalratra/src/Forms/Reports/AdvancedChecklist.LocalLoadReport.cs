/*
 * Builds an item checklist report in the eTv grid. LocalLoadReport refreshes cost prices for the
 * chosen price type, then reads the rows of MyStatement into the ReportData cursor. It takes the
 * column list from GetReportFields and fills the grid in one of two ways: directly, or in
 * timer-driven batches when the unit selection is 11. In the batched path, consecutive rows that
 * match on the main group fields share one grid row, and extra per-group columns made from
 * TypeFields and GroupFields receive the values. The remaining helpers build SQL fragments: WHERE
 * clauses, quantity sum terms and extra-field projections.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.Reports
{
    public partial class AdvancedChecklist : Dalratra.Forms.Inherits.FinalReport
    {
        private string[] GetReportFields()
        {
            var nLs = new List<string>();
            nLs.Add("ITEM_ID");
            nLs.Add("ITEM_BARCODE");
            nLs.Add("ITEM_TEXT");
            nLs.Add("ITEM_MANUAL");
            nLs.Add("UNIT_TEXT");
            nLs.Add("CATEGORY_ID1");
            nLs.Add("CATEGORY_ID2");
            nLs.Add("CATEGORY_ID3");
            nLs.Add("CATEGORY_ID4");
            nLs.Add("CATEGORY_ID5");
            nLs.Add("CATEGORY_TEXT1");
            nLs.Add("CATEGORY_TEXT2");
            nLs.Add("CATEGORY_TEXT3");
            nLs.Add("CATEGORY_TEXT4");
            nLs.Add("CATEGORY_TEXT5");
            nLs.Add("TAX_ID");
            nLs.Add("TAX_TEXT");
            nLs.Add("REMAIND");
            nLs.Add("CASH_PRICE");
            nLs.Add("CREDIT_PRICE");
            nLs.Add("GROUP_ID");
            nLs.Add("GROUP_TEXT");
            nLs.Add("TAX_RATE");
            nLs.Add("ITEM_TYPE");
            nLs.Add("SUPPLIER_ID");
            nLs.Add("SUPPLIER_TEXT");
            nLs.Add("MIN_LIMIT");
            nLs.Add("MAX_LIMIT");
            nLs.Add("ORDER_LIMIT");
            nLs.Add("WHOLESALE_PRICE");
            nLs.Add("PRICE1");
            nLs.Add("PRICE2");
            nLs.Add("PRICE3");
            nLs.Add("PRICE4");
            nLs.Add("PRICE5");

            // With no ExtraFields, no detail columns are added; otherwise each extra field
            // contributes a column named with the DETAIL_ prefix.
            if (ExtraFields != null)
            {
                foreach (TableFieldInfo ItmI in ExtraFields)
                {
                    nLs.Add("DETAIL_" + ItmI.Name);
                }
            }

            // The unit selection decides the rest of the column set. -1 adds the movement quantity
            // breakdown, 11 adds only the factor column and turns on grouping, and any other value
            // adds per-unit price and cost columns.
            switch (SpFun.CInt(CmbUnit.SelectedValue))
            {
                case -1:
                    nLs.Add("UNIT_ID");
                    nLs.Add("UNIT_TEXT");
                    nLs.Add("Cost");
                    nLs.Add("REMAIND");
                    nLs.Add("TOTAL_REMAIND");
                    nLs.Add("COST_AMOUNT");
                    nLs.Add("CASH_PRICE");
                    nLs.Add("UNIT_FACTOR");
                    nLs.Add("FIRST_QUANTITY");
                    nLs.Add("IN_QUANTITY");
                    nLs.Add("OUT_QUANTITY");
                    nLs.Add("SALE_QUANTITY");
                    nLs.Add("PURCHASE_QUANTITY");
                    nLs.Add("RETURN_SALE_QUANTITY");
                    nLs.Add("RETURN_PURCHASE_QUANTITY");
                    nLs.Add("TRANSFER_IN_QUANTITY");
                    nLs.Add("TRANSFER_OUT_QUANTITY");
                    nLs.Add("ADJUST_QUANTITY");
                    nLs.Add("LARGE_QUANTITY");
                    nLs.Add("PACK_QUANTITY");
                    break;
                case 11:
                    nLs.Add("UNIT_FACTOR");
                    // Setting the group fields here is a side effect that LocalLoadReport depends
                    // on. It clears them before calling this method and tests them afterwards, so
                    // only unit 11 produces grouped columns.
                    GroupTextField = "UNIT_TEXT";
                    GroupIDField = "BARCODE_NAME";
                    break;
                default:
                    nLs.Add("UNIT_ID");
                    nLs.Add("UNIT_TEXT");
                    nLs.Add("Cost");
                    nLs.Add("REMAIND");
                    nLs.Add("TOTAL_REMAIND");
                    nLs.Add("COST_AMOUNT");
                    nLs.Add("CASH_PRICE");
                    nLs.Add("UNIT_FACTOR");
                    nLs.Add("UNIT_PRICE");
                    nLs.Add("UNIT_COST");
                    nLs.Add("UNIT_AMOUNT");
                    nLs.Add("UNIT_COST_AMOUNT");
                    break;
            }
            return nLs.ToArray();
        }

        private void LocalLoadReport()
        {
            switch (SpFun.CInt(CmbUnit.SelectedValue))
            {
                case 11:
                    // Unit 11 calls LoadMyCols(false) before any data is read.
                    LoadMyCols(false);
                    break;
            }

            // Clearing here keeps grouping from a previous run from leaking into this one;
            // GetReportFields may set these fields again below.
            GroupIDField = GroupTextField = "";
            // The chosen price type decides which price check runs before the query. Other price
            // types run none, and CostByDate is also given the group and item search values.
            switch (ReportPrice)
            {
                case PriceType.CostAverage:
                    DatabaseVoids.CheckCostAvrgPrices();
                    break;
                case PriceType.FIFO:
                    DatabaseVoids.CheckFIFOPrices("");
                    break;
                case PriceType.LastPurchasePrice:
                    DatabaseVoids.CheckLastCostPrices();
                    break;
                case PriceType.CostByDate:
                    DatabaseVoids.CheckCostByDatePrices("", SrhGroup.Value, SrhItem.Value);
                    break;
            }

            ReportData = SpFun.GetTBReader(MyStatement(), DataAccessingType.QuerySingleRead);
            // A null or empty result returns early, so no columns, rows or footer are added.
            if (ReportData == null) return;
            if (ReportData.Count == 0) return;
            if (GroupFields != null) GroupFields.Clear();

            // This call must come before the grouping test below, because for unit 11 it is what
            // sets GroupIDField and GroupTextField.
            ReportFields = GetReportFields();

            DataTable tbl;
            if (!SpFun.NoText(GroupIDField) && !SpFun.NoText(GroupTextField))
            {
                // Each distinct group id and text pair yields one set of columns. For example, a
                // TypeFields entry with key QTY and group id 7 gives the column QTY_7, titled with
                // Value2 and formatted with Value3.
                tbl = ReportData.TableGroupBy(GroupIDField + "," + GroupTextField);
                if (tbl == null) return;
                if (TypeFields == null) return;
                if (TypeFields.Count == 0) return;
                foreach (DataRow Rw in tbl.Rows)
                {
                    foreach (ThreeStringsValues TypeI in TypeFields)
                    {
                        AddField(TypeI.Value1 + "_" + SpFun.CString(Rw[GroupIDField]), TypeI.Value2, true, false, TypeI.Value3);
                    }

                    // The GroupFields entry holds the first type column's name, the group text,
                    // the group id and the number of type fields. Tmr_Tick matches the group id
                    // against each row.
                    GroupFields.Add(new ThreeStringsAndInt(
                        TypeFields[0].Value1 + "_" + SpFun.CString(Rw[GroupIDField]),
                        SpFun.CString(Rw[GroupTextField]),
                        SpFun.CString(Rw[GroupIDField]),
                        TypeFields.Count));
                }
                LoadGroupsFields();
            }

            GetCostPrice(0);

            switch (SpFun.CInt(CmbUnit.SelectedValue))
            {
                case 11:
                    LoadFromTimer();
                    break;
                default:
                    // Rows are pre-sized to the result count, so LoadRecord can write each data
                    // row straight into the grid row at the cursor position, one grid row per data
                    // row.
                    eTv.Details.Rows.Count = ReportData.Count;
                    while (ReportData.Read()) LoadRecord();
                    break;
            }

            // In the timer path the footer is added as soon as loading starts, not after the last
            // batch.
            LoadFooter();
        }

        private void LoadFromTimer()
        {
            if (ReportData.Count == 0) return;
            if (Tmr == null)
            {
                // The timer is created once and reused, and the Tick handler is attached only at
                // creation, so repeated report loads do not stack handlers.
                Tmr = new Timer();
                Tmr.Interval = 100;
                Tmr.Tick += new EventHandler(Tmr_Tick);
            }

            // Starting before resetting LastRecordID works because a Windows Forms timer raises
            // Tick on the UI thread, after this method has returned. LastRecordID of -1 makes the
            // first row always open a new grid row.
            InTmrWork = false;
            Tmr.Start();
            LastRecordID = -1;
            Prg.Visible = true;
            Prg.Value = 0;
            Prg.Maximum = ReportData.Count;
        }

        private void Tmr_Tick(object sender, EventArgs e)
        {
            // This flag skips a tick while a batch is still running, so batches never overlap.
            if (InTmrWork) return;
            InTmrWork = true;

            // Each tick handles at most 1000 data rows, and ticks come every 100 ms, which keeps
            // the form responsive on large results.
            for (int i = 0; i < 1000; i++)
            {
                if (ReportData.Read())
                {
                    // A new grid row starts only when the main group fields differ from the
                    // previous data row; otherwise the values go into the row at LastRecordID.
                    if (!IsEqualRecord())
                    {
                        LastRecordID = eTv.Details.Rows.Add().Index;
                        foreach (string FldI in ReportFields)
                        {
                            eTv.Details.Cells[LastRecordID, FldI].Value = ReportData[FldI];
                        }
                    }

                    // For a row whose group id is 7, each type field's value is copied into that
                    // type's _7 column of the current grid row.
                    foreach (ThreeStringsAndInt GroupI in GroupFields)
                    {
                        if (GroupI.Value3 == ReportData.GetString(GroupIDField))
                        {
                            foreach (ThreeStringsValues TypeI in TypeFields)
                            {
                                eTv.Details.Cells[LastRecordID, TypeI.Value1 + "_" + GroupI.Value3].Value = ReportData[TypeI.Value1];
                            }
                        }
                    }
                }
                else
                {
                    // Once the cursor is exhausted, the timer stops. Returning here skips the
                    // progress update, and StopDataTimer already clears InTmrWork.
                    StopDataTimer();
                    return;
                }
            }
            InTmrWork = false;
            Prg.Value = ReportData.CurrentRowIndex;
        }

        private void StopDataTimer()
        {
            // Does nothing if no timer was ever created.
            if (Tmr == null) return;
            Tmr.Stop();
            Prg.Visible = false;
            InTmrWork = false;
        }

        private bool IsEqualRecord()
        {
            // No grid row exists yet, so the first data row can never merge.
            if (LastRecordID < 0) return false;

            // Only the previous data row is compared, so rows that match but are not adjacent
            // produce separate grid rows. The group id is excluded so that rows differing only by
            // group merge. If MainGroupFields is empty, every row after the first merges.
            foreach (string FldI in MainGroupFields)
            {
                if (FldI != GroupIDField)
                {
                    if (!SpFun.IsEqualString(ReportData[FldI], ReportData.Data.Rows[ReportData.CurrentRowIndex - 1][FldI])) return false;
                }
            }
            return true;
        }

        private void LoadFooter()
        {
            // The footer shows the selected price type, then totals over the whole result. The
            // price total uses the values format, and the remaining totals use the quantity
            // format.
            eTv.AddFooterValue(CmbPrice.LabelText, CmbPrice.Text);
            eTv.AddFooterValue(Term("AMOUNT"), ReportData.Total("CASH_PRICE").ToString(DatabaseProperties.ValuesFormat));
            eTv.AddFooterValue(Term("QUANTITY"), ReportData.Total("REMAIND").ToString(DatabaseProperties.QuantityFormat));
            eTv.AddFooterValue(Term("TOTAL_QUANTITY"), ReportData.Total("TOTAL_REMAIND").ToString(DatabaseProperties.QuantityFormat));
            eTv.AddFooterValue(Term("Cost"), ReportData.Total("Cost").ToString(DatabaseProperties.QuantityFormat));
        }

        private void LoadRecord()
        {
            foreach (string FldI in ReportFields)
            {
                // The grid row index is the cursor's current row index, which relies on the rows
                // pre-sized in LocalLoadReport.
                eTv.Details.Cells[ReportData.CurrentRowIndex, FldI].Value = ReportData[FldI];
            }
        }

        private string AddField(string FldLst, string Fld)
        {
            // Joins names with single commas: "A" plus "B" gives "A,B", "A," plus "B" also gives
            // "A,B", and an empty list plus "B" gives "B".
            FldLst = FldLst.Trim();
            if (!SpFun.NoText(FldLst))
            {
                if (!FldLst.EndsWith(",")) FldLst += ",";
            }
            FldLst += Fld;
            return FldLst;
        }

        private string GetCondition(int Tp, int TbTp)
        {
            string RetV = "";
            string CndV = "";

            // Tp chooses the query part being filtered, and for Tp 1, TbTp chooses the date rule.
            // The result is an empty string or a fragment beginning with " WHERE ".
            switch (Tp)
            {
                case 1:
                    switch (TbTp)
                    {
                        case 3:
                            // A date value of 10 or less is treated as unset, and today is used
                            // instead. Adding 1 makes the bound inclusive of the whole end day;
                            // for example, 45000 becomes SALE_DATE<=45001.
                            if (EDToDate.DateValue > 10) RetV = AddToCondition(RetV, "SALE_DATE<=" + (EDToDate.DateValue + 1).ToString());
                            else RetV = AddToCondition(RetV, "SALE_DATE<=" + (SpFun.TodayValue() + 1).ToString());
                            break;
                        // TbTp 2 applies no date limit at all.
                        case 2:
                            break;
                        case 1:
                            // TbTp 1 bounds by the from-date, so it selects everything up to the
                            // period start.
                            RetV = AddToCondition(RetV, "SALE_DATE<=" + EDFDate.DateValue.ToString());
                            break;
                        default:
                            RetV = AddToCondition(RetV, GetDateCondition("[$SALE_DATE]"));
                            break;
                    }

                    if (!SrhGroup.IsEmpty) RetV = AddToCondition(RetV, DatabaseValues.GroupCondition(SrhGroup.Value, "GROUP_ID"));
                    if (!SrhItem.IsEmpty) RetV = AddToCondition(RetV, "ITEM_ID=[$" + SrhItem.Value + "]");

                    CndV = GetPostedRole("IS_POSTED");
                    if (!SpFun.NoText(CndV)) RetV = AddToCondition(RetV, CndV);

                    CndV = GetStockedItems("ITEM_ID");
                    if (!SpFun.NoText(CndV)) RetV = AddToCondition(RetV, CndV);

                    RetV = AddToCondition(RetV, GetSourceCondition("[$SALE_SOURCE_ID]"));

                    foreach (XtrSearchData SrhI in new XtrSearchData[] { SrhCat1, SrhCat2, SrhCat3, SrhCat4, SrhCat5 })
                    {
                        if (!SrhI.IsEmpty)
                        {
                            // The category number is the last character of the control's name, so
                            // SrhCat3 with value V adds CATEGORY_ID3=[$V].
                            RetV = AddToCondition(RetV, "CATEGORY_ID" + SrhI.Name.Substring(SrhI.Name.Length - 1) + "=[$" + SrhI.Value + "]");
                        }
                    }
                    break;
                case 2:
                    if (!SrhStore.IsEmpty) RetV = AddToCondition(RetV, DatabaseValues.StoreCondition(SrhStore.Value, "SALE_STORE_ID"));
                    if (!SrhItem.IsEmpty) RetV = AddToCondition(RetV, "ITEM_ID=[$" + SrhItem.Value + "]");
                    break;
                case 3:
                    // This filter applies only when the SalesOnly option is on.
                    if (this["SalesOnly"]) RetV = AddToCondition(RetV, "IS_SALE");
                    break;
            }

            if (!SpFun.NoText(RetV)) RetV = " WHERE " + RetV;
            return RetV;
        }

        private void AddTypeField(string fKy, string FTxt, string Frmt)
        {
            // TypeFields is created on first use. Its entries drive the per-group column names and
            // titles in LocalLoadReport and the values copied in Tmr_Tick.
            if (TypeFields == null) TypeFields = new List<ThreeStringsValues>();
            TypeFields.Add(new ThreeStringsValues(fKy, FTxt, Frmt));
        }

        /// <summary>
        /// Returns a term starting with " + " that is appended to a sum expression, or an empty
        /// string when no term applies, including any unhandled Tp.
        /// </summary>
        private string QuantityStatement(int Tp)
        {
            string RtStr = "";
            switch (Tp)
            {
                case 2:
                    switch (SpFun.CInt(CmbUnit.SelectedValue))
                    {
                        case -1:
                            RtStr = "";
                            break;
                        default:
                            // For Tp 2, stock rates are scaled by UNIT_FACTOR unless all units
                            // (-1) are selected.
                            RtStr = " + STOCK_RATE * UNIT_FACTOR";
                            break;
                    }
                    break;
                case 1:
                    switch (SpFun.CInt(CmbUnit.SelectedValue))
                    {
                        case -1:
                            RtStr = " + QUANTITY";
                            break;
                        default:
                            RtStr = " + QUANTITY * SALE_UNITY_FACTOR";
                            break;
                    }
                    break;
                case 0:
                    RtStr = "";
                    switch (SpFun.CInt(CmbUnit.SelectedValue))
                    {
                        case -1:
                            // All units keeps raw quantities, 0 and 11 scale by the sale unit
                            // factor, and 3 and 2 use the pack and large quantity columns.
                            RtStr = " + QUANTITY";
                            break;
                        case 0:
                        case 11:
                            RtStr += " + QUANTITY * SALE_UNITY_FACTOR";
                            break;
                        case 3:
                            RtStr += " + PACK_QUANTITY";
                            break;
                        case 2:
                            RtStr += " + LARGE_QUANTITY";
                            break;
                        default:
                            // For any other unit, quantities are converted through NEW_FACTOR, and
                            // the 1.0 forces non-integer division. For example, a quantity of 10
                            // with sale factor 12 and NEW_FACTOR 24 gives 10*12/24.0 = 5.
                            RtStr += " + (CASE WHEN UNIT_ID=[$UNIT_ID] THEN QUANTITY ELSE QUANTITY * SALE_UNITY_FACTOR / ([UNITY_FACTORS].[NEW_FACTOR] * 1.0) END)";
                            break;
                    }
                    break;
            }
            return RtStr;
        }

        private string RAddedExFields(int Tpp)
        {
            // Every fragment begins with ", " so it can follow an existing field list. With no
            // ExtraFields, the result is empty.
            string RStr = "";
            if (ExtraFields != null)
            {
                foreach (TableFieldInfo ItmI in ExtraFields)
                {
                    switch (Tpp)
                    {
                        case 3:
                            // Modes 3 and 2 skip extra fields with no card relation. Mode 3
                            // selects the card info field under the extra field's name.
                            if (ItmI.Relation != ICardType.None) RStr += ", " + DatabaseValues.GetCardInfoField(ItmI.Relation, ItmI.Text1) + " AS " + ItmI.Name;
                            break;
                        case 2:
                            // Mode 2 takes Text1 from the relation's default search source, with
                            // an alias that joins the statement field id and Text1.
                            if (ItmI.Relation != ICardType.None) RStr += ", [$" + DatabaseValues.DefaultSearchSource(ItmI.Relation) + "].[" + ItmI.Text1 + "] AS [" + ItmI.Statement_FieldID + "_" + ItmI.Text1 + "]";
                            break;
                        case 1:
                            // Mode 1 emits an assignment of the statement field id to the extra
                            // field's name.
                            RStr += ", " + ItmI.Name + " = " + ItmI.Statement_FieldID;
                            break;
                        default:
                            // The default mode joins the statement field id and field type with
                            // "].[", and relies on surrounding brackets from the caller's text.
                            RStr += ", " + ItmI.Statement_FieldID + "].[" + ItmI.Statement_FieldType;
                            break;
                    }
                }
            }
            return RStr;
        }
    }
}
