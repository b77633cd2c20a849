/*
 * A WinForms data-entry form records an external mission for either an HR section or a single
 * employee, over a date range with an optional time window. On load it fills the type combo from
 * the types table and caches each type's lowercased name with an integer mode. Choosing a type
 * maps that mode to one of three radio buttons and shows the time group when the mode is nonzero.
 * A loaded record's dates, section and employee are kept as old values, so a successful save
 * re-runs the attendance check for the old scope and then for the new one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using StringAndInt = Dalratra.StringAndInt;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>
    /// استمارة إدخال مهمة خارج اوامر العمل
    /// </summary>
    public class ExternalMissions : InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// Old* fields hold the scope of the record as it was loaded; null dates and empty strings
        /// mean no stored record is being edited.
        /// </summary>
        private DateTime? OldDateFrom;
        private DateTime? OldDateTo;
        private string OldDataSection;
        private string OldDataAgent;
        /// <summary>
        /// Pairs each type's lowercased TypeName with its Chk_Bit2 integer; filled in FormLoaded
        /// and searched by GetType.
        /// </summary>
        private List<StringAndInt> MissionsTypes;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        public Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        public Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbType;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhEmployee;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhSection;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrDays;
        public Dalratra.Controls.EnterData.EnterCheckBoxData Chk1;
        public Dalratra.Controls.EnterData.EnterCheckBoxData Chk5;
        public Dalratra.Controls.EnterData.EnterCheckBoxData Chk6;
        public Dalratra.Controls.EnterData.EnterCheckBoxData Chk4;
        public Dalratra.Controls.EnterData.EnterCheckBoxData Chk3;
        public Dalratra.Controls.EnterData.EnterCheckBoxData Chk2;
        public Dalratra.Controls.EnterData.EnterCheckBoxData Chk0;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkBitValue8;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkSetDays;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio RdDayly;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio RdHourly;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrTime;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrDataTime TmF;
        private Dalratra.Controls.EnterDataXtra.XtrDataTime TmT;
        private Dalratra.Controls.EnterDataXtra.XtrDataText SrhDescription;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate1;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate2;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio RdMHourly;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText5;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText4;

        public ExternalMissions()
            : base()
        {
            OldDateFrom = null;
            OldDateTo = null;
            OldDataSection = "";
            OldDataAgent = "";

            InitializeComponent();
            KeysToSave[KeySaveType.AfterSelected] = "AccountNo";
            SecurityType = SecurityType.ByLevel;
            SecurityCardName = "EMIS";
            // The list must exist before FormLoaded adds to it.
            MissionsTypes = new List<StringAndInt>();
        }

        /// <summary>
        /// Returns to the no-previous-record state, so AfterDataSaved skips the old-scope check.
        /// </summary>
        void ClearOLDInfo()
        {
            OldDateFrom = OldDateTo = null;
            OldDataSection = OldDataAgent = "";
        }

        /// <summary>
        /// The old check runs only if either old date is set, and the new check runs on every call.
        /// For example, if a record loaded for 1–5 Aug is moved to 10–12 Aug, the old range is
        /// checked with false and then the new range with true.
        /// </summary>
        void AfterDataSaved(bool CheckNewData)
        {
            //چک کردن نتایج دیتای قبل و دیتای جدید
            if (OldDateFrom != null || OldDateTo != null)
                HRStaticsTools.CheckAttData(OldDateFrom, OldDateTo, OldDataSection, OldDataAgent, false);
            HRStaticsTools.CheckAttData(xtrDataDate1.Value, xtrDataDate2.Value, SrhSection.Value, SrhEmployee.Value, true);
        }

        void ExternalMissions_FormLoaded(object sender, EventArgs e)
        {
            // Reads the types that pass both PartBitGetProperty conditions, sorted by TypeName.
            var MyTBReader = Classes.SpFun.GetTBReader("SELECT * FROM " + STBLS.Flh_Types + " WHERE " + STBLS.Chk_Bit0.PartBitGetProperty(0) + " AND (" + STBLS.Chk_Bit6.PartBitGetProperty(6) + ") ORDER BY " + STBLS.TypeName, DataAccessingType.LocalOffice);
            while (MyTBReader.Read())
            {
                CmbType.AddItem(MyTBReader[STBLS.TypeName], MyTBReader.GetString(STBLS.TType), null);
                // Lowercasing both here and in GetType makes the name match ignore case.
                MissionsTypes.Add(new StringAndInt(MyTBReader.GetString(STBLS.TypeName).ToLowerInvariant(), MyTBReader.GetInt(STBLS.Chk_Bit2)));
            }

            // With no types, the index stays at -1, so GetType yields 0 and the form acts as
            // daily.
            if (CmbType.Items.Count > 0)
                CmbType.SelectedIndex = 0;
            else
                Classes.SpFun.MsgBox("يجب ادخال انواع المهمات الخارجية من نموذج الانماط");

            // Attached after index 0 is set, so that first selection does not fire the handler;
            // Shown runs CheckInputMethods instead.
            CmbType.SelectedIndexChanged += new EventHandler(CmbType_SelectedIndexChanged);
        }

        /// <summary>
        /// Returns 0 when nothing is selected or no cached name matches; otherwise returns the
        /// first matching entry's value.
        /// </summary>
        private int GetType()
        {
            if (CmbType.SelectedIndex < 0)
                return 0;
            string LowNm = CmbType.Value.ToLowerInvariant();
            foreach (var item in MissionsTypes)
            {
                if (item.Txt == LowNm) { return (int)item.Value; }
            }
            return 0;
        }

        void CmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckInputMethods();
        }

        void CheckInputMethods()
        {
            int MyType = GetType();
            // A nonzero mode makes both times required and shows GrTime; mode 0 hides it and drops
            // the requirement.
            TmT.IsNeeded = TmF.IsNeeded = GrTime.Visible = MyType > 0;
            // The modes match the radios' CheckedValue settings (0, 1, 2). A value outside that
            // range leaves the radios as they were; for example, mode 2 checks RdMHourly and shows
            // the time group.
            switch (MyType)
            {
                case 2:
                    RdMHourly.Checked = true;
                    break;
                case 1:
                    RdHourly.Checked = true;
                    break;
                case 0:
                    RdDayly.Checked = true;
                    break;
            }

            // Each type change overwrites the description with the type's text, discarding any
            // edit.
            SrhDescription.Text = CmbType.Text;
        }

        void ExternalMissions_Shown(object sender, EventArgs e)
        {
            CheckInputMethods();
            // Cleared after CheckInputMethods so its programmatic edits do not mark the form as
            // changed.
            DataChanged = false;
        }

        void ExternalMissions_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //در این فرم به دلیل استفاده همزمان در قسمت العقد فردی و عقود جماعی امکان پر بودن دوتا از این فیلدها نیست
            if (SrhEmployee.IsEmpty && SrhSection.IsEmpty)
            {
                // Both lookups are flagged and the save is cancelled.
                ShowError(SrhEmployee);
                ShowError(SrhSection);
                e.Cancel = true;
                return;
            }
            SrhDescription.Text = Classes.SpFun.IsEmpty(SrhDescription.Text, CmbType.Text);
        }

        void ChkSetDays_CheckedChanged(object sender, EventArgs e)
        {
            GrDays.Enabled = ChkSetDays.Checked;
        }

        void ExternalMissions_DataRecordLoaded(object sender, EventArgs e)
        {
            // The mode follows the chosen type, not user input.
            RdHourly.Enabled = RdDayly.Enabled = RdMHourly.Enabled = false;

            ClearOLDInfo();
            // A null field leaves its date null.
            if (MyReader[STBLS.DateFrom] != null)
                OldDateFrom = MyReader.GetDate(STBLS.DateFrom);
            if (MyReader[STBLS.DateTo] != null)
                OldDateTo = MyReader.GetDate(STBLS.DateTo);
            // These columns are the SaveInField targets of SrhSection and SrhEmployee.
            OldDataSection = MyReader.GetString(STBLS.AccountNo);
            OldDataAgent = MyReader.GetString(STBLS.Num1);
        }

        void ExternalMissions_DataRecordNew(object sender, EventArgs e)
        {
            ClearOLDInfo();
        }

        void ExternalMissions_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            // A fresh insert has no previous scope, so clearing first limits AfterDataSaved to the
            // new range.
            ClearOLDInfo();
            AfterDataSaved(true);
        }

        void ExternalMissions_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // Old values from DataRecordLoaded are still set here, so both the old and the new
            // scope are checked.
            AfterDataSaved(true);
        }

        void SrhSection_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the employee sets it empty, so its own handler's test fails and the two
            // handlers do not bounce.
            if (!SrhSection.IsEmpty)
                SrhEmployee.Value = "";
        }

        void SrhEmployee_ValueChanged(object sender, EventArgs e)
        {
            if (!SrhEmployee.IsEmpty)
                SrhSection.Value = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds SrhSection to AccountNo, SrhEmployee to Num1, SrhDescription to TType and the
        /// dates to DateFrom/DateTo, and wires the form events the handlers above depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.CmbType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhEmployee = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhSection = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.GrDays = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.Chk1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk5 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk6 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk4 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk3 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk0 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkBitValue8 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkSetDays = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.RdDayly = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.RdHourly = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.GrTime = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TmF = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            this.TmT = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            this.SrhDescription = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate2 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.RdMHourly = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.xtrDataText5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.GrDays.SuspendLayout();
            this.GrTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(606, 421);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(512, 421);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(418, 421);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(324, 421);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(230, 421);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(606, 395);
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "";
            this.xtrDataNumber1.LabelText = "";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "";
            this.xtrDataNumber1.Size = new System.Drawing.Size(234, 21);
            this.xtrDataNumber1.TabIndex = 11;
            this.xtrDataNumber1.TextEditorWidth = 162;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "";
            this.BtBrowse.Location = new System.Drawing.Point(12, 421);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(213, 21);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 72;
            this.BtBrowse.Text = "";
            this.BtBrowse.Word = "";
            // 
            // enterImageData1
            // 
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(12, 308);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "";
            this.enterImageData1.Size = new System.Drawing.Size(213, 108);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 73;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "";
            // 
            // CmbType
            // 
            this.CmbType.ClearOnNew = false;
            this.CmbType.DataValue = null;
            this.CmbType.DefaultValue = null;
            this.CmbType.DisplayMemberIsTerm = false;
            this.CmbType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbType.DroppedDown = false;
            this.CmbType.Editable = false;
            this.CmbType.FormatInfo = null;
            this.CmbType.FormatString = "";
            this.CmbType.FormattingEnabled = false;
            this.CmbType.Id = "";
            this.CmbType.IsNeeded = false;
            this.CmbType.LabelAreaWidthTemplate = "";
            this.CmbType.LabelText = "";
            this.CmbType.Location = new System.Drawing.Point(10, 67);
            this.CmbType.Name = "CmbType";
            this.CmbType.OrderField = "";
            this.CmbType.ReserveWord = "";
            this.CmbType.SaveInField = "";
            this.CmbType.SearchCondition = "";
            this.CmbType.Size = new System.Drawing.Size(354, 21);
            this.CmbType.Sorted = false;
            this.CmbType.SourceStatement = "";
            this.CmbType.TabIndex = 71;
            this.CmbType.TextEditorWidth = 272;
            this.CmbType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbType.Word = "";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.LabelText = "";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(233, 395);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(329, 21);
            this.SrhProject.TabIndex = 68;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 260;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.LabelText = "";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(233, 366);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(329, 21);
            this.SrhBranch.TabIndex = 67;
            this.SrhBranch.Text = "";
            this.SrhBranch.TextEditorWidth = 260;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "";
            this.SrhCostCenter.LabelText = "";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(233, 337);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(329, 21);
            this.SrhCostCenter.TabIndex = 70;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 260;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "";
            // 
            // SrhEmployee
            // 
            this.SrhEmployee.ClearOnNew = true;
            this.SrhEmployee.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhEmployee.DefaultValue = "";
            this.SrhEmployee.Id = "";
            this.SrhEmployee.IsNeeded = false;
            this.SrhEmployee.IsUnique = false;
            this.SrhEmployee.LabelAreaWidthTemplate = "";
            this.SrhEmployee.LabelText = "";
            this.SrhEmployee.LabelTip = "";
            this.SrhEmployee.Location = new System.Drawing.Point(10, 125);
            this.SrhEmployee.MaxLength = 256;
            this.SrhEmployee.Name = "SrhEmployee";
            this.SrhEmployee.RelatedLabel = null;
            this.SrhEmployee.SaveInField = STBLS.Num1;
            this.SrhEmployee.SearchAutoType = ICardType.AgentsCards;
            this.SrhEmployee.SearchCondition = "";
            this.SrhEmployee.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhEmployee.Size = new System.Drawing.Size(354, 21);
            this.SrhEmployee.TabIndex = 69;
            this.SrhEmployee.Text = "";
            this.SrhEmployee.TextEditorWidth = 285;
            this.SrhEmployee.Value = "";
            this.SrhEmployee.ValueEquation = "";
            this.SrhEmployee.Word = "";
            this.SrhEmployee.ValueChanged += new System.EventHandler(this.SrhEmployee_ValueChanged);
            // 
            // SrhSection
            // 
            this.SrhSection.ClearOnNew = true;
            this.SrhSection.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhSection.DefaultValue = "";
            this.SrhSection.Id = "";
            this.SrhSection.IsNeeded = false;
            this.SrhSection.IsUnique = false;
            this.SrhSection.LabelAreaWidthTemplate = "";
            this.SrhSection.LabelText = "";
            this.SrhSection.LabelTip = "";
            this.SrhSection.Location = new System.Drawing.Point(10, 96);
            this.SrhSection.MaxLength = 256;
            this.SrhSection.Name = "SrhSection";
            this.SrhSection.RelatedLabel = null;
            this.SrhSection.SaveInField = STBLS.AccountNo;
            this.SrhSection.SearchAutoType = ICardType.HRSectionsGuide;
            this.SrhSection.SearchCondition = "";
            this.SrhSection.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhSection.Size = new System.Drawing.Size(354, 21);
            this.SrhSection.TabIndex = 66;
            this.SrhSection.Text = "";
            this.SrhSection.TextEditorWidth = 285;
            this.SrhSection.Value = "";
            this.SrhSection.ValueEquation = "";
            this.SrhSection.Word = "";
            this.SrhSection.ValueChanged += new System.EventHandler(this.SrhSection_ValueChanged);
            // 
            // GrDays
            // 
            this.GrDays.BackColor = System.Drawing.Color.Transparent;
            this.GrDays.Controls.Add(this.Chk1);
            this.GrDays.Controls.Add(this.Chk5);
            this.GrDays.Controls.Add(this.Chk6);
            this.GrDays.Controls.Add(this.Chk4);
            this.GrDays.Controls.Add(this.Chk3);
            this.GrDays.Controls.Add(this.Chk2);
            this.GrDays.Controls.Add(this.Chk0);
            this.GrDays.Enabled = false;
            this.GrDays.Location = new System.Drawing.Point(12, 217);
            this.GrDays.Name = "GrDays";
            this.GrDays.RelatedControl = null;
            this.GrDays.ReplasmentLabel = "";
            this.GrDays.Size = new System.Drawing.Size(682, 54);
            this.GrDays.TabIndex = 65;
            this.GrDays.TabStop = false;
            this.GrDays.Text = "";
            this.GrDays.Word = "";
            // 
            // Chk1
            // 
            this.Chk1.CommandKey = "";
            this.Chk1.DefaultValue = false;
            this.Chk1.Id = "";
            this.Chk1.Location = new System.Drawing.Point(200, 18);
            this.Chk1.Name = "Chk1";
            this.Chk1.SaveInField = "";
            this.Chk1.Size = new System.Drawing.Size(90, 26);
            this.Chk1.TabIndex = 2;
            this.Chk1.Text = "";
            this.Chk1.Value = 0;
            this.Chk1.Word = "";
            // 
            // Chk5
            // 
            this.Chk5.CommandKey = "";
            this.Chk5.DefaultValue = false;
            this.Chk5.Id = "";
            this.Chk5.Location = new System.Drawing.Point(576, 18);
            this.Chk5.Name = "Chk5";
            this.Chk5.SaveInField = "";
            this.Chk5.Size = new System.Drawing.Size(90, 26);
            this.Chk5.TabIndex = 6;
            this.Chk5.Text = "";
            this.Chk5.Value = 0;
            this.Chk5.Word = "";
            // 
            // Chk6
            // 
            this.Chk6.CommandKey = "";
            this.Chk6.DefaultValue = false;
            this.Chk6.Id = "";
            this.Chk6.Location = new System.Drawing.Point(12, 18);
            this.Chk6.Name = "Chk6";
            this.Chk6.SaveInField = "";
            this.Chk6.Size = new System.Drawing.Size(90, 26);
            this.Chk6.TabIndex = 0;
            this.Chk6.Text = "";
            this.Chk6.Value = 0;
            this.Chk6.Word = "";
            // 
            // Chk4
            // 
            this.Chk4.CommandKey = "";
            this.Chk4.DefaultValue = false;
            this.Chk4.Id = "";
            this.Chk4.Location = new System.Drawing.Point(294, 18);
            this.Chk4.Name = "Chk4";
            this.Chk4.SaveInField = "";
            this.Chk4.Size = new System.Drawing.Size(90, 26);
            this.Chk4.TabIndex = 5;
            this.Chk4.Text = "";
            this.Chk4.Value = 0;
            this.Chk4.Word = "";
            // 
            // Chk3
            // 
            this.Chk3.CommandKey = "";
            this.Chk3.DefaultValue = false;
            this.Chk3.Id = "";
            this.Chk3.Location = new System.Drawing.Point(482, 18);
            this.Chk3.Name = "Chk3";
            this.Chk3.SaveInField = "";
            this.Chk3.Size = new System.Drawing.Size(90, 26);
            this.Chk3.TabIndex = 4;
            this.Chk3.Text = "";
            this.Chk3.Value = 0;
            this.Chk3.Word = "";
            // 
            // Chk2
            // 
            this.Chk2.CommandKey = "";
            this.Chk2.DefaultValue = false;
            this.Chk2.Id = "";
            this.Chk2.Location = new System.Drawing.Point(388, 18);
            this.Chk2.Name = "Chk2";
            this.Chk2.SaveInField = "";
            this.Chk2.Size = new System.Drawing.Size(90, 26);
            this.Chk2.TabIndex = 3;
            this.Chk2.Text = "";
            this.Chk2.Value = 0;
            this.Chk2.Word = "";
            // 
            // Chk0
            // 
            this.Chk0.CommandKey = "";
            this.Chk0.DefaultValue = false;
            this.Chk0.Id = "";
            this.Chk0.Location = new System.Drawing.Point(106, 18);
            this.Chk0.Name = "Chk0";
            this.Chk0.SaveInField = "";
            this.Chk0.Size = new System.Drawing.Size(90, 26);
            this.Chk0.TabIndex = 1;
            this.Chk0.Text = "";
            this.Chk0.Value = 0;
            this.Chk0.Word = "";
            // 
            // ChkBitValue8
            // 
            this.ChkBitValue8.CommandKey = "";
            this.ChkBitValue8.DefaultValue = false;
            this.ChkBitValue8.Id = "";
            this.ChkBitValue8.Location = new System.Drawing.Point(271, 9);
            this.ChkBitValue8.Name = "ChkBitValue8";
            this.ChkBitValue8.SaveInField = "";
            this.ChkBitValue8.Size = new System.Drawing.Size(141, 21);
            this.ChkBitValue8.TabIndex = 63;
            this.ChkBitValue8.Text = "";
            this.ChkBitValue8.Value = 0;
            this.ChkBitValue8.Word = "";
            // 
            // ChkSetDays
            // 
            this.ChkSetDays.CommandKey = "";
            this.ChkSetDays.DefaultValue = false;
            this.ChkSetDays.Id = "";
            this.ChkSetDays.Location = new System.Drawing.Point(10, 188);
            this.ChkSetDays.Name = "ChkSetDays";
            this.ChkSetDays.SaveInField = "";
            this.ChkSetDays.Size = new System.Drawing.Size(139, 21);
            this.ChkSetDays.TabIndex = 64;
            this.ChkSetDays.Text = "";
            this.ChkSetDays.Value = 0;
            this.ChkSetDays.Word = "";
            this.ChkSetDays.CheckedChanged += new System.EventHandler(this.ChkSetDays_CheckedChanged);
            // 
            // RdDayly
            // 
            this.RdDayly.AutoLoadFromRecord = true;
            this.RdDayly.AutoSaveFromRecord = true;
            this.RdDayly.Checked = true;
            this.RdDayly.CheckedValue = 0;
            this.RdDayly.DefaultValue = true;
            this.RdDayly.Enabled = false;
            this.RdDayly.Id = "";
            this.RdDayly.Location = new System.Drawing.Point(33, 160);
            this.RdDayly.MyControl = null;
            this.RdDayly.Name = "RdDayly";
            this.RdDayly.SaveInField = "";
            this.RdDayly.Size = new System.Drawing.Size(114, 23);
            this.RdDayly.TabIndex = 57;
            this.RdDayly.Text = "";
            this.RdDayly.Word = "";
            // 
            // RdHourly
            // 
            this.RdHourly.AutoLoadFromRecord = true;
            this.RdHourly.AutoSaveFromRecord = true;
            this.RdHourly.CheckedValue = 1;
            this.RdHourly.DefaultValue = false;
            this.RdHourly.Enabled = false;
            this.RdHourly.Id = "";
            this.RdHourly.Location = new System.Drawing.Point(156, 160);
            this.RdHourly.MyControl = this.GrTime;
            this.RdHourly.Name = "RdHourly";
            this.RdHourly.SaveInField = "";
            this.RdHourly.Size = new System.Drawing.Size(114, 23);
            this.RdHourly.TabIndex = 58;
            this.RdHourly.Text = "";
            this.RdHourly.Word = "";
            // 
            // GrTime
            // 
            this.GrTime.BackColor = System.Drawing.Color.Transparent;
            this.GrTime.Controls.Add(this.obdavoLabel2);
            this.GrTime.Controls.Add(this.obdavoLabel1);
            this.GrTime.Controls.Add(this.TmF);
            this.GrTime.Controls.Add(this.TmT);
            this.GrTime.Location = new System.Drawing.Point(420, 125);
            this.GrTime.Name = "GrTime";
            this.GrTime.RelatedControl = null;
            this.GrTime.ReplasmentLabel = "";
            this.GrTime.Size = new System.Drawing.Size(274, 90);
            this.GrTime.TabIndex = 62;
            this.GrTime.TabStop = false;
            this.GrTime.Text = "";
            this.GrTime.Visible = false;
            this.GrTime.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Id = "";
            this.obdavoLabel2.Location = new System.Drawing.Point(38, 52);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(48, 21);
            this.obdavoLabel2.TabIndex = 8;
            this.obdavoLabel2.Text = "";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Id = "";
            this.obdavoLabel1.Location = new System.Drawing.Point(38, 19);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(48, 21);
            this.obdavoLabel1.TabIndex = 8;
            this.obdavoLabel1.Text = "";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "";
            // 
            // TmF
            // 
            this.TmF.AllowNull = true;
            this.TmF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TmF.DateValue = 2.31482E-06D;
            this.TmF.Id = "";
            this.TmF.IsNeeded = false;
            this.TmF.LabelAreaWidthTemplate = "";
            this.TmF.LabelText = "";
            this.TmF.Location = new System.Drawing.Point(87, 19);
            this.TmF.MyLabel = null;
            this.TmF.Name = "TmF";
            this.TmF.RelatedDateValue = null;
            this.TmF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TmF.SaveInField = "";
            this.TmF.Size = new System.Drawing.Size(133, 21);
            this.TmF.TabIndex = 7;
            this.TmF.TextEditorWidth = 127;
            this.TmF.Value = null;
            this.TmF.ValueEquation = "";
            this.TmF.ValueNumber = 0D;
            this.TmF.View12Hours = true;
            this.TmF.ViewSeconds = false;
            this.TmF.Word = "";
            // 
            // TmT
            // 
            this.TmT.AllowNull = true;
            this.TmT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TmT.DateValue = 2.31482E-06D;
            this.TmT.Id = "";
            this.TmT.IsNeeded = false;
            this.TmT.LabelAreaWidthTemplate = "";
            this.TmT.LabelText = "";
            this.TmT.Location = new System.Drawing.Point(87, 52);
            this.TmT.MyLabel = null;
            this.TmT.Name = "TmT";
            this.TmT.RelatedDateValue = null;
            this.TmT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TmT.SaveInField = "";
            this.TmT.Size = new System.Drawing.Size(133, 21);
            this.TmT.TabIndex = 7;
            this.TmT.TextEditorWidth = 127;
            this.TmT.Value = null;
            this.TmT.ValueEquation = "";
            this.TmT.ValueNumber = 0D;
            this.TmT.View12Hours = true;
            this.TmT.ViewSeconds = false;
            this.TmT.Word = "";
            // 
            // SrhDescription
            // 
            this.SrhDescription.ActivateAltAction = false;
            this.SrhDescription.CharsList = "";
            this.SrhDescription.ClearOnNew = true;
            this.SrhDescription.Id = "";
            this.SrhDescription.IsNeeded = true;
            this.SrhDescription.IsUnique = false;
            this.SrhDescription.LabelAreaWidthTemplate = "";
            this.SrhDescription.LabelText = "";
            this.SrhDescription.LabelTip = "";
            this.SrhDescription.Location = new System.Drawing.Point(10, 38);
            this.SrhDescription.MaxLength = 256;
            this.SrhDescription.Name = "SrhDescription";
            this.SrhDescription.RelatedLabel = null;
            this.SrhDescription.ReserveWord = "";
            this.SrhDescription.SaveInField = STBLS.TType;
            this.SrhDescription.Size = new System.Drawing.Size(654, 21);
            this.SrhDescription.TabIndex = 59;
            this.SrhDescription.TextEditorWidth = 585;
            this.SrhDescription.ValueEquation = "";
            this.SrhDescription.Word = "";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = false;
            this.xtrDataDate1.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate1.DateType = IDateType.Miladi;
            this.xtrDataDate1.DateValue = 45506D;
            this.xtrDataDate1.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate1.Id = "";
            this.xtrDataDate1.LabelAreaWidthTemplate = "";
            this.xtrDataDate1.LabelText = "";
            this.xtrDataDate1.Location = new System.Drawing.Point(420, 67);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "xtrDataDate1";
            this.xtrDataDate1.OnlyDate = true;
            this.xtrDataDate1.RelatedTimeControl = null;
            this.xtrDataDate1.SaveInField = STBLS.DateFrom;
            this.xtrDataDate1.Size = new System.Drawing.Size(233, 21);
            this.xtrDataDate1.TabIndex = 60;
            this.xtrDataDate1.Text = "";
            this.xtrDataDate1.TextEditorWidth = 164;
            this.xtrDataDate1.Value = new System.DateTime(2024, 8, 4, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Word = "";
            // 
            // xtrDataDate2
            // 
            this.xtrDataDate2.AllowNullValues = true;
            this.xtrDataDate2.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate2.DateType = IDateType.Miladi;
            this.xtrDataDate2.DateValue = 45506D;
            this.xtrDataDate2.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate2.Id = "";
            this.xtrDataDate2.LabelAreaWidthTemplate = "";
            this.xtrDataDate2.LabelText = "";
            this.xtrDataDate2.Location = new System.Drawing.Point(420, 96);
            this.xtrDataDate2.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate2.Name = "xtrDataDate2";
            this.xtrDataDate2.OnlyDate = true;
            this.xtrDataDate2.RelatedTimeControl = null;
            this.xtrDataDate2.SaveInField = STBLS.DateTo;
            this.xtrDataDate2.Size = new System.Drawing.Size(233, 21);
            this.xtrDataDate2.TabIndex = 61;
            this.xtrDataDate2.Text = "";
            this.xtrDataDate2.TextEditorWidth = 164;
            this.xtrDataDate2.Value = new System.DateTime(2024, 8, 4, 0, 0, 0, 0);
            this.xtrDataDate2.ValueEquation = "";
            this.xtrDataDate2.Word = "";
            // 
            // RdMHourly
            // 
            this.RdMHourly.AutoLoadFromRecord = true;
            this.RdMHourly.AutoSaveFromRecord = true;
            this.RdMHourly.CheckedValue = 2;
            this.RdMHourly.DefaultValue = false;
            this.RdMHourly.Enabled = false;
            this.RdMHourly.Id = "";
            this.RdMHourly.Location = new System.Drawing.Point(279, 160);
            this.RdMHourly.MyControl = null;
            this.RdMHourly.Name = "RdMHourly";
            this.RdMHourly.SaveInField = "";
            this.RdMHourly.Size = new System.Drawing.Size(114, 23);
            this.RdMHourly.TabIndex = 58;
            this.RdMHourly.Text = "";
            this.RdMHourly.Word = "";
            // 
            // xtrDataText5
            // 
            this.xtrDataText5.ActivateAltAction = false;
            this.xtrDataText5.CharsList = "";
            this.xtrDataText5.ClearOnNew = true;
            this.xtrDataText5.Id = "";
            this.xtrDataText5.IsNeeded = false;
            this.xtrDataText5.IsUnique = false;
            this.xtrDataText5.LabelAreaWidthTemplate = "";
            this.xtrDataText5.LabelText = "";
            this.xtrDataText5.LabelTip = "";
            this.xtrDataText5.Location = new System.Drawing.Point(233, 308);
            this.xtrDataText5.MaxLength = 256;
            this.xtrDataText5.Name = "xtrDataText5";
            this.xtrDataText5.RelatedLabel = null;
            this.xtrDataText5.ReserveWord = "";
            this.xtrDataText5.SaveInField = "";
            this.xtrDataText5.Size = new System.Drawing.Size(459, 21);
            this.xtrDataText5.TabIndex = 75;
            this.xtrDataText5.TextEditorWidth = 390;
            this.xtrDataText5.ValueEquation = "";
            this.xtrDataText5.Word = "";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "";
            this.xtrDataText4.LabelText = "";
            this.xtrDataText4.LabelTip = "";
            this.xtrDataText4.Location = new System.Drawing.Point(233, 278);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "";
            this.xtrDataText4.Size = new System.Drawing.Size(459, 21);
            this.xtrDataText4.TabIndex = 74;
            this.xtrDataText4.TextEditorWidth = 390;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "";
            // 
            // ExternalMissions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 451);
            this.Controls.Add(this.xtrDataText5);
            this.Controls.Add(this.xtrDataText4);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.CmbType);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.SrhEmployee);
            this.Controls.Add(this.SrhSection);
            this.Controls.Add(this.GrDays);
            this.Controls.Add(this.ChkBitValue8);
            this.Controls.Add(this.ChkSetDays);
            this.Controls.Add(this.RdDayly);
            this.Controls.Add(this.RdMHourly);
            this.Controls.Add(this.RdHourly);
            this.Controls.Add(this.SrhDescription);
            this.Controls.Add(this.xtrDataDate1);
            this.Controls.Add(this.xtrDataDate2);
            this.Controls.Add(this.GrTime);
            this.Controls.Add(this.xtrDataNumber1);
            this.Name = "ExternalMissions";
            this.SaveInTable = "";
            this.Text = "";
            this.Word = "";
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.ExternalMissions_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(this.ExternalMissions_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.ExternalMissions_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.ExternalMissions_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.ExternalMissions_DataRecordNew);
            this.FormLoaded += new System.EventHandler(this.ExternalMissions_FormLoaded);
            this.Shown += new System.EventHandler(this.ExternalMissions_Shown);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.GrTime, 0);
            this.Controls.SetChildIndex(this.xtrDataDate2, 0);
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.SrhDescription, 0);
            this.Controls.SetChildIndex(this.RdHourly, 0);
            this.Controls.SetChildIndex(this.RdMHourly, 0);
            this.Controls.SetChildIndex(this.RdDayly, 0);
            this.Controls.SetChildIndex(this.ChkSetDays, 0);
            this.Controls.SetChildIndex(this.ChkBitValue8, 0);
            this.Controls.SetChildIndex(this.GrDays, 0);
            this.Controls.SetChildIndex(this.SrhSection, 0);
            this.Controls.SetChildIndex(this.SrhEmployee, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            this.Controls.SetChildIndex(this.CmbType, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.xtrDataText4, 0);
            this.Controls.SetChildIndex(this.xtrDataText5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.GrDays.ResumeLayout(false);
            this.GrTime.ResumeLayout(false);
            this.GrTime.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
