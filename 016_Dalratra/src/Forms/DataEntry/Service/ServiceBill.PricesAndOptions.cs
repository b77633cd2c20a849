/*
 * Holds the pricing and option logic of the service bill form. LocalPrepare runs LoadOptions,
 * which reads a settings row named after the form and a layout row it points to, and sets
 * defaults, print flags, price types and pay methods from them. After that come the grids and the
 * prices menu. When an EGDetails cell changes, CellCouseRecalc fills in the item name, quantity or
 * price. SetPrice and LocalItemPrice share one-shot fields (TmpQty, TmpPrc, TmpTotl); each value
 * is used once and then reset to zero.
 */
#region << Using >>

using System;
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
using EvteRio.Windows.iGridLib;

#endregion
namespace Dalratra.Forms.DataEntry.Service
{
    #region << ServiceBillXtr >>
    public partial class ServiceBill : FormDataEntryXtra
    {
        /// <summary>
        /// Reacts to one changed cell. Writes below may come back here through
        /// EGDetails_CellValueChanged, so the InSet flag makes nested calls return at once. The
        /// flag is cleared only at the end.
        /// </summary>
        void CellCouseRecalc(int Rw, int Clx)
        {
            #region << CellCouseRecalc >>
            if (InSet)
                return;
            InSet = true;
            // With no item code, the price, net row and tax value are zeroed, whatever column
            // changed.
            if (SpFun.NoText(EGDetails["ItmCd", Rw]))
            {
                EGDetails["Colour", Rw] = 0; EGDetails["NtRow", Rw] = 0; EGDetails["TxVlu", Rw] = 0;
            }
            else
                switch (EGDetails.Cols[Clx].Key)
                {
                    case "ItmCd":
                        // Single quotes in the item code are doubled before it is put into the SQL
                        // text. The name is written only when ShowNameB is set and the lookup
                        // returned text.
                        string T = SpFun.GetString(Q.TablePartItems + SpFun.CString(EGDetails["ItmCd", Rw]).Replace("'", "''") + Q.SQMarc, DataAccessingType.DefaultConnection);
                        if (ShowNameB && T.Length > 0) EGDetails["ItmNm", Rw] = T;
                        // The quantity defaults to 1 only when it is zero and no TmpQty is
                        // pending; a pending TmpQty is written later by SetPrice.
                        if (SpFun.CNumber(EGDetails["CtlgNm", Rw]) == 0 && TmpQty == 0)
                            EGDetails["CtlgNm", Rw] = 1;
                        break;
                    // A unit change fetches the price for the new unit and then refreshes the bill
                    // totals.
                    case "UntNm":
                        SetPrice(Rw);
                        RecalcTotals();
                        break;
                    case "CtlgNm":
                        // The row is marked in TempForRowValueChanged unless CancelTempChange was
                        // set, which gives -1. The flag is reset so it affects only this one
                        // change.
                        if (!EGDetails.CancelTempChange)
                            EGDetails.TempForRowValueChanged = Rw;
                        else
                            EGDetails.TempForRowValueChanged = -1;
                        EGDetails.CancelTempChange = false;
                        break;
                }
            InSet = false;
            #endregion
        }

        /// <summary>
        /// A positive TmpPrc wins over the database and is cleared, so the next call queries again.
        /// The result is divided by NmbRate.Value, e.g. a stored price of 5000 at rate 2 gives
        /// 2500. SetPrice calls this only when the rate is above zero.
        /// </summary>
        double LocalItemPrice(string Itm, int unt)
        {
            #region << LocalItemPrice >>
            double TmpP = 0;
            if (TmpPrc > 0)
            {
                TmpP = TmpPrc;
                TmpPrc = 0;
            }
            else TmpP = DatabaseValues.ItemPrice(Itm, SrhAgent.Value, unt, myPriceType, SrhCurrency.Value, NmbRate.Value);
            // The second price type is tried only when the first gave zero and a second type is
            // set.
            if (TmpP == 0 && myPriceType2 != 0)
            {
                /// در صرتی که قیمت مورد نظر صفر باشد تلاش میشود که قیمت نوع دیگری جایگزین شود
                TmpP = DatabaseValues.ItemPrice(Itm, SrhAgent.Value, unt, myPriceType2, SrhCurrency.Value, NmbRate.Value);
            }
            return TmpP / NmbRate.Value;
            #endregion
        }

