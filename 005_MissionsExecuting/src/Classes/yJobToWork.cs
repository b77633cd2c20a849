namespace MissionsExecuting.Classes
{
    /// <summary>What a job does: run a mission folder's work, or one of the built-in (static) missions.</summary>
    public enum CommandType
    {
        RunMission,
        StaticMission
    }

    /// <summary>The built-in missions (SM_ classes); None for a job that is not one of them.</summary>
    public enum yStaticMissionType
    {
        None,
        SyrianTax
    }

    /// <summary>One job of yWorkJobs: what to do, where, for which mission folder.</summary>
    public class yJobToWork
    {
        public CommandType CommandType;
        public string Location;
        public yRegMissionFolder MySubKey;
        public double SortNumber;
        public object RelatedObject;
        public yStaticMissionType StaticMissionType;
    }
}
