/*
 * Provides a data-entry form that splits a total amount into dated instalment rows and saves them
 * with a bond record. When the form loads, LoadOptions reads this form's settings row from
 * SingleBondTb, which is matched on the form Name, and sets the defaults. LoadGrids then picks the
 * grid's value columns from IsPayment and builds the columns, so it must run after LoadOptions.
 * The calculate button and changes to the instalment count rebuild the rows through RecalcGrid. A
 * save is cancelled unless the grid total matches the entered value. After a successful insert or
 * update, the bond is passed to DatabaseValues.CheckBondEntry.
 */
using Elegant.Ui;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Classes;
using System.Drawing;
using Dalratra.Classes.Methods;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Accounting
{
    /// <summary>
    /// دفتر اقساط المقبوضات المجدولة
    /// </summary>
    public class ScheduleReceivables : FormDataEntryXtra
    {
        /// <summary>
        /// مجموعة المقبوضات و الضمانات 
        /// </summary>
        private EntryGridLocker EgCls;

     /// <summary>
     /// عمود القيمة العملة الصحيحة
     /// </summary>
        string VF;
        /// <summary>
        /// عمود القيمة المحسوبة
        /// </summary>
        string VFR;
        /// <summary>
        /// العميل
        /// </summary>
        string PmntAcc;
        /// <summary>
        /// Set from the options in LoadOptions; it chooses the Cpy or Dbt column pair in LoadGrids.
        /// </summary>
        private bool IsPayment;
     /// <summary>
     /// قارئ الخيارات
     /// </summary>
        TBReader MyOrd;

        /// <summary>
        /// متحكم العميل و الحساب المقابل
        /// </summary>
        private AddAgentAccountLoc AgntLocker;


        private System.ComponentModel.IContainer components = null;

        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbNumber;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDEditDate;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        /// <summary>
        /// مركز الكلفة
        /// </summary>
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGrd;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRnd;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumeric NmbCnt;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton btCalc;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbTotal;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbPayment;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbInvrtl;
        /// <summary>
        /// العميل
        /// </summary>
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        /// <summary>
        /// الحساب الرئيسي
        /// </summary>
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbValue;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDStartDate;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory01;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory02;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhContraAccount;

        /// <summary>
        /// Resets the field state before InitializeComponent builds the controls, then marks the
        /// card as a bond and wires BtEntry through the shared helper.
        /// </summary>
        public ScheduleReceivables():base()
        {
            VF = "";
            VFR = "";
            PmntAcc = "";
            IsPayment = false;

            components = null;

            InitializeComponent();
            CardSecurityType = CardSecurityType.Bond;
            Dalratra.Controls.ControlsLibraries.PrepareButtonForShowEntry(BtEntry,this, false);
        }


        /// <summary>
        /// PmntAcc is set only by LoadOptions, so an empty value here means the options row gave no
        /// follow account; the form then shows a message and cancels opening.
        /// </summary>
        private void ScheduleReceivables_FormLoaded(object sender, EventArgs e)
        {



            if (SpFun.NoText(PmntAcc))
            {
                SpFun.MsgBox(Translator.Term("مفردات العمل: لابد من اختيار حساب عميل عند استدعاء الدفاتر"));
                Close();
                CancelOpenForm = true;
            }
        }

        /// <summary>
        /// Options must load first, because LoadGrids depends on IsPayment.
        /// </summary>
        private void ScheduleReceivables_FormWillBeLoad(object sender, EventArgs e)
        {
            LoadOptions();
            LoadGrids();
        }

        private void LoadOptions()
        {
            // The form's own Name is the key into SingleBondTb, and Read positions the reader on
            // the matching row that the lines below use.
            MyOrd = SpFun.GetTBReader("SELECT * FROM SingleBondTb WHERE EntryName='" + Name + "';", DataAccessingType.Primary);
            MyOrd.Read();
            SrhCurrency.DefaultValue = SpFun.CString(MyOrd["CurrencyGuide"]);

            IsPayment = DatabaseValues.SingleBondIsPayment(this.Name);

            PmntAcc = MyOrd["FollowAccount"].ToString();
            SrhCurrency.DefaultValue = MyOrd["CurrencyGuide"].ToString();
            SrhCostCenter.DefaultValue = SpFun.CString(MyOrd["CostCenterGuide"]);
            // The posted toggle starts from the inverse of the stored EmptyPosted flag.
            Dalratra.Controls.ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["EmptyPosted"]), this, securityComboBox1);

            Text = DatabaseValues.EntryName(Name);
            var Tb = SpFun.GetTable("SELECT * FROM DatePeriodRelatedTb;");
            // Fills the interval combo with the periods from DatePeriodRelatedTb; RecalcGrid steps
            // each due date by the selected one.
            foreach (DataRow Or in Tb.Rows) CmbInvrtl.AddItem(Or["PeriodGuide"], Translator.Term(SpFun.CString(Or["PeriodName"])));
            if (CmbInvrtl.Items.Count > 0) CmbInvrtl.SelectedIndex = 0;
            AgntLocker = new AddAgentAccountLoc(SrhAgent, SrhAccount, this
                , SrhCurrency, SrhCostCenter, null);




            EGrd.RowWillBeSaved += EGrd_RowWillBeSaved;

            // When a type is configured, the category searches are narrowed to that ProcessType by
            // appending a condition.
            if (!SpFun.NoText(MyOrd["OwnTypeGuide"]))
                SrhCategory01.SearchCondition = "AND ProcessType =" + MyOrd.GetString("OwnTypeGuide") + ";";
            if (!SpFun.NoText(MyOrd["OwnTypeGuide2"]))
                SrhCategory02.SearchCondition = "AND ProcessType =" + MyOrd.GetString("OwnTypeGuide2") + ";";

            SrhContraAccount.DefaultValue = MyOrd.GetString("FollowAccount");



        }




        /// <summary>
        /// Fills the gaps in each row just before it is saved, so a row typed by hand still gets a
        /// contra account and a due date.
        /// </summary>
        private void EGrd_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {

            if (SpFun.NoText(EGrd["PmntCpyAcc", e.RowIndex])) EGrd["PmntCpyAcc", e.RowIndex] = PmntAcc;

            // A due date is defaulted only for rows with a positive amount. It uses the start date
            // when one is set and otherwise the edit date, matching the first date RecalcGrid
            // uses.
            if (EGrd["DueToDate", e.RowIndex] == null)
            {
                if (EGrd.GetNumber(e.RowIndex, VFR) > 0)
                {
                    EGrd["DueToDate", e.RowIndex] = EDStartDate.DateValue > 0 ? EDStartDate.Value : EDEditDate.Value;
                }
            }



        }
 

        /// <summary>
        /// Builds the grid for this bond's direction. For example, when IsPayment is true, VF is
        /// CpyVal and VFR is PmntCpyVal; otherwise they are DbtVal and PmntDbtVal.
        /// </summary>
        private void LoadGrids()
        {
            VF = IsPayment ? "CpyVal" : "DbtVal";
            VFR = IsPayment ? "PmntCpyVal" : "PmntDbtVal";

            // The locker is given both value columns together with the currency and rate controls,
            // which tie the visible amount to its converted counterpart.
            EgCls = new EntryGridLocker(this, EGrd, VF, VFR, "", "", "", "", SrhCurrency, NmbRate);

            // VFR is the visible, editable instalment amount; VF and the rate column are added
            // hidden.
            EGrd.AddNumber(VFR, "OrderID", true, 125, VF + "RoundTo", VF, null, DatabaseProperties.ValuesFormat);
            EGrd.AddDateColumn("DueToDate", Translator.Term("يجب دفعه بتاريخ"), 125, false, DatabaseProperties.ShortDateFormat);
            EGrd.AddSearchColumn("PmntCpyAcc", "Atm_102634", false, ICardType.NormalAccounts, 100, "", SrhContraAccount).Visible=false; //الحساب المقابل
            EGrd.AddTextColumn("Notes");
            EGrd.AddSearchColumn("PmntCpyCur", "Atm_102764", true, ICardType.Currency, 150, "", SrhCurrency).Visible=false; //العملة
            EGrd.AddNumberView("Atm_101636", "Atm_101636", 125, VF + "*" + VFR, VF, DatabaseProperties.RateFormat, "", NmbRate,false).Visible=false;//السعر
            EGrd.AddNumber(VF, "DbtRoundTo", false, 125, VFR + "RoundTo", VFR, null, DatabaseProperties.ValuesFormat).Visible=false;
            EGrd.AddDateColumn("ValDate", Translator.Term("القيمة بتاريخ"), 125, false, DatabaseProperties.ShortDateFormat);
       

            EGrd.AddBoolean("EmptyPosted", Translator.Term("EmptyPosted"));

        }




        private void btCalc_Click(object sender, EventArgs e)
        {
            RecalcGrid(false);
        }

        /// <summary>
        /// With ForceChanegePayment false, a typed instalment amount is kept unless it is zero.
        /// With true, the amount is always recomputed from the value and the count.
        /// </summary>
        private void RecalcGrid(bool ForceChanegePayment)
        {
            double MaxMony = NmbPayment.Value;
            if (ForceChanegePayment || NmbPayment.Value == 0) MaxMony = SpFun.Ratio(NmbValue.Value, NmbCnt.Value);
            // A positive rounding step is applied to the instalment through SpMath.CEILING.
            if (NmbRnd.Value > 0) MaxMony = SpMath.CEILING(MaxMony, NmbRnd.Value);
            NmbPayment.Value = MaxMony;
            // Returning here when the instalment is not positive also keeps the loop below from
            // never ending.
            if (NmbPayment.Value <= 0) return;

            double Mony = NmbValue.Value;

            DateTime Dt = EDStartDate.DateValue > 0 ? EDStartDate.Value : EDEditDate.Value;

            // The existing rows are cleared even when the value is zero or negative; in that case
            // the grid is left empty.
            EGrd.Rows.Clear();
            // Worked example: a value of 1000 with an instalment of 350 gives rows of 350, 350 and
            // 300. The remaining amount drops to 650, then 300, then -50, and the loop stops.
            while (Mony > 0)
            {
                int I = EGrd.Rows.Add().Index;
                if (Mony > MaxMony) EGrd[VFR, I] = MaxMony;
                else EGrd[VFR, I] = Mony;

                EGrd["DueToDate", I] = Dt;
                // Each row moves the date forward by one selected interval. With no intervals
                // loaded, the loop stops after the first row, which holds at most one instalment.
                if (CmbInvrtl.Items.Count > 0) Dt= SpFun.AddDate(Dt, CmbInvrtl.Value, 1);
                else { break; }
                Mony -= MaxMony;
            } 
            EGrd.SetRowsNumbers();
            RecalcTotals();
        }

        private void RecalcTotals()
        {
            NmbTotal.Value = EGrd.GetTotal(VFR);
        }

        /// <summary>
        /// Skipped while a saved record is being shown, so loading a record does not regenerate its
        /// rows.
        /// </summary>
        private void NmbCnt_ValueChanged(object sender, EventArgs e)
        {
            if (InShowData) return;
            RecalcGrid(true);
        }




        private void ScheduleReceivables_DataInsertedSuccessfully(object sender, EventArgs e)
        {


            DatabaseValues.CheckBondEntry(CurrentGuide);


        }

        private void ScheduleReceivables_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);

        }

        private void SrhContraAccount_ValueChanged(object sender, EventArgs e)
        {
            // Ignored during record display or new-record setup, and when the account is cleared.
            if (InShowData || InSetNewRecord) return;
            if (SrhContraAccount.IsEmpty) return;

            for (int R = 0; R < EGrd.Rows.Count; R++)
            {
                // Only rows that already have a contra account get the new one. Blank rows stay
                // blank until EGrd_RowWillBeSaved fills them from PmntAcc.
                if (!SpFun.NoText(EGrd.Cells[R, "PmntCpyAcc"].Value))
                    {
                    EGrd["PmntCpyAcc", R] = SrhContraAccount.Value;
                }
            }
        }

        private void ScheduleReceivables_BeforeDataSave(object sender, CancelEventArgs e)
        {
            if (!CheckBeforeSave()) e.Cancel = true;
        }
        private void EGrd_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            ShowTotal();
        }
        /// <summary>
        /// Compares the entered value with the grid total through SpFun.IsEqualInt. On a mismatch
        /// it flags both controls and returns false, which cancels the save.
        /// </summary>
        private bool CheckBeforeSave()
        {
            if (!SpFun.IsEqualInt(NmbValue.Value, NmbTotal.Value))
            {
                ShowError(NmbValue);
                ShowError(NmbTotal);
                return false;
            }
            else return true;
        }

        private void ScheduleReceivables_DataRecordLoaded(object sender, EventArgs e)
        {
            ShowTotal();
        }









        private void ShowTotal()
        {
            NmbTotal.Value = EGrd.GetTotal(VFR);
        }

        /// <summary>
        /// The handler is attached only once the form is shown, so value changes during the first
        /// load do not run it.
        /// </summary>
        private void ScheduleReceivables_Shown(object sender, EventArgs e)
        {
            SrhAgent.ValueChanged += SrhAgent_ValueChanged;
        }

        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
           // Runs only for user edits with an agent chosen. It looks up the agent's non-zero
           // AccSeq and copies it to the account when one is found.
           if( !(InSetNewRecord || InShowData) && !SrhAgent.IsEmpty)
            {
                // Single quotes are doubled so the agent value stays inside the SQL string
                // literal.
                string Acc = SpFun.GetString("SELECT AccSeq FROM AgentsCards WHERE AgentGuide='" + SrhAgent.Value.Replace("'", "''") + "' AND AccSeq!=0;");
                if (!SpFun.NoText(Acc)) SrhAccount.Value = Acc;
            }
        }



        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            // Only the designer container is disposed here; the base form handles the rest.
            if (disposing && (components != null))
            {

                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NmbNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.EDEditDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.EGrd = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.NmbRnd = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbCnt = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.btCalc = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.NmbTotal = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbPayment = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.CmbInvrtl = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.NmbValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.EDStartDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.SrhCategory01 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory02 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhContraAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(613, 511);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(519, 511);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(425, 511);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(331, 511);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(237, 511);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(242, 481);
            this.BtnPrint.Size = new System.Drawing.Size(182, 23);
            // 
            // NmbNumber
            // 
            this.NmbNumber.ActivateAltAction = false;
            this.NmbNumber.AllowNegative = true;
            this.NmbNumber.AllowPart = true;
            this.NmbNumber.AutoNumber = true;
            this.NmbNumber.CharsList = "";
            this.NmbNumber.ClearOnNew = true;
            this.NmbNumber.DefaultValue = 0D;
            this.NmbNumber.ExtraKeysCondition = null;
            this.NmbNumber.FormatCostom = "##,##,##,##0";
            this.NmbNumber.FormatType = Dalratra.IFormatetype.Custom;
            this.NmbNumber.Id = "Atm_103728";
            this.NmbNumber.IsNeeded = true;
            this.NmbNumber.IsUnique = true;
            this.NmbNumber.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.NmbNumber.LabelText = "الرقم";
            this.NmbNumber.LabelTip = "";
            this.NmbNumber.Location = new System.Drawing.Point(10, 9);
            this.NmbNumber.MaxLength = 256;
            this.NmbNumber.Name = "guide";
            this.NmbNumber.RelatedLabel = null;
            this.NmbNumber.ReserveWord = "";
            this.NmbNumber.SaveInField = "GuideTmp";
            this.NmbNumber.Size = new System.Drawing.Size(165, 21);
            this.NmbNumber.TabIndex = 4;
            this.NmbNumber.TabStop = false;
            this.NmbNumber.Text = "00";
            this.NmbNumber.TextEditorWidth = 84;
            this.NmbNumber.UseGroupStartNumber = false;
            this.NmbNumber.Value = 1D;
            this.NmbNumber.ValueEquation = "";
            this.NmbNumber.Word = "الرقم";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "Atm_99888";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "الجهة التابع لها الدفتر";
            this.securityComboBox1.LabelText = "الجهة";
            this.securityComboBox1.Location = new System.Drawing.Point(190, 9);
            this.securityComboBox1.Name = "Atm_99864";
            this.securityComboBox1.Size = new System.Drawing.Size(165, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 7;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 95;
            // 
            // TxNotes
            // 
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "Atm_99302";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.TxNotes.LabelText = "ملاحظة";
            this.TxNotes.LabelTip = "";
            this.TxNotes.Location = new System.Drawing.Point(10, 213);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.Name = "Notes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "Notes";
            this.TxNotes.Size = new System.Drawing.Size(689, 21);
            this.TxNotes.TabIndex = 11;
            this.TxNotes.TextEditorWidth = 620;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "ملاحظة";
            // 
            // NmbRate
            // 
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0D;
            this.NmbRate.ExtraKeysCondition = null;
            this.NmbRate.FormatCostom = "##,##,##,##0.######";
            this.NmbRate.FormatType = Dalratra.IFormatetype.Rate;
            this.NmbRate.Id = "Atm_101636";
            this.NmbRate.IsNeeded = false;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "كمية الوحدات فقط";
            this.NmbRate.LabelText = "السعر";
            this.NmbRate.LabelTip = "";
            this.NmbRate.Location = new System.Drawing.Point(482, 39);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "Rate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "Rate";
            this.NmbRate.ScreenTip.Text = "سعر الصرف لليوم";
            this.NmbRate.Size = new System.Drawing.Size(141, 21);
            this.NmbRate.TabIndex = 9;
            this.NmbRate.Text = "1,10";
            this.NmbRate.TextEditorWidth = 84;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 1D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "السعر";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "Atm_102764";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "العملة عملة الصندوق";
            this.SrhCurrency.LabelText = "العملة";
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new System.Drawing.Point(190, 39);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "Currency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "Currency";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(234, 21);
            this.SrhCurrency.TabIndex = 8;
            this.SrhCurrency.Text = "...";
            this.SrhCurrency.TextEditorWidth = 165;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "العملة";
            // 
            // EDEditDate
            // 
            this.EDEditDate.AllowNullValues = false;
            this.EDEditDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EDEditDate.DateType = Dalratra.IDateType.Miladi;
            this.EDEditDate.DateValue = 45676D;
            this.EDEditDate.DefaultValue = new System.DateTime(((long)(0)));
            this.EDEditDate.Id = "Atm_187716";
            this.EDEditDate.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.EDEditDate.LabelText = "التاريخ";
            this.EDEditDate.Location = new System.Drawing.Point(10, 38);
            this.EDEditDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDEditDate.Name = "EditDate";
            this.EDEditDate.OnlyDate = false;
            this.EDEditDate.RelatedTimeControl = null;
            this.EDEditDate.SaveInField = "EditDate";
            this.EDEditDate.Size = new System.Drawing.Size(165, 21);
            this.EDEditDate.TabIndex = 10;
            this.EDEditDate.Text = "08/08/2021";
            this.EDEditDate.TextEditorWidth = 84;
            this.EDEditDate.Value = new System.DateTime(2025, 1, 21, 0, 0, 0, 0);
            this.EDEditDate.ValueEquation = "";
            this.EDEditDate.Word = "التاريخ";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "Atm_346";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.SrhBranch.LabelText = "الفرع";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(10, 125);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "Branch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "Branch";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(285, 21);
            this.SrhBranch.TabIndex = 65;
            this.SrhBranch.Text = "...";
            this.SrhBranch.TextEditorWidth = 210;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "الفرع";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "Atm_328";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.SrhProject.LabelText = "المشروع";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(373, 125);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "Project";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "Project";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(285, 21);
            this.SrhProject.TabIndex = 64;
            this.SrhProject.Text = "...";
            this.SrhProject.TextEditorWidth = 210;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "المشروع";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "Atm_93834";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.SrhCostCenter.LabelText = "مركز الكلفة";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(373, 96);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "CostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CostCenter";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(285, 21);
            this.SrhCostCenter.TabIndex = 63;
            this.SrhCostCenter.Text = "...";
            this.SrhCostCenter.TextEditorWidth = 210;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "مركز الكلفة";
            // 
            // EGrd
            // 
            this.EGrd.AfectRowSaveEvent = false;
            this.EGrd.AllowAddRows = false;
            this.EGrd.AllowDeleteRows = false;
            this.EGrd.AllowRemoveSeparateCol = true;
            this.EGrd.AllowUserToSortData = true;
            this.EGrd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EGrd.AutoLoadData = true;
            this.EGrd.AutoRecalculate = true;
            this.EGrd.AutoSaveData = true;
            this.EGrd.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGrd.BackColorOddRows = System.Drawing.Color.White;
            this.EGrd.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.EGrd.ClearOnNew = true;
            this.EGrd.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGrd.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGrd.CurrencyField = "";
            this.EGrd.CustomShowSource = "";
            this.EGrd.EndEditByArrows = true;
            this.EGrd.Header.Height = 20;
            this.EGrd.IsNeeded = true;
            this.EGrd.Location = new System.Drawing.Point(10, 300);
            this.EGrd.MainField = "PmntCpyVal";
            this.EGrd.MinRowsCount = 100;
            this.EGrd.Name = "GRDD";
            this.EGrd.NeedToSetChange = true;
            this.EGrd.ProcessEnter = false;
            this.EGrd.ProcessTab = false;
            this.EGrd.RecordGuideField = "";
            this.EGrd.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.EGrd.SaveinTable = "MdGridTd";
            this.EGrd.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGrd.ShowControlsInAllCells = false;
            this.EGrd.ShowNumbers = true;
            this.EGrd.ShowUnifyWidthMenu = true;
            this.EGrd.Size = new System.Drawing.Size(691, 150);
            this.EGrd.TabIndex = 72;
            this.EGrd.UniqueRowKey = false;
            this.EGrd.UseProgramStyle = true;
            this.EGrd.WindowKey = "";
            this.EGrd.Word = "";
            this.EGrd.AfterCellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.EGrd_AfterCellValueChanged);
            // 
            // NmbRnd
            // 
            this.NmbRnd.ActivateAltAction = false;
            this.NmbRnd.AllowNegative = true;
            this.NmbRnd.AllowPart = false;
            this.NmbRnd.AutoNumber = false;
            this.NmbRnd.CharsList = "";
            this.NmbRnd.ClearOnNew = true;
            this.NmbRnd.DefaultValue = 1D;
            this.NmbRnd.ExtraKeysCondition = null;
            this.NmbRnd.FormatCostom = "##,##,##,##0";
            this.NmbRnd.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbRnd.Id = "Atm_204112";
            this.NmbRnd.IsNeeded = false;
            this.NmbRnd.IsUnique = false;
            this.NmbRnd.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.NmbRnd.LabelText = "التقريب";
            this.NmbRnd.LabelTip = "";
            this.NmbRnd.Location = new System.Drawing.Point(10, 269);
            this.NmbRnd.MaxLength = 256;
            this.NmbRnd.Name = "NmbRnd";
            this.NmbRnd.RelatedLabel = null;
            this.NmbRnd.ReserveWord = "";
            this.NmbRnd.SaveInField = "PmntRoundTo";
            this.NmbRnd.Size = new System.Drawing.Size(165, 21);
            this.NmbRnd.TabIndex = 71;
            this.NmbRnd.Text = "00";
            this.NmbRnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbRnd.TextEditorWidth = 90;
            this.NmbRnd.UseGroupStartNumber = false;
            this.NmbRnd.Value = 1D;
            this.NmbRnd.ValueEquation = "";
            this.NmbRnd.Word = "التقريب";
            // 
            // NmbCnt
            // 
            this.NmbCnt.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbCnt.DefaultValue = 1;
            this.NmbCnt.EditorImage = null;
            this.NmbCnt.Id = "Atm_1522472";
            this.NmbCnt.LabelAreaWidthTemplate = "الأسم لاتيني ثاني";
            this.NmbCnt.LabelText = "عدد الدفعات";
            this.NmbCnt.Location = new System.Drawing.Point(190, 269);
            this.NmbCnt.Name = "CntNmb";
            this.NmbCnt.SaveInField = "PaymCnt";
            this.NmbCnt.Size = new System.Drawing.Size(177, 21);
            this.NmbCnt.TabIndex = 70;
            this.NmbCnt.TextEditorWidth = 55;
            this.NmbCnt.Word = "عدد الدفعات";
            this.NmbCnt.ValueChanged += new System.EventHandler(this.NmbCnt_ValueChanged);
            // 
            // btCalc
            // 
            this.btCalc.Id = "Atm_155266";
            this.btCalc.Location = new System.Drawing.Point(566, 269);
            this.btCalc.MyCommand = Dalratra.Classes.FormCommand.None;
            this.btCalc.Name = "BtCalc";
            this.btCalc.PauseEvent = false;
            this.btCalc.Size = new System.Drawing.Size(133, 21);
            this.btCalc.TabIndex = 69;
            this.btCalc.Text = "&احسب";
            this.btCalc.Word = "&احسب";
            this.btCalc.Click += new System.EventHandler(this.btCalc_Click);
            // 
            // NmbTotal
            // 
            this.NmbTotal.ActivateAltAction = false;
            this.NmbTotal.AllowNegative = true;
            this.NmbTotal.AllowPart = true;
            this.NmbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbTotal.AutoNumber = false;
            this.NmbTotal.CharsList = "";
            this.NmbTotal.ClearOnNew = true;
            this.NmbTotal.DefaultValue = 0D;
            this.NmbTotal.ExtraKeysCondition = null;
            this.NmbTotal.FormatCostom = "##,##,##,##0";
            this.NmbTotal.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbTotal.Id = "Atm_102352";
            this.NmbTotal.IsNeeded = false;
            this.NmbTotal.IsUnique = false;
            this.NmbTotal.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.NmbTotal.LabelText = "الإجمالي";
            this.NmbTotal.LabelTip = "";
            this.NmbTotal.Location = new System.Drawing.Point(20, 455);
            this.NmbTotal.MaxLength = 256;
            this.NmbTotal.Name = "Atm_1348326";
            this.NmbTotal.ReadOnly = true;
            this.NmbTotal.RelatedLabel = null;
            this.NmbTotal.ReserveWord = "";
            this.NmbTotal.SaveInField = "";
            this.NmbTotal.Size = new System.Drawing.Size(291, 21);
            this.NmbTotal.TabIndex = 67;
            this.NmbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbTotal.TextEditorWidth = 222;
            this.NmbTotal.UseGroupStartNumber = false;
            this.NmbTotal.Value = 0D;
            this.NmbTotal.ValueEquation = "";
            this.NmbTotal.Word = "الإجمالي";
            // 
            // NmbPayment
            // 
            this.NmbPayment.ActivateAltAction = false;
            this.NmbPayment.AllowNegative = true;
            this.NmbPayment.AllowPart = true;
            this.NmbPayment.AutoNumber = false;
            this.NmbPayment.CharsList = "";
            this.NmbPayment.ClearOnNew = true;
            this.NmbPayment.DefaultValue = 0D;
            this.NmbPayment.ExtraKeysCondition = null;
            this.NmbPayment.FormatCostom = "##,##,##,##0";
            this.NmbPayment.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbPayment.Id = "Atm_1004180";
            this.NmbPayment.IsNeeded = false;
            this.NmbPayment.IsUnique = false;
            this.NmbPayment.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.NmbPayment.LabelText = "مبلغ الدفعة";
            this.NmbPayment.LabelTip = "";
            this.NmbPayment.Location = new System.Drawing.Point(373, 269);
            this.NmbPayment.MaxLength = 256;
            this.NmbPayment.Name = "NmbPayment";
            this.NmbPayment.RelatedLabel = null;
            this.NmbPayment.ReserveWord = "";
            this.NmbPayment.SaveInField = "TmpVal";
            this.NmbPayment.Size = new System.Drawing.Size(182, 21);
            this.NmbPayment.TabIndex = 68;
            this.NmbPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbPayment.TextEditorWidth = 125;
            this.NmbPayment.UseGroupStartNumber = false;
            this.NmbPayment.Value = 0D;
            this.NmbPayment.ValueEquation = "";
            this.NmbPayment.Word = "مبلغ الدفعة";
            // 
            // CmbInvrtl
            // 
            this.CmbInvrtl.CharsList = "";
            this.CmbInvrtl.ClearOnNew = false;
            this.CmbInvrtl.DataValue = null;
            this.CmbInvrtl.DefaultValue = null;
            this.CmbInvrtl.DisplayMemberIsTerm = false;
            this.CmbInvrtl.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbInvrtl.DroppedDown = false;
            this.CmbInvrtl.Editable = false;
            this.CmbInvrtl.FormatInfo = null;
            this.CmbInvrtl.FormatString = "";
            this.CmbInvrtl.FormattingEnabled = false;
            this.CmbInvrtl.Id = "Atm_1799180";
            this.CmbInvrtl.IsNeeded = false;
            this.CmbInvrtl.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.CmbInvrtl.LabelText = "الدور";
            this.CmbInvrtl.Location = new System.Drawing.Point(10, 183);
            this.CmbInvrtl.Name = "InvrtlPeriod";
            this.CmbInvrtl.OrderField = "NmbID";
            this.CmbInvrtl.ReserveWord = "";
            this.CmbInvrtl.SaveInField = "";
            this.CmbInvrtl.SearchCondition = "";
            this.CmbInvrtl.Size = new System.Drawing.Size(285, 21);
            this.CmbInvrtl.Sorted = false;
            this.CmbInvrtl.SourceStatement = "";
            this.CmbInvrtl.TabIndex = 66;
            this.CmbInvrtl.TextEditorWidth = 197;
            this.CmbInvrtl.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbInvrtl.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbInvrtl.Word = "الدور";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "Atm_93792";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.SrhAgent.LabelText = "العميل";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(10, 67);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "Agent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "Agent";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(285, 21);
            this.SrhAgent.TabIndex = 63;
            this.SrhAgent.Text = "...";
            this.SrhAgent.TextEditorWidth = 210;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "العميل";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "Atm_101270";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.SrhAccount.LabelText = "الحساب";
            this.SrhAccount.LabelTip = "";
            this.SrhAccount.Location = new System.Drawing.Point(10, 96);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "Account";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "Account";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new System.Drawing.Size(285, 21);
            this.SrhAccount.TabIndex = 63;
            this.SrhAccount.Text = "...";
            this.SrhAccount.TextEditorWidth = 210;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "الحساب";
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrToggleButton1.Id = "Atm_99854";
            this.xtrToggleButton1.Location = new System.Drawing.Point(519, 481);
            this.xtrToggleButton1.Name = "EmptyPosted";
            this.xtrToggleButton1.Size = new System.Drawing.Size(182, 23);
            this.xtrToggleButton1.TabIndex = 73;
            this.xtrToggleButton1.Word = "";
            // 
            // NmbValue
            // 
            this.NmbValue.ActivateAltAction = false;
            this.NmbValue.AllowNegative = true;
            this.NmbValue.AllowPart = true;
            this.NmbValue.AutoNumber = false;
            this.NmbValue.CharsList = "";
            this.NmbValue.ClearOnNew = true;
            this.NmbValue.DefaultValue = 1D;
            this.NmbValue.ExtraKeysCondition = null;
            this.NmbValue.FormatCostom = "##,##,##,##0";
            this.NmbValue.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbValue.Id = "Atm_93754";
            this.NmbValue.IsNeeded = true;
            this.NmbValue.IsUnique = false;
            this.NmbValue.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.NmbValue.LabelText = "القيمة";
            this.NmbValue.LabelTip = "";
            this.NmbValue.Location = new System.Drawing.Point(373, 67);
            this.NmbValue.MaxLength = 256;
            this.NmbValue.Name = "DbtVal";
            this.NmbValue.RelatedLabel = null;
            this.NmbValue.ReserveWord = "";
            this.NmbValue.SaveInField = "Value";
            this.NmbValue.Size = new System.Drawing.Size(285, 21);
            this.NmbValue.TabIndex = 71;
            this.NmbValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbValue.TextEditorWidth = 210;
            this.NmbValue.UseGroupStartNumber = false;
            this.NmbValue.Value = 0D;
            this.NmbValue.ValueEquation = "";
            this.NmbValue.Word = "القيمة";
            // 
            // EDStartDate
            // 
            this.EDStartDate.AllowNullValues = true;
            this.EDStartDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EDStartDate.DateType = Dalratra.IDateType.Miladi;
            this.EDStartDate.DateValue = 45676D;
            this.EDStartDate.DefaultValue = new System.DateTime(((long)(0)));
            this.EDStartDate.Id = "Atm_099620";
            this.EDStartDate.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.EDStartDate.LabelText = "تاريخ البدء";
            this.EDStartDate.Location = new System.Drawing.Point(373, 183);
            this.EDStartDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDStartDate.Name = "StartDate";
            this.EDStartDate.OnlyDate = false;
            this.EDStartDate.RelatedTimeControl = null;
            this.EDStartDate.SaveInField = "StartDate";
            this.EDStartDate.Size = new System.Drawing.Size(234, 21);
            this.EDStartDate.TabIndex = 10;
            this.EDStartDate.Text = "08/08/2021";
            this.EDStartDate.TextEditorWidth = 159;
            this.EDStartDate.Value = new System.DateTime(2025, 1, 21, 0, 0, 0, 0);
            this.EDStartDate.ValueEquation = "";
            this.EDStartDate.Word = "تاريخ البدء";
            // 
            // BtEntry
            // 
            this.BtEntry.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtEntry.Id = "Atm_491856";
            this.BtEntry.Location = new System.Drawing.Point(519, 455);
            this.BtEntry.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtEntry.Name = "BtEntry";
            this.BtEntry.PauseEvent = false;
            this.BtEntry.Size = new System.Drawing.Size(182, 23);
            this.BtEntry.TabIndex = 75;
            this.BtEntry.TabStop = false;
            this.BtEntry.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "Atm_99654";
            this.BtBrowse.Location = new System.Drawing.Point(76, 481);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(152, 53);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 76;
            this.BtBrowse.Text = "Browse...";
            this.BtBrowse.Word = "Browse...";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = Dalratra.Controls.EnterData.EnterImageData.SavingFileType.None;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(10, 481);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "img";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "CardImage";
            this.enterImageData1.Size = new System.Drawing.Size(63, 53);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 77;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Browse...";
            // 
            // SrhCategory01
            // 
            this.SrhCategory01.ClearOnNew = true;
            this.SrhCategory01.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory01.DefaultValue = "";
            this.SrhCategory01.Id = "Atm_1205234";
            this.SrhCategory01.IsNeeded = false;
            this.SrhCategory01.IsUnique = false;
            this.SrhCategory01.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.SrhCategory01.LabelText = "المجموعة";
            this.SrhCategory01.LabelTip = "";
            this.SrhCategory01.Location = new System.Drawing.Point(10, 154);
            this.SrhCategory01.MaxLength = 256;
            this.SrhCategory01.Name = "Atm_696346";
            this.SrhCategory01.RelatedLabel = null;
            this.SrhCategory01.SaveInField = "Category";
            this.SrhCategory01.SearchAutoType = ICardType.Category;
            this.SrhCategory01.SearchCondition = "";
            this.SrhCategory01.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory01.Size = new System.Drawing.Size(285, 21);
            this.SrhCategory01.TabIndex = 65;
            this.SrhCategory01.Text = "...";
            this.SrhCategory01.TextEditorWidth = 210;
            this.SrhCategory01.Value = "";
            this.SrhCategory01.ValueEquation = "";
            this.SrhCategory01.Word = "المجموعة";
            // 
            // SrhCategory02
            // 
            this.SrhCategory02.ClearOnNew = true;
            this.SrhCategory02.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory02.DefaultValue = "";
            this.SrhCategory02.Id = "Atm_1205344";
            this.SrhCategory02.IsNeeded = false;
            this.SrhCategory02.IsUnique = false;
            this.SrhCategory02.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.SrhCategory02.LabelText = "مجموعة2";
            this.SrhCategory02.LabelTip = "";
            this.SrhCategory02.Location = new System.Drawing.Point(373, 154);
            this.SrhCategory02.MaxLength = 256;
            this.SrhCategory02.Name = "Atm_696452";
            this.SrhCategory02.RelatedLabel = null;
            this.SrhCategory02.SaveInField = "Category2";
            this.SrhCategory02.SearchAutoType = ICardType.Category;
            this.SrhCategory02.SearchCondition = "";
            this.SrhCategory02.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory02.Size = new System.Drawing.Size(285, 21);
            this.SrhCategory02.TabIndex = 65;
            this.SrhCategory02.Text = "...";
            this.SrhCategory02.TextEditorWidth = 210;
            this.SrhCategory02.Value = "";
            this.SrhCategory02.ValueEquation = "";
            this.SrhCategory02.Word = "مجموعة2";
            // 
            // SrhContraAccount
            // 
            this.SrhContraAccount.ClearOnNew = true;
            this.SrhContraAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhContraAccount.DefaultValue = "";
            this.SrhContraAccount.Id = "Atm_330908";
            this.SrhContraAccount.IsNeeded = false;
            this.SrhContraAccount.IsUnique = false;
            this.SrhContraAccount.LabelAreaWidthTemplate = "الرقم الرتب التسلس";
            this.SrhContraAccount.LabelText = "المقابل";
            this.SrhContraAccount.LabelTip = "";
            this.SrhContraAccount.Location = new System.Drawing.Point(10, 240);
            this.SrhContraAccount.MaxLength = 256;
            this.SrhContraAccount.Name = "Atm_1084788";
            this.SrhContraAccount.RelatedLabel = null;
            this.SrhContraAccount.SaveInField = "ContraAccount";
            this.SrhContraAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhContraAccount.SearchCondition = "";
            this.SrhContraAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhContraAccount.Size = new System.Drawing.Size(285, 21);
            this.SrhContraAccount.TabIndex = 63;
            this.SrhContraAccount.Text = "...";
            this.SrhContraAccount.TextEditorWidth = 210;
            this.SrhContraAccount.Value = "";
            this.SrhContraAccount.ValueEquation = "";
            this.SrhContraAccount.Word = "المقابل";
            this.SrhContraAccount.ValueChanged += new System.EventHandler(this.SrhContraAccount_ValueChanged);
            // 
            // ScheduleReceivables
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(709, 541);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.BtEntry);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.EGrd);
            this.Controls.Add(this.NmbTotal);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.NmbValue);
            this.Controls.Add(this.NmbRnd);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.CmbInvrtl);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.EDStartDate);
            this.Controls.Add(this.EDEditDate);
            this.Controls.Add(this.NmbNumber);
            this.Controls.Add(this.NmbCnt);
            this.Controls.Add(this.NmbPayment);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.btCalc);
            this.Controls.Add(this.SrhContraAccount);
            this.Controls.Add(this.SrhAccount);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.SrhCategory02);
            this.Controls.Add(this.SrhCategory01);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhProject);
            this.DataDateControl = this.EDEditDate;
            this.Name = "ScheduleReceivables";
            this.PostedField = "PostedValue";
            this.SaveInTable = "BondTb";
            this.Text = "ScheduleReceivables";
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.ScheduleReceivables_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(this.ScheduleReceivables_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.ScheduleReceivables_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.ScheduleReceivables_DataRecordLoaded);
            this.FormLoaded += new System.EventHandler(this.ScheduleReceivables_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.ScheduleReceivables_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.ScheduleReceivables_Shown);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            this.Controls.SetChildIndex(this.SrhCategory01, 0);
            this.Controls.SetChildIndex(this.SrhCategory02, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.SrhAccount, 0);
            this.Controls.SetChildIndex(this.SrhContraAccount, 0);
            this.Controls.SetChildIndex(this.btCalc, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.NmbPayment, 0);
            this.Controls.SetChildIndex(this.NmbCnt, 0);
            this.Controls.SetChildIndex(this.NmbNumber, 0);
            this.Controls.SetChildIndex(this.EDEditDate, 0);
            this.Controls.SetChildIndex(this.EDStartDate, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.CmbInvrtl, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.NmbRnd, 0);
            this.Controls.SetChildIndex(this.NmbValue, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.NmbTotal, 0);
            this.Controls.SetChildIndex(this.EGrd, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.BtEntry, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
