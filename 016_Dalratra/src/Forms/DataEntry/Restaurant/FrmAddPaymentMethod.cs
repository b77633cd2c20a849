/*
 * Shows a dialog for choosing a payment method and entering an amount, plus a credit card or
 * account lookup depending on the chosen type, and returns the entries as a keyed collection.
 * ShowMe opens the form modally and returns Rt, which stays null unless the Accepted handler ran.
 * On acceptance, each data control's value is stored under its SaveInField name.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.DataEntry.Restaurant
{
    public partial class FrmAddPaymentMethod : Controls.Forms.FormOKCancel
    {
        /// <summary>
        /// Result handed back by ShowMe; it is assigned only in the Accepted handler.
        /// </summary>
        StringAndObjectCollection Rt;
        public FrmAddPaymentMethod()
        {
            Rt = null;
            InitializeComponent();
        }

        /// <summary>
        /// فرم را خاتمه می دهد
        /// </summary>
        private void FrmAddPaymentMethod_Accepted(object sender, CancelEventArgs e)
        {
            //-------------------
            Rt = new StringAndObjectCollection();
            // The OkPreesed key lets the caller tell an accepted dialog from a cancelled one,
            // which returns null instead.
            Rt[word.OkPreesed] = true;
            //-------------------
            foreach (Control Co in Controls)
            {
                //-------------------
                Object Va = null;
                // The button matches none of the three types, so Va stays null. Null values are
                // skipped, so a field without a value gets no key.
                string SFie = "";
                //-------------------
                if (Co is Controls.EnterDataXtra.XtrDataNumber)
                {
                    Va = (Co as Controls.EnterDataXtra.XtrDataNumber).Value;
                    SFie = (Co as Controls.EnterDataXtra.XtrDataNumber).SaveInField;
                }
                else if (Co is Controls.EnterDataXtra.XtrSearchData)
                {
                    Va = (Co as Controls.EnterDataXtra.XtrSearchData).Value;
                    SFie = (Co as Controls.EnterDataXtra.XtrSearchData).SaveInField;
                }
                else if (Co is Controls.EnterDataXtra.XtrDataCombo)
                {
                    Va = (Co as Controls.EnterDataXtra.XtrDataCombo).Value;
                    SFie = (Co as Controls.EnterDataXtra.XtrDataCombo).SaveInField;
                }
                //-------------------
                if (Va != null) Rt[SFie] = Va;
            }
        }

        /// <summary>
        /// کنترل خوانده شده است
        /// </summary>
        private void FrmAddPaymentMethod_FormLoaded(object sender, EventArgs e)
        {
            CmbPayType.LoadFromTable(DatabaseValues.GetPaymentTypes(word.All), orderfield.PayType, display.fPayType);
            // The credit-card lookup starts visible and required before any type is chosen.
            SrhCredit.Visible = SrhCredit.IsNeeded = true;
        }

        public StringAndObjectCollection ShowMe()
        {
            this.ShowMeAsDialog();
            return Rt;
        }

        private void NmbValue_TextChanged(object sender, EventArgs e)
        {

        }

        private void CmbPayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lookups are hidden and made optional first, so only the one matching the new
            // type ends up required. For example, a value of 3 re-enables the credit card, 4 the
            // account, and any other value leaves both off.
            SrhCredit.Visible = SrhCredit.IsNeeded = false;
            SrhAccount.Visible = SrhAccount.IsNeeded = false;
            //-------------------
            switch (SpFun.CInt(EnCoding.Val(CmbPayType.Value)))
            {
                case 3: SrhCredit.Visible = SrhCredit.IsNeeded = true; break;
                case 4: SrhAccount.Visible = SrhAccount.IsNeeded = true; break;
            }
        }

        private void BtGetNmb_Click(object sender, EventArgs e)
        {
            // The entry dialog is seeded with the current amount text. Its string is parsed into
            // the amount only when it reports true.
            StringAndBool St = new Dalratra.Forms.DataEntry.Tools.RelatedForm.EnterNumber().ShowMe(NmbValue.Text, '\0');
            if (St.BoolValue) NmbValue.Value = EnCoding.Val(St.StringValue);
        }
    }
}
