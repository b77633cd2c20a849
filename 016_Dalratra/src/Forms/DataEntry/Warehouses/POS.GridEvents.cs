/*
 * Handles the point-of-sale form's grid and save events. After an insert or update it checks the
 * bill with DatabaseValues.CheckBill and saves again when that returns -100; otherwise it goes on
 * to the posting check, printing, the cash drawer and any held negative rows. LoadGrid connects
 * the detail grid and a BillsTools helper to handlers that do several jobs: they merge repeated
 * item scans into one row, make quantities negative while BtTg2 is pressed, keep the row total's
 * sign the same as the quantity's, and remove return rows that go over the quantity looked up for
 * ReturnedBillID. The save handlers and CheckReturned share InSave, InInsertNegativeItems and
 * NegativeItems. CheckReturned loads the held rows into the grid and saves them as another record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Xtra.Enums;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Tools;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class POS : FormDataEntryXtra
    {
        #region Methods

        private void NbRatio_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key applies the ratio; every other key is left to the control.
            if (e.KeyCode == Keys.Return) SetRatio();
        }

        private void SetRatio()
        {
            SetLocalRation();
            RecalcTotals();
            RatioAdded = true;

        }

        private void SetLocalRation()
        {
        }

        /// <summary>
        /// Runs only on a multi-POS form that has held negative rows and is not already inside this
        /// insert. The guard matters because the insert below raises POS_DataInsertedSuccessfully,
        /// which calls this method again.
        /// </summary>
        private void CheckReturned()
        {
            if (MultiPOS && !InInsertNegativeItems && NegativeItems.Rows.Count > 0)
            {

                // InSave is kept so that the caller's save state comes back once the extra record
                // is saved.
                bool CurrentInSave = InSave;

                InSave = true;
                InInsertNegativeItems = true;
                EGDetails.Rows.Clear();
                // The grid is cleared and given one row per held row. Each column is then filled
                // by its key: Value1 goes into the cell value and Value2 into the aux value.
                EGDetails.Rows.Count = NegativeItems.Rows.Count;
                for (int i = 0; i < NegativeItems.Rows.Count; i++)
                {
                    foreach (iGCol iC in EGDetails.Cols)
                    {
                        EGDetails.Cells[i, iC.Index].Value = NegativeItems[i, SpFun.CString(iC.Key)].Value1;
                        EGDetails.Cells[i, iC.Index].AuxValue = NegativeItems[i, SpFun.CString(iC.Key)].Value2;
                    }
                }
                // The discount and down payment are zeroed, so the record made from the held rows
                // carries neither.
                NmbDisc.Value = 0;
                NmbDownPayment.Value  = 0;

                // Pressing BtTg2 puts the grid handlers into the mode that keeps quantities
                // negative, and CardType2 is set with it.
                CardType2 = true;
                BtTg2.Pressed = true;

                DataEntryMethods.DataRecordInsert(this, false);

                // The bill check runs directly here with the update flag false, the same as in the
                // insert handler.
                DatabaseValues.CheckBill(CurrentGuide, BillOrd.GetBoolean(C.CheckFunds), false, InDate.DateValue, IsPosted, BillOrd.GetString(C.MinusMainBills), BillOrd.GetBoolean(C.OpposedPost), EGDetails.LastSavedRecordsCount);
                // The held rows are cleared before the flag drops, so a later call finds nothing
                // left to insert.
                NegativeItems.Clear();
                InInsertNegativeItems = false;

                InSave = CurrentInSave;
            }

        }

        /// <summary>
        /// After a successful insert, RunBeforeSave runs first and then the bill check; its result
        /// decides between saving again and going on to the follow-up steps.
        /// </summary>
        private void POS_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            RunBeforeSave();

            int CurrentStatus = DatabaseValues.CheckBill(CurrentGuide, BillOrd.GetBoolean(C.CheckFunds), false, InDate.DateValue, IsPosted, BillOrd.GetString(C.MinusMainBills), BillOrd.GetBoolean(C.OpposedPost), EGDetails.LastSavedRecordsCount);
            // A result of -100 makes the insert run again, and the print, return and drawer steps
            // are skipped.
            if (CurrentStatus == -100)
            {
                DataEntryMethods.DataRecordInsert(this, false);
            }
            else
            {
                CheckPostedBill("");
                // The preview runs whenever it is set. CancelPrintCurrentAction stops only the
                // automatic printing.
                if (ViewForPrintOnInsert) DataEntryMethods.RunFormCommand(this, FormCommand.RecordPrint);
                if (AutoPrintOnInsert && !CancelPrintCurrentAction) 
                {
                    PrintActions();
                }
                // The held negative rows are inserted only after the first bill has been printed,
                // because CheckReturned replaces the grid contents.
                CheckReturned();
                if (OpenDrower) DatabaseVoids.OpenCashBox();
            }
        }

        /// <summary>
        /// Gives BtTg2's caption to QuickPrint while the button is visible; otherwise it gives an
        /// empty string.
        /// </summary>
        private string MinusText
        {
            get
            {
                if (BtTg2.Visible) return BtTg2.Text; else return "";
            }

        }
        /// <summary>
        /// The update version of the insert handler. Here the bill check gets true for its update
        /// flag, the cash tools are refreshed, and the drawer opens before printing instead of
        /// last.
        /// </summary>
        private void POS_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            RunBeforeSave();
            // Builds a command from C.RefreshPOSMinusBills, CurrentGuide and a closing bracket,
            // and runs it before the bill is checked.
            DataFunctions.ExcuteThis(C.RefreshPOSMinusBills + CurrentGuide + ")");
            int CurrentStatus = DatabaseValues.CheckBill(CurrentGuide, BillOrd.GetBoolean(C.CheckFunds), true, InDate.DateValue, IsPosted, BillOrd.GetString(C.MinusMainBills), BillOrd.GetBoolean(C.OpposedPost), EGDetails.LastSavedRecordsCount);

            // Runs before the -100 test, so the balance and buttons are refreshed even when the
            // update is repeated.
            LoadCashTools();
            if (CurrentStatus == -100)
            {
                DataEntryMethods.DataRecordUpdate(this, false);
            }
            else
            {
                if (OpenDrower) DatabaseVoids.OpenCashBox();
                if (ViewForPrintOnUpdate) DataEntryMethods.RunFormCommand(this, FormCommand.RecordPrint);
                if (AutoPrintOnEdit && !CancelPrintCurrentAction) 
                {
                    PrintActions();
                }
                CheckPostedBill("");
                CheckReturned();
            }

        }

        /// <summary>
        /// Each PrintingsTypes entry is printed IntValue times; for example 2 prints twice and 0
        /// prints nothing. If any entry has BoolValue true, the follow-up command runs once after
        /// all the printing.
        /// </summary>
        private void PrintActions()
        {
            if (AllowUserPrinting())
            {
                bool PrintingFlag = false;
                foreach (IntStringBoolean iA in PrintingsTypes)
                {
                    if (iA.BoolValue) PrintingFlag = true;
                    for (int i = 0; i < iA.IntValue; i++) DataEntryMethods.QuickPrint(this, iA.StringValue, MinusText, iA.IntValue);
                }

                if (PrintingFlag) DataFunctions.ExcuteThis(C.ReverseSameAutoPrints + CurrentGuide + ")");

            }
        }

        private void CheckPostedBill(string BTp)
        {
            // The post check runs only when PostToBill or PostToBill2 is longer than five
            // characters. Both callers here pass an empty BTp.
            if (PostToBill.Length > 5 || PostToBill2.Length > 5) DatabaseValues.CheckPOSPost(CurrentGuide, BTp, MyOrd.GetBoolean(C.RemarkOnly));
        }


        /// <summary>
        /// A negative _prIx means the index is not cached yet. After the first read, the cached
        /// index is returned without looking the column up again.
        /// </summary>
        internal int ItemCol
        {
            get
            {
                if (_prIx < 0) _prIx = EGDetails.Cols[C.ItmIDD].Index;
                return _prIx;
            }
        }

        /// <summary>
        /// Works the same way as ItemCol, with _qtIx caching the quantity column's index.
        /// </summary>
        internal int QuantityCol
        {
            get
            {
                if (_qtIx < 0) _qtIx = EGDetails.Cols[C.NmbQty].Index;
                return _qtIx;
            }
        }
        
        /// <summary>
        /// Must run before any grid editing, because it attaches the grid handlers and builds
        /// MyBillsTools, which the other methods here use.
        /// </summary>
        private void LoadGrid()
        {
            ItmTxt = Translator.Term(C.itmIDD);
            QtyTxt = Translator.Term(C.NmbQty);
            BtPayments.NmbNetTotal = NmbNetTotal;           
            MegreDoublicatedItems = MyOrd.GetBoolean(C.MergeDoublicatedItems);
            EGDetails.SearchCellValueWillChange += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CancelCellEventHandler(EGDetails_SearchCellValueWillChange);
            EGDetails.BeforeCellValueChange += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(EGDetails_BeforeCellValueChange);

            // Row save tracking and the RowLoaded handler are set up only when at least one of the
            // two item-edit access levels is not 1.
            if (!(AccessLevel.EditItemsForPosted == 1 && AccessLevel.EditItemsForUnPosted == 1))
            {
                EGDetails.AfectRowSaveEvent = true;
                EGDetails.RecordGuideField = C.MinusMainBills;
                EGDetails.RowLoaded += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(EGDetails_RowLoaded);
            }
            AccountingPublicTools.SetAgentsCondition(SrhAgent, BillOrd);
            EGDetails.AfterCellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(EGDetails_AfterCellValueChanged);
            AccountingPublicTools.SetAgentsCondition(SrhAgent, MyOrd);
            // One BillsTools instance gets the grid, the search boxes, the rate and currency
            // controls and both option sets; the settings below are then applied to it.
            MyBillsTools = new BillsTools(this, EGDetails, SrhStore, SrhAgent, SrhCostCenter, SrhPrjct, SrhBrnch, MyOrd, NmbRate, CmbPayMethod, SrhCurrency, C.MyCurrency, true, SpBoolean.NotSet, DatabaseProperties.GeneralProperties.GetBoolean(C.AutoComleteLastGroup), BillOrd, true,null,TaxInludeInValue, iBillFeatures.FormPOS);
            MyBillsTools.CheckReserveGoods = BillOrd.GetBoolean(C.CheckReserved);
            MyBillsTools.CheckForPrices = true;
            // The helper's recalculation requests go straight to RecalcTotals.
            MyBillsTools.NeedToRecalc += new EventHandler(MyBillsTools_NeedToRecalc);
        
            MyBillsTools.AddItemsGeneralMenues();
            MyBillsTools.PrepareValueBuilder(BillType, BillOrd);
            MyBillsTools.MergeDoublicated = MyOrd.GetBoolean(C.MergeDoublicatedItems);
            XtrGridTools.AddTowValuesCol(EGDetails, C.MtbTax, C.NmbOfTotal, C.NmbTotal);
            EGDetails.AddBoolean(C.CardType2, C.CardType2).CellStyle.ReadOnly = iGBool.False;
            MyBillsTools.LoadItemsStyle();

            AccountingPublicTools.AddItemsGeneralFunctions(this, SrhAgent);
            MyBillsTools.SimilarBarcode1 = SpFun.CBoolean(BillOrd[C.SearchForBarcode1]);
            MyBillsTools.SimilarBarcode2 = SpFun.CBoolean(BillOrd[C.SearchForBarcode2]);
            MyBillsTools.SimilarBarcode3 = SpFun.CBoolean(BillOrd[C.SearchForBarcode3]);
            MyBillsTools.UseVariableUnitPrice = SpFun.CBoolean(BillOrd[C.UseVariableUnitPrice]);
            // The chained assignment stores the same flag in the form field and in the helper.
            SearchInVariableUnitsCods = MyBillsTools.SerachInVariableUnits = SpFun.CBoolean(BillOrd[C.SearchForMinorProduct]);

            AccountingPublicTools.AddAccountsGeneralFunctions(this, SrhAgAccount);

            MyBillsTools.AgntLocker = AgntLocker;

            MyBillsTools.ForceDefaultUnit = BillOrd.GetInt(C.ForcedDefaultUnit);

            MyBillsTools.AfterCellRowCalculated += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(MyBillsTools_AfterCellRowCalculated);
            MyBillsTools.SearchInPatchCode = SpFun.CBoolean(BillOrd[C.EnablePatchInSearch]);
            EGDetails.SetExtraProperties(C.AutoComleteLastGroup, DatabaseProperties.GeneralProperties.GetBoolean(C.AutoComleteLastGroup));
            EGDetails.SetExtraProperties("PriceType", myPriceType);
            EGDetails.SetExtraProperties(C.GoodsAptitude, BillOrd.GetBoolean(C.GoodsAptitudeFlag));
            MyBillsTools.CheckForPatchCode = SpFun.CBoolean(BillOrd[C.CheckForPatchCode]);
            // Offer tools are prepared only when the bill options allow offers.
            if(BillOrd.GetBoolean(C.OfferAplyAllow)) MyBillsTools.PrepareOfferTools();

            // When DDEmbeded is set, a DistributeDiscountsAndExtras is constructed over the grid
            // and the discount box.
            if (BillOrd.GetBoolean(C.DDEmbeded))
            {
                DistributeDiscountsAndExtras DistDE = new DistributeDiscountsAndExtras(this, EGDetails, NmbDisc);
            }
        }

        private void MyBillsTools_AfterCellRowCalculated(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            // Works only once per arming. Other code has to set EnterAfterCellRowCalculation to
            // true, and it is reset here right away.
            if (!EnterAfterCellRowCalculation) return;
            EnterAfterCellRowCalculation = false;
            if (MultiPOS && BtTg2.Pressed)
            {
                // In multi-POS return mode a positive quantity has its sign flipped, so 3 becomes
                // -3. A zero or negative quantity is left as it is.
                if (SpFun.CNumber(EGDetails[C.NmbQty, e.RowIndex]) > 0) EGDetails[C.NmbQty, e.RowIndex] = SpFun.CNumber(EGDetails[C.NmbQty, e.RowIndex]) * -1;
            }

        }

        /// <summary>
        /// Checks the row only when it has an item, BtTg2 is pressed and GoodsAptitudeFlag is set
        /// in MyOrd.
        /// </summary>
        private void CheckReturnedRules(int Rw)
        {
            string iFM = SpFun.CString(EGDetails[C.ItmIDD, Rw]);
            if (SpFun.NoText(iFM)) return;
            if (!BtTg2.Pressed) return; //check return
            if (!MyOrd.GetBoolean(C.GoodsAptitudeFlag)) return;

            double FinalQuantity = 0;
            double RowQuantity = 0;
            //prepare final quantity
            for (int i = 0; i < EGDetails.Rows.Count; i++)
            {
                // A row's quantity is NmbQty plus DbpV. Only negative sums for the same item
                // count. Each one is made positive and, when CtNo is above 1, multiplied by the
                // unit factor. For example, a quantity of -2 with factor 12 adds 24.
                RowQuantity = SpFun.CNumber(EGDetails[C.NmbQty, i]) + SpFun.CNumber(EGDetails[C.DbpV, i]);
                if (RowQuantity < 0)
                {
                    if (SpFun.IsEqualString(iFM, EGDetails[C.ItmIDD, i]))
                    {
                        RowQuantity *= -1;
                        byte RowPackType = (byte)SpFun.CInt(EGDetails[C.CtNo, i]);
                        if (RowPackType > 1) RowQuantity *= DatabaseValues.ItemUnitVactor(iFM, RowPackType);
                        FinalQuantity += RowQuantity;
                    }
                }
            }

            double PrevQuantity = 0;
            // Single quotes in the item id are doubled before it is placed in the lookup text.
            // With no ReturnedBillID, PrevQuantity stays 0, so any counted quantity above zero
            // removes the row.
            if (!SpFun.NoText(ReturnedBillID)) PrevQuantity = SpFun.GetNumber(C.SumReturnedBillCat + ReturnedBillID + C.AndItemCatEquals + iFM.Replace("'", "''") + ")", DataAccessingType.String);
            // Only the edited row Rw is removed, and then the row numbers are renumbered.
            if (PrevQuantity < FinalQuantity)
            {
                SpFun.MsgBox(C.ItemAfterReturnIsOver);
                EGDetails.RemoveRow(Rw);
                EGDetails.SetRowsNumbers();
            }

        }

        private void EGDetails_AfterCellValueChanged(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            switch (EGDetails.Cols[e.ColIndex].Key)
            {
                case C.ItmIDD:
                    {
                        if (!SpFun.NoText(EGDetails[e.ColIndex, e.RowIndex])) CheckPrinting();
                        // When an item is entered in return mode with an empty quantity, the
                        // quantity defaults to -1, so the return rule below has something to
                        // count.
                        if (BtTg2.Pressed && SpFun.NoNumber(EGDetails[C.NmbQty, e.RowIndex]) && !SpFun.NoText(EGDetails[e.ColIndex, e.RowIndex])) EGDetails[C.NmbQty, e.RowIndex] = -1;
                        SetItemState(e.RowIndex);
                        CheckReturnedRules(e.RowIndex);
                        break;
                    }
                case C.NmbQty:
                case C.DbpV:    
                    {
                        if (!SpFun.NoText(EGDetails[e.ColIndex, e.RowIndex])) CheckPrinting();
                        // Quantity and DbpV changes go through the same state and return checks as
                        // item changes, because both feed the row quantity used in
                        // CheckReturnedRules.
                        SetLocalRation();
                        SetItemState(e.RowIndex);
                        CheckReturnedRules(e.RowIndex);
                    }
                    break;
            }
            // With AddItemsOnly, any changed row is made editable again.
            if (AddItemsOnly) EGDetails.Rows[e.RowIndex].CellStyle.ReadOnly = iGBool.False;
        }

        private void MyBillsTools_NeedToRecalc(object sender, EventArgs e)
        {
            RecalcTotals();
        }

        private void EGDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The login check starts only for rows that are not read-only.
            if (EGDetails.CurCell != null && EGDetails.CurCell.Row.CellStyle.ReadOnly == iGBool.False) CheckCellAth(EGDetails.CurCell.RowIndex);

        }

        private void EGDetails_CellDoubleClick(object sender, EvteRio.Windows.iGridLib.iGCellDoubleClickEventArgs e)
        {
            if (EGDetails.CurCell.Row.CellStyle.ReadOnly == iGBool.False) CheckCellAth(e.RowIndex);
        }

        /// <summary>
        /// Returns at once unless the access level for the bill's posted state is
        /// CheckAccountPassword. An empty login result leaves the rows as they are.
        /// </summary>
        private void CheckCellAth(int Rw)
        {
            if (this.IsPosted)
            {
                if (this.AccessLevel.EditItemsForPosted != (byte)SecurityResults.CheckAccountPassword) return;
            }
            else
            {
                if (this.AccessLevel.EditItemsForUnPosted != (byte)SecurityResults.CheckAccountPassword) return;
            }

            string ForUser = new FrmLogIn().OpendByUser(Statics.DataConnection.Database, DatabaseProperties.CurrentUserName);
            if (ForUser.Length > 0)
            {
                ForUser = DatabaseValues.DatabaseUserGroup(ForUser);
                // Admin groups skip the lookup. Other groups need the permission lookup for this
                // form and group to return exactly 1.
                if (!DatabaseValues.GroupIsAdmin(ForUser))
                {
                    int Validat = 0;
                    if (this.IsPosted)
                        Validat = (int)SpFun.GetNumber(C.CheckSecurityPermissiom + this.Name + C.AndForm + ForUser + ")");

                    else
                        Validat = (int)SpFun.GetNumber(C.CheckSecurityPermissionB + this.Name + C.AndForm + ForUser + ")");

                    if (Validat != 1)
                    {
                        SpFun.MsgBox(Messages.NoPermission);
                        return;
                    }
                }
                // Once authorised, every row's style is set to read-only.
                for (int i = 0; i < EGDetails.Rows.Count; i++) EGDetails.Rows[i].CellStyle.ReadOnly = iGBool.True;
            }

        }


        private void EGDetails_BeforeCellValueChange(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            double Nm = 0;
            switch (EGDetails.Cols[e.ColIndex].Key)
            {
                case C.nmbTotalAfter:
                    {
                        // The total-after text is evaluated, and its sign is set to match the
                        // quantity. With a quantity of -2, "15" becomes -15; with a quantity of 2,
                        // "-15" becomes 15. A zero quantity counts as not negative.
                        if (SpFun.CNumber(EGDetails[C.NmbQty, e.RowIndex]) < 0)
                        {
                            Nm = SpFun.Calculate(EGDetails.Cells[e.RowIndex, C.nmbTotalAfter].Text);
                            if (Nm > 0) Nm = -Nm;

                            EGDetails[C.nmbTotalAfter, e.RowIndex] = Nm;
                        }
                        else
                        {
                            Nm = SpFun.Calculate(EGDetails.Cells[e.RowIndex, C.nmbTotalAfter].Text);

                            if (Nm < 0) Nm = -Nm;
                            EGDetails[C.nmbTotalAfter, e.RowIndex] = Nm;
                        }
                        break;
                    }
            }
        }

        private void EGDetails_SearchCellValueWillChange(XtrEditableGrid sender, CancelCellEventArgs e)
        {
            switch (EGDetails.Cols[e.ColIndex].Key)
            {
                case C.ItmIDD:
                    {
                        // Merging happens only when it is enabled, the new key is not empty and
                        // return mode is off on a multi-POS form.
                        if (!MegreDoublicatedItems) return;
                        if (!SpFun.NoText(e.NewKey))
                        {
                            string NwKy = e.NewKey.ToLowerInvariant();
                            if (MultiPOS && BtTg2.Pressed) return;

                            for (int i = 0; i < EGDetails.Rows.Count; i++)
                            {
                                // Keys are compared against each row's aux value without regard to
                                // case. Rows marked CardType2 are never merged into.
                                if (SpFun.CString(EGDetails.Cells[i, e.ColIndex].AuxValue).ToLowerInvariant() == NwKy && !EGDetails.GetBoolean(i, C.CardType2))
                                {
                                    // Adds TmpQty when it is positive and 1 otherwise, so a row
                                    // holding 2 becomes 3 when TmpQty is 0.
                                    if(TmpQty > 0) EGDetails[C.NmbQty, i] = SpFun.CNumber(EGDetails[C.NmbQty, i]) + TmpQty;
                                    else
                                    EGDetails[C.NmbQty, i] = SpFun.CNumber(EGDetails[C.NmbQty, i]) + 1;
                                    XtrGridTools.CancelNextCell = true;
                                    // The edit is cancelled and redirected to the matching row, so
                                    // no new row is created. That row and then the totals are
                                    // recalculated.
                                    e.Cancel = true;
                                    e.RowIndex = i;
                                    XtrGridTools.RecalcRow(i, (XtrColInformations)EGDetails.Cols[C.NmbQty].Tag, EGDetails);
                                    RecalcTotals();
                                    return;
                                }
                            }

                            // With no matching row, the entry goes ahead and the current cell is
                            // moved on.
                            SetNewCurCell();

                        }
                        break;
                    }
            }
        }

        private void LoadCashTools()
        {
            // DataChanged is restored at the end, so refreshing the balance and buttons does not
            // mark the record as changed.
            bool oC = DataChanged;

            TxBlnce.Value = DatabaseValues.AccountBalance(CshAc, OpCurrnecy, OpRate, 0, 0, false);

            // The close button is enabled only for a positive cash balance.
            if (TxBlnce.Value > 0) BtnClose.Enabled = true;   else BtnClose.Enabled = false; 

            if (DatabaseValues.IsAdminGroup)
            {
                BtnClose.Visible = true;
                BtnPay.Visible = true;
            }
            else
            {
                if (DatabaseValues.SecurityInsertLevel(SearchControlType.EntriesPosted, BndTp) > 0)
                {
                    if (!SpFun.NoText(CshAc) && !SpFun.NoText(DefBankAccount))
                    {
                        // This runs only when both the cash account and the default bank account
                        // are set; otherwise the cash button keeps its state.
                        BtCach.Enabled = BtCach.Visible = DatabaseValues.AllowAction(PermissionsCommand.CardUsing, CshAc, ICardType.NormalAccounts) && DatabaseValues.AllowAction(PermissionsCommand.CardUsing, DefBankAccount, ICardType.NormalAccounts) && DatabaseValues.CanCloseCash(KeysToSave[C.CashKey]);
                    }
                    if (ExpsAc.Length > 0) BtnPay.Enabled = BtnPay.Visible = DatabaseValues.AllowAction(PermissionsCommand.CardUsing, ExpsAc, ICardType.NormalAccounts) && DatabaseValues.CanPayExpense(KeysToSave[C.CashKey]); else BtnPay.Visible = false;
                }
                else
                {
                    BtCach.Enabled = false;
                    BtnPay.Visible = false;

                }
            }
            DataChanged = oC;
        }

        private void CheckPOSNumber()
        {
            // The next order number is the looked-up number plus one. KeysToSave[C.CashKey] goes
            // into the lookup twice.
            NmbOrderNumber.Value = SpFun.GetNumber(C.CashOrderBills + KeysToSave[C.CashKey] + C.AndBillTypeSmall + KeysToSave[C.CashKey] + C.AndOrderLessNull, DataAccessingType.String) + 1;
        }

        #endregion



    }
}