        /// <summary>
        /// Does nothing unless the rate is positive. Fills rate-related columns, the price, an
        /// optional net amount and a default discount, and recalculates the row after each.
        /// </summary>
        private void SetPrice(int Rx)
        {
            #region << SetPrice >>
            if (NmbRate.Value > 0)
            {
                string ItemCode = SpFun.CString(EGDetails["ItmCd", Rx]);
                if (!SpFun.NoText(ItemCode))
                {
                    // A pending quantity is written once and cleared.
                    if (TmpQty > 0) { EGDetails["CtlgNm", Rx] = TmpQty; TmpQty = 0; }
                    int UntNm = (int)EGDetails.GetNumber(Rx, "UntNm");
                    // Units above 1 add their number as a suffix to the query parts and column
                    // names. Unit 3 reads "SrvsRt3", while unit 0 or 1 reads plain "SrvsRt".
                    string Exs = UntNm > 1 ? UntNm.ToString() : "";
                    TBReader Rd = SpFun.GetTBReader(Q.TablePartItems + Exs + Q.SQLProperties + Exs + Q.Srq + Exs + Q.SDsCnt + Exs + Q.Scommisssion + Q.SQItemCode + ItemCode.Replace("'", "''") + Q.SQMarc, DataAccessingType.DefaultConnection);
                    // The four columns are copied only when a row was found and its AdPrc is
                    // positive. One recalculation then runs from the SrvsRt column.
                    if (Rd.Read() && Rd.GetDouble("AdPrc") > 0)
                    {
                        EGDetails["SrvsRt", Rx] = Rd.GetDouble("SrvsRt" + Exs);
                        EGDetails["KlTl", Rx] = Rd.GetDouble("KlTl" + Exs);
                        EGDetails["MGForSl", Rx] = Rd.GetDouble("MGForSl" + Exs);
                        EGDetails["Cmmssn", Rx] = Rd.GetDouble("Cmmssn" + Exs);
                        XtrGridTools.RecalcRow(Rx, (XtrColInformations)EGDetails.Cols["SrvsRt"].Tag, EGDetails);
                    }
                    EGDetails["Colour", Rx] = LocalItemPrice(ItemCode, UntNm);
                    XtrGridTools.RecalcRow(Rx, (XtrColInformations)EGDetails.Cols["Colour"].Tag, EGDetails);
                    // A pending net amount is applied after the price, so its recalculation runs
                    // last, and then it is cleared.
                    if (TmpTotl > 0)
                    {
                        EGDetails["NtRow", Rx] = TmpTotl;
                        XtrGridTools.RecalcRow(Rx, (XtrColInformations)EGDetails.Cols["NtRow"].Tag, EGDetails);
                        TmpTotl = 0;
                    }
                    // DefDs is reapplied each time a price is set, whenever it is positive.
                    if (DefDs > 0)
                    {
                        EGDetails["Dscnt", Rx] = DefDs;
                        XtrGridTools.RecalcRow(Rx, (XtrColInformations)EGDetails.Cols["Dscnt"].Tag, EGDetails);
                    }
                }
                else
                {
                    // An empty item code zeroes the price, the net row and every tax column. The
                    // quantity is cleared after the row is recalculated.
                    EGDetails["Colour", Rx] = 0;
                    EGDetails["NtRow", Rx] = 0;
                    EGDetails["TxNWV", Rx] = 0;
                    EGDetails["LcTxRt", Rx] = 0;
                    EGDetails["LcTxVl", Rx] = 0;
                    EGDetails["TxVlu", Rx] = 0;
                    XtrGridTools.RecalcRow(Rx, (XtrColInformations)EGDetails.Cols["Colour"].Tag, EGDetails);
                    EGDetails["CtlgNm", Rx] = 0;
                }
            }
            #endregion
        }

