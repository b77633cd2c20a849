/*
 * Static helpers for the HR screens that build and run SQL text against the attendance, vacation,
 * salary and agent tables, and return readers, tables, lists or generated query strings. Most
 * methods read company settings from DatabaseProperties.GeneralProperties, and the
 * _VacationFullCalculateKey flag switches several of them between two query shapes. Day values are
 * passed around as integer day numbers obtained through ToOADate or SpFun.GetDateValue. Salary
 * work flows from the attendance checks through vacation balances, refinements, additions and
 * deductions into BuildSalarySlip, which writes a header row and its detail rows, while formula
 * placeholders from GetFunctions and the extra-field lists feed ReportsTools.GetQuery. Log import
 * reads a delimited text file, maps its columns using the device's field settings and inserts the
 * parsed rows into AttendanceLog.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System;

using System.Runtime.CompilerServices;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Tools.Messages;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Reports;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using StringAndBool = StaticClasses.StringAndBool;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;


namespace Dalratra.Forms.DataEntry.HR
{
    public static partial class HRStaticsTools
    {
        #region Attendance_Basic

        /// <summary>
        /// Cache behind GeneralAttendanceTypes; it stays null until that property is first read,
        /// then holds the same list instance for the rest of the process.
        /// </summary>
        private static List<TowStringsValue> _generalAttendanceTypes;

        /// <summary>
        /// Guards a salary calculation over the day-number range FD..TD. A zero on either bound
        /// skips the check and allows the run. Otherwise it counts attendance rows in the range
        /// whose AttToSalary is above zero and, if any exist, asks the user a yes/no question and
        /// returns the answer, so a No stops the caller.
        /// </summary>
        public static bool AttendanceReady(int FD, int TD)
        {
            if (FD == 0 || TD == 0) return true;
            // Both bounds are inclusive, and FD and TD are inserted as plain integers, so callers
            // pass day numbers rather than date text.
            if (SpFun.GetNumber("Select Count(ID) From Attendance WHERE AttDate >= " + FD + " AND AttDate <= " + TD + " And AttToSalary > 0", DataAccessingType.AgentAccessing) > 0)
            {
                return SpFun.BooleanMessegeYesNo("في فترة الحساب توجد حالات حضور مضافة للمرتب أو مذهلة . إختر لا لوقف عملية الحساب و العمل على احتساب الأجر بعد التأكد من ألا تكون قد دخلت في أي مجمع للمرتبات . يمكن معالجة اي حالات مضافة للحساب من شاشة تعديل حضور الأفراد");
            }
            return true;
        }
        /// <summary>
        /// Each access to these three properties calls GetBoolean afresh; the properties keep no
        /// value of their own.
        /// </summary>
        public static bool HrInstallmentsAffectingSalarySlipEntry { get { return DatabaseProperties.GeneralProperties.GetBoolean(DatabaseProperties._HrInstallmentsAffectingSalarySlipEntryKey); } }
        public static bool ShowOperationDate { get { return DatabaseProperties.GeneralProperties.GetBoolean(DatabaseProperties._ShowOperationDateKey); } }
        public static bool StopAutoUpdate { get { return DatabaseProperties.GeneralProperties.GetBoolean(DatabaseProperties._StopAutoUpdateKey); } }



        /// <summary>
        /// Re-runs the post-save attendance check for every attendance row of the selected agents
        /// in the FDt..TDt range, stepping through them with a progress form. SctID only acts as a
        /// switch that selects every employee matching the configured employee condition; its value
        /// is never put into the query. AgtID restricts the run to one agent, and with AsNew false
        /// agents that already own an attendance row with AtStatus 0 are left out.
        /// </summary>
        public static void CheckAttData(DateTime? FDt, DateTime? TDt,string SctID, string AgtID,bool AsNew)
        {
            // A single given date stands for both ends, so one date means a one-day range; either
            // side can fill the other.
            if (FDt == null) FDt = TDt;
            if ( TDt == null) TDt = FDt;
            string SQl = "";
            string EmpCond = DatabaseProperties.GeneralProperties.GetKey(DatabaseProperties._EmployeesCondQueryKey);
            // With no configured employee condition and no agent there is nothing to select, so
            // the method returns before any SQL is built.
            if (SpFun.NoText(EmpCond) && SpFun.NoText(AgtID)) return;
            if (AsNew)
            {
                if (!SpFun.NoText(SctID))
                {
                    // An agent is kept when hired on or before the range start and, when a zero or
                    // null DateOutWork is read as the large fallback day number, not leaving
                    // before the range end.
                    SQl = "Select ID from Agents WHERE (" + EmpCond + ") AND DateInWork <= " + SpFun.GetDateValue(FDt.Value) + " AND IsNull(NullIf(DateOutWork, 0), 2958465) >= " + SpFun.GetDateValue(TDt.Value);
                }
                else if (!SpFun.NoText(AgtID))
                {
                    // Here the employee condition is optional: when it is empty, only the ID match
                    // and the two employment-date tests remain.
                    SQl = "Select ID from Agents WHERE (ID = " + AgtID + ") AND " + (SpFun.NoText(EmpCond) ? "" : "(" + EmpCond + ") AND") + " DateInWork <= " + SpFun.GetDateValue(FDt.Value) + " AND IsNull(NullIf(DateOutWork, 0), 2958465) >= " + SpFun.GetDateValue(TDt.Value);
                }
            }
            else
            {
                if (!SpFun.NoText(SctID))
                {
                    SQl = "Select ID from Agents WHERE (" + EmpCond + ") AND DateInWork <= " + SpFun.GetDateValue(FDt.Value) + " AND IsNull(NullIf(DateOutWork, 0), 2958465) >= " + SpFun.GetDateValue(TDt.Value);
                }
                else if (!SpFun.NoText(AgtID))
                {
                    SQl = "Select ID from Agents WHERE (ID = " + AgtID + ") AND DateInWork <= " + SpFun.GetDateValue(FDt.Value) + " AND IsNull(NullIf(DateOutWork, 0), 2958465) >= " + SpFun.GetDateValue(TDt.Value) + " And ID NOT IN (Select AtOwner From Attendance Where AtStatus = 0)";
                }
            }

            // SQl stays empty when neither SctID nor AgtID has text, and the method then ends with
            // no work.
            if (!SpFun.NoText(SQl))
            {
                TBReader Rd = SpFun.GetTBReader(SQl, DataAccessingType.AgentAccessing);
                if (Rd != null)
                {
                    if (Rd.Count > 0)
                    {

                        // The handler and StartProgress share the reader Rd. Each step moves Rd
                        // one row forward, so the step count passed below must equal Rd.Count for
                        // every agent to be visited once.
                        ProgressForm Frm = new ProgressForm();
                        Frm.CurrentStepChanged += delegate(object s, EventArgs t)
                        {
                            if (Rd.Read())
                            {
                                // Attendance IDs are gathered per agent for the same inclusive
                                // date range, and CheckAfterSaveAttendance runs on each one in
                                // turn.
                                TBReader RdA = SpFun.GetTBReader("Select ID From Attendance Where at_Owner = " + Rd.GetString(0) + " AND AttDate >= " + SpFun.GetDateValue(FDt.Value) + " AND AttDate <= " + SpFun.GetDateValue(TDt.Value), DataAccessingType.AgentAccessing);
                                while (RdA != null && RdA.Read()) CheckAfterSaveAttendance(RdA.GetString(0));
                            }
                        };
                        Frm.StartProgress(Messages.UpdateSalariesMessage, Rd.Count);
                    }
                }
            }
        }

        #endregion
        #region على حساب

        /// <summary>
        /// Returns an account ID for employee Emp whose account row satisfies Cat, a raw SQL
        /// condition that is inserted as is. The first subquery looks for such an account owned
        /// directly by the employee and with no parent account (ac_Owner null or not above zero).
        /// When that yields null, IsNull falls back to the first matching account owned by the
        /// employee's AgOwner. An empty result means neither exists.
        /// </summary>
        public static string GetExtraAccount(string Emp, string Cat)
        {
            string SQlComm = "Select IsNull((Select Top (1) ID from Accounts WHERE " + Cat + " AND TpOwner = " + Emp + " And (ac_Owner is Null Or ac_Owner <= 0) Order By IsnUll((Select IsNull(AgOwner,0) from Agents WHERE ID = " + Emp + "),0) Desc),(Select Top (1) ID from Accounts WHERE " + Cat + " AND TpOwner = (Select IsNull(AgOwner,0) from Agents WHERE ID = " + Emp + ")))";
            return SpFun.GetString(SQlComm, DataAccessingType.AgentAccessing);
        }

        #endregion

        #region ساعات اجازة

        /// <summary>
        /// Returns a one-row reader for the single day Dt: a localized title and the sum of delay
        /// and overtime over the agent's entries of type 2. With no matching rows, SQL SUM yields
        /// null for AttTm.
        /// </summary>
        public static TBReader GetDayHourlyVacations(int Dt,string Ag)
        {
            return SpFun.GetTBReader("Select N'" + ProgramLanguage.Term("Refinements") + "' as AttTitle, sum(AttDelay) + sum(OvertTime) as AttTm from Attendance WHERE AttDate >= " + Dt + " And AttDate <= " + Dt + " And at_Owner = " + Ag  + " And at_EntType = 2", DataAccessingType.AgentAccessing); 
        }

        #endregion
        #region استحقاق اجازة
        /// <summary>
        /// Gives a start day number. An Emp ID longer than ten characters is looked up, and the
        /// agent's DateInWork as a day number less 2 is returned. Shorter IDs skip the lookup and
        /// return InDate's day number.
        /// </summary>
        public static int GetStartDate(string Emp,DateTime InDate)
        {
            if (Emp.Length > 10)
            {
                DateTime DtDT = SpFun.GetDate("Select DateInWork From Agents Where ID = '" + Emp + "'").Value;
                return (int)DtDT.ToOADate() - 2;
            }
            else return (int)InDate.ToOADate();
        }
        /// <summary>
        /// Balance = FixedVacationsDays scaled by the share of a 365-day year covered by FD..TD,
        /// minus the days already taken. Only the first row of the info reader is used, so passing
        /// a specific Vc gives that type's balance. Example: 30 fixed days, TD - FD = 73 and 4 days
        /// taken give 30 * 0.2 - 4 = 2.
        /// </summary>
        public static double GetVacationBalance(string Ag, string Vc,int FD, int TD)
        {
            double Rr = 0;
            // A missing start with a known end takes its start from GetStartDate, using TD
            // converted back to a DateTime as the fallback date.
            if (FD == 0 && TD > 0)
            {
                FD = GetStartDate(Ag, DateTime.FromOADate(TD));
            }
            TBReader Rd = GetVacationsInfos(Ag, Vc, FD, TD);
            // A null reader (empty Ag) or a reader with no rule rows leaves the balance at 0.
            if (Rd != null)
            {
                if (Rd.Read())
                {
                    Rr = (Rd.GetDouble("FixedVacationsDays") * ((double)(TD - FD) / 365)) - Rd.GetDouble("VacationTakenDays");
                }
            }
            return Rr;
        }
        /// <summary>
        /// Builds a reader of vacation rules for the agent's salary type, with one row per vacation
        /// type, or only type Vc when one is given. The 0.0 placeholder columns are filled in the
        /// loop. Entitlement comes from the rule's condition query when one exists, or else from
        /// its fixed maximum. Days taken are summed from vacation documents dated FD..TD inclusive.
        /// Returns null for an empty agent.
        /// </summary>
        public static TBReader GetVacationsInfos(string Ag, string Vc,int FD, int TD)
        {
            if (SpFun.NoText(Ag)) return null;
            TBReader Rd =SpFun.GetTBReader("Select VacationsRules.VcTpID as ID, st_MaxVacationsCondition, st_MaxVacationsDays, 0.0 as FixedVacationsDays, 0.0 as VacationTakenDays from SalaryTypes INNER JOIN VacationsRules ON VacationsRules.st_Owner = SalaryTypes.ID WHERE 1 = 1" + (SpFun.NoText(Vc) ? "" : " AND VacationsRules.VcTpID = '" + Vc + "'") + " AND SalaryTypes.ID = (Select SalaryType From Agents WHERE ID = " + Ag + ")",DataAccessingType.Company_Year);
            string Cnd = "";
            while (Rd.Read())
            {
                if (!SpFun.NoText(Rd["st_MaxVacationsCondition"]))
                {
                    // ReportsTools.GetQuery turns the stored condition template into SQL for this
                    // agent and period, and that query's single value becomes the entitlement.
                    Cnd = Dalratra.Forms.Reports.ReportsTools.GetQuery(Rd.GetString("st_MaxVacationsCondition"), Ag, FD, TD, null);
                    Rd["FixedVacationsDays"] = SpFun.GetObject(Cnd, DataAccessingType.AgentAccessing);
                }
                else Rd["FixedVacationsDays"] = Rd["st_MaxVacationsDays"];
                Rd["VacationTakenDays"] = SpFun.GetNumber("Select SUM(Isnull(VcDays,0)) from VacationsDocments WHERE VcTpID = '" + Rd.GetString("ID") + "' AND VcAgent = " + Ag + " And (VcDate >= " + FD + " AND VcDate <= " + TD + ")", DataAccessingType.AgentAccessing);
            }
            // The loop consumed every row; resetting the index to -1 lets the caller's first Read
            // return the first row again, which GetVacationBalance relies on.
            Rd.CurrentRowIndex = -1;
            return Rd;
        }
        #endregion

        /// <summary>
        /// Lazily builds the list of general attendance status keys with their display titles. The
        /// fourth title is taken from MainStatics.Administration.Table_Name at first access and is
        /// not read again.
        /// </summary>
        public static List<TowStringsValue> GeneralAttendanceTypes
        {
            get
            {
                if (_generalAttendanceTypes == null)
                {
                    _generalAttendanceTypes = new List<TowStringsValue>();
                    _generalAttendanceTypes.Add(new TowStringsValue(HREnumTools.fldAttstatusAbsence, "غياب"));
                    _generalAttendanceTypes.Add(new TowStringsValue(HREnumTools.fldAttstatusAttendance, "حضور"));
                    _generalAttendanceTypes.Add(new TowStringsValue(HREnumTools.fldAttStatusVacation, "اجازة"));
                    _generalAttendanceTypes.Add(new TowStringsValue(HREnumTools.fldAttstatusOfficialWork, MainStatics.Administration.Table_Name));
                    _generalAttendanceTypes.Add(new TowStringsValue(HREnumTools.fldAttstatusOfficial, "عطلة رسمية"));
                }
                return _generalAttendanceTypes;
            }
        }

        /// <summary>
        /// True when the _VacationFullCalculateKey setting holds a number above zero.
        /// GetEmployeeVacationRefinement uses this to choose its calculation branch, while other
        /// methods read the same key as a boolean.
        /// </summary>
        public static bool FullAttendanceOptions
        {
            get { return DatabaseProperties.GeneralProperties.GetNumber(DatabaseProperties._VacationFullCalculateKey) > 0; }
        }

        /// <summary>
        /// Returns a new list on each call, Monday first through Sunday. Each entry is keyed by the
        /// English DayOfWeek name and carries a localized title, so stored keys do not depend on
        /// the interface language.
        /// </summary>
        public static List<TowStringsValue> GetDays()
        {
            List<TowStringsValue> Lst = new List<TowStringsValue>();
            Lst.Add(new TowStringsValue(DayOfWeek.Monday.ToString(), ProgramLanguage.Term("الإثنين")));
            Lst.Add(new TowStringsValue(DayOfWeek.Tuesday.ToString(), ProgramLanguage.Term("الثلاثاء")));
            Lst.Add(new TowStringsValue(DayOfWeek.Wednesday.ToString(), ProgramLanguage.Term("الأربعاء")));
            Lst.Add(new TowStringsValue(DayOfWeek.Thursday.ToString(), ProgramLanguage.Term("الخميس")));
            Lst.Add(new TowStringsValue(DayOfWeek.Friday.ToString(), ProgramLanguage.Term("الجمعة")));
            Lst.Add(new TowStringsValue(DayOfWeek.Saturday.ToString(), ProgramLanguage.Term("السبت")));
            Lst.Add(new TowStringsValue(DayOfWeek.Sunday.ToString(), ProgramLanguage.Term("الأحد")));
            return Lst;
        }

        /// <summary>
        /// Runs after an attendance row is saved. The stored procedure runs first, so the owner,
        /// date and entry type read afterwards reflect any change it made, and those three values
        /// then drive SetDayaddVacations. An ID with no attendance row ends right after the
        /// procedure.
        /// </summary>
        public static void CheckAfterSaveAttendance(string sID)
        {
            DataFunctions.ExcuteThis("Exec pp_CheckAttendanceData '" + sID + "'", 600);
            TBReader Rd = SpFun.GetTBReader("Select at_Owner,AttDate,At_EntType from Attendance Where ID = '" + sID + "'", DataAccessingType.AgentAccessing);
            if (Rd.Read()) SetDayaddVacations(Rd.GetString(0), Rd.GetInt("AttDate"), Rd.GetString("At_EntType"));
        }

        /// <summary>
        /// Rebuilds the additional-vacation entries for agent Att on day AttDate. If any
        /// DayAdditionalVacations row covers that day, for any agent, nothing changes. Otherwise
        /// all of the agent's rows are deleted. Then, for each of the agent's salary types that is
        /// active on that date and matches entry type AttTp, one row is inserted holding the agent,
        /// the salary type ID and the text from GetDayaddVacations; empty text is skipped.
        /// </summary>
        public static void SetDayaddVacations(string Att, int AttDate, string AttTp)
        {
            if (SpFun.GetNumber("Select COUNT(ID) From DayAdditionalVacations Where AttDate <= " + AttDate.ToString() + " AND FinishDate >= " + AttDate.ToString(), DataAccessingType.AgentAccessing) > 0) return;
            // The delete removes every row of the agent, not only the rows for this day, before
            // the inserts below.
            DataFunctions.ExcuteThis("Delete From DayAdditionalVacations Where AttOwner = '" + Att + "'");
            TBReader Rd = SpFun.GetTBReader("Select ID, AdditionalVacation From SalaryTypes WHERE StartDate <= " + AttDate.ToString() + " AND (EndDate = 0 OR EndDate >= " + AttDate.ToString() + ") AND AttType = '" + AttTp + "' AND ID = (Select SalaryType From Agents WHERE ID = " + Att + ")", DataAccessingType.AgentAccessing);
            string Sql = "";
            while (Rd.Read())
            {
                // The arguments are the same on every pass, so each inserted row carries the same
                // text and the rows differ only by salary type ID.
                Sql = GetDayaddVacations(Att, AttDate);
                if (!SpFun.NoText(Sql)) SpFun.InsertValues(99, "DayAdditionalVacations", "'" + Att + "','" + Rd.GetString(0) + "','" + Sql + "'");
            }
        }
        /// <summary>
        /// Returns st_AddVacations of the salary type named by the agent's latest
        /// SalaryTypesDetailes row that starts on or before inDate, or empty text when no such row
        /// exists.
        /// </summary>
        public static string GetDayaddVacations(string Em, int inDate)
        {
            string strSql = "Select st_AddVacations from SalaryTypes WHERE ID = (SELECT TOP 1 st_Owner FROM SalaryTypesDetailes WHERE StartDate <= " + inDate.ToString() + " AND Agent = " + Em + " Order By StartDate DESC)";
            return SpFun.GetString(strSql, DataAccessingType.AgentAccessing);

        }
        /// <summary>
        /// Returns SQL text only, not a count: a query that counts CustomAttendance rows on day dID
        /// whose type passes GetCustomAttType's filter. An empty Ag leaves out the agent
        /// restriction.
        /// </summary>
        public static string GetCustomAttTypeByDay(string Ag, int dID)
        {
            string _Rr="";
            _Rr = "Select ISNull(Count(ID),0) From CustomAttendance Where 1 = 1" + GetCustomAttType(Ag) + " AND CtDate = " + dID;
            return _Rr;
        }

        /// <summary>
        /// Returns a filter fragment that starts with " AND". It keeps rows whose ctType equals
        /// st_CustomHRTypes from the most recent salary detail starting on or before the row's
        /// ctDate. The subquery expects ctDate from the enclosing query over CustomAttendance. A
        /// non-empty Ag also limits the filter to that agent's salary type.
        /// </summary>
        public static string GetCustomAttType(string Ag)
        {
            string _Rr =  " AND (ctType IN (SELECT TOP 1 st_CustomHRTypes FROM SalaryTypesDetailes INNER JOIN SalaryTypes ON SalaryTypesDetailes.st_Owner = SalaryTypes.ID WHERE ctDate >= StartDate" + (Ag.Length > 0 ? " AND SalaryTypes.ID = (Select SalaryType From Agents WHERE ID = '" + Ag + "')" : "") + " ORDER BY SalaryTypesDetailes.StartDate DESC))";
            return _Rr;
        }
        /// <summary>
        /// Builds the fingerprint source choices as six rows indexed 0 to 5, each with the enum
        /// value as its ID and a localized title.
        /// </summary>
        public static yDataTable GetFingerPrintTypes()
        {
            yDataTable Dt = new yDataTable();
            Dt[0, TBReader.fldID] = (int)enFingerPrintType.lgiSupremaBio;
            Dt[0, TBReader.fldTitle] = ProgramLanguage.Term("سوبريما");
            Dt[1, TBReader.fldID] = (int)enFingerPrintType.lgiZKTeco;
            Dt[1, TBReader.fldTitle] = ProgramLanguage.Term("ZKTeco");
            Dt[2, TBReader.fldID] = (int)enFingerPrintType.lgiLocalFileLog;
            Dt[2, TBReader.fldTitle] = ProgramLanguage.Term("ملف نصي");
            Dt[3, TBReader.fldID] = (int)enFingerPrintType.lgiLocalFile_Memory;
            Dt[3, TBReader.fldTitle] = ProgramLanguage.Term("ملف نصي مؤقت");
            Dt[4, TBReader.fldID] = (int)enFingerPrintType.lgiRemoteAccessDevice;
            // Each of the two web-based choices joins two localized terms with a '*' in one title.
            Dt[4, TBReader.fldTitle] = ProgramLanguage.Term("بصمة الويب") + "*" + ProgramLanguage.Term("الموبيل من خلال الإنترنت");
            Dt[5, TBReader.fldID] = (int)enFingerPrintType.lgiRemoteAccessDevice_Memory;
            Dt[5, TBReader.fldTitle] = ProgramLanguage.Term("بصمة الويب") + "*" + ProgramLanguage.Term("ZKTeco");
            return Dt;
        }

        #region Functions

        /// <summary>
        /// Each of these four wrappers runs one stored procedure with the ID as a quoted string
        /// literal. Single quotes are doubled so that an ID containing one still forms a valid
        /// literal. CheckEmployee returns early on empty input, while the other three pass a null
        /// as an empty string.
        /// </summary>
        public static void CheckEmployee(string G)
        {
            if (SpFun.NoText(G)) return;
            DataFunctions.ExcuteThis("Exec  pp_CheckEmployee '" + G.Replace("'", "''") + "'");
        }
        public static void CheckBiggingCardActions(string G)
        {
            DataFunctions.ExcuteThis("Exec  pp_CheckBiggingCardActions '" + (G ?? "").Replace("'", "''") + "'");
        }
        public static void CheckTimeCard(string G)
        {
            DataFunctions.ExcuteThis("Exec  Checktimecard '" + (G ?? "").Replace("'", "''") + "'");
        }

        public static void CheckRefinementCard(string G)
        {
            DataFunctions.ExcuteThis("Exec  CheckRefinementCard '" + (G ?? "").Replace("'", "''") + "'");
        }

        /// <summary>
        /// The ReportPeriodClass instance is not kept, so any binding of the combo and the two date
        /// editors must come from its constructor.
        /// </summary>
        public static void PreparePeriodCombo(XtrDataCombo Cmb, System.Windows.Forms.Form Frm, XtrDataDate _eDFDate, XtrDataDate _eDToDate)
        {
            ReportPeriodClass RrPrp = new ReportPeriodClass(Cmb, Frm, _eDFDate, _eDToDate);
        }
         
        /// <summary>
        /// Returns the distinct salary periods used by merged salary components, sorted, with fldID
        /// set to a 1-based position. Three periods get IDs 1, 2 and 3 in sort order; these IDs are
        /// positions, not database keys.
        /// </summary>
        public static yDataTable GetSalariesPeriods()
        {
            yDataTable Dt = new yDataTable(SpFun.GetTable("Select SalaryPeriod from SalaryMergeComponent GROUP BY SalaryPeriod ORDER BY SalaryPeriod", DataAccessingType.Company_Year));
            for (int I = 1; I <= Dt.Count; I++) Dt[I - 1, TBReader.fldID] = I;
            return Dt;
        }

        /// <summary>
        /// Writes one salary slip: a header row in SalaryMergeComponent keyed by a new GUID, then
        /// one detail row per entry of Lst, then dynamic bond checks and, when configured, the
        /// marking of the employee's installments in the period. Returns the GUID on success.
        /// Returns an empty string when inputs are missing, a slip already exists, no currency is
        /// found or an exception occurs.
        /// </summary>
        public static string BuildSalarySlip(string Drtion, int FDate, int TDate, string TypeID, string Emp, double Blnc, List<Strings4Doubles3Bool1> Lst, string Cr)
        {
            // Employee, period type and both day numbers are all required, and a day number of
            // zero counts as missing.
            if (SpFun.NoText(Emp) || SpFun.NoText(TypeID) || SpFun.NoNumber(FDate) || SpFun.NoNumber(TDate)) return "";
            if (!SpFun.NoText(Drtion))
            {
                // This duplicate check runs only when a duration (SalaryYears) is given. An
                // existing slip for the same period type, duration, agent and start day stops the
                // call with "".
                if (SpFun.GetNumber("Select Count(ID) From  SalaryMergeComponent WHERE SalaryPeriod = '" + TypeID + "' and SalaryYears = '" + Drtion + "' AND Agent = " + Emp + " And (FDate = " + FDate.ToString() + ")", DataAccessingType.AgentAccessing) > 0) return "";
            }
            string Index = Guid.NewGuid().ToString();
            // Currency is taken in this order: the Cr argument, then the period's pay_Currency,
            // then the default currency. A period ID with no SalaryPeriods row ends the call even
            // when a default currency exists.
            if (SpFun.NoText(Cr))
            {
                TBReader Rd = SpFun.GetTBReader("Select pay_Currency from SalaryPeriods WHERE ID = '" + TypeID + "'", DataAccessingType.Company_Year);
                if (!Rd.Read()) return ""; else Cr = Rd.GetString("pay_Currency");
            }
            if (SpFun.NoText(Cr)) Cr = DatabaseProperties.DefaultCurrency;
            if (SpFun.NoText(Cr)) return "";
            // This rate converts the detail amounts that carry no currency of their own, as in the
            // Number * Rate values below.
            double Rate = DatabaseValues.CurrencyRate(Cr);
            // The header is inserted before any detail row because each detail row carries Index
            // to link it to this header.
            string Sql = "Insert Into SalaryMergeComponent Values ('" + Index + "','" + TypeID + "','" + Cr + "'," + Rate.ToString() + ",'" + Emp + "'," + FDate.ToString() + "," + TDate + "," + Blnc.ToString() + ",'" + (SpFun.NoText(Drtion) ? "" : Drtion) + "','',NULl," + Statics.CurrentUser + "," + Statics.CurrentGroup + ")";
            try
            {
                DataFunctions.ExcuteThis(Sql);
                foreach (Strings4Doubles3Bool1 Rec in Lst)
                {
                    Strings4Doubles3Bool1 Rm = Rec;
                    string Updt = "";
                    string Vl = "";
                    // A line that has no currency of its own, and whose second amount is zero or
                    // whose third text is empty, has both of those reset so that no stale values
                    // are written.
                    if (SpFun.NoValue(Rm.Value2) && (Rm.Number2 == 0 || SpFun.NoText(Rm.Value3)))
                    {
                        Rm.Number2 = 0;
                        Rm.Value3 = "";
                    }
                    // From this point Cr holds the current line's currency rather than the
                    // header's; the header currency is not needed after the header insert.
                    Cr = Rm.Value2;
                    Updt = "Insert into SalaryMergeComponentDetailes";
                    Vl = "'" + Index + "','" + Rm.Value1 + "'," + (!SpFun.NoText(Cr) ? "'" + Cr + "'" : "NULL") + ",'" + Emp + "'," + SpFun.CInt(Rm.Bool01).ToString();
                    // The sign of Number chooses the column group. Positive amounts go to Number,
                    // SNumber and SValue; negative ones go to NumberP, SNumberP and SValueP with
                    // their signs flipped; zero lines write nothing. Without a line currency the
                    // values are Number and Number * Rate, and with one they are Number2 and
                    // Number3. Example: Number -50 with no currency and Rate 2 gives 50 and 100 in
                    // the P group.
                    if (Rm.Number > 0)
                    {
                        Updt = Updt + ",Number,SNumber,SValue";
                        if (SpFun.NoText(Cr)) Vl = Vl + "," + Rm.Number.ToString() + "," + (Rm.Number * Rate).ToString();
                        else Vl = Vl + "," + Rm.Number2.ToString() + "," + Rm.Number3.ToString();
                    }
                    else if (Rm.Number < 0)
                    {
                        Updt = Updt + ",NumberP,SNumberP,SValueP";
                        if (SpFun.NoText(Cr)) Vl = Vl + "," + ((Rm.Number) * -1).ToString() + "," + (Rm.Number * -1 * Rate).ToString();
                        else Vl = Vl + "," + ((Rm.Number2) * -1).ToString() + "," + ((Rm.Number3) * -1).ToString();
                    }
                    else
                    {
                        // Clearing Updt marks the line as skipped for the check below.
                        Updt = Vl = "";
                    }
                    if (!SpFun.NoText(Updt))
                    {
                        SpFun.InsertValues(121, Updt, Vl);
                    }
                }
                DatabaseValues.CheckDinamicBondTools(Index);
                // This option holds the installment type that salary slips settle. When it is set,
                // each installment of that type for the employee dated FDate..TDate (TDate + 1 is
                // the exclusive bound) is stamped with TDate and mode 2, and its bond entry is
                // checked again.
                string s = DatabaseProperties.GetGuidOption(DatabaseProperties.OwnSalaryIns_Con_Key);
                if (!SpFun.NoText(s))
                {
                    TBReader ds = SpFun.GetTBReader("Select ID,iaBond from InstallmentDetails WHERE insType = '" + s + "' AND insAgent = " + Emp + " AND (insDate >= " + FDate.ToString() + " AND insDate < " + (TDate+1).ToString() + ")", DataAccessingType.AgentAccessing);
                    while (ds.Read())
                    {
                        DataFunctions.ExcuteThis("UPDATE InstallmentDetails SET iaDate = " + TDate.ToString() + ",iaMode = 2 WHERE ID = " + ds.GetString(TBReader.fldID));
                        DatabaseValues.CheckBondEntry(ds.GetString("iaBond"));
                    }
                }
                return Index;
            }
            catch (Exception Err)
            {
                // Any failure in the inserts or the follow-up steps is shown together with the
                // header SQL and reported to the caller as an empty string.
                DatabaseVoids.ShowError(Err, Sql);
                return "";
            }
        }

        /// <summary>
        /// Formats a duration held as days plus a fractional day. Whole days are printed with the
        /// Arabic day word, then the fraction becomes hours and minutes through the time of day
        /// from FromOADate. Example: 2.75 gives "2 يوم 18:00", 0.5 gives "12:00", and 0 gives an
        /// empty string.
        /// </summary>
        public static string ViewMergedTime(double Vl)
        {
            if (Vl == 0) return "";
            string Rr = "";
            if (Vl >= 1)
            {
                int Dn = (int)Vl;
                if (Dn > Vl) Dn--;
                Rr = Rr + Dn.ToString() + " يوم ";
                Vl -= Dn;
            }
            DateTime Dt = DateTime.FromOADate(Vl);
            Rr = Rr + Dt.Hour.ToString() + ":" + Dt.Minute.ToString("00");
            return Rr;
        }

        /// <summary>
        /// Applies the configured salary rounding. KeyRounded selects the mode: 1, 2 and 3 call
        /// SpFun.MathRoundNumber, MathRoundUpNumber and MathRoundDownNumber, with KeyRoundedAmount
        /// as the step. A step of zero or below, or any other mode, returns Slr unchanged.
        /// </summary>
        public static double NetSalary(double Slr)
        {
            int ndx = DatabaseProperties.GeneralProperties.GetInt(DatabaseProperties.KeyRounded);
            double dbl = DatabaseProperties.GeneralProperties.GetNumber(DatabaseProperties.KeyRoundedAmount);
            double Rr = Slr;
            if (dbl > 0)
            {
                switch (ndx)
                {
                    case 1:
                        return SpFun.MathRoundNumber(Slr, dbl);
                    case 2:
                        return SpFun.MathRoundUpNumber(Slr, dbl);
                    case 3:
                        return SpFun.MathRoundDownNumber(Slr, dbl);
                }
            }
            return Rr;
        }


        /// <summary>
        /// Sums VcDays over the vacation rules for type Vct under the agent's salary type. Only
        /// rules whose window starts on or before the hire date and ends on or after the leaving
        /// date (0 when unset) count. The result is truncated to int, and 0 is returned when either
        /// argument is empty. Vct is inserted unquoted, so it must be a numeric ID.
        /// </summary>
        public static int AllowedVacationDays(string Emp, string Vct)
        {
            if (SpFun.NoText(Emp) || SpFun.NoText(Vct)) return 0;
            return (int)SpFun.GetNumber("Select Sum(IsNull(VcDays,0)) From VacationsRules Where st_Owner = (Select IsNUll((Select SalaryType From Agents WHERE ID = " + Emp + "),0))  AND "+
                                        "(VcTpID = " + Vct + ") AND" +
                                        " (VcStartDate <= (Select IsNull((Select DateInWork From Agents WHERE ID = " + Emp + "),0))) AND (VcEndDate >= IsNull((Select DateOutWork from Agents WHERE ID = " + Emp  + "),0))",DataAccessingType.AgentAccessing);
        }

        /// <summary>
        /// Returns the agent's NID expiry date, or null when no row exists or the value is not a
        /// DateTime, such as a database null.
        /// </summary>
        public static DateTime? GetLastExpiryDate(string Emp)
        {
            object ooo = SpFun.GetObject("Select ExpiryDate From NIDForAgents WHERE AgOwner = '" + Emp + "'",DataAccessingType.AgentAccessing);
            if (ooo is DateTime) return (DateTime)ooo;
            else return null;
        }

        /// <summary>
        /// Reads a delimited text file into a table with one row per line and columns named
        /// fldField plus a two-digit index (00, 01, ...). A RwsCount above zero caps the number of
        /// rows; zero reads every line.
        /// </summary>
        public static yDataTable ReadLogFile(string Lc,string Spltr,int RwsCount)
        {
            yDataTable Tbl = new yDataTable();
            try
            {
                string Ord = SpFun.ReadTextFile(Lc);
                // Lines are split on '\n' only; a trailing '\r' left by Windows line ends is
                // removed by the Trim on each field.
                string[] Lns = Ord.Split('\n');
                char Splt;
                // Quotes are stripped and case is folded only for this match: the two-character
                // text \t means a tab, and a single space means a space. Any other separator goes
                // to Convert.ToChar, which throws unless it is a single character, and the empty
                // catch then returns the table as filled so far.
                switch (Spltr.Replace("\"", "").Replace("'", "").ToLowerInvariant())
                {
                    case "\\t":
                        Splt = '\t';
                        break;
                    case " ":
                        Splt = ' ';
                        break;
                    default:
                        Splt = Convert.ToChar(Spltr);
                        break;
                }
                int RwCnt = 0;
                foreach (string Lne in Lns)
                {
                    int IPr = 0;
                    foreach (string Parms in Lne.Split(Splt))
                    {
                        Tbl[RwCnt, TBReader.fldField + IPr.ToString("00")] = Parms.Trim();
                        IPr++;
                    }
                    // The limit is tested after each row is filled, so with RwsCount 5 the loop
                    // stops once five rows exist.
                    if (RwsCount > 0)
                    {
                        if (Tbl.Rows.Count >= RwsCount) break;
                    }
                    RwCnt++;
                }
            }
            catch
            {
            }
            return Tbl;
        }

        /// <summary>
        /// Returns the vacation type and days of the agent's vacation documents dated FD..TD
        /// inclusive.
        /// </summary>
        public static TBReader GetVacationsBetween(string Ag, int FD, int TD)
        {
            return SpFun.GetTBReader("Select VcTpID,VcDays from VacationsDocments WHERE VcAgent = " + Ag + " And (VcDate >= " + FD.ToString() + " AND VcDate <= " + TD.ToString() + ")", DataAccessingType.AgentAccessing);
        }

        public static void CheckSinglePayrollBond()
        {
        }

        /// <summary>
        /// Runs a maintenance pass in two steps. First, timecards that point to refinements that no
        /// longer exist get refinement 0. Then agents with no salary type rule and no group receive
        /// the first Marketing_Field_Groups row by RecordNo, restricted to the configured employee
        /// group when EmployeesGroupGuide has text.
        /// </summary>
        public static void UpdateEmployeeProperty()
        {
            string gd = EmployeesGroupGuide;
            DataFunctions.ExcuteThis("Update TimeCard Set tcRefinement = 0 Where tcRefinement not IN (SELECT ID from Refinements)");
            if (SpFun.NoText(gd))
            {
                DataFunctions.ExcuteThis("Update Agents SET agSalaryTypeRule = (Select TOP 1 ID From Marketing_Field_Groups ORDER BY RecordNo) Where IsNull(agSalaryTypeRule,0) = 0 AND agGroupID IS NULL");
            }
            else
            {
                DataFunctions.ExcuteThis("Update Agents SET agSalaryTypeRule = (Select TOP 1 ID From Marketing_Field_Groups WHERE Marketing_Field_Groups.GroupID = '" + gd + "' ORDER BY RecordNo) Where IsNull(agSalaryTypeRule,0) = 0 AND agGroupID IS NULL");
            }
        }

        /// <summary>
        /// Returns one entry per refinement that appears on the employee's timecards with status 1
        /// in FD..TD, holding its ID, its name and the summed tcRefinement column.
        /// </summary>
        public static List<TowStringsAndDouble> GetRefinements(string Emp, int FD, int TD)
        {
            // Incrementing TD lets the query use tcDate < TD while still including the whole last
            // day, so FD 100 and TD 130 cover days 100 to 130.
            TD++;

            TBReader Rd = SpFun.GetTBReader("Select Refinements.ID as ID,rfName,SUM(tcRefinement) as tcVl From TimeCard INNER JOIN Refinements ON TimeCard.tcRefinement = Refinements.ID WHERE tcAgent = " + Emp + "  And tcStatus = 1 And tcDate >= " + FD.ToString() + " And tcDate < " + TD.ToString() + " Group By Refinements.ID,rfName", DataAccessingType.AgentAccessing);
            List<TowStringsAndDouble> DbList = new List<TowStringsAndDouble>();
            while (Rd.Read())
                DbList.Add(new TowStringsAndDouble(Rd.GetString("ID"), Rd.GetString("rfName"), Rd.GetDouble("tcVl")));
            return DbList;
        }
        /// <summary>
        /// Returns vacation totals from attendance rows in FDate..TDate inclusive, grouped by
        /// vcOwner and PaidCondition, with Ex as the paid condition in both shapes. In
        /// full-calculation mode VaDay is the summed days, or the summed duration times 24 when the
        /// days sum to zero, and VcDays is empty text. Otherwise VaDay, vcDays and VaDur come from
        /// LeaveDays, vcLeaveDuration and VacationDays.
        /// </summary>
        public static TBReader GetVacationDetails(string AgID, double FDate, double TDate)
        {
            if (DatabaseProperties.GeneralProperties.GetBoolean(DatabaseProperties._VacationFullCalculateKey)) return Dalratra.Classes.SpFun.GetTBReader("Select PaidCondition as Ex, CASE WHEN SUM(VacationDays) = 0 THEN CAST((SUM(VacationDuration) * 24) as Float) ELSE SUM(VacationDays) End as VaDay ,'' as  VcDays,SUM(VacationDuration) as VaDur from Attendance INNER JOIN SalaryTypes ON Attendance.at_TimeShift = SalaryTypes.ID  WHERE at_Owner = " + AgID + " And AttDate >= " + FDate.ToString() + " And AttDate <= " + TDate.ToString() + " Group By vcOwner,PaidCondition", DataAccessingType.AgentAccessing);
            else return Dalratra.Classes.SpFun.GetTBReader("Select vcOwner, Sum(LeaveDays) as VaDay,Sum(vcLeaveDuration) as vcDays,Sum(VacationDays) as VaDur,PaidCondition as Ex FROM Attendance INNER JOIN SalaryTypes ON Attendance.at_TimeShift = SalaryTypes.ID  WHERE at_Owner = " + AgID + " And AttDate >= " + FDate.ToString() + " And AttDate <= " + TDate.ToString() + " Group By vcOwner,PaidCondition", DataAccessingType.AgentAccessing);
        }

        /// <summary>
        /// Gives the full placeholder list, the same as GetFunctions(false).
        /// </summary>
        public static List<TowStringsValue> GetFunctions()
        {
            return GetFunctions(false);
        }

        /// <summary>
        /// Operator choices for building formulas; each key and title is the same symbol.
        /// </summary>
        public static List<TowStringsValue> GetOperations()
        {
            List<TowStringsValue> Lst = new List<TowStringsValue>();
            Lst.Add(new TowStringsValue("+", "+"));
            Lst.Add(new TowStringsValue("-", "-"));
            Lst.Add(new TowStringsValue("*", "*"));
            Lst.Add(new TowStringsValue("/", "/"));
            Lst.Add(new TowStringsValue("^", "^"));
            return Lst;
        }

        /// <summary>
        /// Collects the tables for an employee's settlement view. The vacation refinement table is
        /// added when it has rows. A one-row table holding the employee's account balance in the
        /// default currency is added when that balance is non-zero.
        /// </summary>
        public static List<yDataTable> GetEmployeeRefinement(string EmpID, double FD, double TD)
        {
            List<yDataTable> Lst = new List<yDataTable>();
            yDataTable Tr = GetEmployeeVacationRefinement(EmpID, FD, TD);
            if (Tr.Count > 0) Lst.Add(Tr);
            double Bl = DatabaseValues.AccountBalance(DatabaseValues.AgentAccount(EmpID),DatabaseProperties.DefaultCurrency,1, 0,0);
            if (Bl != 0)
            {
                Tr = new yDataTable();
                Tr.Name = ("يوم");
                Tr[0, ("DayAssembler")] = ProgramLanguage.Term("سلفية");
                Tr[0, ("Balance")] = Bl;
                Lst.Add(Tr);
            }

            return Lst;
        }

        /// <summary>
        /// Builds the vacation entitlement table for one employee over FD..TD. Missing bounds are
        /// derived first: a start below 5 is raised to the hire date when that is later, and an end
        /// of 0 becomes today, capped at the leaving date. In full-attendance mode DayAttendance
        /// days are grouped per code and the rows that have a condition are priced. Otherwise the
        /// method walks the statements listed for the employee in EX_SOR and computes entitlement,
        /// taken days, balance and value for each.
        /// </summary>
        public static yDataTable GetEmployeeVacationRefinement(string EmpID, double FD, double TD)
        {
            yDataTable Dt = new yDataTable();
            Dt.Name = "Refinements";
            object ooo = null;
            if (FD < 5)
            {
                ooo = SpFun.GetObject("Select DateInWork From Agents Where ID = '" + EmpID + "'", DataAccessingType.AgentAccessing);
                if (ooo is DateTime)
                {
                    if (SpFun.GetDateValue(((DateTime)ooo).Date) > FD) FD = (int)SpFun.GetDateValue(((DateTime)ooo).Date);
                }
            }
            if (TD == 0)
            {
                TD = (int)DateTime.Now.Date.ToOADate();
                ooo = SpFun.GetObject("Select DateOutWork From Agents Where ID = '" + EmpID + "'", DataAccessingType.AgentAccessing);
                if (ooo is DateTime)
                {
                    if (((DateTime)ooo).Date.ToOADate() < TD) TD = (int)((DateTime)ooo).Date.ToOADate();
                }
            }
            // Drops any fraction so that TD is a whole day number before it is used in the
            // queries.
            int TDay = (int)TD;
            if (TDay > TD) TDay--;
            TD = TDay;

            if (FullAttendanceOptions)
            {
                // Produces one row per attendance code in the range, with Balance as the summed
                // days and st_Cond as an optional pricing query template.
                ooo = SpFun.GetTable("Select st_Code as Name,st_Name as AssembleName,st_Cond,SUM(days) as Balance from DayAttendance Where st_Code is Not Null AND Agent = " + EmpID + " And Date >= " + FD.ToString() + " And Date <= " + TD.ToString() + " Group By st_Name,st_Code,st_Cond", DataAccessingType.AgentAccessing);
                if (ooo is System.Data.DataTable)
                {
                    yDataTable UpdTLst = new yDataTable((System.Data.DataTable)ooo);
                    UpdTLst.Name = "Refinements";
                    UpdTLst.AddColumn("amount", "amount", OptionType.Number);
                    foreach (yDataRow Rw in UpdTLst.Rows)
                    {
                        // Rows without a condition get no amount and no Total. For priced rows
                        // Total = amount * Balance, so 4 days at 50 give 200.
                        string UptCnd = SpFun.CString(Rw["st_Cond"]);
                        if (!SpFun.NoText(UptCnd))
                        {
                            UptCnd = Dalratra.Forms.Reports.ReportsTools.GetQuery(UptCnd, EmpID, FD, TD, GetEmployeeExtras(EmpID));
                            Rw["amount"] = SpFun.GetNumber(UptCnd, DataAccessingType.AgentAccessing);
                            Rw["Total"] = SpFun.CNumber(Rw["amount"]) * SpFun.CNumber(Rw["Balance"]);
                        }
                    }
                    // The full-attendance branch returns this grouped table, or null when the
                    // query result is not a DataTable.
                    return UpdTLst;
                }
                else return null;

            }
            else
            {
                // A start below 10 is moved to the first day of TD's calendar year, so the
                // entitlement covers the year to date.
                if (FD < 10)
                {
                    DateTime Txx = new DateTime(DateTime.FromOADate(TD).Year, 1, 1);
                    FD = (int)Txx.ToOADate();
                }
                // TrgDays scales yearly entitlements by the inclusive day count of the period
                // relative to 365; a negative ratio is replaced by 1.
                double TrgDays = SpFun.Ratio((TD - FD + 1), 365);
                if (TrgDays < 0) TrgDays = 1;
                // EX_ITM holds the statement codes for this employee and is placed directly inside
                // the IN list, so it must be a comma-separated list of codes. When it has no text
                // the table stays empty.
                string extraWord = SpFun.GetString("Select EX_ITM from EX_SOR Where AgentID = '" + EmpID + "'", DataAccessingType.AgentAccessing);
                if (!SpFun.NoText(extraWord))
                {
                    TBReader Rd_ = SpFun.GetTBReader("Select * from Statements WHERE Code IN (" + extraWord + ") Order By Statements.Code", DataAccessingType.AgentAccessing);
                    while (Rd_.Read())
                    {
                        // Three templates per statement are expanded for this employee and period,
                        // with the employee's extra fields as substitutions: the entitlement
                        // amount, the assembled amount and the money amount.
                        string Amnt = Dalratra.Forms.Reports.ReportsTools.GetQuery(Rd_.GetString(TBReader.fldState), EmpID, FD, TD, GetEmployeeExtras(EmpID));
                        string assAmnt = Dalratra.Forms.Reports.ReportsTools.GetQuery(Rd_.GetString(TBReader.fldAssamblerState), EmpID, FD, TD, GetEmployeeExtras(EmpID));
                        string orgAmnt = Dalratra.Forms.Reports.ReportsTools.GetQuery(Rd_.GetString(TBReader.fldFiancialAmount), EmpID, FD, TD, GetEmployeeExtras(EmpID));

                        Dt.AddRow();
                        Dt[Dt.Count - 1, TBReader.fldName] = Rd_[TBReader.fldTitle];
                        Dt[Dt.Count - 1, TBReader.fldAssembleName] = Rd_[TBReader.fldNum];
                        if (!SpFun.NoText(Amnt))
                        {
                            // Entitlement for the period = statement query result * TrgDays. With
                            // no entitlement query, fldAmount stays unset and counts as 0 in
                            // Balance.
                            Dt[Dt.Count - 1, TBReader.fldAmount] = SpFun.GetNumber(Amnt, DataAccessingType.AgentAccessing) * TrgDays;
                        }

                        // Vacations rows are read newest first, so the single Read below takes the
                        // latest record in the period for this statement's code.
                        TBReader Rd = SpFun.GetTBReader("Select Total_Days, Total_Hrs from Vacations WHERE Agent = " + EmpID + " And idValue = '" + Rd_.GetString(TBReader.fldDecLvl) + "' And VcDate >= " + FD.ToString() + " And VcDate <= " + TD.ToString() + " Order By VcDate Desc", DataAccessingType.AgentAccessing);
                        // Taken days count the DayAttendance rows for the statement's code from FD
                        // onward.
                        double TakenDays = SpFun.GetNumber("Select IsNull(SUM(Days),0) from DayAttendance Where Agent = " + EmpID + " And st_Code = '" + Rd_.GetString(TBReader.fldDecLvl) + "' And Date >= " + FD.ToString(), DataAccessingType.AgentAccessing);
                        if (Rd.Read())
                        {
                            int CNum = Rd_.GetInt(TBReader.fldNum);
                            // For statements with fldNum 2, Total_Hrs holds whole days plus a
                            // fraction of a day in hours, and the fraction is rescaled by the
                            // working-day length. Example: Total_Hrs 2.5 with 8 working hours
                            // gives 2 + 0.5 * 24 / 8 = 3.5 days.
                            if (CNum == 2)
                            {
                                double ActiveDay = SpFun.GetNumber("Select st_WorkingDurationAddOns from SalaryTypes WHERE ID = (Select SalaryType From Agents WHERE ID = " + EmpID + ")", DataAccessingType.AgentAccessing);
                                double hrs = Rd.GetDouble("Total_Hrs");
                                if (hrs > 0 && ActiveDay > 0)
                                {
                                    int dy = (int)hrs;
                                    if (dy > hrs) dy--;
                                    ActiveDay = dy + (((double)hrs - dy) * 24 / ActiveDay);
                                    Rd["Total_Hrs"] = ActiveDay;
                                }
                                else hrs = 0;
                            }
                            Dt[Dt.Count - 1, TBReader.fldValue] = Rd.GetDouble("Total_Hrs") + TakenDays;
                            Dt[Dt.Count - 1, TBReader.fldAssembleValue] = Rd["Total_Days"];
                            // Balance = entitlement - used, and Total = Balance * amount; the two
                            // paths compute these the same way.
                            Dt[Dt.Count - 1, "Balance"] = SpFun.CNumber(Dt[Dt.Count - 1, TBReader.fldAmount]) - SpFun.CNumber(Dt[Dt.Count - 1, TBReader.fldValue]);
                            if (!SpFun.NoText(orgAmnt)) Dt[Dt.Count - 1, "amount"] = SpFun.GetObject(orgAmnt, DataAccessingType.AgentAccessing);

                            Dt[Dt.Count - 1, "Total"] =
                                SpFun.CNumber(Dt[Dt.Count - 1, "Balance"]) * SpFun.CNumber(Dt[Dt.Count - 1, "amount"]);
                        }
                        else if (!SpFun.NoText(Rd_[TBReader.fldDecLvl]))
                        {
                            // With no Vacations record but a code present, the used days are only
                            // the DayAttendance count, and the assembled value is the code's Pass
                            // from Vacations.
                            Dt[Dt.Count - 1, TBReader.fldValue] = TakenDays;
                            Dt[Dt.Count - 1, TBReader.fldAssembleValue] = SpFun.GetString("Select Pass from Vacations WHERE idValue = '" + Rd_.GetString(TBReader.fldDecLvl) + "'", DataAccessingType.AgentAccessing);
                            Dt[Dt.Count - 1, "Balance"] = SpFun.CNumber(Dt[Dt.Count - 1, TBReader.fldAmount]) - SpFun.CNumber(Dt[Dt.Count - 1, TBReader.fldValue]);
                            if (!SpFun.NoText(orgAmnt)) Dt[Dt.Count - 1, "amount"] = SpFun.GetObject(orgAmnt, DataAccessingType.AgentAccessing);

                            Dt[Dt.Count - 1, "Total"] =
                                SpFun.CNumber(Dt[Dt.Count - 1, "Balance"]) * SpFun.CNumber(Dt[Dt.Count - 1, "amount"]);
                        }
                        // The title is overwritten with the statement's code after the row has
                        // been filled.
                        Dt[Dt.Count - 1, TBReader.fldTitle] = Rd_.GetString(TBReader.fldDecLvl);
                    }
                }
                return Dt;
            }
        }

        /// <summary>
        /// Lists formula placeholders with localized titles. OnlyDate keeps only [Salary],
        /// [FromDate] and [ToDate] from the fixed set. The database-driven tokens are always
        /// appended: a previous and a current token per refinement ID, one token per configured
        /// extra field and one total token per variable.
        /// </summary>
        public static List<TowStringsValue> GetFunctions(bool OnlyDate)
        {
            List<TowStringsValue> Lst = new List<TowStringsValue>();
            Lst.Add(new TowStringsValue("[Salary]", ProgramLanguage.Term("Salary")));
            if (!OnlyDate)
            {
                Lst.Add(new TowStringsValue("[WorkDays]", ProgramLanguage.Term("Work days")));
                Lst.Add(new TowStringsValue("[Hours]", ProgramLanguage.Term("Hours")));
                Lst.Add(new TowStringsValue("[Minutes]", ProgramLanguage.Term("Minutes")));
                Lst.Add(new TowStringsValue("[DayHours]", ProgramLanguage.Term("Daily hours")));
                Lst.Add(new TowStringsValue("[BasicSalary]", ProgramLanguage.Term("Basic salary")));
                Lst.Add(new TowStringsValue("[Allowances]", ProgramLanguage.Term("Allowances")));
                Lst.Add(new TowStringsValue("[Deductions]", ProgramLanguage.Term("Deductions total")));
                Lst.Add(new TowStringsValue("[NetSalary]", ProgramLanguage.Term("Net salary")));
                Lst.Add(new TowStringsValue("[Amount]", ProgramLanguage.Term("Amount")));
                Lst.Add(new TowStringsValue("[Rate]", ProgramLanguage.Term("Rate")));
                Lst.Add(new TowStringsValue("[AbsenceDays]", ProgramLanguage.Term("Absence days")));
                Lst.Add(new TowStringsValue("[AttendanceDays]", ProgramLanguage.Term("Attendance days")));
                Lst.Add(new TowStringsValue("[OfficialHolidays]", ProgramLanguage.Term("Official holidays")));
                Lst.Add(new TowStringsValue("[Vacation]", ProgramLanguage.Term("اجازة")));
                Lst.Add(new TowStringsValue("[VacationDays]", ProgramLanguage.Term("Vacation days")));
                Lst.Add(new TowStringsValue("[VacationDuration]", ProgramLanguage.Term("Vacation duration")));
                Lst.Add(new TowStringsValue("[Delay]", ProgramLanguage.Term("Delay")));
                Lst.Add(new TowStringsValue("[VacationBalance]", ProgramLanguage.Term("Vacation balance")));
                Lst.Add(new TowStringsValue("[EarlyLeave]", ProgramLanguage.Term("Early leave")));
                Lst.Add(new TowStringsValue("[Overtime]", ProgramLanguage.Term("Overtime")));
                Lst.Add(new TowStringsValue("[Deduction]", ProgramLanguage.Term("Deduction")));
                Lst.Add(new TowStringsValue("[Installments]", ProgramLanguage.Term("Installments")));
                Lst.Add(new TowStringsValue("[StartDate]", ProgramLanguage.Term("Start date")));
                Lst.Add(new TowStringsValue("[HoursCount]", ProgramLanguage.Term("Hours count")));
                Lst.Add(new TowStringsValue("[EndDate]", ProgramLanguage.Term("End date")));
                Lst.Add(new TowStringsValue("[DaysCount]", ProgramLanguage.Term("Days count")));
            }
            Lst.Add(new TowStringsValue("[FromDate]", ProgramLanguage.Term("From date")));
            Lst.Add(new TowStringsValue("[ToDate]", ProgramLanguage.Term("To date")));
            TBReader Rd = SpFun.GetTBReader("Select ID, rfName From Refinements Order By ID", DataAccessingType.AgentAccessing);
            while (Rd.Read())
            {
                Lst.Add(new TowStringsValue("[RefinementOld_" + Rd.GetString("ID") + "]", Rd.GetString("rfName") + " - " + ProgramLanguage.Term("Previous")));
                Lst.Add(new TowStringsValue("[Refinement_" + Rd.GetString("ID") + "]", Rd.GetString("rfName") + " - " + ProgramLanguage.Term("Current")));
            }
            // Extra-field tokens are built as ValueVariable + field ID + SpecialTextMarkr, and
            // they appear only when an extra-field group is configured.
            string ExtraFields = DatabaseProperties.GetGuidOption(DatabaseProperties.OwnExFiels_Con_Key);
            if (!SpFun.NoText(ExtraFields))
            {
                string Cnd = DatabaseValues.CategoriesCondition(ExtraFields, "GuidOwner");
                Rd = SpFun.GetTBReader("Select iField as ID, FieldTitle as rfName From iGrid_Fields Where " + Cnd, DataAccessingType.AgentAccessing);
                while (Rd.Read()) Lst.Add(new TowStringsValue(StatementsTools.ValueVariable + Rd.GetString("ID") + StatementsTools.SpecialTextMarkr, Rd.GetString("rfName")));
            }
            Rd = SpFun.GetTBReader("Select ID, sName as rfName From Variables Order By ID", DataAccessingType.AgentAccessing);
            while (Rd.Read())
            {
                Lst.Add(new TowStringsValue(StatementsTools.ValueVariable + Rd.GetString("ID") + "_Total]", Rd.GetString("rfName") + " - " + ProgramLanguage.Term("Total")));
            }
            return Lst;
        }

        /// <summary>
        /// Evaluates each of the employee's extra-field values as formula text for the period,
        /// after replacing [Salary] with CalculatedSalary written with at most four decimals
        /// (1234.56789 becomes "1234.5679"). When the expansion yields several queries, their
        /// numbers are summed into a single " = total" entry. A single result is kept as text, and
        /// a null or empty expansion adds nothing.
        /// </summary>
        public static List<ThreeStringsAndInt> GetEmployeeExtraInfos(string EmpID, double FD, double TD,double CalculatedSalary)
        {
            
            List<ThreeStringsAndInt> Dt = new List<ThreeStringsAndInt>();
            foreach (ThreeStringsAndInt Rw in GetEmployeeExtraInfos(EmpID))
            {
                List<string> Lst1 = Dalratra.Forms.Reports.ReportsTools.GetQuery(StatementsTools.Replace(Rw.Value2, "[Salary]", CalculatedSalary.ToString("0.####")), EmpID, FD, TD, null,null,true);
                if (Lst1 != null)
                {
                    if (Lst1.Count > 1)
                    {
                        double FF = 0;
                        foreach (string Sg in Lst1) FF += SpFun.GetNumber(Sg, DataAccessingType.AgentAccessing);
                        Dt.Add(new ThreeStringsAndInt(Rw.Value1, " = " + FF.ToString(), Rw.Value3, Rw.Number));
                    }
                    else
                    {
                        foreach (string S in Lst1) Dt.Add(new ThreeStringsAndInt(Rw.Value1, S, Rw.Value3, Rw.Number));
                    }
                }

            }

            return Dt;
        }
        /// <summary>
        /// Lists the employee's custom values for the configured field group. Each entry holds a
        /// token built from ValueVariable, the field title and SpecialTextMarkr, the lowest stored
        /// value (empty text when there is none), FieldExtra and RecordNo. Returns an empty list
        /// when no group is configured.
        /// </summary>
        public static List<ThreeStringsAndInt> GetEmployeeExtraInfos(string Ag)
        {
            List<ThreeStringsAndInt> Lst = new List<ThreeStringsAndInt>();

            string ExtraFields = DatabaseProperties.GetGuidOption(DatabaseProperties.OwnExFiels_Con_Key);
            if (!SpFun.NoText(ExtraFields))
            {
                // Values are grouped by field type, length and extra, so each field yields one row
                // that uses its minimum agValue.
                TBReader Rd = SpFun.GetTBReader("Select ValueVariable as V, FieldExtra as F,FieldTitle as T,RecordNo as R from iGrid_Fields  INNER JOIN (Select FieldType,FieldLength,FieldExtra as F,Min(agValue) as V from AgentsCustumCharcters WHERE agOwner = " + Ag + " GROUP BY FieldType, FieldLength, FieldExtra) as F1 ON iGrid_Fields.iField = F1.FieldType AND iGrid_Fields.FieldLength = F1.FieldLength AND iGrid_Fields.FieldExtra = F1.F  Where iGrid_Fields.GuidOwner ='" + ExtraFields + "'", DataAccessingType.AgentAccessing);
                while (Rd.Read())
                {
                    Lst.Add(new ThreeStringsAndInt(StatementsTools.ValueVariable + Rd.GetString("T") + StatementsTools.SpecialTextMarkr, SpFun.NoText(Rd["V"]) ? "" : Rd.GetString("V"), Rd.GetString("F"), Rd.GetInt("R")));
                }
            }
            return Lst;
        }

        /// <summary>
        /// Runs the same query as GetEmployeeExtraInfos(Ag) but returns token and value pairs for
        /// template substitution, with "0" in place of a missing value so that a formula still
        /// evaluates to a number.
        /// </summary>
        public static List<TowStringsValue> GetEmployeeExtras(string Ag)
        {
            List<TowStringsValue> Lst = new List<TowStringsValue>();

            string ExtraFields = DatabaseProperties.GetGuidOption(DatabaseProperties.OwnExFiels_Con_Key);
            if (!SpFun.NoText(ExtraFields))
            {
                TBReader Rd = SpFun.GetTBReader("Select ValueVariable as V, FieldExtra as F,FieldTitle as T from iGrid_Fields  INNER JOIN (Select FieldType,FieldLength,FieldExtra as F,Min(agValue) as V from AgentsCustumCharcters WHERE agOwner = " + Ag + " GROUP BY FieldType, FieldLength, FieldExtra) as F1 ON iGrid_Fields.iField = F1.FieldType AND iGrid_Fields.FieldLength = F1.FieldLength AND iGrid_Fields.FieldExtra = F1.F  Where iGrid_Fields.GuidOwner ='" + ExtraFields + "'", DataAccessingType.AgentAccessing);
                while (Rd.Read())
                {
                    Lst.Add(new TowStringsValue(StatementsTools.ValueVariable + Rd.GetString("T") + StatementsTools.SpecialTextMarkr, SpFun.NoText(Rd["V"]) ? "0" : Rd.GetString("V")));
                }
            }
            return Lst;
        }

        /// <summary>
        /// Lists the employee's contracted items that fall wholly inside FDt..TDt, have an end date
        /// above 0, and whose contracted vacation type has a positive cond_SallaryOrAddition. Each
        /// result carries the pattern name, the note with its placeholders filled in, and ID and
        /// amount items.
        /// </summary>
        public static List<ValuesCollections> GetContractedOverTime(string Emp,double FDt, double TDt)
        {
            List<ValuesCollections> Rr = new List<ValuesCollections>();
            TBReader Rd = null;
            // In full-calculation mode, days and hours come from the contract's stored VacDays and
            // VcHours. Otherwise days are counted from DayAttendance rows of the contract's
            // vacation type between the contract's own start and end dates, and hours are 0.
            if (DatabaseProperties.GeneralProperties.GetBoolean(DatabaseProperties._VacationFullCalculateKey))
            { 
                Rd = SpFun.GetTBReader("Select ContractedSalarys.ID, (Select pattle from ContractedVacations Where ID = ContractedSalarys.ptpID) as Pat,(Select cond_Note from ContractedVacations Where ID = ContractedSalarys.ptpID) as Note, cnt_Condition as amount, StartDate, EndDate, VacDays as DaysCount, VcHours as HoursCount" +
                                                    " From ContractedSalarys INNER JOIN Contractors ON ContractedSalarys.Stp_Owner = Contractors.ID  WHERE Agent = " + Emp + " AND StartDate >= " + FDt.ToString() + " AND (EndDate <= " + TDt.ToString() + " AND EndDate > 0) AND " +
                                                    " ((SELECT cond_SallaryOrAddition from ContractedVacations Where ContractedSalarys.ptpID = ContractedVacations.ID) > 0)", DataAccessingType.AgentAccessing);
            }
            else
            {
                Rd = SpFun.GetTBReader("Select ContractedSalarys.ID, (Select pattle from ContractedVacations Where ID = ContractedSalarys.ptpID) as Pat,(Select cond_Note from ContractedVacations Where ID = ContractedSalarys.ptpID) as Note, cnt_Condition as amount, StartDate, EndDate, (Select COUNT(Attendance.Date) from DayAttendance as Attendance INNER JOIN ContractedVacations ON Attendance.st_Code = ContractedVacations.pVcTp Where (Attendance.Date >= ContractedSalarys.StartDate) AND (Attendance.Date <= ContractedSalarys.EndDate) AND (Attendance.Agent = ContractedSalarys.Agent) AND (ContractedVacations.ID = ContractedSalarys.ptpID)) as DaysCount, 0 as HoursCount" +
                                                    " From ContractedSalarys INNER JOIN Contractors ON ContractedSalarys.Stp_Owner = Contractors.ID  WHERE Agent = " + Emp + " AND StartDate >= " + FDt.ToString() + " AND (EndDate <= " + TDt.ToString() + " AND EndDate > 0) AND " +
                                                    " ((SELECT cond_SallaryOrAddition from ContractedVacations Where ContractedSalarys.ptpID = ContractedVacations.ID) > 0) AND ContractedSalarys.EndDate > 0", DataAccessingType.AgentAccessing);
            }
            if (Rd == null) return Rr;
            while (Rd.Read())
            {
                ValuesCollections Vc = new ValuesCollections();
                Vc.Name = Rd.GetString("Pat");
                // Placeholders are replaced in a fixed order: [Amount] written with at most four
                // decimals, then [EndDate], [HoursCount], [StartDate] and [DaysCount], each in the
                // column's string form.
                Vc.Text = Rd.GetString("Note").Replace("[Amount]", Rd.GetDouble("amount").ToString("0.####"));
                Vc.Text = Vc.Text.Replace("[EndDate]", Rd.GetString("EndDate"));
                Vc.Text = Vc.Text.Replace("[HoursCount]", Rd.GetString("HoursCount"));
                Vc.Text = Vc.Text.Replace("[StartDate]", Rd.GetString("StartDate"));
                Vc.Text = Vc.Text.Replace("[DaysCount]", Rd.GetString("DaysCount"));
                Vc.Items.Add(new SingleValue("ID", ValueType.Text, Rd["ID"]));
                Vc.Items.Add(new SingleValue("amount", ValueType.Number, Rd["amount"]));
                Rr.Add(Vc);
            }
            return Rr;
        }

        /// <summary>
        /// Prices HSc extra hours for an employee. A rate is looked up only when the agent's rule
        /// group has agf_Salaried 2: it comes from the SalaryHolidays row of that rule whose
        /// HolidayStart..HolidayEnd contains HSc rounded to a whole number. Result = HSc * rate,
        /// tagged HourOver, so 3 hours at 50 give 150. Every other case returns an empty record
        /// with 0.
        /// </summary>
        public static Strings4Doubles3Bool1 GetHourSalaryOfEmployee (string Emp, double HSc)
        {
            Strings4Doubles3Bool1 Rr = new Strings4Doubles3Bool1("", "", "", 0);
            string sl = SpFun.GetString("Select agSalaryTypeRule From Agents WHERE ID = '" + Emp + "'", DataAccessingType.AgentAccessing);
            if (SpFun.NoText(sl)) return Rr;
            int Ad = (int)SpFun.GetNumber("Select agf_Salaried from  Marketing_Field_Groups WHERE ID = '" + sl + "'",DataAccessingType.AgentAccessing); 
            switch (Ad)
            {
                case 2:
                    TBReader Rd = SpFun.GetTBReader("Select * from SalaryHolidays Where  SalaryWork  = " + sl + " And (" + HSc.ToString("0") + " Between HolidayStart And HolidayEnd)", DataAccessingType.AgentAccessing);
                    double dbl = 0;
                    // When no range matches, the rate stays at 0 and a HourOver record with amount
                    // 0 is still returned.
                    if (Rd.Read()) dbl = GetValueFromAdministrationCard(Emp, Rd);
                    return new Strings4Doubles3Bool1("HourOver", "HourOverCond", "",HSc * dbl);
            }
            return Rr;
        }


        /// <summary>
        /// Builds additions and deductions from the employee's Variables rows. The amount is the
        /// row's Minimum when that is non-zero, or else its condition query, optionally multiplied
        /// by Formula; additions are stored with a negative sign. Rows with dated ranges also get
        /// the days that overlap the period and, when a base condition exists, a per-day value and
        /// a Total.
        /// </summary>
        public static List<ValuesCollections> GetAdditions_Deductions(string Agnt, double FDate, double TDate)
        {
            List<ValuesCollections> Lst = new List<ValuesCollections>();
            string Sg = "Select * From Variables Where ValueOwner = '" + Agnt + "'";
            // Dates at or below 2 are treated as not given and add no filter, and the finish bound
            // uses TDate + 1.
            if (FDate > 2) Sg += " AND FStartDate >= " + FDate.ToString();
            if (TDate > 2) Sg += " AND FFinishDate <= " + (TDate + 1).ToString();
            TBReader Rd = SpFun.GetTBReader(Sg, DataAccessingType.AgentAccessing);
            ValuesCollections Mc;
            double dbl;
            int FF, TT, DD;
            while (Rd.Read())
            {
                Mc = null;
                Sg = Rd.GetString("ValueCondition");
                if (Rd.GetDouble("Formula") > 0 )
                    Sg = "(" + Sg + ") * " + Rd.GetString("Formula");
                Sg = Dalratra.Forms.Reports.ReportsTools.GetQuery(Sg, Agnt, FDate, TDate, GetEmployeeExtras(Agnt));
                dbl = Rd.GetDouble("Minimum");
                // A row is priced when its condition expands to SQL or when it has a fixed
                // Minimum; a computed amount of 0 creates no entry here.
                if (!SpFun.NoText(Sg) || (dbl != 0))
                {
                    if (dbl == 0)
                        dbl = SpFun.GetNumber(Sg, DataAccessingType.AgentAccessing);
                    if (dbl != 0)
                    {
                        // An Addition above 0 flips the sign, so additions come out negative and
                        // deductions positive.
                        if (Rd.GetInt("Addition") > 0)
                            dbl *= -1;
                        Mc = new ValuesCollections();
                        Mc.Name = ProgramLanguage.Term(Rd.GetString("sName"));
                        Mc.Text = ProgramLanguage.Term(Rd.GetString("RecordNo")) + " - " + Rd.GetString("Code");
                        Mc.Items.Add(new SingleValue("amount", ValueType.Number, dbl));
                    }
                }

                // The overlap is counted inclusively: a range of days 1..40 against a period of
                // 10..30 gives FF 10, TT 30 and DD 21. A row with no overlap gets no Days item,
                // and a row with neither an amount nor an overlap is not listed.
                if (Rd["FStartDate"] is DateTime && Rd["FFinishDate"] is DateTime)
                {
                    FF = (int)SpFun.GetDateValue((DateTime)Rd["FStartDate"]);
                    TT = (int)SpFun.GetDateValue((DateTime)Rd["FFinishDate"]);
                    if (FF < FDate) FF = (int)FDate;
                    if (TT > TDate) TT = (int)TDate;
                    DD = TT + 1 - FF;
                    if (DD > 0)
                    {
                        if (Mc == null)
                        {
                            Mc = new ValuesCollections();

                            Mc.Name = ProgramLanguage.Term(Rd.GetString("sName"));
                            Mc.Text = ProgramLanguage.Term(Rd.GetString("RecordNo")) + " - " + Rd.GetString("Code");
                        }
                        Mc.Items.Add(new SingleValue("Days", ValueType.Number, DD));
                        // The day value comes from BaseCondition and gets the same sign flip for
                        // additions; Total = DD * DayValue.
                        Sg = Dalratra.Forms.Reports.ReportsTools.GetQuery(Rd.GetString("BaseCondition"), Agnt, FDate, TDate, GetEmployeeExtras(Agnt));
                        if (!SpFun.NoText(Sg))
                        {
                            dbl = SpFun.GetNumber(Sg, DataAccessingType.AgentAccessing);
                            if (Rd.GetInt("Addition") > 0)
                                dbl *= -1;
                            Mc.Items.Add(new SingleValue("DayValue", ValueType.Number, dbl));
                            Mc.Items.Add(new SingleValue("Total", ValueType.Number, DD * dbl));
                        }
                    }
                }
                
                if (Mc != null) Lst.Add(Mc);
            }
            return Lst;
        }


        /// <summary>
        /// The configured employee group used by UpdateEmployeeProperty, or empty text when none is
        /// set.
        /// </summary>
        public static string EmployeesGroupGuide
        {
            get
            {
                return DatabaseProperties.GetXtrStrinOption(DatabaseProperties.OwnEmpployeeGrpKey, "");
            }
        }

        public static string GetSourceCondition(List<string> RpSources, string Fld)
        {
            return "";
        }
        private static void AddCondition(ref string Cndt, string Fld, string Vlu, bool SetStringValue, string OrCndt)
        {
            if (Vlu.Length > 1)
            {
                if (SetStringValue) Vlu = "'" + Vlu + "'";
                if (OrCndt.Length > 2) OrCndt = " Or " + OrCndt;
                if (Cndt.Length > 0) Cndt = Cndt + " AND";
                else Cndt = Cndt + " Where";
                if (Fld.Length > 1) Cndt = Cndt + " " + Fld + " = " + Vlu + OrCndt + " ";
                else Cndt = Cndt + " " + Vlu + OrCndt + " ";
            }
        }
        

        /// <summary>
        /// Returns a number from the rate row Rd. With no ValueField, or with an st outside 1..3,
        /// the row's fldState value is returned as a number. Otherwise a text is built from
        /// ValueVariable, the state text and a suffix chosen by st. The text fetched from the
        /// agent's row, by a query also built from ValueVariable and ValueField, is appended to it.
        /// The combined text is then run and its numeric result returned.
        /// </summary>
        public static double GetValueFromAdministrationCard(string Agent, TBReader Rd)
        {
            if (!SpFun.NoText(Rd["ValueField"]))
            {
                string sg = StatementsTools.ValueVariable + Rd.GetString(TBReader.fldState);
                switch(Rd.GetInt("st"))
                {
                    case 1:
                        sg += StatementsTools.SpecialTextMarkr;
                        break;
                    case 2:
                        sg += StatementsTools.SpecialTextID;
                        break;
                    case 3:
                        sg += StatementsTools.SpecialTextDescription;
                        break;
                    default:
                        return Rd.GetDouble(TBReader.fldState);
                }
                
                sg += SpFun.GetString(StatementsTools.ValueVariable + Rd.GetString("ValueField") + " From Agents WHERE ID = '" + Agent + "'",DataAccessingType.AgentAccessing);
                return SpFun.GetNumber(sg, DataAccessingType.AgentAccessing); 
            }
            else return Rd.GetDouble(TBReader.fldState);
        }

        


        /// <summary>
        /// Returns the stored-procedure call text for the attendance statistics report. The first
        /// argument is 'new' in full-calculation mode, else 'mergename' when MergeShifts is set,
        /// else ''. WInstlmnts becomes 0 or 1, SalaryRatio is written with up to five decimals, and
        /// full mode appends a final 1. Example: full mode off, MergeShifts true, employee 7, days
        /// 10..40, installments on and ratio 0.5 give "Exec pp_EmployeesAttendanceStatisticsReport
        /// 'mergename','7',10,40,1,0.5".
        /// </summary>
        public static string GeneralAttendanceTotals(int FD, int TD, List<string> RpSources, string SectionID, string EmployeeID, string ExtraFields,bool WInstlmnts,bool MergeShifts,double SalaryRatio)
        {
            return "Exec pp_EmployeesAttendanceStatisticsReport " + (DatabaseProperties.GeneralProperties.GetBoolean(DatabaseProperties._VacationFullCalculateKey) ? "'new'" : (MergeShifts ? "'mergename'" : "''")) + ",'" + EmployeeID + "'," + FD + "," + TD + "," + Convert.ToByte(WInstlmnts).ToString() + "," + SalaryRatio.ToString("0.#####") + (DatabaseProperties.GeneralProperties.GetBoolean(DatabaseProperties._VacationFullCalculateKey) ? ",1" : "");
        }
        /// <summary>
        /// Returns a query over a table-valued function for one employee's attendance statement in
        /// FD..TD. It uses the totals function in full-calculation mode and the details function
        /// otherwise.
        /// </summary>
        public static string GeneralAttendanceStatement(int FD, int TD, List<string> RpSources, string SectionID, string EmployeeID, string ExtraFields)
        {
            string whr = "";
            // Builds an OR list of entry sources with quotes doubled: sources A and B give " AND
            // (AttEntrySource = 'A' OR AttEntrySource = 'B')". Only the totals form appends this
            // filter.
            if (RpSources != null && RpSources.Count > 0)
            {
                foreach (string Rd in RpSources)
                {
                    if (whr.Length > 0) whr += " OR ";
                    whr +=  "AttEntrySource = '" + (Rd ?? "").Replace("'", "''") + "'";
                }
                if (whr.Length > 0) whr = " AND (" + whr + ")";
            }
            // The column named by the stored ControlColumn value is exposed in the totals form as
            // DbScd.
            string gs = SpFun.GetString("Select ControlColumn From DayAttendanceField Where DbOwner = '"+ EmployeeID + "'",DataAccessingType.AgentAccessing);
            // The localized labels are passed by position, so their order must match the
            // function's parameter order; both forms use the same order.
            if (DatabaseProperties.GeneralProperties.GetBoolean(DatabaseProperties._VacationFullCalculateKey))
            {
                return "Select *, [" + gs + "] as DbScd From dbo.AttendanceStatementTotals(" + EmployeeID + "," + FD + "," + TD + ",'" +
                        ProgramLanguage.Term("غياب") + "','" + ProgramLanguage.Term("Delay") + "','" + ProgramLanguage.Term("Early leave") + "','" + ProgramLanguage.Term("Overtime") + "','" +
                        ProgramLanguage.Term("Deduction") + "','" + ProgramLanguage.Term("Vacation duration") + "','" + ProgramLanguage.Term("Vacation days") + "','" + ProgramLanguage.Term("اجازة") + "','" +
                        ProgramLanguage.Term("Mission") + "','" + ProgramLanguage.Term("حضور") + "','" + ProgramLanguage.Term("Refinements") + "','" + ProgramLanguage.Term("عطلة رسمية") + "') Where 1 = 1" + whr;
            }
            else
            {
                return "Select * From dbo.AttendanceStatementDetails(" + EmployeeID + "," + FD + "," + TD + ",'" +
                        ProgramLanguage.Term("غياب") + "','" + ProgramLanguage.Term("Delay") + "','" + ProgramLanguage.Term("Early leave") + "','" + ProgramLanguage.Term("Overtime") + "','" +
                        ProgramLanguage.Term("Deduction") + "','" + ProgramLanguage.Term("Vacation duration") + "','" + ProgramLanguage.Term("Vacation days") + "','" + ProgramLanguage.Term("اجازة") + "','" +
                        ProgramLanguage.Term("Mission") + "','" + ProgramLanguage.Term("حضور") + "','" + ProgramLanguage.Term("Refinements") + "','" + ProgramLanguage.Term("عطلة رسمية") + "')";
            }
        }
        /// <summary>
        /// Runs the stored procedure that prepares the employee card view.
        /// </summary>
        public static void PrepareEmployeeCardForView()
        {
            DataFunctions.ExcuteThis("exec PrepareEmployeeCardForView");
        }

        #endregion
        


        /// <summary>
        /// Modes 0 and 1 of DiscountsExtras attach it to the grid and the form. The instance is not
        /// kept, so it must hook itself up in its constructor; insurance mode also calls
        /// PrepareForInsurance.
        /// </summary>
        public static void AddDiscountsExtrasLock(XtrEnterDataGrid _tv, DataForm Frm)
        {
            DiscountsExtras RQS = new DiscountsExtras(_tv, Frm,0);
        }
        public static void AddInsuranceLock(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid _tv, DataForm Frm)
        {
            DiscountsExtras RQS = new DiscountsExtras(_tv, Frm,1);
            RQS.PrepareForInsurance();
        }

        /// <summary>
        /// Returns attendance candidates for day number Dv. A positive Dv reads from the
        /// AttendanceFromSignedFingers function, with the attendance type passed only when
        /// CheckForShift is set. Otherwise the raw log is read and filtered through the custom
        /// attendance count for the weekday. When custom attendance types exist the result is plain
        /// sign rows; when none exist it is one row per agent with first sign, last sign and sign
        /// count.
        /// </summary>
        public static TBReader GetAttendanceFromSignedFingers(string Sft, string FingerFld, int Dv, string AgCnd, bool CheckForShift, string AttType)
        {
            string Sql = "";
            string Cnd = "";
            if (Dv > 0)
            {
                Sql = "Select * From dbo.AttendanceFromSignedFingers(" + (CheckForShift ? "'" + AttType + "'" : "NULL") + "," + Dv.ToString() + "," + (SpFun.NoText(Sft) ? "NULL" : "'" + Sft + "'") + ") as Att";
                if (!SpFun.NoText(AgCnd))
                {
                    // The agent condition is written against Agents, so its column prefixes are
                    // rewritten to the function's alias Att.
                    Cnd = " " + AgCnd.Replace("Agents.", "Att.");
                    Sql = Sql + " Where" + Cnd;
                }
                return SpFun.GetTBReader(Sql, DataAccessingType.AgentAccessing, 120);
            }
            else
            {
                // GetCustomAttTypeByDay with an empty agent gives a count query without an agent
                // filter, and the outer "0 = (...)" keeps only rows for which that count is zero.
                string CustomCnd = GetCustomAttTypeByDay("", (int)SpFun.GetNumber("Select DATEPART(weekday, -2 + " + Dv + ")", DataAccessingType.AgentAccessing));
                if (SpFun.GetNumber("Select Count(ID) From CustomAttendanceTypes", DataAccessingType.CompanyAccessing) > 0)
                {
                    string ShiftFld = "," + (CheckForShift ? "dbo.ShiftOf('" + AttType + "')" : "NULL") + " as Shift";
                    Sql = "Select LgAgent as Agent" + ShiftFld + ", LgTime as SignTime, LgSource as Source, LgDevice as Device From AttendanceLog Where LgTime > 0 AND LgAgent > 0" + (!SpFun.NoText(AgCnd) ? " AND LgAgent IN (Select ID From Agents Where " + AgCnd + ")" : "") + " AND 0 = (" + CustomCnd + ")";
                }
                else
                {
                    // The window covers one day, from Dv inclusive to Dv + 1 exclusive, and is
                    // reused in each CROSS APPLY and in the EXISTS test.
                    Cnd = " LgTime >= " + Dv.ToString() + " AND LgTime < " + (Dv + 1).ToString();
                    if (SpFun.NoText(Sft)) Sft = "NULL"; else Sft = "'" + Sft + "'";
                    // The agent condition is wrapped as " AND (...)" unless it already starts with
                    // the word and, so both forms can follow "DateOutWork = 0".
                    if (AgCnd.Trim().Length > 0 && !StatementsTools.StartsWithWord(AgCnd.Trim().ToLowerInvariant(), "and")) AgCnd = " AND (" + AgCnd + ")";
                    // Agents are matched to log rows through the column named by FingerFld. Only
                    // agents whose DateOutWork is 0 and who have at least one sign in the window
                    // are returned.
                    Sql = "Select A.*, I.InTime, O.OutTime, S.Signs From (Select ID as Agent, " + Sft + " as Shift, [" + FingerFld + "] as Finger From Agents Where DateOutWork = 0 " + AgCnd +
                          ") as A CROSS APPLY (Select MIN(LgTime) as InTime From AttendanceLog Where LgAgent = A.Finger AND" + Cnd +
                          ") as I CROSS APPLY (Select MAX(LgTime) as OutTime From AttendanceLog Where LgAgent = A.Finger AND" + Cnd +
                          ") as O CROSS APPLY (Select COUNT(LgTime) as Signs From AttendanceLog Where LgAgent = A.Finger AND" + Cnd +
                          ") as S Where EXISTS (Select LgAgent From AttendanceLog Where LgAgent = A.Finger AND" + Cnd + ") AND 0 = (" + CustomCnd + ")";
                }
                return SpFun.GetTBReader(Sql, DataAccessingType.AgentAccessing, 120);
            }
        }


        /// <summary>
        /// Imports an attendance log file for device setting Gd. The user confirms the file path,
        /// and the file is read with the device's separator. Each row is mapped through the
        /// device's field list into agent, device and date, and rows with an agent above 0 and a
        /// parsed date are inserted with DeviceName. Returns true after an import. A cancelled
        /// prompt returns false with no message, and any other failure shows a message and returns
        /// false.
        /// </summary>
        public static bool ImportLogFromType(string Gd,bool DltOldData,string DeviceName)
        {
            TBReader Rd = SpFun.GetTBReader("Select * from HRJobDevices Where ID = '" + Gd + "'",DataAccessingType.AgentAccessing);
            if (Rd.Read())
            {
                string pt = Rd.GetString("HRDvPath");
                string spr = Rd.GetString("HRSparator");
                string frmt = Rd.GetString("HRDateFrmtn");
                StringAndBool Dv = SpFun.InpuBox("تحديد مكان الملف", "تحديد مكان الملف", pt, Dalratra.Forms.Tools.Messages.ValueType.Location);
                // Cancelling the location prompt ends the import before the file is read.
                if (!Dv.BoolValue) return false;
                yDataTable LogData;
                LogData = ReadLogFile(Dv.StringValue, spr, 0);
                // At least one row and two columns are required here, and at least two field
                // mappings are required below.
                if (LogData != null && LogData.Count > 0 && LogData.ColsCount > 1)
                {
                    List<IntAndString> FldValueValue = new List<IntAndString>();
                    TBReader Rd_ = SpFun.GetTBReader("Select hjf_Field, ID from HRDevLogFields Where hjf_Owner = '" + Gd + "' Order By ID",DataAccessingType.AgentAccessing);
                    if (Rd_.Count >= 2)
                    {
                        while (Rd_.Read())
                            FldValueValue.Add(new IntAndString(Rd_.GetInt("ID"), Rd_.GetString("hjf_Field")));
                        // DltOldData removes every AttendanceLog row, for all devices, before the
                        // new rows are inserted.
                        if (DltOldData) { DataFunctions.ExcuteThis("Delete From AttendanceLog"); }
                        for (int I = 0; I < LogData.Count; I++)
                        {
                            TowIntAndDate dat = GetLocalFileLogData(LogData, I, FldValueValue, frmt);
                            // Rows whose agent did not parse to a positive number, or whose date
                            // could not be built, are skipped without notice.
                            if (dat.Int1 > 0 && dat.Date != null)
                            {
                                SpFun.InsertValues(115, "AttendanceLog", dat.Int2.ToString() +
                                    "," + dat.Int1.ToString() + "," + SpFun.GetDateValue((DateTime)dat.Date) + ",'" + DeviceName.Replace("'", "''") + "'", true);
                            }
                        }
                        SpFun.MsgBox("تم تحديث حركات الحضور و الانصراف");
                        return true;
                    }
                }
            }
            SpFun.MsgBox("عفوآ هذه المجموعة لا تسمح بتحميل أي حركة");
            return false;
        }

        /// <summary>
        /// Returns 0 for an employee with a stop that overlaps FD..TD, and otherwise agSalary times
        /// SalaryPercentage: 3000 at 0.5 gives 1500.
        /// </summary>
        public static double GetEmployeeSalary(string Agm, double SalaryPercentage, int FD, int TD)
        {
            if (IsStoped(Agm, FD, TD)) return 0;
            return SpFun.GetNumber("Select IsNull(agSalary,0) From Agents Where ID = '" + Agm + "'", DataAccessingType.AccountAccessing) * SalaryPercentage;
        }

        /// <summary>
        /// A stop overlaps FD..TD when it starts on or before TD and either has no end (0) or ends
        /// on or after FD.
        /// </summary>
        public static bool IsStoped(string Agm, int FD, int TD)
        {
            return SpFun.GetNumber("Select Count(ID) From EmployeeStops Where stAgent = '" + Agm + "' AND (stEndDate = 0 OR stEndDate >= " + FD.ToString() + ") AND (stStartDate <= " + TD.ToString() + ")", DataAccessingType.AgentAccessing) > 0;
        }

        public static void PrepareForCalcReport()
        {
            string Sql = "Exec pp_PrepareForCalcReport";
            DataFunctions.ExcuteThis(Sql, 600);
        }

        /// <summary>
        /// Picks the detail values present on a reader row, in the fixed order of the table below,
        /// skipping columns that are missing or empty. Entries with category 2 are kept only when
        /// above zero and are negated, so a Discount of 25 becomes -25 and a Discount of 0 is
        /// dropped. Entries with category 1 are kept only when above zero, and all others are
        /// passed through as stored.
        /// </summary>
        public static List<Strings4IntObject> GetDetailsValues(TBReader Rd)
        {
            List<Strings4IntObject> Lst = new List<Strings4IntObject>();
            // Each entry holds the column name, a localized title, placeholder text and a category
            // number that is also copied to the output.
            ThreeStringsAndInt[] Flds = new ThreeStringsAndInt[]
            {
                new ThreeStringsAndInt("Discount", ProgramLanguage.Term("Discount"), "{Discount}", 2),
                new ThreeStringsAndInt("StartDate", ProgramLanguage.Term("Start date"), "{StartDate}", 0),
                new ThreeStringsAndInt("EndDate", ProgramLanguage.Term("End date"), "{EndDate}", 0),
                new ThreeStringsAndInt("DaysCount", ProgramLanguage.Term("Days count"), "{DaysCount}", 0),
                new ThreeStringsAndInt("HoursCount", ProgramLanguage.Term("Hours count"), "{HoursCount}", 0),
                new ThreeStringsAndInt("Loan", ProgramLanguage.Term("Loan"), "{Loan}", 4),
                new ThreeStringsAndInt("Installment", ProgramLanguage.Term("Installment"), "{Installment}", 4),
                new ThreeStringsAndInt("StartDateOld", ProgramLanguage.Term("Start date") + " (" + ProgramLanguage.Term("Previous") + ")", "{StartDateOld}", 4),
                new ThreeStringsAndInt("EndDateOld", ProgramLanguage.Term("End date") + " (" + ProgramLanguage.Term("Previous") + ")", "{EndDateOld}", 4),
                new ThreeStringsAndInt("DaysCountOld", ProgramLanguage.Term("Days count") + " (" + ProgramLanguage.Term("Previous") + ")", "{DaysCountOld}", 4),
                new ThreeStringsAndInt("HoursCountOld", ProgramLanguage.Term("Hours count") + " (" + ProgramLanguage.Term("Previous") + ")", "{HoursCountOld}", 4),
                new ThreeStringsAndInt("LoanAmount", ProgramLanguage.Term("Loan") + " " + ProgramLanguage.Term("amount"), "{LoanAmount}", 0),
                new ThreeStringsAndInt("InstallmentAmount", ProgramLanguage.Term("Installment") + " " + ProgramLanguage.Term("amount"), "{InstallmentAmount}", 0)
            };
            foreach (ThreeStringsAndInt Fld in Flds)
            {
                if (Rd.ColumnExsits(Fld.Value1))
                {
                    if (!SpFun.NoText(Rd[Fld.Value1]))
                    {
                        switch (Fld.Number)
                        {
                            case 1:
                                if (Rd.GetDouble(Fld.Value1) > 0) Lst.Add(new Strings4IntObject(Fld.Value1, Fld.Value2, Fld.Value3, "", Fld.Number, Rd[Fld.Value1]));
                                break;
                            case 2:
                                if (Rd.GetDouble(Fld.Value1) > 0) Lst.Add(new Strings4IntObject(Fld.Value1, Fld.Value2, Fld.Value3, "", Fld.Number, Rd.GetDouble(Fld.Value1) * -1));
                                break;
                            default:
                                Lst.Add(new Strings4IntObject(Fld.Value1, Fld.Value2, Fld.Value3, "", Fld.Number, Rd[Fld.Value1]));
                                break;
                        }
                    }
                }
            }
            return Lst;
        }

        /// <summary>
        /// Turns one parsed log row into agent, device and timestamp using the column mapping Flds,
        /// where IntValue is the column index and StringValue the role. Roles logval and logtime
        /// hold date and time in one field, in opposite order, while logdate and logtim hold them
        /// separately. The date parts are arranged according to DtFrmt. A row that is missing the
        /// date or the time, has a zero date part, or has an invalid combination keeps Date null.
        /// </summary>
        private static TowIntAndDate GetLocalFileLogData(yDataTable Dt, int Rw, List<IntAndString> Flds, string DtFrmt)
        {
            TowIntAndDate RD = new TowIntAndDate(0,0, null);
            List<int> CBnmb;
            ThreeIntsAndString? FullDates,HrsDates;
            FullDates = null;
            HrsDates = null;
            foreach (IntAndString Rs in Flds)
            {
                switch (Rs.StringValue.ToLowerInvariant())
                {
                    case "agent":
                        RD.Int1 = (int)EnCoding.Val(Dt[Rw][Rs.IntValue]);
                        break;
                    case "device":
                        RD.Int2 = (int)EnCoding.Val(Dt[Rw][Rs.IntValue]);
                        break;
                    // Six numbers are requested: the first three are date parts and the last three
                    // are hour, minute and second. Padding with zeros keeps these index reads in
                    // range when the field has fewer parts.
                    case "logval":
                        CBnmb = SplitToIntValues(Dt[Rw][Rs.IntValue],6);
                        FullDates = ReadDateFromLogValue(DtFrmt, CBnmb[0], CBnmb[1], CBnmb[2]);
                        HrsDates = new ThreeIntsAndString(CBnmb[CBnmb.Count - 3], CBnmb[CBnmb.Count - 2], CBnmb[CBnmb.Count - 1],"");
                        break;
                    case "logtime":
                        CBnmb = SplitToIntValues(Dt[Rw][Rs.IntValue],6);
                        HrsDates = new ThreeIntsAndString(CBnmb[0], CBnmb[1], CBnmb[2], "");
                        FullDates = ReadDateFromLogValue(DtFrmt, CBnmb[CBnmb.Count - 3], CBnmb[CBnmb.Count - 2], CBnmb[CBnmb.Count - 1]);
                        break;
                    case "logdate":
                        CBnmb = SplitToIntValues(Dt[Rw][Rs.IntValue],3);
                        FullDates = ReadDateFromLogValue(DtFrmt, CBnmb[0], CBnmb[1], CBnmb[2]);
                        break;
                    // The time parts also pass through the date-format mapping, and the result's
                    // Int1, Int2 and Int3 are then used as hour, minute and second.
                    case "logtim":
                        CBnmb = SplitToIntValues(Dt[Rw][Rs.IntValue],3);
                        HrsDates = ReadDateFromLogValue(DtFrmt, CBnmb[0], CBnmb[1], CBnmb[2]);
                        break;
                }
            }
            if (FullDates != null && HrsDates != null)
                if (FullDates.Value.Int1 > 0 && FullDates.Value.Int2 > 0 && FullDates.Value.Int3 > 0) 
                {
                    try
                    {
                        // Int3 is the year, Int2 the month and Int1 the day, as arranged by
                        // ReadDateFromLogValue. An impossible value throws inside the DateTime
                        // constructor, and the empty catch leaves Date null.
                        RD.Date = new DateTime(FullDates.Value.Int3, FullDates.Value.Int2,
                            FullDates.Value.Int1, HrsDates.Value.Int1, HrsDates.Value.Int2, HrsDates.Value.Int3);
                        
                    }
                    catch
                    {
                    }
                }
            return RD;
        }

        /// <summary>
        /// Places three numbers into day (Int1), month (Int2) and year (Int3) according to the
        /// order of the tokens dy, mm and yr in FormatDate. Example: the format "yr/mm/dy" puts V1
        /// in the year, V2 in the month and V3 in the day. Tokens past the third position and
        /// unknown tokens are ignored, and parts left unplaced stay 0.
        /// </summary>
        private static ThreeIntsAndString ReadDateFromLogValue(string FormatDate, int V1, int V2, int V3)
        {
            ThreeIntsAndString Rr =new ThreeIntsAndString(0, 0, 0, "");
            List<string> Flts = SplitToValues(FormatDate);
            for (int Cn = 0; Cn < Flts.Count; Cn++)
            {
                switch (Flts[Cn].ToLowerInvariant())
                {
                    case "dy":
                        switch (Cn)
                        {
                            case 2:
                                Rr.Int1 = V3;
                                break;
                            case 1:
                                Rr.Int1 = V2;
                                break;
                            case 0:
                                Rr.Int1 = V1;
                                break;
                        }
                        break;
                    case "mm":
                        switch (Cn)
                        {
                            case 2:
                                Rr.Int2 = V3;
                                break;
                            case 1:
                                Rr.Int2 = V2;
                                break;
                            case 0:
                                Rr.Int2 = V1;
                                break;
                        }
                        break;
                    case "yr":
                        switch (Cn)
                        {
                            case 2:
                                Rr.Int3 = V3;
                                break;
                            case 1:
                                Rr.Int3 = V2;
                                break;
                            case 0:
                                Rr.Int3 = V1;
                                break;
                        }
                        break;
                }
            }

            return Rr;
        }
        /// <summary>
        /// Converts a field into numbers through SplitToValues, handling am and pm tokens, then
        /// pads with zeros to at least Cnt entries. Example: "8:15:00 pm" gives 8, 15, 0, and the
        /// pm then adds 12 to the hour three places back, giving 20, 15, 0.
        /// </summary>
        private static List<int> SplitToIntValues(object Oj,int Cnt)
        {
            List<string> Tr = SplitToValues(Oj);
            List<int> Nm = new List<int>();
            foreach(string Rt in Tr)
            {
                switch(Rt.ToLowerInvariant())
                {
                    case "am":
                        break;
                    case "pm":
                        // The pm rule applies only when exactly three or six numbers have been
                        // read, so that the hour sits three places back. An hour of 12 or more is
                        // left as is, and am tokens are dropped without any change.
                        if((Nm.Count == 3 || Nm.Count == 6) && Nm[Nm.Count  -3] < 12) Nm[Nm.Count  -3] += 12;
                        break;
                    default :
                        Nm.Add((int)EnCoding.Val(Rt));
                        break;
                }
            }
            while(Nm.Count < Cnt) Nm.Add(0);
            return Nm;
        }
        /// <summary>
        /// Splits a value into its non-empty parts, using each separator in turn: dot, comma,
        /// backslash, colon, slash, space and tab. Example: "08:15:00 pm" becomes "08", "15", "00",
        /// "pm". An empty value gives an empty list.
        /// </summary>
        private static List<string> SplitToValues(object Oj)
        {
            List<string> Tr = new List<string>();
            if (SpFun.NoText(Oj)) return Tr;
            Tr.Add(SpFun.CString(Oj));
            string spa = ".,\\:/ \t";
            for (int Cdt = 0; Cdt < spa.Length ; Cdt ++)
            {
                char Seprtr = spa[Cdt];
                List<string> TTr = new List<string>();
                // Tr is copied and then cleared before the next split, so each pass replaces the
                // pieces from the previous pass with their finer parts.
                foreach (string Ss in Tr) TTr.Add(Ss);
                Tr.Clear();
                foreach(string Ss in TTr)
                {
                    foreach (string s in Ss.Split(Seprtr))
                    {
                        if (!SpFun.NoText(s)) Tr.Add(s);
                    }

                }
                
            }
            return Tr;
        }
    }
}
