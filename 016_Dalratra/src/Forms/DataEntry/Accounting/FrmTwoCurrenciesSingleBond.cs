/*
 * Drives a two-sided voucher entry form in which the debit and credit panels each carry a
 * currency, an amount, a conversion rate and a rial equivalent. FormWillBeLoad reads this form's
 * settings row into MyOrd, and FormLoaded then uses that row for defaults, panel captions and
 * category filters, so the two must run in that order. The designer wires each amount, rate and
 * commission field to one of the ValueChanged handlers, which recompute the linked fields and use
 * InSetValue to stop them firing each other in a loop. Save and delete are cancelled when the
 * lock-date check rejects the voucher's date.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using RelatedClasses = Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Accounting
{
    public partial class FrmTwoCurrenciesSingleBond : FormDataEntryXtra
    {
        #region Properties

        /// <summary>
        /// Settings row from GD whose ID is this form's Name; it is filled in FormWillBeLoad and
        /// read in FormLoaded.
        /// </summary>
        private TBReader MyOrd;

        /// <summary>
        /// When true, changing one side's amount copies its rial equivalent to the other side and
        /// recomputes that side's amount, so both sides keep the same rial value.
        /// </summary>
        private bool FxdVal;

        /// <summary>
        /// Re-entrancy guard shared by all four amount and rate handlers.
        /// </summary>
        private bool InSetValue;

        #endregion Properties

        public FrmTwoCurrenciesSingleBond()
        {
            // Stays true until FormLoaded replaces it with the settings row's PGEditDate flag.
            FxdVal = true;
            InSetValue = false;
            InitializeComponent();
            _ = BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            CardSecurityType = CardSecurityType.Bond;
            ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, false);
        }

        #region Single Note Paper Events

        private void SingleNotePaper_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e) => e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.Value);

        private void SingleNotePaper_DataInsertedSuccessfully(object sender, EventArgs e) => DatabaseValues.CheckBondEntry(CurrentGuide);

        private void SingleNotePaper_DataUpdateSuccessfully(object sender, EventArgs e) => DatabaseValues.CheckBondEntry(CurrentGuide);

        private void SingleNotePaper_FormLoaded(object sender, EventArgs e)
        {
            // Both sides start from the same default currency, looked up by this form's Name.
            SrhCrrCrt.DefaultValue = SrhCrrDbt.DefaultValue = DatabaseValues.BondDefaultCurrency(Name);

            SrhCurrency.DefaultValue = DatabaseProperties.DefaultCurrency;
            SrhContraAccount.DefaultValue = DatabaseValues.BondDefaultAccount(Name);
            SrhCostCenter.DefaultValue = SpFun.CString(MyOrd[SaveFieldName.CostCenter]);

            Text = DatabaseValues.EntryName(Name);

            AddSpecialValue("Value", "معادل ریالی مبلغ", SrhAccount.Name, ValueColType.DecimalNumber);

            AddSpecialValue(SaveFieldName.Commission, "کارمزد به ریال", SrhAccount.Name, ValueColType.DecimalNumber);

            if (SpFun.CBoolean(MyOrd["Performance"]))
            {
                if (!SpFun.NoText(MyOrd[SaveFieldName.DebitAccountSource]))
                    RtlDbtAc.Text = SpFun.CString(MyOrd[SaveFieldName.DebitAccountSource]);

                if (!SpFun.NoText(MyOrd[SaveFieldName.CreditAccountSource]))
                    RtlCrtAc.Text = SpFun.CString(MyOrd[SaveFieldName.CreditAccountSource]);
            }

            // The debit pairing takes NmbRate, the form-level rate, while the credit pairing takes
            // that panel's own rate field.
            RelatedClasses.AddNmbLocRate AddDLocalVarToFDetails = new(NmbDbTrnct, NmbDbTrnctRate, NmbRate, this);

            RelatedClasses.AddNmbLocRate AddCLocalVarToFDetails = new(NmbCrTrnct, NmbCrTrnctRate, NmbCrtRate,
                this);

            FxdVal = MyOrd.GetBoolean("PGEditDate");

            // Category01 lookups are limited to cards of the configured Kind in groups ACCBUL or
            // ACCBU2, and Category02 lookups further down to ACCBU2 only.
            if (!SpFun.NoText(MyOrd[SaveFieldName.Category01]))
                SrhDCategory01.SearchCondition = SrhCCategory01.SearchCondition = "Kind=" + MyOrd.GetString(SaveFieldName.Category01) + " AND [Group] IN('ACCBUL','ACCBU2') ";

            if (!SpFun.NoText(MyOrd[SaveFieldName.Category02]))
                SrhDCategory02.SearchCondition = SrhCCategory02.SearchCondition = "Kind=" + MyOrd.GetString(SaveFieldName.Category02) + " AND [Group] IN('ACCBU2') ";
        }

        private void SingleNotePaper_FormWillBeLoad(object sender, EventArgs e)
        {
            // Single quotes in the name are doubled so that it can sit inside a quoted SQL
            // literal.
            MyOrd = SpFun.GetTBReader("SELECT * FROM GD WHERE ID = '" + Name.Replace("'", "''") + "'", DataAccessingType.AlviVoDatabaseAdoAccess);

            _ = MyOrd.Read();

            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1,
                !Convert.ToBoolean(MyOrd["Status"]), this, securityComboBox1);

            // If any DL rows for this form have no Date_, the debit account search is restricted
            // to the accounts listed in those rows.
            if (SpFun.GetNumber("SELECT COUNT(Guide) FROM DL WHERE Date_ IS NULL AND Guide = '" + Name.Replace("'", "''") + "'",
                    DataAccessingType.AlviVoDatabaseAdoAccess) > 0)
            {
                SrhAccount.CustomSearchSource = "SELECT * FROM GH WHERE Kind = @Kind AND (GroupInfo IS NULL OR GroupInfo <> 'SYSGROUP')";
                SrhAccount.SearchCondition = "ID IN (SELECT DL.Account FROM DL WHERE Date_ IS NULL AND Guide = '" + Name.Replace("'", "''") + "')";
            }

            enterImageData1.FileType = MyOrd.GetInt("Printing");
        }

        #endregion Single Note Paper Events

        #region Value Changed Handler

        private void SrhCrrDbt_ValueChanged(object sender, EventArgs e)
        {
            if (SrhCrrDbt.Value.Length > 0)
            {
                NmbDbtRate.Value = DatabaseValues.CurrencyRate(SrhCrrDbt.Value);
                // ReadOnly is assigned first, and both rate fields are then shown only when it is
                // false. When the chosen currency matches the database default, compared without
                // regard to case, the rate is fixed and the fields are hidden.
                NmbDbtRateValue.Visible = NmbDbtRate.Visible = !(NmbDbtRate.ReadOnly = DatabaseProperties.DefaultCurrency.ToLowerInvariant() == SrhCrrDbt.Value.ToLowerInvariant());
            }
        }

        private void SrhCrrCrt_ValueChanged(object sender, EventArgs e)
        {
            if (SrhCrrCrt.Value.Length > 0)
            {
                NmbCrtRate.Value = DatabaseValues.CurrencyRate(SrhCrrCrt.Value);
                NmbCrtRateValue.Visible = NmbCrtRate.Visible = !(NmbCrtRate.ReadOnly = DatabaseProperties.DefaultCurrency.ToLowerInvariant() == SrhCrrCrt.Value.ToLowerInvariant());
            }
        }

        /// <summary>
        /// Also runs when NmbDbtRate changes. Example: amount 100 at rate 5 gives a rial value of
        /// 500, and with FxdVal set the credit rial value also becomes 500.
        /// </summary>
        private void NmbDbtValue_ValueChanged(object sender, EventArgs e)
        {
            if (InSetValue || InShowData)
                return;

            InSetValue = true;

            // Setting this field fires NmbDbtRateValue_ValueChanged, which returns at once because
            // InSetValue is already true.
            NmbDbtRateValue.Value = NmbDbtValue.Value * NmbDbtRate.Value;

            if (FxdVal)
            {
                // A zero or negative rial value is not copied, but the credit amount is still
                // recomputed from the debit rial value.
                if (NmbDbtRateValue.Value > 0)
                    NmbCrtRateValue.Value = NmbDbtRateValue.Value;

                NmbCrtValue.Value = SpFun.Ratio(NmbDbtRateValue.Value, NmbCrtRate.Value);
            }
            InSetValue = false;
        }

        private void NmbCrtValue_ValueChanged(object sender, EventArgs e)
        {
            if (InSetValue || InShowData)
                return;

            InSetValue = true;

            NmbCrtRateValue.Value = NmbCrtValue.Value * NmbCrtRate.Value;
            if (FxdVal)
            {
                if (NmbCrtRateValue.Value > 0)
                    NmbDbtRateValue.Value = NmbCrtRateValue.Value;

                NmbDbtValue.Value = SpFun.Ratio(NmbDbtRateValue.Value, NmbDbtRate.Value);
            }
            InSetValue = false;
        }

        /// <summary>
        /// Also runs when either debit commission field changes. When the rate is editable, it
        /// derives the rate back from the rial value and the amount.
        /// </summary>
        private void NmbDbtRateValue_ValueChanged(object sender, EventArgs e)
        {
            if (InSetValue || InShowData)
                return;

            InSetValue = true;

            if (!NmbDbtRate.ReadOnly)
                NmbDbtRate.Value = SpFun.Ratio(NmbDbtRateValue.Value, NmbDbtValue.Value);

            InSetValue = false;
        }

        private void NmbCrtRateValue_ValueChanged(object sender, EventArgs e)
        {
            if (InSetValue || InShowData)
                return;

            InSetValue = true;

            if (!NmbCrtRate.ReadOnly)
                NmbCrtRate.Value = SpFun.Ratio(NmbCrtRateValue.Value, NmbCrtValue.Value);

            InSetValue = false;
        }

        #endregion Value Changed Handler

        #region Data Events

        private void FrmTwoCurrenciesSingleBond_DataRecordLoaded(object sender, EventArgs e)
        {
            // The rate is not stored (its SaveInField is empty), so it is rebuilt here from the
            // loaded rial value and amount.
            NmbCrtRate.Value = SpFun.Ratio(NmbCrtRateValue.Value, NmbCrtValue.Value);
            NmbDbtRate.Value = SpFun.Ratio(NmbDbtRateValue.Value, NmbDbtValue.Value);
            CheckMainCr();
        }

        private void FrmTwoCurrenciesSingleBond_DataRecordNew(object sender, System.EventArgs e) => CheckMainCr();

        /// <summary>
        /// Reapplies the default-currency rule to both sides for new and loaded records, since
        /// loading values does not go through the currency handlers' own check.
        /// </summary>
        private void CheckMainCr()
        {
            NmbCrtRateValue.Visible = NmbCrtRate.Visible = !(NmbCrtRate.ReadOnly = DatabaseProperties.DefaultCurrency.ToLowerInvariant() == SrhCrrCrt.Value.ToLowerInvariant());
            NmbDbtRateValue.Visible = NmbDbtRate.Visible = !(NmbDbtRate.ReadOnly = DatabaseProperties.DefaultCurrency.ToLowerInvariant() == SrhCrrDbt.Value.ToLowerInvariant());
        }

        private void FrmTwoCurrenciesSingleBond_BeforeDataDelete(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!e.Cancel)
                e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > DataDateControl.DateValue ? DataDateControl.Value : EdDoneIN.Value);
        }

        #endregion Data Events
    }
}