        void EGDetails_CellValueChanged(XtrEditableGrid sender, CellEventArgs e)
        {
            this.CellCouseRecalc(e.RowIndex, e.ColIndex);
        }

        private void LoadOptions()
        {
            #region << Load Options >>
            // The options row is keyed by the form's Name. If no row comes back the form closes,
            // and LocalPrepare then finds MyOrd null.
            OpOrd = SpFun.GetTBReader(Q.PartOption2 + this.Name.Replace("'", "''") + Q.SQMarc, DataAccessingType.ManageConnection);
            if (!OpOrd.Read())
            {
                Close();
                return;
            }

            // The layout row named by CustomizedLray is required; without it the form closes. The
            // print layout in CustomizedPrntLay is optional.
            if (!SpFun.NoText(OpOrd["CustomizedLray"]))
            {
                MyOrd = SpFun.GetTBReader(Q.PartOption2 + OpOrd.GetString("CustomizedLray").Replace("'", "''") + Q.SQMarc, DataAccessingType.ManageConnection);
                MyOrd.Read();
            }
            else
            {
                Close();
                return;
            }
            if (!SpFun.NoText(OpOrd["CustomizedPrntLay"]))
            {
                ImOrd = SpFun.GetTBReader(Q.PartOption2 + OpOrd.GetString("CustomizedPrntLay").Replace("'", "''") + Q.SQMarc, DataAccessingType.ManageConnection);
                ImOrd.Read();
            }
            // A negative side value turns on the sale checks further down.
            this.MySide = SpFun.CInt(MyOrd["CurrentDepo"]);
            this.Text = DatabaseValues.BillName(MyOrd);
            // Each pay method row adds one combo item with its translated description.
            foreach (DataRow Rw in SpFun.GetTable(Q.TablePayMethods).Rows)
                CmbPayMethod.AddItem(Rw["PyMthd"], Translator.Term(SpFun.CString(Rw["PMthdDsc"])));
            CmbPayMethod.DefaultValue = MyOrd["PayNot"];
            DefPrintTp = SpFun.CString(MyOrd["FrmPrnt"]);
            // Auto print on insert or update needs both a default print form name and a positive
            // flag.
            this.AutoPrintOnInsert = (DefPrintTp.Length > 0 && SpFun.CInt(MyOrd["AutPrntIns"]) > 0);
            this.AutoPrintOnUpdate = (DefPrintTp.Length > 0 && SpFun.CInt(MyOrd["AutPrntUpd"]) > 0);
            /// سایر پارامترها مرتبط میگردند
            SrhCurrency.DefaultValue = SpFun.CString(MyOrd["DefCrncy"]);
            SrhStore.DefaultValue = SpFun.CString(MyOrd["FWare"]);
            SrhCostCenter.DefaultValue = SpFun.CString(MyOrd["CstCntr"]);
            DefCashAccount = SpFun.CString(MyOrd["CashAcc"]);
            DefBankAccount = SpFun.CString(MyOrd["BankAcc"]);
            // AgntLocker must exist before CmbPayMethod_SelectedIndexChanged runs, since that
            // handler uses it.
            AgntLocker = new AddAgentAccountLoc(SrhAgent, SrhAgAccount, this, SrhCurrency, SrhCostCenter, CmbPayMethod);
            // Up to two extra accounts are added, each only when its column has text.
            if (!SpFun.NoText(MyOrd["OthAcc"])) OthAcc.Add(SpFun.CString(MyOrd["OthAcc"]));
            if (!SpFun.NoText(MyOrd["OthAcc2"])) OthAcc.Add(SpFun.CString(MyOrd["OthAcc2"]));
            // Short bills use LoadShortBill; other bills get hover tips on EGOthers instead.
            if (IsShortBill) LoadShortBill();
            else { this.EGOthers.CellMouseEnter += new iGCellMouseEnterLeaveEventHandler(EGOthers_CellMouseEnter); }
            // MnPrice keeps a copy of the primary price type; myPriceType2 is the fallback used by
            // LocalItemPrice.
            myPriceType = DatabaseValues.GetPriceType(MyOrd["PriceType"]);
            MnPrice = myPriceType;
            myPriceType2 = DatabaseValues.GetPriceType(MyOrd["PriceType2"]);
            /// تعیین حالت ثبت قسط
            MyInstlmntBnd = SpFun.CString(MyOrd["IstlTbl"]);
            PaymentTools.PrepareMe(this.BtnPayments, this, NmbNetTotal, NmbDownPayment, InDate);
            this.BalanceBrcodeStart = DatabaseProperties.BalanceBarcodeStartWith;
            // Balance barcode properties are read only when a barcode prefix is set.
            if (BalanceBrcodeStart.Length > 0)
                this.BlncProperties = DatabaseProperties.BalanceBarcodeProperties;
            // LocalAdminTax is overwritten only when the rule column has text.
            if (!SpFun.NoText(MyOrd["LocalTaxRule"]))
                LocalAdminTax = SpFun.CNumber(MyOrd["LocalTaxRule"]);
            if (LocalAdminTax > 0)
                ShowLocalAdminTax();
            this.DataUpdateSuccessfully += new EventHandler(FrmBillXtr_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new EventHandler(FrmBillXtr_DataInsertedSuccessfully);
            // The toggle button receives the negation of SpcDelvr.
            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["SpcDelvr"]), this, securityComboBox1);
            AutoSearchForAgent = SpFun.CBoolean(MyOrd["AutoSrchAgnt"]);
            this.RelatedBond = SpFun.CString(MyOrd["BondForSrch"]);
            ViewForPrintOnInsert = SpFun.CBoolean(MyOrd["ViewPrtIns"]);
            ViewForPrintOnUpdate = SpFun.CBoolean(MyOrd["ViewPrtUpd"]);
            ShowTotals = SpFun.CBoolean(MyOrd["ShowTotal"]);
            TaxRound = new IntAndDouble(MyOrd.GetInt("LcRndTyp"), MyOrd.GetDouble("LcRndVl"));
            // Each check is on exactly when the matching operation is not allowed.
            if (MySide < 0)
            {
                CheckForBalance = !DatabaseValues.OperationIsAllowedAllow(OperationsOnDocuments.Sale, false);
                CheckForMinLimit = !DatabaseValues.OperationIsAllowedAllow(OperationsOnDocuments.SaleUnderCost, false);
            }
            // A negative CurFctr sets up a cash bill. The pay method defaults to 1, and the agent,
            // account, currency, rate and pay method fields are hidden and not required. The store
            // and cost center fields move into the freed places.
            if (SpFun.CInt(MyOrd["CurFctr"]) < 0)
            {
                #region << Set for نقد و تحویل فوری >>
                /// در صورتی که این فاکتور برای فروش نقدی باشد این تغییرات اعمال میشوند
                CmbPayMethod.DefaultValue = 1;
                SrhAgent.IsNeeded = SrhCurrency.IsNeeded = NmbRate.IsNeeded = CmbPayMethod.Visible = NmbRate.Visible = SrhCurrency.Visible = SrhAgAccount.IsNeeded = SrhAgAccount.Visible = SrhAgent.Visible = false;
                SrhStore.Location = SrhAgent.Location;
                SrhCostCenter.Location = CmbPayMethod.Location;
                SrhStore.DefaultValue = SpFun.CString(MyOrd["FWare"]);
                #endregion
            }
            Tv.LoadServices(this.Name);
            #endregion
        }

