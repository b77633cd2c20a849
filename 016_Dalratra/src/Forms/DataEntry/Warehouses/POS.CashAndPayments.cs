/*
 * Handles the cash-drawer and payment side of the point-of-sale form. Closing the cash or paying
 * out an expense each posts a bond: a header row and one child row against a configured account,
 * followed by CheckBondEntry and LoadCashTools. Closing the cash also stamps this form's bills
 * through UpdateLeaterBills and then opens the reports. The down-payment handlers keep payment
 * rows and the change amount in line with the net total. The card-type toggle switches the form
 * title and rewrites the OtType column's query between two value columns.
 */
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Tools.Messages;
using System;

namespace Dalratra.Forms.DataEntry.Warehouses {
    public partial class POS : FormDataEntryXtra {

        /// <summary>
        /// Posts only a shortage. The counted amount is subtracted from the cash account's book
        /// balance. For example, a balance of 500 and a count of 470 gives 30 and is posted, while
        /// a count of 520 gives -20 and nothing is written. Empty input or a negative count leaves
        /// without posting.
        /// </summary>
        private void CloseCash0() {
            string txt = SpFun.InpuBox("الرصيد الفعلى للخزينة", "", "", Dalratra.Forms.Tools.Messages.ValueType.Number).StringValue;
            if (txt.Length > 0) {
                double n = EnCoding.Val(txt);
                if (n < 0) {
                    return;
                }
                n = DatabaseValues.AccountBalance(CshAc, OpCurrnecy, OpRate, 0, 0, false) - n;
                if (n > 0) {
                    string cc = SpFun.NoText(DatabaseProperties.CurrentUser.DefaultCostCenter) ? "" : "'" + DatabaseProperties.CurrentUser.DefaultCostCenter + "'";
                    // The new bond number is one above the highest number already used for this
                    // bond type.
                    int bNm = (int)SpFun.GetNumber("SELECT Max(BondNumber) FROM Prm_Bonds WHERE BondType='" + BndTp + "'", DataAccessingType.AccessData) + 1;
                    string g = Guid.NewGuid().ToString();
                    string txt1=Translator.Term("نتيجة عد الخزينة");
                    SpFun.InsertValues(10, "BondGUID,BondNumber,BondType,BondDate,BondCurrency,BondMainAccount,BondCurRate,BondNotes,InputFormName,BondCostCenter", "'" + g + "'," + bNm + ",'" + BndTp + "','" + SpFun.TodayValue() + "','" + OpCurrnecy + "','" + CshAc + "'," + OpRate + ",'" + txt1 + "','" + Name + "'," + cc, false);
                    // The child line goes to PayedToAc. Its local value is the foreign amount
                    // times OpRate, so a shortage of 30 at rate 2 is stored as 60 and 30.
                    SpFun.InsertValues(38, "BondGUID,BondChildAccount,BondChildCurrency,BondChildValue,BondChildForignValue,BondChildBillNotes,BondChildCostCenter,BondChildProject,BondChildBranch", "'" + g + "','" + PayedToAc + "','" + OpCurrnecy + "'," + (n * OpRate) + "," + n + ",'" + txt1 + "'," + (SpFun.NoText(SrhCostCenter.DefaultValue) ? "" : "'" + SrhCostCenter.DefaultValue + "'") + "," + (SpFun.NoText(SrhPrjct.DefaultValue) ? "" : "'" + SrhPrjct.DefaultValue + "'") + "," + (SpFun.NoText(SrhBrnch.DefaultValue) ? "" : "'" + SrhBrnch.DefaultValue + "'"), true);
                    DatabaseValues.CheckBondEntry(g);
                    UpdateLeaterBills();
                    LoadCashTools();
                }
            }
        }

        /// <summary>
        /// Stamps every bill head entered from this form, matched by InputProgram, with a time
        /// slightly above today's value.
        /// </summary>
        private void UpdateLeaterBills() {
            double d = SpFun.TodayValue() + 0.00005;
            DataFunctions.ExcuteThis("UPDATE Prm_BillHead SET LastItemEnterTime=" + d + " WHERE InputProgram='" + Name + "'");
        }

        /// <summary>
        /// All three of the bond type, cash account and payee account must be set, or nothing
        /// happens, not even the reports. A "kind" of 0 or 1 picks the closing routine; any other
        /// value skips closing but still shows the reports.
        /// </summary>
        private void BtCloseCach_Click(object sender, EventArgs e) {
            DatabaseValues.CheckPOSEntries();
            if (BndTp.Length > 0 && CshAc.Length > 0 && PayedToAc.Length > 0) {
                switch (MyOrd.GetInt("kind")) {
                    case 0:
                        CloseCash0();
                        break;
                    case 1:
                        CloseCash1();
                        break;
                }
                POS_Reports_Click(null, null);
            }
        }

