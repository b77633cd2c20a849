/*
 * Drives a data-entry form for a single accounting bond with two sides: an account line held in
 * the RtlAc related window and saved to SimpleAccountingValues, and a contra account saved with
 * the main record in AccDocs. The FormWillBeLoad handler reads this form's settings once into
 * MyOrd, and the FormLoaded handler reads that same reader again, so it relies on the earlier
 * handler having run. Whether the form is a payment decides which of AccountDebit and
 * AccountCredit each amount control saves in. The save handler uses that field to pick the sign of
 * its balance check. OldValue, set on load and on new, limits that check to the change in amount,
 * and a successful insert or update runs a bond check and, if configured, a quick print.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry
{
    public class SingleBond : FormDataEntryXtra
    {
        /// <summary>
        /// Created in FormLoaded from the project search control and the account control; it is
        /// held only in this field.
        /// </summary>
        private ProjectLocker Loc02;
        /// <summary>
        /// Read per form name in FormLoaded; true makes NmbValue save in AccountDebit and
        /// NmbRateValue in AccountCredit, and false swaps them.
        /// </summary>
        private bool IsPayment;
        /// <summary>
        /// Both flags come from MyOrd in FormWillBeLoad and are checked after a successful insert
        /// or update respectively.
        /// </summary>
        private bool AutoPrintOnAdd;
        private bool AutoPrintOnEdit;
        /// <summary>
        /// Cache behind DefPrintTp; an empty string means it has not been fetched yet.
        /// </summary>
        private string dfP = "";
        /// <summary>
        /// NmbRateValue as it stood when the record was loaded, or 0 for a new record; the save
        /// balance check works with the difference from it.
        /// </summary>
        private double OldValue;
        private Controls.ControlDefaultValueCollection Lcr;
        /// <summary>
        /// Settings row for this form, filled and positioned in FormWillBeLoad and read again in
        /// FormLoaded.
        /// </summary>
        private TBReader MyOrd;
        private IContainer components;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbNumber;
        private Controls.EnterDataXtra.XtrDataDate EDEditDate;
        private Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Controls.EnterDataXtra.XtrDataText TxNotes;
        private Controls.EnterDataXtra.XtrSearchData SrhContraAccount;
        private Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
        public Controls.EnterDataXtra.XtrDataNumber NmbValue;
        public Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Controls.Ribbon.ObdavoButton BtBrowse;
        private Controls.EnterData.EnterImageData enterImageData1;
        private Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Controls.EnterDataXtra.XtrDataText xtrDataText4;
        private Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Controls.EnterDataXtra.XtrDataButton BtRelateBill;
        public Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        public Controls.EnterDataXtra.XtrSearchData SrhContraCostCenter;
        public Controls.EnterDataXtra.XtrSearchData SrhAgent;
        /// <summary>
        /// Its SaveInField is empty in InitializeComponent and is only set in FormLoaded, so until
        /// then the save handler finds neither debit nor credit and skips the balance check.
        /// </summary>
        public Controls.EnterDataXtra.XtrDataNumber NmbRateValue;
        public Controls.EnterDataXtra.XtrRelatedWindow RtlAc;
        public Controls.EnterDataXtra.XtrDataNumber NmbTrnctRate;
        public Controls.EnterDataXtra.XtrDataNumber NmbTrnct;
        public Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        public Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        public Controls.EnterDataXtra.XtrSearchData SrhContraBranch;
        public Controls.EnterDataXtra.XtrSearchData SrhContraProject;
        public Controls.EnterDataXtra.XtrSearchData SrhSourceBill;

        /// <summary>
        /// Queries only while the cache is empty, so an empty result is fetched again on every
        /// read. Single quotes in the form name are doubled before the name goes into the SQL text.
        /// </summary>
        private string DefPrintTp
        {
            get
            {
                if (dfP.Length < 1) dfP = SpFun.GetString("Select DefPrintTp from [LastPublicSituation] where [BcName] = '" + this.Name.Replace("'", "''") + "'", DataAccessingType.Direct);
                return dfP;
            }
        }

        #region Initializing

        /// <summary>
        /// Fields are reset before InitializeComponent. The print image and BtEntry setup come
        /// after it because they use controls it prepares. The four record events here are
        /// subscribed after the ones InitializeComponent attaches.
        /// </summary>
        public SingleBond()
        {
            IsPayment = false;
            AutoPrintOnAdd = false;
            AutoPrintOnEdit = false;
            dfP = "";
            OldValue = 0.0;
            components = (IContainer)null;
            this.InitializeComponent();
            ((Elegant.Ui.Control)this.BtnPrint).DefaultSmallImage = (Image)ProgramResource.BTPrint1;
            this.CardSecurityType = CardSecurityType.Bond;
            ControlsLibraries.PrepareButtonForShowEntry(this.BtEntry, (FormDataEntryXtra)this, false);
            this.DataUpdateSuccessfully += new EventHandler(this.SingleBond_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new EventHandler(this.SingleBond_DataInsertedSuccessfully);
            this.DataRecordLoaded += new EventHandler(this.SingleBond_DataRecordLoaded);
            this.DataRecordNew += new EventHandler(this.SingleBond_DataRecordNew);
            this.Lcr = new ControlDefaultValueCollection();
        }
        #endregion

        #region Events

        private void SingleBond_DataRecordNew(object sender, EventArgs e)
        {
            OldValue = 0.0;
            // A new record starts with the current time as its edit date.
            this.EDEditDate.Value = SpFun.Now();
        }

        private void SingleBond_DataRecordLoaded(object sender, EventArgs e)
        {
            // Captures the loaded amount so that a later save checks only the change.
            OldValue = this.NmbRateValue.Value;
        }

        private void SingleBond_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            if (AutoPrintOnAdd) DataEntryMethods.QuickPrint((DataForm)this, DefPrintTp, "");
        }

        private void SingleBond_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            if (AutoPrintOnEdit) DataEntryMethods.QuickPrint((DataForm)this, DefPrintTp, "");
        }

        /// <summary>
        /// Runs each check only while no earlier step has cancelled, so the first failure skips the
        /// rest. The currency is pushed into the related rows before any check runs.
        /// </summary>
        private void SingleNotePaper_BeforeDataSave(object sender, CancelEventArgs e)
        {
            this.RtlAc.ReAddExtraValueToSave("Currency", this.SrhCurrency.Value);
            if (!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid(this.EdDoneIN.Value);
            // Lower-cased so it matches the mixed-case names set in FormLoaded; any other value,
            // including the empty designer default, skips the balance check.
            string lower = this.NmbRateValue.SaveInField.ToLowerInvariant();
            if (!(lower == "accountdebit"))
            {
                if (lower == "accountcredit")
                {
                    // Credit side checks the increase: loaded 500 and now 800 checks +300, and a
                    // new record with 800 checks +800.
                    if (!e.Cancel) e.Cancel = !DatabaseValues.CheckAccountBalance(this.SrhAccount.Value, this.NmbRateValue.Value - OldValue);
                }
            }
            else
            {
                // Checks only the change against the loaded amount, with the opposite sign to the
                // credit branch. For example, loaded 500 and now 800 checks -300, and a new record
                // (OldValue 0) checks -800.
                if (!e.Cancel) e.Cancel = !DatabaseValues.CheckAccountBalance(this.SrhAccount.Value, OldValue - this.NmbRateValue.Value);
            }
            // Both the account and the contra account are checked with the NmbValue amount and the
            // edit date.
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccount(this.SrhAccount.Value, this.NmbValue.Value, this.EDEditDate.Value);
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccount(this.SrhContraAccount.Value, this.NmbValue.Value, this.EDEditDate.Value);
        }

        /// <summary>
        /// Subscribed in InitializeComponent next to the auto-print handlers, so a successful
        /// insert or update reaches both.
        /// </summary>
        private void SingleNotePaper_DataInsertedSuccessfully(object sender, EventArgs e) => DatabaseValues.CheckBondEntry(this.CurrentGuide);

        private void SingleNotePaper_DataUpdateSuccessfully(object sender, EventArgs e) => DatabaseValues.CheckBondEntry(this.CurrentGuide);

        private void SingleNotePaper_FormLoaded(object sender, EventArgs e)
        {
            this.SrhCurrency.DefaultValue = DatabaseValues.BondDefaultCurrency(this.Name);
            AddNmbLocRate addNmbLocRate1 = new AddNmbLocRate(this.NmbValue, this.NmbRateValue, this.NmbRate, this);
            AddNmbLocRate addNmbLocRate2 = new AddNmbLocRate(this.NmbTrnct, this.NmbTrnctRate, this.NmbRate, this);
            this.Loc02 = new ProjectLocker(this.xtrSearchData1, this.SrhAccount, this);
            this.IsPayment = DatabaseValues.SingleBondIsPayment(this.Name);
            // Payment makes NmbValue save in AccountDebit and NmbRateValue in AccountCredit, and a
            // receipt does the reverse; BeforeDataSave branches on NmbRateValue's choice.
            this.NmbValue.SaveInField = this.IsPayment ? "AccountDebit" : "AccountCredit";
            this.NmbRateValue.SaveInField = this.IsPayment ? "AccountCredit" : "AccountDebit";
            this.SrhContraAccount.DefaultValue = DatabaseValues.BondDefaultAccount(this.Name);
            // MyOrd must already hold the row read in FormWillBeLoad.
            this.SrhContraCostCenter.DefaultValue = SpFun.CString(this.MyOrd["DefaultContraCostCenter"]);
            this.SrhContraProject.DefaultValue = this.MyOrd["DefaultContraProject"].ToString();
            this.SrhContraBranch.DefaultValue = this.MyOrd["DefaultContraBranch"].ToString();
            this.Text = DatabaseValues.EntryName(this.Name);
            // Both branches register the same two zero extras; only their order differs.
            if (this.IsPayment)
            {
                this.RtlAc.AddExtraNumberToSave("AccountDebit", 0.0);
                this.RtlAc.AddExtraNumberToSave("AccountCredit", 0.0);
            }
            else
            {
                this.RtlAc.AddExtraNumberToSave("AccountCredit", 0.0);
                this.RtlAc.AddExtraNumberToSave("AccountDebit", 0.0);
            }
            this.AddSpecialValue("Type", "accountingentry");
            this.AddSpecialValue("EntryLocType", "Bond");
            // These two special values also receive the account control's name as a third
            // argument.
            this.AddSpecialValue("BcType", "-1", ((Control)this.SrhAccount).Name);
            this.AddSpecialValue("EntryIsPosted", "BcType", ((Control)this.SrhAccount).Name);
            this.AddSpecialValue("Kind", "bond");
            // Links each account control to its own cost center, project and branch controls
            // through the account default column names.
            ControlDefaultValue controlDefaultValue1 = this.Lcr.AddLocMethod((Control)this.SrhAccount);
            controlDefaultValue1.AddRule((Control)this.SrhCostCenter, "AccDefaultCostCenter");
            controlDefaultValue1.AddRule((Control)this.xtrSearchData1, "AccDefaultProject");
            controlDefaultValue1.AddRule((Control)this.xtrSearchData3, "AccDefaultBranch");
            ControlDefaultValue controlDefaultValue2 = this.Lcr.AddLocMethod((Control)this.SrhContraAccount);
            controlDefaultValue2.AddRule((Control)this.SrhContraCostCenter, "AccDefaultCostCenter");
            controlDefaultValue2.AddRule((Control)this.SrhContraProject, "AccDefaultProject");
            controlDefaultValue2.AddRule((Control)this.SrhContraBranch, "AccDefaultBranch");
            // The foreign-currency amount pair is shown only when this form's settings name a
            // currency.
            this.NmbTrnct.Visible = this.NmbTrnctRate.Visible = !SpFun.NoText(this.MyOrd["Currency"]);
            // NmbNumber is saved only when the ShowNumber setting is on.
            this.NmbNumber.AllowSaveData = this.MyOrd.GetBoolean("ShowNumber");
            if (Database.UserProperties.Group.SeparateGroup) DataEntryMethods.PrepareFormWithGroupRules((DataForm)this, this.SrhContraCostCenter, this.SrhContraProject, this.SrhContraBranch, (Controls.EnterDataXtra.XtrSearchData)null, this.SrhContraAccount);
            DataEntryMethods.CheckAndPrepareDataNumber(this.NmbNumber, this, this.SrhContraCostCenter, this.SrhContraProject, this.SrhContraBranch);
        }

        private void SingleNotePaper_FormWillBeLoad(object sender, EventArgs e)
        {
            // Normal and SingleBond are joined on Guide, and LastPublicSituation is filtered by
            // this form's name with its quotes doubled.
            this.MyOrd = SpFun.GetTBReader("select SingleBond.DefaultContraCostCenter, SingleBond.DefaultContraAccount, SingleBond.DefaultContraProject, SingleBond.DefaultContraBranch, SingleBond.DefaultPrintingType, SingleBond.CanChangeValue, SingleBond.Currency, SingleBond.AutoPrintOnAdd, SingleBond.AutoPrintOnEdit, SingleBond.ShowNumber, Normal.IsLocked, Normal.TreeSingleLevel, LastPublicSituation.FileType from [Normal], [SingleBond], [LastPublicSituation] where Normal.Guide = SingleBond.Guide and  [LastPublicSituation].[BcName] = '" + this.Name.Replace("'", "''") + "'", DataAccessingType.Direct);
            // The lookups below expect Read to have positioned the reader on a row.
            this.MyOrd.Read();
            // The main cost center takes its default from the DefaultContraCostCenter column, the
            // same column FormLoaded uses for the contra cost center.
            this.SrhCostCenter.DefaultValue = SpFun.CString(this.MyOrd["DefaultContraCostCenter"]);
            this.AutoPrintOnAdd = this.MyOrd.GetBoolean("AutoPrintOnAdd");
            this.AutoPrintOnEdit = this.MyOrd.GetBoolean("AutoPrintOnEdit");
            // The posted toggle receives the negation of the IsLocked setting.
            ControlsLibraries.PrepareXtrPostedToggleButton(this.xtrToggleButton1, !Convert.ToBoolean(this.MyOrd["IsLocked"]), (DataForm)this, this.securityComboBox1);
            RelatedBillButtonLocker billButtonLocker = new RelatedBillButtonLocker((DataForm)this, this.BtRelateBill, this.SrhCurrency, this.NmbRate, this.NmbValue, this.SrhAccount);
            billButtonLocker.AfterRelating += new EventHandler(this.BtCat_AfterRelating);
            // If any SingleBondAccounts rows exist for this form name, the account search is
            // limited to those rows.
            if (SpFun.GetNumber("Select Count(Guide) From [SingleBondAccounts] Where [BcName] = '" + this.Name.Replace("'", "''") + "'", DataAccessingType.Direct) > 0.0)
            {
                this.SrhAccount.CustomSearchSource = "LimitedSingleBondAccounts";
                this.SrhAccount.SearchCondition = "SingleBondAccounts.BcName = '" + this.Name.Replace("'", "''") + "'";
            }
            this.enterImageData1.FileType = this.MyOrd.GetInt("FileType");
        }

        #endregion

        #region Methods

        private void BtCat_AfterRelating(object sender, EventArgs e) => this.SrhSourceBill.Value = this.BtRelateBill.Value;

        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while a new record is being set up or a record is being shown, so a stored
            // account is not overwritten; an empty agent leaves the account as it is.
            if (this.InSetNewRecord || this.InShowData || this.SrhAgent.IsEmpty) return;
            this.SrhAccount.Value = DatabaseValues.AgentAccount(this.SrhAgent.Value);
        }

        private void SingleBond_ValueChanged(object sender, EventArgs e)
        {
            // Returns when PrintingUnSaved is nonzero and at least CurrentSecurity; for example 3
            // against 2 returns, while 0 never returns here.
            if (this.AccessLevel.PrintingUnSaved != 0 && this.AccessLevel.PrintingUnSaved >= this.CurrentSecurity) return;
            // Unsaved changes disable printing; otherwise the shared rules decide the print
            // button's state.
            if (this.DataChanged)
                ((Control)this.BtnPrint).Enabled = false;
            else
                DataEntryMethods.CheckFormPrinting(this);
        }

        private void SingleBond_BeforeDataDelete(object sender, CancelEventArgs e)
        {
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccount(this.SrhAccount.Value, this.NmbValue.Value, this.EDEditDate.Value);
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccount(this.SrhContraAccount.Value, this.NmbValue.Value, this.EDEditDate.Value);
            // Uses whichever of the insert date and the edit date is earlier: an insert on the
            // 10th with an edit date of the 5th checks the edit date.
            if (!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid(this.EdDoneIN.DateValue > this.DataDateControl.DateValue ? this.DataDateControl.Value : this.EdDoneIN.Value);
        }

        private void SingleBond_BeforeDataInsert(object sender, CancelEventArgs e)
        { }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose and the container
            // exists.
            if (disposing && this.components != null) this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this method sets up saving. RtlAc saves its child controls to
        /// SimpleAccountingValues, linked through SourceRelatedLoc, and the form saves to AccDocs
        /// with posting tracked in AccDocs.IsLocked. EdDoneIN is the card date and EDEditDate the
        /// data date, and the form events are attached here. The contra controls use the same field
        /// names as the RtlAc children (Account, CostCenter, Project, Branch) but save into the
        /// main table.
        /// </summary>
        private void InitializeComponent()
        {
            // Create components
            this.NmbNumber = new Controls.EnterDataXtra.XtrDataNumber();
            this.NmbValue = new Controls.EnterDataXtra.XtrDataNumber();
            this.EDEditDate = new Controls.EnterDataXtra.XtrDataDate();
            this.SrhCurrency = new Controls.EnterDataXtra.XtrSearchData();
            this.NmbRate = new Controls.EnterDataXtra.XtrDataNumber();
            this.RtlAc = new Controls.EnterDataXtra.XtrRelatedWindow();
            this.SrhAgent = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhSourceBill = new Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Controls.EnterDataXtra.XtrSearchData();
            this.NmbTrnctRate = new Controls.EnterDataXtra.XtrDataNumber();
            this.NmbRateValue = new Controls.EnterDataXtra.XtrDataNumber();
            this.xtrSearchData1 = new Controls.EnterDataXtra.XtrSearchData();
            this.NmbTrnct = new Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCostCenter = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccount = new Controls.EnterDataXtra.XtrSearchData();
            this.TxNotes = new Controls.EnterDataXtra.XtrDataText();
            this.SrhContraCostCenter = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhContraAccount = new Controls.EnterDataXtra.XtrSearchData();
            this.EdDoneIN = new Controls.EnterDataXtra.XtrDataDate();
            this.securityComboBox1 = new Controls.EnterDataXtra.SecurityComboBox();
            this.BtEntry = new Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtBrowse = new Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Controls.EnterData.EnterImageData();
            this.xtrDataText1 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrToggleButton1 = new Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.BtRelateBill = new Controls.EnterDataXtra.XtrDataButton();
            this.SrhContraBranch = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhContraProject = new Controls.EnterDataXtra.XtrSearchData();
            ((ISupportInitialize)this.Errp).BeginInit();
            this.RtlAc.SuspendLayout();
            ((ISupportInitialize)this.enterImageData1).BeginInit();
            this.SuspendLayout();
            // Form properties
            ((Control)this.BtnClose).Location = new Point(688, 511);
            ((Control)this.BtnClose).TabIndex = 20;
            ((Control)this.BtnDelete).Location = new Point(594, 511);
            ((Control)this.BtnDelete).TabIndex = 19;
            ((Control)this.BtnUpdate).Location = new Point(500, 511);
            ((Control)this.BtnUpdate).TabIndex = 18;
            ((Control)this.BtnNew).Location = new Point(406, 511);
            ((Control)this.BtnNew).TabIndex = 17;
            ((Control)this.BtnInsert).Location = new Point(312, 511);
            ((Control)this.BtnInsert).TabIndex = 16;
            ((Control)this.BtnPrint).Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            ((Elegant.Ui.ButtonBase)this.BtnPrint).ImageAlign = ContentAlignment.MiddleLeft;
            ((Control)this.BtnPrint).Location = new Point(13, 510);
            ((Control)this.BtnPrint).Size = new Size(101, 23);
            ((Control)this.BtnPrint).TabIndex = 15;
            ((Elegant.Ui.ButtonBase)this.BtnPrint).TextImageRelation = TextImageRelation.ImageBeforeText;
            // NmbNumber control
            this.NmbNumber.ActivateAltAction = false;
            this.NmbNumber.AllowNegative = true;
            this.NmbNumber.AllowPart = true;
            this.NmbNumber.AutoNumber = true;
            this.NmbNumber.CharsList = "";
            this.NmbNumber.ClearOnNew = true;
            this.NmbNumber.DefaultValue = 0.0;
            this.NmbNumber.ExtraKeysCondition = null;
            this.NmbNumber.FormatCostom = "#,000";
            this.NmbNumber.FormatType = IFormatetype.Custom;
            ((Elegant.Ui.Control)this.NmbNumber).Id = "BondNumber";
            this.NmbNumber.IsNeeded = true;
            this.NmbNumber.IsUnique = true;
            ((Elegant.Ui.ControlWithLabel)this.NmbNumber).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.NmbNumber).LabelText = "شماره سند";
            this.NmbNumber.LabelTip = "";
            ((Control)this.NmbNumber).Location = new Point(10, 9);
            this.NmbNumber.MaxLength = 256;
            ((Control)this.NmbNumber).Name = "NmbNumber";
            this.NmbNumber.RelatedLabel = null;
            this.NmbNumber.ReserveWord = "";
            this.NmbNumber.SaveInField = "BonNumber";
            ((Control)this.NmbNumber).Size = new Size(234, 21);
            ((Control)this.NmbNumber).TabIndex = 0;
            ((Control)this.NmbNumber).TabStop = false;
            ((Control)this.NmbNumber).Text = "0";
            ((Elegant.Ui.InputControlWithLabel)this.NmbNumber).TextEditorWidth = 129;
            this.NmbNumber.UseGroupStartNumber = true;
            this.NmbNumber.Value = 1.0;
            this.NmbNumber.ValueEquation = "";
            this.NmbNumber.Word = "شماره سند";
            // NmbValue control
            this.NmbValue.ActivateAltAction = false;
            this.NmbValue.AllowNegative = true;
            this.NmbValue.AllowPart = true;
            this.NmbValue.AutoNumber = false;
            this.NmbValue.CharsList = "";
            this.NmbValue.ClearOnNew = true;
            this.NmbValue.DefaultValue = 0.0;
            this.NmbValue.ExtraKeysCondition = null;
            this.NmbValue.FormatCostom = "#,000";
            this.NmbValue.FormatType = IFormatetype.Ammount;
            ((Elegant.Ui.Control)this.NmbValue).Id = "Bond";
            this.NmbValue.IsNeeded = true;
            this.NmbValue.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.NmbValue).LabelAreaWidthTemplate = "[Value]";
            ((Elegant.Ui.ControlWithLabel)this.NmbValue).LabelText = "مبلغ";
            this.NmbValue.LabelTip = "";
            ((Control)this.NmbValue).Location = new Point(14, 16);
            this.NmbValue.MaxLength = 256;
            ((Control)this.NmbValue).Name = "NmbValue";
            this.NmbValue.RelatedLabel = null;
            this.NmbValue.ReserveWord = "";
            this.NmbValue.SaveInField = "";
            ((Control)this.NmbValue).Size = new Size(300, 21);
            ((Control)this.NmbValue).TabIndex = 0;
            ((Elegant.Ui.InputControlWithLabel)this.NmbValue).TextEditorWidth = 231;
            this.NmbValue.UseGroupStartNumber = false;
            this.NmbValue.Value = 0.0;
            this.NmbValue.ValueEquation = "";
            this.NmbValue.Word = "مبلغ";
            // EDEditDate control
            this.EDEditDate.AllowNullValues = false;
            this.EDEditDate.DateFormat = DateFormats.MinusShort;
            this.EDEditDate.DateType = IDateType.Miladi;
            this.EDEditDate.DateValue = 45723.0;
            this.EDEditDate.DefaultValue = new DateTime(0L);
            ((Elegant.Ui.Control)this.EDEditDate).Id = "EditDate";
            ((Elegant.Ui.ControlWithLabel)this.EDEditDate).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.EDEditDate).LabelText = "تاریخ سند";
            ((Control)this.EDEditDate).Location = new Point(10, 71);
            ((Control)this.EDEditDate).MinimumSize = new Size(50, 21);
            ((Control)this.EDEditDate).Name = "EDEditDate";
            this.EDEditDate.OnlyDate = false;
            this.EDEditDate.RelatedTimeControl = null;
            this.EDEditDate.SaveInField = "EditDate";
            ((Control)this.EDEditDate).Size = new Size(234, 21);
            ((Control)this.EDEditDate).TabIndex = 4;
            ((Control)this.EDEditDate).Text = "1394/12/29";
            ((Elegant.Ui.InputControlWithLabel)this.EDEditDate).TextEditorWidth = 228;
            this.EDEditDate.Value = new DateTime(2025, 3, 9, 0, 0, 0, 0);
            this.EDEditDate.ValueEquation = "";
            this.EDEditDate.Word = "تاریخ سند";
            // SrhCurrency control
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            ((Elegant.Ui.Control)this.SrhCurrency).Id = "Currency";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.SrhCurrency).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.SrhCurrency).LabelText = "واحد پول";
            this.SrhCurrency.LabelTip = "";
            ((Control)this.SrhCurrency).Location = new Point(10, 40);
            this.SrhCurrency.MaxLength = 256;
            ((Control)this.SrhCurrency).Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "Currency";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = SearchType.Normal;
            ((Control)this.SrhCurrency).Size = new Size(234, 21);
            ((Control)this.SrhCurrency).TabIndex = 2;
            ((Control)this.SrhCurrency).Text = "[NONE]";
            ((Elegant.Ui.InputControlWithLabel)this.SrhCurrency).TextEditorWidth = 165;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "واحد پول";
            // NmbRate control
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0.0;
            this.NmbRate.ExtraKeysCondition = null;
            this.NmbRate.FormatCostom = "";
            this.NmbRate.FormatType = IFormatetype.Rate;
            ((Elegant.Ui.Control)this.NmbRate).Id = "EntryRate";
            this.NmbRate.IsNeeded = false;
            this.NmbRate.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.NmbRate).LabelAreaWidthTemplate = "[EntryRate]";
            ((Elegant.Ui.ControlWithLabel)this.NmbRate).LabelText = "EntryRate";
            this.NmbRate.LabelTip = "";
            ((Control)this.NmbRate).Location = new Point(330, 41);
            this.NmbRate.MaxLength = 256;
            ((Control)this.NmbRate).Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "EntryRate";
            ((Elegant.Ui.Control)this.NmbRate).ScreenTip.Text = "NmbRate";
            ((Control)this.NmbRate).Size = new Size(162, 21);
            ((Control)this.NmbRate).TabIndex = 3;
            ((Control)this.NmbRate).Text = "1";
            ((Elegant.Ui.InputControlWithLabel)this.NmbRate).TextEditorWidth = 93;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 1.0;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "EntryRate";
            // RtlAc control
            this.RtlAc.BackColor = Color.Transparent;
            this.RtlAc.Controls.Add((Control)this.SrhAgent);
            this.RtlAc.Controls.Add((Control)this.SrhSourceBill);
            this.RtlAc.Controls.Add((Control)this.xtrSearchData3);
            this.RtlAc.Controls.Add((Control)this.NmbTrnctRate);
            this.RtlAc.Controls.Add((Control)this.NmbRateValue);
            this.RtlAc.Controls.Add((Control)this.xtrSearchData1);
            this.RtlAc.Controls.Add((Control)this.NmbTrnct);
            this.RtlAc.Controls.Add((Control)this.NmbValue);
            this.RtlAc.Controls.Add((Control)this.SrhCostCenter);
            this.RtlAc.Controls.Add((Control)this.SrhAccount);
            this.RtlAc.DataChanged = false;
            this.RtlAc.DataGuideField = "SourceRelatedLoc";
            this.RtlAc.DataMainGuideField = "main";
            this.RtlAc.InShowData = false;
            this.RtlAc.Location = new Point(9, 126);
            this.RtlAc.Name = "RtlAc";
            this.RtlAc.RelatedControl = null;
            this.RtlAc.ReplasmentLabel = "relatedloc";
            this.RtlAc.SaveInTable = "SimpleAccountingValues";
            this.RtlAc.Size = new Size(767, 195);
            this.RtlAc.TabIndex = 6;
            this.RtlAc.TabStop = false;
            this.RtlAc.Word = "";
            // SrhAgent control
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            ((Elegant.Ui.Control)this.SrhAgent).Id = "Agent";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.SrhAgent).LabelAreaWidthTemplate = "[Value]";
            ((Elegant.Ui.ControlWithLabel)this.SrhAgent).LabelText = "کد طرف تماس";
            this.SrhAgent.LabelTip = "";
            ((Control)this.SrhAgent).Location = new Point(14, 74);
            this.SrhAgent.MaxLength = 256;
            ((Control)this.SrhAgent).Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "Agent";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = SearchType.Normal;
            ((Control)this.SrhAgent).Size = new Size(362, 21);
            ((Control)this.SrhAgent).TabIndex = 63;
            ((Control)this.SrhAgent).Text = "[NONE]";
            ((Elegant.Ui.InputControlWithLabel)this.SrhAgent).TextEditorWidth = 257;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "کد طرف تماس";
            this.SrhAgent.ValueChanged += new EventHandler(this.SrhAgent_ValueChanged);
            // SrhSourceBill control
            this.SrhSourceBill.ClearOnNew = true;
            this.SrhSourceBill.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhSourceBill.DefaultValue = "";
            ((Elegant.Ui.Control)this.SrhSourceBill).Id = "SourceBill";
            this.SrhSourceBill.IsNeeded = false;
            this.SrhSourceBill.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.SrhSourceBill).LabelAreaWidthTemplate = "[EntryRate]";
            ((Elegant.Ui.ControlWithLabel)this.SrhSourceBill).LabelText = "سند مرجع";
            this.SrhSourceBill.LabelTip = "";
            ((Control)this.SrhSourceBill).Location = new Point(441, 103);
            this.SrhSourceBill.MaxLength = 256;
            ((Control)this.SrhSourceBill).Name = "SrhSourceBill";
            this.SrhSourceBill.RelatedLabel = null;
            this.SrhSourceBill.SaveInField = "SourceBill";
            this.SrhSourceBill.SearchAutoType = ICardType.EntryBills;
            this.SrhSourceBill.SearchCondition = "";
            this.SrhSourceBill.SearchType = SearchType.Normal;
            ((Control)this.SrhSourceBill).Size = new Size(273, 21);
            ((Control)this.SrhSourceBill).TabIndex = 62;
            ((Control)this.SrhSourceBill).Text = "[NONE]";
            ((Elegant.Ui.InputControlWithLabel)this.SrhSourceBill).TextEditorWidth = 204;
            this.SrhSourceBill.Value = "";
            this.SrhSourceBill.ValueEquation = "";
            this.SrhSourceBill.Word = "سند مرجع";
            // xtrSearchData3 control
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            ((Elegant.Ui.Control)this.xtrSearchData3).Id = "Branch";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.xtrSearchData3).LabelAreaWidthTemplate = "[EntryRate]";
            ((Elegant.Ui.ControlWithLabel)this.xtrSearchData3).LabelText = "Branch";
            this.xtrSearchData3.LabelTip = "";
            ((Control)this.xtrSearchData3).Location = new Point(323, 132);
            this.xtrSearchData3.MaxLength = 256;
            ((Control)this.xtrSearchData3).Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "Branch";
            this.xtrSearchData3.SearchAutoType = ICardType.Branches;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = SearchType.Normal;
            ((Control)this.xtrSearchData3).Size = new Size(242, 21);
            ((Control)this.xtrSearchData3).TabIndex = 62;
            ((Control)this.xtrSearchData3).Text = "[NONE]";
            ((Elegant.Ui.InputControlWithLabel)this.xtrSearchData3).TextEditorWidth = 161;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "Branch";
            // NmbTrnctRate control
            this.NmbTrnctRate.ActivateAltAction = false;
            this.NmbTrnctRate.AllowNegative = true;
            this.NmbTrnctRate.AllowPart = true;
            this.NmbTrnctRate.AutoNumber = false;
            this.NmbTrnctRate.CharsList = "";
            this.NmbTrnctRate.ClearOnNew = true;
            this.NmbTrnctRate.DefaultValue = 0.0;
            this.NmbTrnctRate.ExtraKeysCondition = null;
            this.NmbTrnctRate.FormatCostom = "#,000";
            this.NmbTrnctRate.FormatType = IFormatetype.Ammount;
            ((Elegant.Ui.Control)this.NmbTrnctRate).Id = "TransactionRateValue";
            this.NmbTrnctRate.IsNeeded = false;
            this.NmbTrnctRate.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.NmbTrnctRate).LabelAreaWidthTemplate = "[EntryRate]";
            ((Elegant.Ui.ControlWithLabel)this.NmbTrnctRate).LabelText = "مبلغ ارزی";
            this.NmbTrnctRate.LabelTip = "";
            ((Control)this.NmbTrnctRate).Location = new Point(323, 161);
            this.NmbTrnctRate.MaxLength = 256;
            ((Control)this.NmbTrnctRate).Name = "NmbTrnctRate";
            this.NmbTrnctRate.RelatedLabel = null;
            this.NmbTrnctRate.ReserveWord = "";
            this.NmbTrnctRate.SaveInField = "TrnctRateValue";
            ((Control)this.NmbTrnctRate).Size = new Size(275, 21);
            ((Control)this.NmbTrnctRate).TabIndex = 1;
            ((Elegant.Ui.InputControlWithLabel)this.NmbTrnctRate).TextEditorWidth = 206;
            this.NmbTrnctRate.UseGroupStartNumber = false;
            this.NmbTrnctRate.Value = 0.0;
            this.NmbTrnctRate.ValueEquation = "";
            this.NmbTrnctRate.Word = "مبلغ ارزی";
            // NmbRateValue control
            this.NmbRateValue.ActivateAltAction = false;
            this.NmbRateValue.AllowNegative = true;
            this.NmbRateValue.AllowPart = true;
            this.NmbRateValue.AutoNumber = false;
            this.NmbRateValue.CharsList = "";
            this.NmbRateValue.ClearOnNew = true;
            this.NmbRateValue.DefaultValue = 0.0;
            this.NmbRateValue.ExtraKeysCondition = null;
            this.NmbRateValue.FormatCostom = "#,000";
            this.NmbRateValue.FormatType = IFormatetype.Ammount;
            ((Elegant.Ui.Control)this.NmbRateValue).Id = "RelatedValue";
            this.NmbRateValue.IsNeeded = true;
            this.NmbRateValue.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.NmbRateValue).LabelAreaWidthTemplate = "[EntryRate]";
            ((Elegant.Ui.ControlWithLabel)this.NmbRateValue).LabelText = "مبلغ مرجع";
            this.NmbRateValue.LabelTip = "";
            ((Control)this.NmbRateValue).Location = new Point(323, 16);
            this.NmbRateValue.MaxLength = 256;
            ((Control)this.NmbRateValue).Name = "NmbRateValue";
            this.NmbRateValue.RelatedLabel = null;
            this.NmbRateValue.ReserveWord = "";
            this.NmbRateValue.SaveInField = "";
            ((Control)this.NmbRateValue).Size = new Size(275, 21);
            ((Control)this.NmbRateValue).TabIndex = 1;
            ((Elegant.Ui.InputControlWithLabel)this.NmbRateValue).TextEditorWidth = 206;
            this.NmbRateValue.UseGroupStartNumber = false;
            this.NmbRateValue.Value = 0.0;
            this.NmbRateValue.ValueEquation = "";
            this.NmbRateValue.Word = "مبلغ مرجع";
            // xtrSearchData1 control
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            ((Elegant.Ui.Control)this.xtrSearchData1).Id = "Project";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.xtrSearchData1).LabelAreaWidthTemplate = "[Value]";
            ((Elegant.Ui.ControlWithLabel)this.xtrSearchData1).LabelText = "Project";
            this.xtrSearchData1.LabelTip = "";
            ((Control)this.xtrSearchData1).Location = new Point(14, 132);
            this.xtrSearchData1.MaxLength = 256;
            ((Control)this.xtrSearchData1).Name = "SrhProject";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "Project";
            this.xtrSearchData1.SearchAutoType = ICardType.Projects;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = SearchType.Normal;
            ((Control)this.xtrSearchData1).Size = new Size(242, 21);
            ((Control)this.xtrSearchData1).TabIndex = 61;
            ((Control)this.xtrSearchData1).Text = "[NONE]";
            ((Elegant.Ui.InputControlWithLabel)this.xtrSearchData1).TextEditorWidth = 161;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "Project";
            // NmbTrnct control
            this.NmbTrnct.ActivateAltAction = false;
            this.NmbTrnct.AllowNegative = true;
            this.NmbTrnct.AllowPart = true;
            this.NmbTrnct.AutoNumber = false;
            this.NmbTrnct.CharsList = "";
            this.NmbTrnct.ClearOnNew = true;
            this.NmbTrnct.DefaultValue = 0.0;
            this.NmbTrnct.ExtraKeysCondition = null;
            this.NmbTrnct.FormatCostom = "#,000";
            this.NmbTrnct.FormatType = IFormatetype.Ammount;
            ((Elegant.Ui.Control)this.NmbTrnct).Id = "TransactionValue";
            this.NmbTrnct.IsNeeded = false;
            this.NmbTrnct.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.NmbTrnct).LabelAreaWidthTemplate = "[Value]";
            ((Elegant.Ui.ControlWithLabel)this.NmbTrnct).LabelText = "مبلغ ارزی مرجع";
            this.NmbTrnct.LabelTip = "";
            ((Control)this.NmbTrnct).Location = new Point(14, 161);
            this.NmbTrnct.MaxLength = 256;
            ((Control)this.NmbTrnct).Name = "NmbTrnct";
            this.NmbTrnct.RelatedLabel = null;
            this.NmbTrnct.ReserveWord = "";
            this.NmbTrnct.SaveInField = "TrnctValue";
            ((Control)this.NmbTrnct).Size = new Size(300, 21);
            ((Control)this.NmbTrnct).TabIndex = 0;
            ((Elegant.Ui.InputControlWithLabel)this.NmbTrnct).TextEditorWidth = 231;
            this.NmbTrnct.UseGroupStartNumber = false;
            this.NmbTrnct.Value = 0.0;
            this.NmbTrnct.ValueEquation = "";
            this.NmbTrnct.Word = "مبلغ ارزی مرجع";
            // SrhCostCenter control
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            ((Elegant.Ui.Control)this.SrhCostCenter).Id = "CostCenter";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.SrhCostCenter).LabelAreaWidthTemplate = "[Value]";
            ((Elegant.Ui.ControlWithLabel)this.SrhCostCenter).LabelText = "مرکز هزینه";
            this.SrhCostCenter.LabelTip = "";
            ((Control)this.SrhCostCenter).Location = new Point(14, 103);
            this.SrhCostCenter.MaxLength = 256;
            ((Control)this.SrhCostCenter).Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CostCenter";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = SearchType.Normal;
            ((Control)this.SrhCostCenter).Size = new Size(362, 21);
            ((Control)this.SrhCostCenter).TabIndex = 3;
            ((Control)this.SrhCostCenter).Text = "[NONE]";
            ((Elegant.Ui.InputControlWithLabel)this.SrhCostCenter).TextEditorWidth = 281;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "مرکز هزینه";
            // SrhAccount control
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            ((Elegant.Ui.Control)this.SrhAccount).Id = "Account";
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.SrhAccount).LabelAreaWidthTemplate = "[Value]";
            ((Elegant.Ui.ControlWithLabel)this.SrhAccount).LabelText = "کد حساب";
            this.SrhAccount.LabelTip = "";
            ((Control)this.SrhAccount).Location = new Point(14, 45);
            this.SrhAccount.MaxLength = 256;
            ((Control)this.SrhAccount).Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "Account";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = SearchType.Normal;
            ((Control)this.SrhAccount).Size = new Size(362, 21);
            ((Control)this.SrhAccount).TabIndex = 2;
            ((Control)this.SrhAccount).Text = "[NONE]";
            ((Elegant.Ui.InputControlWithLabel)this.SrhAccount).TextEditorWidth = 257;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "کد حساب";
            // TxNotes control
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            ((Elegant.Ui.Control)this.TxNotes).Id = "Notes";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.TxNotes).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.TxNotes).LabelText = "Notes";
            this.TxNotes.LabelTip = "";
            ((Control)this.TxNotes).Location = new Point(10, 102);
            this.TxNotes.MaxLength = 256;
            ((Control)this.TxNotes).Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "Notes";
            ((Control)this.TxNotes).Size = new Size(767, 21);
            ((Control)this.TxNotes).TabIndex = 5;
            ((Elegant.Ui.InputControlWithLabel)this.TxNotes).TextEditorWidth = 668;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "Notes";
            // SrhContraCostCenter control
            this.SrhContraCostCenter.ClearOnNew = true;
            this.SrhContraCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContraCostCenter.DefaultValue = "";
            ((Elegant.Ui.Control)this.SrhContraCostCenter).Id = "ContraCostCenter";
            this.SrhContraCostCenter.IsNeeded = false;
            this.SrhContraCostCenter.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.SrhContraCostCenter).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.SrhContraCostCenter).LabelText = "مرکز هزینه";
            this.SrhContraCostCenter.LabelTip = "";
            ((Control)this.SrhContraCostCenter).Location = new Point(10, 420);
            this.SrhContraCostCenter.MaxLength = 256;
            ((Control)this.SrhContraCostCenter).Name = "SrhContraCostCenter";
            this.SrhContraCostCenter.RelatedLabel = null;
            this.SrhContraCostCenter.SaveInField = "CostCenter";
            this.SrhContraCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhContraCostCenter.SearchCondition = "";
            this.SrhContraCostCenter.SearchType = SearchType.Normal;
            ((Control)this.SrhContraCostCenter).Size = new Size(378, 21);
            ((Control)this.SrhContraCostCenter).TabIndex = 12;
            ((Control)this.SrhContraCostCenter).Text = "[NONE]";
            ((Elegant.Ui.InputControlWithLabel)this.SrhContraCostCenter).TextEditorWidth = 273;
            this.SrhContraCostCenter.Value = "";
            this.SrhContraCostCenter.ValueEquation = "";
            this.SrhContraCostCenter.Word = "مرکز هزینه";
            // SrhContraAccount control
            this.SrhContraAccount.ClearOnNew = true;
            this.SrhContraAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContraAccount.DefaultValue = "";
            ((Elegant.Ui.Control)this.SrhContraAccount).Id = "ContraAccount";
            this.SrhContraAccount.IsNeeded = true;
            this.SrhContraAccount.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.SrhContraAccount).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.SrhContraAccount).LabelText = "حساب مقابل";
            this.SrhContraAccount.LabelTip = "";
            ((Control)this.SrhContraAccount).Location = new Point(10, 389);
            this.SrhContraAccount.MaxLength = 256;
            ((Control)this.SrhContraAccount).Name = "SrhContraAccount";
            this.SrhContraAccount.RelatedLabel = null;
            this.SrhContraAccount.SaveInField = "Account";
            this.SrhContraAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhContraAccount.SearchCondition = "";
            this.SrhContraAccount.SearchType = SearchType.Normal;
            ((Control)this.SrhContraAccount).Size = new Size(378, 21);
            ((Control)this.SrhContraAccount).TabIndex = 11;
            ((Control)this.SrhContraAccount).Text = "[NONE]";
            ((Elegant.Ui.InputControlWithLabel)this.SrhContraAccount).TextEditorWidth = 273;
            this.SrhContraAccount.Value = "";
            this.SrhContraAccount.ValueEquation = "";
            this.SrhContraAccount.Word = "حساب مقابل";
            // EdDoneIN control
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 45723.0;
            this.EdDoneIN.DefaultValue = new DateTime(0L);
            ((Control)this.EdDoneIN).Enabled = false;
            ((Elegant.Ui.Control)this.EdDoneIN).Id = "DoneIn";
            ((Elegant.Ui.ControlWithLabel)this.EdDoneIN).LabelAreaWidthTemplate = "[EditDate]";
            ((Elegant.Ui.ControlWithLabel)this.EdDoneIN).LabelText = "ثبت در تاریخ";
            ((Control)this.EdDoneIN).Location = new Point(636, 41);
            ((Control)this.EdDoneIN).MinimumSize = new Size(50, 21);
            ((Control)this.EdDoneIN).Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "InsertDate";
            ((Control)this.EdDoneIN).Size = new Size(141, 21);
            ((Control)this.EdDoneIN).TabIndex = 6;
            ((Control)this.EdDoneIN).TabStop = false;
            ((Control)this.EdDoneIN).Text = "1394/12/29";
            ((Elegant.Ui.InputControlWithLabel)this.EdDoneIN).TextEditorWidth = 84;
            this.EdDoneIN.Value = new DateTime(2025, 3, 9, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "ثبت در تاریخ";
            // securityComboBox1 control
            this.securityComboBox1.DrawMode = DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = (IFormatProvider)null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            ((Elegant.Ui.Control)this.securityComboBox1).Id = "Security";
            this.securityComboBox1.ItemHeight = 23;
            ((Elegant.Ui.ControlWithLabel)this.securityComboBox1).LabelAreaWidthTemplate = "";
            ((Elegant.Ui.ControlWithLabel)this.securityComboBox1).LabelText = "قابل نمایش";
            ((Control)this.securityComboBox1).Location = new Point(255, 9);
            ((Control)this.securityComboBox1).Name = "securityComboBox1";
            ((Control)this.securityComboBox1).Size = new Size(157, 21);
            this.securityComboBox1.Sorted = false;
            ((Control)this.securityComboBox1).TabIndex = 1;
            ((Control)this.securityComboBox1).TabStop = false;
            ((Elegant.Ui.InputControlWithLabel)this.securityComboBox1).TextEditorWidth = 96;
            // BtEntry control
            ((Elegant.Ui.Control)this.BtEntry).Id = "ShowEntry";
            ((Control)this.BtEntry).Location = new Point(9, 481);
            this.BtEntry.MyCommand = FormCommand.None;
            ((Control)this.BtEntry).Name = "BtEntry";
            this.BtEntry.PauseEvent = false;
            ((Control)this.BtEntry).Size = new Size(186, 23);
            ((Control)this.BtEntry).TabIndex = 14;
            ((Control)this.BtEntry).Text = "Show Entries";
            this.BtEntry.Word = "Show Entries";
            // BtBrowse control
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            ((Elegant.Ui.Control)this.BtBrowse).Id = "Browse";
            ((Control)this.BtBrowse).Location = new Point(574, 480);
            this.BtBrowse.MyCommand = "";
            ((Control)this.BtBrowse).Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            ((Control)this.BtBrowse).Size = new Size(202, 23);
            this.BtBrowse.StartLocation = new Point(0, 0);
            ((Control)this.BtBrowse).TabIndex = 13;
            ((Control)this.BtBrowse).Text = "ضمیمه فایل";
            this.BtBrowse.Word = "ضمیمه فایل";
            // enterImageData1 control
            this.enterImageData1.BackColor = Color.Transparent;
            this.enterImageData1.BorderStyle = BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = null;
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new Point(574, 389);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "EnterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "ImageSet";
            this.enterImageData1.Size = new Size(202, 83);
            this.enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 49;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "ضمیمه فایل";
            // xtrDataText1 control
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            ((Elegant.Ui.Control)this.xtrDataText1).Id = "FileTitle";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.xtrDataText1).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.xtrDataText1).LabelText = "عنوان الصاقي";
            this.xtrDataText1.LabelTip = "";
            ((Control)this.xtrDataText1).Location = new Point(300, 71);
            this.xtrDataText1.MaxLength = 256;
            ((Control)this.xtrDataText1).Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "FileTilte";
            ((Control)this.xtrDataText1).Size = new Size(477, 21);
            ((Control)this.xtrDataText1).TabIndex = 7;
            ((Elegant.Ui.InputControlWithLabel)this.xtrDataText1).TextEditorWidth = 378;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "عنوان الصاقي";
            // xtrDataText2 control
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            ((Elegant.Ui.Control)this.xtrDataText2).Id = "TaxCode";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.xtrDataText2).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.xtrDataText2).LabelText = "شماره مالیاتی";
            this.xtrDataText2.LabelTip = "";
            ((Control)this.xtrDataText2).Location = new Point(402, 328);
            this.xtrDataText2.MaxLength = 256;
            ((Control)this.xtrDataText2).Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "TaxCode";
            ((Control)this.xtrDataText2).Size = new Size(374, 21);
            ((Control)this.xtrDataText2).TabIndex = 9;
            ((Elegant.Ui.InputControlWithLabel)this.xtrDataText2).TextEditorWidth = 275;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "شماره مالیاتی";
            // xtrDataText3 control
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            ((Elegant.Ui.Control)this.xtrDataText3).Id = "RelatedTo";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.xtrDataText3).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.xtrDataText3).LabelText = "مربوط به";
            this.xtrDataText3.LabelTip = "";
            ((Control)this.xtrDataText3).Location = new Point(202, 450);
            this.xtrDataText3.MaxLength = 256;
            ((Control)this.xtrDataText3).Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "RelatedTo";
            ((Control)this.xtrDataText3).Size = new Size(318, 21);
            ((Control)this.xtrDataText3).TabIndex = 10;
            ((Elegant.Ui.InputControlWithLabel)this.xtrDataText3).TextEditorWidth = 219;
            this.xtrDataText3.ValueEquation = "";
            ((Control)this.xtrDataText3).Visible = false;
            this.xtrDataText3.Word = "مربوط به";
            // xtrDataText4 control
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            ((Elegant.Ui.Control)this.xtrDataText4).Id = "Subject";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.xtrDataText4).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.xtrDataText4).LabelText = "موضوع";
            this.xtrDataText4.LabelTip = "";
            ((Control)this.xtrDataText4).Location = new Point(9, 328);
            this.xtrDataText4.MaxLength = 256;
            ((Control)this.xtrDataText4).Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "Subject";
            ((Control)this.xtrDataText4).Size = new Size(374, 21);
            ((Control)this.xtrDataText4).TabIndex = 8;
            ((Elegant.Ui.InputControlWithLabel)this.xtrDataText4).TextEditorWidth = 275;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "موضوع";
            // xtrToggleButton1 control
            ((Elegant.Ui.Control)this.xtrToggleButton1).Id = "Locked";
            ((Control)this.xtrToggleButton1).Location = new Point(202, 481);
            ((Control)this.xtrToggleButton1).Name = "xtrToggleButton1";
            ((Control)this.xtrToggleButton1).Size = new Size(186, 23);
            ((Control)this.xtrToggleButton1).TabIndex = 53;
            this.xtrToggleButton1.Word = "";
            // BtRelateBill control
            ((Elegant.Ui.Control)this.BtRelateBill).Id = "RelateBill";
            ((Control)this.BtRelateBill).Location = new Point(9, 450);
            ((Control)this.BtRelateBill).Name = "xtrDataButton1";
            this.BtRelateBill.SaveInField = "Main";
            this.BtRelateBill.SearshAutoType = ICardType.None;
            ((Control)this.BtRelateBill).Size = new Size(186, 23);
            ((Control)this.BtRelateBill).TabIndex = 60;
            this.BtRelateBill.Value = "";
            // SrhContraBranch control
            this.SrhContraBranch.ClearOnNew = true;
            this.SrhContraBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContraBranch.DefaultValue = "";
            ((Elegant.Ui.Control)this.SrhContraBranch).Id = "ContraBranch";
            this.SrhContraBranch.IsNeeded = false;
            this.SrhContraBranch.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.SrhContraBranch).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.SrhContraBranch).LabelText = "Branch";
            this.SrhContraBranch.LabelTip = "";
            ((Control)this.SrhContraBranch).Location = new Point(402, 358);
            this.SrhContraBranch.MaxLength = 256;
            ((Control)this.SrhContraBranch).Name = "SrhContraBranch";
            this.SrhContraBranch.RelatedLabel = null;
            this.SrhContraBranch.SaveInField = "Branch";
            this.SrhContraBranch.SearchAutoType = ICardType.Branches;
            this.SrhContraBranch.SearchCondition = "";
            this.SrhContraBranch.SearchType = SearchType.Normal;
            ((Control)this.SrhContraBranch).Size = new Size(302, 21);
            ((Control)this.SrhContraBranch).TabIndex = 62;
            ((Control)this.SrhContraBranch).Text = "[NONE]";
            ((Elegant.Ui.InputControlWithLabel)this.SrhContraBranch).TextEditorWidth = 203;
            this.SrhContraBranch.Value = "";
            this.SrhContraBranch.ValueEquation = "";
            this.SrhContraBranch.Word = "Branch";
            // SrhContraProject control
            this.SrhContraProject.ClearOnNew = true;
            this.SrhContraProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContraProject.DefaultValue = "";
            ((Elegant.Ui.Control)this.SrhContraProject).Id = "ContraProject";
            this.SrhContraProject.IsNeeded = false;
            this.SrhContraProject.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.SrhContraProject).LabelAreaWidthTemplate = "[Number]";
            ((Elegant.Ui.ControlWithLabel)this.SrhContraProject).LabelText = "Project";
            this.SrhContraProject.LabelTip = "";
            ((Control)this.SrhContraProject).Location = new Point(8, 358);
            this.SrhContraProject.MaxLength = 256;
            ((Control)this.SrhContraProject).Name = "SrhContraProject";
            this.SrhContraProject.RelatedLabel = null;
            this.SrhContraProject.SaveInField = "Project";
            this.SrhContraProject.SearchAutoType = ICardType.Projects;
            this.SrhContraProject.SearchCondition = "";
            this.SrhContraProject.SearchType = SearchType.Normal;
            ((Control)this.SrhContraProject).Size = new Size(302, 21);
            ((Control)this.SrhContraProject).TabIndex = 61;
            ((Control)this.SrhContraProject).Text = "[NONE]";
            ((Elegant.Ui.InputControlWithLabel)this.SrhContraProject).TextEditorWidth = 203;
            this.SrhContraProject.Value = "";
            this.SrhContraProject.ValueEquation = "";
            this.SrhContraProject.Word = "Project";
            // Form setup
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new Size(784, 541);
            this.Controls.Add((Control)this.SrhContraBranch);
            this.Controls.Add((Control)this.SrhContraProject);
            this.Controls.Add((Control)this.BtRelateBill);
            this.Controls.Add((Control)this.xtrToggleButton1);
            this.Controls.Add((Control)this.xtrDataText3);
            this.Controls.Add((Control)this.xtrDataText4);
            this.Controls.Add((Control)this.xtrDataText2);
            this.Controls.Add((Control)this.xtrDataText1);
            this.Controls.Add((Control)this.BtBrowse);
            this.Controls.Add((Control)this.BtEntry);
            this.Controls.Add((Control)this.enterImageData1);
            this.Controls.Add((Control)this.securityComboBox1);
            this.Controls.Add((Control)this.TxNotes);
            this.Controls.Add((Control)this.SrhContraCostCenter);
            this.Controls.Add((Control)this.SrhContraAccount);
            this.Controls.Add((Control)this.NmbRate);
            this.Controls.Add((Control)this.SrhCurrency);
            this.Controls.Add((Control)this.EdDoneIN);
            this.Controls.Add((Control)this.EDEditDate);
            this.Controls.Add((Control)this.NmbNumber);
            this.Controls.Add((Control)this.RtlAc);
            this.DataDateControl = (Dalratra.Controls.EnterDataXtra.XtrDataDate)this.EDEditDate;
            this.Name = "SingleBond";
            this.PostedField = "AccDocs.IsLocked";
            this.SaveInTable = "AccDocs";
            this.Text = "SingleBond";
            this.BeforeDataInsert += new CancelEventHandler(this.SingleBond_BeforeDataInsert);
            this.BeforeDataDelete += new CancelEventHandler(this.SingleBond_BeforeDataDelete);
            this.BeforeDataSave += new CancelEventHandler(this.SingleNotePaper_BeforeDataSave);            
            this.DataUpdateSuccessfully += new EventHandler(this.SingleNotePaper_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new EventHandler(this.SingleNotePaper_DataInsertedSuccessfully);
            this.ValueChanged += new EventHandler(this.SingleBond_ValueChanged);
            this.FormLoaded += new EventHandler(this.SingleNotePaper_FormLoaded);
            this.FormWillBeLoad += new EventHandler(this.SingleNotePaper_FormWillBeLoad);
            this.Controls.SetChildIndex((Control)this.RtlAc, 0);
            this.Controls.SetChildIndex((Control)this.NmbNumber, 0);
            this.Controls.SetChildIndex((Control)this.BtnClose, 0);
            this.Controls.SetChildIndex((Control)this.BtnPrint, 0);
            this.Controls.SetChildIndex((Control)this.BtnDelete, 0);
            this.Controls.SetChildIndex((Control)this.BtnUpdate, 0);
            this.Controls.SetChildIndex((Control)this.BtnNew, 0);
            this.Controls.SetChildIndex((Control)this.BtnInsert, 0);
            this.Controls.SetChildIndex((Control)this.EDEditDate, 0);
            this.Controls.SetChildIndex((Control)this.EdDoneIN, 0);
            this.Controls.SetChildIndex((Control)this.SrhCurrency, 0);
            this.Controls.SetChildIndex((Control)this.NmbRate, 0);
            this.Controls.SetChildIndex((Control)this.SrhContraAccount, 0);
            this.Controls.SetChildIndex((Control)this.SrhContraCostCenter, 0);
            this.Controls.SetChildIndex((Control)this.TxNotes, 0);
            this.Controls.SetChildIndex((Control)this.securityComboBox1, 0);
            this.Controls.SetChildIndex((Control)this.enterImageData1, 0);
            this.Controls.SetChildIndex((Control)this.BtEntry, 0);
            this.Controls.SetChildIndex((Control)this.BtBrowse, 0);
            this.Controls.SetChildIndex((Control)this.xtrDataText1, 0);
            this.Controls.SetChildIndex((Control)this.xtrDataText2, 0);
            this.Controls.SetChildIndex((Control)this.xtrDataText4, 0);
            this.Controls.SetChildIndex((Control)this.xtrDataText3, 0);
            this.Controls.SetChildIndex((Control)this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex((Control)this.BtRelateBill, 0);
            this.Controls.SetChildIndex((Control)this.SrhContraProject, 0);
            this.Controls.SetChildIndex((Control)this.SrhContraBranch, 0);
            ((ISupportInitialize)this.Errp).EndInit();
            this.RtlAc.ResumeLayout(false);
            this.RtlAc.PerformLayout();
            ((ISupportInitialize)this.enterImageData1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout(); 
        }

        #endregion
    }
}