        void EGOthers_CellMouseEnter(object sender, iGCellMouseEnterLeaveEventArgs e)
        {
            #region << EGOthers_CellMouseEnter >>
            // For the four asset and debtor columns, Asset plus Debtor is shown as a percentage of
            // NmbTotal when the sum is positive.
            switch (EGOthers.Cols[e.ColIndex].Key)
            {
                case "Asset":
                case "AssetLc":
                case "Debtor":
                case "DebtorLc":
                    double LAsts = SpFun.CNumber(EGOthers["Asset", e.RowIndex]) + SpFun.CNumber(EGOthers["Debtor", e.RowIndex]);
                    if (LAsts > 0)
                    {
                        // The currency match ignores case. On a mismatch the local-currency
                        // columns are used instead, taken through SpFun.Ratio with the rate,
                        // before the same percentage is shown.
                        if (SpFun.CString(EGOthers["Crncy", e.RowIndex]).ToLowerInvariant() == SrhCurrency.Value.ToLowerInvariant())
                            ShowTip(this.EGOthers, e.Bounds.Location, "دارائی" + Q.SChr58 + ((SpFun.Ratio(LAsts, NmbTotal.Value)) * 100).ToString(Q.SoFormSt));
                        else
                        {
                            LAsts = SpFun.Ratio(SpFun.CNumber(EGOthers["AssetLc", e.RowIndex]) + SpFun.CNumber(EGOthers["DebtorLc", e.RowIndex]), NmbRate.Value);
                            ShowTip(this.EGOthers, e.Bounds.Location, "دارائی" + Q.SChr58 + ((SpFun.Ratio(LAsts, NmbTotal.Value)) * 100).ToString(Q.SoFormSt));
                        }
                    }
                    break;
            }
            #endregion
        }

