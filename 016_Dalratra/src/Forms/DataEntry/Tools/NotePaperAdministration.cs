/*
 * Edits cheque-type records saved to the ChequeTypes table. Each editor's SaveInField names the
 * column it maps to. The constructor wires form events. FormLoaded fills the choice lists and
 * combos through LoadPanels. Shown starts listening to option checks, and each loaded record
 * reruns MyView_ItemChecked to recompute which account fields are required. BeforeDataUpdate
 * refuses to change a saved type's Status while existing cheque books or payments still refer to
 * it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.Explorer;

namespace Dalratra.Forms.DataEntry.Tools
{
    public class NotePaperAdministration : InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// Stays null in the code shown, so Dispose only disposes it if something assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Visibility is written by both MyView_ItemChecked (IsBankBond) and
        /// CmbCardMode_SelectedIndexChanged; whichever runs last decides.
        /// </summary>
        private Controls.EnterDataXtra.XtrDataCombo CmbDefPay;
        private Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Controls.EnterDataXtra.XtrDataNumber NmbTypeNumber;
        private Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private XtrTabPanel TabMain;
        private XtrAnderControlList TbLst;
        private XtrAnderControl TbConsts1;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Controls.Ribbon.ObdavoLabel obdavoLabel5;
        private Controls.EnterDataXtra.XtrSearchData SrhIntermediateAcc;
        private Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Controls.Ribbon.ObdavoLabel obdavoLabel3;
        /// <summary>
        /// Paired with SrhIntermediateAcc: each one fills itself from the other on focus when
        /// empty, and both get their IsNeeded flag from the option checks.
        /// </summary>
        private Controls.EnterDataXtra.XtrSearchData SrhCollectAcc;
        private Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private XtrAnderControl PnlFields;
        /// <summary>
        /// Its checked keys are saved to the FieldsSetting column; the list of keys is built in
        /// LoadPanels.
        /// </summary>
        internal StyledCheckBoxes ChkFields;
        private XtrAnderControl TbOptions2;
        /// <summary>
        /// Has no SaveInField. MyView_ItemChecked looks items up here by key.
        /// </summary>
        internal StyledCheckBoxes ChkOptions;
        private Controls.EnterDataXtra.XtrDataCombo CmbOtherBond;
        private Controls.EnterDataXtra.XtrDataCombo CmdDebit;
        private Controls.EnterDataXtra.XtrDataCombo CmbCredit;
        /// <summary>
        /// Starts hidden in the designer; CmbOtherBond_SelectedIndexChanged shows it for any
        /// selection after the first.
        /// </summary>
        private Controls.Ribbon.ObdavoGroupBox GrOtherEntry;
        /// <summary>
        /// Saved to Status. BeforeDataUpdate compares its SelectedIndex with the stored Status,
        /// which works because LoadPanels adds values 0, 1, 2 in that order, so index equals value.
        /// </summary>
        private Controls.EnterDataXtra.XtrDataCombo CmbCardMode;
        private XtrAnderControl TbOptions1;
        private Controls.Ribbon.ObdavoLabel LpPrnt;
        private Controls.EnterDataXtra.XtrSearchData SrhPrnt;
        private Controls.Ribbon.ObdavoLabel obdavoLabel13;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData12;
        private Controls.Ribbon.ObdavoLabel obdavoLabel14;
        private Controls.Ribbon.ObdavoLabel obdavoLabel15;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData13;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData14;
        private Controls.Ribbon.ObdavoLabel obdavoLabel16;
        private Controls.Ribbon.ObdavoLabel obdavoLabel17;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData15;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData16;
        private Controls.Ribbon.ObdavoLabel obdavoLabel7;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData27;
        private Controls.EnterDataXtra.XtrDataText xtrDataText4;
        private Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Controls.Ribbon.ObdavoLabel obdavoLabel6;
        internal Controls.EnterDataXtra.XtrDataCombo CmbAttType;

        public NotePaperAdministration()
        {
            components = null;
            InitializeComponent();
            // Sets the first key column used by the base data-entry form.
            KeysToSave[0] = "VouID";
            SecurityType = SecurityType.ByAllow;
            ((Control)SrhCollectAcc).GotFocus += SrhCollectAcc_GotFocus;
            ((Control)SrhIntermediateAcc).GotFocus += SrhIntermediateAcc_GotFocus;
            // Registered as a cancelable step; setting e.Cancel stops the update.
            BeforeDataUpdate += FrmNotePaperAdministrationSP_BeforeDataUpdate;
            FormLoaded += FrmNotePaperAdministrationSP_FormLoaded;
            Shown += NotePaperAdministration_Shown;
            DataRecordLoaded += NotePaperAdministration_DataRecordLoaded;
        }

        /// <summary>
        /// Runs after a record's values are loaded. Passing null args skips the switch, so only the
        /// IsNeeded flags are recomputed and CmbDefPay visibility is left as it is.
        /// </summary>
        private void NotePaperAdministration_DataRecordLoaded(object sender, EventArgs e)
        {
            MyView_ItemChecked(null, null);
        }

        private void NotePaperAdministration_Shown(object sender, EventArgs e)
        {
            // Subscribed only on Shown, so check changes made before the form is shown never run
            // the handler.
            ChkOptions.ItemChecked += MyView_ItemChecked;
        }

        //Event Section

        #region      Event Section

        private void FrmNotePaperAdministrationSP_FormLoaded(object sender, EventArgs e)
        {
            LoadPanels();
        }

        /// <summary>
        /// Runs only when the chosen type differs from the stored Status. Example: stored 0, user
        /// picks index 2, so 0 != 2.0 and the two usage counts run. If either count is positive, a
        /// message is shown and the save is canceled. Escaping quotes turns O'X into O''X in the
        /// first query.
        /// </summary>
        private void FrmNotePaperAdministrationSP_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            if (
                SpFun.GetNumber(
                    "Select Status From ChequeTypes Where Guide='" + CurrentGuide.Replace("'", "''") + "'",
                    DataAccessingType.ByCommand) != Convert.ToDouble(CmbCardMode.SelectedIndex))
            {
                // Counts cheque books of this type that hold cheques whose Status is not 3.
                if (
                    SpFun.GetNumber("Select Count(*) From ChequeBooks Where ChqBGuide In ( Select ChqBookID From TempCheques Where Status <> 3) and ChqGuide=" + CurrentGuide + "",
                        DataAccessingType.GetCountByWhere) > 0d)
                {
                    SpFun.MsgBox("از این دفترچه استفاده شده است و امکان تغییر نوع آن وجود ندارد");
                    e.Cancel = true;

                }
                else if (
                    SpFun.GetNumber(
                        "Select Count(*) From ChequeTypes Where NotPayGuide In (Select RecvTypeGuide From Payments Where ChqGuide>0 and Status<>3) and ChqTypeGuide=" + CurrentGuide + "",
                        DataAccessingType.ByCommand) > 0d)
                {
                    SpFun.MsgBox("از این دفترچه استفاده شده است و امکان تغییر نوع آن وجود ندارد");
                    e.Cancel = true;
                }
            }
        }

        private void SrhIntermediateAcc_GotFocus(object sender, EventArgs e)
        {
            // A whitespace-only value counts as empty and is replaced by the collect account.
            if (SrhIntermediateAcc.Value.Trim().Length == 0) SrhIntermediateAcc.Value = SrhCollectAcc.Value;
        }

        private void SrhCollectAcc_GotFocus(object sender, EventArgs e)
        {
            // Mirror of the handler above: it copies the intermediate account when this field is
            // blank.
            if (SrhCollectAcc.Value.Trim().Length == 0) SrhCollectAcc.Value = SrhIntermediateAcc.Value;
        }

        /// <summary>
        /// Called by ListView check events and, with nulls, after a record loads.
        /// </summary>
        private void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e != null)
            {
                switch (e.Item.Name)
                {
                    case "IsClearingBond":
                        // Checking IsClearingBond also checks ReferToCenterBank. Unchecking it
                        // leaves ReferToCenterBank as it was.
                        if (e.Item.Checked) e.Item.ListView.Items["ReferToCenterBank"].Checked = true;
                        break;
                    case "IsBankBond":
                        CmbDefPay.Visible = e.Item.Checked;
                        break;
                }
            }

            // Example: IsBankBond checked and IsClearingBond unchecked gives true, so the
            // intermediate account becomes required. Unchecking IsBankBond makes both fields
            // optional.
            SrhIntermediateAcc.IsNeeded = ChkOptions["IsBankBond"].Checked && !ChkOptions["IsClearingBond"].Checked;
            SrhCollectAcc.IsNeeded = ChkOptions["IsBankBond"].Checked && !ChkOptions["IsNotCollectAccount"].Checked;
        }
        #endregion

        /// <summary>
        /// Fills the field and option check lists, the card-mode items, and the lookup tables for
        /// the static combos. Option keys read in MyView_ItemChecked must exist here for the
        /// indexer lookups.
        /// </summary>
        private void LoadPanels()
        {
            //Fields
            ChkFields.AddChoice("تاریخ", "Date", true);
            ChkFields.AddChoice("بانک", "BankGuide", true);
            ChkFields.AddChoice("شماره حساب", "AccNumber", true);
            ChkFields.AddChoice("دفترچه", "Reserve1", false);
            ChkFields.AddChoice("گیرنده", "ToWhom", true);
            ChkFields.AddChoice("حساب هزینه", "SharhAccGuide", false);
            ChkFields.AddChoice("عبارت شرح", "Comments", true);
            ChkFields.AddChoice("مبلغ", "CurrValue", true);
            ChkFields.AddChoice("عبارت مبلغ", "AmountParenthesized", true);
            ChkFields.AddChoice("Reserve6", "Reserve6", true);
            ChkFields.AddChoice("بدهکار به", "Reserve2", false);
            ChkFields.AddChoice("بستانکار به", "Reserve3", false);
            ChkFields.AddChoice("حساب هزینه", "ClearingAccGuide", false);
            ChkFields.AddChoice("عبارت بدهکار به", "Reserve4", false);
            ChkFields.AddChoice("عبارت بستانکار به", "Reserve5", false);
            //Options
            ChkOptions.AddChoice("حسابداری ندارد", "SetRanking", false);
            ChkOptions.AddChoice("مستقیم صدور", "IsDirDraw", false);
            ChkOptions.AddChoice("چک ضمانت تسویه", "IsClearingBond", false);
            ChkOptions.AddChoice("پشت صحیح دارد", "BackIsBole", false);
            ChkOptions.AddChoice("چک بانک", "IsBankBond", false);
            ChkOptions.AddChoice("چک صندوق", "IsKasseBond", false);
            ChkOptions.AddChoice("پشت چک از محل حساب هزینه", "IsSource", false);
            ChkOptions.AddChoice("معوقه دار", "IsDated", true);
            ChkOptions.AddChoice("پس از وصول ثبت دریافت حساب", "ManRecieveReserve1", false);
            ChkOptions.AddChoice("نسبی هم با ارجاع به بانک مرکزی", "ReferToCenterBank", false);
            ChkOptions.AddChoice("حسابداری مدت دار", "SARASetting3", true);
            ChkOptions.AddChoice("تامین اعتبار مدت دار", "ConsiderForUsable", true);
            ChkOptions.AddChoice("بودجه ای نیست", "IsParam1", true);
            ChkOptions.AddChoice("عدم احتساب به عنوان صندوق مصرف در تجمیع صندوق روزانه", "IsParam2", true);
            ChkOptions.AddChoice("عدم دسترسی تمامی کاربران به چک", "IsParam3", true);
            ChkOptions.AddChoice("چاپ مجدد نشود", "IsParam4", true);
            ChkOptions.AddChoice("عدم اتصال به تسهیلات", "IsParam5", true);
            ChkOptions.AddChoice("تسویه آنی", "IsParam6", true);
            ChkOptions.AddChoice("تبدیل به حواله مجازی", "IsParam7", false);
            ChkOptions.AddChoice("بلانکی", "IsSignature", false);
            ChkOptions.AddChoice("خاتمه نپذیرد", "IsParam9", false);
            ChkOptions.AddChoice("عدم حسابداری تا زمان واگذاری", "IsParam10", false);
            ChkOptions.AddChoice("متفرقه", "OtherIssue", false);
            // Value order 0, 1, 2 must match item order, because the update check compares
            // SelectedIndex with the stored Status.
            CmbCardMode.AddItem(0, Translator.Term("بانکی"));
            CmbCardMode.AddItem(1, Translator.Term("پاس مجازی"));
            CmbCardMode.AddItem(2, Translator.Term("پاس کارت"));

            //DefPay
            DataTable dtDefPay = new DataTable();
            dtDefPay.Columns.Add("RecID", typeof(int));
            dtDefPay.Columns.Add("RecTerm", typeof(string));

            dtDefPay.Rows.Add(0, Translator.Term("دستی"));
            dtDefPay.Rows.Add(1, Translator.Term("صندوق"));
            CmbDefPay.DataSource = dtDefPay;
            CmbDefPay.ValueMember = "RecID";
            CmbDefPay.DisplayMember = "RecTerm";
            //Currency

            SrhCurrency.DefaultValue = DatabaseProperties.DefaultCurrency;
            DataTable dtCmbOtherBond = new DataTable();
            dtCmbOtherBond.Columns.Add("RecID", typeof(int));
            dtCmbOtherBond.Columns.Add("RecTerm", typeof(string));
            dtCmbOtherBond.Rows.Add(0, Translator.Term("بدون ایجاد ردیف دیگری"));
            dtCmbOtherBond.Rows.Add(1, Translator.Term("جمع کسور چک در یک ردیف دیگر"));
            dtCmbOtherBond.Rows.Add(2, Translator.Term("ضمانت نامه حسن انجام کار"));
            dtCmbOtherBond.Rows.Add(3, Translator.Term("سایر کسور"));
            CmbOtherBond.DataSource = dtCmbOtherBond;
            CmbOtherBond.ValueMember = "RecID";
            CmbOtherBond.DisplayMember = "RecTerm";
            // Subscribed only after DataSource and members are set, so selection changes raised
            // while binding do not reach it.
            CmbOtherBond.SelectedIndexChanged += CmbOtherBond_SelectedIndexChanged;
            DataTable dtCmdDebit = new DataTable();
            dtCmdDebit.Columns.Add("RecID", typeof(int));
            dtCmdDebit.Columns.Add("RecTerm", typeof(string));
            dtCmdDebit.Rows.Add(0, Translator.Term("صندوق - مانده مدت دار چک"));
            dtCmdDebit.Rows.Add(1, Translator.Term("حساب هزینه - مانده مدت دار چک"));
            dtCmdDebit.Rows.Add(2, Translator.Term("وجوه نقد - جاری چک"));
            CmdDebit.DataSource = dtCmdDebit;
            // The credit combo gets its own copy of the table. If both combos shared one
            // DataTable, WinForms binding would share a single position between them, and picking
            // in one would move the other.
            CmbCredit.DataSource = dtCmdDebit.Copy();
            CmdDebit.ValueMember = CmbCredit.ValueMember = "RecID";
            CmdDebit.DisplayMember = CmbCredit.DisplayMember = "RecTerm";

            // Opens the options panel, while the other side panels start collapsed in the
            // designer.
            TbOptions2.IsExpand = true;
            foreach (spSupportedFile supportedFile in ExternalValues.FileTools.SupportedFiles)
                CmbAttType.AddItem((int)supportedFile.FileType, supportedFile.NeedTranslate ? ProgramLanguage.Term(supportedFile.FileTerm) : supportedFile.FileTerm);
            CmbAttType.DefaultValue = 0;
        }

        private void CmbOtherBond_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means no extra row, so the debit/credit group is hidden. Indexes 1 to 3 show
            // it.
            GrOtherEntry.Visible = CmbOtherBond.SelectedIndex > 0;
        }

        /// <summary>
        /// Wired in InitializeComponent, unlike CmbOtherBond's handler, which is attached in
        /// LoadPanels.
        /// </summary>
        private void CmbCardMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmbDefPay.Visible = CmbCardMode.SelectedIndex != 0;
        }

        /// <summary>
        /// Disposes the container when it is set, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region      Designer generated code

        /// <summary>
        /// Creates and lays out the side panels, editors and combos. It binds the form to
        /// ChequeTypes and raises the child order so the editors sit above the base form's buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.CmbDefPay = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.NmbTypeNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.obdavoLabel7 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData27 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel5 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel6 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhIntermediateAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCollectAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.PnlFields = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkFields = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbOptions1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.LpPrnt = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhPrnt = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel13 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData12 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel14 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel15 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData13 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData14 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel16 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel17 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData15 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData16 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TbOptions2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.CmbOtherBond = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmdDebit = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbCredit = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.GrOtherEntry = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.CmbCardMode = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbAttType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts1.SuspendLayout();
            this.PnlFields.SuspendLayout();
            this.TbOptions1.SuspendLayout();
            this.TbOptions2.SuspendLayout();
            this.GrOtherEntry.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(676, 413);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(582, 413);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(488, 413);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(394, 413);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(300, 413);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(678, 383);
            // 
            // CmbDefPay
            // 
            this.CmbDefPay.CharsList = "";
            this.CmbDefPay.ClearOnNew = false;
            this.CmbDefPay.DataValue = null;
            this.CmbDefPay.DefaultValue = null;
            this.CmbDefPay.DisplayMemberIsTerm = false;
            this.CmbDefPay.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDefPay.DroppedDown = false;
            this.CmbDefPay.Editable = false;
            this.CmbDefPay.FormatInfo = null;
            this.CmbDefPay.FormatString = "";
            this.CmbDefPay.FormattingEnabled = false;
            this.CmbDefPay.Id = "cb34";
            this.CmbDefPay.IsNeeded = false;
            this.CmbDefPay.LabelAreaWidthTemplate = "XXXXXXXXXXXXX";
            this.CmbDefPay.LabelText = "استفاده از پیشفرض محل پرداخت چک در ضمانت نامه";
            this.CmbDefPay.Location = new System.Drawing.Point(300, 99);
            this.CmbDefPay.Name = "CmbDefPay";
            this.CmbDefPay.OrderField = "RecID";
            this.CmbDefPay.ReserveWord = "";
            this.CmbDefPay.SaveInField = "DefPay";
            this.CmbDefPay.SearchCondition = "";
            this.CmbDefPay.Size = new System.Drawing.Size(296, 21);
            this.CmbDefPay.Sorted = false;
            this.CmbDefPay.SourceStatement = "";
            this.CmbDefPay.TabIndex = 45;
            this.CmbDefPay.TextEditorWidth = 184;
            this.CmbDefPay.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbDefPay.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbDefPay.Word = "استفاده از پیشفرض محل پرداخت چک در ضمانت نامه";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "cb33";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = true;
            this.xtrDataText3.LabelAreaWidthTemplate = "XXXXXXXXXXXXX";
            this.xtrDataText3.LabelText = "عبارت برای چک بانک";
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(300, 69);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "ComentDefaultForCheckBank";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "Comment";
            this.xtrDataText3.Size = new System.Drawing.Size(320, 21);
            this.xtrDataText3.TabIndex = 44;
            this.xtrDataText3.TextEditorWidth = 215;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "عبارت برای چک بانک";
            // 
            // NmbTypeNumber
            // 
            this.NmbTypeNumber.ActivateAltAction = false;
            this.NmbTypeNumber.AllowNegative = true;
            this.NmbTypeNumber.AllowPart = true;
            this.NmbTypeNumber.AutoNumber = true;
            this.NmbTypeNumber.CharsList = "";
            this.NmbTypeNumber.ClearOnNew = true;
            this.NmbTypeNumber.DefaultValue = 0D;
            this.NmbTypeNumber.FormatCostom = "N";
            this.NmbTypeNumber.FormatType = IFormatetype.Custom;
            this.NmbTypeNumber.Id = "cb4";
            this.NmbTypeNumber.IsNeeded = true;
            this.NmbTypeNumber.IsUnique = true;
            this.NmbTypeNumber.LabelAreaWidthTemplate = "XXXXXXXXXXXXX";
            this.NmbTypeNumber.LabelText = "شماره نوع پاس";
            this.NmbTypeNumber.LabelTip = "";
            this.NmbTypeNumber.Location = new System.Drawing.Point(300, 9);
            this.NmbTypeNumber.MaxLength = 256;
            this.NmbTypeNumber.Name = "NmbTypeNumber";
            this.NmbTypeNumber.RelatedLabel = null;
            this.NmbTypeNumber.ReserveWord = "";
            this.NmbTypeNumber.SaveInField = "ChqTypeCode";
            this.NmbTypeNumber.ShortcutsEnabled = false;
            this.NmbTypeNumber.Size = new System.Drawing.Size(242, 21);
            this.NmbTypeNumber.TabIndex = 43;
            this.NmbTypeNumber.TextEditorWidth = 137;
            this.NmbTypeNumber.UseGroupStartNumber = false;
            this.NmbTypeNumber.Value = 0D;
            this.NmbTypeNumber.ValueEquation = "";
            this.NmbTypeNumber.Word = "شماره نوع پاس";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "cb3";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "XXXXXXXXXXXXX";
            this.xtrDataText1.LabelText = "نام نوع پاس";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(300, 39);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "NmbTypeName";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "ChqTypeName";
            this.xtrDataText1.Size = new System.Drawing.Size(320, 21);
            this.xtrDataText1.TabIndex = 42;
            this.xtrDataText1.TextEditorWidth = 215;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "نام نوع پاس";
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Tahoma ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = null;
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 443);
            this.TabMain.TabIndex = 41;
            this.TabMain.Text = "مشخصات نوع چک-فرم ها";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "مشخصات نوع چک-فرم ها";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Controls.Add(this.PnlFields);
            this.TbLst.Controls.Add(this.TbOptions1);
            this.TbLst.Controls.Add(this.TbOptions2);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 414);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "XtrAnderControlList1";
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Tahoma ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.obdavoLabel7);
            this.TbConsts1.Controls.Add(this.xtrSearchData27);
            this.TbConsts1.Controls.Add(this.xtrSearchData4);
            this.TbConsts1.Controls.Add(this.obdavoLabel5);
            this.TbConsts1.Controls.Add(this.xtrSearchData2);
            this.TbConsts1.Controls.Add(this.obdavoLabel6);
            this.TbConsts1.Controls.Add(this.SrhIntermediateAcc);
            this.TbConsts1.Controls.Add(this.obdavoLabel4);
            this.TbConsts1.Controls.Add(this.SrhCurrency);
            this.TbConsts1.Controls.Add(this.obdavoLabel3);
            this.TbConsts1.Controls.Add(this.SrhCollectAcc);
            this.TbConsts1.Controls.Add(this.obdavoLabel2);
            this.TbConsts1.Controls.Add(this.xtrSearchData1);
            this.TbConsts1.Controls.Add(this.obdavoLabel1);
            this.TbConsts1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts1.Expand = true;
            this.TbConsts1.Font = new System.Drawing.Font("Tahoma ", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = null;
            this.TbConsts1.IsExpand = true;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(286, 336);
            this.TbConsts1.TabIndex = 0;
            this.TbConsts1.Text = "قراردادها";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "قراردادها";
            // 
            // obdavoLabel7
            // 
            this.obdavoLabel7.Id = "cb67";
            this.obdavoLabel7.Location = new System.Drawing.Point(9, 285);
            this.obdavoLabel7.Name = "lbCollectAcc4";
            this.obdavoLabel7.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel7.TabIndex = 44;
            this.obdavoLabel7.Text = "راهنمای تعیین فعال، غیر فعال، عادی یا ستون دار کردن حساب";
            this.obdavoLabel7.Word = "راهنمای تعیین فعال، غیر فعال، عادی یا ستون دار کردن حساب";
            // 
            // xtrSearchData27
            // 
            this.xtrSearchData27.ClearOnNew = true;
            this.xtrSearchData27.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData27.DefaultValue = "";
            this.xtrSearchData27.Id = "cb74";
            this.xtrSearchData27.IsNeeded = false;
            this.xtrSearchData27.IsUnique = false;
            this.xtrSearchData27.LabelAreaWidthTemplate = "";
            this.xtrSearchData27.LabelTip = "";
            this.xtrSearchData27.Location = new System.Drawing.Point(31, 304);
            this.xtrSearchData27.MaxLength = 256;
            this.xtrSearchData27.Name = "xtrSearchData27";
            this.xtrSearchData27.RelatedLabel = null;
            this.xtrSearchData27.SaveInField = "SearchCondition";
            this.xtrSearchData27.SearchAutoType = ICardType.AllBonds;
            this.xtrSearchData27.SearchCondition = "Select RecID as ValueField, ChqTypeName as TextField, ChqTypeName from ChequeTypes" +
    " Order By ChqTypeCode";
            this.xtrSearchData27.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData27.Size = new System.Drawing.Size(213, 21);
            this.xtrSearchData27.TabIndex = 45;
            this.xtrSearchData27.Text = "xtrSearchData2";
            this.xtrSearchData27.TextEditorWidth = 207;
            this.xtrSearchData27.Value = "";
            this.xtrSearchData27.ValueEquation = "";
            this.xtrSearchData27.Word = "";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "cb39";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(31, 218);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "SrhBankGuide";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "BankGuide";
            this.xtrSearchData4.SearchAutoType = ICardType.Branches;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(213, 21);
            this.xtrSearchData4.TabIndex = 7;
            this.xtrSearchData4.Text = "xtrSearchData2";
            this.xtrSearchData4.TextEditorWidth = 207;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Id = "cb38";
            this.obdavoLabel5.Location = new System.Drawing.Point(9, 201);
            this.obdavoLabel5.Name = "lbCurrency";
            this.obdavoLabel5.Size = new System.Drawing.Size(232, 13);
            this.obdavoLabel5.TabIndex = 6;
            this.obdavoLabel5.Text = "شعبه ارائه دهنده فرم های مربوط به این نوع چک";
            this.obdavoLabel5.Word = "شعبه ارائه دهنده فرم های مربوط به این نوع چک";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "cb30";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(31, 176);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "SrhIntermediateAccGuide";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "IntermediateAccGuide";
            this.xtrSearchData2.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(213, 21);
            this.xtrSearchData2.TabIndex = 7;
            this.xtrSearchData2.Text = "xtrSearchData2";
            this.xtrSearchData2.TextEditorWidth = 207;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.Id = "cb37";
            this.obdavoLabel6.Location = new System.Drawing.Point(9, 159);
            this.obdavoLabel6.Name = "lbCollectAcc2";
            this.obdavoLabel6.Size = new System.Drawing.Size(232, 13);
            this.obdavoLabel6.TabIndex = 6;
            this.obdavoLabel6.Text = "حساب کل حسابهای واسط چک های صادره از این فرم";
            this.obdavoLabel6.Word = "حساب کل حسابهای واسط چک های صادره از این فرم";
            // 
            // SrhIntermediateAcc
            // 
            this.SrhIntermediateAcc.ClearOnNew = true;
            this.SrhIntermediateAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhIntermediateAcc.DefaultValue = "";
            this.SrhIntermediateAcc.Id = "cb11";
            this.SrhIntermediateAcc.IsNeeded = false;
            this.SrhIntermediateAcc.IsUnique = false;
            this.SrhIntermediateAcc.LabelAreaWidthTemplate = "";
            this.SrhIntermediateAcc.LabelTip = "";
            this.SrhIntermediateAcc.Location = new System.Drawing.Point(31, 134);
            this.SrhIntermediateAcc.MaxLength = 256;
            this.SrhIntermediateAcc.Name = "SrhIntermediateAcc";
            this.SrhIntermediateAcc.RelatedLabel = null;
            this.SrhIntermediateAcc.SaveInField = "IntermediateAccGuide";
            this.SrhIntermediateAcc.SearchAutoType = ICardType.NormalAccounts;
            this.SrhIntermediateAcc.SearchCondition = "";
            this.SrhIntermediateAcc.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhIntermediateAcc.Size = new System.Drawing.Size(213, 21);
            this.SrhIntermediateAcc.TabIndex = 7;
            this.SrhIntermediateAcc.Text = "xtrSearchData2";
            this.SrhIntermediateAcc.TextEditorWidth = 207;
            this.SrhIntermediateAcc.Value = "";
            this.SrhIntermediateAcc.ValueEquation = "";
            this.SrhIntermediateAcc.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "cb36";
            this.obdavoLabel4.Location = new System.Drawing.Point(9, 117);
            this.obdavoLabel4.Name = "lbCollectAcc2";
            this.obdavoLabel4.Size = new System.Drawing.Size(232, 13);
            this.obdavoLabel4.TabIndex = 6;
            this.obdavoLabel4.Text = "حساب کل حسابهای واسط";
            this.obdavoLabel4.Word = "حساب کل حسابهای واسط";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "cb31";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "";
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new System.Drawing.Point(31, 260);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "Currency";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(213, 21);
            this.SrhCurrency.TabIndex = 5;
            this.SrhCurrency.Text = "xtrSearchData2";
            this.SrhCurrency.TextEditorWidth = 207;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "cb68";
            this.obdavoLabel3.Location = new System.Drawing.Point(9, 243);
            this.obdavoLabel3.Name = "lbCollectAcc4";
            this.obdavoLabel3.Size = new System.Drawing.Size(232, 13);
            this.obdavoLabel3.TabIndex = 4;
            this.obdavoLabel3.Text = "واحد ارز چک";
            this.obdavoLabel3.Word = "واحد ارز چک";
            // 
            // SrhCollectAcc
            // 
            this.SrhCollectAcc.ClearOnNew = true;
            this.SrhCollectAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCollectAcc.DefaultValue = "";
            this.SrhCollectAcc.Id = "cb13";
            this.SrhCollectAcc.IsNeeded = false;
            this.SrhCollectAcc.IsUnique = false;
            this.SrhCollectAcc.LabelAreaWidthTemplate = "";
            this.SrhCollectAcc.LabelTip = "";
            this.SrhCollectAcc.Location = new System.Drawing.Point(31, 92);
            this.SrhCollectAcc.MaxLength = 256;
            this.SrhCollectAcc.Name = "SrhCollectAcc";
            this.SrhCollectAcc.RelatedLabel = null;
            this.SrhCollectAcc.SaveInField = "CollectAccGuide";
            this.SrhCollectAcc.SearchAutoType = ICardType.NormalAccounts;
            this.SrhCollectAcc.SearchCondition = "";
            this.SrhCollectAcc.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCollectAcc.Size = new System.Drawing.Size(213, 21);
            this.SrhCollectAcc.TabIndex = 3;
            this.SrhCollectAcc.Text = "xtrSearchData2";
            this.SrhCollectAcc.TextEditorWidth = 207;
            this.SrhCollectAcc.Value = "";
            this.SrhCollectAcc.ValueEquation = "";
            this.SrhCollectAcc.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "cb35";
            this.obdavoLabel2.Location = new System.Drawing.Point(9, 75);
            this.obdavoLabel2.Name = "lbCollectAcc2";
            this.obdavoLabel2.Size = new System.Drawing.Size(232, 13);
            this.obdavoLabel2.TabIndex = 2;
            this.obdavoLabel2.Text = "واگذاری به حساب";
            this.obdavoLabel2.Word = "واگذاری به حساب";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "cb12";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(31, 50);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "SrhReceiving";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "ReceivingAccGuide";
            this.xtrSearchData1.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(213, 21);
            this.xtrSearchData1.TabIndex = 1;
            this.xtrSearchData1.Text = "xtrSearchData2";
            this.xtrSearchData1.TextEditorWidth = 207;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "cb70";
            this.obdavoLabel1.Location = new System.Drawing.Point(9, 33);
            this.obdavoLabel1.Name = "lbRecievable";
            this.obdavoLabel1.Size = new System.Drawing.Size(232, 13);
            this.obdavoLabel1.TabIndex = 0;
            this.obdavoLabel1.Text = "حساب کل واگذاری دفترچه های چک";
            this.obdavoLabel1.Word = "حساب کل واگذاری دفترچه های چک";
            // 
            // PnlFields
            // 
            this.PnlFields.AllowMinimize = true;
            this.PnlFields.CaptionFont = new System.Drawing.Font("Tahoma ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.CaptionHeight = 26;
            this.PnlFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlFields.Controls.Add(this.ChkFields);
            this.PnlFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PnlFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlFields.Font = new System.Drawing.Font("Tahoma ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlFields.Image = null;
            this.PnlFields.IsExpand = false;
            this.PnlFields.Name = "PnlFields";
            this.PnlFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlFields.Size = new System.Drawing.Size(286, 26);
            this.PnlFields.TabIndex = 1;
            this.PnlFields.Text = "فیلدها";
            this.PnlFields.ToolTipTextCloseIcon = null;
            this.PnlFields.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlFields.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlFields.Word = "فیلدها";
            // 
            // ChkFields
            // 
            this.ChkFields.CheckBoxes = true;
            this.ChkFields.DefaultValue = new string[0];
            this.ChkFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkFields.LineAfter = -1;
            this.ChkFields.LineBefore = -1;
            this.ChkFields.Location = new System.Drawing.Point(1, 26);
            this.ChkFields.Name = "ChkFields";
            this.ChkFields.RightToLeftLayout = true;
            this.ChkFields.SaveInField = "FieldsSetting";
            this.ChkFields.ShowItemToolTips = true;
            this.ChkFields.Size = new System.Drawing.Size(284, 310);
            this.ChkFields.TabIndex = 0;
            this.ChkFields.UseCompatibleStateImageBehavior = false;
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions1
            // 
            this.TbOptions1.AllowMinimize = true;
            this.TbOptions1.CaptionFont = new System.Drawing.Font("Tahoma ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.CaptionHeight = 26;
            this.TbOptions1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions1.Controls.Add(this.LpPrnt);
            this.TbOptions1.Controls.Add(this.SrhPrnt);
            this.TbOptions1.Controls.Add(this.obdavoLabel13);
            this.TbOptions1.Controls.Add(this.xtrSearchData12);
            this.TbOptions1.Controls.Add(this.obdavoLabel14);
            this.TbOptions1.Controls.Add(this.obdavoLabel15);
            this.TbOptions1.Controls.Add(this.xtrSearchData13);
            this.TbOptions1.Controls.Add(this.xtrSearchData14);
            this.TbOptions1.Controls.Add(this.obdavoLabel16);
            this.TbOptions1.Controls.Add(this.obdavoLabel17);
            this.TbOptions1.Controls.Add(this.xtrSearchData15);
            this.TbOptions1.Controls.Add(this.xtrSearchData16);
            this.TbOptions1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions1.Font = new System.Drawing.Font("Tahoma ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.Image = null;
            this.TbOptions1.IsExpand = false;
            this.TbOptions1.Name = "TbOptions1";
            this.TbOptions1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions1.Size = new System.Drawing.Size(286, 26);
            this.TbOptions1.TabIndex = 4;
            this.TbOptions1.Text = "الگوهای چاپ";
            this.TbOptions1.ToolTipTextCloseIcon = null;
            this.TbOptions1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions1.Word = "الگوهای چاپ";
            // 
            // LpPrnt
            // 
            this.LpPrnt.Id = "cb58";
            this.LpPrnt.Location = new System.Drawing.Point(9, 262);
            this.LpPrnt.Name = "lbReserve19";
            this.LpPrnt.Size = new System.Drawing.Size(232, 15);
            this.LpPrnt.TabIndex = 20;
            this.LpPrnt.Text = "فرم چاپ دریافت چک در حالت جمعی";
            this.LpPrnt.Word = "فرم چاپ دریافت چک در حالت جمعی";
            // 
            // SrhPrnt
            // 
            this.SrhPrnt.ClearOnNew = true;
            this.SrhPrnt.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhPrnt.DefaultValue = "";
            this.SrhPrnt.Enabled = false;
            this.SrhPrnt.Id = "cb59";
            this.SrhPrnt.IsNeeded = false;
            this.SrhPrnt.IsUnique = false;
            this.SrhPrnt.LabelAreaWidthTemplate = "";
            this.SrhPrnt.LabelTip = "";
            this.SrhPrnt.Location = new System.Drawing.Point(18, 279);
            this.SrhPrnt.MaxLength = 256;
            this.SrhPrnt.Name = "SrhPrnt";
            this.SrhPrnt.RelatedLabel = null;
            this.SrhPrnt.SaveInField = "RptOpenAccumulatedGuide";
            this.SrhPrnt.SearchAutoType = ICardType.Templates;
            this.SrhPrnt.SearchCondition = "";
            this.SrhPrnt.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhPrnt.Size = new System.Drawing.Size(223, 22);
            this.SrhPrnt.TabIndex = 21;
            this.SrhPrnt.Text = "xtrSearchData2";
            this.SrhPrnt.TextEditorWidth = 217;
            this.SrhPrnt.Value = "";
            this.SrhPrnt.ValueEquation = "";
            this.SrhPrnt.Word = "";
            // 
            // obdavoLabel13
            // 
            this.obdavoLabel13.Id = "cb54";
            this.obdavoLabel13.Location = new System.Drawing.Point(8, 199);
            this.obdavoLabel13.Name = "lbReserve15";
            this.obdavoLabel13.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel13.TabIndex = 18;
            this.obdavoLabel13.Text = "فرم چاپ تنظیم چک";
            this.obdavoLabel13.Word = "فرم چاپ تنظیم چک";
            // 
            // xtrSearchData12
            // 
            this.xtrSearchData12.ClearOnNew = true;
            this.xtrSearchData12.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData12.DefaultValue = "";
            this.xtrSearchData12.Id = "cb55";
            this.xtrSearchData12.IsNeeded = false;
            this.xtrSearchData12.IsUnique = false;
            this.xtrSearchData12.LabelAreaWidthTemplate = "";
            this.xtrSearchData12.LabelTip = "";
            this.xtrSearchData12.Location = new System.Drawing.Point(17, 216);
            this.xtrSearchData12.MaxLength = 256;
            this.xtrSearchData12.Name = "SrhRptAdjust";
            this.xtrSearchData12.RelatedLabel = null;
            this.xtrSearchData12.SaveInField = "RptAdjustReColonGuide";
            this.xtrSearchData12.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData12.SearchCondition = "";
            this.xtrSearchData12.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData12.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData12.TabIndex = 19;
            this.xtrSearchData12.Text = "xtrSearchData2";
            this.xtrSearchData12.TextEditorWidth = 217;
            this.xtrSearchData12.Value = "";
            this.xtrSearchData12.ValueEquation = "";
            this.xtrSearchData12.Word = "";
            // 
            // obdavoLabel14
            // 
            this.obdavoLabel14.Id = "cb42";
            this.obdavoLabel14.Location = new System.Drawing.Point(9, 117);
            this.obdavoLabel14.Name = "lbReserve11";
            this.obdavoLabel14.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel14.TabIndex = 14;
            this.obdavoLabel14.Text = "فرم چاپ چک واریزی";
            this.obdavoLabel14.Word = "فرم چاپ چک واریزی";
            // 
            // obdavoLabel15
            // 
            this.obdavoLabel15.Id = "cb43";
            this.obdavoLabel15.Location = new System.Drawing.Point(9, 158);
            this.obdavoLabel15.Name = "lbReserve11";
            this.obdavoLabel15.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel15.TabIndex = 16;
            this.obdavoLabel15.Text = "فرم چاپ چک پرداختی";
            this.obdavoLabel15.Word = "فرم چاپ چک پرداختی";
            // 
            // xtrSearchData13
            // 
            this.xtrSearchData13.ClearOnNew = true;
            this.xtrSearchData13.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData13.DefaultValue = "";
            this.xtrSearchData13.Id = "cb49";
            this.xtrSearchData13.IsNeeded = false;
            this.xtrSearchData13.IsUnique = false;
            this.xtrSearchData13.LabelAreaWidthTemplate = "";
            this.xtrSearchData13.LabelTip = "";
            this.xtrSearchData13.Location = new System.Drawing.Point(18, 134);
            this.xtrSearchData13.MaxLength = 256;
            this.xtrSearchData13.Name = "SrhRptReceive";
            this.xtrSearchData13.RelatedLabel = null;
            this.xtrSearchData13.SaveInField = "RptReceiveGuide";
            this.xtrSearchData13.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData13.SearchCondition = "";
            this.xtrSearchData13.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData13.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData13.TabIndex = 15;
            this.xtrSearchData13.Text = "xtrSearchData2";
            this.xtrSearchData13.TextEditorWidth = 217;
            this.xtrSearchData13.Value = "";
            this.xtrSearchData13.ValueEquation = "";
            this.xtrSearchData13.Word = "";
            // 
            // xtrSearchData14
            // 
            this.xtrSearchData14.ClearOnNew = true;
            this.xtrSearchData14.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData14.DefaultValue = "";
            this.xtrSearchData14.Id = "cb50";
            this.xtrSearchData14.IsNeeded = false;
            this.xtrSearchData14.IsUnique = false;
            this.xtrSearchData14.LabelAreaWidthTemplate = "";
            this.xtrSearchData14.LabelTip = "";
            this.xtrSearchData14.Location = new System.Drawing.Point(18, 175);
            this.xtrSearchData14.MaxLength = 256;
            this.xtrSearchData14.Name = "SrhRptPay";
            this.xtrSearchData14.RelatedLabel = null;
            this.xtrSearchData14.SaveInField = "RptPayGuide";
            this.xtrSearchData14.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData14.SearchCondition = "";
            this.xtrSearchData14.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData14.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData14.TabIndex = 17;
            this.xtrSearchData14.Text = "xtrSearchData2";
            this.xtrSearchData14.TextEditorWidth = 217;
            this.xtrSearchData14.Value = "";
            this.xtrSearchData14.ValueEquation = "";
            this.xtrSearchData14.Word = "";
            // 
            // obdavoLabel16
            // 
            this.obdavoLabel16.Id = "cb46";
            this.obdavoLabel16.Location = new System.Drawing.Point(9, 35);
            this.obdavoLabel16.Name = "lbReserve13";
            this.obdavoLabel16.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel16.TabIndex = 10;
            this.obdavoLabel16.Text = "فرم چاپ چک تنفسی";
            this.obdavoLabel16.Word = "فرم چاپ چک تنفسی";
            // 
            // obdavoLabel17
            // 
            this.obdavoLabel17.Id = "cb47";
            this.obdavoLabel17.Location = new System.Drawing.Point(9, 76);
            this.obdavoLabel17.Name = "lbReserve14";
            this.obdavoLabel17.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel17.TabIndex = 12;
            this.obdavoLabel17.Text = "فرم چاپ چک عادی";
            this.obdavoLabel17.Word = "فرم چاپ چک عادی";
            // 
            // xtrSearchData15
            // 
            this.xtrSearchData15.ClearOnNew = true;
            this.xtrSearchData15.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData15.DefaultValue = "";
            this.xtrSearchData15.Id = "cb51";
            this.xtrSearchData15.IsNeeded = false;
            this.xtrSearchData15.IsUnique = false;
            this.xtrSearchData15.LabelAreaWidthTemplate = "";
            this.xtrSearchData15.LabelTip = "";
            this.xtrSearchData15.Location = new System.Drawing.Point(18, 52);
            this.xtrSearchData15.MaxLength = 256;
            this.xtrSearchData15.Name = "SrhRptAir";
            this.xtrSearchData15.RelatedLabel = null;
            this.xtrSearchData15.SaveInField = "RptAirGuide";
            this.xtrSearchData15.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData15.SearchCondition = "";
            this.xtrSearchData15.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData15.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData15.TabIndex = 11;
            this.xtrSearchData15.Text = "xtrSearchData2";
            this.xtrSearchData15.TextEditorWidth = 217;
            this.xtrSearchData15.Value = "";
            this.xtrSearchData15.ValueEquation = "";
            this.xtrSearchData15.Word = "";
            // 
            // xtrSearchData16
            // 
            this.xtrSearchData16.ClearOnNew = true;
            this.xtrSearchData16.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData16.DefaultValue = "";
            this.xtrSearchData16.Id = "cb48";
            this.xtrSearchData16.IsNeeded = false;
            this.xtrSearchData16.IsUnique = false;
            this.xtrSearchData16.LabelAreaWidthTemplate = "";
            this.xtrSearchData16.LabelTip = "";
            this.xtrSearchData16.Location = new System.Drawing.Point(18, 93);
            this.xtrSearchData16.MaxLength = 256;
            this.xtrSearchData16.Name = "SrhRptStop";
            this.xtrSearchData16.RelatedLabel = null;
            this.xtrSearchData16.SaveInField = "RptStopGuide";
            this.xtrSearchData16.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData16.SearchCondition = "";
            this.xtrSearchData16.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData16.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData16.TabIndex = 13;
            this.xtrSearchData16.Text = "xtrSearchData2";
            this.xtrSearchData16.TextEditorWidth = 217;
            this.xtrSearchData16.Value = "";
            this.xtrSearchData16.ValueEquation = "";
            this.xtrSearchData16.Word = "";
            // 
            // TbOptions2
            // 
            this.TbOptions2.AllowMinimize = true;
            this.TbOptions2.CaptionFont = new System.Drawing.Font("Tahoma ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.CaptionHeight = 26;
            this.TbOptions2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions2.Controls.Add(this.ChkOptions);
            this.TbOptions2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions2.Font = new System.Drawing.Font("Tahoma ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.Image = null;
            this.TbOptions2.IsExpand = false;
            this.TbOptions2.Name = "TbOptions2";
            this.TbOptions2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions2.Size = new System.Drawing.Size(286, 26);
            this.TbOptions2.TabIndex = 2;
            this.TbOptions2.Text = "گزینه ها";
            this.TbOptions2.ToolTipTextCloseIcon = null;
            this.TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions2.Word = "گزینه ها";
            // 
            // ChkOptions
            // 
            this.ChkOptions.CheckBoxes = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkOptions.LineAfter = -1;
            this.ChkOptions.LineBefore = -1;
            this.ChkOptions.Location = new System.Drawing.Point(1, 26);
            this.ChkOptions.Name = "ChkOptions";
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.ShowItemToolTips = true;
            this.ChkOptions.Size = new System.Drawing.Size(284, 310);
            this.ChkOptions.TabIndex = 36;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // CmbOtherBond
            // 
            this.CmbOtherBond.CharsList = "";
            this.CmbOtherBond.ClearOnNew = false;
            this.CmbOtherBond.DataValue = null;
            this.CmbOtherBond.DefaultValue = null;
            this.CmbOtherBond.DisplayMemberIsTerm = false;
            this.CmbOtherBond.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbOtherBond.DroppedDown = false;
            this.CmbOtherBond.Editable = false;
            this.CmbOtherBond.FormatInfo = null;
            this.CmbOtherBond.FormatString = "";
            this.CmbOtherBond.FormattingEnabled = false;
            this.CmbOtherBond.Id = "cb6";
            this.CmbOtherBond.IsNeeded = false;
            this.CmbOtherBond.LabelAreaWidthTemplate = "XXXXXXXXXXXXX";
            this.CmbOtherBond.LabelText = "ایجاد ردیف دیگری در سند بر حسب کسروات acase2023";
            this.CmbOtherBond.Location = new System.Drawing.Point(300, 160);
            this.CmbOtherBond.Name = "CmbOtherBond";
            this.CmbOtherBond.OrderField = "RecID";
            this.CmbOtherBond.ReserveWord = "";
            this.CmbOtherBond.SaveInField = "OtherBond";
            this.CmbOtherBond.SearchCondition = "";
            this.CmbOtherBond.Size = new System.Drawing.Size(296, 21);
            this.CmbOtherBond.Sorted = false;
            this.CmbOtherBond.SourceStatement = "";
            this.CmbOtherBond.TabIndex = 45;
            this.CmbOtherBond.TextEditorWidth = 184;
            this.CmbOtherBond.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbOtherBond.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbOtherBond.Word = "ایجاد ردیف دیگری در سند بر حسب کسروات acase2023";
            // 
            // CmdDebit
            // 
            this.CmdDebit.CharsList = "";
            this.CmdDebit.ClearOnNew = false;
            this.CmdDebit.DataValue = null;
            this.CmdDebit.DefaultValue = null;
            this.CmdDebit.DisplayMemberIsTerm = false;
            this.CmdDebit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmdDebit.DroppedDown = false;
            this.CmdDebit.Editable = false;
            this.CmdDebit.FormatInfo = null;
            this.CmdDebit.FormatString = "";
            this.CmdDebit.FormattingEnabled = false;
            this.CmdDebit.Id = "cb17";
            this.CmdDebit.IsNeeded = false;
            this.CmdDebit.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXXXXXX";
            this.CmdDebit.LabelText = "بدهکار به";
            this.CmdDebit.Location = new System.Drawing.Point(10, 77);
            this.CmdDebit.Name = "CmdDebit";
            this.CmdDebit.OrderField = "RecID";
            this.CmdDebit.ReserveWord = "";
            this.CmdDebit.SaveInField = "DebitGuide";
            this.CmdDebit.SearchCondition = "";
            this.CmdDebit.Size = new System.Drawing.Size(217, 21);
            this.CmdDebit.Sorted = false;
            this.CmdDebit.SourceStatement = "";
            this.CmdDebit.TabIndex = 45;
            this.CmdDebit.TextEditorWidth = 147;
            this.CmdDebit.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmdDebit.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmdDebit.Word = "بدهکار به";
            // 
            // CmbCredit
            // 
            this.CmbCredit.CharsList = "";
            this.CmbCredit.ClearOnNew = false;
            this.CmbCredit.DataValue = null;
            this.CmbCredit.DefaultValue = null;
            this.CmbCredit.DisplayMemberIsTerm = false;
            this.CmbCredit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCredit.DroppedDown = false;
            this.CmbCredit.Editable = false;
            this.CmbCredit.FormatInfo = null;
            this.CmbCredit.FormatString = "";
            this.CmbCredit.FormattingEnabled = false;
            this.CmbCredit.Id = "cb23";
            this.CmbCredit.IsNeeded = false;
            this.CmbCredit.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXXXXXX";
            this.CmbCredit.LabelText = "بستانکار به";
            this.CmbCredit.Location = new System.Drawing.Point(10, 17);
            this.CmbCredit.Name = "CmbCredit";
            this.CmbCredit.OrderField = "RecID";
            this.CmbCredit.ReserveWord = "";
            this.CmbCredit.SaveInField = "CreditGuide";
            this.CmbCredit.SearchCondition = "";
            this.CmbCredit.Size = new System.Drawing.Size(217, 21);
            this.CmbCredit.Sorted = false;
            this.CmbCredit.SourceStatement = "";
            this.CmbCredit.TabIndex = 45;
            this.CmbCredit.TextEditorWidth = 147;
            this.CmbCredit.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbCredit.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCredit.Word = "بستانکار به";
            // 
            // GrOtherEntry
            // 
            this.GrOtherEntry.BackColor = System.Drawing.Color.Transparent;
            this.GrOtherEntry.Controls.Add(this.xtrDataText4);
            this.GrOtherEntry.Controls.Add(this.xtrDataText2);
            this.GrOtherEntry.Controls.Add(this.CmbCredit);
            this.GrOtherEntry.Controls.Add(this.CmdDebit);
            this.GrOtherEntry.Location = new System.Drawing.Point(332, 184);
            this.GrOtherEntry.Name = "GrOtherEntry";
            this.GrOtherEntry.RelatedControl = null;
            this.GrOtherEntry.ReplasmentLabel = "";
            this.GrOtherEntry.Size = new System.Drawing.Size(428, 141);
            this.GrOtherEntry.TabIndex = 46;
            this.GrOtherEntry.TabStop = false;
            this.GrOtherEntry.Visible = false;
            this.GrOtherEntry.Word = "";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "cb29";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXXXXXX";
            this.xtrDataText4.LabelText = "عبارت مربوطه";
            this.xtrDataText4.LabelTip = "";
            this.xtrDataText4.Location = new System.Drawing.Point(40, 107);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.Name = "ComentOther2";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "OtherBondComment2";
            this.xtrDataText4.Size = new System.Drawing.Size(320, 21);
            this.xtrDataText4.TabIndex = 46;
            this.xtrDataText4.TextEditorWidth = 215;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "عبارت مربوطه";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "cb26";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXXXXXX";
            this.xtrDataText2.LabelText = "عبارت مربوطه";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(40, 47);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "ComentOther";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "OtherBondComment";
            this.xtrDataText2.Size = new System.Drawing.Size(320, 21);
            this.xtrDataText2.TabIndex = 46;
            this.xtrDataText2.TextEditorWidth = 215;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "عبارت مربوطه";
            // 
            // CmbCardMode
            // 
            this.CmbCardMode.CharsList = "";
            this.CmbCardMode.ClearOnNew = false;
            this.CmbCardMode.DataValue = null;
            this.CmbCardMode.DefaultValue = null;
            this.CmbCardMode.DisplayMemberIsTerm = false;
            this.CmbCardMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCardMode.DroppedDown = false;
            this.CmbCardMode.Editable = false;
            this.CmbCardMode.FormatInfo = null;
            this.CmbCardMode.FormatString = "";
            this.CmbCardMode.FormattingEnabled = false;
            this.CmbCardMode.Id = "cb66";
            this.CmbCardMode.IsNeeded = false;
            this.CmbCardMode.LabelAreaWidthTemplate = "XXXXXXXXXXXXX";
            this.CmbCardMode.LabelText = "نوع کاربرد";
            this.CmbCardMode.Location = new System.Drawing.Point(299, 129);
            this.CmbCardMode.Name = "cb66";
            this.CmbCardMode.OrderField = "RecID";
            this.CmbCardMode.ReserveWord = "";
            this.CmbCardMode.SaveInField = "Status";
            this.CmbCardMode.SearchCondition = "";
            this.CmbCardMode.Size = new System.Drawing.Size(296, 21);
            this.CmbCardMode.Sorted = false;
            this.CmbCardMode.SourceStatement = "";
            this.CmbCardMode.TabIndex = 45;
            this.CmbCardMode.TextEditorWidth = 184;
            this.CmbCardMode.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbCardMode.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCardMode.Word = "نوع کاربرد";
            this.CmbCardMode.SelectedIndexChanged += new System.EventHandler(this.CmbCardMode_SelectedIndexChanged);
            // 
            // CmbAttType
            // 
            this.CmbAttType.CharsList = "";
            this.CmbAttType.ClearOnNew = false;
            this.CmbAttType.DataValue = null;
            this.CmbAttType.DefaultValue = null;
            this.CmbAttType.DisplayMemberIsTerm = false;
            this.CmbAttType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbAttType.DroppedDown = false;
            this.CmbAttType.Editable = false;
            this.CmbAttType.FormatInfo = null;
            this.CmbAttType.FormatString = "";
            this.CmbAttType.FormattingEnabled = false;
            this.CmbAttType.Id = "cb13";
            this.CmbAttType.IsNeeded = false;
            this.CmbAttType.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.CmbAttType.LabelText = "نوع پیوست";
            this.CmbAttType.Location = new System.Drawing.Point(300, 332);
            this.CmbAttType.Name = "cb25";
            this.CmbAttType.OrderField = "RecID";
            this.CmbAttType.ReserveWord = "";
            this.CmbAttType.SaveInField = "AttType";
            this.CmbAttType.SearchCondition = "";
            this.CmbAttType.Size = new System.Drawing.Size(193, 21);
            this.CmbAttType.Sorted = false;
            this.CmbAttType.SourceStatement = "";
            this.CmbAttType.TabIndex = 47;
            this.CmbAttType.TextEditorWidth = 88;
            this.CmbAttType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbAttType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbAttType.Word = "نوع پیوست";
            // 
            // NotePaperAdministration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 443);
            this.Controls.Add(this.CmbAttType);
            this.Controls.Add(this.GrOtherEntry);
            this.Controls.Add(this.CmbOtherBond);
            this.Controls.Add(this.CmbCardMode);
            this.Controls.Add(this.CmbDefPay);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.NmbTypeNumber);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.TabMain);
            this.Name = "NotePaperAdministration";
            this.SaveInTable = "ChequeTypes";
            this.Text = "نوع دفترچه های چک";
            this.Word = "نوع دفترچه های چک";
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.NmbTypeNumber, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.CmbDefPay, 0);
            this.Controls.SetChildIndex(this.CmbCardMode, 0);
            this.Controls.SetChildIndex(this.CmbOtherBond, 0);
            this.Controls.SetChildIndex(this.GrOtherEntry, 0);
            this.Controls.SetChildIndex(this.CmbAttType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            this.PnlFields.ResumeLayout(false);
            this.TbOptions1.ResumeLayout(false);
            this.TbOptions1.PerformLayout();
            this.TbOptions2.ResumeLayout(false);
            this.GrOtherEntry.ResumeLayout(false);
            this.GrOtherEntry.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
