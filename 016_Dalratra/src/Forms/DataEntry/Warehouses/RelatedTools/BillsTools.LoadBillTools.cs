/*
 * Binds a bill-entry helper to its host form, its details grid and the related search, number and
 * combo controls. It reads option records to set tax, price type, negative-stock and balance-check
 * state, then subscribes handlers to form and grid events. LoadBillTools must run first, because
 * the handlers below read the fields it fills, such as Frm, EGDetails, MyOrd, SrhStore and
 * NmbRate. The handlers recalculate rows and totals after edits, and cancel row deletion or saving
 * when quantity, price or patch-code checks fail. They also keep the form's last rate in step with
 * the rate control and refill quantities from stock balances when a menu item is clicked.
 */
using Elegant.Ui;
using FastReport;
using VelviVan;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools

{
    public partial class BillsTools
    {

        /// <summary>
        /// Stores the arguments in fields and attaches handlers, so the order of steps matters. Frm
        /// must be set before the tax ratio is read and before form events are attached. When
        /// OptionRd is null, the method returns right after the search controls are stored. In that
        /// case taxing stays at its defaults, LoadCols never runs and no grid event handlers are
        /// attached; only the print, save and row-calculated handlers are in place.
        /// </summary>
        private void LoadBillTools(Dalratra.Forms.InheritsXtra.DataForm MyFrm, Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid iEGDetails, Dalratra.Controls.EnterDataXtra.XtrSearchData iSrhStore, Dalratra.Controls.EnterDataXtra.XtrSearchData iSrhAgent, Dalratra.Classes.TBReader OptionRd, Dalratra.Controls.EnterDataXtra.XtrDataNumber iNmbRate, Dalratra.Controls.EnterDataXtra.XtrDataCombo iCmbPayMethod, Dalratra.Controls.EnterDataXtra.XtrSearchData iSrhCurrency, string PersonalQry, bool IsNormalBill, SpBoolean IsAllowNegative, bool CheckQryName, Dalratra.Classes.TBReader BillOrd, bool LoadExtraBillColumns, bool _taxInValue, Dalratra.Controls.EnterDataXtra.XtrSearchData _iSrhCostCenter, Dalratra.Controls.EnterDataXtra.XtrSearchData iSrhProject, Dalratra.Controls.EnterDataXtra.XtrSearchData iSrhBranch, iBillFeatures _billFeature)
        {
            // Cached from a general property; it is read again only if this method runs again.
            AutoSelectVariableUnit = DatabaseProperties.GeneralProperties.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(174248));
            // With no personal query on a non-normal bill, the query-name check is turned off and
            // PersonalQry becomes an empty string. The comparison that sets AllowNigative then
            // works on "" rather than null.
            if (Dalratra.Classes.SpFun.NoText(PersonalQry) && !IsNormalBill)
            {
                CheckQryName = false;
                PersonalQry = "";
            }
            DoNotCheckItemsByRecord = BillStaticTools.PricesConditionsAtInvoiceLevelOnly;
            Taxing = new TaxMethodTools();
            TaxInludeInValue = _taxInValue;
            AfterCellRowCalculated += BillsTools_AfterCellRowCalculated;
            OpOrd = BillOrd;
            NormalBill = IsNormalBill;
            Frm = MyFrm;
            // Only FrmBill and POS supply a tax ratio. Any other form leaves BillTaxRatio
            // unchanged, and that value is what ResitNewTotal_Discount receives after each cell
            // change.
            if (Frm is FrmBill) BillTaxRatio = ((FrmBill)Frm).TaxRatio;
            else if (Frm is POS) BillTaxRatio = ((POS)Frm).TaxRatio;
            Frm.DataWillBePrint += Frm_DataWillBePrint;
            Frm.BeforeDataSave += Frm_BeforeDataSave;
            EGDetails = iEGDetails;
            EGDetails.SaveMsgInTag = false;
            SrhStore = iSrhStore;
            SrhAgent = iSrhAgent;
            SrhCostCenter = _iSrhCostCenter;
            SrhProject = iSrhProject;
            SrhBranch = iSrhBranch;
            MyOrd = OptionRd;
            // Stops here without options, since the rest of setup reads MyOrd.
            if (MyOrd == null) return;
            ReadUnPostedTransactions = MyOrd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1241966));
            // A normal bill loads its tax ID only when the option column exists and has text;
            // otherwise it keeps the default TaxMethodTools. A non-normal bill loads the ID
            // whenever the column exists, even if empty, and disables all taxing when the column
            // is absent.
            if (NormalBill)
            {
                if (MyOrd.ColumnExsits(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(8386)) && !Dalratra.Classes.SpFun.NoText(MyOrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(8386)])) Taxing.LoadID(MyOrd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(8386)));
            }
            else if (MyOrd.ColumnExsits(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(8386))) Taxing.LoadID(MyOrd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(8386)));
            else Taxing.DisableAll();
            // Assigns the grid's image list before any handler can set row images.
            SetImages();
            if (IsNormalBill)
            {
                // The grid allows an external serial column only when this option integer is above
                // zero.
                EGDetails.AllowExternalSetSerialCol = MyOrd.GetInt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102310)) > 0;
                // Either of these two option flags makes every cell change check related bill
                // data, and also marks the bill to be checked before saving.
                if (MyOrd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1252460)) || MyOrd.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1252264)))
                {
                    CheckBeforeSaveForRelatedBillData = true;
                    EGDetails.AfterCellValueChanged += EGDetails_CheckForRelatedBillData;
                }
            }
            NmbRate = iNmbRate;
            CmbPayMethod = iCmbPayMethod;
            SrhCurrency = iSrhCurrency;
            QryName = PersonalQry;
            // OpOrd takes priority for MySide. If OpOrd exists but lacks the column, MySide keeps
            // its current value and MyOrd is not consulted.
            if (OpOrd != null)
            {
                if (OpOrd.Columns.IndexOf(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102310)) > -1) MySide = Dalratra.Classes.SpFun.CInt(OpOrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102310)]);
            }
            else if (MyOrd.Columns.IndexOf(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102310)) > -1) MySide = Dalratra.Classes.SpFun.CInt(MyOrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102310)]);
            // Balance and minimum-limit checks are switched on only for a negative side or when
            // input inventory is checked. Each flag is true when the matching operation is not
            // allowed. Otherwise both keep their previous values.
            if (MySide < 0 || CheckInventoryForInput)
            {
                CheckForBalance = !Dalratra.Classes.DatabaseValues.OperationIsAllowedAllow(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1174162), false);
                CheckForMinLimit = !Dalratra.Classes.DatabaseValues.OperationIsAllowedAllow(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1174070), false);
            }
            // With NotSet, negatives are allowed only when PersonalQry equals one specific query
            // name and the option flag is true. An explicit True or False overrides both
            // conditions.
            if (IsAllowNegative == SpBoolean.NotSet) AllowNigative = PersonalQry == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1122580) && Dalratra.Classes.SpFun.CBoolean(MyOrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1154510)]);
            else AllowNigative = IsAllowNegative == SpBoolean.True;
            NeedToRecalc += BillsTools_NeedToRecalc;
            // MnPrice starts equal to the main price type. The second price type is set only when
            // its option column exists.
            myPriceType = Dalratra.Classes.DatabaseValues.GetPriceType(MyOrd["PriceType"]);
            MnPrice = myPriceType;
            Frm.FormLoaded += Frm_FormLoaded;
            if (MyOrd.ColumnExsits(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1156120))) myPriceType2 = Dalratra.Classes.DatabaseValues.GetPriceType(MyOrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1156120)]);
            if (NormalBill)
            {
                // The rounding integer comes from BillOrd when one was given, otherwise from
                // MyOrd. The double always comes from MyOrd.
                TaxRound = new IntAndDouble((BillOrd == null ? MyOrd : BillOrd).GetInt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1127460)), MyOrd.GetDouble(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1187058)));
                // LocalAdminTax is assigned only when the tested option column has text; otherwise
                // it keeps its previous value.
                if (!Dalratra.Classes.SpFun.NoText(MyOrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1188606)])) LocalAdminTax = Dalratra.Classes.SpFun.CNumber(MyOrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1188744)]);
            }
            // Built after CheckForBalance and CheckForMinLimit are final. Both are bools passed by
            // value, so later changes to them would not reach the builder.
            AgItemsBuilder = new Dalratra.Controls.AgentCustomItems(Frm, MySide, SrhAgent, EGDetails, CheckForBalance, CheckForMinLimit, SrhStore, Frm.AccessLevel);
            BalanceBrcodeStart = DatabaseProperties.BalanceBarcodeStartWith;
            // Balance barcode properties are loaded only when a barcode prefix is configured.
            if (BalanceBrcodeStart.Length > 0) BlncProperties = DatabaseProperties.BalanceBarcodeProperties;
            EGDetails.AfterCellValueChanged += EGDetails_AfterCellValueChanged2;
            EGDetails.CellValueChanged += EGDetails_CellValueChanged;
            EGDetails.BeforeCellNotFoundSearch += EGDetails_BeforeCellNotFoundSearch;
            EGDetails.BeforeRowDeleted += EGDetails_BeforeRowDeleted;
            // Read before the grid handlers run; the after-change handler compares it with zero to
            // decide whether NmbDisc is used.
            BillTaxDiscountMode = MyOrd.GetInt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1234028));
            // The first argument is true only when the query name is checked and the form name is
            // longer than 15 characters.
            LoadCols(CheckQryName && Frm.Name.Length > 15, LoadExtraBillColumns);
            EGDetails.BeforeCellValueChange += EGDetails_BeforeCellValueChange;
            Frm.GotFocus += Frm_GotFocus;
            AgItemsBuilder.RowLoaded += AgItemsBuilder_RowLoaded;
            EGDetails.RowDeleted += EGDetails_RowDeleted;
            EGDetails.RowWillBeSaved += EGDetails_RowWillBeSaved;
            Frm.DataRecordLoaded += Frm_DataRecordLoaded;
            if (SrhAgent != null) SrhAgent.ValueChanged += SrhAgent_ValueChanged;
            EGDetails.ColVisibleChanged += EGDetails_ColVisibleChanged;
            EGDetails.AfterDataPast += EGDetails_AfterDataPast;
            // Rate handlers attach only when a rate control exists. The currency Enter handler is
            // nested here because it reads NmbRate.Value unguarded.
            if (NmbRate != null)
            {
                NmbRate.ValueChanged += NmbRate_ValueChanged;
                NmbRate.Enter += NmbRate_Enter;
                if (SrhCurrency != null)
                {
                    SrhCurrency.Enter += SrhCurrency_Enter;
                }
            }
            Frm.DataRecordWillBeLoad += Frm_DataRecordWillBeLoad;
            // The alternatives menu item, and its click handler, appear only when this general
            // property is true.
            if (DatabaseProperties.GeneralProperties.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(172432))) EGDetails.AddMenuItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1751594), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(220330), true).Click += BillsTools_AlternativesList_Click;
            EGDetails.LostFocus += EGDetails_LostFocus;
            // The check that runs after a successful insert or update is attached only when a tax
            // method is set or cost price is recalculated automatically.
            if (DatabaseProperties.TaxMethod > 0 || DatabaseProperties.AutoRecalculateCostPrice)
            {
                Frm.DataInsertedSuccessfully += Frm_DataInsertedSuccessfully;
                Frm.DataUpdateSuccessfully += Frm_DataUpdateSuccessfully;
            }
            if (CmbPayMethod != null) CmbPayMethod.SelectedIndexChanged += CmbPayMethod_SelectedIndexChanged;
            EGDetails.AfterCommitEdit += EGDetails_AfterCommitEdit;
            EGDetails.CellEllipsisButtonClick += EGDetails_CellEllipsisButtonClick;
        }

        /// <summary>
        /// Copies one column's value into another in the same row just before the row is saved.
        /// </summary>
        private void EGDetails_RowWillBeSaved(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
        {
            sender[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1751630), e.RowIndex] = sender[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20148), e.RowIndex];
        }

        private void Frm_GotFocus(object sender, EventArgs e)
        {
            // Tells the main form that this bill form was the last one active.
            Program.MainForm.SetLastActiveForm(Frm);
        }

        /// <summary>
        /// Deletion is checked only for a positive side with input inventory checking. A failed
        /// quantity check cancels the deletion, and the byte output is ignored.
        /// </summary>
        private void EGDetails_BeforeRowDeleted(object sender, Dalratra.Controls.EnterData.CancelRowEventArgs e)
        {
            byte f = 0;

            if (MySide > 0 && CheckInventoryForInput) 
            {
                if (!CheckItmQuantity(e.RowIndex, true, true, true, 0, out f))
                {
                    e.Cancel = true;
                }
            }
        }

        private void Frm_DataWillBePrint(object sender, EventArgs e)
        {
            // Before printing, the agent's entries are checked when an agent search control
            // exists.
            if (SrhAgent != null) Dalratra.Classes.DatabaseValues.CheckAllEntries(SrhAgent.Value, "");
        }

        private void EGDetails_CellEllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            // Both the ellipsis button and a committed edit rebuild the discounts and extras
            // table.
            RecalcForDiscountsAndExtrasTable();
        }

        private void EGDetails_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            RecalcForDiscountsAndExtrasTable();
        }

        private void Frm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // Both successful insert and successful update run the same API mission check.
            Dalratra.Classes.DatabaseVoids.AutoCheckForAPIMissions();
        }

        private void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            Dalratra.Classes.DatabaseVoids.AutoCheckForAPIMissions();
        }

        /// <summary>
        /// Lazily cached. The first read turns the general property into True or False, and later
        /// reads return the cached value until _allowChangedQuantity is reset to NotSet.
        /// </summary>
        public bool AllowChangedQuantity
        {
            get
            {
                if (_allowChangedQuantity == SpBoolean.NotSet)
                {
                    if (DatabaseProperties.GeneralProperties.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(172952))) _allowChangedQuantity = SpBoolean.True;
                    else _allowChangedQuantity = SpBoolean.False;
                }
                return _allowChangedQuantity == SpBoolean.True;
            }
        }

        private void EGDetails_LostFocus(object sender, EventArgs e)
        {
            // Leaving the grid records the current rate on the form, provided a rate control
            // exists.
            if (NmbRate != null) Frm.LastRate = NmbRate.Value;
        }

        private void SrhCurrency_Enter(object sender, EventArgs e)
        {
            // Only attached when NmbRate is non-null, so this read needs no guard.
            Frm.LastRate = NmbRate.Value;
        }

        private void NmbRate_Enter(object sender, EventArgs e)
        {
            Frm.LastRate = NmbRate.Value;
        }

        /// <summary>
        /// Caps quantities at the stock balance, noting the old quantity in another column. With no
        /// current cell, every row whose item column has AuxValue text is processed; otherwise only
        /// the current row. Example: a quantity of 10 with a balance of 4 writes a note holding 10
        /// and sets the quantity to 4. A balance of 0 or less writes the note and clears the
        /// quantity.
        /// </summary>
        private void BillsTools_MatchingwithBalanceClick(object sender, EventArgs e)
        {
            bool byBrcode = false;
            List<int> rwsList = new List<int>();
            if (EGDetails.CurCell == null)
            {
                for (int i = 0; i < EGDetails.Rows.Count; i++)
                {
                    if (!Dalratra.Classes.SpFun.NoText(EGDetails.Cells[i, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182)].AuxValue)) rwsList.Add(i); 
                }
            }
            else rwsList.Add(EGDetails.CurCell.RowIndex);
            foreach (int rwi in rwsList)
            {
                byBrcode = false;
                string item = Dalratra.Classes.SpFun.CString(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217330), rwi]);
                List<TowStringsValue> GenBarrules = null;
                // A row with text in the first column is handled by variable-unit rules; otherwise
                // the item column is used.
                if (!Dalratra.Classes.SpFun.NoText(item)) byBrcode = true;
                else
                {
                    item = Dalratra.Classes.SpFun.CString(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182), rwi]);
                    // A row with neither value stops the loop for all remaining rows, but the
                    // quantity check after the loop still runs.
                    if (Dalratra.Classes.SpFun.NoText(item)) break;
                }
                GenBarrules = BillStaticTools.GetGeneralItemsRules(item, byBrcode, rwi);
                double bl = 0;
                if (byBrcode)
                {
                    if (GenBarrules == null) GenBarrules = new List<TowStringsValue>();
                    // Adds a rule built from the row's store value, with SrhStore.Value passed as
                    // the alternative.
                    GenBarrules.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217848), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + Dalratra.Classes.SpFun.IsEmpty(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20594), rwi], SrhStore.Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12)));
                    bl = Dalratra.Classes.DatabaseValues.VariableUnitBalanceByRules(item, true, GenBarrules);
                    // A positive balance only replaces the quantity when it is smaller. Equal or
                    // larger balances leave the row untouched.
                    if (bl > 0)
                    {
                        if (bl < Dalratra.Classes.SpFun.CNumber(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648462), rwi]))
                        {
                            EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102738), rwi] = Dalratra.Classes.ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1519228)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23904) + Dalratra.Classes.SpFun.CString(EGDetails.Cells[rwi, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648462)].Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23956);
                            EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648462), rwi] = Dalratra.Classes.SpFun.GetNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1751662) + bl.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1751700) + item + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
                        }
                    }
                    else
                    {
                        EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102738), rwi] = Dalratra.Classes.ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1519228)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23904) + Dalratra.Classes.SpFun.CString(EGDetails.Cells[rwi, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648462)].Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23956);
                        EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648462), rwi] = null;
                    }
                }
                else
                {
                    // Without a barcode, the item balance is read for the row's store, or
                    // SrhStore.Value as the alternative.
                    bl = Dalratra.Classes.DatabaseValues.ItemBalance(item, Dalratra.Classes.SpFun.IsEmpty(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20594), rwi], SrhStore.Value), "", 0, GenBarrules);
                    if (bl > 0 && bl < Dalratra.Classes.SpFun.CNumber(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), rwi]))
                    {
                        EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102738), rwi] = Dalratra.Classes.ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1519228)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23904) + Dalratra.Classes.SpFun.CString(EGDetails.Cells[rwi, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)].Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23956);
                        EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), rwi] = bl;
                    }
                    else if (bl <= 0)
                    {
                        EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102738), rwi] = Dalratra.Classes.ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1519228)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23904) + Dalratra.Classes.SpFun.CString(EGDetails.Cells[rwi, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)].Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23956);
                        EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), rwi] = null;
                    }
                }
            }
            // The result is not used here; this call only runs the per-row quantity checks. The
            // update mode is chosen when the form has guide text.
            QuantitiesAllowed(!Dalratra.Classes.SpFun.NoText(Frm.CurrentGuide));
        }

        /// <summary>
        /// Fills quantities from stock rather than capping them. Each selected row receives the
        /// available quantity when it is positive, and rows with zero or negative stock are left
        /// unchanged.
        /// </summary>
        private void BillsTools_Click(object sender, EventArgs e)
        {
            bool byBrcode = false;
            List<int> rwsList = new List<int>();
            if (EGDetails.CurCell == null)
            {
                for (int i = 0; i < EGDetails.Rows.Count; i++)
                {
                    if (!Dalratra.Classes.SpFun.NoText(EGDetails.Cells[i, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182)].AuxValue)) rwsList.Add(i); 
                }
            }
            else rwsList.Add(EGDetails.CurCell.RowIndex);
            foreach (int rwi in rwsList)
            {
                byBrcode = false;
                string item = Dalratra.Classes.SpFun.CString(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217330), rwi]);
                List<TowStringsValue> GenBarrules = null;
                if (!Dalratra.Classes.SpFun.NoText(item)) byBrcode = true;
                else
                {
                    item = Dalratra.Classes.SpFun.CString(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182), rwi]);
                    // Unlike the balance-matching handler, a row with no item ends the whole
                    // handler, so the final quantity check is skipped.
                    if (Dalratra.Classes.SpFun.NoText(item)) return;
                }
                GenBarrules = BillStaticTools.GetGeneralItemsRules(item, byBrcode, rwi);
                if (byBrcode)
                {
                    if (GenBarrules == null) GenBarrules = new List<TowStringsValue>();
                    GenBarrules.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217848), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + Dalratra.Classes.SpFun.IsEmpty(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20594), rwi], SrhStore.Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12)));
                    // Only the reader's first row is used, and only when its value is above zero.
                    Dalratra.Classes.TBReader z = Dalratra.Classes.DatabaseValues.VariableUnitQuantitiesByRules(item, true, false, GenBarrules);
                    if (z.Read())
                    {
                        if (z.GetDouble(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101676)) > 0) EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648462), rwi] = z[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101676)];
                    }
                }
                else
                {
                    // The balance is written as the new quantity only when positive, with no note
                    // recorded.
                    double bl = Dalratra.Classes.DatabaseValues.ItemBalance(item, Dalratra.Classes.SpFun.IsEmpty(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20594), rwi], SrhStore.Value), "", 0, GenBarrules);
                    if (bl > 0)
                    {
                        EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), rwi] = bl;
                    }
                }
            }
            QuantitiesAllowed(!Dalratra.Classes.SpFun.NoText(Frm.CurrentGuide));
        }

        private void SetImages()
        {
            // The order of addition fixes the indices: Err2 is 0 and Err1 is 1.
            Imgs = new ImageList();
            Imgs.Images.Add(Dalratra.Classes.ProgramResource.Err2);
            Imgs.Images.Add(Dalratra.Classes.ProgramResource.Err1);
            EGDetails.ImageList = Imgs;
        }

        private void Frm_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Patch codes are checked only after prices pass, so a failed save shows at most one
            // of the two checks' outcomes.
            if (!PricesAllowed())
            {
                e.Cancel = true;
            }
            else if (!PatchCodesAllowed())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checks every row even after a failure, passing the running result so later calls know an
        /// earlier row failed. Returns false if any row fails, and true when the check is off.
        /// </summary>
        private bool CheckRelatedBillData(bool ForUpdate)
        {
            if (!CheckBeforeSaveForRelatedBillData) return true;
            bool b = true;
            for (int i = 0; i < EGDetails.Rows.Count; i++)
            {
                if (!CheckForRelatedBillData(EGDetails, i, ForUpdate, b)) b = false;
            }
            return b;
        }

        /// <summary>
        /// Counts each non-empty patch code. Example: codes A, B and A give A a count of 2, so a
        /// message is shown and saving is blocked. Empty cells are skipped, and the check passes
        /// when it is turned off.
        /// </summary>
        private bool PatchCodesAllowed()
        {
            if (!CheckForPatchCode) return true;
            Dalratra.Classes.StringAndDoubleCollection ctr = new Dalratra.Classes.StringAndDoubleCollection();
            for (int i = 0; i < EGDetails.Rows.Count; i++)
            {
                if (!Dalratra.Classes.SpFun.NoText(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(251930), i]))
                    ctr[Dalratra.Classes.SpFun.CString(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(251930), i])]++;
            }
            foreach (StringAndDouble SAD in ctr.Items)
            {
                if (SAD.Value > 1)
                {
                    Dalratra.Classes.SpFun.MsgBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1751784));
                    return false;
                }
            }
            return true;
        }

        private bool QuantitiesAllowed(bool forUpdate)
        {
            // Passes without checking when the bill is unposted and unposted alerts are off, or
            // when price conditions are not at invoice level.
            if (!IsPosted && !ShowUnpostedAlerts) return true;
            bool localCheckForMinLimit = true;
            byte checkForLimboItem = 0;
            if (!BillStaticTools.PricesConditionsAtInvoiceLevel) return true;
            for (int i = 0; i < EGDetails.Rows.Count; i++)
            {
                if (!Dalratra.Classes.SpFun.NoText(EGDetails.Cells[i, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182)].AuxValue))
                {
                    // Rows are checked in mode 1 until the first failure or limbo result, then in
                    // mode 2 for the rest.
                    if (!CheckItmQuantity(i, false, forUpdate, false, (byte)(localCheckForMinLimit ? 1 : 2), out checkForLimboItem))
                    {
                        localCheckForMinLimit = false;
                    }
                    if (checkForLimboItem > 0) localCheckForMinLimit = false;
                }
            }
            // Any failure still passes when the access level permits negative output.
            return localCheckForMinLimit || Frm.AccessLevel.MinusOut > 0;
        }

        /// <summary>
        /// Needs a current cell with an item code. When the alternatives form confirms a choice,
        /// the code, the integer column and the quantity are replaced, then the price is
        /// recalculated for that row.
        /// </summary>
        private void BillsTools_AlternativesList_Click(object sender, EventArgs e)
        {
            if (EGDetails.CurCell == null) return;
            FrmAlternativesItems FAI = new FrmAlternativesItems();
            int rw = EGDetails.CurCell.RowIndex;
            string codE = Dalratra.Classes.SpFun.CString(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182), rw]);
            if (Dalratra.Classes.SpFun.NoText(codE)) return;
            StringBoolDoubleInt x = FAI.GetAlternatives(codE,
                Dalratra.Classes.SpFun.CInt(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392), rw]),
                Dalratra.Classes.SpFun.CInt(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), rw]));
            if (x.BoolValue)
            {
                EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182), rw] = x.Text;
                EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392), rw] = x.IntValue;
                EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), rw] = x.NumberValue;
                SetPrice(rw);
            }
        }
        
        private void EGDetails_AfterCellValueChanged2(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            double dis = NmbDisc != null ? (BillTaxDiscountMode > 0 ? NmbDisc.Value : 0) : 0;
            // Rows are recalculated only outside editing, or for column 1. A multi-row change,
            // such as a paste, recalculates each changed row.
            if (!EGDetails.InEdit || e.ColIndex == 1)
            {
                if (sender.ChangedRows != null && sender.ChangedRows.Count > 1)
                {
                    foreach (int rw in sender.ChangedRows) CellCouseRecalc(rw, e.ColIndex, false);
                }
                else CellCouseRecalc(e.RowIndex, e.ColIndex, false);
            }
            
            // The base change handler always runs, even when no recalculation happened.
            EGDetails_AfterCellValueChanged(sender, e);

            // Totals and discount are reset with the bill tax ratio unless tax checks are
            // disabled.
            if (DisableTaxCheckTools) return;
            ResitNewTotal_Discount(0, 0, BillTaxRatio, true);
        }
    }
}