        private void FrmBill_PriceChanged(object sender, EventArgs e)
        {
            RecalcTotals();
        }

        private void ShowLocalAdminTax()
        {
        }

        private void NmbLcTax_MouseEnter(object sender, System.EventArgs e)
        {
        }


        #region < LoadShortBill >
        private void LoadShortBill()
        {
        }
        #endregion

        private void NbRatio_KeyDown(object sender, KeyEventArgs e)
        {
            #region << NbRatio_KeyDown >>
            // Enter applies the ratio at once. Losing focus applies it only when RatioAdded is
            // false.
            if (e.KeyCode == Keys.Return)
                SetRatio();
            #endregion
        }

        private void NbRatio_LostFocus(object sender, EventArgs e)
        {
            #region << NbRatio_LostFocus >>
            if (!RatioAdded)
                SetRatio();
            #endregion
        }

        private void SetRatio()
        {
        }

        private void FrmBillXtr_FormWillBeLoad(object sender, EventArgs e)
        {
#region << FrmBillXtr_FormWillBeLoad >>
            LocalPrepare();
            #endregion
        }

        public void LocalPrepare()
        {
#region << LocalPrepare >>
            // LoadOptions must run first, because everything after it reads MyOrd and its
            // settings. A null MyOrd sets CancelOpenForm and stops here.
            LoadOptions();
            if (MyOrd == null)
            {
                CancelOpenForm = true;
                return;
            }
            PrepareGrids();
            BtnPayments.Visible = LeavPaymentsBt;
            // The prices menu is bound to the grid and the header fields; its PriceChanged event
            // refreshes the totals.
            ControlsLibraries.AddPricesMenu(EGDetails, NmbRate, SrhAgent, SrhCurrency, SrhCostCenter, SrhProject, SrhBranch, SrhStore, InDate).PriceChanged += new System.EventHandler(FrmBill_PriceChanged);
            // Exactly one of BtnPayments and BtEntry is visible, decided by LeavPaymentsBt.
            if (!LeavPaymentsBt)
                ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, true);
            BtEntry.Visible = !LeavPaymentsBt;
            #endregion
        }

        private void CmbPayMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region << CmbPayMethod_SelectedIndexChanged >>
            // The agent lock is on for index 1 and also turned on in case 3. Whether an agent is
            // required follows it. The credit card and down payment fields are hidden first, then
            // shown per case.
            AgntLocker.Active = (this.CmbPayMethod.SelectedIndex == 1);
            SrhAgent.IsNeeded = AgntLocker.Active;
            this.SrhCreditCard.Visible = false; NmbDownPayment.Visible = false;
            this.BtnPayments.Visible = LeavPaymentsBt;
            switch (CmbPayMethod.SelectedIndex)
            {
                // Indexes 0 and 2 fill the default cash or bank account, but not while InShowData
                // is set.
                case 0:
                    if (!InShowData)
                        SrhAgAccount.Value = DefCashAccount;
                    break; 
                case 1:
                    AgntLocker.RecalcForAgent();
                    // For index 1, the payments button shows only when an instalment table is
                    // named.
                    BtnPayments.Visible = (MyInstlmntBnd.Length > 0);
                    NmbDownPayment.Visible = true;
                    break;
                case 2:
                    if (!InShowData)
                        SrhAgAccount.Value = DefBankAccount;
                    break;
                case 3:
                    NmbDownPayment.Visible = true;
                    AgntLocker.Active = true;
                    AgntLocker.RecalcForAgent();
                    // Index 3 opens the form returned for RelatedBond, unless InShowData is set. A
                    // null form leaves the switch early.
                    if (!InShowData)
                        if (this.RelatedBond.Length > 0)
                        {
                            Form TmpF = (Form)DatabaseVoids.RunCommand("25", 0, RelatedBond);
                            if (TmpF == null) break;
                            string StrFrmCls = TmpF.GetType().Name;
                            switch (StrFrmCls)
                            {
                                /// برای فرم بردار کاغذی بهادار حسابی مورد نظر ایجاد می شود
                                case "SingleNotePaper":
                                    StringAndDouble TmpLocalVal = new StringAndDouble();
                                    // The note form gets the agent's account, or empty text with
                                    // no agent. It also gets the amount left after the down
                                    // payment: net total 1000 with 200 down gives 800.
                                    TmpLocalVal.Txt = (SrhAgent.Value.Length > 0 ? DatabaseValues.AgentAccount(SrhAgent.Value) : "");
                                    TmpLocalVal.Value = NmbNetTotal.Value - NmbDownPayment.Value;
                                    ((Warehouses.SingleNotePaper)TmpF).TempValue = TmpLocalVal;
                                    break;
                            }
                            this.AddOwnedForm(TmpF);
                        }
                    break;
            }
            // No case makes the credit card field visible, so it always ends up not required here.
            SrhCreditCard.IsNeeded = this.SrhCreditCard.Visible;
            #endregion
        }

        void SetRation(int Rw)
        {
            #region << SetRation >>
            // Tax applies when the agent allows it, or for pay method index 0 with no agent.
            if (DatabaseValues.AllowTaxForAgent(this.SrhAgent.Value) || (CmbPayMethod.SelectedIndex == 0 && SrhAgent.Value.Length == 0))
            {
                double LocalRate = SpFun.GetNumber("SELECT NtTxRt FROM HStorBalanceR WHERE ItmCd = '" + SpFun.CString(EGDetails["ItmCd", Rw]).Replace("'", "''") + "'", DataAccessingType.DefaultConnection);
                // With a rounding type set, the tax amount is NtRow times the rate over 100, then
                // rounded. NtRow 2000 at rate 9 gives 180, stored in TxNWV.
                if (TaxRound.IntKey > 0)
                {
                    LocalRate = EGDetails.GetNumber(Rw, "NtRow") * LocalRate / 100;
                    LocalRate = SpFun.GetRound(LocalRate, TaxRound.Value, (RoundType)TaxRound.IntKey);
                    EGDetails["TxNWV", Rw] = LocalRate;
                    XtrGridTools.RecalcRow(Rw, (XtrColInformations)EGDetails.Cols["TxNWV"].Tag, EGDetails);
                }
                else
                {
                    // Without a rounding type, the raw rate goes into Ddctns and the row is
                    // recalculated from there.
                    EGDetails["Ddctns", Rw] = LocalRate;
                    XtrGridTools.RecalcRow(Rw,(XtrColInformations) EGDetails.Cols["Ddctns"].Tag, EGDetails);
                }
            }
            #endregion
        }




    }
    #endregion
}
