/*
 * Runs SQL statements and queries against SQL Server in two ways: ExcuteThis overloads that take a
 * database name open a fresh connection per call from GetConnectionString, while the others use
 * the shared Statics.DataConnection. The shared-connection methods record the expected duration in
 * SpFun.LastActionPeriod and the start time in LastActionStarted, and zero the period once the
 * call ends. They react to failures by matching exact exception messages, calling
 * DatabaseVoids.ResetConnection and retrying, or by showing or rethrowing the error.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace Dalratra.Classes
{
    public static partial class DataFunctions
    {
        /// <summary>
        /// Uses its own connection to the named database; a Tm of zero or less keeps the command's
        /// default timeout. Returns the affected-row count from ExecuteNonQuery.
        /// </summary>
        public static int ExcuteThis(string SQLSt, string DBName, int Tm)
        {
            var cn = new SqlConnection(GetConnectionString(DBName));
            var cm = new SqlCommand(SQLSt, cn);
            cn.Open();
            if (Tm > 0) cm.CommandTimeout = Tm;
            var cnt = cm.ExecuteNonQuery();
            cn.Close();
            return cnt;
        }

        public static int ExcuteThis(string Stmnt, string DbName)
        {
            // Allows one attempt plus up to three retries, 100 ms apart: a failure at tryTm 3, 2
            // and 1 continues, and the fourth failure breaks out of the loop.
            int tryTm = 3;
            while (true)
                try
                {
                    DatabaseVoids.InShowError = false;
                    var cs = GetConnectionString(DbName);
                    var cn = new SqlConnection(cs);
                    var cm = new SqlCommand(Stmnt, cn);
                    cn.Open();
                    var cnt = cm.ExecuteNonQuery();
                    cn.Close();
                    return cnt;
                }
                catch
                {
                    if (tryTm > 0)
                    {
                        tryTm--;
                        Thread.Sleep(100);
                        continue;
                    }
                    break;
                }
            // Reached only when every attempt failed, so the caller gets the same 0 as a statement
            // that affected no rows.
            return 0;
        }

        public static string GetConnectionString(string DBName)
        {
            var cd = ProgramProperties.ConnectionDetails;
            string cs = "";
            try
            {
                var server = cd.ServerName;
                // WinAth chooses between integrated Windows security and a SQL login built from
                // the stored user name and password; both forms tag the connection with the
                // program name through App.
                if (!cd.WinAth)
                {
                    var usernm = cd.UserName;
                    var Psswrd = cd.Password;
                    cs = @"password=" + Psswrd + ";persist security info=True;user id=" + usernm + ";initial catalog=" + DBName +
                         ";data source=" + server + ";App=" + ProgramProperties.ProgamName + "";
                }
                else
                    cs = "Integrated Security=SSPI;Initial Catalog=" + DBName + ";data source=" + server +
                         ";App=" + ProgramProperties.ProgamName + "";
            }
            catch
            {
                // If reading the connection details throws, the connection settings dialog is
                // shown, and the method still returns whatever cs held at that point.
                new Forms.Settings.FrmConnection().ShowMeAsDialog();
            }
            return cs;
        }

        public static int ExcuteThis(string Stmnt)
        {
            // Passing -1 fails the TmOut > 0 check in the shared-connection overload, so the
            // command keeps its default timeout.
            return ExcuteThis(Stmnt, -1);
        }

        public static object OnlineGetObject(string SQLStatement, int TmOut)
        {
            bool AgainTry;
            if (Program.SilentStart) return null;
            // An empty statement gives an empty string rather than null, so callers can tell it
            // apart from a failure.
            if (SpFun.NoText(SQLStatement)) return "";
            AgainTry = false;
            // Any timeout below 1 becomes 20 seconds, which then drives both CommandTimeout and
            // the recorded action period.
            if (TmOut < 1) TmOut = 20;
            SpFun.LastActionPeriod = TmOut;
            SpFun.LastActionStarted = DateTime.Now;
            DatabaseVoids.ErrorInLastExecute = false;
            if (!ProgramProperties.ProgramLoaded) return null;
            while (true)
            {
                try
                {
                    SqlCommand cm = new SqlCommand(SQLStatement, Statics.DataConnection);
                    if (TmOut > 0) cm.CommandTimeout = TmOut;
                    object result = cm.ExecuteScalar();
                    SpFun.LastActionPeriod = 0;
                    return result;
                }
                catch (Exception ex)
                {
                    SpFun.LastActionPeriod = 0;
                    var msg = ex.Message;
                    // A null-reference failure returns null without setting ErrorInLastExecute.
                    if (msg == "Object reference not set to an instance of an object.")
                        return null;
                    DatabaseVoids.ErrorInLastExecute = true;
                    // After one successful reset the scalar query runs once more; if that retry
                    // also fails and the reset succeeds again, AgainTry makes it return null
                    // without showing the error.
                    if (DatabaseVoids.ResetConnection())
                    {
                        if (AgainTry)
                        {
                            return null;
                        }

                        AgainTry = true;
                        continue;
                    }
                    DatabaseVoids.ShowError(ex, SQLStatement);
                    return null;
                }
            }
        }
        /// <summary>
        /// Returns the affected-row count, 0 when skipped, or -1 for the handled failures, and
        /// rethrows other errors depending on the reset result and Statics.CatchError.
        /// </summary>
        public static int ExcuteThis(string Stmnt, int TmOut)
        {

            int TryTime; bool gotError;
            if (Program.SilentStart) return 0;
            if (SpFun.NoText(Stmnt)) return 0;
            SpFun.LastActionPeriod = TmOut;
            TryTime = 0;
            SpFun.LastActionStarted = DateTime.Now;
            gotError = false;
            while (true)
            {
                gotError = true;
                try
                {
                    DatabaseVoids.InShowError = false;
                    SqlCommand cm = new SqlCommand(Stmnt, Statics.DataConnection);
                    if (TmOut > 0) cm.CommandTimeout = TmOut;
                    SpFun.ExcutingComplated = true;
                    int ret = cm.ExecuteNonQuery();
                    SpFun.LastActionPeriod = 0;
                    // ExecuteNonQuery returns -1 for statements that change no rows, so it is
                    // clamped to 0 and -1 remains the failure signal.
                    if (ret < 0) ret = 0;
                    return ret;
                }
                catch (Exception ex)
                {
                    SpFun.LastActionPeriod = 0;
                    string msg = ex.Message;
                    // These three exact messages make the method return -1 without resetting the
                    // connection or showing anything.
                    if (msg == "This SqlTransaction has completed; it is no longer usable." ||
                        msg == "Invalid object name 'Log'." ||
                        msg == "Object reference not set to an instance of an object.")
                        return -1;
                    if (msg == "Column name or number of supplied values does not match table definition.")
                    {
                        DatabaseVoids.ResetConnection();
                        TryTime++;
                        // A column-count mismatch is retried once after a reset: TryTime becomes 1
                        // and the loop continues; on the second mismatch it becomes 2 and handling
                        // falls through.
                        if (TryTime < 2) continue;
                    }
                    SpFun.ExcutingComplated = false;
                    if (DatabaseVoids.ResetConnection())
                    {
                        // gotError is set to true at the top of every pass, so after a successful
                        // reset this branch rethrows.
                        if (!gotError) continue;
                        throw ex;
                    }
                    // When the reset fails, Statics.CatchError decides whether the error is shown
                    // with a -1 result or rethrown.
                    if (Statics.CatchError)
                    {
                        DatabaseVoids.ShowError(ex, Stmnt);
                    }
                    else
                        throw ex;
                    return -1;
                }

            }
        }
        public static DataTable OnlineGetTable(string Stmnt, int Prd)
        {
            if (Program.SilentStart) return null;
            SqlDataAdapter da = new SqlDataAdapter(Stmnt, Statics.DataConnection);
            // Only a period of exactly 0 gets the 20-second default.
            if (Prd == 0) Prd = 20;
            SpFun.LastActionPeriod = Prd;
            SpFun.LastActionStarted = DateTime.Now;
            da.SelectCommand.CommandTimeout = Prd;
            DataTable tbl = new DataTable();

            while (true)
            {
                try
                {
                    DatabaseVoids.InShowError = false;
                    da.Fill(tbl);
                    SpFun.LastActionPeriod = 0;
                }
                catch (Exception ex)
                {
                    SpFun.LastActionPeriod = 0;
                    // SpFun.ExitCatch is set below when an error is shown; while it stays set,
                    // later failures return null at once.
                    if (SpFun.ExitCatch) return null;
                    string msg = ex.Message;
                    if (msg == "Object reference not set to an instance of an object.")
                    {
                        // A null-reference failure or the pipe error leaves the loop and returns
                        // the table as it stands.
                        break;
                    }
                    if (msg == "No process is on the other end of the pipe.")
                    {
                        SpFun.MsgBox("نوع شخص کامپیوتر ما با نوع ویندوس شما سازگار نیست؛" +
                                    Environment.NewLine + "لطفا نصخه های مقابل را تنصیب نمائید:" +
                                    "https://www.microsoft.com/downloads/details.aspx?familyid=D6E9827E-58F0-412E-8392-68A370970AD1&displaylang=en");
                        break;
                    }
                    // With the connection still open, the problem is taken to be the statement, so
                    // the error is shown and null returned.
                    if (Statics.DataConnection.State == ConnectionState.Open)
                    {
                        SpFun.ExitCatch = true;
                        DatabaseVoids.ShowError(ex, Stmnt);
                        return null;
                    }
                    // There is no retry limit: each failure that meets a closed connection and a
                    // successful reset fills the same table again, first showing
                    // invalid-object-name errors.
                    if (DatabaseVoids.ResetConnection())
                    {
                        if (ex.Message.StartsWith("Invalid object name"))
                            DatabaseVoids.ShowError(ex, Stmnt);
                        continue;
                    }
                    // When the reset fails, the exception goes to the caller.
                    throw ex;
                }
                break;
            }
            return tbl;
        }
    }
}
