using System;
using System.ServiceProcess;
using TransactionsController.Classes;

namespace JobsExecutingService
{
    /// <summary>
    /// The "Jobs Executing Service": loads the jobs saved by the controller (the .job files of its
    /// Data folder) and runs the due ones on a timer.
    /// </summary>
    public class JobsService : ServiceBase
    {
        public const string Name = "Jobs Executing Service";
        readonly System.Timers.Timer Tmr = new System.Timers.Timer(10000);

        public JobsService()
        {
            ServiceName = Name;
            Tmr.Elapsed += (s, e) => JobsExcutingTools.ExecuteAll();
        }

        /// <summary>The saved jobs that run by timer and are not stopped, none run yet.</summary>
        public static void LoadJobs()
        {
            JobsExcutingTools.JobsToRun.Clear();
            foreach (SpJob Jp in JobsTools.GetJobs())
                if (!Jp.Stopped && Jp.RunningMethod == RunningMethod.ByTimer)
                    JobsExcutingTools.JobsToRun.Add(new JobRun(Jp, DateTime.MinValue));
        }

        protected override void OnStart(string[] args)
        {
            LoadJobs();
            Tmr.Start();
        }

        protected override void OnStop()
        {
            Tmr.Stop();
        }

        static void Main()
        {
            ServiceBase.Run(new JobsService());
        }
    }
}
