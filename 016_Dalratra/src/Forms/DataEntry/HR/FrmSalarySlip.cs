/*
 * Sets up a salary-slip entry form from one OrdersSetting row. The two-argument ShowMe reads that
 * row into MyOrd before the form opens. On the load events, FirstPrepare builds the detail grid
 * and FinalPrepare wires currency, grid and default-value helpers. Both read MyOrd, so
 * ShowMe(TypeID, OnID) must have run first. After each successful insert or update, the current
 * record's guide goes to DatabaseValues.CheckDinamicBondTools.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using FastReport;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class FrmSalarySlip : FormDataEntryXtra
    {
        private TBReader MyOrd = null;
        private EntryGridLocker Cls1 = null;
        private ControlDefaultValueCollection Lcr;

        public FrmSalarySlip()
        {
            InitializeComponent();
            CardSecurityType = CardSecurityType.OperationBond;
            SecurityType = SecurityType.ByLevel;
        }

        public void ShowMe(string TypeID, string OnID)
        {
            // The type id becomes both the form name and the saved TypeID key.
            this.Name = KeysToSave["TypeID"] = TypeID;
            // Null becomes empty, and each single quote is doubled, so O'B is sent as O''B inside
            // the quoted literal.
            MyOrd = SpFun.GetTBReader("Select * From OrdersSetting where TypeID ='" + (TypeID ?? "").Replace("'", "''") + "'", DataAccessingType.Settings);
            // Without a matching settings row the form is marked to cancel opening, and the
            // one-argument ShowMe is not called.
            if (MyOrd.Read())
                ShowMe(OnID);
            else
            { CancelOpenForm = true; return; }
        }

        private void FirstPrepare()
        {
            Tv.AddTextColumn("Notes", "Notes", 125, true);
            Tv.AddNumber("Debtor", "Debtors", true, 125, "SrhCurrency", "NmbDebtorCurr", null, DatabaseProperties.ValuesFormat, 0.0, "Creditor");
            Tv.AddNumber("Creditor", "Creditors", true, 125, "SrhCurrency", "NmbCreditorCurr", null, DatabaseProperties.ValuesFormat, 0.0, "Debtor");
            Tv.AddTextColumn("CurrencyName");

            // These columns are hidden but still needed, because FinalPrepare passes
            // SrhLockerGuide, SrhCurrency, NmbRate and NmbDebtorCurr by name to the locker
            // helpers, so renaming one here must be matched there.
            Tv.AddSearchColumn("SrhCurrency", "SrhCurrency", false, ICardType.Currency).Visible = false;
            Tv.AddNumberView("NmbRate", "NmbRate", 125, "SrhCurrency", "NmbDebtorCurr", DatabaseProperties.RateFormat, "", NmbRate, false).Visible = false;
            Tv.AddNumber("NmbDebtorCurr", "NmbDebtorCurr", false, 125, "SrhCurrency", "NmbRate", null, DatabaseProperties.ValuesFormat, 0.0, "NmbCreditorCurr").Visible = false;
            Tv.AddNumber("NmbCreditorCurr", "NmbCreditorCurr", false, 125, "SrhCurrency", "NmbRate", null, DatabaseProperties.ValuesFormat, 0.0, "NmbDebtorCurr").Visible = false;

            Tv.AddSearchColumn("SrhLockerGuide", "SrhLockerGuide", false, ICardType.NormalAccounts).Visible = false;
            Tv.AddBoolean("TglCRD", "TglCRD").Visible = false;

            // New slips default to the MainCurrency of the loaded settings row.
            SrhCurrency.DefaultValue = MyOrd.GetString("MainCurrency");
            HRStaticsTools.PreparePeriodCombo(CmbPeriod, this, eFromDate, eToDate);
        }

        private void FinalPrepare()
        {
            this.Text = MyOrd.GetCardName("TypeName", "TypeNameEn");
            ControlsLibraries.AddAccountCurrencyGridLoc(this, Tv, "SrhLockerGuide", "SrhCurrency", "NmbRate", SrhCurrency, DataDateControl);
            Cls1 = new EntryGridLocker(this, Tv, "NmbDebtorCurr", "Debtor", "", "", "", "", SrhCurrency, NmbRate);

            Lcr = new ControlDefaultValueCollection();
            // The cost center, project and branch rules are registered against the employee field
            // under the named keys.
            ControlDefaultValue C = Lcr.AddLocMethod(SrhEmployee);
            C.AddRule(SrhCostCenter, "SalarySlipCostCenter");
            C.AddRule(SrhProject, "SalarySlipProject");
            C.AddRule(SrhBranch, "SalarySlipBranch");
        }

        private void Frm_SalarySlip_FormWillBeLoad(object sender, EventArgs e)
        {
            FirstPrepare();
        }

        private void Frm_SalarySlip_FormLoaded(object sender, EventArgs e)
        {
            FinalPrepare();
        }

        private void Frm_SalarySlip_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // Inserts and updates both pass the saved record's guide to this call.
            DatabaseValues.CheckDinamicBondTools(CurrentGuide);
        }

        private void Frm_SalarySlip_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckDinamicBondTools(CurrentGuide);
        }
    }
}
