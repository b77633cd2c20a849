/*
 * A Windows Forms data-entry screen for a single cheque or note record. It works either as a
 * payment or as a receipt, according to a per-form settings row. FormWillBeLoad reads that row
 * from AmtGross_N into MyOrd, and FormLoaded then uses it to pick the amount fields, defaults and
 * visible controls. The status radios (not collected, collected, endorsed, returned) and the
 * set-off check box each show their own date group. BeforeDataSave and BeforeDataDelete cancel
 * through lock-date and per-account checks. After every insert or update, the bond entry is
 * checked against CurrentGuide.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public class SingleNotePaper : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// Values handed in by the opening code; SingleNotePaper_Shown copies them into SrhAccount
        /// and NmbValue, but only for a new record.
        /// </summary>
        public StringAndDouble TempValue;
        /// <summary>
        /// Set once in FormLoaded; it picks the saved amount fields, whether RdEndorse is visible,
        /// and which wording SetTxtNotes uses.
        /// </summary>
        private bool IsPayment = false;
        /// <summary>
        /// Settings row for this form, looked up by the form's Name in FormWillBeLoad. FormLoaded
        /// and BeforeDataSave read it afterwards, so it must be loaded before them.
        /// </summary>
        private TBReader MyOrd;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbNumber;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbInternalNumber;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDEditDate;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Dalratra.Controls.EnterDataXtra.XtrRelatedWindow RtlAc;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxBeneficiary;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpDes;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxDescription;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxBnkName;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhContraCostCenter;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhContraAccount;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdDate;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCollect;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDCollected;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio RdEndorse;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio RdCollect;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio RdNotCollected;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrEndorse;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhIndorseAccount;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDEndorsed;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRateValue;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
        public Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbValue;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio RdReturn;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrReturn;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDReturn;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxtReturnNotes;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCollect;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrDataButton BtRelateBill;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData3;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData1;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDSetoff;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtViewSetoffEntry;
        private Dalratra.Controls.EnterData.EnterCheckBoxData RdSetoff;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhSetoffAcc;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxDocumentNumber;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhIntermediateAccount;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtViewReturnedEntry;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBankAgent;

        public SingleNotePaper()
        {
            InitializeComponent();
            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            CardSecurityType = CardSecurityType.Bond;
            Dalratra.Controls.ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, false);
            XtrEntryButtonRelate XtrEntryButtonRelate1 = new XtrEntryButtonRelate(BtCollect, this, false, null, 1);
            XtrEntryButtonRelate XtrEntryButtonRelate2 = new XtrEntryButtonRelate(BtViewSetoffEntry, this, false, null, 2);
            XtrEntryButtonRelate XtrEntryButtonRelate3 = new XtrEntryButtonRelate(BtViewReturnedEntry, this, false, null, 3);
            Shown += SingleNotePaper_Shown;
        }


        /// <summary>
        /// An empty CurrentGuide means no record is loaded, so the TempValue text and amount are
        /// applied only when they hold something.
        /// </summary>
        private void SingleNotePaper_Shown(Object sender, EventArgs e)
        {
            if (CurrentGuide.Length==0)
            {
                if (!Classes.SpFun.NoText(TempValue.Txt)) SrhAccount.Value = TempValue.Txt;
                if (!Classes.SpFun.NoNumber(TempValue.Value)) NmbValue.Value = TempValue.Value;
            }
        }

        #region Control Method

        /// <summary>
        /// Handles RdCollect: the collection group shows and its date becomes required only while
        /// the radio is checked. Outside record display, checking it stamps a new date, and
        /// unchecking it writes 0 so no collection date is saved.
        /// </summary>
        private void xtrRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            GrCollect.Visible = RdCollect.Checked;
            EDCollected.AllowNullValues = !RdCollect.Checked;
            if (!InShowData)
            {
                if (RdCollect.Checked) EDCollected.SetNew(); else EDCollected.DateValue = 0;
            }
        }

        /// <summary>
        /// Same pattern as collection, but the return notes are also cleared whenever the radio
        /// changes outside record display.
        /// </summary>
        private void RdReturn_CheckedChanged(object sender, EventArgs e)
        {
            GrReturn.Visible = RdReturn.Checked;
            eDReturn.AllowNullValues = !RdReturn.Checked;
            if (!InShowData)
            {
                if (RdReturn.Checked) eDReturn.SetNew(); else eDReturn.DateValue = 0;
                TxtReturnNotes.Text = "";
            }
        }

        /// <summary>
        /// Handles RdEndorse. The endorsement account is required only while endorsing, and both
        /// the date and the account are cleared when endorsement is unchecked outside display.
        /// </summary>
        private void RdEndorse_CheckedChanged(object sender, EventArgs e)
        {
            GrEndorse.Visible = RdEndorse.Checked;
            EDEndorsed.AllowNullValues = !RdEndorse.Checked;
            SrhIndorseAccount.IsNeeded = RdEndorse.Checked;
            if (!InShowData)
            {
                if (RdEndorse.Checked) { EDEndorsed.SetNew(); }
                else
                {
                    EDEndorsed.DateValue = 0;
                    SrhIndorseAccount.Value = "";
                }
            }
        }

        #endregion

        private void SingleNotePaper_FormLoaded(object sender, EventArgs e)
        {
            // Defaults come from MyOrd, so this handler depends on FormWillBeLoad having filled
            // it.
            SrhCostCenter.DefaultValue = SpFun.CString(MyOrd["BankCostCenter"]);
            SrhCurrency.DefaultValue = SpFun.CString(MyOrd["Currency"]);
            new Dalratra.Forms.InheritsXtra.RelatedClasses.AddNmbLocRate(NmbValue, NmbRateValue, NmbRate, this);
            IsPayment = DatabaseValues.SingleBondIsPayment(Name);
            RdEndorse.Visible = !IsPayment;
            NmbRateValue.SaveInField = IsPayment ? "AmtGross_F" : "CreditAmt_F";
            NmbValue.SaveInField = IsPayment ? "LocAmt_F" : "LocCrAmt_F";
            SrhContraAccount.DefaultValue = SpFun.CString(MyOrd["AccCashName"]);
            TxDescription.GotFocus += TxDescription_GotFocus;
            TxNotes.GotFocus += TxNotes_GotFocus;
            // The internal number must be unique only when the MethodNumber setting is 0.
            NmbInternalNumber.IsUnique = MyOrd.GetInt("MethodNumber") == 0;
            Text = DatabaseValues.EntryName(Name);
            if (IsPayment)
            {
                RtlAc.AddExtraNumberToSave("CreditAmt_F", 0);
                RtlAc.AddExtraNumberToSave("LocCrAmt_F", 0);
            }
            else
            {
                RtlAc.AddExtraNumberToSave("AmtGross_F", 0);
                RtlAc.AddExtraNumberToSave("LocAmt_F", 0);
            }
            // SingleAccount is registered for SrhAccount both as a default value and as an
            // assigned value.
            AddSpecialValue(SpecialValueTypes.DefaultValue, "SingleAccount", SrhAccount.Name, ValueColType.All);
            AddSpecialValue(SpecialValueTypes.AssignValue, "SingleAccount", SrhAccount.Name, ValueColType.All);
            SrhIntermediateAccount.Visible = MyOrd.GetBoolean("ShowIntermediateAccount");
            NmbNumber.AllowSaveData = MyOrd.GetBoolean("GetNumber");
            InheritsXtra.RelatedClasses.DataEntryMethods.PrepareFormWithGroupRules(this, SrhContraCostCenter, xtrSearchData4, xtrSearchData2);
            if (MyOrd.GetBoolean("ShowBankAgent"))
            {
                // When bank agents are enabled, the agent search replaces the free-text bank name.
                // Its list is filtered by the BankAgentProperty setting, with single quotes
                // doubled for the SQL condition.
                TxBnkName.Hide(); SrhBankAgent.Show();
                String BankAgnetProperty = DatabaseProperties.GeneralProperties.GetKey("BankAgentProperty");
                if (!SpFun.NoValue(BankAgnetProperty)) SrhBankAgent.SearchCondition = "AgentPropertyValue = '" + BankAgnetProperty.Replace("'", "''") + "'";
            }
            InheritsXtra.RelatedClasses.DataEntryMethods.CheckAndPrepareDataNumber(NmbNumber, this, SrhContraCostCenter, xtrSearchData4, xtrSearchData2);
        }

        /// <summary>
        /// Both text boxes share SetTxtNotes, which fills a box on focus only if it is blank.
        /// </summary>
        private void TxNotes_GotFocus(object sender, EventArgs e) { SetTxtNotes(TxNotes); }

        private void TxDescription_GotFocus(object sender, EventArgs e) { SetTxtNotes(TxDescription); }

        /// <summary>
        /// Builds a description from the account name, the amount, the beneficiary, the internal
        /// number and the due date. It uses the English wording only when the language name is
        /// exactly "English"; every other language gets the Arabic wording. For a payment, the
        /// beneficiary is the bank name if one is typed, otherwise the contra account's name. A
        /// receipt always uses the bank name text, even when it is empty. Text the user has already
        /// typed is never overwritten.
        /// </summary>
        private void SetTxtNotes(Controls.EnterDataXtra.XtrDataText Txt)
        {
            if (Txt.Text.Trim().Length == 0)
            {
                if (IsPayment)
                {
                    String ss = "";
                    switch (ProgramLanguage.CurrentLanguage.Name)
                    {
                        case "English":
                            ss = "Paid From " + DatabaseValues.AccountName(SrhAccount.Value) + " , With " + NmbValue.Value.ToString() + "  , Paid To ";
                            if (TxBnkName.Text.Length > 0) ss = ss + TxBnkName.Text; else ss = ss + DatabaseValues.AccountName(SrhContraAccount.Value);
                            ss = ss + " , Cheque Number " + NmbInternalNumber.Value.ToString() + "  , Due Date " + EdDate.Value.ToString(DatabaseProperties.DateFormat);
                            Txt.Text = ss;
                            break;
                        default:
                            ss = "محولة من " + DatabaseValues.AccountName(SrhAccount.Value) + " مبلغها " + NmbValue.Value.ToString() + " لفائدة ";
                            if (TxBnkName.Text.Length > 0) ss = ss + TxBnkName.Text; else ss = ss + DatabaseValues.AccountName(SrhContraAccount.Value);
                            ss = ss + " رقم الشيك " + NmbInternalNumber.Value.ToString() + " تاريخ الاستحقاق " + EdDate.Value.ToString(DatabaseProperties.DateFormat);
                            Txt.Text = ss;
                            break;
                    }
                }
                else
                {
                    String ss = "";
                    switch (ProgramLanguage.CurrentLanguage.Name)
                    {
                        case "English":
                            ss = "Received From " + DatabaseValues.AccountName(SrhAccount.Value) + " , With " + NmbValue.Value.ToString() + "  , Paid To " + TxBnkName.Text + " , Cheque Number " + NmbInternalNumber.Value.ToString() + "  , Due Date " + EdDate.Value.ToString(DatabaseProperties.DateFormat);
                            break;
                        default:
                            ss = "مستلمة من " + DatabaseValues.AccountName(SrhAccount.Value) + " مبلغها " + NmbValue.Value.ToString() + " لفائدة " + TxBnkName.Text + " رقم الشيك " + NmbInternalNumber.Value.ToString() + " تاريخ الاستحقاق " + EdDate.Value.ToString(DatabaseProperties.DateFormat);
                            break;
                    }
                    Txt.Text = ss;
                }
            }
        }

        private void SingleNotePaper_BeforeDataSave(object sender, CancelEventArgs e)
        {
            // A checked set-off needs a real date; a DateValue below 5, such as the 0 written when
            // set-off is unchecked, cancels the save.
            if (RdSetoff.Checked && eDSetoff.DateValue < 5) { ShowError(eDSetoff); e.Cancel = true; return; }
            // A hidden bank-agent search is cleared so that it saves no value.
            if (!SrhBankAgent.Visible) SrhBankAgent.Value = "";
            RtlAc.ReAddExtraValueToSave("Currency", SrhCurrency.Value);
            // Rows in the related window are keyed to the current record's guide.
            RtlAc.KeysToSave["AmtGross_ID"] = CurrentGuide;
            // Collecting before the due date (EdDate) is refused, unless the CollectInFutureDate
            // setting allows it.
            if (RdCollect.Checked && !MyOrd.GetBoolean("CollectInFutureDate") && EdDate.DateValue > Classes.SpFun.TodayValue())
            {
                Classes.SpFun.MsgBox("لا يجوز تحصيل ورقة قبض قبل تاريخ استحقاقها");
                e.Cancel = true;
                return;
            }
            if (!e.Cancel) e.Cancel = Classes.PublicMessages.LockDateNotValid(EdDoneIN.Value);
            if (!e.Cancel) e.Cancel = !Classes.PublicMessages.ChangesAllowedForAccount(SrhAccount.Value, NmbValue.Value, EDEditDate.Value);
            if (!e.Cancel) e.Cancel = !Classes.PublicMessages.ChangesAllowedForAccount(SrhContraAccount.Value, NmbValue.Value, EDEditDate.Value);
            if (!e.Cancel) e.Cancel = !Classes.PublicMessages.ChangesAllowedForAccount(SrhAccount.Value, NmbValue.Value, eDReturn.Value);
            if (!e.Cancel) e.Cancel = !Classes.PublicMessages.ChangesAllowedForAccount(SrhContraAccount.Value, NmbValue.Value, eDReturn.Value);
            if (!e.Cancel) e.Cancel = !Classes.PublicMessages.ChangesAllowedForAccount(SrhAccount.Value, NmbValue.Value, EDEndorsed.Value);
            if (!e.Cancel) e.Cancel = !Classes.PublicMessages.ChangesAllowedForAccount(SrhContraAccount.Value, NmbValue.Value, EDEndorsed.Value);
        }

        /// <summary>
        /// Inserts and updates both finish by checking the bond entry for the saved guide.
        /// </summary>
        private void SingleNotePaper_DataInsertedSuccessfully(object sender, EventArgs e) { DatabaseValues.CheckBondEntry(CurrentGuide); }

        private void SingleNotePaper_DataUpdateSuccessfully(object sender, EventArgs e) { DatabaseValues.CheckBondEntry(CurrentGuide); }

        /// <summary>
        /// The sender is the record reader. A non-empty endorsement account, return date or set-off
        /// date each check the matching control. The radio handlers skip their date resets while
        /// InShowData is set.
        /// </summary>
        private void RtlAc_DataRecordShown(object sender, EventArgs e)
        {
            if (Classes.SpFun.CString(((TBReader)sender)["AcceptanceInNO"]).Length > 0) RdEndorse.Checked = true;
            if (!Classes.SpFun.NoText(((TBReader)sender)["NoteBackDate"])) RdReturn.Checked = true;
            if (!Classes.SpFun.NoText(((TBReader)sender)["SetoffDate"]))
            {
                RdSetoff.Checked = true;
            }
        }

        private void SingleNotePaper_FormWillBeLoad(object sender, EventArgs e)
        {
            MyOrd = SpFun.GetTBReader("Select * From AmtGross_N Where AmtGross_ID = '" + Name.Replace("'", "''") + "'", DataAccessingType.Read);
            MyOrd.Read();
            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["ADD_Posted"]), this, securityComboBox1);
            InheritsXtra.RelatedClasses.RelatedBillButtonLocker RelatedBillButtonLocker1 = new InheritsXtra.RelatedClasses.RelatedBillButtonLocker(this, BtRelateBill, SrhCurrency, NmbRate, NmbValue, SrhAccount);
            enterImageData1.FileType = MyOrd.GetInt("ImgFileType");
        }

        /// <summary>
        /// Picking an agent fills SrhAccount with that agent's account. This is skipped while a new
        /// record is being set up or a record is being shown, and when the agent is empty.
        /// </summary>
        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
            if (!InSetNewRecord && !InShowData)
                if (SrhAgent.IsEmpty == false) SrhAccount.Value = DatabaseValues.AgentAccount(SrhAgent.Value);
        }

        /// <summary>
        /// The set-off date and the set-off account show only while the box is checked. Checking it
        /// fills today's date only when no date exists, so a loaded date is kept.
        /// </summary>
        private void RdSetoff_CheckedChanged(object sender, EventArgs e)
        {
            eDSetoff.Visible = SrhSetoffAcc.Visible = RdSetoff.Checked;
            if (!RdSetoff.Checked) eDSetoff.DateValue = 0; else if (eDSetoff.DateValue == 0) eDSetoff.Value = SpFun.Today();
        }

        /// <summary>
        /// RdSetoff has no SaveInField, so its state is rebuilt from the date after each load. Any
        /// DateValue above 10 counts as set.
        /// </summary>
        private void SingleNotePaper_DataRecordLoaded(object sender, EventArgs e)
        {
            RdSetoff.Checked = eDSetoff.DateValue > 10;
        }

        /// <summary>
        /// Empty handlers, attached in InitializeComponent.
        /// </summary>
        private void SingleNotePaper_BeforeDataInsert(object sender, CancelEventArgs e)
        {

        }

        private void SingleNotePaper_DataRecordNew(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The lock-date check uses the later of the done-in date and the data date. For example,
        /// with DateValues of 100 and 120, the date holding 120 is checked.
        /// </summary>
        private void SingleNotePaper_BeforeDataDelete(object sender, CancelEventArgs e)
        {
            if (!e.Cancel) e.Cancel = Classes.PublicMessages.LockDateNotValid(EdDoneIN.DateValue > DataDateControl.DateValue ? DataDateControl.Value : EdDoneIN.Value);
        }

        /// <summary>
        /// Like SrhAgent_ValueChanged, but it fills the contra account, and it is also skipped
        /// during a save.
        /// </summary>
        private void SrhBankAgent_ValueChanged(object sender, EventArgs e)
        {
            if (!InSaveData && !InSetNewRecord && !InShowData)
                if (SrhBankAgent.IsEmpty == false) SrhContraAccount.Value = DatabaseValues.AgentAccount(SrhBankAgent.Value);
        }

        /// <summary>
        /// Printing restriction: it applies when PrintingUnSaved is 0 or below CurrentSecurity.
        /// Then unsaved changes disable printing, and otherwise CheckFormPrinting decides. For
        /// example, with PrintingUnSaved 2 and CurrentSecurity 3, a changed record cannot be
        /// printed.
        /// </summary>
        private void SingleNotePaper_ValueChanged(object sender, EventArgs e)
        {
            if (AccessLevel.PrintingUnSaved == 0 || AccessLevel.PrintingUnSaved < CurrentSecurity)
                if (DataChanged) BtnPrint.Enabled = false; else InheritsXtra.RelatedClasses.DataEntryMethods.CheckFormPrinting(this);
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. GrCollect, GrEndorse and GrReturn share the same
        /// location and size, so the radio handlers decide which one shows. EDEditDate is assigned
        /// as DataDateControl, which BeforeDataDelete compares with EdDoneIN.
        /// </summary>
        private void InitializeComponent()
        {
            NmbNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            NmbInternalNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            NmbValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            EDEditDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            RtlAc = new Dalratra.Controls.EnterDataXtra.XtrRelatedWindow();
            BtViewSetoffEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            eDSetoff = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            enterCheckBoxData3 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            RdSetoff = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            RdReturn = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            RdEndorse = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            RdCollect = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            RdNotCollected = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            LpDes = new Dalratra.Controls.Ribbon.ObdavoLabel();
            TxDescription = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            TxBeneficiary = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            NmbRateValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            SrhIntermediateAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhSetoffAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            EdDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            GrReturn = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            BtViewReturnedEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            eDReturn = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            TxtReturnNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            GrEndorse = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            SrhIndorseAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            EDEndorsed = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            GrCollect = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            BtCollect = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            EDCollected = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            TxBnkName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            SrhContraCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhContraAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            BtRelateBill = new Dalratra.Controls.EnterDataXtra.XtrDataButton();
            xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            TxDocumentNumber = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            SrhBankAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(Errp)).BeginInit();
            RtlAc.SuspendLayout();
            GrReturn.SuspendLayout();
            GrEndorse.SuspendLayout();
            GrCollect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(enterImageData1)).BeginInit();
            SuspendLayout();
            // 
            // BtnClose
            // 
            BtnClose.Location = new Point(654, 576);
            BtnClose.TabIndex = 15;
            // 
            // BtnDelete
            // 
            BtnDelete.Location = new Point(560, 576);
            BtnDelete.TabIndex = 14;
            // 
            // BtnUpdate
            // 
            BtnUpdate.Location = new Point(466, 576);
            BtnUpdate.TabIndex = 13;
            // 
            // BtnNew
            // 
            BtnNew.Location = new Point(372, 576);
            BtnNew.TabIndex = 12;
            // 
            // BtnInsert
            // 
            BtnInsert.Location = new Point(278, 576);
            BtnInsert.TabIndex = 11;
            // 
            // BtnPrint
            // 
            BtnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            BtnPrint.Location = new Point(654, 546);
            BtnPrint.TabIndex = 10;
            BtnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // NmbNumber
            // 
            NmbNumber.ActivateAltAction = false;
            NmbNumber.AllowNegative = true;
            NmbNumber.AllowPart = true;
            NmbNumber.AutoNumber = true;
            NmbNumber.CharsList = "";
            NmbNumber.ClearOnNew = true;
            NmbNumber.DefaultValue = 0D;
            NmbNumber.ExtraKeysCondition = null;
            NmbNumber.FormatType = IFormatetype.Custom;
            NmbNumber.IsNeeded = true;
            NmbNumber.IsUnique = true;
            NmbNumber.LabelTip = "";
            NmbNumber.Location = new Point(10, 9);
            NmbNumber.MaxLength = 256;
            NmbNumber.Name = "NmbNumber";
            NmbNumber.RelatedLabel = null;
            NmbNumber.ReserveWord = "";
            NmbNumber.Size = new Size(234, 21);
            NmbNumber.TabIndex = 0;
            NmbNumber.TextEditorWidth = 129;
            NmbNumber.UseGroupStartNumber = true;
            NmbNumber.Value = 1D;
            NmbNumber.ValueEquation = "";
            // 
            // NmbInternalNumber
            // 
            NmbInternalNumber.ActivateAltAction = false;
            NmbInternalNumber.AllowNegative = true;
            NmbInternalNumber.AllowPart = true;
            NmbInternalNumber.AutoNumber = false;
            NmbInternalNumber.CharsList = "";
            NmbInternalNumber.ClearOnNew = true;
            NmbInternalNumber.DefaultValue = 0D;
            NmbInternalNumber.ExtraKeysCondition = null;
            NmbInternalNumber.FormatType = IFormatetype.Custom;
            NmbInternalNumber.IsNeeded = false;
            NmbInternalNumber.IsUnique = true;
            NmbInternalNumber.LabelTip = "";
            NmbInternalNumber.Location = new Point(10, 36);
            NmbInternalNumber.MaxLength = 256;
            NmbInternalNumber.Name = "NmbInternalNumber";
            NmbInternalNumber.RelatedLabel = null;
            NmbInternalNumber.ReserveWord = "";
            NmbInternalNumber.Size = new Size(234, 21);
            NmbInternalNumber.TabIndex = 1;
            NmbInternalNumber.TextEditorWidth = 129;
            NmbInternalNumber.UseGroupStartNumber = false;
            NmbInternalNumber.Value = 1D;
            NmbInternalNumber.ValueEquation = "";
            // 
            // NmbValue
            // 
            NmbValue.ActivateAltAction = false;
            NmbValue.AllowNegative = true;
            NmbValue.AllowPart = true;
            NmbValue.AutoNumber = false;
            NmbValue.CharsList = "";
            NmbValue.ClearOnNew = true;
            NmbValue.DefaultValue = 0D;
            NmbValue.ExtraKeysCondition = null;
            NmbValue.FormatType = IFormatetype.Ammount;
            NmbValue.IsNeeded = true;
            NmbValue.IsUnique = false;
            NmbValue.LabelTip = "";
            NmbValue.Location = new Point(14, 16);
            NmbValue.MaxLength = 256;
            NmbValue.Name = "NmbValue";
            NmbValue.RelatedLabel = null;
            NmbValue.ReserveWord = "";
            NmbValue.SaveInField = "";
            NmbValue.Size = new Size(300, 21);
            NmbValue.TabIndex = 0;
            NmbValue.TextEditorWidth = 231;
            NmbValue.UseGroupStartNumber = false;
            NmbValue.Value = 0D;
            NmbValue.ValueEquation = "";
            // 
            // EDEditDate
            // 
            EDEditDate.AllowNullValues = false;
            EDEditDate.DateFormat = DateFormats.MinusShort;
            EDEditDate.DateType = IDateType.Miladi;
            EDEditDate.DateValue = 45723D;
            EDEditDate.DefaultValue = new DateTime(0L);
            EDEditDate.Location = new Point(255, 36);
            EDEditDate.MinimumSize = new Size(50, 21);
            EDEditDate.Name = "EDEditDate";
            EDEditDate.OnlyDate = false;
            EDEditDate.RelatedTimeControl = null;
            EDEditDate.Size = new Size(204, 21);
            EDEditDate.TabIndex = 2;
            EDEditDate.TextEditorWidth = 99;
            EDEditDate.Value = new DateTime(2025, 3, 9, 0, 0, 0, 0);
            EDEditDate.ValueEquation = "";
            // 
            // SrhCurrency
            // 
            SrhCurrency.ClearOnNew = true;
            SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCurrency.DefaultValue = "";
            SrhCurrency.IsNeeded = false;
            SrhCurrency.IsUnique = false;
            SrhCurrency.LabelTip = "";
            SrhCurrency.Location = new Point(10, 63);
            SrhCurrency.MaxLength = 256;
            SrhCurrency.Name = "SrhCurrency";
            SrhCurrency.RelatedLabel = null;
            SrhCurrency.SaveInField = "Currency";
            SrhCurrency.SearchAutoType = ICardType.Currency;
            SrhCurrency.SearchCondition = "";
            SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhCurrency.Size = new Size(204, 21);
            SrhCurrency.TabIndex = 3;
            SrhCurrency.TextEditorWidth = 135;
            SrhCurrency.Value = "";
            SrhCurrency.ValueEquation = "";
            // 
            // NmbRate
            // 
            NmbRate.ActivateAltAction = false;
            NmbRate.AllowNegative = true;
            NmbRate.AllowPart = true;
            NmbRate.AutoNumber = true;
            NmbRate.CharsList = "";
            NmbRate.ClearOnNew = false;
            NmbRate.DefaultValue = 0D;
            NmbRate.ExtraKeysCondition = null;
            NmbRate.FormatType = IFormatetype.Rate;
            NmbRate.IsNeeded = false;
            NmbRate.IsUnique = false;
            NmbRate.LabelTip = "";
            NmbRate.Location = new Point(255, 63);
            NmbRate.MaxLength = 256;
            NmbRate.Name = "NmbRate";
            NmbRate.RelatedLabel = null;
            NmbRate.ReserveWord = "";
            NmbRate.Size = new Size(204, 21);
            NmbRate.TabIndex = 4;
            NmbRate.TextEditorWidth = 135;
            NmbRate.UseGroupStartNumber = false;
            NmbRate.Value = 1D;
            NmbRate.ValueEquation = "";
            // 
            // RtlAc
            // 
            RtlAc.BackColor = Color.Transparent;
            RtlAc.Controls.Add(BtViewSetoffEntry);
            RtlAc.Controls.Add(eDSetoff);
            RtlAc.Controls.Add(enterCheckBoxData3);
            RtlAc.Controls.Add(RdSetoff);
            RtlAc.Controls.Add(enterCheckBoxData1);
            RtlAc.Controls.Add(enterCheckBoxData2);
            RtlAc.Controls.Add(RdReturn);
            RtlAc.Controls.Add(RdEndorse);
            RtlAc.Controls.Add(RdCollect);
            RtlAc.Controls.Add(RdNotCollected);
            RtlAc.Controls.Add(LpDes);
            RtlAc.Controls.Add(TxDescription);
            RtlAc.Controls.Add(TxBeneficiary);
            RtlAc.Controls.Add(NmbRateValue);
            RtlAc.Controls.Add(NmbValue);
            RtlAc.Controls.Add(SrhIntermediateAccount);
            RtlAc.Controls.Add(xtrSearchData3);
            RtlAc.Controls.Add(xtrSearchData1);
            RtlAc.Controls.Add(SrhCostCenter);
            RtlAc.Controls.Add(SrhAgent);
            RtlAc.Controls.Add(SrhSetoffAcc);
            RtlAc.Controls.Add(SrhAccount);
            RtlAc.Controls.Add(EdDate);
            RtlAc.Controls.Add(GrReturn);
            RtlAc.Controls.Add(GrEndorse);
            RtlAc.Controls.Add(GrCollect);
            RtlAc.DataChanged = false;
            RtlAc.DataMainGuideField = "AmtGross_ID";
            RtlAc.InShowData = false;
            RtlAc.Location = new Point(12, 87);
            RtlAc.Name = "RtlAc";
            RtlAc.RelatedControl = null;
            RtlAc.Size = new Size(726, 341);
            RtlAc.TabIndex = 5;
            RtlAc.TabStop = false;
            RtlAc.Word = "";
            RtlAc.DataRecordShown += new EventHandler(RtlAc_DataRecordShown);
            // 
            // BtViewSetoffEntry
            // 
            BtViewSetoffEntry.Location = new Point(587, 62);
            BtViewSetoffEntry.MyCommand = FormCommand.None;
            BtViewSetoffEntry.Name = "BtViewSetoffEntry";
            BtViewSetoffEntry.PauseEvent = false;
            BtViewSetoffEntry.Size = new Size(129, 23);
            BtViewSetoffEntry.TabIndex = 19;
            BtViewSetoffEntry.Visible = false;
            BtViewSetoffEntry.Word = "";
            // 
            // eDSetoff
            // 
            eDSetoff.AllowNullValues = true;
            eDSetoff.DateFormat = DateFormats.MinusShort;
            eDSetoff.DateType = IDateType.Miladi;
            eDSetoff.DateValue = 45723D;
            eDSetoff.DefaultValue = new DateTime(0L);
            eDSetoff.LabelAreaWidthTemplate = "";
            eDSetoff.Location = new Point(472, 63);
            eDSetoff.MinimumSize = new Size(50, 21);
            eDSetoff.Name = "eDSetoff";
            eDSetoff.OnlyDate = false;
            eDSetoff.RelatedTimeControl = null;
            eDSetoff.SaveInField = "SetoffDate";
            eDSetoff.Size = new Size(114, 21);
            eDSetoff.TabIndex = 0;
            eDSetoff.TextEditorWidth = 82;
            eDSetoff.Value = new DateTime(2025, 3, 9, 0, 0, 0, 0);
            eDSetoff.ValueEquation = "";
            eDSetoff.Visible = false;
            // 
            // enterCheckBoxData3
            // 
            enterCheckBoxData3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            enterCheckBoxData3.CommandKey = "";
            enterCheckBoxData3.DefaultValue = false;
            enterCheckBoxData3.Location = new Point(525, 40);
            enterCheckBoxData3.Name = "enterCheckBoxData3";
            enterCheckBoxData3.Size = new Size(191, 21);
            enterCheckBoxData3.TabIndex = 33;
            enterCheckBoxData3.Value = 0;
            // 
            // RdSetoff
            // 
            RdSetoff.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            RdSetoff.CommandKey = "";
            RdSetoff.DefaultValue = false;
            RdSetoff.Location = new Point(368, 63);
            RdSetoff.Name = "RdSetoff";
            RdSetoff.SaveInField = "";
            RdSetoff.Size = new Size(103, 21);
            RdSetoff.TabIndex = 33;
            RdSetoff.Value = 0;
            RdSetoff.CheckedChanged += new EventHandler(RdSetoff_CheckedChanged);
            // 
            // enterCheckBoxData1
            // 
            enterCheckBoxData1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            enterCheckBoxData1.CommandKey = "";
            enterCheckBoxData1.DefaultValue = false;
            enterCheckBoxData1.Location = new Point(368, 40);
            enterCheckBoxData1.Name = "enterCheckBoxData1";
            enterCheckBoxData1.Size = new Size(144, 21);
            enterCheckBoxData1.TabIndex = 33;
            enterCheckBoxData1.Value = 0;
            // 
            // enterCheckBoxData2
            // 
            enterCheckBoxData2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            enterCheckBoxData2.CommandKey = "";
            enterCheckBoxData2.DefaultValue = false;
            enterCheckBoxData2.Location = new Point(223, 47);
            enterCheckBoxData2.Name = "enterCheckBoxData2";
            enterCheckBoxData2.Size = new Size(139, 21);
            enterCheckBoxData2.TabIndex = 33;
            enterCheckBoxData2.Value = 0;
            // 
            // RdReturn
            // 
            RdReturn.AutoLoadFromRecord = false;
            RdReturn.AutoSaveFromRecord = true;
            RdReturn.CheckedValue = 0;
            RdReturn.DefaultValue = false;
            RdReturn.Location = new Point(14, 308);
            RdReturn.MyControl = null;
            RdReturn.Name = "RdReturn";
            RdReturn.Size = new Size(121, 23);
            RdReturn.TabIndex = 12;
            RdReturn.CheckedChanged += new EventHandler(RdReturn_CheckedChanged);
            // 
            // RdEndorse
            // 
            RdEndorse.AutoLoadFromRecord = false;
            RdEndorse.AutoSaveFromRecord = true;
            RdEndorse.CheckedValue = 0;
            RdEndorse.DefaultValue = false;
            RdEndorse.Location = new Point(13, 282);
            RdEndorse.MyControl = null;
            RdEndorse.Name = "RdEndorse";
            RdEndorse.Size = new Size(145, 23);
            RdEndorse.TabIndex = 11;
            RdEndorse.CheckedChanged += new EventHandler(RdEndorse_CheckedChanged);
            // 
            // RdCollect
            // 
            RdCollect.AutoLoadFromRecord = true;
            RdCollect.AutoSaveFromRecord = true;
            RdCollect.CheckedValue = 1;
            RdCollect.DefaultValue = false;
            RdCollect.Location = new Point(13, 256);
            RdCollect.MyControl = null;
            RdCollect.Name = "RdCollect";
            RdCollect.Size = new Size(97, 23);
            RdCollect.TabIndex = 10;
            RdCollect.CheckedChanged += new EventHandler(xtrRadioButton2_CheckedChanged);
            // 
            // RdNotCollected
            // 
            RdNotCollected.AutoLoadFromRecord = true;
            RdNotCollected.AutoSaveFromRecord = true;
            RdNotCollected.Checked = true;
            RdNotCollected.CheckedValue = 0;
            RdNotCollected.DefaultValue = true;
            RdNotCollected.Location = new Point(13, 230);
            RdNotCollected.MyControl = null;
            RdNotCollected.Name = "RdNotCollected";
            RdNotCollected.Size = new Size(118, 23);
            RdNotCollected.TabIndex = 9;
            // 
            // LpDes
            // 
            LpDes.Location = new Point(421, 112);
            LpDes.Name = "LpDes";
            LpDes.Size = new Size(263, 16);
            LpDes.TabIndex = 2;
            LpDes.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // TxDescription
            // 
            TxDescription.ActivateAltAction = false;
            TxDescription.CharsList = "";
            TxDescription.ClearOnNew = true;
            TxDescription.IsNeeded = false;
            TxDescription.IsUnique = false;
            TxDescription.LabelAreaWidthTemplate = "";
            TxDescription.LabelTip = "";
            TxDescription.Location = new Point(368, 129);
            TxDescription.MaxLength = 256;
            TxDescription.Multiline = true;
            TxDescription.Name = "TxDescription";
            TxDescription.RelatedLabel = LpDes;
            TxDescription.ReserveWord = "";
            TxDescription.Size = new Size(348, 64);
            TxDescription.TabIndex = 6;
            TxDescription.TextEditorWidth = 342;
            TxDescription.ValueEquation = "";
            TxDescription.Word = "";
            // 
            // TxBeneficiary
            // 
            TxBeneficiary.ActivateAltAction = false;
            TxBeneficiary.CharsList = "";
            TxBeneficiary.ClearOnNew = true;
            TxBeneficiary.IsNeeded = false;
            TxBeneficiary.IsUnique = false;
            TxBeneficiary.LabelTip = "";
            TxBeneficiary.Location = new Point(14, 140);
            TxBeneficiary.MaxLength = 256;
            TxBeneficiary.Name = "TxBeneficiary";
            TxBeneficiary.RelatedLabel = null;
            TxBeneficiary.ReserveWord = "";
            TxBeneficiary.Size = new Size(348, 21);
            TxBeneficiary.TabIndex = 4;
            TxBeneficiary.TextEditorWidth = 243;
            TxBeneficiary.ValueEquation = "";
            // 
            // NmbRateValue
            // 
            NmbRateValue.ActivateAltAction = false;
            NmbRateValue.AllowNegative = true;
            NmbRateValue.AllowPart = true;
            NmbRateValue.AutoNumber = false;
            NmbRateValue.CharsList = "";
            NmbRateValue.ClearOnNew = true;
            NmbRateValue.DefaultValue = 0D;
            NmbRateValue.ExtraKeysCondition = null;
            NmbRateValue.FormatType = IFormatetype.Ammount;
            NmbRateValue.IsNeeded = true;
            NmbRateValue.IsUnique = false;
            NmbRateValue.LabelTip = "";
            NmbRateValue.Location = new Point(329, 16);
            NmbRateValue.MaxLength = 256;
            NmbRateValue.Name = "NmbRateValue";
            NmbRateValue.RelatedLabel = null;
            NmbRateValue.ReserveWord = "";
            NmbRateValue.SaveInField = "";
            NmbRateValue.Size = new Size(300, 21);
            NmbRateValue.TabIndex = 1;
            NmbRateValue.TextEditorWidth = 231;
            NmbRateValue.UseGroupStartNumber = false;
            NmbRateValue.Value = 0D;
            NmbRateValue.ValueEquation = "";
            // 
            // SrhIntermediateAccount
            // 
            SrhIntermediateAccount.ClearOnNew = true;
            SrhIntermediateAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhIntermediateAccount.DefaultValue = "";
            SrhIntermediateAccount.IsNeeded = false;
            SrhIntermediateAccount.IsUnique = false;
            SrhIntermediateAccount.LabelTip = "";
            SrhIntermediateAccount.Location = new Point(368, 232);
            SrhIntermediateAccount.MaxLength = 256;
            SrhIntermediateAccount.Name = "SrhIntermediateAccount";
            SrhIntermediateAccount.RelatedLabel = null;
            SrhIntermediateAccount.SearchAutoType = ICardType.NormalAccounts;
            SrhIntermediateAccount.SearchCondition = "";
            SrhIntermediateAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhIntermediateAccount.Size = new Size(301, 21);
            SrhIntermediateAccount.TabIndex = 5;
            SrhIntermediateAccount.TextEditorWidth = 196;
            SrhIntermediateAccount.Value = "";
            SrhIntermediateAccount.ValueEquation = "";
            SrhIntermediateAccount.Visible = false;
            // 
            // xtrSearchData3
            // 
            xtrSearchData3.ClearOnNew = true;
            xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData3.DefaultValue = "";
            xtrSearchData3.IsNeeded = false;
            xtrSearchData3.IsUnique = false;
            xtrSearchData3.LabelTip = "";
            xtrSearchData3.Location = new Point(368, 202);
            xtrSearchData3.MaxLength = 256;
            xtrSearchData3.Name = "xtrSearchData3";
            xtrSearchData3.RelatedLabel = null;
            xtrSearchData3.SearchAutoType = ICardType.Projects;
            xtrSearchData3.SearchCondition = "";
            xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData3.Size = new Size(301, 21);
            xtrSearchData3.TabIndex = 5;
            xtrSearchData3.TextEditorWidth = 196;
            xtrSearchData3.Value = "";
            xtrSearchData3.ValueEquation = "";
            // 
            // xtrSearchData1
            // 
            xtrSearchData1.ClearOnNew = true;
            xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData1.DefaultValue = "";
            xtrSearchData1.IsNeeded = false;
            xtrSearchData1.IsUnique = false;
            xtrSearchData1.LabelTip = "";
            xtrSearchData1.Location = new Point(14, 202);
            xtrSearchData1.MaxLength = 256;
            xtrSearchData1.Name = "xtrSearchData1";
            xtrSearchData1.RelatedLabel = null;
            xtrSearchData1.SearchAutoType = ICardType.Branches;
            xtrSearchData1.SearchCondition = "";
            xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData1.Size = new Size(301, 21);
            xtrSearchData1.TabIndex = 5;
            xtrSearchData1.TextEditorWidth = 196;
            xtrSearchData1.Value = "";
            xtrSearchData1.ValueEquation = "";
            // 
            // SrhCostCenter
            // 
            SrhCostCenter.ClearOnNew = true;
            SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCostCenter.DefaultValue = "";
            SrhCostCenter.IsNeeded = false;
            SrhCostCenter.IsUnique = false;
            SrhCostCenter.LabelTip = "";
            SrhCostCenter.Location = new Point(14, 171);
            SrhCostCenter.MaxLength = 256;
            SrhCostCenter.Name = "SrhCostCenter";
            SrhCostCenter.RelatedLabel = null;
            SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            SrhCostCenter.SearchCondition = "";
            SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhCostCenter.Size = new Size(301, 21);
            SrhCostCenter.TabIndex = 5;
            SrhCostCenter.TextEditorWidth = 196;
            SrhCostCenter.Value = "";
            SrhCostCenter.ValueEquation = "";
            // 
            // SrhAgent
            // 
            SrhAgent.ClearOnNew = true;
            SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhAgent.DefaultValue = "";
            SrhAgent.IsNeeded = false;
            SrhAgent.IsUnique = false;
            SrhAgent.LabelTip = "";
            SrhAgent.Location = new Point(14, 109);
            SrhAgent.MaxLength = 256;
            SrhAgent.Name = "SrhAgent";
            SrhAgent.RelatedLabel = null;
            SrhAgent.SearchAutoType = ICardType.AgentsCards;
            SrhAgent.SearchCondition = "";
            SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhAgent.Size = new Size(301, 21);
            SrhAgent.TabIndex = 3;
            SrhAgent.TextEditorWidth = 196;
            SrhAgent.Value = "";
            SrhAgent.ValueEquation = "";
            SrhAgent.ValueChanged += new EventHandler(SrhAgent_ValueChanged);
            // 
            // SrhSetoffAcc
            // 
            SrhSetoffAcc.ClearOnNew = true;
            SrhSetoffAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhSetoffAcc.DefaultValue = "";
            SrhSetoffAcc.IsNeeded = false;
            SrhSetoffAcc.IsUnique = false;
            SrhSetoffAcc.LabelTip = "";
            SrhSetoffAcc.Location = new Point(376, 86);
            SrhSetoffAcc.MaxLength = 256;
            SrhSetoffAcc.Name = "SrhSetoffAcc";
            SrhSetoffAcc.RelatedLabel = null;
            SrhSetoffAcc.SearchAutoType = ICardType.NormalAccounts;
            SrhSetoffAcc.SearchCondition = "";
            SrhSetoffAcc.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhSetoffAcc.Size = new Size(301, 21);
            SrhSetoffAcc.TabIndex = 3;
            SrhSetoffAcc.TextEditorWidth = 196;
            SrhSetoffAcc.Value = "";
            SrhSetoffAcc.ValueEquation = "";
            SrhSetoffAcc.Visible = false;
            // 
            // SrhAccount
            // 
            SrhAccount.ClearOnNew = true;
            SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhAccount.DefaultValue = "";
            SrhAccount.IsNeeded = true;
            SrhAccount.IsUnique = false;
            SrhAccount.LabelTip = "";
            SrhAccount.Location = new Point(14, 78);
            SrhAccount.MaxLength = 256;
            SrhAccount.Name = "SrhAccount";
            SrhAccount.RelatedLabel = null;
            SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            SrhAccount.SearchCondition = "";
            SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhAccount.Size = new Size(301, 21);
            SrhAccount.TabIndex = 3;
            SrhAccount.TextEditorWidth = 196;
            SrhAccount.Value = "";
            SrhAccount.ValueEquation = "";
            // 
            // EdDate
            // 
            EdDate.AllowNullValues = false;
            EdDate.DateFormat = DateFormats.MinusShort;
            EdDate.DateType = IDateType.Miladi;
            EdDate.DateValue = 45723D;
            EdDate.DefaultValue = new DateTime(0L);
            EdDate.Location = new Point(13, 47);
            EdDate.MinimumSize = new Size(50, 21);
            EdDate.Name = "EdDate";
            EdDate.OnlyDate = false;
            EdDate.RelatedTimeControl = null;
            EdDate.Size = new Size(200, 21);
            EdDate.TabIndex = 2;
            EdDate.TextEditorWidth = 131;
            EdDate.Value = new DateTime(2025, 3, 9, 0, 0, 0, 0);
            EdDate.ValueEquation = "";
            // 
            // GrReturn
            // 
            GrReturn.BackColor = Color.Transparent;
            GrReturn.Controls.Add(xtrSearchData5);
            GrReturn.Controls.Add(BtViewReturnedEntry);
            GrReturn.Controls.Add(eDReturn);
            GrReturn.Controls.Add(TxtReturnNotes);
            GrReturn.Location = new Point(161, 257);
            GrReturn.Name = "GrReturn";
            GrReturn.RelatedControl = null;
            GrReturn.Size = new Size(555, 74);
            GrReturn.TabIndex = 8;
            GrReturn.TabStop = false;
            GrReturn.Visible = false;
            GrReturn.Word = "";
            // 
            // xtrSearchData5
            // 
            xtrSearchData5.ClearOnNew = true;
            xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData5.DefaultValue = "";
            xtrSearchData5.IsNeeded = false;
            xtrSearchData5.IsUnique = false;
            xtrSearchData5.LabelTip = "";
            xtrSearchData5.Location = new Point(215, 16);
            xtrSearchData5.MaxLength = 256;
            xtrSearchData5.Name = "xtrSearchData5";
            xtrSearchData5.RelatedLabel = null;
            xtrSearchData5.SearchAutoType = ICardType.NormalAccounts;
            xtrSearchData5.SearchCondition = "";
            xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData5.Size = new Size(293, 21);
            xtrSearchData5.TabIndex = 21;
            xtrSearchData5.TextEditorWidth = 224;
            xtrSearchData5.Value = "";
            xtrSearchData5.ValueEquation = "";
            // 
            // BtViewReturnedEntry
            // 
            BtViewReturnedEntry.Location = new Point(387, 44);
            BtViewReturnedEntry.MyCommand = FormCommand.None;
            BtViewReturnedEntry.Name = "BtViewReturnedEntry";
            BtViewReturnedEntry.PauseEvent = false;
            BtViewReturnedEntry.Size = new Size(159, 21);
            BtViewReturnedEntry.TabIndex = 20;
            BtViewReturnedEntry.Visible = false;
            BtViewReturnedEntry.Word = "";
            // 
            // eDReturn
            // 
            eDReturn.AllowNullValues = true;
            eDReturn.DateFormat = DateFormats.MinusShort;
            eDReturn.DateType = IDateType.Miladi;
            eDReturn.DateValue = 45723D;
            eDReturn.DefaultValue = new DateTime(0L);
            eDReturn.Location = new Point(10, 16);
            eDReturn.MinimumSize = new Size(50, 21);
            eDReturn.Name = "eDReturn";
            eDReturn.OnlyDate = false;
            eDReturn.RelatedTimeControl = null;
            eDReturn.SaveInField = "NoteBackDate";
            eDReturn.Size = new Size(200, 21);
            eDReturn.TabIndex = 0;
            eDReturn.TextEditorWidth = 137;
            eDReturn.Value = new DateTime(2025, 3, 9, 0, 0, 0, 0);
            eDReturn.ValueEquation = "";
            // 
            // TxtReturnNotes
            // 
            TxtReturnNotes.ActivateAltAction = false;
            TxtReturnNotes.CharsList = "";
            TxtReturnNotes.ClearOnNew = true;
            TxtReturnNotes.IsNeeded = false;
            TxtReturnNotes.IsUnique = false;
            TxtReturnNotes.LabelTip = "";
            TxtReturnNotes.Location = new Point(10, 44);
            TxtReturnNotes.MaxLength = 256;
            TxtReturnNotes.Name = "TxtReturnNotes";
            TxtReturnNotes.RelatedLabel = null;
            TxtReturnNotes.ReserveWord = "";
            TxtReturnNotes.Size = new Size(364, 21);
            TxtReturnNotes.TabIndex = 4;
            TxtReturnNotes.TextEditorWidth = 301;
            TxtReturnNotes.ValueEquation = "";
            // 
            // GrEndorse
            // 
            GrEndorse.BackColor = Color.Transparent;
            GrEndorse.Controls.Add(SrhIndorseAccount);
            GrEndorse.Controls.Add(EDEndorsed);
            GrEndorse.Location = new Point(161, 257);
            GrEndorse.Name = "GrEndorse";
            GrEndorse.RelatedControl = null;
            GrEndorse.Size = new Size(555, 74);
            GrEndorse.TabIndex = 8;
            GrEndorse.TabStop = false;
            GrEndorse.Visible = false;
            GrEndorse.Word = "";
            // 
            // SrhIndorseAccount
            // 
            SrhIndorseAccount.ClearOnNew = true;
            SrhIndorseAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhIndorseAccount.DefaultValue = "";
            SrhIndorseAccount.IsNeeded = false;
            SrhIndorseAccount.IsUnique = false;
            SrhIndorseAccount.LabelTip = "";
            SrhIndorseAccount.Location = new Point(11, 44);
            SrhIndorseAccount.MaxLength = 256;
            SrhIndorseAccount.Name = "SrhIndorseAccount";
            SrhIndorseAccount.RelatedLabel = null;
            SrhIndorseAccount.SaveInField = "AcceptanceInNO";
            SrhIndorseAccount.SearchAutoType = ICardType.NormalAccounts;
            SrhIndorseAccount.SearchCondition = "";
            SrhIndorseAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhIndorseAccount.Size = new Size(274, 21);
            SrhIndorseAccount.TabIndex = 1;
            SrhIndorseAccount.TextEditorWidth = 169;
            SrhIndorseAccount.Value = "";
            SrhIndorseAccount.ValueEquation = "";
            // 
            // EDEndorsed
            // 
            EDEndorsed.AllowNullValues = true;
            EDEndorsed.DateFormat = DateFormats.MinusShort;
            EDEndorsed.DateType = IDateType.Miladi;
            EDEndorsed.DateValue = 45723D;
            EDEndorsed.DefaultValue = new DateTime(0L);
            EDEndorsed.Location = new Point(11, 16);
            EDEndorsed.MinimumSize = new Size(50, 21);
            EDEndorsed.Name = "EDEndorsed";
            EDEndorsed.OnlyDate = false;
            EDEndorsed.RelatedTimeControl = null;
            EDEndorsed.Size = new Size(200, 21);
            EDEndorsed.TabIndex = 0;
            EDEndorsed.TextEditorWidth = 137;
            EDEndorsed.Value = new DateTime(2025, 3, 9, 0, 0, 0, 0);
            EDEndorsed.ValueEquation = "";
            // 
            // GrCollect
            // 
            GrCollect.BackColor = Color.Transparent;
            GrCollect.Controls.Add(BtCollect);
            GrCollect.Controls.Add(EDCollected);
            GrCollect.Location = new Point(161, 257);
            GrCollect.Name = "GrCollect";
            GrCollect.RelatedControl = null;
            GrCollect.Size = new Size(555, 74);
            GrCollect.TabIndex = 7;
            GrCollect.TabStop = false;
            GrCollect.Visible = false;
            GrCollect.Word = "";
            // 
            // BtCollect
            // 
            BtCollect.Location = new Point(10, 44);
            BtCollect.MyCommand = FormCommand.None;
            BtCollect.Name = "BtCollect";
            BtCollect.PauseEvent = false;
            BtCollect.Size = new Size(307, 23);
            BtCollect.TabIndex = 18;
            BtCollect.Word = "";
            // 
            // EDCollected
            // 
            EDCollected.AllowNullValues = true;
            EDCollected.DateFormat = DateFormats.MinusShort;
            EDCollected.DateType = IDateType.Miladi;
            EDCollected.DateValue = 45723D;
            EDCollected.DefaultValue = new DateTime(0L);
            EDCollected.Location = new Point(10, 16);
            EDCollected.MinimumSize = new Size(50, 21);
            EDCollected.Name = "EDCollected";
            EDCollected.OnlyDate = false;
            EDCollected.RelatedTimeControl = null;
            EDCollected.Size = new Size(200, 21);
            EDCollected.TabIndex = 0;
            EDCollected.TextEditorWidth = 137;
            EDCollected.Value = new DateTime(2025, 3, 9, 0, 0, 0, 0);
            EDCollected.ValueEquation = "";
            // 
            // obdavoLabel2
            // 
            obdavoLabel2.Location = new Point(364, 430);
            obdavoLabel2.Name = "obdavoLabel2";
            obdavoLabel2.Size = new Size(288, 16);
            obdavoLabel2.TabIndex = 14;
            obdavoLabel2.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // TxNotes
            // 
            TxNotes.ActivateAltAction = false;
            TxNotes.CharsList = "";
            TxNotes.ClearOnNew = true;
            TxNotes.IsNeeded = false;
            TxNotes.IsUnique = false;
            TxNotes.LabelAreaWidthTemplate = "";
            TxNotes.LabelTip = "";
            TxNotes.Location = new Point(364, 449);
            TxNotes.MaxLength = 256;
            TxNotes.Multiline = true;
            TxNotes.Name = "TxNotes";
            TxNotes.RelatedLabel = obdavoLabel2;
            TxNotes.ReserveWord = "";
            TxNotes.Size = new Size(364, 63);
            TxNotes.TabIndex = 9;
            TxNotes.TextEditorWidth = 358;
            TxNotes.ValueEquation = "";
            TxNotes.Word = "";
            // 
            // TxBnkName
            // 
            TxBnkName.ActivateAltAction = false;
            TxBnkName.CharsList = "";
            TxBnkName.ClearOnNew = true;
            TxBnkName.IsNeeded = false;
            TxBnkName.IsUnique = false;
            TxBnkName.LabelTip = "";
            TxBnkName.Location = new Point(14, 463);
            TxBnkName.MaxLength = 256;
            TxBnkName.Name = "TxBnkName";
            TxBnkName.RelatedLabel = null;
            TxBnkName.ReserveWord = "";
            TxBnkName.Size = new Size(344, 21);
            TxBnkName.TabIndex = 7;
            TxBnkName.TextEditorWidth = 239;
            TxBnkName.ValueEquation = "";
            // 
            // SrhContraCostCenter
            // 
            SrhContraCostCenter.ClearOnNew = true;
            SrhContraCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhContraCostCenter.DefaultValue = "";
            SrhContraCostCenter.IsNeeded = false;
            SrhContraCostCenter.IsUnique = false;
            SrhContraCostCenter.LabelTip = "";
            SrhContraCostCenter.Location = new Point(14, 491);
            SrhContraCostCenter.MaxLength = 256;
            SrhContraCostCenter.Name = "SrhContraCostCenter";
            SrhContraCostCenter.RelatedLabel = null;
            SrhContraCostCenter.SearchAutoType = ICardType.CostCenters;
            SrhContraCostCenter.SearchCondition = "";
            SrhContraCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhContraCostCenter.Size = new Size(306, 21);
            SrhContraCostCenter.TabIndex = 8;
            SrhContraCostCenter.TextEditorWidth = 201;
            SrhContraCostCenter.Value = "";
            SrhContraCostCenter.ValueEquation = "";
            // 
            // SrhContraAccount
            // 
            SrhContraAccount.ClearOnNew = true;
            SrhContraAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhContraAccount.DefaultValue = "";
            SrhContraAccount.IsNeeded = true;
            SrhContraAccount.IsUnique = false;
            SrhContraAccount.LabelTip = "";
            SrhContraAccount.Location = new Point(14, 435);
            SrhContraAccount.MaxLength = 256;
            SrhContraAccount.Name = "SrhContraAccount";
            SrhContraAccount.RelatedLabel = null;
            SrhContraAccount.SearchAutoType = ICardType.NormalAccounts;
            SrhContraAccount.SearchCondition = "";
            SrhContraAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhContraAccount.Size = new Size(306, 21);
            SrhContraAccount.TabIndex = 6;
            SrhContraAccount.TextEditorWidth = 201;
            SrhContraAccount.Value = "";
            SrhContraAccount.ValueEquation = "";
            // 
            // EdDoneIN
            // 
            EdDoneIN.AllowNullValues = false;
            EdDoneIN.DateFormat = DateFormats.MinusShort;
            EdDoneIN.DateType = IDateType.Miladi;
            EdDoneIN.DateValue = 45723D;
            EdDoneIN.DefaultValue = new DateTime(0L);
            EdDoneIN.Enabled = false;
            EdDoneIN.Location = new Point(484, 36);
            EdDoneIN.MinimumSize = new Size(50, 21);
            EdDoneIN.Name = "EdDoneIN";
            EdDoneIN.OnlyDate = false;
            EdDoneIN.RelatedTimeControl = null;
            EdDoneIN.Size = new Size(141, 21);
            EdDoneIN.TabIndex = 6;
            EdDoneIN.TabStop = false;
            EdDoneIN.TextEditorWidth = 84;
            EdDoneIN.Value = new DateTime(2025, 3, 9, 0, 0, 0, 0);
            EdDoneIN.ValueEquation = "";
            // 
            // securityComboBox1
            // 
            securityComboBox1.DrawMode = DrawMode.Normal;
            securityComboBox1.DroppedDown = false;
            securityComboBox1.Editable = false;
            securityComboBox1.FormatInfo = null;
            securityComboBox1.FormatString = "";
            securityComboBox1.FormattingEnabled = false;
            securityComboBox1.ItemHeight = 23;
            securityComboBox1.LabelAreaWidthTemplate = "";
            securityComboBox1.Location = new Point(255, 9);
            securityComboBox1.Name = "securityComboBox1";
            securityComboBox1.Size = new Size(157, 21);
            securityComboBox1.Sorted = false;
            securityComboBox1.TabIndex = 16;
            securityComboBox1.TabStop = false;
            securityComboBox1.TextEditorWidth = 96;
            // 
            // BtEntry
            // 
            BtEntry.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtEntry.Location = new Point(372, 546);
            BtEntry.MyCommand = FormCommand.None;
            BtEntry.Name = "BtEntry";
            BtEntry.PauseEvent = false;
            BtEntry.Size = new Size(133, 23);
            BtEntry.TabIndex = 17;
            // 
            // xtrToggleButton1
            // 
            xtrToggleButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            xtrToggleButton1.Location = new Point(278, 546);
            xtrToggleButton1.Name = "xtrToggleButton1";
            xtrToggleButton1.Size = new Size(88, 23);
            xtrToggleButton1.TabIndex = 54;
            xtrToggleButton1.Word = "";
            // 
            // BtBrowse
            // 
            BtBrowse.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            BtBrowse.Location = new Point(188, 546);
            BtBrowse.MyCommand = "";
            BtBrowse.Name = "BtBrowse";
            BtBrowse.SecurityKey = null;
            BtBrowse.Size = new Size(85, 52);
            BtBrowse.StartLocation = new Point(0, 0);
            BtBrowse.TabIndex = 55;
            // 
            // enterImageData1
            // 
            enterImageData1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            enterImageData1.BackColor = Color.Transparent;
            enterImageData1.BorderStyle = BorderStyle.FixedSingle;
            enterImageData1.BrowseButton = BtBrowse;
            enterImageData1.FileType = 0;
            enterImageData1.IsNeeded = false;
            enterImageData1.Location = new Point(123, 546);
            enterImageData1.MyFunction = "";
            enterImageData1.Name = "enterImageData1";
            enterImageData1.RelatedValue = null;
            enterImageData1.Size = new Size(62, 51);
            enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
            enterImageData1.TabIndex = 56;
            enterImageData1.TabStop = false;
            // 
            // xtrSearchData2
            // 
            xtrSearchData2.ClearOnNew = true;
            xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData2.DefaultValue = "";
            xtrSearchData2.IsNeeded = false;
            xtrSearchData2.IsUnique = false;
            xtrSearchData2.LabelTip = "";
            xtrSearchData2.Location = new Point(14, 519);
            xtrSearchData2.MaxLength = 256;
            xtrSearchData2.Name = "xtrSearchData2";
            xtrSearchData2.RelatedLabel = null;
            xtrSearchData2.SearchAutoType = ICardType.Branches;
            xtrSearchData2.SearchCondition = "";
            xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData2.Size = new Size(306, 21);
            xtrSearchData2.TabIndex = 57;
            xtrSearchData2.TextEditorWidth = 201;
            xtrSearchData2.Value = "";
            xtrSearchData2.ValueEquation = "";
            // 
            // BtRelateBill
            // 
            BtRelateBill.Location = new Point(511, 546);
            BtRelateBill.Name = "BtRelateBill";
            BtRelateBill.SearshAutoType = ICardType.None;
            BtRelateBill.Size = new Size(137, 23);
            BtRelateBill.TabIndex = 61;
            BtRelateBill.Value = "";
            // 
            // xtrSearchData4
            // 
            xtrSearchData4.ClearOnNew = true;
            xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData4.DefaultValue = "";
            xtrSearchData4.IsNeeded = false;
            xtrSearchData4.IsUnique = false;
            xtrSearchData4.LabelTip = "";
            xtrSearchData4.Location = new Point(364, 519);
            xtrSearchData4.MaxLength = 256;
            xtrSearchData4.Name = "xtrSearchData4";
            xtrSearchData4.RelatedLabel = null;
            xtrSearchData4.SearchAutoType = ICardType.Projects;
            xtrSearchData4.SearchCondition = "";
            xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData4.Size = new Size(301, 21);
            xtrSearchData4.TabIndex = 62;
            xtrSearchData4.TextEditorWidth = 196;
            xtrSearchData4.Value = "";
            xtrSearchData4.ValueEquation = "";
            // 
            // TxDocumentNumber
            // 
            TxDocumentNumber.ActivateAltAction = false;
            TxDocumentNumber.CharsList = "";
            TxDocumentNumber.ClearOnNew = true;
            TxDocumentNumber.IsNeeded = false;
            TxDocumentNumber.IsUnique = false;
            TxDocumentNumber.LabelTip = "";
            TxDocumentNumber.Location = new Point(484, 63);
            TxDocumentNumber.MaxLength = 256;
            TxDocumentNumber.Name = "TxDocumentNumber";
            TxDocumentNumber.RelatedLabel = null;
            TxDocumentNumber.ReserveWord = "";
            TxDocumentNumber.Size = new Size(254, 21);
            TxDocumentNumber.TabIndex = 63;
            TxDocumentNumber.TextEditorWidth = 157;
            TxDocumentNumber.ValueEquation = "";
            // 
            // SrhBankAgent
            // 
            SrhBankAgent.ClearOnNew = true;
            SrhBankAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhBankAgent.DefaultValue = "";
            SrhBankAgent.IsNeeded = false;
            SrhBankAgent.IsUnique = false;
            SrhBankAgent.LabelTip = "";
            SrhBankAgent.Location = new Point(14, 463);
            SrhBankAgent.MaxLength = 256;
            SrhBankAgent.Name = "SrhBankAgent";
            SrhBankAgent.RelatedLabel = null;
            SrhBankAgent.SearchAutoType = ICardType.AgentsCards;
            SrhBankAgent.SearchCondition = "";
            SrhBankAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhBankAgent.Size = new Size(306, 21);
            SrhBankAgent.TabIndex = 64;
            SrhBankAgent.TextEditorWidth = 237;
            SrhBankAgent.Value = "";
            SrhBankAgent.ValueEquation = "";
            SrhBankAgent.Visible = false;
            SrhBankAgent.ValueChanged += new EventHandler(SrhBankAgent_ValueChanged);
            // 
            // SingleNotePaper
            // 
            AllowPrinting = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CardCurrency = SrhCurrency;
            CardDateControl = EdDoneIN;
            CardRate = NmbRate;
            ClientSize = new Size(750, 606);
            Controls.Add(SrhBankAgent);
            Controls.Add(TxDocumentNumber);
            Controls.Add(xtrSearchData4);
            Controls.Add(BtRelateBill);
            Controls.Add(xtrSearchData2);
            Controls.Add(BtBrowse);
            Controls.Add(enterImageData1);
            Controls.Add(xtrToggleButton1);
            Controls.Add(BtEntry);
            Controls.Add(securityComboBox1);
            Controls.Add(obdavoLabel2);
            Controls.Add(TxNotes);
            Controls.Add(TxBnkName);
            Controls.Add(SrhContraCostCenter);
            Controls.Add(SrhContraAccount);
            Controls.Add(NmbRate);
            Controls.Add(SrhCurrency);
            Controls.Add(EdDoneIN);
            Controls.Add(EDEditDate);
            Controls.Add(NmbInternalNumber);
            Controls.Add(NmbNumber);
            Controls.Add(RtlAc);
            DataDateControl = EDEditDate;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "SingleNotePaper";
            Text = "SingleNotePaper";
            BeforeDataInsert += new CancelEventHandler(SingleNotePaper_BeforeDataInsert);
            BeforeDataDelete += new CancelEventHandler(SingleNotePaper_BeforeDataDelete);
            BeforeDataSave += new CancelEventHandler(SingleNotePaper_BeforeDataSave);
            DataUpdateSuccessfully += new EventHandler(SingleNotePaper_DataUpdateSuccessfully);
            DataInsertedSuccessfully += new EventHandler(SingleNotePaper_DataInsertedSuccessfully);
            DataRecordLoaded += new EventHandler(SingleNotePaper_DataRecordLoaded);
            DataRecordNew += new EventHandler(SingleNotePaper_DataRecordNew);
            ValueChanged += new EventHandler(SingleNotePaper_ValueChanged);
            FormLoaded += new EventHandler(SingleNotePaper_FormLoaded);
            FormWillBeLoad += new EventHandler(SingleNotePaper_FormWillBeLoad);
            Controls.SetChildIndex(RtlAc, 0);
            Controls.SetChildIndex(NmbNumber, 0);
            Controls.SetChildIndex(BtnClose, 0);
            Controls.SetChildIndex(BtnPrint, 0);
            Controls.SetChildIndex(BtnDelete, 0);
            Controls.SetChildIndex(BtnUpdate, 0);
            Controls.SetChildIndex(BtnNew, 0);
            Controls.SetChildIndex(BtnInsert, 0);
            Controls.SetChildIndex(NmbInternalNumber, 0);
            Controls.SetChildIndex(EDEditDate, 0);
            Controls.SetChildIndex(EdDoneIN, 0);
            Controls.SetChildIndex(SrhCurrency, 0);
            Controls.SetChildIndex(NmbRate, 0);
            Controls.SetChildIndex(SrhContraAccount, 0);
            Controls.SetChildIndex(SrhContraCostCenter, 0);
            Controls.SetChildIndex(TxBnkName, 0);
            Controls.SetChildIndex(TxNotes, 0);
            Controls.SetChildIndex(obdavoLabel2, 0);
            Controls.SetChildIndex(securityComboBox1, 0);
            Controls.SetChildIndex(BtEntry, 0);
            Controls.SetChildIndex(xtrToggleButton1, 0);
            Controls.SetChildIndex(enterImageData1, 0);
            Controls.SetChildIndex(BtBrowse, 0);
            Controls.SetChildIndex(xtrSearchData2, 0);
            Controls.SetChildIndex(BtRelateBill, 0);
            Controls.SetChildIndex(xtrSearchData4, 0);
            Controls.SetChildIndex(TxDocumentNumber, 0);
            Controls.SetChildIndex(SrhBankAgent, 0);
            ((System.ComponentModel.ISupportInitialize)(Errp)).EndInit();
            RtlAc.ResumeLayout(false);
            RtlAc.PerformLayout();
            GrReturn.ResumeLayout(false);
            GrReturn.PerformLayout();
            GrEndorse.ResumeLayout(false);
            GrEndorse.PerformLayout();
            GrCollect.ResumeLayout(false);
            GrCollect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(enterImageData1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
