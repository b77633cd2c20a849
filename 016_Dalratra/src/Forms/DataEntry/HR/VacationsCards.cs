//Core
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
//Components
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.InheritsXtra;
using static Dalratra.Controls.ControlsLibraries;
using DataTable = Dalratra.Classes.yDataTable;

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>
    /// A data-entry form for vacation records that attach to a section or an employee and are
    /// either daily or hourly. On load it fills the vacation-type combo from a lookup reader
    /// filtered by the daily/hourly choice. When the employee or type changes, it shows the
    /// remaining balance, but only if a general database setting turns balance tracking on. Before
    /// saving, AllowVacation runs a date-range query for the employee and checks the balance
    /// against the requested span, and the save is cancelled if a check fails. After an update,
    /// insert or delete, the previous and current ranges are passed to HRStaticsTools.CheckAttData.
    /// </summary>
    public class VacationsCards : FormDataEntryXtra
    {

        /// <summary>
        /// LoadedEmployee and _tempVacations hold the employee and table from the last
        /// GetEmployeeBalance call; each call overwrites them. Lcr collects the default-value rules
        /// that LocalLoad registers for SrhEmployee, so it must exist before LocalLoad runs.
        /// </summary>
        string LoadedEmployee = "";
        yDataTable _tempVacations = null;
        ControlDefaultValueCollection Lcr;



        /// <summary>
        /// Registers SrhSection and SrhEmployee with AddControlsNeededLocker. It also subscribes a
        /// second DataRecordLoaded handler, alongside VacationsCards_DataRecordLoaded_1, which the
        /// designer code wires.
        /// </summary>
        public VacationsCards()
        {
            InitializeComponent();
            AddControlsNeededLocker(this, SrhSection, SrhEmployee);
            KeysToSave[""] = "";
            this.SecurityType = SecurityType.ByLevel;
            this.SecurityCardName = "۳ۯ۳۱۱ۭ۰۲۰۰ۮ۰۴ۮۯۯۭ۲ۭ۲۵۶۸ۭۯۯ";
            this.DataRecordLoaded += VacationsCards_DataRecordLoaded;
            this.Lcr = new ControlDefaultValueCollection();
        }

        /// <summary>
        /// Returns null when no employee or no vacation type is selected. Otherwise it queries the
        /// employee's vacation table as of today on every call, so nothing is reused between calls.
        /// </summary>
        DataTable GetEmployeeBalance()
        {
            if (SrhEmployee.IsEmpty || SpFun.NoText(CmbVacationType.Value)) return null;
            LoadedEmployee = SrhEmployee.Value;
            _tempVacations = HRStaticsTools.GetEmployeeVacationRefinement(LoadedEmployee, 0, SpFun.TodayValue());
            return _tempVacations;
        }
        /// <summary>
        /// Scans the rows for the first one whose type column equals the combo value and returns
        /// its balance column as a number. It returns 0 when there is no table or no row matches.
        /// </summary>
        double GetBalance()
        {
            DataTable t = GetEmployeeBalance();
            if (t != null) foreach (yDataRow i in t.Rows)
                {
                    if (SpFun.IsEqualString(i["ۭۯۮ۰۲ۭۯۯ"], CmbVacationType.Value)) return SpFun.CNumber(i["۱۴ۯ۰۲۰ۮ۵۵۸ۭ"]);
                }
            return 0;
        }

        /// <summary>
        /// The checks run in a fixed order: an empty type list fails first, then the range query,
        /// then the tracking setting, then the balance. Each earlier return skips the later checks.
        /// </summary>
        bool AllowVacation()
        {


            if (CmbVacationType.Items.Count == 0)
            {
                ShowError(CmbVacationType);
                return false;
            }

            if (!SrhEmployee.IsEmpty)
            {
                string guide = "";
                // The extra clause on CurrentGuide is added only when CurrentGuide has text;
                // otherwise the query runs without it.
                if (!SpFun.NoText(CurrentGuide)) guide = (" and " + this.CurrentGuide + "=" + "۱۴۵۱ۮ۴ۯ۲ۯ۱ۭ۲ۭۯۯ۱۱ۯۯ۱ۮۯۭۯۭ۰۰۰۵۹۸ۭ");
                // Quotes in the employee value are doubled before the value is wrapped in char 39
                // quote marks. Each date bound comes from SpFun.IsNoNumber, which is given the
                // from date first for the first two conditions and the to date first for the last
                // two.
                string sql = ("ۮۯۯۭ۲ۭ۱۴ۯ۰۲۰ۮ۲۹۱۸۷۳ۭ") + guide + (" and ۱۱۲۱۴ۯۯ۱ۮۯۭۯۭ۰۰۰۵۶۰ۭ=") +
                    (char)39 + (SrhEmployee.Value ?? "").Replace("'", "''") + (char)39 + " and isnull(۸۱۷۵ۭۯۯ۱۱ۯۯ,getdate())<=" + 
                    (char)39 + SpFun.IsNoNumber(xtrDataDate1.DateValue, xtrDataDate2.DateValue).ToString() + (char)39 +
                    " and isnull(۲۸ۮۭۯۯ۱۱ۯۯ,getdate())>=" + (char)39 + SpFun.IsNoNumber(xtrDataDate1.DateValue, xtrDataDate2.DateValue).ToString() + (char)39 +
                    " and isnull(۸۱ۯ۱ۭۯۯ۱۱ۯۯ,getdate())>=" + (char)39 + SpFun.IsNoNumber(xtrDataDate2.DateValue, xtrDataDate1.DateValue).ToString() + (char)39 +
                    " and isnull(۲۸۲۸ۭۯۯ۱۱ۯۯ,getdate())<=" + (char)39 + SpFun.IsNoNumber(xtrDataDate2.DateValue, xtrDataDate1.DateValue).ToString() + (char)39 +
                " and isnull(۱ۭۯ۲ۭۯۯۭۯۭ۰۰۰۵۷۷ۭ,۰)=۰";
                double s = SpFun.GetNumber(sql, DataAccessingType.Ntdb);
                // A positive query result blocks a daily vacation outright. For an hourly vacation
                // it asks a yes/no question and continues only on yes.
                if (s > 0)
                {
                    if (RdDayly.Checked)
                    {
                        SpFun.MsgBox("ۮۯۯۭ۱۱ۯۯۭۯۭ۰۰۰۵۶۳ۭ" + "ۮۯۯۭ۴۳۲۸۱۱ۯۯۭۯۭ۰۰۰۴۱۶ۭ");
                        return false;
                    }

                    if (!SpFun.BooleanMessegeYesNo(Term("ۮۯۯۭ۱۱ۯۯۭۯۭ۰۰۰۵۶۳ۭ" + "ۮۯۯۭ۴۳۲۸۱۱ۯۯۭۯۭ۰۰۰۴۱۶ۭ") + "ۮۯۯۭۯ۲۸۱۱ۯۯۭۯۭ۰۰۰۵۶۰ۭ" + Term("ۮۯۯۭ۱۲۴۱۱ۯۯۭۯۭ۰۰۰۳۸۱ۭ"))) return false;
                }
            }

            // When this setting is 0, balance tracking is off, so the save is allowed without any
            // balance check.
            if (DatabaseProperties.GeneralProperties.GetNumber("۱۵۳۳ۮ۴۱۹۳۲") == 0) return true;

            if (GetEmployeeBalance() == null) return true;


            double r = GetBalance();
            if (SrhSection.IsEmpty && SrhEmployee.IsEmpty) NmbBalance.Value = 0;
            else NmbBalance.Value = r;
            int q = 1;
            // The requested span defaults to 1 and is used only when both dates are above 5. For
            // example, from 45486 to 45490 gives q = 4. A balance of 4 is then rejected because r
            // <= q, while 4.5 passes. If from equals to, q is 0, so a balance of 0 is still
            // rejected.
            if (this.xtrDataDate2.DateValue > 5 && this.xtrDataDate1.DateValue > 5) q = (int)(this.xtrDataDate2.DateValue - this.xtrDataDate1.DateValue);
            if (r <= q)
            {
                SpFun.MsgBox("ۮۯۯۭ۶۰۷۸۱۱ۯۯۭۯۭ۰۰۰۵۸۱ۭ");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Always hides Lpl and resets the balance to 0 first. The recompute is then skipped when
        /// tracking is off or while a record is being displayed (InShowData). It passes the from
        /// date to GetVacationBalance as an integer day number.
        /// </summary>
        void SetVacationCaption()
        {
            Lpl.Visible = false;
            NmbBalance.Value = 0;
            if (DatabaseProperties.GeneralProperties.GetNumber("۱۵۳۳ۮ۴۱۹۳۲") == 0) return;

            if (InShowData) return;
            double z = HRStaticsTools.GetVacationBalance(SrhEmployee.Value, CmbVacationType.Value, 0, (int)xtrDataDate1.DateValue);

            NmbBalance.Value = z;
        }

        /// <summary>
        /// CmbCalcType is shown only for hourly records, matching the rule in LocalLoad.
        /// </summary>
        private void VacationsCards_DataRecordLoaded(object sender, EventArgs e)
        {
            CmbVacationType.SetValue(MyReader[CmbVacationType.SaveInField]);
            CmbCalcType.Visible = RdHourly.Checked;
        }

        TBReader _typeRd = null;
        /// <summary>
        /// The reader is created on first access and reused. LocalLoad calls GetTable on it with a
        /// different argument depending on RdDayly.
        /// </summary>
        TBReader TypeRd
        {
            get
            {
                if (_typeRd == null)
                    _typeRd = SpFun.GetTBReader("ۭۯۮ۱۲۰۲ۭ۰ۯۮۯ۱ۭۯۯ", DataAccessingType.Hrdb);
                return _typeRd;
            }
        }

        /// <summary>
        /// Adds a text column and an attachment column to the TvAtt grid before the form loads.
        /// </summary>
        private void VacationsCards_FormWillBeLoad(object sender, EventArgs e)
        {
            this.TvAtt.AddTextColumn("۱۱۴۱۴۱۸ۮۯۯۭ۹۳۶۱۱ۯۯۭۯۭ۰۰۲۸۴");
            XtrGridTools.AddAttachmentCol(TvAtt, "𵸭𨗘𩟔𰲝𱽾𵝌𮥄𬿣𮠗𩬁𯭯𮠥𧯌𧣳𤨑𴠒𪿺𡤇𴥫𩇯𱗒𲋁𰔫𳬁𵥷𥞠𳖋𮖀𰩜𤍆𧀒𩋵𵩟𫅰𫴿𢤴𬗵𧏅𧯶𫏦𮺥𱈬𨐞𷯨𷑄𦇋𶛍𴡛𳇅𫭗𷑄𭦦𰻿𬩊𹍫", "۷۸۳۱۱۳ۮۯۯۭ۳۱۲۷ۭۯۯ", true);
        }

        /// <summary>
        /// Fills CmbCalcType with four items valued 0 to 3 and selects the first. The balance box
        /// stays hidden when tracking is off.
        /// </summary>
        private void VacationsCards_FormLoaded(object sender, EventArgs e)
        {
            CmbVacationType.Editable = false;
            LocalLoad();
            if (DatabaseProperties.GeneralProperties.GetNumber("۱۵۳۳ۮ۴۱۹۳۲") == 0) NmbBalance.Visible = false;
            CmbCalcType.Items.Clear();
            CmbCalcType.AddItem(0, "۳۲۰ۭۯۮۯۭۯۯۯۭ۴۶ۭۯۯۮ");
            CmbCalcType.AddItem(1, "۲۳۸ۮۯۯۮۯۭۯۯۯۭ۵۲۴۸ۭ");
            CmbCalcType.AddItem(2, "۲۳۸ۮۯۯۮۯۭۯۯۯۭ۳۴۴۲ۭ");
            CmbCalcType.AddItem(3, "۴ۮۯۯۭۯۯۯۭۯۯ۱۵ۭۯۯ۱۱ۯۯ");
            CmbCalcType.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on form load and on every RdDayly change. It clears and refills the type list, and
        /// sets the two category search conditions only when their guide options have text. The
        /// first type is auto-selected only when no record is being shown, so a loaded record's
        /// type is not replaced.
        /// </summary>
        void LocalLoad()
        {
            CmbCalcType.Visible = RdHourly.Checked;
            CmbVacationType.Items.Clear();
            CmbVacationType.Text = "";
            string s = "";
            if (RdDayly.Checked) s = "ۮۯۯۭ۲۸۰۱۱ۯۯۭۯۭ۰۰۰۵۳۱ۭ"; else s = "ۮۯۯۭ۵۶۸ۮۯۯۭ۴۶۰۰ۭ";
            foreach (DataRow i in TypeRd.GetTable(s).Rows)
                CmbVacationType.AddItem(SpFun.CString(i["ۭ۴ۮۯۯۭۯۯ"]), SpFun.CString(i["ۭۯ۲ۭۯۯ"]));
            string order = DatabaseProperties.GetGuidOption("ۭۯۮۯۭۯۯ۱ۭۯۯ");
            if (!SpFun.NoText(order)) SrhCategory1.SearchCondition = "۱ۭۯۯۭۯۭ۱ۭۯۯۭۯۭ۰۰۱۵ۭۯۯۮ" + order + ")";
            order = DatabaseProperties.GetGuidOption("۲ۭۯۯۭۯۭ۱ۭۯۯۭۯۭ۰۰۱۵ۭۯۯۮ");
            if (!SpFun.NoText(order)) SrhCategory2.SearchCondition = "۱ۭۯۯۭۯۭ۱ۭۯۯۭۯۭ۰۰۱۵ۭۯۯۮ" + order + ")";
            if (!InShowData && CmbVacationType.Items.Count > 0) CmbVacationType.SelectedIndex = 0;
            ControlDefaultValue y = Lcr.AddLocMethod(SrhEmployee);

            y.AddRule(SrhCostCenter, "ۭۯۮۯۭۯۯۯۭۯۯ۰ۭۯۯۯ");
            y.AddRule(SrhProject, "ۮۯۯۭۯۯ۱ۭۯۯۭۯۭ۰۰۳۸ۭۯۯ");
            y.AddRule(SrhBranch, "۲ۭۯۯۭۯۯ۱ۭۯۯۭۯۭ۰۰۳۸ۭۯۯ");
        }

        /// <summary>
        /// Rebuilds the type list so it matches the newly selected daily or hourly mode.
        /// </summary>
        private void RdDayly_CheckedChanged(object sender, EventArgs e)
        {
            LocalLoad();
        }


        /// <summary>
        /// Shared by ChkSetDays, ChkBitValue8 and ChkBitValue9. Whichever box fires, it recomputes
        /// both dependent controls.
        /// </summary>
        private void ChkNotActive_CheckedChanged(object sender, EventArgs e)
        {
            GrDays.Enabled = ChkSetDays.Checked;
            EDActivateDate.Visible = ChkBitValue8.Checked;
        }

        /// <summary>
        /// A hidden activation date is saved as 0. A visible one with a DateValue below 10 is
        /// treated as unset and replaced with the current time. In hourly mode both times must not
        /// be near zero; the designer's initial 2.31482e-06 counts as empty, so both fields get
        /// flagged.
        /// </summary>
        private void VacationsCards_BeforeDataSave(object sender, CancelEventArgs e)
        {

            if (!EDActivateDate.Visible) EDActivateDate.DateValue = 0;
            else if (EDActivateDate.Visible && EDActivateDate.DateValue < 10) EDActivateDate.Value = DateTime.Now;

            e.Cancel = !AllowVacation();
            if (e.Cancel) return;
            if (RdHourly.Checked && TmF.DateValue < 1.0E-5 && TmT.DateValue < 1.0E-5)
            {
                ShowError(TmF);
                ShowError(TmT);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Clears the stored old range so that AfterDataSaved does not recheck a previously loaded
        /// record.
        /// </summary>
        private void VacationsCards_DataRecordNew(object sender, EventArgs e)
        {
            ClearOLDInfo();
        }

        /// <summary>
        /// An empty description takes the vacation type's display text.
        /// </summary>
        private void VacationsCards_SaveButtonClicked(object sender, EventArgs e)
        {
            if (SpFun.NoText(SrhDescription.Text)) SrhDescription.Text = CmbVacationType.Text;
        }

        /// <summary>
        /// Also wired to xtrSearchData1.ValueChanged. Either way, the balance is read from
        /// SrhEmployee.
        /// </summary>
        private void SrhEmployee_ValueChanged(object sender, EventArgs e)
        {
            SetVacationCaption();
        }

        /// <summary>
        /// Also wired to CmbCalcType.SelectedIndexChanged, so changing the calculation type
        /// refreshes the balance too.
        /// </summary>
        private void CmbVacationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetVacationCaption();
        }

        /// <summary>
        /// Stores the loaded record's dates, section and employee, read from the same fields that
        /// xtrDataDate1, xtrDataDate2, SrhSection and SrhEmployee save into. Each date is kept only
        /// when its field is not null.
        /// </summary>
        private void VacationsCards_DataRecordLoaded_1(object sender, System.EventArgs e)
        {
            Lpl.Visible = false;
            ClearOLDInfo();
            if (MyReader["ۮۯۯۭۯۭۯۯۯ"] != null) OldDateFrom = MyReader.GetDate("ۮۯۯۭۯۭۯۯۯ");
            if (MyReader["ۮۯۯۭۯۭۯۯۮ"] != null) OldDateTo = MyReader.GetDate("ۮۯۯۭۯۭۯۯۮ");
            OldDataSection = MyReader.GetString("ۯۭۭۯۯۯۯۯۯۯۯۯۯۯۯۯۯۯۭۭۯ");
            OldDataAgent = MyReader.GetString("ۯۭ۱ۭۯۯۯۯۯۯۯۯۯۯۯۯۯۯۯۭۮ");
        }

        DateTime? OldDateFrom = null;
        DateTime? OldDateTo = null;
        string OldDataSection = "";
        string OldDataAgent = "";


        private void VacationsCards_DataWillBeInserted(object sender, BooleanEventArgs e)
        {

        }

        /// <summary>
        /// The old values are kept on update, so AfterDataSaved rechecks both the old and the new
        /// range.
        /// </summary>
        private void VacationsCards_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            AfterDataSaved(true);
        }

        /// <summary>
        /// A new record has no earlier range, so the old info is cleared before the recheck.
        /// </summary>
        private void VacationsCards_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            ClearOLDInfo();
            AfterDataSaved(true);
        }

        /// <summary>
        /// The old range is rechecked with the flag false whenever either old date is set. The
        /// current form values are rechecked with the flag true unless
        /// HRStaticsTools.StopAutoUpdate is set.
        /// </summary>
        private void AfterDataSaved(bool CheckNewData)
        {

            if (OldDateFrom != null || OldDateTo != null) HRStaticsTools.CheckAttData(OldDateFrom, OldDateTo, OldDataSection, OldDataAgent, false);
            if (!HRStaticsTools.StopAutoUpdate)
                HRStaticsTools.CheckAttData(xtrDataDate1.Value, xtrDataDate2.Value, SrhSection.Value, SrhEmployee.Value, true);
        }

        void ClearOLDInfo()
        {
            OldDateFrom = null;
            OldDateTo = null;
            OldDataSection = OldDataAgent = "";
        }

        /// <summary>
        /// The form closes after a message when CheckVacationsTypes finds no usable vacation mode.
        /// </summary>
        private void VacationsCards_Shown(object sender, EventArgs e)
        {
            if (!CheckVacationsTypes())
            {
                SpFun.MsgBox("۱ۯ۲ۭۯۯۭۯۭۯۯۯۭۯۯ۲ۭۯۯۭ۳۳۰۰ۭ");
                Close();
            }

        }
        /// <summary>
        /// Reads the first options row and shows each radio button according to its flag. If
        /// exactly one mode is enabled, it checks that radio and returns true. It returns false
        /// when neither mode is enabled or when there is no row.
        /// </summary>
        bool CheckVacationsTypes()
        {
            TBReader r = SpFun.GetTBReader("ۭۯۮ۱۲۰۲ۭۯۯۭۯۭۯۯ۰ۭ۲۲۵ۭۯۯۯ", DataAccessingType.Ntdb);
            if (r.Read())
            {
                RdDayly.Visible = r.GetInt("ۮۯۯۭۯۯۯۭۯۯ۴۰ۮۯۯۭۯۭۯۯۯ۳ۭ") > 0;
                RdHourly.Visible = r.GetInt("۱۱ۯۯۭۯۯ۷۲ۭۯۯۮۯۭۯۯۯۭۯۯ۵") > 0;
                if (RdDayly.Visible && !RdHourly.Visible) { RdDayly.Checked = true; return true; }
                if (!RdDayly.Visible && RdHourly.Visible) { RdHourly.Checked = true; return true; }
                if (RdDayly.Visible && RdHourly.Visible) return true;
            }
            return false;
        }

        /// <summary>
        /// After a delete, AfterDataSaved runs with the old range that the record load stored.
        /// </summary>
        private void VacationsCards_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            AfterDataSaved(false);
        }

        private void VacationsCards_BeforeDataUpdate(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Container for designer components; it is disposed in Dispose when set.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.RdDayly = new XtrRadioButton.XtrDataRadio();
            this.RdHourly = new XtrRadioButton.XtrDataRadio();
            this.GrTime = new ObdavoGroupBox();
            this.obdavoLabel2 = new ObdavoLabel();
            this.obdavoLabel1 = new ObdavoLabel();
            this.TmF = new XtrDataTime();
            this.TmT = new XtrDataTime();
            this.SrhDescription = new XtrDataText();
            this.xtrDataDate1 = new XtrDataDate();
            this.xtrDataDate2 = new XtrDataDate();
            this.ChkSetDays = new EnterCheckBoxData();
            this.GrDays = new ObdavoGroupBox();
            this.Chk1 = new EnterCheckBoxData();
            this.Chk5 = new EnterCheckBoxData();
            this.Chk6 = new EnterCheckBoxData();
            this.Chk4 = new EnterCheckBoxData();
            this.Chk3 = new EnterCheckBoxData();
            this.Chk2 = new EnterCheckBoxData();
            this.Chk0 = new EnterCheckBoxData();
            this.SrhEmployee = new XtrSearchData();
            this.SrhSection = new XtrSearchData();
            this.CmbVacationType = new XtrDataCombo();
            this.xtrDataText3 = new XtrDataText();
            this.securityComboBox1 = new SecurityComboBox();
            this.xtrDataText4 = new XtrDataText();
            this.xtrDataText5 = new XtrDataText();
            this.SrhCategory1 = new XtrSearchData();
            this.SrhCategory2 = new XtrSearchData();
            this.ChkBitValue8 = new EnterCheckBoxData();
            this.xtrDataNumber1 = new XtrDataNumber();
            this.SrhCostCenter = new XtrSearchData();
            this.SrhProject = new XtrSearchData();
            this.SrhBranch = new XtrSearchData();
            this.Lpl = new Elegant.Ui.Label();
            this.BtBrowse = new ObdavoButton();
            this.enterImageData1 = new EnterImageData();
            this.TvAtt = new XtrEnterDataGrid();
            this.obdavoLabel3 = new ObdavoLabel();
            this.ChkBitValue9 = new EnterCheckBoxData();
            this.NmbBalance = new XtrDataNumber();
            this.xtrDataDate3 = new XtrDataDate();
            this.xtrSearchData1 = new XtrSearchData();
            this.EDActivateDate = new XtrDataDate();
            this.CmbCalcType = new XtrDataCombo();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            this.GrTime.SuspendLayout();
            this.GrDays.SuspendLayout();
            ((ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((ISupportInitialize)(this.TvAtt)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new Point(754, 548);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new Point(660, 548);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new Point(566, 548);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new Point(472, 548);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new Point(378, 548);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new Point(275, 548);
            // 
            // RdDayly
            // 
            this.RdDayly.AutoLoadFromRecord = true;
            this.RdDayly.AutoSaveFromRecord = true;
            this.RdDayly.Checked = true;
            this.RdDayly.CheckedValue = 0;
            this.RdDayly.DefaultValue = true;
            this.RdDayly.Id = "";
            this.RdDayly.Location = new Point(9, 38);
            this.RdDayly.MyControl = null;
            this.RdDayly.Name = "RdDayly";
            this.RdDayly.SaveInField = "";
            this.RdDayly.Size = new Size(141, 23);
            this.RdDayly.TabIndex = 4;
            this.RdDayly.Text = "";
            this.RdDayly.Word = "";
            this.RdDayly.CheckedChanged += new EventHandler(this.RdDayly_CheckedChanged);
            // 
            // RdHourly
            // 
            this.RdHourly.AutoLoadFromRecord = true;
            this.RdHourly.AutoSaveFromRecord = true;
            this.RdHourly.CheckedValue = 1;
            this.RdHourly.DefaultValue = false;
            this.RdHourly.Id = "";
            this.RdHourly.Location = new Point(158, 38);
            this.RdHourly.MyControl = this.GrTime;
            this.RdHourly.Name = "RdHourly";
            this.RdHourly.SaveInField = "";
            this.RdHourly.Size = new Size(141, 23);
            this.RdHourly.TabIndex = 4;
            this.RdHourly.Text = "";
            this.RdHourly.Word = "";
            // 
            // GrTime
            // 
            this.GrTime.BackColor = Color.Transparent;
            this.GrTime.Controls.Add(this.obdavoLabel2);
            this.GrTime.Controls.Add(this.obdavoLabel1);
            this.GrTime.Controls.Add(this.TmF);
            this.GrTime.Controls.Add(this.TmT);
            this.GrTime.Location = new Point(14, 212);
            this.GrTime.Name = "GrTime";
            this.GrTime.RelatedControl = null;
            this.GrTime.ReplasmentLabel = "";
            this.GrTime.Size = new Size(274, 90);
            this.GrTime.TabIndex = 8;
            this.GrTime.TabStop = false;
            this.GrTime.Text = "";
            this.GrTime.Visible = false;
            this.GrTime.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Id = "";
            this.obdavoLabel2.Location = new Point(38, 52);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new Size(48, 21);
            this.obdavoLabel2.TabIndex = 8;
            this.obdavoLabel2.Text = "";
            this.obdavoLabel2.TextAlignment = ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Id = "";
            this.obdavoLabel1.Location = new Point(38, 19);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new Size(48, 21);
            this.obdavoLabel1.TabIndex = 8;
            this.obdavoLabel1.Text = "";
            this.obdavoLabel1.TextAlignment = ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "";
            // 
            // TmF
            // 
            this.TmF.AllowNull = true;
            this.TmF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TmF.DateValue = 2.31482e-06;
            this.TmF.Id = "";
            this.TmF.IsNeeded = false;
            this.TmF.LabelAreaWidthTemplate = "";
            this.TmF.LabelText = "";
            this.TmF.Location = new Point(87, 19);
            this.TmF.MyLabel = null;
            this.TmF.Name = "TmF";
            this.TmF.RelatedDateValue = null;
            this.TmF.RightToLeft = RightToLeft.No;
            this.TmF.SaveInField = "";
            this.TmF.Size = new Size(133, 21);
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
            this.TmT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TmT.DateValue = 2.31482e-06;
            this.TmT.Id = "";
            this.TmT.IsNeeded = false;
            this.TmT.LabelAreaWidthTemplate = "";
            this.TmT.LabelText = "";
            this.TmT.Location = new Point(87, 52);
            this.TmT.MyLabel = null;
            this.TmT.Name = "TmT";
            this.TmT.RelatedDateValue = null;
            this.TmT.RightToLeft = RightToLeft.No;
            this.TmT.SaveInField = "";
            this.TmT.Size = new Size(133, 21);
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
            this.SrhDescription.Location = new Point(14, 67);
            this.SrhDescription.MaxLength = 256;
            this.SrhDescription.Name = "SrhDescription";
            this.SrhDescription.RelatedLabel = null;
            this.SrhDescription.ReserveWord = "";
            this.SrhDescription.SaveInField = "ۭۯ۲ۭۯۯ";
            this.SrhDescription.Size = new Size(274, 21);
            this.SrhDescription.TabIndex = 5;
            this.SrhDescription.TextEditorWidth = 205;
            this.SrhDescription.ValueEquation = "";
            this.SrhDescription.Word = "";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = false;
            this.xtrDataDate1.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate1.DateType = IDateType.Miladi;
            this.xtrDataDate1.DateValue = 45486D;
            this.xtrDataDate1.DefaultValue = new DateTime(0L);
            this.xtrDataDate1.Id = "";
            this.xtrDataDate1.LabelAreaWidthTemplate = "";
            this.xtrDataDate1.LabelText = "";
            this.xtrDataDate1.Location = new Point(348, 67);
            this.xtrDataDate1.MinimumSize = new Size(50, 21);
            this.xtrDataDate1.Name = "xtrDataDate1";
            this.xtrDataDate1.OnlyDate = true;
            this.xtrDataDate1.RelatedTimeControl = null;
            this.xtrDataDate1.SaveInField = "ۮۯۯۭۯۭۯۯۯ";
            this.xtrDataDate1.Size = new Size(233, 21);
            this.xtrDataDate1.TabIndex = 6;
            this.xtrDataDate1.Text = "";
            this.xtrDataDate1.TextEditorWidth = 164;
            this.xtrDataDate1.Value = new DateTime(2024, 7, 15, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Word = "";
            // 
            // xtrDataDate2
            // 
            this.xtrDataDate2.AllowNullValues = true;
            this.xtrDataDate2.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate2.DateType = IDateType.Miladi;
            this.xtrDataDate2.DateValue = 45486D;
            this.xtrDataDate2.DefaultValue = new DateTime(0L);
            this.xtrDataDate2.Id = "";
            this.xtrDataDate2.LabelAreaWidthTemplate = "";
            this.xtrDataDate2.LabelText = "";
            this.xtrDataDate2.Location = new Point(348, 96);
            this.xtrDataDate2.MinimumSize = new Size(50, 21);
            this.xtrDataDate2.Name = "xtrDataDate2";
            this.xtrDataDate2.OnlyDate = true;
            this.xtrDataDate2.RelatedTimeControl = null;
            this.xtrDataDate2.SaveInField = "ۮۯۯۭۯۭۯۯۮ";
            this.xtrDataDate2.Size = new Size(233, 21);
            this.xtrDataDate2.TabIndex = 6;
            this.xtrDataDate2.Text = "";
            this.xtrDataDate2.TextEditorWidth = 164;
            this.xtrDataDate2.Value = new DateTime(2024, 7, 15, 0, 0, 0, 0);
            this.xtrDataDate2.ValueEquation = "";
            this.xtrDataDate2.Word = "";
            // 
            // ChkSetDays
            // 
            this.ChkSetDays.CommandKey = "";
            this.ChkSetDays.DefaultValue = false;
            this.ChkSetDays.Id = "";
            this.ChkSetDays.Location = new Point(346, 214);
            this.ChkSetDays.Name = "ChkSetDays";
            this.ChkSetDays.SaveInField = "";
            this.ChkSetDays.Size = new Size(139, 21);
            this.ChkSetDays.TabIndex = 42;
            this.ChkSetDays.Text = "";
            this.ChkSetDays.Value = 0;
            this.ChkSetDays.Word = "";
            this.ChkSetDays.CheckedChanged += new EventHandler(this.ChkNotActive_CheckedChanged);
            // 
            // GrDays
            // 
            this.GrDays.BackColor = Color.Transparent;
            this.GrDays.Controls.Add(this.Chk1);
            this.GrDays.Controls.Add(this.Chk5);
            this.GrDays.Controls.Add(this.Chk6);
            this.GrDays.Controls.Add(this.Chk4);
            this.GrDays.Controls.Add(this.Chk3);
            this.GrDays.Controls.Add(this.Chk2);
            this.GrDays.Controls.Add(this.Chk0);
            this.GrDays.Enabled = false;
            this.GrDays.Location = new Point(348, 243);
            this.GrDays.Name = "GrDays";
            this.GrDays.RelatedControl = null;
            this.GrDays.ReplasmentLabel = "";
            this.GrDays.Size = new Size(487, 90);
            this.GrDays.TabIndex = 43;
            this.GrDays.TabStop = false;
            this.GrDays.Text = "";
            this.GrDays.Word = "";
            // 
            // Chk1
            // 
            this.Chk1.CommandKey = "";
            this.Chk1.DefaultValue = false;
            this.Chk1.Id = "";
            this.Chk1.Location = new Point(279, 20);
            this.Chk1.Name = "Chk1";
            this.Chk1.SaveInField = "";
            this.Chk1.Size = new Size(55, 26);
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
            this.Chk5.Location = new Point(279, 48);
            this.Chk5.Name = "Chk5";
            this.Chk5.SaveInField = "";
            this.Chk5.Size = new Size(65, 26);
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
            this.Chk6.Location = new Point(23, 20);
            this.Chk6.Name = "Chk6";
            this.Chk6.SaveInField = "";
            this.Chk6.Size = new Size(61, 26);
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
            this.Chk4.Location = new Point(155, 48);
            this.Chk4.Name = "Chk4";
            this.Chk4.SaveInField = "";
            this.Chk4.Size = new Size(62, 26);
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
            this.Chk3.Location = new Point(23, 48);
            this.Chk3.Name = "Chk3";
            this.Chk3.SaveInField = "";
            this.Chk3.Size = new Size(74, 26);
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
            this.Chk2.Location = new Point(405, 20);
            this.Chk2.Name = "Chk2";
            this.Chk2.SaveInField = "";
            this.Chk2.Size = new Size(58, 26);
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
            this.Chk0.Location = new Point(155, 20);
            this.Chk0.Name = "Chk0";
            this.Chk0.SaveInField = "";
            this.Chk0.Size = new Size(53, 26);
            this.Chk0.TabIndex = 1;
            this.Chk0.Text = "";
            this.Chk0.Value = 0;
            this.Chk0.Word = "";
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
            this.SrhEmployee.Location = new Point(14, 125);
            this.SrhEmployee.MaxLength = 256;
            this.SrhEmployee.Name = "SrhEmployee";
            this.SrhEmployee.RelatedLabel = null;
            this.SrhEmployee.SaveInField = "ۯۭ۱ۭۯۯۯۯۯۯۯۯۯۯۯۯۯۯۯۭۮ";
            this.SrhEmployee.SearchAutoType = ICardType.AgentsCards;
            this.SrhEmployee.SearchCondition = "";
            this.SrhEmployee.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhEmployee.Size = new Size(336, 21);
            this.SrhEmployee.TabIndex = 45;
            this.SrhEmployee.Text = "";
            this.SrhEmployee.TextEditorWidth = 267;
            this.SrhEmployee.Value = "";
            this.SrhEmployee.ValueEquation = "";
            this.SrhEmployee.Word = "";
            this.SrhEmployee.ValueChanged += new EventHandler(this.SrhEmployee_ValueChanged);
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
            this.SrhSection.Location = new Point(14, 96);
            this.SrhSection.MaxLength = 256;
            this.SrhSection.Name = "SrhSection";
            this.SrhSection.RelatedLabel = null;
            this.SrhSection.SaveInField = "ۯۭۭۯۯۯۯۯۯۯۯۯۯۯۯۯۯۯۭۭۯ";
            this.SrhSection.SearchAutoType = ICardType.HRSectionsGuide;
            this.SrhSection.SearchCondition = "";
            this.SrhSection.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhSection.Size = new Size(274, 21);
            this.SrhSection.TabIndex = 44;
            this.SrhSection.Text = "";
            this.SrhSection.TextEditorWidth = 205;
            this.SrhSection.Value = "";
            this.SrhSection.ValueEquation = "";
            this.SrhSection.Word = "";
            // 
            // CmbVacationType
            // 
            this.CmbVacationType.ClearOnNew = false;
            this.CmbVacationType.DataValue = null;
            this.CmbVacationType.DefaultValue = null;
            this.CmbVacationType.DisplayMemberIsTerm = false;
            this.CmbVacationType.DrawMode = DrawMode.Normal;
            this.CmbVacationType.DroppedDown = false;
            this.CmbVacationType.Editable = false;
            this.CmbVacationType.FormatInfo = null;
            this.CmbVacationType.FormatString = "";
            this.CmbVacationType.FormattingEnabled = false;
            this.CmbVacationType.Id = "";
            this.CmbVacationType.IsNeeded = false;
            this.CmbVacationType.LabelAreaWidthTemplate = "";
            this.CmbVacationType.LabelText = "";
            this.CmbVacationType.Location = new Point(14, 154);
            this.CmbVacationType.Name = "CmbVacationType";
            this.CmbVacationType.OrderField = "";
            this.CmbVacationType.ReserveWord = "";
            this.CmbVacationType.SaveInField = "";
            this.CmbVacationType.SearchCondition = "";
            this.CmbVacationType.Size = new Size(274, 21);
            this.CmbVacationType.Sorted = false;
            this.CmbVacationType.SourceStatement = "";
            this.CmbVacationType.TabIndex = 46;
            this.CmbVacationType.TextEditorWidth = 255;
            this.CmbVacationType.ValueMemberType = XtrValueMemberType.String;
            this.CmbVacationType.ValueType = XtrComboValueType.ValueMember;
            this.CmbVacationType.Word = "";
            this.CmbVacationType.SelectedIndexChanged += new EventHandler(this.CmbVacationType_SelectedIndexChanged);
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "";
            this.xtrDataText3.LabelText = "۱۱۴۱۴۱۸ۮۯۯۭ۹۳۶۱۱ۯۯۭۯۭ۰۰۲۸۴";
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new Point(14, 437);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "۱۱۴۱۴۱۸ۮۯۯۭ۹۳۶۱۱ۯۯۭۯۭ۰۰۲۸۴";
            this.xtrDataText3.Size = new Size(430, 21);
            this.xtrDataText3.TabIndex = 47;
            this.xtrDataText3.TextEditorWidth = 361;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "۱۱۴۱۴۱۸ۮۯۯۭ۹۳۶۱۱ۯۯۭۯۭ۰۰۲۸۴";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelText = "";
            this.securityComboBox1.Location = new Point(299, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new Size(156, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 48;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 95;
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
            this.xtrDataText4.Location = new Point(14, 375);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "";
            this.xtrDataText4.Size = new Size(430, 21);
            this.xtrDataText4.TabIndex = 47;
            this.xtrDataText4.TextEditorWidth = 361;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "";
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
            this.xtrDataText5.Location = new Point(14, 406);
            this.xtrDataText5.MaxLength = 256;
            this.xtrDataText5.Name = "xtrDataText5";
            this.xtrDataText5.RelatedLabel = null;
            this.xtrDataText5.ReserveWord = "";
            this.xtrDataText5.SaveInField = "";
            this.xtrDataText5.Size = new Size(430, 21);
            this.xtrDataText5.TabIndex = 47;
            this.xtrDataText5.TextEditorWidth = 361;
            this.xtrDataText5.ValueEquation = "";
            this.xtrDataText5.Word = "";
            // 
            // SrhCategory1
            // 
            this.SrhCategory1.ClearOnNew = true;
            this.SrhCategory1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory1.DefaultValue = "";
            this.SrhCategory1.Id = "";
            this.SrhCategory1.IsNeeded = false;
            this.SrhCategory1.IsUnique = false;
            this.SrhCategory1.LabelAreaWidthTemplate = "";
            this.SrhCategory1.LabelText = "";
            this.SrhCategory1.LabelTip = "";
            this.SrhCategory1.Location = new Point(14, 183);
            this.SrhCategory1.MaxLength = 256;
            this.SrhCategory1.Name = "SrhCategory1";
            this.SrhCategory1.RelatedLabel = null;
            this.SrhCategory1.SaveInField = "";
            this.SrhCategory1.SearchAutoType = ICardType.Category;
            this.SrhCategory1.SearchCondition = "";
            this.SrhCategory1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory1.Size = new Size(274, 21);
            this.SrhCategory1.TabIndex = 45;
            this.SrhCategory1.Text = "";
            this.SrhCategory1.TextEditorWidth = 205;
            this.SrhCategory1.Value = "";
            this.SrhCategory1.ValueEquation = "";
            this.SrhCategory1.Word = "";
            // 
            // SrhCategory2
            // 
            this.SrhCategory2.ClearOnNew = true;
            this.SrhCategory2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory2.DefaultValue = "";
            this.SrhCategory2.Id = "";
            this.SrhCategory2.IsNeeded = false;
            this.SrhCategory2.IsUnique = false;
            this.SrhCategory2.LabelAreaWidthTemplate = "";
            this.SrhCategory2.LabelText = "";
            this.SrhCategory2.LabelTip = "";
            this.SrhCategory2.Location = new Point(346, 183);
            this.SrhCategory2.MaxLength = 256;
            this.SrhCategory2.Name = "SrhCategory2";
            this.SrhCategory2.RelatedLabel = null;
            this.SrhCategory2.SaveInField = "";
            this.SrhCategory2.SearchAutoType = ICardType.Category;
            this.SrhCategory2.SearchCondition = "";
            this.SrhCategory2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory2.Size = new Size(274, 21);
            this.SrhCategory2.TabIndex = 45;
            this.SrhCategory2.Text = "";
            this.SrhCategory2.TextEditorWidth = 205;
            this.SrhCategory2.Value = "";
            this.SrhCategory2.ValueEquation = "";
            this.SrhCategory2.Word = "";
            // 
            // ChkBitValue8
            // 
            this.ChkBitValue8.CommandKey = "";
            this.ChkBitValue8.DefaultValue = false;
            this.ChkBitValue8.Id = "";
            this.ChkBitValue8.Location = new Point(299, 38);
            this.ChkBitValue8.Name = "ChkBitValue8";
            this.ChkBitValue8.SaveInField = "";
            this.ChkBitValue8.Size = new Size(110, 21);
            this.ChkBitValue8.TabIndex = 42;
            this.ChkBitValue8.Text = "";
            this.ChkBitValue8.Value = 0;
            this.ChkBitValue8.Word = "";
            this.ChkBitValue8.CheckedChanged += new EventHandler(this.ChkNotActive_CheckedChanged);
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
            this.xtrDataNumber1.Location = new Point(14, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "";
            this.xtrDataNumber1.Size = new Size(233, 21);
            this.xtrDataNumber1.TabIndex = 53;
            this.xtrDataNumber1.TextEditorWidth = 158;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "";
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
            this.SrhCostCenter.Location = new Point(14, 313);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new Size(274, 21);
            this.SrhCostCenter.TabIndex = 45;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 205;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "";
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
            this.SrhProject.Location = new Point(398, 344);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new Size(274, 21);
            this.SrhProject.TabIndex = 45;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 205;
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
            this.SrhBranch.Location = new Point(14, 344);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new Size(274, 21);
            this.SrhBranch.TabIndex = 45;
            this.SrhBranch.Text = "";
            this.SrhBranch.TextEditorWidth = 205;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // Lpl
            // 
            this.Lpl.ForeColor = Color.FromArgb(192, 0, 0);
            this.Lpl.Id = "";
            this.Lpl.Location = new Point(554, 154);
            this.Lpl.Name = "Lpl";
            this.Lpl.Size = new Size(161, 21);
            this.Lpl.TabIndex = 54;
            this.Lpl.TextAlignment = ContentAlignment.MiddleLeft;
            this.Lpl.UseVisualThemeForForeground = false;
            this.Lpl.Visible = false;
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "";
            this.BtBrowse.Location = new Point(666, 517);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new Size(176, 21);
            this.BtBrowse.StartLocation = new Point(0, 0);
            this.BtBrowse.TabIndex = 55;
            this.BtBrowse.Text = "";
            this.BtBrowse.Word = "";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.enterImageData1.BackColor = Color.Transparent;
            this.enterImageData1.BorderStyle = BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new Point(666, 404);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "𵸭𨗘𩟔𰲝𱽾𵝌𮥄𬿣𮠗𩬁𯭯𮠥𧯌𧣳𤨑𴠒𪿺𡤇𴥫𩇯𱗒𲋁𰔫𳬁𵥷𥞠𳖋𮖀𰩜𤍆𧀒𩋵𵩟𫅰𫴿𢤴𬗵𧏅𧯶𫏦𮺥𱈬𨐞𷯨𷑄𦇋𶛍𴡛𳇅𫭗𷑄𭦦𰻿𬩊𹍫";
            this.enterImageData1.Size = new Size(176, 108);
            this.enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 56;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "";
            // 
            // TvAtt
            // 
            this.TvAtt.AfectRowSaveEvent = false;
            this.TvAtt.AllowAddRows = true;
            this.TvAtt.AllowDeleteRows = true;
            this.TvAtt.AllowRemoveSeparateCol = true;
            this.TvAtt.AllowUserToSortData = true;
            this.TvAtt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TvAtt.AutoLoadData = true;
            this.TvAtt.AutoRecalculate = true;
            this.TvAtt.AutoSaveData = true;
            this.TvAtt.BackColorEvenRows = Color.LemonChiffon;
            this.TvAtt.BackColorOddRows = Color.White;
            this.TvAtt.BorderStyle = iGBorderStyle.Sunken;
            this.TvAtt.ClearOnNew = true;
            this.TvAtt.Color_CurrentCell = Color.Empty;
            this.TvAtt.Color_HoverCell = Color.Empty;
            this.TvAtt.CurrencyField = "";
            this.TvAtt.CustomShowSource = "";
            this.TvAtt.EndEditByArrows = true;
            this.TvAtt.Header.Height = 20;
            this.TvAtt.IsNeeded = false;
            this.TvAtt.Location = new Point(9, 485);
            this.TvAtt.MainField = "";
            this.TvAtt.MinRowsCount = 100;
            this.TvAtt.Name = "TvAtt";
            this.TvAtt.NeedToSetChange = true;
            this.TvAtt.ProcessEnter = false;
            this.TvAtt.ProcessTab = false;
            this.TvAtt.RecordGuideField = "";
            this.TvAtt.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvAtt.SaveinTable = "";
            this.TvAtt.SelectionMode = iGSelectionMode.MultiExtended;
            this.TvAtt.ShowControlsInAllCells = false;
            this.TvAtt.ShowNumbers = true;
            this.TvAtt.Size = new Size(651, 53);
            this.TvAtt.TabIndex = 57;
            this.TvAtt.UniqueRowKey = false;
            this.TvAtt.UseProgramStyle = true;
            this.TvAtt.WindowKey = "";
            this.TvAtt.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "";
            this.obdavoLabel3.Location = new Point(14, 469);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new Size(100, 15);
            this.obdavoLabel3.TabIndex = 58;
            this.obdavoLabel3.Text = "";
            this.obdavoLabel3.Word = "";
            // 
            // ChkBitValue9
            // 
            this.ChkBitValue9.CommandKey = "";
            this.ChkBitValue9.DefaultValue = false;
            this.ChkBitValue9.Id = "";
            this.ChkBitValue9.Location = new Point(602, 96);
            this.ChkBitValue9.Name = "ChkBitValue9";
            this.ChkBitValue9.SaveInField = "";
            this.ChkBitValue9.Size = new Size(144, 21);
            this.ChkBitValue9.TabIndex = 42;
            this.ChkBitValue9.Text = "";
            this.ChkBitValue9.Value = 0;
            this.ChkBitValue9.Visible = false;
            this.ChkBitValue9.Word = "";
            this.ChkBitValue9.CheckedChanged += new EventHandler(this.ChkNotActive_CheckedChanged);
            // 
            // NmbBalance
            // 
            this.NmbBalance.ActivateAltAction = false;
            this.NmbBalance.AllowNegative = true;
            this.NmbBalance.AllowPart = true;
            this.NmbBalance.AutoNumber = true;
            this.NmbBalance.CharsList = "";
            this.NmbBalance.ClearOnNew = true;
            this.NmbBalance.DefaultValue = 0D;
            this.NmbBalance.FormatCostom = "";
            this.NmbBalance.FormatType = IFormatetype.Custom;
            this.NmbBalance.Id = "";
            this.NmbBalance.IsNeeded = false;
            this.NmbBalance.IsUnique = false;
            this.NmbBalance.LabelAreaWidthTemplate = "";
            this.NmbBalance.LabelText = "۱۴ۯ۰۲۰ۮ۵۵۸ۭ";
            this.NmbBalance.LabelTip = "";
            this.NmbBalance.Location = new Point(356, 154);
            this.NmbBalance.MaxLength = 256;
            this.NmbBalance.Name = "NmbBalance";
            this.NmbBalance.ReadOnly = true;
            this.NmbBalance.RelatedLabel = null;
            this.NmbBalance.ReserveWord = "";
            this.NmbBalance.SaveInField = "";
            this.NmbBalance.Size = new Size(198, 21);
            this.NmbBalance.TabIndex = 53;
            this.NmbBalance.TextEditorWidth = 123;
            this.NmbBalance.UseGroupStartNumber = false;
            this.NmbBalance.Value = 0D;
            this.NmbBalance.ValueEquation = "";
            this.NmbBalance.Word = "۱۴ۯ۰۲۰ۮ۵۵۸ۭ";
            // 
            // xtrDataDate3
            // 
            this.xtrDataDate3.AllowNullValues = false;
            this.xtrDataDate3.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate3.DateType = IDateType.Miladi;
            this.xtrDataDate3.DateValue = 45486D;
            this.xtrDataDate3.DefaultValue = new DateTime(0L);
            this.xtrDataDate3.Id = "";
            this.xtrDataDate3.LabelAreaWidthTemplate = "";
            this.xtrDataDate3.LabelText = "";
            this.xtrDataDate3.Location = new Point(602, 67);
            this.xtrDataDate3.MinimumSize = new Size(50, 21);
            this.xtrDataDate3.Name = "xtrDataDate3";
            this.xtrDataDate3.OnlyDate = true;
            this.xtrDataDate3.RelatedTimeControl = null;
            this.xtrDataDate3.SaveInField = "";
            this.xtrDataDate3.Size = new Size(233, 21);
            this.xtrDataDate3.TabIndex = 6;
            this.xtrDataDate3.Text = "";
            this.xtrDataDate3.TextEditorWidth = 164;
            this.xtrDataDate3.Value = new DateTime(2024, 7, 15, 0, 0, 0, 0);
            this.xtrDataDate3.ValueEquation = "";
            this.xtrDataDate3.Word = "";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.LabelText = "";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new Point(410, 125);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "";
            this.xtrSearchData1.SearchAutoType = ICardType.AgentsCards;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new Size(280, 21);
            this.xtrSearchData1.TabIndex = 45;
            this.xtrSearchData1.Text = "";
            this.xtrSearchData1.TextEditorWidth = 211;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "";
            this.xtrSearchData1.ValueChanged += new EventHandler(this.SrhEmployee_ValueChanged);
            // 
            // EDActivateDate
            // 
            this.EDActivateDate.AllowNullValues = true;
            this.EDActivateDate.DateFormat = DateFormats.MinusShort;
            this.EDActivateDate.DateType = IDateType.Miladi;
            this.EDActivateDate.DateValue = 45486D;
            this.EDActivateDate.DefaultValue = new DateTime(0L);
            this.EDActivateDate.Id = "";
            this.EDActivateDate.LabelAreaWidthTemplate = "";
            this.EDActivateDate.LabelText = "";
            this.EDActivateDate.Location = new Point(410, 38);
            this.EDActivateDate.MinimumSize = new Size(50, 21);
            this.EDActivateDate.Name = "EDActivateDate";
            this.EDActivateDate.OnlyDate = true;
            this.EDActivateDate.RelatedTimeControl = null;
            this.EDActivateDate.SaveInField = "";
            this.EDActivateDate.Size = new Size(233, 21);
            this.EDActivateDate.TabIndex = 6;
            this.EDActivateDate.Text = "";
            this.EDActivateDate.TextEditorWidth = 164;
            this.EDActivateDate.Value = new DateTime(2024, 7, 15, 0, 0, 0, 0);
            this.EDActivateDate.ValueEquation = "";
            this.EDActivateDate.Visible = false;
            this.EDActivateDate.Word = "";
            // 
            // CmbCalcType
            // 
            this.CmbCalcType.ClearOnNew = false;
            this.CmbCalcType.DataValue = null;
            this.CmbCalcType.DefaultValue = null;
            this.CmbCalcType.DisplayMemberIsTerm = false;
            this.CmbCalcType.DrawMode = DrawMode.Normal;
            this.CmbCalcType.DroppedDown = false;
            this.CmbCalcType.Editable = false;
            this.CmbCalcType.FormatInfo = null;
            this.CmbCalcType.FormatString = "";
            this.CmbCalcType.FormattingEnabled = false;
            this.CmbCalcType.Id = "";
            this.CmbCalcType.IsNeeded = false;
            this.CmbCalcType.LabelAreaWidthTemplate = "";
            this.CmbCalcType.LabelText = "";
            this.CmbCalcType.Location = new Point(554, 212);
            this.CmbCalcType.Name = "CmbCalcType";
            this.CmbCalcType.OrderField = "";
            this.CmbCalcType.ReserveWord = "";
            this.CmbCalcType.SaveInField = "";
            this.CmbCalcType.SearchCondition = "";
            this.CmbCalcType.Size = new Size(274, 21);
            this.CmbCalcType.Sorted = false;
            this.CmbCalcType.SourceStatement = "";
            this.CmbCalcType.TabIndex = 46;
            this.CmbCalcType.TextEditorWidth = 255;
            this.CmbCalcType.ValueMemberType = XtrValueMemberType.Number;
            this.CmbCalcType.ValueType = XtrComboValueType.ValueMember;
            this.CmbCalcType.Visible = false;
            this.CmbCalcType.Word = "";
            this.CmbCalcType.SelectedIndexChanged += new EventHandler(this.CmbVacationType_SelectedIndexChanged);
            // 
            // VacationsCards
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(850, 578);
            this.Controls.Add(this.obdavoLabel3);
            this.Controls.Add(this.TvAtt);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.NmbBalance);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.xtrDataText5);
            this.Controls.Add(this.xtrDataText4);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.CmbCalcType);
            this.Controls.Add(this.CmbVacationType);
            this.Controls.Add(this.SrhCategory2);
            this.Controls.Add(this.SrhCategory1);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.SrhEmployee);
            this.Controls.Add(this.SrhSection);
            this.Controls.Add(this.GrDays);
            this.Controls.Add(this.ChkBitValue9);
            this.Controls.Add(this.ChkBitValue8);
            this.Controls.Add(this.ChkSetDays);
            this.Controls.Add(this.RdDayly);
            this.Controls.Add(this.RdHourly);
            this.Controls.Add(this.SrhDescription);
            this.Controls.Add(this.EDActivateDate);
            this.Controls.Add(this.xtrDataDate3);
            this.Controls.Add(this.xtrDataDate1);
            this.Controls.Add(this.xtrDataDate2);
            this.Controls.Add(this.GrTime);
            this.Controls.Add(this.Lpl);
            this.MaximizeBox = false;
            this.Name = "VacationsCards";
            this.SaveInTable = "";
            this.Text = "";
            this.Word = "";
            this.SaveButtonClicked += new EventHandler(this.VacationsCards_SaveButtonClicked);
            this.BeforeDataUpdate += new CancelEventHandler(this.VacationsCards_BeforeDataUpdate);
            this.BeforeDataSave += new CancelEventHandler(this.VacationsCards_BeforeDataSave);
            this.DataUpdateSuccessfully += new EventHandler(this.VacationsCards_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new EventHandler(this.VacationsCards_DataInsertedSuccessfully);
            this.DataDeletedSuccessfully += new EventHandler(this.VacationsCards_DataDeletedSuccessfully);
            this.DataRecordLoaded += new EventHandler(this.VacationsCards_DataRecordLoaded_1);
            this.DataRecordNew += new EventHandler(this.VacationsCards_DataRecordNew);
            this.DataWillBeInserted += new BooleanEventHandler(this.VacationsCards_DataWillBeInserted);
            this.FormLoaded += new EventHandler(this.VacationsCards_FormLoaded);
            this.FormWillBeLoad += new EventHandler(this.VacationsCards_FormWillBeLoad);
            this.Shown += new EventHandler(this.VacationsCards_Shown);
            this.Controls.SetChildIndex(this.Lpl, 0);
            this.Controls.SetChildIndex(this.GrTime, 0);
            this.Controls.SetChildIndex(this.xtrDataDate2, 0);
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.xtrDataDate3, 0);
            this.Controls.SetChildIndex(this.EDActivateDate, 0);
            this.Controls.SetChildIndex(this.SrhDescription, 0);
            this.Controls.SetChildIndex(this.RdHourly, 0);
            this.Controls.SetChildIndex(this.RdDayly, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.ChkSetDays, 0);
            this.Controls.SetChildIndex(this.ChkBitValue8, 0);
            this.Controls.SetChildIndex(this.ChkBitValue9, 0);
            this.Controls.SetChildIndex(this.GrDays, 0);
            this.Controls.SetChildIndex(this.SrhSection, 0);
            this.Controls.SetChildIndex(this.SrhEmployee, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            this.Controls.SetChildIndex(this.SrhCategory1, 0);
            this.Controls.SetChildIndex(this.SrhCategory2, 0);
            this.Controls.SetChildIndex(this.CmbVacationType, 0);
            this.Controls.SetChildIndex(this.CmbCalcType, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.xtrDataText4, 0);
            this.Controls.SetChildIndex(this.xtrDataText5, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.NmbBalance, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.TvAtt, 0);
            this.Controls.SetChildIndex(this.obdavoLabel3, 0);
            ((ISupportInitialize)(this.Errp)).EndInit();
            this.GrTime.ResumeLayout(false);
            this.GrTime.PerformLayout();
            this.GrDays.ResumeLayout(false);
            ((ISupportInitialize)(this.enterImageData1)).EndInit();
            ((ISupportInitialize)(this.TvAtt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XtrRadioButton.XtrDataRadio RdDayly;
        private XtrRadioButton.XtrDataRadio RdHourly;
        private XtrDataText SrhDescription;
        private XtrDataDate xtrDataDate1;
        private XtrDataDate xtrDataDate2;
        private XtrDataTime TmF;
        private XtrDataTime TmT;
        private ObdavoGroupBox GrTime;
        private EnterCheckBoxData ChkSetDays;
        /// <summary>
        /// GrDays holds the seven day checkboxes Chk0 to Chk6 and is enabled only while ChkSetDays
        /// is checked.
        /// </summary>
        private ObdavoGroupBox GrDays;
        public EnterCheckBoxData Chk1;
        public EnterCheckBoxData Chk5;
        public EnterCheckBoxData Chk6;
        public EnterCheckBoxData Chk4;
        public EnterCheckBoxData Chk3;
        public EnterCheckBoxData Chk2;
        public EnterCheckBoxData Chk0;
        private XtrSearchData SrhEmployee;
        private XtrSearchData SrhSection;
        private XtrDataCombo CmbVacationType;
        private ObdavoLabel obdavoLabel2;
        private ObdavoLabel obdavoLabel1;
        private XtrDataText xtrDataText3;
        private SecurityComboBox securityComboBox1;
        private XtrDataText xtrDataText4;
        private XtrDataText xtrDataText5;
        private XtrSearchData SrhCategory1;
        private XtrSearchData SrhCategory2;
        private EnterCheckBoxData ChkBitValue8;
        private XtrDataNumber xtrDataNumber1;
        private XtrSearchData SrhCostCenter;
        private XtrSearchData SrhProject;
        private XtrSearchData SrhBranch;
        private Elegant.Ui.Label Lpl;
        public ObdavoButton BtBrowse;
        public EnterImageData enterImageData1;
        private XtrEnterDataGrid TvAtt;
        private ObdavoLabel obdavoLabel3;
        private EnterCheckBoxData ChkBitValue9;
        /// <summary>
        /// NmbBalance is read-only. SetVacationCaption and AllowVacation are what fill it.
        /// </summary>
        private XtrDataNumber NmbBalance;
        private XtrDataDate xtrDataDate3;
        private XtrSearchData xtrSearchData1;
        private XtrDataDate EDActivateDate;
        private XtrDataCombo CmbCalcType;
    }
}
