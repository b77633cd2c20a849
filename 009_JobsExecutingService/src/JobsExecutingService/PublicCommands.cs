using System.Diagnostics;

namespace JobsExecutingService
{
    /// <summary>The results and errors of the jobs' commands, written to the service's event log.</summary>
    public static class PublicCommands
    {
        public static void SaveMessage(string Cmd, string Msg)
        {
            EventLog.WriteEntry(JobsService.Name, Cmd + "\n" + Msg, EventLogEntryType.Information);
        }
    }

    /// <summary>Progress notes of the jobs (commands sent, files imported), written to the service's event log.</summary>
    public static class Reporting
    {
        public static void SaveReport(string Title, string Msg = "")
        {
            EventLog.WriteEntry(JobsService.Name, Title + "\n" + Msg, EventLogEntryType.Information);
        }
    }
}
