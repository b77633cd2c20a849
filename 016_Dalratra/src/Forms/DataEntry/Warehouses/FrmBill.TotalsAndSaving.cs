/*
 * Works out a bill's totals from its item grid and its extra-charges grid, runs the checks before
 * a save and the follow-up steps after a save, and switches the payment controls to match the
 * chosen payment method. Edits and record loads call RecalcTotals, which starts a short timer. The
 * timer tick calls ResitLocalTotals, which wraps InRecalcTotals with control events turned off and
 * then restores the changed flags. The InWork, SetChanged, ShowRecordratio and
 * RecalcForShowingRecord flags are shared between these steps. Each one is set by a caller and
 * read or cleared by a later stage. After an insert or update, the payment data is saved and
 * CheckBill is run before printing or exporting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmBill : FormDataEntryXtra
    {

        /// <summary>
        /// Resets the payment controls to a default state, then adjusts them for the method in
        /// CmbPayMethod.Value. Value 1 fills the cash account. Value 2 recalculates for the agent
        /// and shows the payments button only if there are installment bonds. Value 3 fills the
        /// bank account and shows the credit-card search. Value 4 forces an agent and may open the
        /// related bond's form. DataRecordNew also calls this with null arguments.
        /// </summary>
        private void CmbPayMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The locker is keyed to SelectedIndex, while the switch below reads Value, so the two
            // can differ.
            AgntLocker.Active = (CmbPayMethod.SelectedIndex == 1);
            SrhAgent.IsNeeded = AgntLocker.Active;

            SrhCreditCard.Visible = false;
            BtnPayments.Visible = LeavPaymentsBt;


            // While a record is being shown and EnableCashAc is true, the account's Enabled state
            // is left as it is. In every other case it follows EnableCashAc.
            if (!InShowData || !EnableCashAc) SrhAgAccount.Enabled = EnableCashAc;

            BtPayment.Visible = true;
            switch (SpFun.CInt(CmbPayMethod.Value))
            {
                case 1:
                    if (!InShowData)
                    {
                        // Defaults are filled in only while editing, so that a loaded record's
                        // stored account is not overwritten.
                        SrhAgAccount.Value = CurrentChashAccount;

                        if (Database.UserProperties.Group.SetCashAc)
                            SrhAgAccount.Enabled = false;
                        // On bills with the Totals feature, the payment button is hidden for cash.
                        if (Features == iBillFeatures.Totals) BtPayment.Visible = false;
                    }

                    break;
                case 2:
                    AgntLocker.RecalcForAgent();
                    BtnPayments.Visible = MyInstlmntBnd.Length > 0;
                    break;
                case 3:
                    if (!InShowData) SrhAgAccount.Value = DefBankAccount;
                    SrhCreditCard.Visible = true;
                    break;
                case 4:
                    // Method 4 always requires an agent, whatever the index test above set.
                    SrhAgent.IsNeeded = AgntLocker.Active = true;
                    AgntLocker.RecalcForAgent();

                    if (!InShowData)
                        if (RelatedBond.Length > 0)
                        {
                            // Runs command 103336 on the related bond. The result is used only if
                            // it is a Form; null stops the handler here.
                            Form f = (Form)DatabaseVoids.RunCommand(103336, 0, RelatedBond, "");
                            if (f == null) break;
                            string FormType = f.GetType().Name;
                            if (FormType == "SingleNotePaper")
                            {
                                StringAndDouble SD;
                                SD.Txt = (SrhAgent.Value.Length > 0) ? DatabaseValues.AgentAccount(SrhAgent.Value) : "";
                                // Passes the unpaid rest to the note form. For example, a net
                                // total of 500 with 200 paid gives 300.
                                SD.Value = NmbNetTotal.Value - BtPayment.Value;
                                ((SingleNotePaper)f).TempValue = SD;
                            }
                            AddOwnedForm(f);
                        }

                    break;
            }

            // The credit card is required only when its search box is shown, which happens only
            // for method 3.
            SrhCreditCard.IsNeeded = SrhCreditCard.Visible;


        }


        /// <summary>
        /// After a record is loaded, the payments are reloaded and a recalculation is queued.
        /// SetChanged False makes ResitLocalTotals clear the changed flag, so the load does not
        /// count as an edit. RecalcTotals only starts a timer, so ShowRecordratio, set after the
        /// call, is still true when the tick runs.
        /// </summary>
        private void FrmBillXtr_DataRecordLoaded(object sender, EventArgs e) {
            BtnPrint.Enabled = true;
            BtPayment.LoadData();
            SetChanged = SpBoolean.False;
            RecalcForShowingRecord = true;
            RecalcTotals();
            ShowRecordratio = true;
        }

        /// <summary>
        /// run timer to recalc totals
        /// </summary>
        public void RecalcTotals() {
            // InWork drops further calls until the pending tick clears it. A burst of edits
            // therefore leads to a single recalculation.
            if(InWork) return;
            InWork = true;
            // The timer is created once, on first use, with a 50 ms interval. Stop then Start
            // restarts the countdown.
            if(CTmr == null) {
                CTmr = new Timer();
                CTmr.Interval = 50;
                CTmr.Tick += CTmr_Tick;
            }
            CTmr.Stop();
            CTmr.Start();
        }

        /// <summary>
        /// Raised at the end of every ResitLocalTotals, after the totals and flags are set.
        /// </summary>
        public event EventHandler TotalsRecalced;

        private void CTmr_Tick(object sender, EventArgs e) {
            // Stopping first makes the timer fire only once per RecalcTotals.
            CTmr.Stop();

            ResitLocalTotals(true);

            InWork = false;
        }

        /// <summary>
        /// Recalculates the totals with value events suppressed, then settles the change-tracking
        /// flags. Pass prmt as false when calling directly rather than from the timer. In that case
        /// InWork is cleared here, and InRecalcTotals leaves short bills with distributed discounts
        /// untouched.
        /// </summary>
        public void ResitLocalTotals(bool prmt) {
            bool OldDataChanged = DataChanged;
            if (BreakForEvents)
            {
                // When BreakForEvents is set, ReadyForData stays false for the whole recalculation
                // and is restored below.
                ReadyForData = false;
            }

            // Stops the total controls' value events from firing again while InRecalcTotals writes
            // to them.
            ControlsLibraries.BreakValuesEvents = true;

            InRecalcTotals(prmt);


            ControlsLibraries.BreakValuesEvents = false;
            // SetChanged is a one-shot order from the caller. True marks the data changed, False
            // clears _vChanged, and it then goes back to NotSet.
            if (SetChanged != SpBoolean.NotSet) {
                if (SetChanged == SpBoolean.True)
                    DataChanged = true;
                else
                    _vChanged = false;
                SetChanged = SpBoolean.NotSet;
            }

            if (ShowRecordratio)
            {
                ShowRecordratio = false;
                // Discount percent of the gross. For example, a discount of 50 and a net of 450
                // give 50 / 500 × 100 = 10.
                NbDiscRatio.Text = (SpFun.Ratio(NmbDisc.Value, NmbNetTotal.Value + NmbDisc.Value)*100d).ToString(NumberMask);
            }

            if (TotalsRecalced != null) TotalsRecalced(this, null);

            // _vChanged is set back to the DataChanged value read on entry.
            _vChanged = OldDataChanged;
            
            
            if (BreakForEvents)
            {
                ReadyForData = true;
                // BreakForEvents applies to one recalculation only.
                BreakForEvents = false;
            }

            
            // PauseCalculation is lifted only after the recalculation queued by a record load.
            if (RecalcForShowingRecord) PauseCalculation = false;
            RecalcForShowingRecord = false;

            if (!prmt) InWork = false;
        }

        /// <summary>
        /// Updates only the grid headers, with the quantity sum and the number of rows that have a
        /// material.
        /// </summary>
        private void QuickSetHeader() {
            double Qty = EGDetails.GetTotal("fQty");
            int ItmTot = XtrGridTools.GetCount(EGDetails, "mMaterial");

            SetHeadTotals(Qty, ItmTot);
        }

        /// <summary>
        /// Overload used by NmbDisc_TextChanged. It recalculates at once, not through the timer,
        /// and takes prmt as true.
        /// </summary>
        private void InRecalcTotals()
        {
            InRecalcTotals(true);
        }

        /// <summary>
        /// First sums the item grid's AuxValue cells. Short bills with distributed discounts then
        /// get their own formulas. All other cases add the extra-charges grid and set the total,
        /// tax, discount, extra and net controls. The index variables are reused for other columns,
        /// so their names do not match what they hold; for example, CIdxTx is fTotal here.
        /// </summary>
        private void InRecalcTotals(bool prmt)
        {
            // With CancelSetTotals set, only the header captions are refreshed and the totals are
            // left as they are.
            if (CancelSetTotals)
            {
                QuickSetHeader();
                return;
            }

            double TotalB = 0d, TotalNt = 0d, TotalEx = 0d, TotalTx = 0d, TotalTxL = 0d, TotalDsc = 0d, Qty = 0d;
            int CIdxTx = EGDetails.Cols["fTotal"].Index, CIdxNt = EGDetails.Cols["fNetTotal"].Index,
                CIdxEx = EGDetails.Cols["fEx"].Index, CIdxTa = EGDetails.Cols["fTax"].Index,
                CIdxLc = EGDetails.Cols["fLcTax"].Index, CIdxMt = EGDetails.Cols["mMaterial"].Index,
                CIdxDs = EGDetails.Cols["fQty"].Index,
                CIdxDsc = (EGDetails.Cols.KeyExists("fDiscountDis")) ? EGDetails.Cols["fDiscountDis"].Index : -1,
                BCount = 0;
            for (int Cnt = 0; Cnt < EGDetails.Rows.Count; Cnt++)
            {
                TotalB += SpFun.CNumber(EGDetails.Cells[Cnt, CIdxTx].AuxValue);
                TotalNt += SpFun.CNumber(EGDetails.Cells[Cnt, CIdxNt].AuxValue);
                TotalEx += SpFun.CNumber(EGDetails.Cells[Cnt, CIdxEx].AuxValue);
                TotalTx += SpFun.CNumber(EGDetails.Cells[Cnt, CIdxTa].AuxValue);
                TotalTxL += SpFun.CNumber(EGDetails.Cells[Cnt, CIdxLc].AuxValue);

                if (CIdxDsc >= 0) TotalDsc += SpFun.CNumber(EGDetails.Cells[Cnt, CIdxDsc].AuxValue);
                Qty += SpFun.CNumber(EGDetails.Cells[Cnt, CIdxDs].AuxValue);
                // Only rows with a material are counted. Empty rows still add their numbers to the
                // sums.
                if (!SpFun.NoText(EGDetails.Cells[Cnt, CIdxMt].AuxValue)) BCount += 1;

            }

            SetHeadTotals(Qty, BCount);

            if (DiscountDistributed)
            {
                ControlsLibraries.BreakValuesEvents = true;
                if (IsShortBill)
                {
                    // When not called from the timer, the stored totals of this kind of bill are
                    // kept.
                    if (!prmt)
                    {
                        ControlsLibraries.BreakValuesEvents = false;
                        return;
                    }

                    if (TaxInludeInValue)
                    {
                        NmbTotal.Value = TotalB;
                        NmbLcTax.Value = TotalTxL;
                        NmbTax.Value = TotalTx + TotalTxL;
                        // Tax included in the price. For example, TotalB 1000, TotalDsc 50 and
                        // TotalNt 0 give a net of 950. With 100 of tax, NmbTotal becomes 850.
                        // Without CancelSetTotals, control falls through to the general
                        // computation below.
                        NmbNetTotal.Value = TotalB - (TotalDsc + TotalNt);
                        NmbTotal.Value = NmbNetTotal.Value - NmbTax.Value;
                        if (CancelSetTotals)
                        {
                            QuickSetHeader();
                            ControlsLibraries.BreakValuesEvents = false;
                            return;
                        }
                    }
                    else
                    {
                        NmbDisc.Value = TotalDsc;
                        NmbTotal.Value = TotalB - TotalDsc;
                        NmbLcTax.Value = TotalTxL;
                        NmbTax.Value = TotalTx + TotalTxL;
                        // Tax added on top. For example, TotalB 1000, TotalTxL 150, TotalDsc 50
                        // and no other amounts give a net of 1100, and then a total of 1100 + 50 −
                        // 150 = 1000. This branch always returns.
                        NmbNetTotal.Value = TotalB + TotalTx + TotalTxL - (TotalDsc + TotalNt - TotalEx);
                        NmbTotal.Value = NmbNetTotal.Value + NmbDisc.Value - NmbLcTax.Value;
                        if (CancelSetTotals)
                        {
                            QuickSetHeader();
                            ControlsLibraries.BreakValuesEvents = false;
                        }
                        else ControlsLibraries.BreakValuesEvents = false;
                        return;
                    }
                }
                ControlsLibraries.BreakValuesEvents = false;
            }
            
            // TotalDsc is reused from here on as a recomputed gross. Short bills use it as
            // NmbTotal.
            if (TaxInludeInValue) TotalDsc = TotalB + TotalEx + TotalTx - TotalNt;
            else TotalDsc = TotalB + TotalEx + TotalTx + TotalTxL - TotalNt;

            if (!InShowData)
            {
                if (IsShortBill && TaxRatio > 0 && TaxInludeInValue && MyBillsTools.Taxing.BillTax && !TaxIncluded)
                {
                    // Takes the tax out of a tax-inclusive amount. For example, 1150 at a 15 ratio
                    // gives 1150 − 1150 / 1.15 = 150, and then TotalTx is added.
                    NmbLcTax.Value = (TotalB - (TotalNt + NmbDisc.Value)) - ((TotalB - (TotalNt + NmbDisc.Value))/((TaxRatio/100d) + 1)) + TotalTx;
                }
            }

            // The same index variables now point at the extra-charges grid's columns.
            CIdxNt = EGOthers.Cols["fNetTotal"].Index;
            CIdxTa = EGOthers.Cols["fTax"].Index;
            CIdxTx = EGOthers.Cols["fNetTotalTx"].Index;
            CIdxLc = EGOthers.Cols["fTaxTx"].Index;
            CIdxMt = EGOthers.Cols["fCurrencyRate"].Index;
            CIdxDs = EGOthers.Cols["cCurrency"].Index;
            double CurRate = NmbRate.Value;
            string CurStr = SrhCurrency.Value;
            // Short bills ignore extra charges. Only rows that have a currency rate are counted.
            if (!IsShortBill)
                for (int Cnt = 0; Cnt < EGOthers.Rows.Count; Cnt++)
                {
                    if (!SpFun.NoText(EGOthers.Cells[Cnt, CIdxMt].AuxValue))
                    {
                        if (SpFun.NoText(EGOthers.Cells[Cnt, CIdxDs].AuxValue) ||
                            SpFun.CString(EGOthers.Cells[Cnt, CIdxDs].AuxValue) == CurStr)
                        {
                            // Rows in the bill's currency, or with no currency, add their plain
                            // amounts unless tax is included. Rows in another currency add their
                            // converted amounts through SpFun.Ratio with the bill's rate.
                            if (!TaxIncluded)
                            {
                                TotalNt += SpFun.CNumber(EGOthers.Cells[Cnt, CIdxNt].AuxValue);
                                TotalEx += SpFun.CNumber(EGOthers.Cells[Cnt, CIdxTa].AuxValue);
                            }
                        }
                        else
                        {
                            TotalNt += SpFun.Ratio(SpFun.CNumber(EGOthers.Cells[Cnt, CIdxTx].AuxValue), CurRate);
                            TotalEx += SpFun.Ratio(SpFun.CNumber(EGOthers.Cells[Cnt, CIdxLc].AuxValue), CurRate);
                        }
                    }
                }

            if (IsShortBill)
            {
                // Short bills start from the recomputed gross. Their tax is written only when it
                // is not already included.
                NmbTotal.Value = TotalDsc;
                if (!TaxIncluded)
                    NmbTax.Value = TotalTx;
            }
            else
            {
                NmbTotal.Value = TotalB;
                
                NmbTax.Value = TotalTx;
            }
            NmbDs.Value = TotalNt;
            NmbEx.Value = TotalEx;
            if (IsShortBill)
            {
                if (TaxInludeInValue)
                {
                    // With a tax ratio or item tax, the net is the gross minus the discount and
                    // TotalTx. NmbTotal is then the net minus the local tax and TotalTx.
                    if (TaxRatio > 0 || TotalTx > 0)
                    {
                        NmbNetTotal.Value = NmbTotal.Value - (NmbDisc.Value + TotalTx);
                        NmbTotal.Value = NmbNetTotal.Value - (NmbLcTax.Value + TotalTx);
                    }
                    else
                    {
                        NmbNetTotal.Value = NmbTotal.Value - ((DiscountDistributed) ? NmbDisc.Value: NmbDisc.Value);
                    }
                }
                else
                {
                    if (!TaxInludeInValue)
                    {
                        // Tax added on top: the net is the gross plus the local tax minus the
                        // discount. NmbTotal is then rebuilt as the net plus the discount plus
                        // TotalTx.
                        NmbNetTotal.Value = NmbTotal.Value + NmbLcTax.Value - ((DiscountDistributed) ? NmbDisc.Value : NmbDisc.Value);
                        NmbTotal.Value = NmbNetTotal.Value + NmbDisc.Value + TotalTx;
                    }
                }
            }
            else
            {
                // Normal bills: total − discounts + extras + local tax, plus item tax when it is
                // not in the value. For example, 1000 − 50 + 20 + 0 + 150 = 1120.
                if (TaxInludeInValue) NmbNetTotal.Value = NmbTotal.Value - NmbDs.Value + NmbEx.Value + NmbLcTax.Value;
                else NmbNetTotal.Value = NmbTotal.Value - NmbDs.Value + NmbEx.Value + NmbLcTax.Value + TotalTx;
            }

            if (EGDetails.Rows.Count > 0)
            {
                // Uses the current row, or row 0 when no cell is selected. The quantity, material
                // and total are joined with commas and sent with the net total text.
                int CrntRow = 0;
                if (EGDetails.CurCell != null) CrntRow = EGDetails.CurCell.RowIndex;

                DatabaseVoids.PrintToCus(SpFun.CString(EGDetails["fQty", CrntRow]) + "," + SpFun.CString(EGDetails["mMaterial", CrntRow]) + "," +
                                         SpFun.CString(EGDetails["fTotal", CrntRow]), NmbNetTotal.Text);
            }

            QuickSetHeader();
        }

        private void SetHeadTotals(double Qty, double ItmTot)
        {
            // Captions change only when ShowTotals is on. A zero sum shows the bare caption. For
            // example, a quantity of 1234.5 becomes QtyTxt followed by " : 1,234.50 ".
            if(ShowTotals)
            { 
                if (Qty > 0) EGDetails.Cols["fQty"].Text = QtyTxt + " : " + Qty.ToString("#,##0.00") + " ";
                else EGDetails.Cols["fQty"].Text = QtyTxt;

                if (ItmTot > 0) EGDetails.Cols["mMaterial"].Text = ItmTxt + " : " + ItmTot + " ";
                else EGDetails.Cols["mMaterial"].Text = ItmTxt;
            }
        }

        private void NmbLcTax_MouseHover(object sender, EventArgs e)  {
            ShowTip(NmbLcTax, Translator.Term("VAT Value"));
        }

        /// <summary>
        /// The decision to export is worked out on the first call and cached in _autoExport. It is
        /// off if the order has no cAutoExport value or no general export location is set. The file
        /// is named after the bill's guide with a .trmx extension.
        /// </summary>
        private void CheckAutoExport()
        {
            if (_autoExport == SpBoolean.NotSet)
            {
                _exportLoc = DatabaseProperties.GeneralExportLocations;
                if (SpFun.NoText(MyOrd["cAutoExport"]) || SpFun.NoText(_exportLoc)) _autoExport = SpBoolean.False;
                else _autoExport = SpBoolean.True;

                // Adds a trailing backslash so that the file name can be appended directly.
                if (!_exportLoc.EndsWith(@"\")) _exportLoc += @"\";
            }

            if (_autoExport == SpBoolean.False) return;


            FastExport.ExportCardFoFile(MyOrd.GetString("cAutoExport"), this, _exportLoc + CurrentGuide + @".trmx");
        }

        /// <summary>
        /// After an insert, the payments are saved and CheckBill is run. Grids with a barcode
        /// column use the overload with an extra false, and this path passes false where the update
        /// path passes true.
        /// </summary>
        private void FrmBillXtr_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            int DocType = 0;
            RunBeforeSave();
            if (EGDetails.Cols.KeyExists("mBarcode"))
                DocType = DatabaseValues.CheckBill(CurrentGuide, false, MyOrd.GetBoolean("bSteeling"), false, InDate.DateValue, IsPosted,
                                         Name, MyOrd.GetBoolean("bMeyer"),EGDetails.LastSavedRecordsCount);
            else 
                DocType = DatabaseValues.CheckBill(CurrentGuide, MyOrd.GetBoolean("bSteeling"), false, InDate.DateValue, IsPosted,
                                         Name, MyOrd.GetBoolean("bMeyer"),EGDetails.LastSavedRecordsCount);

            if(DocType == -100)
            {
                // A result of -100 runs the insert again through DataEntryMethods with false. Any
                // other result goes on to the preview, print and export options.
                DataEntryMethods.DataRecordInsert(this, false);
            }
            else
            {
                if(ViewForPrintOnInsert) DataEntryMethods.RunFormCommand(this, FormCommand.PrintPreview);
                if (AutoPrintOnInsert) DataEntryMethods.BQuickPrint(this, DefPrintTp);
                CheckAutoExport();
            } 
        }

        /// <summary>
        /// Mirrors the insert handler, but passes true to CheckBill and re-runs the update on -100.
        /// </summary>
        private void FrmBillXtr_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            RunBeforeSave();

            int DocType = 0;
            if (EGDetails.Cols.KeyExists("mBarcode"))
                DocType = DatabaseValues.CheckBill(CurrentGuide, false, MyOrd.GetBoolean("bSteeling"), true, InDate.DateValue, IsPosted, Name,
                                         MyOrd.GetBoolean("bMeyer"), EGDetails.LastSavedRecordsCount);
            else
                DocType = DatabaseValues.CheckBill(CurrentGuide, MyOrd.GetBoolean("bSteeling"), true, InDate.DateValue, IsPosted, Name,
                                         MyOrd.GetBoolean("bMeyer"), EGDetails.LastSavedRecordsCount);

            if (DocType == -100)
            {
                DataEntryMethods.DataRecordUpdate(this, false);
            }
            else
            {
                if (ViewForPrintOnUpdate) DataEntryMethods.RunFormCommand(this, FormCommand.PrintPreview);
                if (AutoPrintOnUpdate) DataEntryMethods.BQuickPrint(this, DefPrintTp);
                CheckAutoExport();
            }
        }

        private void RunBeforeSave()
        {
            BtPayment.SaveData();
        }

        /// <summary>
        /// Prepares a new record. It focuses the first editable cell and re-applies the
        /// payment-method rules to the default method. Then it clears the changed flags and sets
        /// today's date.
        /// </summary>
        private void FrmBillXtr_DataRecordNew(object sender, EventArgs e) {
            if (SpFun.NoText(AutoSetControlFocus)) EGDetails.Select();
            EGDetails.CurCell = EGDetails.Cells[0, 1];
            CmbPayMethod_SelectedIndexChanged(null, null);
            DataChanged = false;

            if (AutoSearchForAgent) SrhAgent.StartSearch(true);

            InDate.Value = SpFun.Now();

            if (ShowTotals) {
                SetHeadTotals(0, 0);
            }

            // Makes the next ResitLocalTotals clear the changed flag, so defaults set here do not
            // count as edits.
            SetChanged = SpBoolean.False;

            // Printing an unsaved bill is blocked when the access level is 0 or lower than the
            // current security level.
            if(!ShowRecordratio && (AccessLevel.PrintingUnSaved == 0 || AccessLevel.PrintingUnSaved < CurrentSecurity))
                BtnPrint.Enabled = false;
        }

        /// <summary>
        /// Sums fNetTotal over rows that have a material. The grid's BreakForInternalTasks flag is
        /// raised while reading and restored to its previous value.
        /// </summary>
        private double GetNetTotal()
        {
            bool insr = EGDetails.BreakForInternalTasks;
            EGDetails.BreakForInternalTasks = true;

            double RetVal = 0;

            for (int Cnt = 0; Cnt < EGDetails.Rows.Count; Cnt++)
            {
                if (!SpFun.NoText(EGDetails["mMaterial", Cnt]))
                {
                    RetVal += SpFun.CNumber(EGDetails["fNetTotal", Cnt]);
                }
            }


            EGDetails.BreakForInternalTasks = insr;

            return RetVal;
        }

        /// <summary>
        /// Checks run in order. Non-admin users have limits on extra charges and discounts. Then
        /// come a negative net, a changed date, AllowSave, the lock date, returned items and the
        /// account check. Any failing check sets e.Cancel.
        /// </summary>
        private void FrmBillXtr_BeforeDataSave(object sender, CancelEventArgs e)
        {
            if (!Statics.IsAdminGroup)
            {
                double Ratio = (IsPosted) ? AccessLevel.TotalExtraRatio : AccessLevel.UnPostedTotalExtraRatio;
                // For example, a total of 1000 with a ratio of 5 allows an extra amount of up to
                // 50. Posted and unposted bills use different ratios.
                if (NmbEx.Value > NmbTotal.Value*(Ratio/100d))
                {
                    SpFun.MsgBox("قيمة الحسم الإضافي عالية جداً");
                    e.Cancel = true;
                    return;
                }
                Ratio = (IsPosted) ? (AccessLevel.TotalDiscountRatio) : (AccessLevel.UnPostedTotalDiscountRatio);
                double NT = GetNetTotal();
                if (GetDiscountTotal() > (NT) * (Ratio / 100d))
                {
                    SpFun.MsgBox("هناك بند أو أكثر حسم تجاوز نسبة الحسم المسموح بها");
                    e.Cancel = true;
                    return;
                }
            }
            // A negative net cancels the save without running the other checks.
            if (NmbNetTotal.Value < 0)
            {
                SpFun.MsgBox("ناتج الفاتورة سالب يرجى التحقق من خلل الفاتورة وإعادة المحاولة");
                e.Cancel = true;
            }
            else
            {
                if (this.InDate.Value.Date != System.DateTime.Now.Date)
                    e.Cancel = !(SpFun.BooleanMessege("لقد قمت بتغيير تاريخ الفاتورة إلى تاريخ مغاير للتاريخ الحالي فهل أنت متأكد من إجراء هذه التعديل"));
                //تأكيد تعديل التاريخ

                if (!e.Cancel) e.Cancel = !(MyBillsTools.AllowSave());


                // Checks the lock date against the earlier of the done date and the bill date.
                if (!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid((EdDoneIN.DateValue > InDate.DateValue) ? InDate.Value : EdDoneIN.Value);


                // Runs even if an earlier check already cancelled. A failure here always cancels.
                if (!CheckReturnedItems())
                {
                    e.Cancel = true;
                }
                else
                {
                    // BreakDateChange is set only while RefreshTime updates the bill date.
                    BreakDateChange = true;
                    this.InDate.RefreshTime();
                    BreakDateChange = false;

                    if(!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccount(SrhAgAccount.Value, NmbNetTotal.Value, InDate.Value);
                }
               
            }

            
        }

        /// <summary>
        /// Bills with the Totals feature take the discount from ClM. Other bills use NmbDisc when
        /// it is visible, and otherwise the summed item discounts in NmbDs.
        /// </summary>
        private double GetDiscountTotal()
        {
            double RetVal = 0;
            switch (Features)
            {
                case iBillFeatures.Totals:
                    RetVal = ClM.GetTotal();
                    break;
                default:
                    RetVal = (NmbDisc.Visible) ? NmbDisc.Value : NmbDs.Value;
                    break;
            }
            return RetVal;
        }

        public void ResitTax_Discounts(double TxValue, double NewNetTotal, double NewTaxRatio)
        {
            // Ignored while a record is being shown or a new one is being set up.
            if (InShowData || InSetNewRecord) return;
            MyBillsTools.ResitNewTotal_Discount(TxValue, NewNetTotal, NewTaxRatio, false);
            
        }

        /// <summary>
        /// Passes when there is no agent or the order's bChkRm flag is off. Otherwise each row's
        /// material, quantity and index are checked for the agent. The first failing row shows a
        /// message with its material text and makes the check fail.
        /// </summary>
        private bool CheckReturnedItems()
        {
            if (SpFun.NoText(this.SrhAgent.Value) || !MyOrd.GetBoolean("bChkRm")) return true;
            else
            {
                for (int Cnt = 0; Cnt < EGDetails.Rows.Count; Cnt++)
                {
                    if (!BillStaticTools.CheckReturnedItems(SrhAgent.Value, 
                        SpFun.CString(EGDetails["mMaterial", Cnt]), SpFun.CNumber(EGDetails["fQty", Cnt]),
                        SpFun.CInt(EGDetails["cIdx", Cnt])))
                    {
                        SpFun.MsgBox(ProgramLanguage.Term("إن الكمية التي قمت بإدخالها تتجاوز الكمية المصدرة والغير مسترجعة من قبل العميل لهذا الصنف اختر صنف آخر") + ",," + EGDetails.Cells[Cnt, "mMaterial"].Text);
                        return false;
                    }
                }
                return true;
            }
        }

        private void NmbDisc_TextChanged(object sender, EventArgs e) {
            // Recalculates at once so that the net total follows each discount edit.
            InRecalcTotals();
        }

        private void FrmBill_DataWillBeDeleted(object sender, EventArgs e)
        {
            // Before a delete, the bill's guide is passed to CheckDeletedBill.
            DatabaseValues.CheckDeletedBill(CurrentGuide);
        }
    }
}
