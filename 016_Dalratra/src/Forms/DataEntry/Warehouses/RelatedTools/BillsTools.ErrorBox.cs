/*
 * Validates the bill-detail grid against stock and prices as the user edits it. When a cell
 * changes, EGDetails_AfterCellValueChanged re-runs CheckItmQuantity for that row and removes,
 * resets or clears the entry when it fails, depending on access level and check flags.
 * CheckItmQuantity adds up the base-unit quantity of rows with the same item and store, picks a
 * check date and passes both to DatabaseVoids.CheckItmQuantity, then writes the returned text on
 * the row through SetErrorMsg and the GetMsgTerm translation cache. Several settings are read
 * lazily into SpBoolean fields that start as NotSet. Other members remove duplicate items, warn
 * about zero prices before saving, reprice rows when the currency rate changes, and add grid menu
 * commands.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Elegant.Ui;
using FastReport;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Reports;

# pragma warning disable 168, 219
# pragma warning disable 1591

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public partial class BillsTools
    {
        /// <summary>
        /// Check that Quantity Available or Not
        /// </summary>
        /// <param name="ByRow">When Check by Selected Row only</param>
        bool CheckItmQuantity(int Rw, bool ByRow, bool UpdateData, bool forceZeroQty, byte _hideMsg, out byte _hmsg)
        {
            // _hmsg starts as the caller's _hideMsg, so every early return hands the same value
            // back; it only changes after the database check has run.
            _hmsg = _hideMsg;
            if (DatabaseProperties.PasteWithoutValidations) return true; // Coping clipboard is already checked
            // Only per-row calls are skipped here; calls with ByRow false still run the full
            // check.
            if (DoNotCheckItemsByRecord & ByRow) return true;

            int MyItemCode = SpFun.CInt(EGDetails["ItemCode", Rw]);
            string MyItem = SpFun.CString(EGDetails["Item", Rw]);
            // A row with no store takes SrhStore.Value, the same fallback used for other rows at
            // the comparison below, so blank-store rows match the header store.
            string Stor = SpFun.CString(EGDetails["Store", Rw].IsNull(SrhStore.Value));
            double UnitFactor = DatabaseValues.GetItemFactor(MyItem, MyItemCode);

            double Q = 0; // Quantity in all rows
            string Itm = "";
            TBReader r = null;
            // Rule columns are read only when item rules are on and the item text is longer than 5
            // characters; if the Item table has no such row, the check passes at once.
            if (MyItem.Length > 5 && CheckItemsRules) {
                r = SpFun.GetTBReader("select SaleIncome,CanReturn,MaximumSales,MaximumSalesPeriod from Item Where Item = '" + MyItem.Replace("'", "''") + "'", DataAccessingType.NewDatabaseReader);
                if (!r.Read()) return true;
            }
            // Q collects the quantity, in base units, of every row with the same item and
            // effective store, e.g. Qty1 3 plus Qty2 1 with factor 12 adds 48.
            for (int i = 0; i < EGDetails.Rows.Count; i++) {
                Itm = SpFun.CString(EGDetails["Item", i]);
                if (Itm.NoText()) { // No item assigned to the row
                    continue;
                }
                if (!SpFun.IsEqualString(Itm, MyItem)) continue; // Different item
                if (!SpFun.IsEqualString(Stor, SpFun.IsNull(EGDetails["Store", i], SrhStore.Value))) continue; // Different Store is Given
                // With item rules on, another row counts only when AllowedForItemRules accepts it
                // against the rule columns in r; the row being checked falls through to be counted
                // below.
                if (Rw != i && CheckItemsRules) {
                    if (AllowedForItemRules(Rw, i, r)) {
                        var otherFactor = DatabaseValues.GetItemFactor(Itm, SpFun.CInt(EGDetails["ItemCode", i]));

                        Q += (SpFun.CNumber(EGDetails["Qty1", i]) + SpFun.CNumber(EGDetails["Qty2", i])) * otherFactor;
                    }

                    continue; // Similar item found, Need to sum the quantity for realble checking
                }
                // With rules on this skips only the checked row, otherwise every matching row; if
                // Q ends at 0, the database call is sent 1 instead.
                if (forceZeroQty) continue;

                var itemFactor = DatabaseValues.GetItemFactor(Itm, SpFun.CInt(EGDetails["ItemCode", i]));
                Q += (SpFun.CNumber(EGDetails["Qty1", i]) + SpFun.CNumber(EGDetails["Qty2", i])) * itemFactor;
            }
            // The bill date is used unless reserve goods are checked, in which case the row's
            // ReturnDate or else the form's reserve date is used.
            var myBillDate = BillDateValue;
            if (CheckReserveGoods) myBillDate = EGDetails["ReturnDate", Rw].NoText() ? ReseverDate : SpFun.GetDateValue(SpFun.CDate(EGDetails["ReturnDate", Rw]));

            // Values under 10 are treated as no date.
            if (myBillDate < 10) myBillDate = BillDateValue;
            // For input-side checks the date is pushed to the end of its day, so 45000.3 becomes
            // 45000.9999999999 and later movements on the same day are included.
            if (CheckInventoryForInput && MySide > 0) myBillDate = (int) myBillDate + 0.9999999999;
            // Rows without a positive ItemCode skip the database check and pass.
            if (EGDetails.GetNumber(Rw, "ItemCode") > 0) {
                string TmpMsg;
                var myDate = 0.0;
                // Posted forms use eDate (end of day for input checks); unposted forms with a
                // reserve date control use the row's ReturnDate or that control, truncated,
                // falling back to eDate below 10; otherwise myDate stays 0.
                if (Frm.IsPosted) {
                    if (CheckInventoryForInput && MySide > 0) {
                        myDate = (int) eDate.DateValue + 0.9999999999;
                    } else myDate = eDate.DateValue;
                } else if (eDReseverDate != null) {
                    myDate = (int) SpFun.GetDateValue(EGDetails["ReturnDate", Rw].IsNull(eDReseverDate.Value));
                    if (myDate < 10) myDate = (int) eDate.DateValue;
                }
                // When MySide is positive and ReadReverceQty is set, both the side and the
                // quantity are sent negated. The fourth argument is false only when balance
                // checking is off, messages are not hidden and the user has MinusOut access of 1
                // or more.
                byte hmsg = DatabaseVoids.CheckItmQuantity((MySide > 0 && ReadReverceQty) ? -1 : MySide, SpFun.CString(EGDetails["Item", Rw]),
                    (Q > 0 ? Q : 1) * ((MySide > 0 && ReadReverceQty) ? -1 : 1), !(!CheckForBalance && _hideMsg <= 0 && Frm.AccessLevel.MinusOut >= 1),
                    CheckForMinLimit,
                    SpFun.CString(EGDetails["Store", Rw].IsNull(SrhStore.Value)), 1, Frm.RunningCommand == FormCommand.RecordInsert ? "" : Frm.CurrentGuide,
                    CheckInnerStores, CheckReserveGoods, myBillDate, ShowUnpostedAlerts && _hideMsg < 2, (EGDetails["CostCenter", Rw].IsEmpty(SrhCostCenter != null ? SrhCostCenter.Value : "")),
                    SpFun.CString(EGDetails["BatchNumber1", Rw]), SpFun.CString(EGDetails["BatchNumber2", Rw]),
                    SpFun.CString(EGDetails["BatchNumber3", Rw]), SpFun.CString(EGDetails["BatchNumber4", Rw]), SpFun.CString(EGDetails["BatchNumber5", Rw]),
                    out TmpMsg, UpdateData, myDate, ForceCheckQuantity, CheckItemsRules ? (int)SpFun.GetDateValue(EGDetails["PreventSaleUntil",Rw]):0,
                    SpFun.CString(EGDetails["FieldComment",Rw]), ReadUnPostedTransactions, 
                    ReadReverceQty ? SpFun.CString(EGDetails["OriginalGuide", Rw]) : "", ReadReverceQty, Frm.Name);
                // The message is written even when empty, which clears any earlier error on the
                // row.
                SetErrorMsg(Rw, TmpMsg);
                // A code above 0 raises the counter and fails unless the matching check is off:
                // code 2 follows CheckForMinLimit, code 1 follows CheckForBalance, and any other
                // code fails. A code of 0 always returns true with _hmsg reset to 0.
                if (!(_hideMsg <= 0 && !StopItemNotifications) || hmsg > 0) {
                    if (hmsg > 0) {
                        _hmsg++;
                        switch (hmsg) {
                            case 2:
                                return !CheckForMinLimit;
                            case 1:
                                return !CheckForBalance;
                            default:
                                return false;
                        }
                    } else {
                        _hmsg = 0;
                        return hmsg == 0;
                    }
                } else {
                    _hmsg = 0;
                    return true;
                }
            } else return true;
        }

        /// <summary>
        /// The first read looks for a form date control saved in ReturnDate and caches the result;
        /// when CheckReserveGoods is off at that moment, the value stays 0 from then on. Otherwise
        /// it returns the whole-day part of the control's date.
        /// </summary>
        private int ReseverDate
        {
            get
            {
                if (_formHasReserveDate == SpBoolean.NotSet) {
                    if (!CheckReserveGoods) {
                        _formHasReserveDate = SpBoolean.False;
                        return 0;
                    }
                    //ReserveDate
                    var ctrl = SpFun.FindControlBySaveInField("ReturnDate", Frm);
                    if (ctrl is XtrDataDate) eDReseverDate = (XtrDataDate) ctrl;
                    _formHasReserveDate = eDReseverDate == null ? SpBoolean.False : SpBoolean.True;
                }
                if (_formHasReserveDate == SpBoolean.False) return 0;
                else return (int)eDReseverDate.DateValue;
            }
        }
        /// <summary>
        /// Non-empty messages are shown at level 2; an empty one resets the row to level 0.
        /// </summary>
        private void SetErrorMsg(int Rw, string qMg)
        {
            EGDetails.ShowError(GetMsgTerm(qMg), Rw, qMg.NoText() ? 0 : 2);
        }
        /// <summary>
        /// Translations are cached under the raw message text; an empty message returns "", and an
        /// empty translation is looked up again on every call.
        /// </summary>
        private string GetMsgTerm(string qMg)
        {
            if (MsgsTerms == null) MsgsTerms = new TowStringsValueCollection();
            var Itm = "";
            if (!qMg.NoText()) {
                Itm = MsgsTerms[qMg];
                if (Itm.NoText()) {
                    Itm = ProgramLanguage.Term(qMg);
                    MsgsTerms[qMg] = Itm;
                }
            }
            return Itm;
        }


        /// <summary>
        /// The term is translated on first use, while the cached value is still "".
        /// </summary>
        private string TermEmptyStore
        {
            get
            {
                if (_termEmptyStore == "") _termEmptyStore = ProgramLanguage.Term("الرجاء تحديد المخزن");
                return _termEmptyStore;
            }
        }
        /// <summary>
        /// Check if row repeated then remove it from gird and show message box
        /// </summary>
        /// <param name="Rw">The row need to be accessed</param>
        private void CheckPreventRepetition(int Rw)
        {
            // Occurrences are counted by lower-cased item text, so items that differ only in case
            // count together.
            if (!PreventItemsRepetition) return;

            StringAndDoubleCollection sad = new StringAndDoubleCollection();

            for (int i = 0; i < EGDetails.Rows.Count; i++) {
                if (!SpFun.NoText(EGDetails["Item", i])) sad[SpFun.CString(EGDetails["Item",i]).ToLowerInvariant()]+=1;
            }
            bool changed = false;
            foreach (StringAndDouble d in sad.Items) {
                // For each item counted two or more times, a message is shown and one row is
                // removed: the matching row with the highest index above 0. With the same item on
                // rows 0, 2 and 4, only row 4 goes.
                if ((int) d.Value >= 2) {
                    SpFun.MsgBox("تمت إزالة الأصناف المكررة");
                    for (int i = EGDetails.Rows.Count - 1; i > 0; i--) {
                        if (SpFun.IsEqualString(EGDetails["Item", i], d.Txt)) {
                            EGDetails.Rows.RemoveAt(i);
                            changed = true;
                            break;
                        }
                    }
                }
            }
            // The grid is refreshed once, after all removals.
            if (changed) EGDetails.RefreshGrid();
        }
        /// <summary>
        /// The general property is read once and cached in _checkForInput.
        /// </summary>
        private bool CheckInventoryForInput
        {
            get
            {
                if (_checkForInput == SpBoolean.NotSet) {
                    bool CHECK_INVENTORY_FOR_INPUT = DatabaseProperties.GeneralProperties.GetBoolean(BillStaticTools.CHECK_INVENTORY_FOR_INPUT);
                    if (CHECK_INVENTORY_FOR_INPUT) _checkForInput = SpBoolean.True;
                    else _checkForInput = SpBoolean.False;
                }
                return _checkForInput == SpBoolean.True;
            }
        }
        private void EGDetails_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            var MyRow = e.RowIndex;
            // The edited column's key selects which rule runs for the row.
            switch (EGDetails.Cols[e.ColIndex].Key) {
                case "Item":
                    if (SpFun.NoText(EGDetails["Item", MyRow]) == false) {
                        // Only outgoing bills (MySide below 0) outside tax pause are checked on
                        // item entry; a failed row is removed only for users below MinusOut 1 and
                        // when prices conditions are not at invoice level.
                        if (LocaPuseForTax == false) {
                            if (MySide < 0) {
                                if (CheckItmQuantity(MyRow, true) == false && Frm.AccessLevel.MinusOut < 1)
                                    if (BillStaticTools.PricesConditionsAtInvoiceLevel == false) {
                                        if (CheckForBalance || Frm.AccessLevel.MinusOut < 1) EGDetails.RemoveRow(MyRow);
                                    }
                            }
                        }
                    }
                    // The duplicate check runs after every Item edit, including one that empties
                    // the cell.
                    CheckPreventRepetition(MyRow);
                    break;
                case "ItemCode":
                    if (MySide < 0) {
                        if (CheckItmQuantity(MyRow, true) == false) {
                            // A failed check for a user without MinusOut access resets the
                            // ItemCode cell to 1.
                            if (Frm.AccessLevel.MinusOut < 1) EGDetails[e.ColIndex, MyRow] = 1;
                        }
                    }
                    break;
                case "Qty4":
                    if (MySide < 0) {
                        if (CheckItmQuantity(MyRow, true) == false) {
                            // Quantities are cleared only when changes are not allowed, the bill
                            // is posted, and the user lacks MinusOut access or a balance or
                            // minimum check is on.
                            if (!AllowChangedQuantity && IsPosted && (Frm.AccessLevel.MinusOut < 1 || CheckForBalance || CheckForMinLimit)) {
                                EGDetails["Qty1", MyRow] = EGDetails["Qty3", MyRow] = null;
                            }
                        }
                    }
                    break;
                case "Qty3":
                    if (MySide < 0) {
                        if (CheckItmQuantity(MyRow, true) == false) {
                            if (!AllowChangedQuantity && IsPosted && (Frm.AccessLevel.MinusOut < 1 || CheckForBalance || CheckForMinLimit)) {
                                EGDetails["Qty1", MyRow] = EGDetails["Qty3", MyRow] = null;
                            }
                        }
                    }
                    break;
                case "PackRatio":
                    // Quantity and PackRatio are kept consistent with Qty3: Qty3 4 with PackRatio
                    // 6 sets Quantity to 24, and editing Quantity recomputes PackRatio through
                    // SpFun.Ratio.
                    EGDetails["Quantity", MyRow] = SpFun.CNumber(EGDetails["Qty3", MyRow]) * SpFun.CNumber(EGDetails["PackRatio", MyRow]);
                    break;
                case "Quantity":
                    EGDetails["PackRatio", MyRow] = SpFun.Ratio(EGDetails["Quantity", MyRow], EGDetails["Qty3", MyRow]);
                    break;
                case "Store":
                case "Qty1":
                case "ReturnDate":
                case "Qty2":
                    // Outgoing bills always recheck these columns; incoming bills recheck only
                    // when inventory checking for input is on. On failure both Qty3 and the edited
                    // cell are cleared.
                    if (MySide < 0) {
                        if (CheckItmQuantity(MyRow, true) == false) {
                            if (!AllowChangedQuantity && IsPosted && (Frm.AccessLevel.MinusOut < 1 || CheckForBalance || CheckForMinLimit)) {
                                EGDetails["Qty3", MyRow] = EGDetails[e.ColIndex, MyRow] = null;
                            }
                        }
                    }
                    else if (CheckInventoryForInput) {
                            if (CheckItmQuantity(MyRow, true) == false) {
                                if (!AllowChangedQuantity && IsPosted && (Frm.AccessLevel.MinusOut < 1 || CheckForBalance || CheckForMinLimit)) {
                                    EGDetails["Qty3", MyRow] = EGDetails[e.ColIndex, MyRow] = null;
                                }
                            }

                        }
                    break;
            }
            // The temporary totals are reset after every cell change, whichever column was edited.
            TmpTotl = TmpPrc = TmpQty = 0d;

            // Without item-level tax, a normal bill on a form with a tax box forces the row's tax
            // percentage to 0.
            if (Taxing.ItemsTax == false && NormalBill && WithTaxControl()) {
                EGDetails["ItemTax%", e.RowIndex] = 0;
            }
        }

        private bool WithTaxControl()
        {
            // Cached once: true only for an FrmBill that contains a control named txtTax.
            if (_withTaxControl == SpBoolean.NotSet) {
                if (Frm is FrmBill) {
                    if (SpFun.FindControl("txtTax", Frm) != null) _withTaxControl = SpBoolean.True; else _withTaxControl = SpBoolean.False;
                } else _withTaxControl = SpBoolean.False;
            }
            return _withTaxControl == SpBoolean.True;
        }
        private void AgItemsBuilder_RowLoaded(XtrEditableGrid sender, CancelCellEventArgs e)
        {
            // Each loaded row cell is passed to GrdValueBuilder for checking.
            GrdValueBuilder.CheckCell(e.RowIndex, e.ColIndex);
        }

        /// <summary>
        /// Check Before Save
        /// </summary>
        public bool AllowSave()
        {
            // Prices are checked before codes, and the first failure blocks the save.
            if (!CheckItemsPrices()) return false;
            if (!CodesReadyForSave()) return false;
            return true;
        }
        private  bool CheckItemsPrices()
        {
            if (!CheckForPricesOperation) return true;
            // When the zero-price message's Bool1 is off, no rows are scanned and its Bool2 alone
            // decides.
            if (!DatabaseProperties.ProgramMessages[ProgramMessage.ZERO_ITEM_PRICES_IN_SELL_INVOICE].Bool1) return DatabaseProperties.ProgramMessages[ProgramMessage.ZERO_ITEM_PRICES_IN_SELL_INVOICE].Bool2;
            var ItemsRow = -1;
            var ItemsCount = 0;
            // Non-empty rows with an item and an InPrice AuxValue of 0 or less are counted;
            // ItemsRow keeps the last one found.
            for (var Rw = 0; Rw < EGDetails.Rows.Count; Rw++) {
                if (XtrGridTools.IsNotEmptyRow(Rw, EGDetails)) {
                    if (SpFun.CNumber(EGDetails.Cells[Rw, "InPrice"].AuxValue) <= 0 && !SpFun.NoText(EGDetails.Cells[Rw, "Item"].AuxValue)) {
                        ItemsRow = Rw;
                        ItemsCount++;
                    }
                }
            }
            // A single zero-price row asks for confirmation, and a "no" selects its price cell and
            // stops the save. Several rows only show a count, and the save goes on.
            if (ItemsCount == 1) {
                if (!SpFun.BooleanMessege(Translator.Term("الصنف") + " " + SpFun.CString(EGDetails.Cells[ItemsRow, "Item"].Value) + " " +
                                          Translator.Term("بسعر صفر هل مازال تريد الحفظ؟"))) {
                    EGDetails.Select(ItemsRow, "InPrice");
                    return false;
                }
            } else if (ItemsCount > 1)
                SpFun.MsgBox(Translator.Term("عدد الاصناف") + " " + ItemsCount + " " +
                             Translator.Term("بسعر صفر هل مازال تريد الحفظ؟"));
            return true;
        }
        /// <summary>
        /// r Exact price after change currency rate
        /// </summary>
        private void NmbRate_ValueChanged(object sender, System.EventArgs e)
        {
            if (Statics.InDesignMode) return;
            // ResetPrices runs before LastRate is updated, so it still sees the previous rate in
            // Frm.LastRate and the new one in NmbRate.Value.
            if (Frm.InShowData == false & InFind == false) ResetPrices();
            Frm.LastRate = NmbRate.Value;
        }
        private void ResetPrices()
        {
            // In past-data mode nothing is repriced and totals are not recalculated.
            if (DatabaseVoids.InPastData) return;
            // With LastRate 1.5 and a new rate of 3, a price of 30 becomes 30 * (1.5 / 3) = 15.
            if (NmbRate.Value > 0d && SpFun.BooleanMessegeYesNo("هل تريد تسعير الفاتورة الحالية؟")) {
                var OldVal = NmbRate.Value;
                var CurrInf = (XtrColInformations)EGDetails.Cols["InPrice"].Tag;
                // Permission checks are suspended while the loop rewrites prices, then restored.
                BreackCheckForPermissions = true;
                for (var Rw = 0; Rw < EGDetails.Rows.Count; Rw++) {
                    // Only rows whose stored InPrice is above 0 are repriced; each one fires the
                    // after-change logic and is recalculated before the next row.
                    if (SpFun.CNumber(EGDetails.Cells[Rw, "InPrice"].AuxValue) > 0) {
                        EGDetails.InRecalcRow = false;
                        EGDetails["InPrice", Rw] = SpFun.CNumber(EGDetails.Cells[Rw, "InPrice"].AuxValue) * (Frm.LastRate / OldVal);
                        EGDetails.AffectAfterValueChanged(Rw, EGDetails.Cols["InPrice"].Index);
                        RecalcRow(Rw, CurrInf, EGDetails);
                    }
                }
                BreackCheckForPermissions = false;
            }
            // Totals are recalculated even when the user declines or the rate is 0.
            RecalcTotals();
        }
        /// <summary>
        /// Price After Currency Rate Changed To 
        /// </summary>
        double ItemNewPriceForCurrencyRate(int Rw)
        {
            double NewPrice = 0d;
            var ItmGrp = SpFun.CString(EGDetails["Item", Rw]);
            ItmGrp = SpFun.GetString("");
            return NewPrice;
        }


        /// <summary>
        /// Add Standard Menu Items for delivery note and sales
        /// </summary>
        public void AddItemsGeneralMenues()
        {
            // Each AddMenuItem result gets its Click handler wired at once, so calling this more
            // than once adds duplicate entries.
            EGDetails.AddMenuItem("إضافة صنف جديد لكش الحساب", "Add Item To Matching List", true).Click += BillsTools_Click;
            EGDetails.AddMenuItem("إضافة الأصناف بالرصيد المتاح", "Add Items to satisfy balance", true).Click += BillsTools_MatchingwithBalanceClick;
            EGDetails.AddMenuItem("object", ProgramLanguage.Term("instance")).Click += AddItem_Click;
            EGDetails.AddMenuItem("الهيكل اليدوي", ProgramLanguage.Term("instance")).Click += ShowItemActv;
            EGDetails.AddMenuItem("الجرد المستمر", ProgramLanguage.Term("شروط الجرد المستمر")).Click += BillsInventory_Click;
            EGDetails.AddMenuItem("مطابقة نفس الفاتورة", ProgramLanguage.Term("اضافة جميع الاصناف لهذه الفاتورة للقائمة الحالية"))
                .Click += FrmBill_Click;
            EGDetails.AddMenuItem("استيراد صنف وتسعيره", ProgramLanguage.Term("استيراد صنف وتسعيره من قاعدة اخرى"))
                .Click += ImportItems_Click;
            EGDetails.AddMenuItem("دليل الفعالية", ProgramLanguage.Term("استرجاع سعر الصنف المختار")).Click += BtGetPrice_Click;
        }

        private void BillsInventory_Click(object sender, EventArgs e)
        {
            var frmInv = DatabaseVoids.RunCommand(DatabaseCommands.InventoryPropertites);
            // If the command returns no form, nothing happens; otherwise the form is kept in
            // TmpFrm for the timer tick.
            if (frmInv == null) return;
            var frmInventory = (InventoryCheckListXtra)frmInv;
            TmpFrm = frmInventory;
            frmInventory.Shown += FrmInv_Shown;
        }

        private void InvTmr_Tick(object sender, EventArgs e)
        {
            try {
                // Any failure, such as TmpFrm not being an InventoryCheckListXtra, is swallowed by
                // the empty catch.
                var frmInventory = (InventoryCheckListXtra)TmpFrm;
                InvTmr.Stop();
                for (var Rw = 0; Rw < EGDetails.Rows.Count; Rw++) {
                    var Item = SpFun.CString(EGDetails["Item", Rw]);
                    // One "Item =" condition is added for each row that has an item.
                    if (!Item.NoText()) frmInventory.AddCondition("Item", "=", Item, null);
                }
            } catch { }
        }

        private void FrmInv_Shown(object sender, EventArgs e)
        {
            // The timer is created once with a 200 ms interval; each Shown event restarts it, so
            // the conditions are added after the form has appeared.
            if (InvTmr == null) {
                InvTmr = new System.Windows.Forms.Timer { Interval = 200 };
                InvTmr.Tick += InvTmr_Tick;
            }
            InvTmr.Start();
        }

        private void BtGetPrice_Click(object sender, EventArgs e)
        {
            CallGetPriceForm();
        }
    }
}
