/*
 * Rebuilds the database's views and user-defined functions and builds its stored procedures during
 * a database update. UpdateViews walks view numbers 0 to ViewsCount-1; for each, UpdateView drops
 * the view if sys.views lists it and then calls BuildViewInNewDatabase, and on an exception runs
 * per-view table cleanup before ErrorMsg. UpdateFunctions updates a fixed list of named functions
 * first, then the numbered ones. BuildProcedures builds each numbered procedure in its own try, so
 * one failure does not stop the rest.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Forms.Tools;
using Dalratra.Properties;
using System.Data.SqlClient;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        private void UpdateView(int VwNum)
        {
            try
            {
                // The name comes from the number: VwNum 12 gives "vw12", and the switch maps only
                // -1 to "vwSchedules".
                string vwname = "vw" + VwNum;
                switch (VwNum)
                {
                    case -1:
                        vwname = "vwSchedules";
                        break;
                }
                // The view is dropped only when sys.views reports a count above zero, so a view
                // that does not exist yet goes straight to the build step.
                if (SpFun.GetNumber("SELECT COUNT(*)  AS 'Count' FROM sys.views WHERE name='" + vwname + "'",DataAccessingType.DoNotLog) > 0)
                    DataFunctions.ExcuteThis("DROP VIEW " + vwname + "");
                BuildViewInNewDatabase(VwNum);
            }
            catch (Exception ex)
            {
                // A failed view is not retried here; for a few view numbers, related tables are
                // removed instead.
                switch (VwNum)
                {
                    case 264:
                        // View 264: the table is dropped only when tbCarriedForwardLeaves exists
                        // but has no CreationUser column.
                        if (!ColumnExists("tbCarriedForwardLeaves", "CreationUser"))
                            if (TableExsit("tbCarriedForwardLeaves"))
                                DropTbl(134);
                        break;

                    case 125:
                        if (TableExsit("tbShiftRangeDefinition"))
                            ExcuteThis("DROP TABLE tbShiftRangeDefinition");
                        break;

                    case 130:
                        // View 130, for database versions below 1220 only: each detail row's
                        // TimeLog gets the matching tbCfgTimeLogs TimeLog added, joined on the
                        // CFGTimeLogs id, before tbCfgTimeLogs is dropped. The merge is skipped
                        // when the detail table has no rows, but the drop still happens.
                        if (DatabaseProperties.DatabaseVersionNumber < 1220)
                            if (TableExsit("tbCfgTimeLogs"))
                            {
                                if (GetNumber("SELECT COUNT(*) AS 'Count' FROM tbCFGTimeLogsDetail") > 0)
                                    ExcuteThis(@"Update tbCFGTimeLogsDetail SET tbCFGTimeLogsDetail.TimeLog = tbCFGTimeLogsDetail.TimeLog + tbCfgTimeLogs.TimeLog
                                       FROM tbCFGTimeLogsDetail INNER JOIN tbCfgTimeLogs ON tbCFGTimeLogsDetail.CFGTimelogsid = tbCfgTimeLogs.CFGTimeLogsId");
                                DropTbl("tbCfgTimeLogs");
                            }
                        break;

                    case 151:
                        DropTbl("tbLeaveJournalsRemaining");
                        DropTbl("tbDailyJournalRemaining");
                        break;
                }
                // Runs for every failed view, after any cleanup above.
                ErrorMsg();
            }
        }

        private void UpdateViews()
        {
            // Only numbers from zero upward are passed here, so the -1 case in UpdateView is not
            // reached from this loop.
            for (int i = 0; i < ViewsCount; i++)
            {
                UpdateView(i);
                // Refreshing the form and pausing 50 ms per view adds about 5 seconds for 100
                // views.
                FrmUpdate.Refresh();
                Thread.Sleep(50);
            }
        }

        private void UpdateFunctions()
        {
            // The named functions are updated before the numbered loop below.
            UpdateFunction("dbo.udfEmployeeDepAttendance");
            UpdateFunction("dbo.udf_Get_MainParentDep");
            UpdateFunction("dbo.udfGetGroupProfileType");
            UpdateFunction("dbo.udf_GetEmployeesWithPrivilege");
            UpdateFunction("dbo.udf_IsincrementDaily");
            UpdateFunction("dbo.udf_HasSubordinatesASEmployee");
            UpdateFunction("dbo.udf_HasSubordinatesASHolder");
            UpdateFunction("dbo.udfLockLeaveTransActionString");
            UpdateFunction("dbo.udf_GetManagerSubordinates");
            UpdateFunction("dbo.udfGetDayLedgerMonthsCount");
            UpdateFunction("dbo.udf_Emp_LogTime");
            UpdateFunction("dbo.udfHadIndividualSchedulInHearts_old");
            UpdateFunction("dbo.udf_GetDepartmentChildren");
            UpdateFunction("dbo.udf_isLineManagerIsHR");
            UpdateFunction("dbo.udfGetNotAppliedLolScheduleID");
            UpdateFunction("dbo.udfGetMaxImportance");
            UpdateFunction("dbo.udfGetDepParentsWithShQU");
            UpdateFunction("dbo.udf_hasSubordinatesByShQucriteriaWithStatFlag");
            UpdateFunction("dbo.udf_hasSubordinatesByShQucriteria");
            UpdateFunction("dbo.udfDataTable");
            UpdateFunction("dbo.udf_IsincrementDailyWithBankHolidays");
            UpdateFunction("DEPS");
            UpdateFunction("dbo.udf_GetSubordinatesBasedOnGroupProfileType");
            UpdateFunction("dbo.udfGetCurrentMissedScheadul_old");
            UpdateFunction("dbo.udfGetPartialEmployeeSchedulStatus");
            UpdateFunction("dbo.udfDaysOfLastWeekInYear");
            UpdateFunction("dbo.udfDaysOfFirstWeekInYear");
            UpdateFunction("dbo.isWorkingDayInCurrentMonth");
            for (int i = 0; i < FunctionsCount; i++)
            {
                // Function i is named "Udf" plus i: i = 7 gives "Udf7", while 138 becomes
                // "DataTable" and 210 becomes "GDM".
                string Objname = "Udf" + i;
                switch (i)
                {
                    case 138: 
                        Objname = "DataTable";
                        break;
                    case 210: 
                        Objname = "GDM";
                        break;
                }
                switch (i)
                {
                    // Functions 81 and 159 are only created when absent; an existing one is left
                    // as it is.
                    case 81:
                    case 159:
                        if (!ObjectIsExsits(Objname))
                            UpdateFunction(Objname);
                        break;

                    default:
                        UpdateFunction(Objname);
                        break;
                }
            }
        }

        private void BTOK_Click(object sender, EventArgs e)
        {
            StartUpdate();
        }

        private void BuildProcedures(bool isUpdate)
        {
            // Procedures are numbered 0 to ProceduresCount-1, and isUpdate is passed unchanged to
            // each build.
            for (int i = 0; i < ProceduresCount; i++)
            {
                try
                {
                    BuildProcedure(i, isUpdate);
                }
                catch (Exception ex)
                {
                    ErrorMsg();
                    try
                    {
                        // After a failure the connection is reopened for the next procedure; an
                        // error from Open is swallowed so the loop still continues.
                        DatabaseConnection.Open();
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
