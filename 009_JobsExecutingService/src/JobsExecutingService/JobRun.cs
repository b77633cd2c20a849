using System;
using TransactionsController.Classes;

namespace JobsExecutingService
{
    /// <summary>A loaded job and the time it last ran (DateTime.MinValue: never).</summary>
    public class JobRun
    {
        public readonly SpJob Job;
        public readonly DateTime LastRun;

        public JobRun(SpJob Job, DateTime LastRun)
        {
            this.Job = Job;
            this.LastRun = LastRun;
        }
    }
}
