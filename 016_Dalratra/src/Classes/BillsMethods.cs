/*
 * Watches a bill form's payment-term combo and, when the cheque term is picked, opens a cheque
 * entry form prefilled from the bill. The constructor reads the bill class's side from the
 * database, and that value later picks between the pay and receipt cheque forms. PrepareMethods
 * must be called next: it stores the controls and attaches the combo handler, and ShowCheque reads
 * every control it stores.
 */
using System;
using System.Windows.Forms;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.DataEntry.Cheques;
using Dalratra.Controls.EnterData;

namespace Dalratra.Classes
{
    public class BillsMethods
    {
        FormDataEntry MyForm;
        NumberView MyNmbBillBalance;
        EnterComboData MyCmbPayTerm;
        EnterBySearch MyAgentFinder;
        EnterBySearch MyCrrFinder;
        EnterNumberData MyNmbRate;
        string MyBillID;
        string MyBillType;
        /// <summary>
        /// Side of the bill class, zero unless the query returns a number. A positive value opens
        /// FrmPayCheque; zero or negative opens FrmReceiptCheque.
        /// </summary>
        int MvSide;

        public BillsMethods(string BillID, FormDataEntry Frm)
        {
            MvSide = 0;
            MyBillID = BillID;
            MyForm = Frm;
            // BillID is appended after AND as a further condition of the WHERE clause, not as a
            // quoted value.
            MvSide = (int)SpFun.GetNumber("Select side FROM Classbills WHERE Departure=true AND " + MyBillID, DataAccessingType.PrepereStarting);
        }
        public void PrepareMethods(NumberView NmbBillBalance, EnterComboData CmbPayTerm, EnterBySearch AgentFinder, EnterBySearch SrhCrr, EnterNumberData NmbRate)
        {
            MyCmbPayTerm = CmbPayTerm;
            MyNmbBillBalance = NmbBillBalance;
            MyAgentFinder = AgentFinder;
            MyCrrFinder = SrhCrr;
            MyNmbRate = NmbRate;
            // Each call adds another subscription, so calling this twice opens the cheque form
            // twice per change.
            MyCmbPayTerm.SelectedIndexChanged += MyCmbPayTerm_SelectedIndexChanged;
        }

        private void MyCmbPayTerm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips while the form is showing a saved record, so displaying a bill already paid by
            // cheque does not open a new cheque form.
            if (MyForm.InShowRecord) return;
            short MyIndex = Convert.ToInt16(MyCmbPayTerm.SelectedValue);
            switch (MyIndex)
            {
                case 4://شيك
                    ShowCheque();
                    break;
            }
        }

        private void ShowCheque()
        {
            if (MvSide > 0)
            {
                FrmPayCheque Frm = new FrmPayCheque();
                Voids.PrepareForLanguage(Frm);
                // Turned off on each field filled below so the prefilled values are kept; the
                // values are set only after Show, which makes the bill form the owner.
                Frm.SrhAccount.ClearOnNew = false;
                Frm.NmbValue.ClearOnNew = false;
                Frm.SrhCurrency.ClearOnNew = false;
                Frm.NmbRate.ClearOnNew = false;
                Frm.NmbValueRatio.ClearOnNew = false;
                Frm.Show(MyForm);
                // The account is filled only when an agent is chosen; otherwise the cheque form's
                // account field is left as it is.
                if (MyAgentFinder.Value.Length > 0) Frm.SrhAccount.Value = DatabaseValues.AgentAccount(MyAgentFinder.Value);
                Frm.NmbValue.Number = MyNmbBillBalance.Number;
                Frm.SrhCurrency.Value = MyCrrFinder.Value;
                Frm.NmbRate.Number = MyNmbRate.Number;
                // The converted value is rate times balance, e.g. a balance of 200 at rate 1.5
                // gives 300.
                Frm.NmbValueRatio.Number = MyNmbRate.Number * MyNmbBillBalance.Number;
            }
            else
            {
                FrmReceiptCheque Frm = new FrmReceiptCheque();
                Voids.PrepareForLanguage(Frm);
                Frm.SrhAccount.ClearOnNew = false;
                Frm.NmbValue.ClearOnNew = false;
                Frm.SrhCurrency.ClearOnNew = false;
                Frm.NmbRate.ClearOnNew = false;
                Frm.NmbValueRatio.ClearOnNew = false;
                Frm.Show(MyForm);
                if (MyAgentFinder.Value.Length > 0) Frm.SrhAccount.Value = DatabaseValues.AgentAccount(MyAgentFinder.Value);
                Frm.NmbValue.Number = MyNmbBillBalance.Number;
                Frm.SrhCurrency.Value = MyCrrFinder.Value;
                Frm.NmbRate.Number = MyNmbRate.Number;
                Frm.NmbValueRatio.Number = MyNmbRate.Number * MyNmbBillBalance.Number;
            }
        }
    }
}
