/*
 * Runs a bond entry form: header fields save to the Bonds table, and the RtlAc panel saves account
 * rows to BondAccounts, keyed by the bond main number. Search fields feed each other. A course
 * fills both cost-center fields, a cost center fills its cost account, the two cost-center fields
 * mirror each other, and the contra account fixes the agent. FormWillBeLoad reads the form's
 * Editing setting and builds the agent helper. FormLoaded then chooses the value columns and the
 * default currency. After each insert or update, the bond entry is checked against CurrentGuide.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;


namespace Dalratra.Forms.DataEntry.SP.Education
{
    public class WithdrawalBond : FormDataEntryXtra
    {
        /// <summary>
        /// Read in FormLoaded to decide which value columns the amount controls fill and which are
        /// saved as zero; it is never changed here, so the non-checking columns get the amounts.
        /// </summary>
        bool IsPayment = true;
        Dalratra.Forms.InheritsXtra.RelatedClasses.AddAgentAccountLoc AgntLocker;
        TBReader MyOrd;
        /// <summary>
        /// Guards the mirroring between SrhCostCenter and SrhContraCost: setting one raises the
        /// other's ValueChanged, and the flag stops the echo from bouncing back.
        /// </summary>
        bool InSet;
        private IContainer components = null;
        private XtrToggleButton xtrToggleButton1;
        private ObdavoButton BtBrowse;
        private XtrButton BtEntry;
        private EnterImageData enterImageData1;
        private SecurityComboBox securityComboBox1;
        private XtrDataText TxNotes;
        private XtrDataNumber NmbRate;
        private XtrSearchData SrhCurrency;
        private XtrDataDate EdDoneIN;
        private XtrDataDate EDEditDate;
        private XtrDataNumber NmbNumber;
        private XtrRelatedWindow RtlAc;
        private XtrDataNumber NmbRateValue;
        public XtrDataNumber NmbValue;
        public XtrSearchData SrhAccount;
        private XtrSearchData SrhContraCost;
        public XtrSearchData SrhCostCenter;
        public XtrSearchData SrhCource;
        public XtrSearchData SrhAgent;
        public XtrSearchData SrhContraAccount;

        public WithdrawalBond()
        {

            InitializeComponent();
            CardSecurityType = CardSecurityType.Bond;
            BtnPrint.DefaultSmallImage = Classes.ProgramResource.BTPrint1;
            CardSecurityType = CardSecurityType.Bond;
            ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, false);
            SrhAgent.ValueChanged += new EventHandler(SrhAgent_ValueChanged);
            SrhCource.ValueChanged += new EventHandler(SrhCource_ValueChanged);
            SrhCostCenter.ValueChanged += new EventHandler(SrhCostCenter_ValueChanged);
            Name = "";
            // Every saved bond also stores status number 2 in the BondStatus column.
            ObjectsToSave.Add(new ObjectValue(ValueType.Number, DatabaseValues.BondStatus, 2));
        }
        private void RecalcValue()
        {
        }
       
        private void SrhCostCenter_ValueChanged(object sender, EventArgs e)
        {
            // An empty cost center leaves SrhAccount as it is; quotes are doubled to keep the code
            // inside the SQL literal.
            if (SrhCostCenter.Value.Length > 0) SrhAccount.Value = SpFun.GetString("SELECT CostAccount FROM CostCenters WHERE Code = '" + SrhCostCenter.Value.Replace("'", "''") + "'", DataAccessingType.Cards);
            RecalcValue();
            // No mirroring while a stored record is shown, or when this change came from
            // SrhContraCost itself.
            if (InSet || InShowData) return;
            InSet = true;
            SrhContraCost.Value = SrhCostCenter.Value;
            InSet = false;
        }

        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
            RecalcValue();
        }
        private void SrhCource_ValueChanged(object sender, EventArgs e)
        {
            // The right-hand assignment runs first, so SrhContraCost changes, then SrhCostCenter;
            // its handler fills the account. A code of five or fewer characters, such as "AB12",
            // clears both fields.
            SrhCostCenter.Value = SrhContraCost.Value = (SrhCource.Value.Length > 5 ? SpFun.GetString("SELECT Ciibayaankii FROM EducationCost WHERE Code = '" + SrhCource.Value.Replace("'", "''") + "'", DataAccessingType.Cards) : "");
        }
        private void SingleNotePaper_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Re-adds the header currency to the detail rows, so the account rows carry the
            // currency as it stands at save time.
            RtlAc.ReAddExtraValueToSave(DatabaseValues.BondCurrency, SrhCurrency.Value);
        }
        private void SingleNotePaper_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            // Runs the same check as after an update, with the saved record's guide.
            DatabaseValues.CheckBondEntry(CurrentGuide);
        }
        private void SingleNotePaper_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
        }
        private void SingleNotePaper_FormLoaded(object sender, EventArgs e)
        {
            SrhCurrency.DefaultValue = DatabaseValues.BondDefaultCurrency(Name);
            // Links amount, exchange value and rate, so one can follow the other two.
            AddNmbLocRate c = new AddNmbLocRate(NmbValue, NmbRateValue, NmbRate, this);
            NmbValue.SaveInField = IsPayment ? DatabaseValues.BondValue : DatabaseValues.BondValueChecking;
            NmbRateValue.SaveInField = IsPayment ? DatabaseValues.BondExchangeValue : DatabaseValues.BondExchangeValueChecking;
            string DoneRate = SpFun.GetString("select Value from Rate where DateGuide = (Select DateGuide from Rate order by DateGuide desc)", DataAccessingType.Rates);
            Text = DatabaseValues.EntryName(Name);
            // The pair of columns not chosen above is still written, filled with zero.
            if (IsPayment)
            {
                RtlAc.AddExtraNumberToSave(DatabaseValues.BondExchangeValueChecking, 0);
                RtlAc.AddExtraNumberToSave(DatabaseValues.BondValueChecking, 0);
            }
            else
            {
                RtlAc.AddExtraNumberToSave(DatabaseValues.BondExchangeValue, 0);
                RtlAc.AddExtraNumberToSave(DatabaseValues.BondValue, 0);
            }
            // Codes "100" and "101" are both bound to the SrhAccount control as account-type
            // values.
            AddSpecialValue("100", "Cashin", SrhAccount.Name, ValueColType.Account);
            AddSpecialValue("101", "CashinChecking", SrhAccount.Name, ValueColType.Account);

        }
        private void SingleNotePaper_FormWillBeLoad(object sender, EventArgs e)
        {
            // Read must come before indexing; the posted toggle gets the inverse of the Editing
            // flag.
            MyOrd = SpFun.GetTBReader("SELECT Editing FROM Forms WHERE Name = '" + Name.Replace("'", "''") + "'", DataAccessingType.Settings);
            MyOrd.Read();
            KeysToSave[DatabaseValues.BondMainNumber] = Name;
            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["Editing"]), this, securityComboBox1);
            // Built here rather than in the constructor; it gets the agent, contra account,
            // currency and contra cost controls.
            AgntLocker = new AddAgentAccountLoc(SrhAgent, SrhContraAccount, this, SrhCurrency, SrhContraCost, null);
        }

        private void SrhContraCost_ValueChanged(object sender, EventArgs e)
        {
            if (InSet || InShowData) return;
            InSet = true;
            SrhCostCenter.Value = SrhContraCost.Value; 
            InSet = false;
        }

        private void SrhContraAccount_ValueChanged(object sender, EventArgs e)
        {
            if (SrhContraAccount.Value.Length > 0)
            {
                // The account's linked agent code. When one exists, the agent is set and the
                // search is limited to that code. Otherwise the limit is cleared, so any agent can
                // be picked.
                string currency = DatabaseValues.AccountAgent(SrhContraAccount.Value);
                if (!SpFun.NoText(currency))
                {
                    SrhAgent.Value = currency;
                    SrhAgent.SearchCondition = "WHERE Code = '" + currency.Replace("'", "''") + "'";
                    return;
                }
            }
            SrhAgent.SearchCondition = "";

        }

        /// <summary>
        /// Frees the designer container's components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            xtrToggleButton1 = new XtrToggleButton();
            BtBrowse = new ObdavoButton();
            BtEntry = new XtrButton();
            enterImageData1 = new EnterImageData();
            securityComboBox1 = new SecurityComboBox();
            TxNotes = new XtrDataText();
            SrhContraAccount = new XtrSearchData();
            NmbRate = new XtrDataNumber();
            SrhCurrency = new XtrSearchData();
            EdDoneIN = new XtrDataDate();
            EDEditDate = new XtrDataDate();
            NmbNumber = new XtrDataNumber();
            RtlAc = new XtrRelatedWindow();
            NmbRateValue = new XtrDataNumber();
            NmbValue = new XtrDataNumber();
            SrhCostCenter = new XtrSearchData();
            SrhAccount = new XtrSearchData();
            SrhAgent = new XtrSearchData();
            SrhContraCost = new XtrSearchData();
            SrhCource = new XtrSearchData();
            ((ISupportInitialize)Errp).BeginInit();
            ((ISupportInitialize)enterImageData1).BeginInit();
            RtlAc.SuspendLayout();
            SuspendLayout();
            // 
            // BtnClose
            // 
            BtnClose.Location = new Point(541, 364);
            BtnClose.TabIndex = 16;
            // 
            // BtnDelete
            // 
            BtnDelete.Location = new Point(447, 364);
            BtnDelete.TabIndex = 15;
            // 
            // BtnUpdate
            // 
            BtnUpdate.Location = new Point(353, 364);
            BtnUpdate.TabIndex = 14;
            // 
            // BtnNew
            // 
            BtnNew.Location = new Point(259, 364);
            BtnNew.TabIndex = 13;
            // 
            // BtnInsert
            // 
            BtnInsert.Location = new Point(165, 364);
            BtnInsert.TabIndex = 12;
            // 
            // BtnPrint
            // 
            BtnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            BtnPrint.Location = new Point(7, 371);
            BtnPrint.Size = new Size(143, 23);
            BtnPrint.TabIndex = 11;
            // 
            // xtrToggleButton1
            // 
            xtrToggleButton1.Id = "WithdrawalBond_xtrToggleButton1";
            xtrToggleButton1.Location = new Point(201, 341);
            xtrToggleButton1.Name = "xtrToggleButton1";
            xtrToggleButton1.Size = new Size(186, 23);
            xtrToggleButton1.TabIndex = 10;
            xtrToggleButton1.Word = "";
            // 
            // BtBrowse
            // 
            BtBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            BtBrowse.Id = "WithdrawalBond_BtBrowse";
            BtBrowse.Location = new Point(421, 340);
            BtBrowse.MyCommand = "";
            BtBrowse.Name = "BtBrowse";
            BtBrowse.Size = new Size(202, 23);
            BtBrowse.StartLocation = new Point(0, 0);
            BtBrowse.TabIndex = 17;
            BtBrowse.Text = "Browse";
            BtBrowse.Word = "Browse";
            // 
            // BtEntry
            // 
            BtEntry.Id = "WithdrawalBond_BtEntry";
            BtEntry.Location = new Point(8, 340);
            BtEntry.MyCommand = FormCommand.None;
            BtEntry.Name = "BtEntry";
            BtEntry.Size = new Size(186, 23);
            BtEntry.TabIndex = 9;
            BtEntry.Word = "";
            // 
            // enterImageData1
            // 
            enterImageData1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            enterImageData1.BackColor = Color.Transparent;
            enterImageData1.BorderStyle = BorderStyle.FixedSingle;
            enterImageData1.BrowseButton = BtBrowse;
            enterImageData1.FileType = 0;
            enterImageData1.ImageLocation = "";
            enterImageData1.Location = new Point(421, 248);
            enterImageData1.Name = "enterImageData1";
            enterImageData1.SaveInField = "Image";
            enterImageData1.Size = new Size(202, 90);
            enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
            enterImageData1.TabIndex = 70;
            enterImageData1.TabStop = false;
            enterImageData1.Word = "Browse";
            // 
            // securityComboBox1
            // 
            securityComboBox1.DrawMode = DrawMode.Normal;
            securityComboBox1.DroppedDown = false;
            securityComboBox1.Editable = false;
            securityComboBox1.FormatInfo = null;
            securityComboBox1.FormatString = "";
            securityComboBox1.FormattingEnabled = false;
            securityComboBox1.Id = "WithdrawalBond_securityComboBox1";
            securityComboBox1.ItemHeight = 23;
            securityComboBox1.LabelAreaWidthTemplate = "";
            securityComboBox1.LabelText = "Security";
            securityComboBox1.Location = new Point(255, 6);
            securityComboBox1.Name = "securityComboBox1";
            securityComboBox1.Size = new Size(157, 21);
            securityComboBox1.Sorted = false;
            securityComboBox1.TabIndex = 55;
            securityComboBox1.TabStop = false;
            securityComboBox1.TextEditorWidth = 96;
            // 
            // TxNotes
            // 
            TxNotes.ClearOnNew = true;
            TxNotes.Id = "WithdrawalBond_TxNotes";
            TxNotes.IsNeeded = false;
            TxNotes.IsUnique = false;
            TxNotes.LabelAreaWidthTemplate = "Contra cost center";
            TxNotes.LabelText = "Notes";
            TxNotes.Location = new Point(7, 247);
            TxNotes.MaxLength = 256;
            TxNotes.Name = "TxNotes";
            TxNotes.RelatedLabel = null;
            TxNotes.ReserveWord = "";
            TxNotes.SaveInField = "Notes";
            TxNotes.Size = new Size(378, 21);
            TxNotes.TabIndex = 6;
            TxNotes.TextEditorWidth = 279;
            TxNotes.ValueEquation = "";
            TxNotes.Word = "Notes";
            // 
            // SrhContraAccount
            // 
            SrhContraAccount.ClearOnNew = true;
            SrhContraAccount.DefaultValue = "";
            SrhContraAccount.Id = "WithdrawalBond_SrhContraAccount";
            SrhContraAccount.IsNeeded = true;
            SrhContraAccount.IsUnique = false;
            SrhContraAccount.LabelAreaWidthTemplate = "Contra cost center";
            SrhContraAccount.LabelText = "Contra account";
            SrhContraAccount.Location = new Point(7, 279);
            SrhContraAccount.MaxLength = 256;
            SrhContraAccount.Name = "SrhContraAccount";
            SrhContraAccount.RelatedLabel = null;
            SrhContraAccount.SaveInField = "AccountCode";
            SrhContraAccount.SearchAutoType = ICardType.NormalAccounts;
            SrhContraAccount.SearchCondition = "";
            SrhContraAccount.Size = new Size(378, 21);
            SrhContraAccount.TabIndex = 7;
            SrhContraAccount.Text = "";
            SrhContraAccount.TextEditorWidth = 273;
            SrhContraAccount.Value = "";
            SrhContraAccount.ValueEquation = "";
            SrhContraAccount.Word = "Contra account";
            SrhContraAccount.ValueChanged += new EventHandler(SrhContraAccount_ValueChanged);
            // 
            // NmbRate
            // 
            NmbRate.AllowNegative = true;
            NmbRate.AllowPart = true;
            NmbRate.AutoNumber = false;
            NmbRate.ClearOnNew = false;
            NmbRate.DefaultValue = 0d;
            NmbRate.FormatCostom = "0.0000";
            NmbRate.FormatType = IFormatetype.Rate;
            NmbRate.Id = "WithdrawalBond_NmbRate";
            NmbRate.IsNeeded = false;
            NmbRate.IsUnique = false;
            NmbRate.LabelAreaWidthTemplate = "Currency";
            NmbRate.LabelText = "Rate";
            NmbRate.Location = new Point(475, 37);
            NmbRate.MaxLength = 256;
            NmbRate.Name = "NmbRate";
            NmbRate.RelatedLabel = null;
            NmbRate.ReserveWord = "";
            NmbRate.SaveInField = "Rate";
            NmbRate.Size = new Size(144, 21);
            NmbRate.TabIndex = 3;
            NmbRate.Text = "1.0000";
            NmbRate.TextEditorWidth = 93;
            NmbRate.Value = 1d;
            NmbRate.ValueEquation = "";
            NmbRate.Word = "Rate";
            // 
            // SrhCurrency
            // 
            SrhCurrency.ClearOnNew = true;
            SrhCurrency.DefaultValue = "";
            SrhCurrency.Id = "WithdrawalBond_SrhCurrency";
            SrhCurrency.IsNeeded = false;
            SrhCurrency.IsUnique = false;
            SrhCurrency.LabelAreaWidthTemplate = "Currency";
            SrhCurrency.LabelText = "Currency";
            SrhCurrency.Location = new Point(250, 37);
            SrhCurrency.MaxLength = 256;
            SrhCurrency.Name = "SrhCurrency";
            SrhCurrency.RelatedLabel = null;
            SrhCurrency.SaveInField = DatabaseValues.BondCurrency;
            SrhCurrency.SearchAutoType = ICardType.Currency;
            SrhCurrency.SearchCondition = "";
            SrhCurrency.Size = new Size(176, 21);
            SrhCurrency.TabIndex = 2;
            SrhCurrency.Text = "";
            SrhCurrency.TextEditorWidth = 123;
            SrhCurrency.Value = "";
            SrhCurrency.ValueEquation = "";
            SrhCurrency.Word = "Currency";
            // 
            // EdDoneIN
            // 
            EdDoneIN.AllowNullValues = false;
            EdDoneIN.DateFormat = DateFormats.MinusShort;
            EdDoneIN.DateType = IDateType.Miladi;
            EdDoneIN.DateValue = 43047d;
            EdDoneIN.DefaultValue = new DateTime(0L);
            EdDoneIN.Enabled = false;
            EdDoneIN.Id = "WithdrawalBond_EdDoneIN";
            EdDoneIN.LabelAreaWidthTemplate = "Done in";
            EdDoneIN.LabelText = "Done in";
            EdDoneIN.Location = new Point(469, 67);
            EdDoneIN.MinimumSize = new Size(50, 21);
            EdDoneIN.Name = "EdDoneIN";
            EdDoneIN.OnlyDate = false;
            EdDoneIN.SaveInField = "DoneIn";
            EdDoneIN.Size = new Size(150, 21);
            EdDoneIN.TabIndex = 61;
            EdDoneIN.TabStop = false;
            EdDoneIN.Text = "10-11-2017";
            EdDoneIN.TextEditorWidth = 93;
            EdDoneIN.Value = new DateTime(2017, 11, 10, 0, 0, 0, 0);
            EdDoneIN.ValueEquation = "";
            EdDoneIN.Word = "Done in";
            // 
            // EDEditDate
            // 
            EDEditDate.AllowNullValues = false;
            EDEditDate.DateFormat = DateFormats.MinusShort;
            EDEditDate.DateType = IDateType.Miladi;
            EDEditDate.DateValue = 43047d;
            EDEditDate.DefaultValue = new DateTime(0L);
            EDEditDate.Id = "WithdrawalBond_EDEditDate";
            EDEditDate.LabelAreaWidthTemplate = "Contra cost center";
            EDEditDate.LabelText = "Date";
            EDEditDate.Location = new Point(9, 37);
            EDEditDate.MinimumSize = new Size(50, 21);
            EDEditDate.Name = "EDEditDate";
            EDEditDate.OnlyDate = false;
            EDEditDate.SaveInField = "EditDate";
            EDEditDate.Size = new Size(234, 21);
            EDEditDate.TabIndex = 1;
            EDEditDate.Text = "10-11-2017";
            EDEditDate.TextEditorWidth = 228;
            EDEditDate.Value = new DateTime(2017, 11, 10, 0, 0, 0, 0);
            EDEditDate.ValueEquation = "";
            EDEditDate.Word = "Date";
            // 
            // NmbNumber
            // 
            NmbNumber.AllowNegative = true;
            NmbNumber.AllowPart = true;
            NmbNumber.AutoNumber = true;
            NmbNumber.ClearOnNew = true;
            NmbNumber.DefaultValue = 0d;
            NmbNumber.FormatCostom = "#,##0.##";
            NmbNumber.FormatType = IFormatetype.Custom;
            NmbNumber.Id = "WithdrawalBond_NmbNumber";
            NmbNumber.IsNeeded = true;
            NmbNumber.IsUnique = true;
            NmbNumber.LabelAreaWidthTemplate = "Contra cost center";
            NmbNumber.LabelText = "Number";
            NmbNumber.Location = new Point(10, 6);
            NmbNumber.MaxLength = 256;
            NmbNumber.Name = "NmbNumber";
            NmbNumber.RelatedLabel = null;
            NmbNumber.ReserveWord = "";
            NmbNumber.SaveInField = "MainNumber";
            NmbNumber.Size = new Size(234, 21);
            NmbNumber.TabIndex = 0;
            NmbNumber.TabStop = false;
            NmbNumber.Text = "1";
            NmbNumber.TextEditorWidth = 129;
            NmbNumber.Value = 1d;
            NmbNumber.ValueEquation = "";
            NmbNumber.Word = "Number";
            // 
            // RtlAc
            // 
            RtlAc.BackColor = Color.Transparent;
            RtlAc.Controls.Add(NmbRateValue);
            RtlAc.Controls.Add(NmbValue);
            RtlAc.Controls.Add(SrhCostCenter);
            RtlAc.Controls.Add(SrhAccount);
            RtlAc.DataChanged = false;
            RtlAc.DataGuideField = "Guide";
            RtlAc.DataMainGuideField = DatabaseValues.BondMainNumber;
            RtlAc.InShowData = false;
            RtlAc.Location = new Point(9, 124);
            RtlAc.Name = "RtlAc";
            RtlAc.RelatedControl = null;
            RtlAc.ReplasmentLabel = "Accounts";
            RtlAc.SaveInTable = "BondAccounts";
            RtlAc.Size = new Size(611, 114);
            RtlAc.TabIndex = 5;
            RtlAc.TabStop = false;
            RtlAc.Word = "";
            // 
            // NmbRateValue
            // 
            NmbRateValue.AllowNegative = true;
            NmbRateValue.AllowPart = true;
            NmbRateValue.AutoNumber = false;
            NmbRateValue.ClearOnNew = true;
            NmbRateValue.DefaultValue = 0d;
            NmbRateValue.FormatCostom = "#,##0.##";
            NmbRateValue.FormatType = IFormatetype.Ammount;
            NmbRateValue.Id = "WithdrawalBond_NmbRateValue";
            NmbRateValue.IsNeeded = true;
            NmbRateValue.IsUnique = false;
            NmbRateValue.LabelAreaWidthTemplate = "Exchange value";
            NmbRateValue.LabelText = "Exchange value";
            NmbRateValue.Location = new Point(319, 48);
            NmbRateValue.MaxLength = 256;
            NmbRateValue.Name = "NmbRateValue";
            NmbRateValue.RelatedLabel = null;
            NmbRateValue.ReserveWord = "";
            NmbRateValue.SaveInField = "";
            NmbRateValue.Size = new Size(275, 21);
            NmbRateValue.TabIndex = 3;
            NmbRateValue.TextEditorWidth = 206;
            NmbRateValue.Value = 0d;
            NmbRateValue.ValueEquation = "";
            NmbRateValue.Word = "Exchange value";
            // 
            // NmbValue
            // 
            NmbValue.AllowNegative = true;
            NmbValue.AllowPart = true;
            NmbValue.AutoNumber = false;
            NmbValue.ClearOnNew = true;
            NmbValue.DefaultValue = 0d;
            NmbValue.FormatCostom = "#,##0.##";
            NmbValue.FormatType = IFormatetype.Ammount;
            NmbValue.Id = "WithdrawalBond_NmbValue";
            NmbValue.IsNeeded = true;
            NmbValue.IsUnique = false;
            NmbValue.LabelAreaWidthTemplate = "Cost center";
            NmbValue.LabelText = "Value";
            NmbValue.Location = new Point(10, 48);
            NmbValue.MaxLength = 256;
            NmbValue.Name = "NmbValue";
            NmbValue.RelatedLabel = null;
            NmbValue.ReserveWord = "";
            NmbValue.SaveInField = "";
            NmbValue.Size = new Size(300, 21);
            NmbValue.TabIndex = 1;
            NmbValue.TextEditorWidth = 231;
            NmbValue.Value = 0d;
            NmbValue.ValueEquation = "";
            NmbValue.Word = "Value";
            // 
            // SrhCostCenter
            // 
            SrhCostCenter.ClearOnNew = true;
            SrhCostCenter.DefaultValue = "";
            SrhCostCenter.Id = "WithdrawalBond_SrhCostCenter";
            SrhCostCenter.IsNeeded = false;
            SrhCostCenter.IsUnique = false;
            SrhCostCenter.LabelAreaWidthTemplate = "Cost center";
            SrhCostCenter.LabelText = "Cost center";
            SrhCostCenter.Location = new Point(10, 19);
            SrhCostCenter.MaxLength = 256;
            SrhCostCenter.Name = "SrhCostCenter";
            SrhCostCenter.RelatedLabel = null;
            SrhCostCenter.SaveInField = "CostCenter";
            SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            SrhCostCenter.SearchCondition = "";
            SrhCostCenter.Size = new Size(362, 21);
            SrhCostCenter.TabIndex = 0;
            SrhCostCenter.Text = "";
            SrhCostCenter.TextEditorWidth = 281;
            SrhCostCenter.Value = "";
            SrhCostCenter.ValueEquation = "";
            SrhCostCenter.Word = "Cost center";
            SrhCostCenter.ValueChanged += new EventHandler(SrhCostCenter_ValueChanged);
            // 
            // SrhAccount
            // 
            SrhAccount.ClearOnNew = true;
            SrhAccount.DefaultValue = "";
            SrhAccount.Id = "WithdrawalBond_SrhAccount";
            SrhAccount.IsNeeded = true;
            SrhAccount.IsUnique = false;
            SrhAccount.LabelAreaWidthTemplate = "Cost center";
            SrhAccount.LabelText = "Account";
            SrhAccount.Location = new Point(10, 79);
            SrhAccount.MaxLength = 256;
            SrhAccount.Name = "SrhAccount";
            SrhAccount.RelatedLabel = null;
            SrhAccount.SaveInField = "AccountCode";
            SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            SrhAccount.SearchCondition = "";
            SrhAccount.Size = new Size(362, 21);
            SrhAccount.TabIndex = 2;
            SrhAccount.Text = "";
            SrhAccount.TextEditorWidth = 257;
            SrhAccount.Value = "";
            SrhAccount.ValueEquation = "";
            SrhAccount.Word = "Account";
            // 
            // SrhAgent
            // 
            SrhAgent.ClearOnNew = true;
            SrhAgent.DefaultValue = "";
            SrhAgent.Id = "WithdrawalBond_SrhAgent";
            SrhAgent.IsNeeded = false;
            SrhAgent.IsUnique = false;
            SrhAgent.LabelAreaWidthTemplate = "Contra cost center";
            SrhAgent.LabelText = "Agent";
            SrhAgent.Location = new Point(9, 67);
            SrhAgent.MaxLength = 256;
            SrhAgent.Name = "SrhAgent";
            SrhAgent.RelatedLabel = null;
            SrhAgent.SaveInField = "AgentCode";
            SrhAgent.SearchAutoType = ICardType.AgentsCards;
            SrhAgent.SearchCondition = "";
            SrhAgent.Size = new Size(378, 21);
            SrhAgent.TabIndex = 4;
            SrhAgent.Text = "";
            SrhAgent.TextEditorWidth = 273;
            SrhAgent.Value = "";
            SrhAgent.ValueEquation = "";
            SrhAgent.Word = "Agent";
            // 
            // SrhContraCost
            // 
            SrhContraCost.ClearOnNew = true;
            SrhContraCost.DefaultValue = "";
            SrhContraCost.Id = "WithdrawalBond_SrhContraCost";
            SrhContraCost.IsNeeded = false;
            SrhContraCost.IsUnique = false;
            SrhContraCost.LabelAreaWidthTemplate = "Contra cost center";
            SrhContraCost.LabelText = "Contra cost center";
            SrhContraCost.Location = new Point(7, 310);
            SrhContraCost.MaxLength = 256;
            SrhContraCost.Name = "SrhContraCost";
            SrhContraCost.RelatedLabel = null;
            SrhContraCost.SaveInField = "CostCenter";
            SrhContraCost.SearchAutoType = ICardType.CostCenters;
            SrhContraCost.SearchCondition = "";
            SrhContraCost.Size = new Size(378, 21);
            SrhContraCost.TabIndex = 8;
            SrhContraCost.Text = "";
            SrhContraCost.TextEditorWidth = 309;
            SrhContraCost.Value = "";
            SrhContraCost.ValueEquation = "";
            SrhContraCost.Word = "Contra cost center";
            SrhContraCost.ValueChanged += new EventHandler(SrhContraCost_ValueChanged);
            // 
            // SrhCource
            // 
            SrhCource.ClearOnNew = true;
            SrhCource.DefaultValue = "";
            SrhCource.Id = "WithdrawalBond_SrhCource";
            SrhCource.IsNeeded = false;
            SrhCource.IsUnique = false;
            SrhCource.LabelAreaWidthTemplate = "Contra cost center";
            SrhCource.LabelText = "Course";
            SrhCource.Location = new Point(9, 100);
            SrhCource.MaxLength = 256;
            SrhCource.Name = "SrhCource";
            SrhCource.RelatedLabel = null;
            SrhCource.SaveInField = "CourseCode";
            SrhCource.SearchAutoType = ICardType.ArchiveCostCards;
            SrhCource.SearchCondition = "";
            SrhCource.Size = new Size(378, 21);
            SrhCource.TabIndex = 7;
            SrhCource.Text = "";
            SrhCource.TextEditorWidth = 273;
            SrhCource.Value = "";
            SrhCource.ValueEquation = "";
            SrhCource.Word = "Course";
            // 
            // WithdrawalBond
            // 
            AllowPrinting = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CardCurrency = SrhCurrency;
            CardDateControl = EdDoneIN;
            CardRate = NmbRate;
            ClientSize = new Size(635, 402);
            Controls.Add(SrhContraCost);
            Controls.Add(xtrToggleButton1);
            Controls.Add(BtBrowse);
            Controls.Add(BtEntry);
            Controls.Add(SrhCource);
            Controls.Add(enterImageData1);
            Controls.Add(EdDoneIN);
            Controls.Add(NmbRate);
            Controls.Add(securityComboBox1);
            Controls.Add(SrhCurrency);
            Controls.Add(TxNotes);
            Controls.Add(SrhAgent);
            Controls.Add(SrhContraAccount);
            Controls.Add(EDEditDate);
            Controls.Add(NmbNumber);
            Controls.Add(RtlAc);
            DataDateControl = EDEditDate;
            Name = "WithdrawalBond";
            PostedField = "Posted";
            SaveInTable = "Bonds";
            Text = "Withdrawal bond";
            Word = "Withdrawal bond";
            BeforeDataSave += new CancelEventHandler(SingleNotePaper_BeforeDataSave);
            FormWillBeLoad += new EventHandler(SingleNotePaper_FormWillBeLoad);
            DataUpdateSuccessfully += new EventHandler(SingleNotePaper_DataUpdateSuccessfully);
            DataInsertedSuccessfully += new EventHandler(SingleNotePaper_DataInsertedSuccessfully);
            FormLoaded += new EventHandler(SingleNotePaper_FormLoaded);
            Controls.SetChildIndex(BtnClose, 0);
            Controls.SetChildIndex(BtnPrint, 0);
            Controls.SetChildIndex(BtnDelete, 0);
            Controls.SetChildIndex(BtnUpdate, 0);
            Controls.SetChildIndex(BtnNew, 0);
            Controls.SetChildIndex(BtnInsert, 0);
            Controls.SetChildIndex(RtlAc, 0);
            Controls.SetChildIndex(NmbNumber, 0);
            Controls.SetChildIndex(EDEditDate, 0);
            Controls.SetChildIndex(SrhContraAccount, 0);
            Controls.SetChildIndex(SrhAgent, 0);
            Controls.SetChildIndex(TxNotes, 0);
            Controls.SetChildIndex(SrhCurrency, 0);
            Controls.SetChildIndex(securityComboBox1, 0);
            Controls.SetChildIndex(NmbRate, 0);
            Controls.SetChildIndex(EdDoneIN, 0);
            Controls.SetChildIndex(enterImageData1, 0);
            Controls.SetChildIndex(SrhCource, 0);
            Controls.SetChildIndex(BtEntry, 0);
            Controls.SetChildIndex(BtBrowse, 0);
            Controls.SetChildIndex(xtrToggleButton1, 0);
            Controls.SetChildIndex(SrhContraCost, 0);
            ((ISupportInitialize)Errp).EndInit();
            ((ISupportInitialize)enterImageData1).EndInit();
            RtlAc.ResumeLayout(false);
            RtlAc.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
