/*
 * Builds an attendance report either for one employee or, one agent at a time, for every agent of
 * a chosen section. For one employee it also fills a footer with totals, day counts, extras,
 * refinements, vacation deductions and a computed net salary. ReportWillBeLoad picks the path:
 * with an employee it calls LoadData once; without one it reads the agent list and a one-second
 * timer calls LoadData(overRw, agent) per tick, appending rows and grouping at the end. LoadData
 * depends on CheckData having set FD and TD first. The footer helpers share the CurFw/CurRw
 * cursors and record keyed values in Dtls, which SalariesReport_DataRecordNew later turns into
 * voucher lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Report.ForFastReport;
using Dalratra.Forms.Reports;
using EvteRio.Windows.iGridLib;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.DataEntry.HR
{
    #region RpEmployeeAttendance
    public partial class RpEmployeeAttendance : FinalReport
    {
        #region Variables
        /// <summary>
        /// Effective from/to date values for the current agent. CheckData copies them from the date
        /// editors and narrows them to the employee's start, hire, finish or resign dates.
        /// SalaryPercentage, MyStatement, TotalsStatement and the footer helpers all read these,
        /// not the editors.
        /// </summary>
        private double FD = 0, TD = 0;
        /// <summary>
        /// One-shot flag, so the refinement button is added to the report toolbar only on the first
        /// single-employee load.
        /// </summary>
        private bool AddButtons = true;
        /// <summary>
        /// Default currency of the agent being loaded; falls back to the database default currency
        /// when the agent has none.
        /// </summary>
        private string EmpCurrency = "";
        /// <summary>
        /// Agent list (Gd, Name) for the section mode; Tmr_Tick reads one row of it per tick. It is
        /// reset to null at the start of every report load.
        /// </summary>
        private TBReader CurTbReader = null;
        /// <summary>
        /// Created on first use in ReportWillBeLoad, reused afterwards, and stopped when the form
        /// closes.
        /// </summary>
        private Timer Tmr = null;
        /// <summary>
        /// Set while a tick is loading an agent, so an overlapping tick returns at once instead of
        /// reading the next agent in the middle of a load.
        /// </summary>
        private bool InWork = false;
        /// <summary>
        /// Refinement form opened from the toolbar button, kept so its DataRecordNew handler can
        /// prefill the agent.
        /// </summary>
        RefinementCards Frm;
        /// <summary>
        /// Number of days per attendance type, keyed by the type number. LoadData rebuilds it for
        /// each agent and the totals footer lists it.
        /// </summary>
        private IntAndDoubleCollection AttDays;
        /// <summary>
        /// Running net salary built up in LoadData's totals section. It stays 0 in section mode,
        /// and SalariesReport_Click does nothing while it is not positive.
        /// </summary>
        private double NmbNetSalary = 0;
        /// <summary>
        /// Extra-field select list, rebuilt on each load from ExtraFieldsParams and spliced into
        /// MyStatement's outer SELECT.
        /// </summary>
        private string ExFd = "";
        private bool WithExtraFields = false;
        /// <summary>
        /// Column and row cursor for AddValueToFooter in the grid-footer layout. LoadData resets
        /// them to 0 and 2 before writing footer values.
        /// </summary>
        private int CurFw = 0,
             CurRw = 2;
        /// <summary>
        /// Footer keys and values recorded by AddValueToFooter. SalariesReport_DataRecordNew reads
        /// them to choose which detail columns become voucher lines.
        /// </summary>
        StringAndDoubleCollection Dtls = null;
        #endregion
        #region RpEmployeeAttendance
        /// <summary>
        /// Builds the designer controls, then wires the grid, the search boxes and the close
        /// handler. It also hands the period combo together with both date editors to
        /// PreparePeriodCombo.
        /// </summary>
        public RpEmployeeAttendance()
        {
            InitializeComponent();
            _loadOthers = true;
            eTv.Details.GroupBox.Visible = true;
            // Adds a context-menu item that opens the record behind the current details cell, the
            // same as a double-click.
            eTv.AddMenu(ProgramLanguage.Term("906204"), ProgramLanguage.Term("237178")).Click += new EventHandler(RpEmployeeAttendance_Click);
            eTv.Details.CellDoubleClick += new iGCellDoubleClickEventHandler(Details_CellDoubleClick);
            HRStaticsTools.PreparePeriodCombo(CmbPeriod, this, EDFDate, EDToDate);
            // The currency and rate editors are locked: LoadData sets the currency from the
            // employee, and the footer reads the rate.
            SrhCurrency.Enabled = false;
            NmbRate.Enabled = false;
            // Both searches re-run SetIsNeeded, so whichever filter the user fills makes the other
            // optional.
            SrhEmployee.ValueChanged += new EventHandler(SrhEmployee_ValueChanged);
            SrhSection.ValueChanged += new EventHandler(SrhSection_ValueChanged);
            SrhCurrency.IsNeeded = false;
            FastFooterLoadType = FastFooterType.CustomTableData;
            FormClosed += new FormClosedEventHandler(RpEmployeeAttendance_FormClosed);
            // When general property "913008" is on, the employee search lists only Employees
            // instead of the AllAgents type set in the designer.
            if (DatabaseProperties.GeneralProperties.GetBoolean("913008"))
                SrhEmployee.SearchAutoType = ICardType.Employees;
        }
        #endregion
        #region RpEmployeeAttendance_FormClosed
        /// <summary>
        /// Stops the agent-loading timer, so no tick runs against a closed form.
        /// </summary>
        private void RpEmployeeAttendance_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Tmr != null)
                Tmr.Stop();
        }
        #endregion
        #region SrhSection_ValueChanged
        private void SrhSection_ValueChanged(object sender, EventArgs e)
        {
            SetIsNeeded();
        }
        #endregion
        #region SrhEmployee_ValueChanged
        private void SrhEmployee_ValueChanged(object sender, EventArgs e)
        {
            SetIsNeeded();
        }
        #endregion
        #region SetIsNeeded
        /// <summary>
        /// At least one filter must be given: each search is required only while the other is
        /// empty. Picking a section makes the employee optional, and picking an employee makes the
        /// section optional. With both empty, both are required.
        /// </summary>
        private void SetIsNeeded()
        {
            SrhEmployee.IsNeeded = SrhSection.IsEmpty;
            SrhSection.IsNeeded = SrhEmployee.IsEmpty;
        }
        #endregion
        #region Details_CellDoubleClick
        private void Details_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            // Opens the record behind the double-clicked cell through ShowCard.
            ShowCard(eTv.Details.Cells[e.RowIndex, e.ColIndex]);
        }
        #endregion
        #region RpEmployeeAttendance_Click
        private void RpEmployeeAttendance_Click(object sender, EventArgs e)
        {
            // With no current cell there is nothing to open.
            if (eTv.Details.CurCell == null)
                return;
            ShowCard(eTv.Details.CurCell);
        }
        #endregion
        #region ShowCard
        /// <summary>
        /// Opens the attendance record whose Gd was stored as the row key.
        /// </summary>
        private void ShowCard(iGCell Gw)
        {
            // Rows without a key, such as the grey totals rows LoadData appends, are ignored.
            if (SpFun.NoText(Gw.RowKey))
                return;
            DatabaseVoids.RunCommand("910046", 0, "", Gw.RowKey);
        }
        #endregion
        #region LoadSources
        /// <summary>
        /// Adds one choice per user attendance type, each checked by default. MyStatement and
        /// TotalsStatement pass the names of the checked choices as the sources to include. It is
        /// called from Shown.
        /// </summary>
        private void LoadSources()
        {
            foreach (TowStringsValue i in DatabaseValues.UserAttendanceTypes())
            {
                ChkReportSources.AddChoice(i.Value1, true, i.Value2);
            }
        }
        #endregion
        #region RpEmployeeAttendance_FormReady
        /// <summary>
        /// Declares the report parameters, the detail columns and the option checkboxes. The column
        /// keys given here are the same keys LoadData writes cells by, so a key renamed in one
        /// place must change in both.
        /// </summary>
        private void RpEmployeeAttendance_FormReady(object sender, EventArgs e)
        {
            // These three parameter keys are the ones ExtraFieldsParams fills with the employee id
            // and the two dates.
            AddParametr("912234", "355752");
            AddParametr("912250", "294340");
            AddParametr("912266", "294448");
            AddField("911914", "732008", true, DatabaseProperties.DateFormat);
            AddField("108938", "27508", false);
            AddField("119560", "119560", true);
            AddField("910714", "211192", true);
            AddField("910738", "211210", true);
            AddField("1194382", "163032", true, "910778");
            AddField("1194416", "238584", true, "910808");
            AddField("910846", "910870", false, "910778");
            AddField("1461098", "1461122", true, "910778");
            AddField("909768", "ترکیبی", true);
            AddField("909828", "903398", true);
            AddField("909858", "909882", true);
            AddField("909908", "909936", true);
            AddField("909966", "909988", true);
            AddField("910012", "910040", true);
            AddField("910920", "99302", false);
            AddField("910944", "805610", false);
            AddField("910980", "805634", false);
            // These value columns get an extra text appended to both the field and the details
            // column caption through AddFieldWithExText.
            AddFieldWithExText("911026", "903398", false, DatabaseProperties.ValuesFormat, "=PVAL('" + Term("910634") + "')");
            AddFieldWithExText("911070", "909936", false, DatabaseProperties.ValuesFormat, "=PVAL('" + Term("910634") + "')");
            AddFieldWithExText("911112", "909882", false, DatabaseProperties.ValuesFormat, "=PVAL('" + Term("910634") + "')");
            AddFieldWithExText("911150", "909988", false, DatabaseProperties.ValuesFormat, "=PVAL('" + Term("910634") + "')");
            AddFieldWithExText("911192", "910040", false, DatabaseProperties.ValuesFormat, "=PVAL('" + Term("910634") + "')");
            string s1 = "", s2 = "";
            // Builds five numbered column groups. For i = 1 the keys keep their base form
            // ("911232"); for i = 2..5 the digit is appended ("9112322"). The captions get "_1"
            // through "_5". For example i = 3 gives key "9112623" with "_3" added to its caption.
            for (int i = 1; i <= 5; i++)
            {
                s1 = i > 1 ? i.ToString() : "";
                s2 = "_" + i.ToString();
                AddFieldWithExText("911232" + s1, "903398", false, "910778", s2);
                AddFieldWithExText("911262" + s1, "909882", false, "910778", s2);
                AddFieldWithExText("911296" + s1, "909936", false, "910778", s2);
                AddFieldWithExText("911322" + s1, "909988", false, "910778", s2);
                AddFieldWithExText("911346" + s1, "910040", false, "910778", "117326");
                AddFieldWithExText("911378" + s1, "903398", false, DatabaseProperties.ValuesFormat, "=ifnullval('" + Term("_") + "')" + s2);
                AddFieldWithExText("911428" + s1, "909882", false, DatabaseProperties.ValuesFormat, "=ifnullval('" + Term("_") + "')" + s2);
                AddFieldWithExText("911474" + s1, "909936", false, DatabaseProperties.ValuesFormat, "=ifnullval('" + Term("_") + "')" + s2);
                AddFieldWithExText("911506" + s1, "909988", false, DatabaseProperties.ValuesFormat, "=ifnullval('" + Term("_") + "')" + s2);
                AddFieldWithExText("911554" + s1, "910040", false, DatabaseProperties.ValuesFormat, "=ifnullval('" + Term("_") + "')" + s2);
            }
            // Option keys are later read as this[key]. 903200 turns on the totals footer, 909712
            // goes to the totals query, 910378 adds the detailed time lines, and 903256 shows zero
            // amounts. 910514 enables the salary percentage, 910622 prorates extras by it, and
            // 910858 adds refinements. Only the first two start checked.
            ChkOptions.AddChoice("903200", "903232", true);
            ChkOptions.AddChoice("909712", "909712", true);
            ChkOptions.AddChoice("910378", "910410", false);
            ChkOptions.AddChoice("903256", "903286", false);
            ChkOptions.AddChoice("910514", "910554", false);
            ChkOptions.AddChoice("910622", "910684", false);
            ChkOptions.AddChoice("910858", "910840", false);
            AddField("911562", "1194470", false, "910778");
            AddField("911590", "1194524", false, "910808");
            // Ties option 910622 to 910514 once all choices exist.
            ChkOptions.ItemChecked += new ItemCheckedEventHandler(ChkOptions_ItemChecked);
            FastFooterLoadType = FastFooterType.CustomTableData;
            AddCollapseAll();
        }
        #endregion
        #region SalaryPercentage
        /// <summary>
        /// Share of the picked period that the employee actually covers, when option 910514 is on
        /// and both editors hold a date value above 5. For example, editors covering 30 days with
        /// FD moved by CheckData to day 11 and TD at day 30 give 20 / 30 ≈ 0.667. Otherwise it is
        /// 1, meaning a full salary.
        /// </summary>
        public double SalaryPercentage
        {
            get
            {
                if (this["910514"] && EDFDate.DateValue > 5 && EDToDate.DateValue > 5)
                {
                    double NmbD = (EDToDate.DateValue - EDFDate.DateValue) + 1;
                    double NmbD1 = ((int)TD - FD) + 1;
                    return (double)NmbD1 / (double)NmbD;
                }
                return 1;
            }
        }
        #endregion
        #region SalaryPercentageOption
        /// <summary>
        /// Same ratio as SalaryPercentage, but it returns 0 instead of 1 when the option is off.
        /// TotalsStatement passes it to the totals query.
        /// </summary>
        public double SalaryPercentageOption
        {
            get
            {
                if (this["910514"] && EDFDate.DateValue > 5 && EDToDate.DateValue > 5)
                {
                    double NmbD = (EDToDate.DateValue - EDFDate.DateValue) + 1;
                    double NmbD1 = ((int)TD - FD) + 1;
                    return (double)NmbD1 / (double)NmbD;
                }
                return 0;
            }
        }
        #endregion
        #region AddFieldWithExText
        /// <summary>
        /// Appends ExTxt both to the text of the field AddField returns and to the matching details
        /// column caption, so the two stay in step.
        /// </summary>
        private void AddFieldWithExText(string Fld,string Trm,bool Chk,string Frmt,string ExTxt)
        {
            AddField(Fld, Trm, Chk, Frmt).Text += ExTxt;
            eTv.Details.Cols[Fld].Text = eTv.Details.Cols[Fld].Text + ExTxt;
        }
        #endregion
        #region TbConsts_PanelExpanding
        /// <summary>
        /// Each time the constants panel expands, the currency search, its button and the rate
        /// editor are hidden again.
        /// </summary>
        private void TbConsts_PanelExpanding(object sender, BSE.Windows.Forms.XPanderStateChangeEventArgs e)
        {
            SrhCurrency.mBt.Visible = SrhCurrency.Visible = NmbRate.Visible = false;
        }
        #endregion
        #region RpEmployeeAttendance_Shown
        /// <summary>
        /// Attendance sources are loaded only once the form is shown, and the footer gets a fixed
        /// height of 100.
        /// </summary>
        private void RpEmployeeAttendance_Shown(object sender, EventArgs e)
        {
            LoadSources();
            eTv.Footer.Height = 100;
            TabMain.IsExpand = true;
        }
        #endregion
        #region RpEmployeeAttendance_ReportWillBeLoad
        /// <summary>
        /// Runs before each report load. Nothing happens when AttendanceReady rejects the range.
        /// With no employee it switches to section mode and lets the timer load one agent per tick.
        /// With an employee it loads synchronously.
        /// </summary>
        private void RpEmployeeAttendance_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!HRStaticsTools.AttendanceReady((int)EDFDate.DateValue, (int)EDToDate.DateValue))
                return;
            CurTbReader = null;
            string Sm;
            if (SrhEmployee.IsEmpty)
            {
               eTv.Details.GroupObject.Clear();
               // Agent list filtered by the selected section through AgentsGroupCondition with the
               // "A." alias, ordered by name.
               Sm = "SELECT [Id] AS Gd,[Name]" + DatabaseValues.AgentsGroupCondition(SrhSection.Value, "A.") + " ORDER BY [Name]";
               // The footer is hidden in section mode, because LoadData computes totals only for a
               // single employee.
               eTv.FooterVisible = false;
               CurTbReader = SpFun.GetTBReader(Sm, DataAccessingType.Normal);
               if (CurTbReader.Count > 0)
               {
                   if (Tmr == null)
                   {
                       Tmr = new Timer();
                       Tmr.Interval = 1000;
                       Tmr.Tick += new EventHandler(Tmr_Tick);
                   }
                   Prg.Visible = true;
                   Prg.Value = 0;
                   // The progress bar runs from 0 to the agent count, and each tick moves it to
                   // the reader's current row.
                   Prg.Maximum = CurTbReader.Count;
                   // Stopping before starting restarts the interval if an earlier run was still
                   // ticking. That run's reader has already been replaced, so the next tick reads
                   // the new list.
                   Tmr.Stop();
                   Tmr.Start();
               }
            }
            else
            {
                // A single employee loads at once with the footer visible.
                eTv.FooterVisible = true;
                LoadData();
                if (AddButtons)
                {
                    AddButtons = false;
                    // The refinement button is added only once, guarded by AddButtons.
                    AddRpButton("910840").Click += new EventHandler(RpEmployeeAttendanceRefinment_Click);
                }
            }
        }
        #endregion
        #region Tmr_Tick
        /// <summary>
        /// Each tick loads one agent, appending its rows after the ones already in the grid. When
        /// the list is used up it stops the timer, groups the details by column "108938" and hides
        /// the progress bar.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            if (InWork)
                return;
            InWork = true;
            if (CurTbReader.Read())
            {
                // A non-empty agent makes LoadData skip the header and the totals footer, so only
                // detail rows are added.
                LoadData(eTv.Details.Rows.Count, CurTbReader.GetString("Gd"));
                Prg.Value = CurTbReader.CurrentRowIndex;
            }
            else
            {
                Tmr.Stop();
                eTv.Details.GroupObject.Add("108938");
                eTv.Details.Group();
                Prg.Visible = false;
            }
            InWork = false;
        }
        #endregion
        #region ChkOptions_ItemChecked
        /// <summary>
        /// Checking option 910622 also checks 910514, because the prorating factor sPct is computed
        /// only while 910514 is on.
        /// </summary>
        private void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Name == "910622" && e.Item.Checked)
                ChkOptions["910514"].Checked = true;
            else if (e.Item.Name == "910514" && !e.Item.Checked)
                ChkOptions["910514"].Checked = false;
        }
        #endregion
        #region RpEmployeeAttendanceRefinment_Click
        /// <summary>
        /// Opens the refinement form by command. If the command gives no form nothing is wired;
        /// otherwise new records in it get the current employee.
        /// </summary>
        private void RpEmployeeAttendanceRefinment_Click(object sender, EventArgs e)
        {
            Frm = (RefinementCards)DatabaseVoids.RunCommand("910858");
            if (Frm == null)
                return;
            Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
        }
        #endregion
        #region Frm_DataRecordNew
        /// <summary>
        /// Prefills a new refinement record with the employee chosen in this report.
        /// </summary>
        private void Frm_DataRecordNew(object sender, EventArgs e)
        {
            Frm.SrhAgent.Value = SrhEmployee.Value;
        }
        #endregion
        #region SalariesReport_SalarySlip_Click
        private void SalariesReport_SalarySlip_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region SalariesReport_Click
        /// <summary>
        /// Needs a positive net salary from the last load. It reads the bond type from option
        /// "896876" and shows message "920650" when none is set. Otherwise it opens a normal bond
        /// and, if that form is an EntryBond, fills its lines on DataRecordNew.
        /// </summary>
        private void SalariesReport_Click(object sender, EventArgs e)
        {
            if (NmbNetSalary <= 0)
                return;
            string T = DatabaseProperties.GetGuidOption("896876");
            if (SpFun.NoText(T))
            {
                SpFun.MsgBox("920650");
            }
            else
            {
                Form F = (Form)DatabaseVoids.RunCommand(ICardType.NormalBonds, T);
                if (F is EntryBond)
                {
                    ((EntryBond)F).DataRecordNew += new EventHandler(SalariesReport_DataRecordNew);
                }
            }
        }
        #endregion
        #region GetMergedFields
        /// <summary>
        /// Time columns that the combined totals row sums across all grey totals rows. Value1
        /// serves both as the target cell and as the summed column. That gives 12 fixed keys plus 5
        /// keys for each of i = 2..5, 32 in all.
        /// </summary>
        private List<TowStringsValue> GetMergedFields()
        {
            List<TowStringsValue> L = new List<TowStringsValue>();
            L.Add(new TowStringsValue("1461098", "1461098"));
            L.Add(new TowStringsValue("909768", "909768"));
            L.Add(new TowStringsValue("909828", "909828"));
            L.Add(new TowStringsValue("909858", "909858"));
            L.Add(new TowStringsValue("909908", "909908"));
            L.Add(new TowStringsValue("909966", "909966"));
            L.Add(new TowStringsValue("910012", "910012"));
            L.Add(new TowStringsValue("911232", "911232"));
            L.Add(new TowStringsValue("911262", "911262"));
            L.Add(new TowStringsValue("911296", "911296"));
            L.Add(new TowStringsValue("911322", "911322"));
            L.Add(new TowStringsValue("911346", "911346"));
            for (int i = 2; i <= 5; i++)
            {
                L.Add(new TowStringsValue("911232" + i.ToString(), "911232" + i.ToString()));
                L.Add(new TowStringsValue("911262" + i.ToString(), "911262" + i.ToString()));
                L.Add(new TowStringsValue("911296" + i.ToString(), "911296" + i.ToString()));
                L.Add(new TowStringsValue("911322" + i.ToString(), "911322" + i.ToString()));
                L.Add(new TowStringsValue("911346" + i.ToString(), "911346" + i.ToString()));
            }
            return L;
        }
        #endregion
        #region ExtraFieldsParams
        /// <summary>
        /// Pairs each parameter key from FormReady with its current value: the employee id in
        /// single quotes (empty when no employee) and the two date-editor values.
        /// </summary>
        private List<TowStringsValue> ExtraFieldsParams
        {
            get
            {
                List<TowStringsValue> L = new List<TowStringsValue>();
                L.Add(new TowStringsValue("912234", SrhEmployee.IsEmpty ? "" : "'" + SrhEmployee.Value + "'"));
                L.Add(new TowStringsValue("912250", EDFDate.DateValue.ToString("yyyyMMdd")));
                L.Add(new TowStringsValue("912266", EDToDate.DateValue.ToString("yyyyMMdd")));
                return L;
            }
        }
        #endregion
        #region LoadData
        /// <summary>
        /// Single-employee entry point. An empty agent makes the overload use SrhEmployee and build
        /// the totals footer.
        /// </summary>
        private void LoadData()
        {
            LoadData(0, "");
        }
        /// <summary>
        /// Loads one agent's attendance rows starting at grid row overRw. ChkTotals is true only
        /// when Ag comes in empty, which is the single-employee path. Only then are the header
        /// lines written and the totals, extras, deductions and net salary computed.
        /// </summary>
        private void LoadData(int overRw, string Ag)
        {
            bool ChkTotals = string.IsNullOrEmpty(Ag);
            if (string.IsNullOrEmpty(Ag))
                Ag = SrhEmployee.Value;
            // The extra-field statement is rebuilt for each load, because its parameters hold the
            // current employee and dates.
            ExFd = GetExtraFielsStatement(ExtraFieldsParams);
            WithExtraFields = ExtraFields.Length > 0;
            // CheckData sets FD and TD. If no valid range comes out, nothing is loaded.
            if (!CheckData(Ag))
                return;
            if (Dtls == null)
                Dtls = new StringAndDoubleCollection();
            else
                Dtls.Clear();
            // The currency editor shows the agent's currency or the default one, and EmpCurrency
            // gets the same fallback.
            EmpCurrency = DatabaseValues.AgentDefaultCurrency(Ag);
            SrhCurrency.Value = SpFun.IsEmpty(EmpCurrency, DatabaseProperties.DefaultCurrency);
            if (SpFun.NoText(EmpCurrency))
                EmpCurrency = DatabaseProperties.DefaultCurrency;
            HRStaticsTools.PrepareForCalcReport();
            // Day counts are cleared per agent, so each footer counts only that agent's days.
            if (AttDays == null)
                AttDays = new IntAndDoubleCollection();
            AttDays.Items.Clear();
            // Footer rows past the first two are removed; the first two rows are kept.
            while (eTv.Footer.Rows.Count>2)
                eTv.Footer.Rows.RemoveAt(2);
            // When a date editor was left empty (0), the header shows the date CheckData derived
            // from the employee record.
            if (ChkTotals)
            {
                if (EDFDate.DateValue == 0)
                    AddValueToHeader(0, EDFDate.LabelText + " " + SpFun.CDate(FD + 2).ToString(DatabaseProperties.DateFormat));
                if (EDToDate.DateValue == 0)
                    AddValueToHeader(0, EDToDate.LabelText + " " + SpFun.CDate(TD + 2).ToString(DatabaseProperties.DateFormat));
                AddValueToHeader(1, lpEmployee.Text + " " + SrhEmployee.Text);
            }
            // If the query gives no reader, the load stops and the grid is left as it was.
            TBReader Tb = SpFun.ThreadGetTbReader(MyStatement(Ag));
            if (Tb == null)
                return;
            // Grows the grid to the offset plus this agent's record count, so rows from earlier
            // agents stay in place.
            eTv.Details.Rows.Count = Tb.Count + overRw;
            // Row count of table "1514332" in the result, shown later in the footer as the overall
            // total.
            int TblC = Tb.GetTable("1514332").Rows.Count;
            // Option 910378 adds the detailed time lines to the footer.
            bool ChkD = this["910378"];
            int O = 0,
                N = 0,
                C;
            Color CC;
            string S;
            int TC;
            while (Tb.Read())
            {
                // Grid row for this record: the offset plus the reader's row index.
                O = overRw + Tb.CurrentRowIndex;
                // Type colour first. White means no colour is set, so later SetColor calls for
                // notes or missed punches can take over.
                CC = AttColor(Tb.GetInt("Tp"));
                if (CC != Color.White)
                    SetColor(O, CC);
                // The Gd key is what ShowCard opens; the Tag keeps the attendance type of the row.
                eTv.Details.Rows[O].Key = Tb.GetString("Gd");
                eTv.Details.Rows[O].Tag = (AttendanceType)SpFun.CInt(Tb["Tp"]);
                // Some cells read result columns under other keys: 911914 comes from "258486",
                // 1194382 from "1514268", and both 1194416 and 910846 from "1514390".
                eTv.Details.Cells[O, "911914"].Value = Tb["258486"];
                eTv.Details.Cells[O, "910714"].Value = Tb["910714"];
                eTv.Details.Cells[O, "910738"].Value = Tb["910738"];
                eTv.Details.Cells[O, "1194382"].Value = Tb["1514268"];
                eTv.Details.Cells[O, "1194416"].Value = Tb["1514390"];
                eTv.Details.Cells[O, "910846"].Value = Tb["1514390"];
                eTv.Details.Cells[O, "910944"].Value = Tb["910944"];
                eTv.Details.Cells[O, "910980"].Value = Tb["910980"];
                eTv.Details.Cells[O, "911562"].Value = Tb["911562"];
                eTv.Details.Cells[O, "911590"].Value = Tb["911590"];
                foreach (string j0 in new string[] { "910920", "108938" })
                {
                    eTv.Details.Cells[O, j0].Value = Tb[j0];
                }
                eTv.Details.Cells[O, "1461098"].Value = Tb["1461098"];
                // Records with a negative "1514408" are shown as child rows under the row above
                // them.
                if (Tb.GetInt("1514408") < 0) LoadDetails(O);
                eTv.Details.Cells[O, "911026"].Value = Tb["911026"];
                eTv.Details.Cells[O, "911070"].Value = Tb["911070"];
                eTv.Details.Cells[O, "911112"].Value = Tb["911112"];
                eTv.Details.Cells[O, "911150"].Value = Tb["911150"];
                eTv.Details.Cells[O, "911192"].Value = Tb["911192"];
                // These time columns go through SetTotalTimeValue, which writes only DateTime
                // values, so a null leaves the cell blank.
                foreach (string j1 in new string[] { "909828", "909858", "909908", "909966", "910012", "909768" })
                {
                    SetTotalTimeValue(eTv.Details.Cells[O, j1], Tb[j1]);
                }
                // For each of the five base keys and i = 1..5 it copies two columns. For example
                // "911262" with i = 3 copies "9112623" and "911262_3"; with i = 1 it copies
                // "911262" and "911262_".
                foreach (string j2 in new string[] { "911232", "911262", "911296", "911322", "911346" })
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        string f1 = j2;
                        string f2 = j2+"_";
                        if (i > 1)
                        {
                            f1 += i.ToString();
                            f2 += i.ToString();
                        }
                        eTv.Details.Cells[O, f1].Value = Tb[f1];
                        eTv.Details.Cells[O, f2].Value = Tb[f2];
                    }
                }
                // Status text is the type text "TpTr". A non-empty "1514436" is appended after " :
                // " and turns the row LawnGreen.
                S = Tb.GetString("TpTr");
                if (!SpFun.NoText(Tb["1514436"]))
                {
                    S += " : " + Tb.GetString("1514436");
                    SetColor(O, Color.LawnGreen);

                }
                // The three missed-punch types turn salmon, overriding the colours set before.
                switch ((AttendanceType)Tb.GetInt("Tp"))
                {
                    case AttendanceType.Missed_Login:
                    case AttendanceType.Missed_Logout:
                    case AttendanceType.Missed_Login_Logout:
                        SetColor(O, Color.LightSalmon);
                        break;
                }
                eTv.Details.Cells[O, "119560"].Value = S;
                // Adds a day to this type's count only for records whose "1514476" flag is false.
                if (!Tb.GetBoolean("1514476"))
                {
                    AttDays[Tb.GetInt("Tp")] += 1;
                }
                // Extra-field cells are filled from the current result row only when extra fields
                // exist.
                if (WithExtraFields)
                    LoadExtraFieldsRow(eTv.Details.Rows[O], Tb.CurrentRow);
            }
            // The net salary is reset here. In section mode the method returns right after, so the
            // net stays 0.
            NmbNetSalary = 0;
            if ( ! ChkTotals )
                return;
            // Prorating factor for extras, 1 unless option 910514 sets it inside the totals loop.
            double sPct = 1;
            iGRow gdtl = null;
            // Option 903200 switches the footer to term/value pairs and reads the totals query.
            // Each totals record becomes a grey row appended to the details grid.
            if (this["903200"])
            {
                eTv.FooterVisible = true;
                eTv.Footer.GridLines.Mode = iGGridLinesMode.Both;
                eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
                Tb = SpFun.GetTBReader(TotalsStatement(), DataAccessingType.Direct);
                int S1 = 0;
                string S2 = "";
                object Oj = null;
                // Number holds the index of the first grey row, and Bool becomes true once a
                // second grey row follows. Together they decide whether the combined row is added.
                BoolAndInt BI = new BoolAndInt(false);
                double NmbET, NmbAditi;
                List<Strings4Doubles3Bool1> L;
                while (Tb.Read())
                {
                    // S1 and S2 keep their values from the last totals record and are used after
                    // the loop; S1 == 2 adds the hour lines.
                    S1 = Tb.GetInt("1514498");
                    S2 = Tb.GetString("893390");
                    gdtl = eTv.Details.Rows.Add();
                    foreach (iGCell cl in gdtl.Cells)
                        cl.BackColor = Color.LightGray;
                    if (BI.Number == 0)
                        BI.Number = gdtl.Index;
                    else
                        BI.Bool = true;
                    // The label is term "906410" alone, or prefixed with the "910714" value when
                    // that is present.
                    if (SpFun.NoText(Tb["910714"]))
                        gdtl.Cells["911914"].Value = ProgramLanguage.Term("906410");
                    else
                        gdtl.Cells["911914"].Value = Tb.GetString("910714") + " - " + ProgramLanguage.Term("906410") + ")";
                    // Combined hours of the last totals record, reused for the hour footer line
                    // and the extras query.
                    Oj = Tb["909768"];
                    SetTotalTimeValue(gdtl.Cells["1461098"], Tb["1461098"]);
                    SetTotalTimeValue(gdtl.Cells["909768"], Tb["909768"]);
                    SetTotalTimeValue(gdtl.Cells["909828"], Tb["909828"]);
                    SetTotalTimeValue(gdtl.Cells["909858"], Tb["909858"]);
                    SetTotalTimeValue(gdtl.Cells["909908"], Tb["909908"]);
                    SetTotalTimeValue(gdtl.Cells["909966"], Tb["909966"]);
                    SetTotalTimeValue(gdtl.Cells["910012"], Tb["910012"]);
                    SetTotalTimeValue(gdtl.Cells["911232"], Tb["911232"]);
                    SetTotalTimeValue(gdtl.Cells["911262"], Tb["911262"]);
                    SetTotalTimeValue(gdtl.Cells["911296"], Tb["911296"]);
                    SetTotalTimeValue(gdtl.Cells["911322"], Tb["911322"]);
                    SetTotalTimeValue(gdtl.Cells["911346"], Tb["911346"]);
                    for (int i = 2; i <= 5; i++)
                    {
                        SetTotalTimeValue(gdtl.Cells["911232" + i.ToString()], Tb["911232" + i.ToString()]);
                        SetTotalTimeValue(gdtl.Cells["911262" + i.ToString()], Tb["911262" + i.ToString()]);
                        SetTotalTimeValue(gdtl.Cells["911296" + i.ToString()], Tb["911296" + i.ToString()]);
                        SetTotalTimeValue(gdtl.Cells["911322" + i.ToString()], Tb["911322" + i.ToString()]);
                        SetTotalTimeValue(gdtl.Cells["911346" + i.ToString()], Tb["911346" + i.ToString()]);
                    }
                    // Each numeric total is added to whatever the new cell already holds, not
                    // written over it.
                    foreach (string j3 in new string[] { "911026", "911070", "911112", "911150", "911192", "911378", "911428", "911474", "911506", "911554", "1514520", "1514564", "1514602", "1514644", "1514680", "1514714", "1514758", "1514796", "1514838", "1514874", "1514908", "1514952", "1514990", "1515032", "1515068", "1515102", "1515146", "1515184", "1515226", "1515262" })
                    {
                        gdtl.Cells[j3].Value = Tb.GetDouble(j3) + SpFun.CNumber(gdtl.Cells[j3].Value);
                    }
                    // The net starts from "910088" of the first totals record. Later records do
                    // not replace it once it is non-zero.
                    if (NmbNetSalary == 0)
                        NmbNetSalary = Tb.GetDouble("910088");
                    // Each detail value goes into the footer. Value3 holds the row key followed by
                    // one digit for the column: for example "XY2" goes to row "XY", column 2.
                    // Values of kind 1 or 2 also add to the net.
                    foreach (Strings4IntObject nx in HRStaticsTools.GetDetailsValues(Tb))
                    {
                        AddToFooter(nx.Value3.Substring(0, nx.Value3.Length - 1), SpFun.CInt(nx.Value3.Substring(nx.Value3.Length - 1)), nx.Value2, nx.ObValue, DatabaseProperties.ValuesFormat);
                        switch (nx.Number)
                        {
                            case 1:
                            case 2:
                                NmbNetSalary += SpFun.CNumber(nx.ObValue);
                                break;
                        }
                    }
                    // Same ratio as SalaryPercentage, stored in sPct for prorating extras when
                    // 910622 is on.
                    if (this["910514"] && EDFDate.DateValue > 5 && EDToDate.DateValue > 5)
                    {
                        double NmbD = (EDToDate.DateValue - EDFDate.DateValue) + 1;
                        double NmbD1 = ((int)TD - FD) + 1;
                        sPct = (double)NmbD1 / (double)NmbD;
                    }
                }
                // With two or more grey rows, one more row sums each merged time column from the
                // first grey row to the last one. GetTotalSummary parses each "H:M" cell.
                if (BI.Bool)
                {
                    gdtl = eTv.Details.Rows.Add();
                    foreach (iGCell cl in gdtl.Cells) cl.BackColor = Color.LightGray;
                    gdtl.Cells["911914"].Value = Term("906410") + " .." + Term("93522") + " ..";
                    foreach (TowStringsValue i in GetMergedFields())
                    {
                        SetTotalTimeValue(gdtl.Cells[i.Value1], i.Value1, BI.Number,gdtl.Index-1);
                    }
                }
                // Salary for the effective range, scaled by SalaryPercentage. It is listed in row
                // "65819E" only when positive and is not added to NmbNetSalary here.
                NmbET = HRStaticsTools.GetEmployeeSalary(SrhEmployee.Value, SalaryPercentage, (int)FD, (int)TD);
                // Sum of "909712" over the totals records, shown later when non-zero or when zeros
                // are requested.
                NmbAditi = Tb.Total("909712");
                if ( NmbET > 0 )
                    AddToFooter("65819E",0,Term("910588"),NmbET,DatabaseProperties.ValuesFormat);
                // With the detailed option on: when S1 is 2 two values come from the reader.
                // Otherwise the time cells of the last added row go into keyed footer rows, at
                // columns 0, 2 and 4 of each.
                if (ChkD)
                {
                    if (S1 == 2)
                    {
                        AddToFooter("65819E", 2, Term("906200"), Tb["1514510"], "");
                        AddToFooter("65819E", 4, Term("909798"), Tb["1514578"], "");
                    }
                    else if (gdtl != null)
                    {
                        AddToFooter("65819E", 4, Term("909798"), gdtl.Cells["909768"].Value, "");
                        AddToFooter("913070", 0, Term("903398"), gdtl.Cells["909828"].Value, "");
                        AddToFooter("913070", 2, Term("909988"), gdtl.Cells["909966"].Value, "");
                        AddToFooter("489EC8", 0, Term("909936"), gdtl.Cells["909908"].Value, "");
                        AddToFooter("489EC8", 2, Term("909882"), gdtl.Cells["909858"].Value, "");
                        AddToFooter("489EC8", 4, Term("910040"), gdtl.Cells["910012"].Value, "");
                    }
                }
                // When S1 is 2, the combined hours of the last record are listed. A rate read
                // through GetValueFromAdministrationCard is listed too, or 0 when the lookup
                // returns no row.
                if (S1 == 2)
                {
                    AddToFooter("65819E", 4, Term("ترکیبی"), GetTotalHours(Oj), "");
                    double v = GetTotalHoursValue(Oj);
                    TBReader Tb1 = SpFun.GetTBReader("SELECT InValue,IsOk FROM [AdmConstantsVacationsCards] A WHERE A.[Fr]<='" + S2 + "1489040" + v.ToString("yyyyMMdd") + "')", DataAccessingType.Direct);
                    double NmbRt = 0;
                    if ( Tb1.Read() )
                        NmbRt = HRStaticsTools.GetValueFromAdministrationCard(SrhEmployee.Value,Tb1);
                    AddToFooter("65819E",2,Term("معدل ساعات الاضافي"),NmbRt,DatabaseProperties.ValuesFormat);
                }
                // Footer cursors are reset before any AddValueToFooter call, such as the one for
                // remarks below.
                CurFw = 0;
                CurRw = 2;
                // Overall row total of the result's "1514332" table.
                AddToFooter("1515452", 0, Term("الكلي لجميع أيام الشهر"), TblC, "");
                N = 0;
                C = 0;
                // Day counts go into rows "A0", "A1", and so on, filling columns 0, 2 and 4 before
                // moving to the next row. Four types, for example, fill A0 at 0, 2 and 4 and A1 at
                // 0. Type 11 is skipped. Type 10 is a deduction of days × the employee's EmpType
                // number: 3 days × 50 shows -150 and lowers the net by 150.
                foreach (IntAndDouble l in AttDays.Items )
                {
                    switch (l.IntKey)
                    {
                        case 11:
                            break;
                        case 10:
                            double NmbC1 = SpFun.GetNumber("SELECT EmpType FROM [HREmployeesProperties] A WHERE A.[Gd]='" + SqlQuote(SrhEmployee.Value) + "'", DataAccessingType.Direct);
                            string Lr = "A"+C.ToString();
                            TC = N;
                            AddToFooter(Lr, TC, Term(AttTerm(l.IntKey)) + " X " + l.Value.ToString("yyyyMMdd") + " X " + NmbC1.ToString(DatabaseProperties.ValuesFormat) + ")", l.Value * NmbC1 * -1, "");
                            NmbNetSalary -= l.Value * NmbC1;
                            N += 2;
                            if (N > 4)
                            {
                                N = 0;
                                C++;
                            }
                            break;
                        default:
                            AddToFooter("A" + C.ToString(), N, Term(AttTerm(l.IntKey)), (int)l.Value, "");
                            N += 2;
                            if (N > 4)
                            {
                                N = 0;
                                C++;
                            }
                            break;
                    }
                }
                // Remarks come from the first totals row, and only when that column exists and is
                // not empty.
                if (Tb.Count > 0 && (Tb.Columns.IndexOf("Remarks") > -1 && !SpFun.NoText(Tb.Rows[0]["Remarks"])))
                {
                    iGCell Gw = AddValueToFooter("Remarks", Term("Remarks"), 0);
                    Gw.Value = Tb.Rows[0]["Remarks"];
                }
                // Option 903256 lists values even when they are zero.
                if (NmbAditi != 0 || this["903256"])
                    AddToFooter("909712", 0, Term("909712"), NmbAditi, DatabaseProperties.ValuesFormat);
                // Extra amounts for the employee, computed from the range, the combined hours and
                // SalaryPercentage.
                L = Dalratra.Forms.Reports.ReportsTools.GetExtraValuesOfEmployee(SrhEmployee.Value, FD, TD, false, GetTotalHoursValue(Oj), 0, SalaryPercentage);
                N = 0;
                C = 0;
                foreach (Strings4Doubles3Bool1 wS in L)
                {
                    // Entries carrying this marker in Value3 are listed as they are and leave the
                    // net unchanged. For the others, an empty Value3 adds Number (times sPct under
                    // 910622) to the net. A non-empty Value3 adds Number divided by the rate
                    // editor's value.
                    if (wS.Value3 != "BDM86F4D2BDE1D-20-8-1974")
                    {
                        double NmbAV1 = wS.Number;
                        double NmbAV2 = wS.Number2;
                        if (this["910622"])
                        {
                            NmbAV1 *= sPct;
                            NmbAV2 *= sPct;
                        }
                        if (SpFun.NoText(wS.Value3))
                        {
                            if (NmbAV1 != 0 || this["903256"])
                            {
                                AddToFooter("1515590" + C.ToString(), N, wS.Value1, NmbAV1, DatabaseProperties.ValuesFormat);
                                N += 2;
                                if (N > 4)
                                {
                                    N = 0;
                                    C++;
                                }
                            }
                            NmbNetSalary += NmbAV1;
                        }
                        else
                        {
                            if (wS.Number != 0 || this["903256"])
                            {
                                AddToFooter("1515590" + C.ToString(), N, wS.Value1, wS.Number / NmbRate.Value, DatabaseProperties.ValuesFormat);
                                N += 2;
                                if (N > 4)
                                {
                                    N = 0;
                                    C++;
                                }
                            }
                            NmbNetSalary += (wS.Number / NmbRate.Value);
                        }
                    }
                    else
                    {
                        AddToFooter("1515590" + C.ToString(), N, wS.Value1,wS.Number, DatabaseProperties.ValuesFormat);
                        N += 2;
                        if (N > 4)
                        {
                            N = 0;
                            C++;
                        }
                    }
                }
                // With option 910858, each refinement for the range is added to the net and listed
                // in rows "B0", "B1", and so on, with the same three-column wrapping.
                if (this["910858"])
                {
                    N = 0;
                    C = 0;
                    foreach (TowStringsAndDouble wS in HRStaticsTools.GetRefinements(SrhEmployee.Value, (int)FD, (int)TD))
                    {
                        NmbNetSalary += wS.Number;
                        AddToFooter("B" + C.ToString(), N, wS.Value2, wS.Number, DatabaseProperties.ValuesFormat);
                        N += 2;
                        if (N > 4)
                        {
                            N = 0;
                            C++;
                        }
                    }
                }
                // Order matters. Balance-affecting infos are listed with the net so far, then
                // vacation deductions are added. NetSalary gives the final figure, which goes into
                // its own footer row. The remaining infos are then listed with that final figure.
                AddExtraInfos(true, NmbNetSalary);
                NmbNetSalary += AddVacationsDetails();
                NmbNetSalary = HRStaticsTools.NetSalary(NmbNetSalary);
                AddToFooter("D5FDE4209DAC-2-1-1968", 0, Term("910654"), NmbNetSalary, DatabaseProperties.ValuesFormat);
                AddExtraInfos(false, NmbNetSalary);
            }
            else
                eTv.FooterVisible = false;
        }
        #endregion
        #region GetTotalSummary
        /// <summary>
        /// Sums "H:M" texts of column Fld over rows FRw..TRw onto the base DateTime.FromOADate(2),
        /// the same base GetTotalHours subtracts. For example, "5:30" and "20:45" give base + 26 h
        /// 15 min, which GetTotalHours shows as "26 : 15". Texts without ':' are skipped.
        /// </summary>
        private DateTime GetTotalSummary(string Fld, int FRw, int TRw)
        {
            DateTime Dt = DateTime.FromOADate(2);
            int H, M;
            for (int i = FRw; i <= TRw; i++)
            {
                H = 0; M = 0;
                string S = eTv.Details.Cells[i, Fld].Text;
                if (!SpFun.NoText(S))
                {
                    string[] ST = S.Split(':');
                    if (ST.Length > 1)
                    {
                        H = SpFun.CInt(ST[0]);
                        M = SpFun.CInt(ST[1]);
                        Dt = Dt.AddHours(H);
                        Dt = Dt.AddMinutes(M);
                   }
                }
            }
            return Dt;
        }
        #endregion
        #region AttColor
        /// <summary>
        /// Row colour per attendance type number. White means "leave as is", because LoadData calls
        /// SetColor only for other colours.
        /// </summary>
        private Color AttColor(int Tp)
        {
            switch (Tp)
            {
                case 10: return Color.Crimson;
                case 11: return Color.LightCoral;
                case 12: return Color.LightGoldenrodYellow;
                case 13: return Color.LightPink;
                case 14:
                    return Color.White;
                case 15: return Color.LightSeaGreen;
                case 16:
                    return Color.White;
                case 17:
                    return Color.White;
                case 18:
                    return Color.White;
                case 19:
                    return Color.White;
                case 20: return Color.LightSteelBlue;
                case 31:
                    return Color.Coral;
            }
            return Color.White;
        }
        #endregion
        #region AttTerm
        /// <summary>
        /// Term key for the footer label of each attendance type number; any unlisted type gets
        /// "910904".
        /// </summary>
        private string AttTerm(int Tp)
        {
            switch (Tp)
            {
                case 0: return "910862";
                case 1: return "903082";
                case 2: return "903110";
                case 3: return "903140";
                case 11: return "903182";
                case 12: return "903248";
                case 13: return "903278";
                case 15: return "903148";
                case 20: return "903312";
                case 31: return "910898";
            }
            return "910904";
        }
        #endregion
        #region CheckFooter
        /// <summary>
        /// In the grid-footer layout, makes sure rows 2 and 3 exist for the first term/value pair.
        /// The term/value-pair mode needs no padding.
        /// </summary>
        private void CheckFooter()
        {
            if (eTv.FooterValuesType == ReportGridFooterValues.Col0TermCol1Value)
                return;
            while (eTv.Footer.Rows.Count < 4)
                eTv.Footer.Rows.Add();
        }
        #endregion
        #region AddFooterValue2
        /// <summary>
        /// Shortcut that translates the term key before adding the value.
        /// </summary>
        private void AddFooterValue2(string ImKy, string Trm, double Vlu)
        {
            AddValueToFooter(ImKy, Term(Trm), Vlu);
        }
        #endregion
        #region AddValueToFooter
        /// <summary>
        /// Overload that treats Trm as a term key to translate.
        /// </summary>
        private iGCell AddValueToFooter(string ImKy, string Trm, double Vlu)
        {
            return AddValueToFooter(ImKy, Trm, Vlu, true);
        }
        #endregion
        #region AddToFooter
        /// <summary>
        /// Writes a label/value pair into the footer row keyed Rk, creating that row on first use
        /// so that later calls with the same key share it. The label goes in column FIx and the
        /// value in FIx + 1, which is why callers step FIx by 2 (0, 2, 4). A non-empty format
        /// writes only numbers or dates, formatted; an empty format writes the raw value.
        /// </summary>
        private void AddToFooter(string Rk, int FIx, string Txt, object Vlu, string Frmt)
        {
            int IX = -1;
            for (int i = 0; i < eTv.Footer.Rows.Count; i++)
                if (SpFun.IsEqualString(Rk, eTv.Footer.Rows[i].Key))
                {
                    IX = i;
                    break;
                }
            if (IX < 0)
            {
                IX = eTv.Footer.Rows.Add().Index;
                eTv.Footer.Rows[IX].Key = Rk;
            }
            int vIx = FIx + 1;
            // Adds columns until FIx + 1 exists. Each new column n is named "Fld" plus n; its
            // caption is term "_" for odd n or "107220" for even n, followed by the pair number (n
            // - n % 2) / 2 + 1. For example, column 3 gets pair number 2.
            while (eTv.Footer.Cols.Count <= vIx)
                eTv.Footer.Cols.Add("Fld" + eTv.Footer.Cols.Count.ToString(), Term(eTv.Footer.Cols.Count % 2 > 0 ? "_" : "107220") + " " + ((SpFun.CInt((eTv.Footer.Cols.Count - (eTv.Footer.Cols.Count % 2))) / 2) + 1).ToString());
            eTv.Footer.Cells[IX, FIx].Value = Txt;
            if (!SpFun.NoText(Frmt))
            {
                if (SpFun.IsNumber(Vlu))
                    eTv.Footer.Cells[IX, vIx].Value = SpFun.CNumber(Vlu).ToString(Frmt);
                else if (Vlu is DateTime)
                    eTv.Footer.Cells[IX, vIx].Value = SpFun.CDate(Vlu).ToString(Frmt);
            }
            else
                eTv.Footer.Cells[IX, vIx].Value = Vlu;
        }
        #endregion
        #region AddValueToFooter
        /// <summary>
        /// Records the key and value in Dtls for the voucher, then places the value. In the
        /// term/value-pair mode it defers to AddFooterValue and returns the last cell. Otherwise
        /// the term goes at (CurRw, CurFw) and the value in the cell below. When the columns run
        /// out, it moves two rows down, adds two rows and starts again at column 0: with 3 columns,
        /// the 4th call lands at column 0, row 4.
        /// </summary>
        private iGCell AddValueToFooter(string ImKy, string Trm, double Vlu, bool IsTrm)
        {
            if (Dtls == null)
                Dtls = new StringAndDoubleCollection();
            if (!SpFun.NoText(ImKy))
                Dtls.Items.Add(new StringAndDouble(ImKy, Vlu));
            if (eTv.FooterValuesType == ReportGridFooterValues.Col0TermCol1Value)
            {
                eTv.AddFooterValue(Vlu, IsTrm ? Term(Trm) : Trm, DatabaseProperties.ValuesFormat);
                return eTv.Footer.Cells[eTv.Footer.Rows.Count - 1, eTv.Footer.Cols.Count - 1];
            }
            if (CurFw >= eTv.Footer.Cols.Count)
            {
                CurFw = 0;
                CurRw += 2;
                int c = eTv.Footer.Rows.Count + 2;
                while (eTv.Footer.Rows.Count < c)
                    eTv.Footer.Rows.Add();
            }
            CheckFooter();
            eTv.Footer.Cells[CurRw, CurFw].Value = Trm;
            iGCell Gw = eTv.Footer.Cells[CurRw + 1, CurFw];
            Gw.Value = Vlu.ToString(DatabaseProperties.ValuesFormat);
            if (IsTrm)
                AddPreviewFooterValue(Term(Trm), Vlu, Gw.RowIndex, Gw.ColIndex);
            else
                AddPreviewFooterValue(Trm, Vlu, Gw.RowIndex, Gw.ColIndex);
            CurFw++;
            return Gw;
        }
        #endregion
        #region LoadDetails
        /// <summary>
        /// Marks a row as a level-1 child with blue text and shows the tree button on the row
        /// above. The format "-#;#;#" on "909768" shows 5 as "-5", -5 as "5" and 0 as blank.
        /// </summary>
        private void LoadDetails(int Rw)
        {
            foreach (iGCell cl in eTv.Details.Rows[Rw].Cells)
                cl.ForeColor = Color.Blue;
            eTv.Details.Rows[Rw].Level = 1;
            if (eTv.Details.Rows[Rw - 1].Level < 1)
                if (eTv.Details.Rows[Rw-1].TreeButton != iGTreeButtonState.Visible)
                    eTv.Details.Rows[Rw - 1].TreeButton = iGTreeButtonState.Visible;
            eTv.Details.Cells[Rw, "909768"].FormatString = "-#;#;#";
        }
        #endregion
       #region SetTotalTimeValue
        /// <summary>
        /// Fills a cell with the summed time of one column over a row range.
        /// </summary>
        private void SetTotalTimeValue(iGCell Gw, string Fld, int FRw, int TRw)
        {
            DateTime Dt = GetTotalSummary(Fld, FRw, TRw);
            SetTotalTimeValue(Gw, Dt);
        }
        #endregion
        #region SetTotalTimeValue
        /// <summary>
        /// Only DateTime values are written: the cell shows the hours text and keeps the raw
        /// DateTime as AuxValue.
        /// </summary>
        private void SetTotalTimeValue(iGCell Gw, object Oj)
        {
            if (Oj is DateTime)
            {
                DateTime Dt = (DateTime)Oj;
                Gw.Value = GetTotalHours(Oj);
                Gw.AuxValue = Dt;
            }
        }
        #endregion
        #region GetTotalHours
        /// <summary>
        /// Turns a DateTime measured from OADate 2 into total hours and minutes. For example, base
        /// + 1 day 3 h 5 min has a date of OADate 3, so (3 - 2) × 24 + 3 = 27 and the text is "27 :
        /// 5". Minutes are not zero-padded; non-DateTime input gives "".
        /// </summary>
        private string GetTotalHours(object Oj)
        {
            if (Oj is DateTime)
            {
                DateTime Dt = (DateTime)Oj;
                return (Dt.Hour + ((Dt.Date.ToOADate() - 2) * 24)).ToString("0") + " : " + Dt.Minute.ToString("0");
            }
            return "";
        }
        #endregion
        #region MyStatement
        /// <summary>
        /// Builds the detail query from the checked sources, the effective range and the agent,
        /// then wraps it so the outer SELECT adds the ExFd extra fields.
        /// </summary>
        private string MyStatement(string Ag)
        {
            List<string> Ls = new List<string>();
            string Sp, Sm1;
            foreach (ListViewItem i in ChkReportSources.CheckedItems)
                Ls.Add(i.Name);
            Sp = "";
            Sm1 = HRStaticsTools.GeneralAttendanceStatement((int)FD, (int)TD, Ls, "", Ag, Sp);
            Sm1 = "SELECT A.Gd," + ExFd + " FROM (" + Sm1 + ") A";
            return Sm1;
        }
        #endregion
        #region AddExtraInfos
        /// <summary>
        /// Lists the employee's extra infos. The first pass (true) takes entries with a non-zero
        /// Number, the second pass takes those with zero. Each expression has "Cal_NetSalary"
        /// replaced by the given net and is evaluated by a query before it is shown in row
        /// "1516516".
        /// </summary>
        private void AddExtraInfos(bool AffectBalance, double NetCalculated)
        {
            int N = 0,
               C = 0;
            List<ThreeStringsAndInt> L = HRStaticsTools.GetEmployeeExtraInfos(SrhEmployee.Value, FD, TD, NetCalculated);
            foreach (ThreeStringsAndInt ii in L)
            {
                if ((AffectBalance && ii.Number != 0) || (!AffectBalance && ii.Number == 0))
                {
                    AddToFooter("1516516", N, ii.Value3, SpFun.GetObject(ii.Value2.Replace("Cal_NetSalary", NetCalculated.ToString()), DataAccessingType.Direct), "");
                    N += 2;
                    if (N > 4)
                    {
                        N = 0;
                        C++;
                    }
                }
            }
        }
        #endregion
        #region AddVacationsDetails
        /// <summary>
        /// Builds the vacation lines and returns their total effect on the net. A record's "355554"
        /// query, filled in with the employee, range and extras, gives a count that is negated.
        /// Type 2 records also show their merged time. For example, a count of 2 with factor 100
        /// lists -200 and contributes -200.
        /// </summary>
        private double AddVacationsDetails()
        {
            double NmbV = 0;
            TBReader Tb = HRStaticsTools.GetVacationDetails(SrhEmployee.Value, FD, TD);
            int N = 0,
               C = 0;
            while (Tb.Read())
            {
                double NmbVl = 0;
                string S = Tb.GetString("355554"), S1 = "";
                if (!SpFun.NoText(S))
                {
                    S = Dalratra.Forms.Reports.ReportsTools.GetQuery(S, SrhEmployee.Value, (int)FD, (int)TD, HRStaticsTools.GetEmployeeExtras(SrhEmployee.Value));
                    NmbVl = SpFun.GetNumber(S, DataAccessingType.Direct);
                    NmbVl *= -1;
                }
                if (Tb.GetInt("910268") == 2)
                {
                    S1 = HRStaticsTools.ViewMergedTime(Tb.GetDouble("910296"));
                    if (!SpFun.NoText(S1))
                    {
                        AddToFooter("1516540" + C.ToString(), N, Tb.GetString("106910"), S1, "");
                        N += 2;
                        if (N > 4)
                        {
                            N = 0;
                            C++;
                        }
                    }
                }
                if (NmbVl != 0 || this["903256"])
                {
                    AddToFooter("1516540" + C.ToString(), N, Tb.GetString("106910") + " X " + NmbVl.ToString(DatabaseProperties.ValuesFormat) + " X " + Tb.GetString("910362") + ")", NmbVl * Tb.GetDouble("910362"), "");
                    N += 2;
                    if (N > 4)
                    {
                        N = 0;
                        C++;
                    }
                }
                NmbV += NmbVl * Tb.GetDouble("910362");
            }
            return NmbV;
        }
        #endregion
        #region TotalsStatement
        /// <summary>
        /// Totals query over the same checked sources and range, also passing option 909712 and
        /// SalaryPercentageOption.
        /// </summary>
        private string TotalsStatement()
        {
            List<string> Ls = new List<string>();
            string Sp, Sm1;
            foreach (ListViewItem i in ChkReportSources.CheckedItems)
                Ls.Add(i.Name);
            Sp = "";
            Sm1 = HRStaticsTools.GeneralAttendanceTotals((int)FD, (int)TD, Ls, "", SrhEmployee.Value, Sp, this["909712"], false, SalaryPercentageOption);
            return Sm1;
        }
        #endregion
        #region CheckData
        /// <summary>
        /// Sets FD and TD and returns false when no usable range is left. FD is raised to the
        /// employee's StartDate, or else set to HiredDate when still 0. TD is lowered to FinishDate
        /// when that lies before TD and after FD, or else set to ResignDate when TD is still 0. For
        /// example, editors covering days 1..30 with StartDate day 11 and FinishDate day 20 give FD
        /// = 11 and TD = 20.
        /// </summary>
        private bool CheckData(string Ag)
        {
            object Oj = null;
            Oj = SpFun.GetObject("SELECT StartDate FROM [AdmConstantsEmployees] A WHERE A.[EmpId]='" + SqlQuote(Ag) + "'", DataAccessingType.Direct);
            FD = EDFDate.DateValue;
            TD = EDToDate.DateValue;
            if (Oj is DateTime)
            {
                if (SpFun.GetDateValue((DateTime)Oj) > FD)
                {
                    FD = SpFun.GetDateValue((DateTime)Oj);
                    if (EDFDate.DateValue > EDToDate.DateValue)
                    {
                        return false;
                    }
                }
            }
            if (FD == 0 || (Oj != null && SpFun.GetDateValue(SpFun.CDate(Oj)) > FD))
            {
                if (!SpFun.NoText(Oj))
                    FD = SpFun.GetDateValue(SpFun.CDate(Oj));
                else
                {
                    Oj = SpFun.GetObject("SELECT HiredDate FROM [AdmConstantsEmployees] A WHERE A.[EmpId]='" + SqlQuote(Ag) + "'", DataAccessingType.Direct);
                    if (!SpFun.NoText(Oj))
                        FD = SpFun.GetDateValue(SpFun.CDate(Oj));
                }
            }
            Oj = SpFun.GetObject("SELECT FinishDate FROM [AdmConstantsEmployees] A WHERE A.[EmpId]='" + SqlQuote(Ag) + "'", DataAccessingType.Direct);
            if (!SpFun.NoText(Oj) && (TD == 0 || SpFun.GetDateValue(SpFun.CDate(Oj)) < TD) && SpFun.GetDateValue(SpFun.CDate(Oj)) > FD)
                TD = SpFun.GetDateValue(SpFun.CDate(Oj));
            if (TD == 0)
            {
                Oj = SpFun.GetObject("SELECT ResignDate FROM [AdmConstantsEmployees] A WHERE A.[EmpId]='" + SqlQuote(Ag) + "'", DataAccessingType.Direct);
                if (!SpFun.NoText(Oj))
                    TD = SpFun.GetDateValue(SpFun.CDate(Oj));
            }
            if (FD == 0 || TD == 0)
                return false;
            return true;
        }
        #endregion
        #region SalariesReport_DataRecordNew
        /// <summary>
        /// Fills a new bond with pairs of voucher lines for every detail row whose
        /// "D5FDE4209DAC-2-1-1968" value is positive. Options give the fallback accounts for
        /// positive and negative amounts (F, G), the counter account H, and whether column "911766"
        /// stays on the first line (Add1A) or is copied to the second (Add2A).
        /// </summary>
        private void SalariesReport_DataRecordNew(object sender, EventArgs e)
        {
            string F = DatabaseProperties.GetGuidOption("911706");
            string G = DatabaseProperties.GetGuidOption("911742");
            string H = DatabaseProperties.GetGuidOption("894780");
            bool Add1A = DatabaseProperties.GetXtrNumberOption("911786") > 0;
            bool Add2A = DatabaseProperties.GetXtrNumberOption("911834") > 0;
            object Oj = null;
            TowStringsValueCollection TS = new TowStringsValueCollection();
            // Key-to-account map read from a cached reader; it is the second fallback for
            // operation accounts.
            TBReader Tb = SpFun.GetTBReader("909238", DataAccessingType.Cached);
            bool AddVoucherLine = DatabaseProperties.GetXtrNumberOption("911128") > 0;
            while (Tb.Read())
                TS.Items.Add(new TowStringsValue(Tb.GetString(0), Tb.GetString(1)));
            List<StringAndBool> L = new List<StringAndBool>();
            // Dtls keys that are Guids become operation lines (BoolValue true). The five fixed
            // keys become lines against H (false). Any other key is ignored.
            foreach (StringAndDouble ob in Dtls.Items)
            {
                if (SpFun.IsGuid(ob.Txt))
                {
                    L.Add(new StringAndBool(ob.Txt, true));
                }
                else
                {
                    switch (ob.Txt.ToLowerInvariant())
                    {
                        case "v565e322b8ead-20-8-1974":
                        case "e59c197284d-20-8-1974":
                        case "v46258016ecd-20-8-1974":
                        case "b8784f710f9-20-8-1974":
                            L.Add(new StringAndBool(ob.Txt, false));
                            break;
                        case "a58ca54a1e2-20-8-1974":
                            L.Add(new StringAndBool(ob.Txt, false));
                            break;
                    }
                }
            }
            // Without the net column in the details grid, the bond is left untouched.
            if (!eTv.Details.Cols.KeyExists("D5FDE4209DAC-2-1-1968")) return;
            EntryBond TW = (EntryBond)sender;
            // Totals are suspended while the grid is filled and computed once at the end;
            // DataChanged is then cleared.
            TW.BreakSetTotal = true;
            // Keeps the bond grid at least 25 rows ahead of the details grid and of the next line
            // index M.
            if (TW.EGrd.Rows.Count < (eTv.Details.Rows.Count + 25))
                Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetRowsCount(eTv.Details.Rows.Count + 25, TW.EGrd);
            TW.InDate.Value = EDToDate.Value;
            int M = 0;
            for (int i = 0; i < eTv.Details.Rows.Count; i++)
            {
                if (TW.EGrd.Rows.Count < M + 25)
                {
                    TW.EGrd.Rows.Count = M + 25;
                    TW.EGrd.RefreshGrid();
                }
                if (SpFun.CNumber(eTv.Details.Cells[i, "D5FDE4209DAC-2-1-1968"].Value) > 0)
                {
                    // In single-line mode each row gives a debit line on the agent's account and a
                    // credit line on H for the same amount.
                    if (AddVoucherLine)
                    {
                        double NmbAl = GetNetValue();
                        TW.EGrd["1566666", M] = DatabaseValues.AgentAccount(eTv.Details.Rows[i].Key);
                        TW.EGrd["1562374", M] = NmbAl;
                        Oj = TW.EGrd["911766", M];
                        if (!Add1A) TW.EGrd["911766", M] = null;
                        M++;
                        TW.EGrd["1566666", M] = H;
                        TW.EGrd["1566030", M] = NmbAl;
                        if (Add2A) TW.EGrd["911766", M] = Oj;
                        M++;
                    }
                    else
                    {
                        string Ac = DatabaseValues.AgentAccount(SpFun.CString(eTv.Details.Rows[i].Key));
                        foreach (StringAndBool l in L)
                        {
                            if (M >= TW.EGrd.Rows.Count - 5)
                            {
                                TW.EGrd.Rows.Count += 25;
                                TW.EGrd.RefreshGrid();
                            }
                            // In this mode each L entry's amount comes from the row's cell. Zero
                            // amounts are skipped. A positive amount puts the agent's account on
                            // the second line and the other account on the first; a negative
                            // amount swaps them.
                            Strings4Doubles3Bool1 Sw = GetValue(eTv.Details.Cells[i, l.StringValue]);
                            double NmbAmd = SpFun.NoText(Sw.Value1) ? SpFun.CNumber(eTv.Details.Cells[i, l.StringValue].Value) : Sw.Number;
                            if ( NmbAmd == 0 ) continue;
                            string A = "",
                                   A1 = "";
                            if (NmbAmd > 0)
                                A1 = Ac;
                            else
                                A = Ac;
                            double NmbRt;
                            // Operation entries use the operation's account if set, then the
                            // cached map, then F for positive or G for negative amounts; the other
                            // entries use H.
                            if (l.BoolValue)
                            {
                                string Ag = GetAdministrationAccount(l.StringValue);
                                if (NmbAmd > 0)
                                    A = SpFun.IsEmpty(Ag, SpFun.IsEmpty(TS[l.StringValue], F));
                                else
                                    A1 = SpFun.IsEmpty(Ag, SpFun.IsEmpty(TS[l.StringValue], G));
                            }
                            else
                            {
                                if (NmbAmd > 0)
                                    A = H;
                                else
                                    A1 = H;
                            }
                            // Ratio of Number2 to Number. When a Value1 is present and the ratio
                            // is positive, the ratio and both amounts are written; otherwise only
                            // the absolute amount is.
                            NmbRt = SpFun.Ratio(Sw.Number2,Sw.Number);
                            if ( NmbAmd < 0 ) NmbAmd *= -1;
                            TW.EGrd["1566666", M] = A;
                            TW.EGrd["1568370", M] = Sw.Value1;
                            if (!SpFun.NoText(TW.EGrd["1568370", M]) && NmbRt > 0)
                            {
                                TW.EGrd["1561600", M] = NmbRt;
                                TW.EGrd["1566030", M] = Sw.Number;
                                TW.EGrd["1560558", M] = Sw.Number2;
                            }
                            else
                                TW.EGrd["1566030", M] = NmbAmd;
                            // Column "911766" from the first line is cleared unless Add1A is on,
                            // and copied to the second line when Add2A is on.
                            Oj = TW.EGrd["911766", M];
                            if (!Add1A) TW.EGrd["911766", M] = null;
                            M++;
                            TW.EGrd["1566666", M] = A1;
                            TW.EGrd["1568370", M] = Sw.Value1;
                            if (!SpFun.NoText(TW.EGrd["1568370", M]) && NmbRt > 0)
                            {
                                TW.EGrd["1561600", M] = NmbRt;
                                TW.EGrd["1562374", M] = Sw.Number;
                                TW.EGrd["1563062", M] = Sw.Number2;
                            }
                            else
                                TW.EGrd["1562374", M] = NmbAmd;
                            if (Add2A) TW.EGrd["911766", M] = Oj;
                            M++;
                        }
                    }
                }
            }
            TW.BreakSetTotal = false;
            TW.SetTotals();
            TW.DataChanged = false;
        }
        #endregion
        #region GetNetValue
        private double GetNetValue()
        {
            double NmbAl = 0;
            return NmbAl;
        }
        #endregion
        #region GetValue
        private Strings4Doubles3Bool1 GetValue(iGCell Gw)
        {
            if ( Gw.Row.Tag is List<Strings4Doubles3Bool1>) {
            }
            return new Strings4Doubles3Bool1("", "", "", 0);
        }
        #endregion
        #region GetAdministrationAccount
        /// <summary>
        /// Account of the operation with this Gd.
        /// </summary>
        private string GetAdministrationAccount(string Gd)
        {
            return SpFun.GetString("SELECT [Account] FROM [AdmConstantsAdmOperations] A WHERE A.[Gd]='" + SqlQuote(Gd) + "'", DataAccessingType.Direct);
        }
        #endregion
        #region SqlQuote
        /// <summary>
        /// Doubles single quotes so an id can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string SqlQuote(string Txt)
        {
            return Txt == null ? "" : Txt.Replace("'", "''");
        }
        #endregion
    }
    #endregion
}