        /// <summary>
        /// Needs ExpsAc rather than PayedToAc. A zero, negative or unreadable amount posts nothing.
        /// </summary>
        private void BtPay_Click(object sender, EventArgs e) {
            DatabaseValues.CheckPOSEntries();
            if (BndTp.Length > 0 && CshAc.Length > 0 && ExpsAc.Length > 0) {
                double n = EnCoding.Val(SpFun.InpuBox("ادخل قيمة المبلغ المنصرف", "", "", Dalratra.Forms.Tools.Messages.ValueType.Number).StringValue);
                if (n > 0) {
                    int bNm = (int)SpFun.GetNumber("SELECT Max(BondNumber) FROM Prm_Bonds WHERE BondType='" + BndTp + "'", DataAccessingType.AccessData) + 1;
                    string g = Guid.NewGuid().ToString();
                    string t = SpFun.InpuBox("ادخل حسابا فرعيا للصنف او البيان").StringValue;
                    // Doubles single quotes so the note text can sit inside the SQL string
                    // literals below.
                    t = (t ?? "").Replace("'", "''");
                    DataFunctions.ExcuteThis("INSERT INTO Prm_Bonds(BondGUID,BondNumber,BondType,BondDate,BondCurrency,BondMainAccount,BondCurRate,[LastItemEnterTime],[BondNotes]) Values('" + g + "'," + bNm + ",'" + BndTp + "','" + SpFun.TodayValue() + "','" + OpCurrnecy + "','" + CshAc + "'," + OpRate + ",'" + SpFun.TodayValue() + "','" + t + "')");
                    // The expense amount goes to ExpsAc. An amount of 25 at rate 3 is stored as 75
                    // local and 25 foreign.
                    DataFunctions.ExcuteThis("INSERT INTO Prm_BondChilds(BondGUID,BondChildAccount,BondChildCurrency,BondChildValue,BondChildForignValue,BondChildBillNotes,BondChildCostCenter,BondChildProject,BondChildBranch) Values('" + g + "','" + ExpsAc + "','" + OpCurrnecy + "'," + n * OpRate + "," + n + ",'" + t + "'," + (SpFun.NoText(SrhCostCenter.DefaultValue) ? "" : "'" + SrhCostCenter.DefaultValue + "'") + "," + (SpFun.NoText(SrhPrjct.DefaultValue) ? "" : "'" + SrhPrjct.DefaultValue + "'") + "," + (SpFun.NoText(SrhBrnch.DefaultValue) ? "" : "'" + SrhBrnch.DefaultValue + "'") + ")");
                    DatabaseValues.CheckBondEntry(g);
                    LoadCashTools();
                }
            }
        }

        /// <summary>
        /// Totals are recalculated first. Every payment row with a negative ValueType then takes
        /// the new down payment as its value.
        /// </summary>
        private void NmbDownPayment_ValueChanged(object sender, EventArgs e) {
            RecalcTotals();
            if (BtPayments.MyData != null) {
                for (int j = 0; j < BtPayments.MyData.Count; j++) {
                    if (SpFun.CNumber(BtPayments.MyData.Rows[j]["ValueType"]) < 0) {
                        BtPayments.MyData.Rows[j]["Value"] = NmbDownPayment.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Pay method 1 never shows negative change: a down payment of 100 against a net of 80
        /// gives 20, and 50 against 80 gives 0. Any other method subtracts whenever the down
        /// payment is positive, so 50 against 80 gives -30.
        /// </summary>
        private void SetRestValue() {
            int ind = SpFun.CInt(this.CmbPayMethod.Value);
            switch (ind) {
                case 1:
                    if (NmbDownPayment.Value > NmbNetTotal.Value) {
                        NmbRent.Value = NmbDownPayment.Value - NmbNetTotal.Value;
                    } else {
                        NmbRent.Value = 0;
                    }
                    break;
                default:
                    if (NmbDownPayment.Value > 0) {
                        NmbRent.Value = NmbDownPayment.Value - NmbNetTotal.Value;
                    } else {
                        NmbRent.Value = 0;
                    }
                    break;
            }
        }

        private void BtTg2_PressedChanged(object sender, EventArgs e) {
            // One pressed state drives both the bills tool's offer-break calculation and
            // CardType2.
            this.MyBillsTools.OfferBreakCalculation = CardType2 = BtTg2.Pressed;
            SetNewCurCell();

            // Reading from the bill happens only for a user toggle, not while data is being shown
            // or saved, and only when the order allows BillBreak.
            if (!InShowData && !InSave && !InSaveData && CardType2) {
                if (MyOrd.GetBoolean("BillBreak")) {
                    ReadFromBill();
                }
            }

            XtrColInformations cia = (XtrColInformations)this.EGDetails.Cols["OtType"].Tag;
            if (CardType2) {
                this.Text = BtTg2.Text;
                // "SELECT Dist" is eleven characters, so this overwrites the query's first eleven
                // characters with that fixed casing and keeps the rest. The query must be at least
                // eleven characters long.
                cia.StringParametr1 = "SELECT Dist" + cia.StringParametr1.Substring(11);
                // When on, the OtType column reads VarValue directly.
                cia.StringParametr1 = cia.StringParametr1.Replace(",POSValue as VarValue", ",VarValue");
            } else {
                this.Text = POSCaption;
                cia.StringParametr1 = "SELECT Dist" + cia.StringParametr1.Substring(11);
                // When off, POSValue is aliased as VarValue. The search text ",VarValue" does not
                // match the aliased form, whose VarValue follows a space rather than a comma.
                cia.StringParametr1 = cia.StringParametr1.Replace(",VarValue", ",POSValue as VarValue");
            }
            this.EGDetails.Cols["OtType"].Tag = cia;
        }
    }
}
