/*
 * Cash-drawer and order-entry handlers for the restaurant point-of-sale form. CloseCash1 and
 * CloseCash0 ask for an amount and take the next bond number for BndTp. Each then writes a
 * FavoriteBonds header and a CashTrans line that share one new GUID, and hands that GUID to
 * CheckBondEntry. The other handlers add scanned items, edit or drop grid rows and track focus on
 * the down-payment field. The order number is recomputed before every insert or update.
 */
using Dalratra.Classes;
using System;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Tools.Messages;
using StringAndBool = StaticClasses.StringAndBool;
namespace Dalratra.Forms.DataEntry.Restaurant
{
    public partial class RestaurantPOS : DataForm
    {
        /// <summary>
        /// Posts the entered amount itself, and only when it parses to more than zero.
        /// </summary>
        private void CloseCash1()
        {
            string d = SpFun.InpuBox("Cash in", string.Empty, "How much cash ?", Dalratra.Forms.Tools.Messages.ValueType.Number).StringValue;
            double t = EnCoding.Val(d);
            if (t > 0 == true)
            {
                // The next bond number is what GetNumber returns for this bond type plus one, so
                // 41 gives 42.
                int n = (int)SpFun.GetNumber("BondNumber where BondType = '" + BndTp + "' ", DataAccessingType.Direct) + 1;
                // This GUID ties the header row to its CashTrans line and is the key passed to
                // CheckBondEntry.
                string q = System.Guid.NewGuid().ToString();
                string k = Translator.Term("Cash in hand");
                SpFun.InsertValues(10, "Inserted into FavoriteBonds(InsertedOn,BondCode,BondType,BondNumber,BondDate,CurrencyName,FDescription,BondedID,ExchangeRate,NChanged) Values(", "'" + q + "','" + n + "','" + BndTp + "','" + SpFun.TodayValue() + "','" + OpCurrnecy + "','" + CshAc + "','" + OpRate + "','" + SpFun.TodayValue() + "','" + k + "','" + POSRd.GetString("Code") + "'", false);
                // TransValue is the amount times OpRate and CurrencyValue is the raw amount, so
                // 100 at rate 3.5 writes 350 and 100.
                SpFun.InsertValues(38, "Inserted into CashTrans(InsertedOn,BondCode,BondType,BondNumber,ACCUnit,TransCurrency,TransValue,CurrencyFunc,CurrencyValue,NChanged) Values(", "'" + q + "','" + PayedToAc + "','" + OpCurrnecy + "','" + t * OpRate + "','" + t + "','" + k + "'", true);
                DatabaseValues.CheckBondEntry(q);
            }
        }
        /// <summary>
        /// Posts what stays in the drawer after the cash taken out, not the amount taken out.
        /// </summary>
        private void CloseCash0()
        {
            string d = SpFun.InpuBox("Cash out", string.Empty, "How much cash ?", Dalratra.Forms.Tools.Messages.ValueType.Number).StringValue;
            if (d.Length > 0 == true)
            {
                double a = EnCoding.Val(d);
                // A negative amount ends the method without posting anything.
                if (a < 0)
                    return;
                // The remainder is the CshAc balance minus the entered amount. A balance of 500
                // with 120 entered leaves 380, and that is posted. Entering 500 leaves 0, so
                // nothing is posted.
                a = DatabaseValues.AccountBalance(CshAc, OpCurrnecy, OpRate, 0, 0) - a;
                if (a > 0 == true)
                {
                    int j = (int)SpFun.GetNumber("BondNumber where BondType = '" + BndTp + "' ", DataAccessingType.Direct) + 1;
                    string f = System.Guid.NewGuid().ToString();
                    string k = Translator.Term("Cash in hand");
                    SpFun.InsertValues(10, "Inserted into FavoriteBonds(InsertedOn,BondCode,BondType,BondNumber,BondDate,CurrencyName,FDescription,BondedID,ExchangeRate,NChanged) Values(", "'" + f + "','" + j + "','" + BndTp + "','" + SpFun.TodayValue() + "','" + OpCurrnecy + "','" + CshAc + "','" + OpRate + "','" + SpFun.TodayValue() + "','" + k + "','" + POSRd.GetString("Code") + "'", false);
                    SpFun.InsertValues(38, "Inserted into CashTrans(InsertedOn,BondCode,BondType,BondNumber,ACCUnit,TransCurrency,TransValue,CurrencyFunc,CurrencyValue,NChanged) Values(", "'" + f + "','" + PayedToAc + "','" + OpCurrnecy + "','" + a * OpRate + "','" + a + "','" + k + "'", true);
                    DatabaseValues.CheckBondEntry(f);
                }
            }
        }
        private void SrhItem_ValueChanged(object sender, EventArgs e)
        {
            if (SrhItem.IsEmpty)
                return;
            // A pending TmpNumber is used as the quantity once and then reset, so the next item
            // falls back to 1.
            if (TmpNumber > 0)
            {
                AddItem(SrhItem.Value, TmpNumber);
                TmpNumber = 0;
            }
            else
                AddItem(SrhItem.Value, 1);
        }
        private void RestaurantPOS_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            CheckPOSNumber();
        }
        /// <summary>
        /// Runs before both inserts and updates, so the stored order number follows the current row
        /// count.
        /// </summary>
        private void CheckPOSNumber()
        {
            // Counts the rows in the table named after this form for this point of sale, then adds
            // one, so 12 rows gives 13.
            NmbOrder.Value = SpFun.GetNumber("Count(*) from " + this.Name + " where PointOfSaleCode = '" + POSRd["Code"] + "' ", DataAccessingType.Direct) + 1;
        }
        private void RestaurantPOS_DataWillBeUpdated(object sender, EventArgs e)
        {
            CheckPOSNumber();
        }
        private void PTv_RowMouseDown(object sender, MouseEventArgs e)
        {
            // Reads the first selected row's quantity as the number pad's starting value.
            double a = PTv.SelectedRows[0].GetDouble("Quantity");
            StringAndBool j = new EnterNumber().ShowMe(a.ToString(), '\0');
            // Only a confirmed entry changes the row, and a value of zero or below removes the row
            // from the grid.
            if (j.BoolValue == true)
            {
                a = SpFun.CNumber(j.StringValue);
                if (a > 0)
                {
                    PTv.SelectedRows[0]["Quantity"] = a;
                    PTv.SelectedRows[0].ResitView();
                }
                else
                    PTv.Controls.Remove(PTv.SelectedRows[0]);
            }
        }
        private void NmbDownPayment_TextChanged(object sender, EventArgs e)
        {
        }
        private void NmbDownPayment_Enter(object sender, EventArgs e)
        {
            // TmpPmnt is zeroed on both enter and leave, so no partial value carries across focus
            // changes.
            DnmpIsSelected = true;
            TmpPmnt = 0;
        }
        private void NmbDownPayment_Leave(object sender, EventArgs e)
        {
            DnmpIsSelected = false;
            TmpPmnt = 0;
            NmbDownPayment.AutoSetOnLostFocus = true;
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before the base class
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
