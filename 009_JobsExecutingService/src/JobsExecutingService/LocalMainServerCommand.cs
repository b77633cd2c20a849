/*
 * Sends a command to the database through a stored procedure, then polls on a seven-second timer
 * for result rows tied to the new command's identity. Each result becomes a message: if the job
 * has child jobs, the message's named items go into a values collection and each child job runs
 * with it; otherwise the text is saved against the last command. Receiving ends on a row with
 * RType 1, on cancel, on a null query result, or after three minutes without rows. SendCommand
 * must run first so there is a command id to poll.
 */
using System;
using System.Text;
using TransactionsController.Classes;

namespace JobsExecutingService
{
    public class LocalMainServerCommand
    {
        /// <summary>
        /// Id of the command being polled; zero means none, and each tick leaves the timer off when
        /// it is zero.
        /// </summary>
        int CurrentCommand = 0;        
        public event MsgEventHandler ResaultReceved;
        public event CommandEventHandler CommandEnded;
        System.Timers.Timer Tmr;
        private String DataID = "", LastCmd = "";
        /// <summary>
        /// a job that hold call back functions
        /// </summary>
        public SpJob MyJp;

        public LocalMainServerCommand(SpJob Jp)
        {
            MyJp = Jp;
            DataID = Jp.ConnectionString;
            Tmr = new System.Timers.Timer();
            Tmr.Interval = 7000;
            Tmr.Elapsed += new System.Timers.ElapsedEventHandler(Tmr_Elapsed);
            // Subscribing its own handlers keeps both events non-null, so they can be raised
            // without a null check.
            ResaultReceved += new MsgEventHandler(MainServerCommand_ResaultReceved);
            CommandEnded += new CommandEventHandler(MainServerCommand_CommandEnded);
        }

        void MainServerCommand_ResaultReceved(MsgClass Msg)
        {
            if (!Functions.NoValue(Msg.Items))
                if (Msg.Items.Count > 0)
                {
                    ValuesCollection Vc = new ValuesCollection();
                    if (!Functions.NoValue(MyJp.Items))
                    {
                        foreach (TextToTree Tt in Msg.Items)
                        {
                            Vc.AddItem(Tt.Name, Tt.Text);
                        }

                        foreach (SpJob Jp in MyJp.Items)
                        {
                            JobsExcutingTools.ExecuteThis(Jp, Vc);
                        }
                    }
                    else
                        PublicCommands.SaveMessage(LastCmd, Msg.Text);
                }
        }
        private void MainServerCommand_CommandEnded(bool CommandCanceled)
        {
        }

        void Tmr_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Tmr.Enabled = false;
            DataReader Dt;

            // The query repeats until the returned table has a Result column; a null result ends
            // receiving as canceled.
            do
            {
                Dt = PublicTools.GetTable("exec dbo.Prc010 " + CurrentCommand.ToString());
                if (Functions.NoValue(Dt)) { EndRecive(true); return; }
            }
            while (Dt.MyData.Columns.IndexOf("Result") < 0);

            if (Dt.Count > 0)
            {
                Tmr.Enabled = false;
                try
                {

                    while (Dt.Read())
                    {
                        ResaultReceved(new MsgClass(Dt.GetString("Result")));
                    }
                }
                catch (Exception ExC)
                {
                    PublicCommands.SaveMessage("exec dbo.Prc010 " + CurrentCommand.ToString(), ExC.Message);
                    return;
                }

                // RType 1 on the last row marks the reply as complete.
                if (Functions.CInt(Dt.LastRow["RType"]) == 1)
                    EndRecive(false);
            }
            else
                if (DateTime.Now.Ticks - CmdStart > 1800000000) // 3 minutes
                {
                    EndRecive(true);
                    Tmr.Enabled = true;
                }

            Tmr.Enabled = CurrentCommand > 0;
        }

        public void CancelRecive()
        {
            EndRecive(true);
        }

        private void EndRecive(bool Cncd)
        {
            Tmr.Enabled = false;
            CommandEnded(Cncd);
            CurrentCommand = 0;
        }

        long CmdStart = 0;
        public void SendCommand(string Cmd)
        {
            LastCmd = Cmd;
            Reporting.SaveReport("Command Sending", Cmd);
            // Quotes are doubled so both values stay inside their SQL literals; the N prefix
            // passes Cmd as Unicode.
            PublicTools.GetTable("exec dbo.Prc006 '" + (DataID ?? "").Replace("'", "''") + "',N'" + Cmd.Replace("'", "''") + "'");
            // @@IDENTITY gives the session's last inserted identity, used as the command id; zero
            // or less means nothing is polled.
            int MaxCmd = Functions.CInt(PublicTools.GetObject("Select @@IDENTITY"));
            if (MaxCmd > 0)
            {
                CmdStart = DateTime.Now.Ticks;
                CurrentCommand = MaxCmd;
                Tmr.Enabled = true;
            }
            else
                PublicCommands.SaveMessage(Cmd, "No Data Returned");
        }
    }
}
