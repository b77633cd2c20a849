/*
 * Runs scheduled jobs and their nested child jobs. ExecuteAll walks the static JobsToRun list, and
 * for each job whose interval has passed and which falls inside its daily window, it restamps the
 * run time and executes each child SpJob. ExecuteThis fills {name} placeholders from a set of
 * values, then runs the command locally or sends it to the main server. Each row a local command
 * returns becomes the values for that job's own children, so jobs nest recursively. The InRun flag
 * makes ExecuteAll return at once while a pass is in progress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TransactionsController.Classes;

namespace JobsExecutingService
{
    public static class JobsExcutingTools
    {
        static bool _inRun = false;
        static public bool InRun { get { return _inRun; } set { _inRun = value; } }
        
        public static List<JobRun> JobsToRun = new List<JobRun>();
        public static void ExecuteAll()
        {
            if (JobsToRun.Count < 1) return;
            if (InRun) return;

            try
            {
                InRun = true;
                // Each entry is replaced in place, so indexing by position is needed rather than
                // foreach.
                for (int I = 0; I < JobsToRun.Count; I++)
                {
                    if (NeedToRun(JobsToRun[I]))
                    {
                        if (!Functions.NoValue(JobsToRun[I].Job.Items))
                        {
                            // LastRun is set to now before the children run, so NeedToRun measures
                            // the next interval from the start of this run, even if the run fails.
                            JobsToRun[I] = new JobRun(JobsToRun[I].Job, DateTime.Now);

                            foreach (SpJob Jp in JobsToRun[I].Job.Items)
                            {
                                ExecuteThis(Jp, null);
                            }
                        }
                    }
                }
            }
            catch (Exception ExC) { System.Diagnostics.EventLog.WriteEntry("Application", ExC.ToString(), System.Diagnostics.EventLogEntryType.Error); }
            // This sits after the catch, so an exception does not leave InRun stuck at true.
            InRun = false;
        }

        public static void ExecuteThisDb(SpJob Jp, DataRow Dr)
        {
            ValuesCollection Vt = RowToValues(Dr);
            ExecuteThis(Jp, Vt);
        }

        public static void ExecuteThis(SpJob Jp, ValuesCollection Vt)
        {
            // Top-level calls pass null values, so their command text is used unchanged.
            string Cmd = GetCommand(Jp.Command, Vt);
            switch (Jp.SourceType)
            {
                case 0://local
                    {
                        SpConnection Cn = new SpConnection();
                        Cn.SetConnection((ConnectionType)Jp.DataType, Jp.ConnectionString);
                        // When nothing comes back, LocalCmd decides whether a success or an error
                        // message is saved.
                        bool LocalCmd = Rp_Commands.IsCommand(Cmd);
                        DataReader Dt = null;
                        try
                        {
                            if (Rp_Commands.IsCommand(Cmd))
                                Dt = Rp_Commands.ExcuteLocalCommand(Cmd, Cn, Vt);
                            else
                                if (FTP_Commands.IsFTPCommand(Cmd))
                                    Dt = FTP_Commands.ExcuteFTPCommand(Cmd, Cn);
                                else
                                    if (Dvc_Commands.IsDvcCommand(Cmd))
                                    {
                                        // A device failure saves its own message, closes the
                                        // connection and returns without the generic error
                                        // message.
                                        try { Dt = Dvc_Commands.RunDvcCommand(Cmd, Cn); }
                                        catch (Exception Exc)
                                        {
                                            PublicCommands.SaveMessage(Jp.Command, Exc.Message);
                                            Cn.CloseConnection();
                                            return;
                                        }
                                    }
                                    else
                                        Dt = Cn.GetTable(Cmd);                            
                        }
                        catch (Exception Exc) { PublicCommands.SaveMessage(Jp.Command, "Error Executing Secript " + Exc.Message); }
                        Cn.CloseConnection();

                        if (!Functions.NoValue(Dt))
                        {
                            CurrentJob = Jp;
                            while (Dt.Read())
                            {
                                // Each row is turned into name/value pairs and handed to the job's
                                // children, which substitute them into their own commands.
                                RowRecived(RowToValues(Dt.Row), Jp);
                            }
                        }
                        else
                            if (LocalCmd)
                                PublicCommands.SaveMessage(Jp.Command, "Local Command Excuted");
                            else
                                PublicCommands.SaveMessage(Jp.Command, "Error Executing Secript");
                        break;
                        //end of local
                    }
                case 1://main server
                    // Other SourceType values match no case and do nothing.
                    LocalMainServerCommand Mq= new LocalMainServerCommand(Jp);
                    Mq.SendCommand(Cmd);
                    break;
            }
        }

        /// <summary>
        /// A null row yields an empty collection, and columns with blank names are skipped; names
        /// are trimmed.
        /// </summary>
        static ValuesCollection RowToValues(DataRow Dr)
        {
            ValuesCollection Vc = new ValuesCollection();
            if (!Functions.NoValue(Dr))
            {
                for (int I = 0; I < Dr.Table.Columns.Count; I++)
                {
                    if (!Functions.NoValue(Functions.CString(Dr.Table.Columns[I].ColumnName)))
                        Vc.AddItem(Functions.CString(Dr.Table.Columns[I].ColumnName).Trim(),
                            Dr[I]);
                }
            }
            return Vc;
        }

        static string GetCommand(string Cmd, ValuesCollection Dr)
        {
            if (Functions.NoValue(Dr)) return Cmd;
            Cmd = Cmd.Trim();
            while (Cmd.StartsWith("\r") || Cmd.StartsWith("\n"))
                Cmd = Cmd.Substring(1);

            int Cux = 0, Cux1 = 0;
            string Cmdl = Cmd.ToLowerInvariant();
            string Cl = "";
            // A command's arguments stay as given; in a SQL statement a value inside a string literal has its quotes doubled.
            bool Sql = Rp_Commands.GetCommandsArgs(Cmd).Count == 0;
            // Any exception stops substitution, and the command as substituted so far is returned.
            try
            {
                foreach (StringAndObject St in Dr.Items)
                {
                    // Matching is case-insensitive: Cmdl is a lowercase copy searched for the
                    // lowercase placeholder and kept in step with Cmd.
                    string Ph = "{" + St.Name.ToLowerInvariant() + "}";
                    Cux = Cmdl.ToLowerInvariant().IndexOf(Ph);
                    // Cux1 is the index of the closing brace: for "{id}" at Cux 7, Cux1 = 7 + 2 +
                    // 1 = 10, and the text resumes at index 11.
                    Cux1 = Cux + St.Name.Length + 1;
                    while ((Cux >= 0) &&
                        (Cux1 > Cux) &&
                        (Cux1 < Cmdl.Length))
                    {
                        // Booleans are written as byte values, so true becomes "1".
                        if (St.Value is bool)
                            Cl = Functions.CString(Convert.ToByte(St.Value));
                        else
                            Cl = Functions.CString(St.Value);
                        // An even piece count means an odd number of quotes precede the
                        // placeholder, so it sits inside a literal: in "n='{name}'" the prefix
                        // "n='" splits into 2 pieces, and O'Brien becomes O''Brien.
                        if (Sql && Cmd.Substring(0, Cux).Split('\'').Length % 2 == 0) Cl = Cl.Replace("'", "''");
                        Cmd = Cmd.Substring(0, Cux) + Cl + Cmd.Substring(Cux1 + 1);
                        Cmdl = Cmd.ToLowerInvariant();
                        // The search resumes after the inserted value, so a value containing the
                        // same placeholder is not expanded again.
                        Cux = Cmdl.IndexOf(Ph, Cux + Cl.Length);
                        Cux1 = Cux + St.Name.Length + 1;
                    }
                }
            }
            catch (Exception) { };

            return Cmd;
        }

        static void RowRecived(ValuesCollection Dr, SpJob inJp)
        {
            if (!Functions.NoValue(inJp.Items))
                foreach (SpJob Jp in inJp.Items)
                {
                    ExecuteThis(Jp, Dr);
                }
        }

        /// <summary>
        /// DtTm starts at DateTime's zero value, so its Ticks equal the interval alone; other
        /// DurationType values leave it at zero.
        /// </summary>
        static bool NeedToRun(JobRun Jp)
        {
            DateTime DtTm = new DateTime();
            switch (Jp.Job.DurationType)
            {
                case DurationType.Day:
                    DtTm = DtTm.AddDays(Jp.Job.DurationLength);
                    break;
                case DurationType.Hour:
                    DtTm = DtTm.AddHours(Jp.Job.DurationLength);
                    break;
                case DurationType.Minute:
                    DtTm = DtTm.AddMinutes(Jp.Job.DurationLength);
                    break;
            }

            // The job is due once elapsed time exceeds the interval by more than one tick: Hour
            // with length 2 and LastRun 08:00 becomes due just after 10:00.
            bool OK = ((DateTime.Now.Ticks - Jp.LastRun.Ticks - (DtTm.Ticks + 1)) > 0);

            if (OK)
            {
                // StartAt and StopAt are seconds after today's midnight: StartAt 3600 blocks runs
                // before 01:00.
                if (Jp.Job.StartAt.HasValue)
                    OK = DateTime.Now >= DateTime.Today.AddSeconds((int)Jp.Job.StartAt);

                if (OK && Jp.Job.StopAt.HasValue)
                {
                    OK = DateTime.Now <= DateTime.Today.AddSeconds((int)Jp.Job.StopAt);
                }
            }

            return OK;
        }

        static SpJob CurrentJob;

    }
}
