/*
 * Configures the point-of-sale form from its settings and prepares saved bills. LoadOptions reads
 * the DlPOS row for the current bill order into MyOrd and the matching GnBills row into BillOrd.
 * It then fills form fields, control defaults, colours, payment methods and event handlers from
 * those rows, preferring POS values and falling back to bill-type values. On insert and update,
 * CancelSave uses the MultiPOS flag and the NegativeItems grid set here to split rows with
 * negative quantities away from positive ones. CheckReturnedItems uses the OpenDrower flag read
 * here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls.EnterDataXtra;
using System.Collections.Generic;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    /// <summary>
    /// حركات مبيعات بحث
    /// </summary> 
    public partial class POS : FormDataEntryXtra
    {

        #region Load Options
        private void LoadOptions()
        {
            #region  Name
            // With no bill order key, the GnBills row flagged IsLast supplies it, and that value
            // also becomes the form Name.
            if (SpFun.NoText(KeysToSave["BillOrder"]))
            {
                KeysToSave["BillOrder"] = this.Name = SpFun.GetString(@"SELECT BillOrder FROM GnBills WHERE IsLast=1", DataAccessingType.SlowMode);
            }
            #endregion
            #region BillOrders Properties
            // If no bill order can be found, every setting below is skipped and the form stays
            // unconfigured.
            if (SpFun.NoText(KeysToSave["BillOrder"])) return;

            // MyOrd must be advanced by Read before any field is taken from it; all later MyOrd
            // lookups read this first row.
            MyOrd = SpFun.GetTBReader(@"SELECT * FROM DlPOS WHERE BillOrder=" + KeysToSave["BillOrder"] + ";", DataAccessingType.SlowMode);
            MyOrd.Read();
            this.Name = KeysToSave["BillOrder"];
            AutoPrintOnInsert = MyOrd.GetBoolean("AutoPrintOnInsert");
            AutoPrintOnEdit = MyOrd.GetBoolean("AutoPrintOnUpdate");
            // Reports are only looked up when auto printing is on. The form Name holds the bill
            // order and is matched against ReportSubType.
            if (_autoPrintOnInsert || _autoPrintOnUpdate)
            {
                TBReader TmpRed = SpFun.GetTBReader(@"SELECT ReportType,ReportName,AsDefault FROM GnReportsManager WHERE ReportSubType = " + this.Name + @"  AND ReportAppearType IN (1,3,4);", DataAccessingType.BestPrformance);
                // If no report matches, auto printing on both insert and edit is switched off, so
                // nothing tries to print without a report.
                if (TmpRed.Count > 0)
                {
                    PrintingsTypes = new List<IntStringBoolean>();
                    // Each report gives one entry with its type, its name, and a flag telling
                    // whether a report of the same name also has appear type 4. Single quotes in
                    // the name are doubled for the SQL literal.
                    while (TmpRed.Read()) PrintingsTypes.Add(
                        new IntStringBoolean(
                        TmpRed.GetInt("ReportType"),
                        TmpRed.GetString("ReportName"),
                        SpFun.GetNumber(@"select count(*) from GnReportsManager where ReportName= '" + (TmpRed.GetString("ReportName") ?? "").Replace("'", "''") + @"' and ReportAppearType=4", DataAccessingType.BestPrformance) > 0)
                        );
                }
                else AutoPrintOnInsert = AutoPrintOnEdit = false;
            }


            OpenDrower = SpFun.CBoolean(MyOrd["OpenDrower"]);

            #region Set Colors
            // A stored colour of zero is skipped, and a colour equal to black is ignored as well,
            // so the control keeps its themed background.
            Color TmpColor = Color.Empty;
            if (SpFun.CNumber(MyOrd["NetCashColor"]) != 0)
            {
                TmpColor = Color.FromArgb(SpFun.CInt(MyOrd["NetCashColor"]));
                if (TmpColor != Color.Empty && TmpColor != Color.Black)
                {
                    NmbNetTotal.UseVisualThemeForBackground = false;
                    NmbNetTotal.BackColor = TmpColor;
                }
            }
            if (SpFun.CNumber(MyOrd["DiffColor"]) != 0)
            {
                TmpColor = Color.FromArgb(SpFun.CInt(MyOrd["DiffColor"]));
                if (TmpColor != Color.Empty && TmpColor != Color.Black)
                {
                    TxBlnce.UseVisualThemeForBackground = false;
                    TxBlnce.BackColor = TmpColor;
                }
            }
            #endregion

            ShowPrintingButtons = SpFun.CBoolean(MyOrd["ShowPrintingButtons"]);

            // The bill type drives the first toggle and EventID. The second toggle only gets a
            // type when UseTwoBills is set.
            BtTg1.Value = BillType = SpFun.CString(MyOrd["BillType"]);
            EventID = BillType;
            if (MyOrd.GetBoolean("UseTwoBills"))
                BtTg2.Value = Type2Value = BillType2 = SpFun.CString(MyOrd["BillTypeSecond"]);
            // The text "0" is appended to the bill type, so type 5 gives "BillType=50 OR
            // BillType=5". BillOrd reads the first row matched.
            BillOrd = SpFun.GetTBReader(@"SELECT * FROM GnBills WHERE BillType=" + BillType + @"0 OR BillType=" + BillType + ";", DataAccessingType.SlowMode);
            BalanceBrcodeStart = DatabaseProperties.BalanceBarcodeStartWith;
            CshAc = SpFun.CString(MyOrd["CashAc"]);
            // A POS cash account shorter than five characters is replaced by the default cash
            // account of the bill type.
            if (CshAc.Length < 5)
                CshAc = DatabaseValues.BillCachAccount(BillType);

            BillOrd.Read();
            // When this flag is 1, the number control saves straight into BillNumber, and
            // POS_DataWillBeInserted stops computing an extra bill number.
            if (BillOrd.GetInt("InvoiceNumberSyncAuthorization") == 1)
            {
                SetExtraBillNumber = false;
                xtrDataNumber1.SaveInField = "BillNumber";
            }

            BtPayments.RoundValue = BillOrd.GetDouble("CashRoundValue");

            if (BillOrd.GetBoolean("NeedToSetItemLotCost"))
            {
                // This object is created but not stored; only its constructor's work on this form
                // is kept.
                new RelatedTools.ItemsActionsClass(this);
            }

            if (BillOrd.GetBoolean("SaleBillDetailTax"))
            {
                TaxTools = new RelatedTools.BillTaxTools(this);
            }

            #region Discount & Tax
            SrhCostCenter.ClearOnNew = MyOrd.GetBoolean("CostCenterIsConstant");

            // The admin tax is only replaced when the bill type gives one; otherwise LocalAdminTax
            // keeps its value.
            if (!SpFun.NoText(BillOrd["AdminTax"]))
                LocalAdminTax = SpFun.CNumber(BillOrd["AdminTax"]);
            TaxRatio = SpFun.IsNoNumber(MyOrd["VatTx"], BillOrd["VatTx"]);
            // These two checks run in order and the second one wins. With a positive ratio but
            // zero admin tax, nothing is saved into DepartmentsTax.
            if (TaxRatio > 0)
            {
                NmbLcTax.SaveInField = "DepartmentsTax";
            }
            if (LocalAdminTax == 0)
                NmbLcTax.SaveInField = "";

            #endregion

            #region  Payments

            // Admin users see every valid method. Other users only see methods whose custom access
            // key "Meth" plus the ID is set, and they see none when they have no custom values.
            foreach (DataRow dr in SpFun.GetTable(@"SELECT * FROM MyPayMethod WHERE IsValid=1;", DataAccessingType.NormalMode).Rows)
            {
                if (!Statics.IsAdminGroup)
                {
                    if (AccessLevel.CustomValues == null) continue;
                    if (!AccessLevel.CustomValues["Meth" + SpFun.CString(dr["ID"])]) continue;
                }
                CmbPayMethod.AddItem(dr["ID"], Translator.Term(SpFun.CString(dr["Description"])));
            }


            // Each toggle is registered with the other, linking the pair.
            BtTg1.AddToList(BtTg2);
            BtTg2.AddToList(BtTg1);
            // A POS CAMethod of -1 or lower means "not set", so the bill type's method is used.
            CmbPayMethod.DefaultValue = MyOrd.GetInt("CAMethod") > -1 ? MyOrd.GetInt("CAMethod") : BillOrd["CAMethod"];
            SrhCurrency.DefaultValue = OpCurrnecy = SpFun.CString(SpFun.IsNull(MyOrd["Currency"], BillOrd["Currency"]));
            OpRate = DatabaseValues.CurrencyRate(OpCurrnecy);
            #endregion

            #region  Other StaticValues
            // Store, cost centre, project and branch defaults each come from the POS row, falling
            // back to the bill-type row.
            SrhStore.DefaultValue = SpFun.NoText(MyOrd["Store"]) ? SpFun.CString(BillOrd["Store"]) : SpFun.CString(MyOrd["Store"]);
            SrhCostCenter.DefaultValue = SpFun.CString(SpFun.IsNull(MyOrd["CenterCost"], BillOrd["CenterCost"]));
            SrhPrjct.DefaultValue = SpFun.CString(SpFun.IsNull(MyOrd["Project"], BillOrd["Project"]));
            SrhBrnch.DefaultValue = SpFun.CString(SpFun.IsNull(MyOrd["Branch"], BillOrd["Branch"]));

            DefCashAccount = SpFun.CString(MyOrd["CashAc"]);
            DefBankAccount = SpFun.CString(BillOrd["BankAc"]);
            ExpsAc = MyOrd.GetString("ExpsAc");
            // This overwrites the value set just above. The user group's cash account wins, then
            // the POS account, then the bill-type account.
            BtPayments.CashAcc = DefCashAccount = SpFun.IsEmpty(Database.UserProperties.Group.CashAcID, SpFun.IsEmpty(MyOrd["CashAc"], BillOrd["CashAc"]));
            #endregion
            Text = DatabaseValues.BillName(KeysToSave["BillOrder"]);
            #endregion

            #region  roles
            MyType = SpFun.GetPOSType(MyOrd["POSType"]);
            // Restaurant POS types pass extra security arguments when the posted toggle is
            // prepared. All other types use the shorter overload.
            switch (MyType)
            {
                case POSType.Retaurant:
                    ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["IsPosted"]), this, "018", "SecRoles", securityComboBox1);
                    break;

                default:
                    ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["IsPosted"]), this, securityComboBox1);
                    break;
            }
            #endregion

            // The same UseTwoBills flag that enabled the second bill type turns on the splitting
            // of negative rows in CancelSave.
            MultiPOS = SpFun.CBoolean(MyOrd["UseTwoBills"]);

            DataUpdateSuccessfully += new EventHandler(POS_DataUpdateSuccessfully);
            DataInsertedSuccessfully += new EventHandler(POS_DataInsertedSuccessfully);

            AgntLocker = new AddAgentAccountLoc(SrhAgent, SrhAgAccount, this, SrhCurrency, SrhCostCenter, CmbPayMethod);
            myPriceType = DatabaseValues.GetPriceType(MyOrd["PriceType"]);
            MnPrice = myPriceType;
            myPriceType2 = DatabaseValues.GetPriceType(BillOrd["MinPriceType"]);


            MyInstlmntBnd = SpFun.CString(BillOrd["InstlmntBnd"]);

            TaxRound = new IntAndDouble(BillOrd.GetInt("TaxRound"), BillOrd.GetDouble("MaxTaxRoundAmnt"));

            BndTp = SpFun.CString(MyOrd["InstlmntBnd"]);

            PaymentTools.PrepareMe(BtnPayments, this, NmbNetTotal, BtPayments, InDate);
            BalanceBrcodeStart = DatabaseProperties.BalanceBarcodeStartWith;
            MySide = SpFun.CInt(BillOrd["Side"]);
            RelatedBond = SpFun.CString(BillOrd["RelBond"]);
            ViewForPrintOnInsert = MyOrd.GetBoolean("Vw1st");
            ViewForPrintOnUpdate = MyOrd.GetBoolean("Vw2nd");

            NbDiscRatio.LostFocus += new EventHandler(NbRatio_LostFocus);
            NbDiscRatio.KeyDown += new KeyEventHandler(NbRatio_KeyDown);
            ShowTotals = SpFun.CBoolean(MyOrd["ShowTotals"]);
            PostToBill = MyOrd.GetString("PostToBill");
            PostToBill2 = MyOrd.GetString("PostToBill2");
            TaxInludeInValue = BillOrd.GetBoolean("TaxInludeInValue");
            if (SpFun.NoText(DefCashAccount)) DefCashAccount = SpFun.CString(BillOrd["CashAc"]);
            if (SpFun.NoText(DefBankAccount)) DefBankAccount = SpFun.CString(BillOrd["BankAc"]);
            if (BalanceBrcodeStart.Length > 0)
                BlncProperties = DatabaseProperties.BalanceBarcodeProperties;
            // The balance and credit-limit checks are only set for a negative side. Each check is
            // on unless the matching sales operation is allowed.
            if (MySide < 0)
            {
                CheckForBalance = !DatabaseValues.OperationIsAllowedAllow("SlsAllowedBalance", false);
                CheckForMinLimit = !DatabaseValues.OperationIsAllowedAllow("SlsAllowedLimit", false);
            }

            LoadRestorent();

            #region  DiscAndAdd
            BtTg2.PressedChanged += new EventHandler(BtTg2_PressedChanged);
            // In two-bill mode, NegativeItems must exist before CancelSave runs. Updates are also
            // routed through POS_DataWillBeUpdated.
            if (MultiPOS)
            {
                NegativeItems = new OGrid();
                EGDetails.LevelIndent = 0;
                DataWillBeUpdated += new EventHandler(POS_DataWillBeUpdated);
            }

            AgLoc = ControlsLibraries.AddCreditAccountLoc(SrhCreditCard, SrhCurrency, SrhAgAccount, this, NmbNetTotal, NmbRate, MyOrd.GetInt("Side") < 0, SrhCostCenter, SrhPrjct, SrhBrnch);
            // The employee side is the negated bill side, so a side of -1 gives 1.
            AgLoc.SideEmp = MySide * -1;
            PayedToAc = SpFun.GetString(@"SELECT BondPayedToAc FROM GnBills WHERE BillOrder=" + this.Name + @";", DataAccessingType.SlowMode);
            #endregion


            if (!SpFun.NoText(CshAc))
                TxBlnce.Visible = DatabaseValues.AllowAction(PermissionsCommand.ViewBalance, CshAc, ICardType.NormalAccounts);
            // This collects the personal card groups of every other restaurant POS (type 3) as a
            // quoted list, for example " 'A'  ,  'B' ". Those cards are then excluded from the
            // credit card search.
            TBReader restaurantret = SpFun.GetTBReader(@"SELECT PrsnlCatsGrp FROM DlPOS WHERE POSType=3 AND BillOrder<>" + KeysToSave["BillOrder"] + @";", DataAccessingType.SlowMode);
            while (restaurantret.Read())
            {
                if (!SpFun.NoText(Tmp)) Tmp += " , ";
                Tmp += " '" + restaurantret.GetString(0) + "' ";
            }
            // The search condition is only set when at least one other restaurant POS exists;
            // otherwise the IN list would be empty.
            if (restaurantret.Count > 0)
            {
                SrhCreditCard.SearchCondition = " CardCode NOT IN (" + Tmp + ")";
            }
            xtrDataTime1.Visible = DatabaseProperties.GeneralProperties.GetBoolean("ShowQueueNumberInPOS");
        }

        /// <summary>
        /// Returns true at once when no agent is chosen or OpenDrower is off. Otherwise each row's
        /// quantity is made positive and checked as sold to the agent. The first row that fails
        /// shows its item code in a message and returns false.
        /// </summary>
        private bool CheckReturnedItems()
        {
            if (SpFun.NoText(SrhAgent.Value) || !OpenDrower) return true;
            double q = 0.0;
            for (int k = 0; k < EGDetails.Rows.Count; k++)
            {
                q = SpFun.CNumber(EGDetails["Quantity", k]);
                if (q < 0) q *= -1;
                if (!Forms.DataEntry.Warehouses.RelatedTools.BillStaticTools.CheckReturnedItems(SrhAgent.Value,
                    SpFun.CString(EGDetails["ItemCode", k]), q, SpFun.CInt(EGDetails["BillOrder", k])))
                {
                    SpFun.MsgBox(ProgramLanguage.Term("Following Item hasn't bee sold to client") + " : " + EGDetails.Cells[k, "ItemCode"].Text);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region  DataReferense
        private void POS_PriceChanged(object sender, EventArgs e)
        {
            RecalcTotals();
        }

        /// <summary>
        /// دالة داخلية يتم من خلالها تعديل الرقم النهائي في وحدة الضرائب
        /// </summary>
        /// <param name="TxValue">قيمة الضريبة المراد تعديلها</param>
        /// <param name="NewNetTotal">القيمة المتبقية (المورد التكاليف)</param>
        /// <param name="NewTaxRatio">نسبة الضريبة</param>
        public void ResitTax_Discounts(double TxValue, double NewNetTotal, double NewTaxRatio)
        {
            // Totals are not reset while a record is being shown or a new record is being set up,
            // so loading values does not rewrite them.
            if (InShowData || InSetNewRecord) return;
            MyBillsTools.ResitNewTotal_Discount(TxValue, NewNetTotal, NewTaxRatio, false);
        }

        /// <summary>
        /// On update, the result of CancelSave is ignored and CheckMinusItems always runs.
        /// </summary>
        private void POS_DataWillBeUpdated(object sender, EventArgs e)
        {
            CancelSave();
            CheckMinusItems();
        }

        private void POS_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            // ExtraToSave is cleared before saving, so the DepartmentsTax value is held here and
            // put back at the end.
            string TmpOldBillNnmbr = ExtraToSave["DepartmentsTax"];
            ExtraToSave.Items.Clear();
            e.Value = CancelSave();
            // CheckMinusItems only runs when CancelSave did not remove any rows.
            if (!e.Value) CheckMinusItems();
            CheckPOSNumber();
            // The next number is the stored InvoiceNumber plus one, so 41 becomes "42". The serial
            // is taken from the bill type's ReportName.
            if (SetExtraBillNumber) ExtraToSave["BillNumber"] = (SpFun.GetNumber(@"SELECT InvoiceNumber FROM CnSettings WHERE SerialNumber=" + BillOrd.GetString("ReportName") + @";", DataAccessingType.WithoutLockingMode) + 1).ToString();
            ExtraToSave["DepartmentsTax"] = TmpOldBillNnmbr;
        }

        /// <summary>
        /// Returns true only when negative rows were moved out of the grid. InSave is raised for
        /// the duration of the split.
        /// </summary>
        private bool CancelSave()
        {

            bool ret = false;

            InSave = true;

            // Splitting only happens in two-bill mode, when negative rows are not already being
            // inserted and no guide is set.
            if (MultiPOS && !InInsertNegativeItems && SpFun.NoText(CurrentGuide))
            {
                BtTg1.Pressed = true;
                CardType2 = false;
                int x = 0;
                NegativeItems.Clear();
                List<int> Removed = new List<int>();
                List<int> Plused = new List<int>();
                while (x < EGDetails.Rows.Count)
                {
                    // Rows with zero quantity fall into neither list. ID is not copied. Quantity,
                    // bonus and tax columns are stored as positive values taken from AuxValue; all
                    // other columns keep both value and AuxValue.
                    if (SpFun.CNumber(EGDetails["Quantity", x]) < 0)
                    {
                        int ks = NegativeItems.AddRow();
                        foreach (iGCol col in EGDetails.Cols)
                        {
                            switch (col.Key)
                            {
                                case "ID":
                                    break;

                                case "Quantity":
                                case "Quantity2":
                                case "AdditonalBonus":
                                case "AdditonalBonus2":
                                case "DepartmentsTax":
                                    { NegativeItems[ks, col.Key] = new StringAndTowObjects(SpFun.CPositive(col.Cells[x].AuxValue));
                                        break;}
                                default:
                                    { NegativeItems[ks, col.Key] = new StringAndTowObjects(col.Cells[x].Value, col.Cells[x].AuxValue);
                                        break;}
                            }
                        }
                        Removed.Add(x);
                        x++;
                    }
                    else
                    {
                        if (SpFun.CNumber(EGDetails["Quantity", x]) > 0)
                            Plused.Add(x);
                        x++;
                    }
                }
                // With both signs present, the negative rows are removed from last to first so the
                // stored indices stay valid.
                if (Removed.Count > 0 && Plused.Count > 0)
                {
                    for (int y = Removed.Count - 1; y > -1; y--)
                        EGDetails.Rows.RemoveAt(Removed[y]);
                    ret = true;
                }
                else if (Removed.Count > 0)
                {
                    // With only negative rows, their quantities are flipped in place (-3 becomes
                    // 3) while InShow suppresses reactions. The second toggle is then pressed, and
                    // nothing is held in NegativeItems.
                    EGDetails.InShow = true;
                    for (int k = Removed.Count - 1; k > -1; k--)
                    {
                        EGDetails["Quantity", Removed[k]] = -SpFun.CNumber(EGDetails["Quantity", Removed[k]]);
                    }
                    EGDetails.InShow = false;
                    NegativeItems.Clear();
                    BtTg2.Pressed = true;
                    ret = false;
                }
            }

            InSave = false;
            return ret;
        }

        private void NbRatio_LostFocus(object sender, EventArgs e)
        {
            // The ratio is only applied when leaving the field if it was not already added.
            if (!RatioAdded)
                SetRatio();
        }
        #endregion

    }

}
