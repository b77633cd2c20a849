/*
 * Imports raw attendance punches from fingerprint devices and other log sources, then turns the
 * logs in a date range into daily attendance records for the shift group picked in CmbTp. On load,
 * LocalPrepare fills the combo and adds one import button per source, and
 * ImportAttendanceLogs_Click routes each button by its Tag. GenerateAttendance opens the field
 * reader Rd over the log rows, reads the shift settings into CurTypeRd, Fldi and SetShiftByLog,
 * and starts a one-second timer. Each Tmr_Tick consumes exactly one row of Rd, and the helper
 * methods read EMCD and DTDATE from that current row, so they only make sense during a tick.
 * InWork keeps ticks from overlapping, and closing the form stops the timer.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;

#endregion

namespace Dalratra.Forms.DataEntry.HR
{
    public class ImportAttendanceLogs : XtrForm
    {
        /// <summary>
        /// Fingerprint devices found on load, looked up by a button's Name (the device's
        /// DeviceGuide) when that button is clicked.
        /// </summary>
        private DvicesCollection LcDvs;
        /// <summary>
        /// Stays true until the first click on any import button; the earlier value is handed to
        /// ImportLogFromType for type-1 sources.
        /// </summary>
        private bool FirstImport = true;
        /// <summary>
        /// Created on the first generation with a 1000 ms interval and reused for later runs.
        /// </summary>
        private Timer Tmr;
        private string Fldi = "";
        /// <summary>
        /// Reader over the log rows of the chosen date range, advanced by one row per tick;
        /// GetGetAgentsGroupCondition and CountInDay read its current row.
        /// </summary>
        private TBReader Rd;
        private bool SetShiftByLog;
        /// <summary>
        /// Settings row of the selected shift, read once per generation; only LogsProxySearch is
        /// taken from it.
        /// </summary>
        private TBReader CurTypeRd;
        /// <summary>
        /// Re-entry guard: a tick that arrives while the previous one is still running returns at
        /// once.
        /// </summary>
        private bool InWork;
        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.ElnoRa.SpFlowLayoutPanel Pnl;
        private Dalratra.Controls.Ribbon.ObdavoLabel Lpl;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDFDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDTDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbTp;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtGenerate;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.Ribbon.ObdavoProgressBar Pgs;
        private System.Windows.Forms.Label Lpp;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkKeepManual;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtnEmptyLog;


        public ImportAttendanceLogs()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The OnType argument is ignored; this simply calls the parameterless ShowMe.
        /// </summary>
        public void ShowMe(string OnType)
        {
            ShowMe();
        }

        /// <summary>
        /// Buttons added here carry Tag 0 for fingerprint devices and Tag 1 for the other sources,
        /// and their Name holds the key that the click handler passes on.
        /// </summary>
        private void LocalPrepare()
        {
            CmbTp.Editable = false;
            // Each row adds one combo item built from its AgentsGroupCode and its first column.
            var Rd = "".GetTBReader(DataAccessingType.JustAllTable);
            while (Rd.Read()) CmbTp.AddItem(Rd["AgentsGroupCode"], Rd.GetString(0), null);
            // Selecting the first item gives CmbTp.Value a value, so generation can run without a
            // manual pick.
            if (CmbTp.Items.Count > 0) CmbTp.SelectedIndex = 0;
            LcDvs = new DvicesCollection(DeviceType.FingerPrint);
            if (LcDvs.Items.Count > 0)
                foreach (var F in LcDvs.Items)
                    AddMenuButton(F.DeviceGuide, F.DeviceTypeName, 0).Click += ImportAttendanceLogs_Click;
            // This Rd is the local declared above, not the field used by the timer.
            Rd = "".GetTBReader(DataAccessingType.ExecuteReader);
            while (Rd.Read())
                AddMenuButton(Rd.GetString(0), Rd.GetString(1), 1).Click += ImportAttendanceLogs_Click;
        }

        /// <summary>
        /// Tag 0 asks the device itself for its log through FingerGetAttLog(false); Tag 1 calls
        /// ImportLogFromType with the button's Name, the first-import flag and the caption, and a
        /// false result leaves the button untouched.
        /// </summary>
        private void ImportAttendanceLogs_Click(object sender, EventArgs e)
        {
            // The flag is captured before it is cleared, so only the very first click sees true,
            // and it is cleared even if that import fails.
            var WasFirstImport = FirstImport;
            if (FirstImport) FirstImport = false;

            var C = (Control)sender;
            var Tp = C.Tag.CInt();
            try
            {
                switch (Tp)
                {
                    case 0:
                        LcDvs[C.Name].Tools.FingerGetAttLog(false);
                        break;
                    case 1:
                        if (!HRStaticsTools.ImportLogFromType(((Control)sender).Name, WasFirstImport, ((Control)sender).Text)) return;
                        break;
                }

                // A bold, italic and underlined font marks a source as imported; device buttons
                // are then disabled, so each device is read once per form, while type-1 buttons
                // stay clickable.
                C.Font = new System.Drawing.Font(C.Font.Name, C.Font.Size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
                C.Enabled = Tp == 1;
            }
            catch (Exception E)
            {
                // On an exception the button keeps its font and enabled state, so the import can
                // be tried again.
                E.ShowError(Term("· [[[37458]]] ·"));
            }
        }

        /// <summary>
        /// Buttons are 10 pixels narrower than Pnl; with the panel's 252-pixel width, each button
        /// is 242 wide with a 5-pixel margin.
        /// </summary>
        private XtrButton AddMenuButton(string GD, string Txt, int Tp)
        {
            XtrButton T = new XtrButton
            {
                Name = GD,
                Text = Txt,
                Size = new System.Drawing.Size(Pnl.Width - 10, 25),
                Tag = Tp
            };
            Pnl.Controls.Add(T);
            T.Margin = new System.Windows.Forms.Padding(5);
            return T;
        }

        /// <summary>
        /// Both dates default to today, so the initial range covers a single day.
        /// </summary>
        private void ImportAttendanceLogs_FormLoaded(object sender, EventArgs e)
        {
            LocalPrepare();
            eDFDate.Value = eDTDate.Value = DateTime.Now.Date;
        }

        #region Events

        private void BtClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Front logs

        /// <summary>
        /// The stored procedure runs before the logs are read; the date values are cast to int,
        /// which drops any fractional part.
        /// </summary>
        private void xtrButton1_Click(object sender, EventArgs e)
        {
            "exec ATTENDANCE.LOG_GENERATED_01 0".ExcuteThis();
            GenerateAttendance((int)eDFDate.DateValue, (int)eDTDate.DateValue);
        }

        /// <summary>
        /// Returns silently when no group is selected; both date bounds are inclusive.
        /// </summary>
        private void GenerateAttendance(int FD, int TD)
        {
            if (CmbTp.Value.NoText()) return;
            // A log row is kept only when its QUTP equals one of the two sort-order codes (LogTYPE
            // 1 or 0); the order by employee, date and DWVL makes consecutive ticks walk each
            // employee's days in order.
            Rd = ("select * from ( SELECT Logs.*,IIF(ATTENDANCE.rptSortOrderCode('FIRSTTIME','UME')=Logs.QUTP,1,IIF(ATTENDANCE.rptSortOrderCode('ENDFLOW','UME')=Logs.QUTP,0,NULL)) LogTYPE FROM ATTENDANCE.V_LOG_M1 Logs) Logs where LogTYPE is not null AND DTDATE >= " + FD + " and DTDATE <= " + TD + " order by EMCD,DTDATE,DWVL ").GetTBReader();
            if (Rd.Count > 0)
            {
                CurTypeRd = ("select * from ATTENDANCE.DS000 where ShiftCode=" + CmbTp.Value + "").GetTBReader(DataAccessingType.JustAllTable);
                // With no settings row, generation stops without a message and the timer is not
                // started.
                if (CurTypeRd.Read() == false) return;
                // The Tick handler is attached only once, so repeated runs do not process each row
                // twice.
                if (Tmr == null)
                {
                    Tmr = new Timer();
                    Tmr.Interval = 1000;
                    Tmr.Tick += Tmr_Tick;
                }

                Fldi = DatabaseProperties.GeneralProperties.GetText("rptEmployeeFileIndex");
                if (Lpp.Visible == false)
                {
                    Pgs.Visible = Lpp.Visible = true;
                }

                Pgs.Value = 0;
                // The maximum is the row count, and every tick that reads a row adds one, so the
                // bar fills as Rd runs out.
                Pgs.Maximum = Rd.Count;
                Lpp.Text = Term("Attendance");
                SetShiftByLog = CurTypeRd.GetBoolean("LogsProxySearch");
                // Returns at once; the actual work happens in Tmr_Tick.
                Tmr.Start();
            }
            else
                SpFun.MsgBox("· [[[1053736]]] · ");
        }

        /// <summary>
        /// Builds an SQL fragment that ORs each value from GetAgentsGroup and then ANDs the current
        /// employee; for values 5 and 7 and EMCD 12 it gives " AND (AgentsGroupCode=5 OR
        /// AgentsGroupCode=7) AND (EmployeeNumber=12)", and with an empty list only the employee
        /// clause.
        /// </summary>
        private string GetGetAgentsGroupCondition()
        {
            string Cn = "";
            foreach (string S in GetAgentsGroup())
            {
                if (Cn.Length > 0) Cn += " OR ";
                Cn += "AgentsGroupCode=" + S;
            }

            if (Cn.NoText())
                Cn = " AND (EmployeeNumber=" + Rd.GetInt("EMCD").CString() + ")";
            else
            {
                Cn = " AND (" + Cn + ")";
                Cn += " AND (EmployeeNumber=" + Rd.GetInt("EMCD").CString() + ")";
            }

            return Cn;
        }

        /// <summary>
        /// Returns null when no group is selected, otherwise the distinct agent codes of that
        /// group.
        /// </summary>
        private List<string> GetAgentsGroup()
        {
            string Val = CmbTp.Value;
            return Val.NoText() ? null : SpFun.GetList("select distinct AgentCode from ATTENDANCE.V01  where AgentsGroupCode=" + Val);
        }

        /// <summary>
        /// Empty string when no shift is selected.
        /// </summary>
        private string GetShiftID()
        {
            string GD = CmbTp.Value;
            return !GD.NoText() ? ("select ROWGUID From ATTENDANCE.DS000 where ShiftCode=" + GD + "").GetString(DataAccessingType.JustAllTable) : "";
        }

        /// <summary>
        /// Counts the log rows for the current row's date and employee; in full-attendance mode, a
        /// count of zero means the day is skipped.
        /// </summary>
        private int CountInDay()
        {
            return ("select count(*) from ATTENDANCE.V_LOG_M1 where DTDATE=" + Rd.GetString("DTDATE") + " and EMCD=" + Rd.GetString("EMCD")).GetNumber(DataAccessingType.ExecuteReader).Int();
        }

        private void Tmr_Tick(object sender, EventArgs e)
        {
            // The flag is set before any work, so a tick that fires during this handler cannot
            // read the next row.
            if (InWork) return;
            InWork = true;
            if (Rd.Read())
            {
                string vl = "";
                string ProxyInserting = "";
                Lpp.Text = Rd.GetDate("DTDATE").ToString(DatabaseProperties.DateFormat);
                string GeneralCondition = GetGetAgentsGroupCondition();
                TBReader LogsDays = null;
                // In full mode LogsDays stays null; the else branch below that reads it runs only
                // when full mode is off and CanContinue has confirmed LogsDays has rows.
                if (HRStaticsTools.FullAttendanceOptions == false)
                    LogsDays = HRStaticsTools.GetAttendanceFromSignedFingers(GetShiftID(), Fldi, Rd.GetInt("EMCD"), GeneralCondition, SetShiftByLog,
                        CmbTp.Value);
                bool CanContinue = false;
                if (HRStaticsTools.FullAttendanceOptions)
                {
                    CanContinue = CountInDay() > 0;
                }
                else
                {
                    if (LogsDays != null)
                    {
                        CanContinue = LogsDays.Count > 0;
                    }
                }
                if (CanContinue)
                {
                    // The new guid is kept only if no existing daily header is found.
                    string AttendanceGD = Guid.NewGuid().ToString();
                    string AttendanceCode = ("select top 1 RowGUID from ATTENDANCE.V_DAILY_01 Where ShiftCode=" +
                                 CmbTp.Value + " and EmployeeNumber = " +
                                 Rd.GetInt("EMCD")).GetString(DataAccessingType.ExecuteReader);
                    if (AttendanceCode.NoText() == false)
                    {
                        // Reusing an existing header needs confirmation, and its detail times are
                        // zeroed; with ChkKeepManual checked, only rows whose ManualSource is null
                        // or 0 are zeroed.
                        if (SpFun.BooleanMessegeYesNo(
                                "· [[[1507096]]] · "))
                        {
                            AttendanceGD = AttendanceCode;
                            ("update ATTENDANCE.DA000 set ToTime=0,FromTime=0,OffFlow=0,WorkFlow=0 where ParentCode=" +
                             AttendanceGD + "" + (ChkKeepManual.Checked ? " and isnull(ManualSource,0)=0" : ""))
                                .ExcuteThis();
                        }
                        else
                        {
                            // Declining ends this tick without advancing the progress bar, and the
                            // next tick moves on to the next log row.
                            InWork = false;
                            return;
                        }
                    }
                    else
                    {
                        // With no existing header, a new one is inserted using the fresh guid, the
                        // selected shift value and an agent-code subquery on the employee.
                        vl = "Rowguid,Creator,EndorseState,StartPageCode,PersonCode,DateCode,ShiftCode,Creator,CreationDate";
                        ProxyInserting =
                            " " + AttendanceGD + ",'" +
                            CmbTp.Value + "," + CmbTp.Value +
                            ",(select AgentCode from ATTENDANCE.AGENTS_v00 where EmployeeNumber=" + Rd.GetInt("EMCD");
                        SpFun.InsertValues("· [[[1468084]]] ·", vl, ProxyInserting);
                    }

                    if (HRStaticsTools.FullAttendanceOptions)
                    {
                        // In full mode the employees of the shift, filtered by GeneralCondition,
                        // are handled one per ProgressForm step.
                        TBReader EmTb=$"select MACHINENUMBER EmployeeNumber from V_M1_I01 where ShiftCode={CmbTp.Value} {GeneralCondition}".GetTBReader(DataAccessingType.ExecuteReader);
                        if (EmTb != null)
                        {
                            string DetFd = "";
                            string DetVl = "";
                            if (EmTb.Count > 0)
                            {
                                // Each CurrentStepChanged reads the next EmTb row and collects
                                // that employee's rows ordered by DWVL, dispatching on tstfld.
                                ProgressForm PF = new ProgressForm();
                                PF.CurrentStepChanged += (nsndr, ne) =>
                                {
                                    // K numbers in/out pairs: a 27 row fills InD0001 of pair K and
                                    // a 28 row fills OutD0001 and moves to the next pair, so
                                    // 27,28,27,28 gives two full pairs, while 27,27,28 lets the
                                    // second 27 overwrite the first.
                                    int K = 0;
                                    if (EmTb.Read())
                                    {
                                        yDataTable DaysLog = new yDataTable();
                                        string NewAgentGD = Guid.NewGuid().ToString();
                                        string InLexValue = "NewAgentGD,EmployeeNumber,MachineDate";
                                        string InValue = "" + NewAgentGD + ",'" + AttendanceGD + ",'" + EmTb.GetString("EmployeeNumber") + "";
                                        TBReader AgentTb =
                                            ("select PNEDATE,PNEZMAN,PNSMJM,* from M1 where Mkndkam=" +
                                                Rd.GetInt("EMCD").CString() + ",'" + EmTb.GetString("EmployeeNumber") + " and EXISTS ( SELECT * FROM V_AGENTS AA WHERE M1.Mkndkam = AA.EmployeeNumber AND M1.Fplvm_Shmareh=AA.GroupCode AND AA.AtistCode=" +
                                                CmbTp.Value + ") order by DWVL").GetTBReader(DataAccessingType.ExecuteReader);
                                        while (AgentTb.Read())
                                        {
                                            switch (AgentTb.GetInt("tstfld"))
                                            {
                                                case 20:
                                                    // A negative Mkndkam clears both strings and leaves
                                                    // the step before any insert for this employee.
                                                    if (AgentTb.GetInt("Mkndkam")<0)
                                                    {
                                                        InLexValue = InValue = "";
                                                        return;
                                                    }
                                                    break;
                                                case 21:
                                                    InLexValue += ",InDatExp";
                                                    InValue += "," + AgentTb["PNEDATE"].GetDateValue().ToString();
                                                    break;
                                                case 22:
                                                    InLexValue += ",InClockExp";
                                                    InValue += "," + AgentTb["PNEDATE"].GetDateValue().ToString();
                                                    break;
                                                case 23:
                                                    // DetFd and DetVl are declared outside the step
                                                    // handler, so what one step collects stays for later
                                                    // steps; the first 23 or 24 row seeds DetVl with
                                                    // that step's NewAgentGD.
                                                    if (DetFd.NoText())
                                                    {
                                                        DetFd += "";
                                                        DetVl += "" + NewAgentGD + "";
                                                    }

                                                    DetFd += ",InDateLog";
                                                    DetVl += "," + AgentTb["PNEDATE"].GetDateValue();
                                                    break;
                                                case 24:
                                                    if (DetFd.NoText())
                                                    {
                                                        DetFd += "";
                                                        DetVl += "" + NewAgentGD + "";
                                                    }

                                                    DetFd += ",InClockLog";
                                                    DetVl += "," + AgentTb["PNEDATE"].GetDateValue();
                                                    break;
                                                case 27:
                                                    DaysLog[K, "InD0001"] = AgentTb["PNEDATE"];
                                                    break;
                                                case 28:
                                                    DaysLog[K, "OutD0001"] = AgentTb["PNEDATE"];
                                                    K++;
                                                    break;
                                                case 30:
                                                    // The column name comes from tstnm and the value
                                                    // from MSR_CRD_ADRL, so the inserted columns depend
                                                    // on the data.
                                                    InLexValue += "," + AgentTb.GetString("tstnm");
                                                    InValue += "," + AgentTb.GetString("MSR_CRD_ADRL");
                                                    break;
                                            }
                                        }

                                        // The header row for this employee is written before its
                                        // pair rows.
                                        SpFun.InsertValues(99, InLexValue, InValue);
                                        if (DaysLog != null)
                                        {
                                            foreach (yDataRow C in DaysLog.Rows)
                                            {
                                                bool InserData = false;
                                                InLexValue = "NewAgentGD,AttendanceGD,EmployeeNumber";
                                                InValue = "" + NewAgentGD + ",'" + AttendanceGD + ",'" + EmTb.GetString("EmployeeNumber") + "";
                                                // A pair row is inserted only if its in or out value
                                                // is a DateTime, and the times are formatted as
                                                // yyyy/MM/dd HH:mm:ss.
                                                if (C["InD0001"] is DateTime)
                                                {
                                                    InserData = true;
                                                    InLexValue += ",InClockLog";
                                                    InValue += "," +  (C["InD0001"]).GetDateValue().ToString("yyyy/MM/dd HH:mm:ss");
                                                }

                                                if (C["OutD0001"] is DateTime)
                                                {
                                                    InserData = true;
                                                    InLexValue += ",InClockLog";
                                                    InValue += "," + (C["OutD0001"]).GetDateValue().ToString("yyyy/MM/dd HH:mm:ss");
                                                }

                                                if (InserData) SpFun.InsertValues(116, InLexValue, InValue);
                                            }
                                        }
                                        if (DetFd.NoText() == false) SpFun.InsertValues(116, DetFd, DetVl);
                                    }
                                };
                                // This check runs when the progress form closes, on top of the one
                                // at the end of the tick.
                                PF.FormClosed += (fsender, fe) =>
                                {
                                    HRStaticsTools.CheckAfterSaveAttendance(AttendanceGD);
                                };
                                // One step per employee row in EmTb.
                                PF.StartProgress("Agents counting ... ", EmTb.Count);
                            }
                        }
                    }
                    else
                    {
                        while (LogsDays.Read())
                        {
                            // Rows without an AgentCode produce no detail.
                            if (LogsDays["AgentCode"].NoText()) continue;
                            if (ChkKeepManual.Checked && ("Select convert(bit,0) from ATTENDANCE.DA000 where ParentCode="
                                                          + AttendanceGD + " and isnull(ManualSource,0)=0 and PersonCode=" + LogsDays.GetString("AgentCode") + ""
                                ).GetNumber(DataAccessingType.ExecuteReader) > 0) continue;
                            double InDate = 0;
                            double OutDate = 0;
                            vl = "Rowguid,ParentCode,PersonCode,AgentCode";

                            //AgentsDayLog Declare
                            ProxyInserting = " " + AttendanceGD + ",'" + LogsDays.GetString("AgentCode") + "";
                            // Send FingerTime
                            if (!LogsDays["FingerTime"].NoText())
                            {
                                // MachineDate and MachineTime are both taken from the same
                                // FingerTime value.
                                vl += ",MachineDate";
                                InDate = LogsDays.GetDate("FingerTime").GetDateValue();
                                ProxyInserting += "," + InDate + "";
                            }

                            if (!LogsDays["FingerTime"].NoText())
                            {
                                vl += ",MachineTime";
                                OutDate = LogsDays.GetDate("FingerTime").GetDateValue();
                                ProxyInserting += "," + OutDate + "";
                            }

                            //----- END FingerTime

                            if (!LogsDays["VFV_INDX"].NoText())
                            {
                                // Log In Time 
                                vl += ",InLogData";
                                ProxyInserting += ",'" + SpFun.CString(LogsDays["VFV_INDX"]) + "'";
                            }
                            else if (!LogsDays["LogFingerInTime"].NoText())
                            {
                                // Ers Log In Time 
                                vl += ",InLogData";
                                // Used only when VFV_INDX is empty, so InLogData is added at most
                                // once per row.
                                ProxyInserting += ",'" + SpFun.CString(LogsDays["LogFingerInTime"]) + "'";
                            }

                            if (!LogsDays["VFF_INDX_PAPER"].NoText())
                            {
                                // Log IN Time From Paper Card
                                vl += ",InLogData_Paper";
                                // Single quotes are doubled so that the paper-card text stays one
                                // quoted SQL literal; the OutLogData_Paper value below is treated
                                // the same way.
                                ProxyInserting += ",'" + SpFun.CString(LogsDays["VFF_INDX_PAPER"]).Replace("'", "''") + "'";
                            }

                            if (!LogsDays["VTT_INDX_PAPER"].NoText())
                            {
                                // Log OUT Time From Paper Card
                                vl += ",OutLogData_Paper";
                                ProxyInserting += ",'" + SpFun.CString(LogsDays["VTT_INDX_PAPER"]).Replace("'", "''") + "'";
                            }

                            SpFun.InsertValues("· [[[1466754]]] ·", vl, ProxyInserting);
                        }
                    }
                    // Runs once per processed day in both modes, after its detail rows are
                    // written.
                    HRStaticsTools.CheckAfterSaveAttendance(AttendanceGD);
                }
                else
                {
                    // A day with no attendance still counts toward the progress bar.
                    Lpp.Text += " : " + Term("حضوری وجود ندارد") + ".";
                }

                Pgs.Value++;
            }
            else
            {
                // When Rd is exhausted the timer stops and a completion message is shown; the next
                // generation opens a new reader.
                Tmr.Stop();
                SpFun.MsgBox("· [[[231912]]] · ");
            }

            // Cleared on every path except the early return above, which clears it itself.
            InWork = false;
        }

        #endregion

        /// <summary>
        /// Stopping the timer here keeps a pending tick from running against a closing form.
        /// </summary>
        private void ImportAttendanceLogs_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Tmr != null) Tmr.Stop();
        }

        /// <summary>
        /// Runs the LOG_DataConcat procedure with argument 0; the form's controls are not updated
        /// afterward.
        /// </summary>
        private void BtnEmptyLog_Click(object sender, EventArgs e)
        {
            "exec ATTENDANCE.LOG_DataConcat 0".ExcuteThis();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires BtGenerate to xtrButton1_Click along with the close, empty-log, FormClosing and
        /// FormLoaded handlers; ChkKeepManual starts checked, and Pgs and Lpp stay hidden until the
        /// first generation.
        /// </summary>
        private void InitializeComponent()
        {
            Pnl = new Dalratra.Controls.ElnoRa.SpFlowLayoutPanel();
            Lpl = new Dalratra.Controls.Ribbon.ObdavoLabel();
            eDFDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            eDTDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            CmbTp = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            BtGenerate = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            Pgs = new Dalratra.Controls.Ribbon.ObdavoProgressBar();
            Lpp = new System.Windows.Forms.Label();
            ChkKeepManual = new Dalratra.Controls.Ribbon.XtrCheckBox();
            BtnEmptyLog = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            Pnl.SuspendLayout();
            SuspendLayout();
            // 
            // Pnl
            // 
            Pnl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Pnl.Controls.Add(Lpl);
            Pnl.Location = new System.Drawing.Point(12, 12);
            Pnl.Name = "Pnl";
            Pnl.Size = new System.Drawing.Size(252, 326);
            Pnl.TabIndex = 1;
            // 
            // Lpl
            // 
            Lpl.AutoSize = false;
            Lpl.Dock = System.Windows.Forms.DockStyle.Top;
            Lpl.Id = "· [[[1507834]]] ·";
            Lpl.Location = new System.Drawing.Point(0, 0);
            Lpl.Name = "Lpl";
            Lpl.Size = new System.Drawing.Size(250, 25);
            Lpl.TabIndex = 0;
            Lpl.Text = "· [[[295080]]] ·";
            Lpl.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Lpl.Word = "· [[[295080]]] ·";
            // 
            // eDFDate
            // 
            eDFDate.AllowNullValues = false;
            eDFDate.DateFormat = DateFormats.MinusShort;
            eDFDate.DateType = IDateType.Miladi;
            eDFDate.DateValue = 44466D;
            eDFDate.DefaultValue = new System.DateTime(0L);
            eDFDate.Id = "· [[[1507910]]] ·";
            eDFDate.LabelAreaWidthTemplate = "· [[[104786]]] ·";
            eDFDate.LabelText = "· [[[294340]]] ·";
            eDFDate.Location = new System.Drawing.Point(278, 12);
            eDFDate.MinimumSize = new System.Drawing.Size(50, 21);
            eDFDate.Name = "eDFDate";
            eDFDate.OnlyDate = true;
            eDFDate.SaveInField = "";
            eDFDate.Size = new System.Drawing.Size(296, 21);
            eDFDate.TabIndex = 2;
            eDFDate.Text = "· [[[1507986]]] ·";
            eDFDate.TextEditorWidth = 191;
            eDFDate.Value = new System.DateTime(2021, 9, 29, 0, 0, 0, 0);
            eDFDate.ValueEquation = "";
            eDFDate.Word = "· [[[294340]]] ·";
            // 
            // eDTDate
            // 
            eDTDate.AllowNullValues = false;
            eDTDate.DateFormat = DateFormats.MinusShort;
            eDTDate.DateType = IDateType.Miladi;
            eDTDate.DateValue = 44466D;
            eDTDate.DefaultValue = new System.DateTime(0L);
            eDTDate.Id = "· [[[1508010]]] ·";
            eDTDate.LabelAreaWidthTemplate = "· [[[104786]]] ·";
            eDTDate.LabelText = "· [[[294448]]] ·";
            eDTDate.Location = new System.Drawing.Point(278, 46);
            eDTDate.MinimumSize = new System.Drawing.Size(50, 21);
            eDTDate.Name = "eDTDate";
            eDTDate.OnlyDate = true;
            eDTDate.SaveInField = "";
            eDTDate.Size = new System.Drawing.Size(296, 21);
            eDTDate.TabIndex = 2;
            eDTDate.Text = "· [[[1507986]]] ·";
            eDTDate.TextEditorWidth = 191;
            eDTDate.Value = new System.DateTime(2021, 9, 29, 0, 0, 0, 0);
            eDTDate.ValueEquation = "";
            eDTDate.Word = "· [[[294448]]] ·";
            // 
            // CmbTp
            // 
            CmbTp.ClearOnNew = false;
            CmbTp.DataValue = null;
            CmbTp.DefaultValue = null;
            CmbTp.DisplayMemberIsTerm = false;
            CmbTp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbTp.DroppedDown = false;
            CmbTp.Editable = false;
            CmbTp.FormatInfo = null;
            CmbTp.FormatString = "";
            CmbTp.FormattingEnabled = false;
            CmbTp.Id = "· [[[1508104]]] ·";
            CmbTp.IsNeeded = false;
            CmbTp.LabelAreaWidthTemplate = "· [[[105584]]] ·";
            CmbTp.LabelText = "· [[[357594]]] ·";
            CmbTp.Location = new System.Drawing.Point(279, 81);
            CmbTp.Name = "CmbTp";
            CmbTp.OrderField = "· [[[23232]]] ·";
            CmbTp.ReserveWord = "";
            CmbTp.SaveInField = "";
            CmbTp.SearchCondition = "";
            CmbTp.Size = new System.Drawing.Size(296, 21);
            CmbTp.Sorted = false;
            CmbTp.SourceStatement = "";
            CmbTp.TabIndex = 3;
            CmbTp.TextEditorWidth = 277;
            CmbTp.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            CmbTp.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            CmbTp.Word = "· [[[357594]]] ·";
            // 
            // BtGenerate
            // 
            BtGenerate.Id = "· [[[1508180]]] ·";
            BtGenerate.Location = new System.Drawing.Point(278, 214);
            BtGenerate.MyCommand = FormCommand.None;
            BtGenerate.Name = "BtGenerate";
            BtGenerate.Size = new System.Drawing.Size(297, 23);
            BtGenerate.TabIndex = 4;
            BtGenerate.Text = "· [[[106356]]] ·";
            BtGenerate.Word = "· [[[106356]]] ·";
            BtGenerate.Click += xtrButton1_Click;
            // 
            // BtClose
            // 
            BtClose.Id = "· [[[1508256]]] ·";
            BtClose.Location = new System.Drawing.Point(278, 315);
            BtClose.MyCommand = FormCommand.None;
            BtClose.Name = "BtClose";
            BtClose.Size = new System.Drawing.Size(297, 23);
            BtClose.TabIndex = 4;
            BtClose.Text = "· [[[129516]]] ·";
            BtClose.Word = "· [[[129516]]] ·";
            BtClose.Click += BtClose_Click;
            // 
            // Pgs
            // 
            Pgs.DesiredWidth = 296;
            Pgs.Id = "· [[[248022]]] ·";
            Pgs.Location = new System.Drawing.Point(279, 274);
            Pgs.Name = "Pgs";
            Pgs.Size = new System.Drawing.Size(296, 23);
            Pgs.TabIndex = 78;
            Pgs.Text = "· [[[207844]]] ·";
            Pgs.Visible = false;
            // 
            // Lpp
            // 
            Lpp.Location = new System.Drawing.Point(273, 253);
            Lpp.Name = "Lpp";
            Lpp.Size = new System.Drawing.Size(300, 20);
            Lpp.TabIndex = 79;
            Lpp.Text = "· [[[155136]]] ·";
            Lpp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lpp.Visible = false;
            // 
            // ChkKeepManual
            // 
            ChkKeepManual.Checked = true;
            ChkKeepManual.CheckState = System.Windows.Forms.CheckState.Checked;
            ChkKeepManual.Id = "· [[[1508332]]] ·";
            ChkKeepManual.Location = new System.Drawing.Point(279, 117);
            ChkKeepManual.Name = "ChkKeepManual";
            ChkKeepManual.Size = new System.Drawing.Size(169, 23);
            ChkKeepManual.TabIndex = 80;
            ChkKeepManual.Text = "· [[[1195142]]] ·";
            ChkKeepManual.Word = "· [[[1195142]]] ·";
            // 
            // BtnEmptyLog
            // 
            BtnEmptyLog.Id = "· [[[1508438]]] ·";
            BtnEmptyLog.Location = new System.Drawing.Point(460, 117);
            BtnEmptyLog.MyCommand = FormCommand.None;
            BtnEmptyLog.Name = "BtnEmptyLog";
            BtnEmptyLog.Size = new System.Drawing.Size(115, 23);
            BtnEmptyLog.TabIndex = 4;
            BtnEmptyLog.Text = "· [[[1508540]]] ·";
            BtnEmptyLog.Word = "· [[[1508540]]] ·";
            BtnEmptyLog.Click += BtnEmptyLog_Click;
            // 
            // ImportAttendanceLogs
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(584, 350);
            Controls.Add(ChkKeepManual);
            Controls.Add(Lpp);
            Controls.Add(Pgs);
            Controls.Add(BtClose);
            Controls.Add(BtGenerate);
            Controls.Add(CmbTp);
            Controls.Add(BtnEmptyLog);
            Controls.Add(eDTDate);
            Controls.Add(eDFDate);
            Controls.Add(Pnl);
            Font = new System.Drawing.Font("· [[[106784]]] ·", 8.5F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "ImportAttendanceLogs";
            Text = "· [[[37458]]] ·";
            Word = "· [[[37458]]] ·";
            FormClosing += ImportAttendanceLogs_FormClosing;
            FormLoaded += ImportAttendanceLogs_FormLoaded;
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            Pnl.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
