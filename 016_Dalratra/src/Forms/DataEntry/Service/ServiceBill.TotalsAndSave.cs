/*
 * Keeps a service bill's totals in step with its item and other-accounts grids, enforces price,
 * discount and extra-charge limits on each edit and again before saving, and starts printing after
 * a successful save. Grid edit handlers check stock and price permissions, then call RecalcTotals.
 * RecalcTotals sums the detail and other-accounts rows into the header total, discount, extra and
 * net fields. BeforeDataSave runs a chain of checks that stops at the first one that cancels. A
 * change of exchange rate can rescale every price, using LastRate as the previous rate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using System.Linq;
using Dalratra.Forms.DataEntry.Service;

namespace Dalratra.Forms.DataEntry.Service
{
    using Service.Components;

    public partial class ServiceBill:FormDataEntryXtra
    {
        /// <summary>
        /// Runs only for rows that have an item code; the totals are recalculated at the end unless
        /// the form is still loading a record. The early returns exit the whole handler, so a
        /// rejected item or quantity skips that recalculation.
        /// </summary>
        private void EGDetails_ValueChanged(XtrEditableGrid sender, CellEventArgs e)
        {
            if (!SpFun.NoText(EGDetails["ItmCode", e.RowIndex]))
            {
                switch (EGDetails.Cols[e.ColIndex].Key)
                {
                    case "ItmCode":
                        {
                            // A negative MySide triggers the stock check; a non-zero result from
                            // CheckItmQuantity means the check failed. The row is removed only
                            // when AccessLevel.MinusOut is below 1; otherwise the row stays but
                            // SetRation is skipped.
                            if (MySide < 0)
                            {
                                if (DatabaseVoids.CheckItmQuantity(
                                    MySide,
                                    SpFun.CString(EGDetails["ItmCode", e.RowIndex]),
                                    SpFun.CNumber(EGDetails["Qty", e.RowIndex]),
                                    CheckForBalance,
                                    CheckForMinLimit,
                                    SrhStore.Value,
                                    SpFun.CInt(EGDetails["SaleTp", e.RowIndex]), false, Name) == 0)
                                {
                                    SetRation(e.RowIndex);
                                }
                                else
                                {
                                    if (AccessLevel.MinusOut < 1)
                                        EGDetails.RemoveRow(e.RowIndex);
                                    return;
                                }
                            }
                            else
                                SetRation(e.RowIndex);
                            break;
                        }
                    case "Qty":
                        {
                            if (MySide < 0)
                            {
                                if (DatabaseVoids.CheckItmQuantity(
                                    MySide,
                                    SpFun.CString(EGDetails["ItmCode", e.RowIndex]),
                                    SpFun.CNumber(EGDetails["Qty", e.RowIndex]),
                                    CheckForBalance,
                                    CheckForMinLimit,
                                    SrhStore.Value,
                                    SpFun.CInt(EGDetails["SaleTp", e.RowIndex]), false, Name) > 0)
                                {
                                    // The quantity is reset to 0 only for users without MinusOut
                                    // permission; the cell is left as typed otherwise.
                                    if (AccessLevel.MinusOut < 1)
                                        EGDetails[e.ColIndex, e.RowIndex] = 0;
                                    return;
                                }
                            }
                            SetRation(e.RowIndex);
                            break;
                        }
                    case "Qty*Price":
                    case "Price":
                        {
                            // A refused price change restores the value the cell had before the
                            // edit, then recalculates the row's dependent columns so they match
                            // the restored value.
                            if (!AllowChangePrice(e.RowIndex))
                            {
                                EGDetails[e.ColIndex, e.RowIndex] = EGDetails.LastCellValue;
                                XtrGridTools.RecalcRow(e.RowIndex, (XtrColInformations)EGDetails.Cols[e.ColIndex].Tag, EGDetails);
                            }
                            SetRation(e.RowIndex);
                            break;
                        }
                    case "TPrice":
                    case "Tax":
                    case "Descount":
                    case "Extra":
                        {
                            // Total, tax, discount and extra edits get only the range check in
                            // AllowPrice, not the per-item permission check.
                            if (!AllowPrice(e.RowIndex))
                            {
                                EGDetails[e.ColIndex, e.RowIndex] = EGDetails.LastCellValue;
                                XtrGridTools.RecalcRow(e.RowIndex, (XtrColInformations)EGDetails.Cols[e.ColIndex].Tag, EGDetails);
                            }
                            break;
                        }
                }
            }
            if (!InShowData)
                RecalcTotals();
        }

        // blocked item price
        private bool AllowChangePrice(int Rw)
        {

            // Admins pass first. Otherwise a stock item needs ChangePricesStoreItems, and a
            // non-stock item needs ChangePricesServiceItems. Without the matching permission the
            // edit still passes if it stays within the ratio limits in AllowPrice.
            if (Statics.IsAdminGroup)
                return true;
            else if (DatabaseValues.ItemIsStockItem(EGDetails["ItmCode", Rw].ToString()) && AccessLevel.ChangePricesStoreItems > 0)
                return true;
            else if (!DatabaseValues.ItemIsStockItem(EGDetails["ItmCode", Rw].ToString()) && AccessLevel.ChangePricesServiceItems > 0)
                return true;
            else
                return AllowPrice(Rw);

        }

        // blocked item price
        private bool AllowPrice(int Rw)
        {

            // Compares the row's net value with the item's list value (ST). Example: list price 10
            // and Qty 2 give ST 20. With an extra ratio of 10%, the allowed excess is 2, so a
            // price of 11.5 (TT 23) is refused. With a discount ratio of 5%, the allowed shortfall
            // is 1, so TT 18.5 is refused.
            if (Statics.IsAdminGroup)
                return true;

            double Qty = SpFun.CNumber(EGDetails["Qty", Rw]);
            double ST = LocalItemPrice(EGDetails["ItmCode", Rw].ToString(), (int)EnCoding.Val(EGDetails["SaleTp", Rw])) * Qty;

            // Items without a positive list value, or with zero quantity, are never limited.
            if (ST > 0)
            {
                double TT = EGDetails.GetNumber(Rw, "Price*(" + Qty + ")") - EGDetails.GetNumber(Rw, "Descount");
                // Posted and unposted bills use separate ratio settings.
                double VAlue = IsPosted ? AccessLevel.ExtraRatio * ST : AccessLevel.UnPostedExtraRatio * ST;

                VAlue = VAlue / 100;

                if (TT - ST > VAlue)
                {

                    SpFun.MsgBox("تم تجاوز النسبة المسموح بها لاعلي كمية");
                    return false;

                }
                else
                {
                    VAlue = IsPosted ? AccessLevel.DiscountRatio * ST : AccessLevel.UnPostedDiscountRatio * ST;

                    VAlue = VAlue / 100;

                    if (ST - TT > VAlue)
                    {

                        SpFun.MsgBox("تم تجاوز النسبة المسموح بها لاقل كمية");
                        return false;

                    }

                }

            }

            return true;

        }

        private void FrmBillXtr_DataRecordLoaded(object sender, EventArgs e)
        {

            RecalcTotals();
            SetOtherAccounts();
            // LastRate records the loaded rate so a later rate change converts prices from this
            // value.
            LastRate = NmbRate.Value;
            LoadOLDData();
        }

        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
            LoadOLDData();
            SetOtherAccounts();
        }

        private void SetOtherAccounts()
        {
            // DefDs is reset before the agent lookup so a previous agent's item discount does not
            // carry over when the agent is cleared.
            DefDs = 0;

            var OtherAccounts = SrhAgent.Value.Length > 0
                ? DatabaseValues.GetAgentAccounts(SrhAgent.Value)
                : new List<string>();

            if (SrhAgent.Value.Length > 0)
                DefDs = DatabaseValues.AgentItemsDiscount(SrhAgent.Value);

            // With no agent, or an agent with no accounts, the default OthAcc list is used.
            if (OtherAccounts.Count == 0)
            {
                OtherAccounts = OthAcc;
            }

            // Accounts already in the AcNo column are skipped. Existing rows are never removed, so
            // accounts from a previous agent remain in the grid.
            foreach (string item in OtherAccounts)
            {
                if (EGOthers.IndexOfValue("AcNo", item) < 0)
                {
                    EGOthers["AcNo", XtrGridTools.FirstAvaiableRow(EGOthers)] = item;
                }
            }

        }

        /// <summary>
        /// Header totals come from the grids' AuxValue cells. Example: ItmTot 100, discount 10,
        /// Extra 5 and Tax 3 give NmbEx 8 and a net total of 98.
        /// </summary>
        private void RecalcTotals()
        {

            double ItmTot = 0;
            double DsVal = 0;
            double TxVal = 0;
            double Stamp = 0;
            double ServPact = 0;
            double Qty = 0;

            int tSrE = EGDetails.Cols["Qty*Price"].Index;
            int tDsE = EGDetails.Cols["Descount"].Index;
            int tExE = EGDetails.Cols["Extra"].Index;
            int tTxE = EGDetails.Cols["Tax"].Index;
            int tQtE = EGDetails.Cols["Qty"].Index;
            int tItE = EGDetails.Cols["ItmCode"].Index;
            int tpE = EGDetails.Cols["Totals"].Index;

            int I = 0;

            for (int R = 0; R < EGDetails.Rows.Count; R++)
            {

                ItmTot += SpFun.CNumber(EGDetails.Cells[R, tSrE].AuxValue);
                DsVal += SpFun.CNumber(EGDetails.Cells[R, tDsE].AuxValue);
                // The Extra column feeds TxVal and the Tax column feeds Stamp; both end up in
                // NmbEx.
                TxVal += SpFun.CNumber(EGDetails.Cells[R, tExE].AuxValue);
                Stamp += SpFun.CNumber(EGDetails.Cells[R, tTxE].AuxValue);
                ServPact += SpFun.CNumber(EGDetails.Cells[R, tpE].AuxValue);
                Qty += SpFun.CNumber(EGDetails.Cells[R, tQtE].AuxValue);
                if (!SpFun.NoText(EGDetails.Cells[R, tItE].AuxValue))
                    I++;

            }

            tDsE = EGOthers.Cols["Ds"].Index;
            tExE = EGOthers.Cols["Ex"].Index;
            tTxE = EGOthers.Cols["Tax"].Index;
            tQtE = EGOthers.Cols["NoAcNo"].Index;
            tItE = EGOthers.Cols["AcNo"].Index;
            tpE = EGOthers.Cols["CurrCode"].Index;

            double tRatio = NmbRate.Value;
            string tCurr = SrhCurrency.Value;

            for (int R = 0; R < EGOthers.Rows.Count; R++)
            {

                if (!SpFun.NoText(EGOthers.Cells[R, tItE].AuxValue))
                {
                    // Rows with no currency or the bill's own currency add Ds and Ex directly.
                    // Rows in another currency instead take the Tax and NoAcNo columns through
                    // SpFun.Ratio with the bill's rate.
                    if (SpFun.NoText(EGOthers.Cells[R, tpE].AuxValue) || SpFun.CString(EGOthers.Cells[R, tpE].AuxValue) == tCurr)
                    {
                        DsVal += SpFun.CNumber(EGOthers.Cells[R, tDsE].AuxValue);
                        TxVal += SpFun.CNumber(EGOthers.Cells[R, tExE].AuxValue);
                    }
                    else
                    {
                        DsVal += SpFun.Ratio(SpFun.CNumber(EGOthers.Cells[R, tTxE].AuxValue), tRatio);
                        TxVal += SpFun.Ratio(SpFun.CNumber(EGOthers.Cells[R, tQtE].AuxValue), tRatio);
                    }
                }
            }

            // Short bills take their total from the Totals column instead of Qty*Price.
            if (IsShortBill)
                NmbTotal.Value = ServPact;
            else
                NmbTotal.Value = ItmTot;

            NmbDs.Value = DsVal;
            NmbEx.Value = TxVal + Stamp;

            // Called before the net total is set; it only changes the column captions.
            SetHeadTotals(Qty, I);

            NmbNetTotal.Value = NmbTotal.Value - NmbDs.Value + NmbEx.Value;

            // Sends the current row's quantity, price and line value (row 0 when no cell is
            // selected), together with the net total, to PrintToCus.
            if (EGDetails.Rows.Count > 0)
            {
                int rwIndex = 0;
                if (EGDetails.CurCell != null)
                    rwIndex = EGDetails.CurCell.RowIndex;

                DatabaseVoids.PrintToCus(
                    SpFun.CString(EGDetails["Qty", rwIndex]) + " Cus: " +
                    SpFun.CString(EGDetails["Price", rwIndex]) + " Job : " +
                    SpFun.CString(EGDetails["Qty*Price", rwIndex]),
                        NmbNetTotal.Text);
            }

        }

        private void SetHeadTotals(double Qty, double ItmTot)
        {

            if (ShowTotals)
            {
                if (Qty > 0)
                    EGDetails.Cols["Qty"].Text = QtyTxt + " (" + Qty.ToString("N3") + ")";
                else
                    EGDetails.Cols["Qty"].Text = QtyTxt;

                if (ItmTot > 0)
                    EGDetails.Cols["ItmCode"].Text = ItmTxt + " (" + ItmTot + ")";
                else
                    EGDetails.Cols["ItmCode"].Text = ItmTxt;
            }
        }

        private void NmbLcTax_MouseHover(object sender, EventArgs e)
        {
        }

        private void FrmBillXtr_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            if (ViewForPrintOnInsert)
                DataEntryMethods.RunFormCommand(this, FormCommand.RecordPrint);

            if (AutoPrintOnInsert)
                DataEntryMethods.QuickPrint(this, DefPrintTp, "");

        }

        private void FrmBillXtr_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            if (ViewForPrintOnUpdate)
                DataEntryMethods.RunFormCommand(this, FormCommand.RecordPrint);

            if (AutoPrintOnUpdate)
                DataEntryMethods.QuickPrint(this, DefPrintTp, "");

        }

        private void FrmBillXtr_DataRecordNew(object sender, EventArgs e)
        {

            EGDetails.Select();
            // Places the cursor on row 0, column 1 of the grid for a new record.
            EGDetails.CurCell = EGDetails.Cells[0, 1];
            CmbPayMethod_SelectedIndexChanged(null, null);
            // Cleared after the pay-method handler runs, so the defaults it sets do not count as
            // user changes.
            DataChanged = false;
            
            if (AutoSearchForAgent)
                SrhAgent.StartSearch(true);
            
            // TempNumber is read as an OLE date and then reset to 0, so the preset date applies to
            // one new record only.
            if (DatabaseValues.TempNumber > 0)
            {
                InDate.Value = DateTime.FromOADate(DatabaseValues.TempNumber);
                DatabaseValues.TempNumber = 0;
            }

            if (ShowTotals)
            {
                SetHeadTotals(0, 0);
            }

            Tv.Controls.Clear();
            Tv.AddTab();

        }

        private void FrmBillXtr_BeforeDataSave(object sender, CancelEventArgs e)
        {
            if (!Statics.IsAdminGroup)
            {
                // Example: NmbTotal 1000 with a 5% ratio allows at most 50 in extras, and likewise
                // in discounts. Admins skip both limits.
                double tval = IsPosted ? AccessLevel.TotalExtraRatio : AccessLevel.UnPostedTotalExtraRatio;

                if (NmbEx.Value > (NmbTotal.Value * (tval / 100)))
                {
                    SpFun.MsgBox("تم تجاوز النسبة المسموح بها لاعلي كمية");
                    e.Cancel = true;
                    return;
                }

                tval = IsPosted ? AccessLevel.TotalDiscountRatio : AccessLevel.UnPostedTotalDiscountRatio;

                if (NmbDs.Value > (NmbTotal.Value * (tval / 100)))
                {
                    SpFun.MsgBox("تم تجاوز النسبة المسموح بها لاقل كمية");
                    e.Cancel = true;
                    return;
                }
            }

            if (NmbNetTotal.Value < 0)
            {
                SpFun.MsgBox("لا يمكن حفظ فاتورة بصافى بالسالب");
                e.Cancel = true;
            }
            else
            {
                // Each later check runs only if nothing before it has cancelled. The date prompt
                // lets the user cancel when the bill date is not today.
                if (InDate.Value.Date != DateTime.Now.Date)
                    e.Cancel = !SpFun.BooleanMessege("توجد اختلافات بين تاريخ اليوم وتاريخ الفاتورة \n هل تريد استكمال العمليه");

                if (!e.Cancel)
                    e.Cancel = !CheckItemsPrices();

                if (!e.Cancel)
                    e.Cancel = !CodesReadyForSave();

                if (!e.Cancel)
                    e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.Value);

                // The default cash account is set only when saving goes ahead with a down payment.
                // In every other case, including a cancelled save, it is cleared.
                if (!e.Cancel && NmbDownPayment.Value > 0)
                    SrhCashAccount.Value = DefCashAccount;
                else
                    SrhCashAccount.Value = "";

            }
        }

        /// <summary>
        /// Requires that every coded item carries as many codes as its quantity in units. Only item
        /// codes longer than 6 characters that appear in CodeDv are checked. RowFilter stays set to
        /// the last checked item after this returns.
        /// </summary>
        private bool CodesReadyForSave()
        {
            if (SpFun.NoText(CodeDv))
                return true;

            string ItemCode = "";

            for (int I = 0; I < EGDetails.Rows.Count; I++)
            {
                ItemCode = SpFun.CString(EGDetails.Cells[I, "ItmCode"].AuxValue);

                if (ItemCode.Length > 6)
                {
                    // Single quotes are doubled so the code fits inside the quoted filter and SQL
                    // literals.
                    string SafeCode = ItemCode.Replace("'", "''");

                    CodeDv.RowFilter = "ItmCode='" + SafeCode + "'";

                    if (CodeDv.ToTable().Rows.Count > 0)
                    {

                        if (SpFun.CInt(EGDetails.Cells[I, "Qty"].AuxValue) > 0)
                        {

                            if (!SpFun.NoText(EGDetails.Rows[I].Tag))
                            {

                                List<string> Codes = (List<string>)EGDetails.Rows[I].Tag;
                                // The row's Tag holds the list of codes entered for the item. An
                                // exact count match on the raw quantity passes.
                                if (SpFun.CInt(EGDetails.Cells[I, "Qty"].AuxValue) == Codes.Count)
                                    continue;

                                double tQty = SpFun.CInt(EGDetails.Cells[I, "Qty"].AuxValue);

                                // For sale type 3 or 2 the quantity is multiplied by the box or
                                // pack code count from Items_Cnt. Example: 2 boxes with BoxCoded
                                // 12 need 24 codes.
                                switch (SpFun.CInt(EGDetails.Cells[I, "SaleTp"].AuxValue))
                                {
                                    case 3:
                                        tQty *= SpFun.GetNumber("SELECT BoxCoded FROM Items_Cnt WHERE ItmCode='" + SafeCode + "'");
                                        break;
                                    case 2:
                                        tQty *= SpFun.GetNumber("SELECT PackCoded FROM Items_Cnt WHERE ItmCode='" + SafeCode + "'");
                                        break;
                                }

                                if (Codes.Count == (int)tQty)
                                    continue;
                            }

                            // A row with no code list, or a mismatched count, stops the save and
                            // puts the cursor on the row's item code.
                            SpFun.MsgBox(Translator.Term("الكمية غير متساوية مع كمية الاكواد الخاصة بالصنف") + " " + SpFun.CString(EGDetails.Cells[I, "ItmCode"].Value));

                            EGDetails.SetCurCell(I, "ItmCode");
                            return false;
                        }
                    }

                }

            }
            return true;

        }

        private void NmbDisc_TextChanged(object sender, EventArgs e)
        {
            RecalcTotals();
        }

        private void ServiceBill_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            AfterDataSaved();
        }

        private void ServiceBill_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            AfterDataSaved();
        }

        private void AfterDataSaved()
        {
            // Writes the current record's guide into the BillSrl column of Orders.
            DataFunctions.ExcuteThis("UPDATE Orders Set BillSrl = '" + SpFun.CString(CurrentGuide).Replace("'", "''") + "'");
        }

        private void NmbRate_ValueChanged(object sender, EventArgs e)
        {

            if (Statics.InDesignMode)
                return;

            // Prices are not rescaled while a record is loading or while the agent locker is in
            // find mode.
            if (!InShowData && !AgntLocker.InFind)
                ResetPrices();

            // Updated after ResetPrices, which needs the previous rate to convert from.
            LastRate = NmbRate.Value;

        }

        private void ResetPrices()
        {
            if (DatabaseVoids.InPastData)
                return;

            if (NmbRate.Value > 0 && SpFun.BooleanMessege("هل تريد تحديث الاسعار"))
            {

                // Prices are converted as price × LastRate / new rate. Example: a price of 30 at
                // rate 1 becomes 2 at rate 15. A non-positive LastRate is treated as 1.
                double Rt = NmbRate.Value;

                XtrColInformations Tx = (XtrColInformations)EGDetails.Cols["Price"].Tag;
               
                for (int R = 0; R < EGDetails.Rows.Count; R++)
                {

                    if (SpFun.CNumber(EGDetails.Cells[R, "Price"].AuxValue) > 0)
                    {

                        if (LastRate <= 0)
                            LastRate = 1;

                        EGDetails["Price", R] = (SpFun.CNumber(EGDetails.Cells[R, "Price"].AuxValue) * LastRate) / Rt;

                        XtrGridTools.RecalcRow(R, Tx, EGDetails);

                    }
                }
            }

            // Totals are recalculated even when the user declines the price update.
            RecalcTotals();

        }

        private void FrmBill_DataWillBeDeleted(object sender, EventArgs e)
        {
            DatabaseValues.CheckDeletedBill(this.CurrentGuide);
        }

        private void EGOthers_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (!InShowData)
                RecalcTotals();
        }

        private void FrmBill_FormLoaded(object sender, EventArgs e)
        {
            // Connects the related-bills drop-down to the relations button and the detail grid,
            // using the BillRelations setting from MyOrd. The agent and xtrDataText1 controls are
            // registered with it.
            BillRelationsDropDown BillDrop =
                new BillRelationsDropDown(BtRBill, this, EGDetails, MyOrd.GetString("BillRelations"), false);

            BillDrop.AddControl(SrhAgent);
            BillDrop.AddControl(xtrDataText1);
            BillDrop.Calculated += new EventHandler(DrpBl_Calculated);
        }
    }
}
