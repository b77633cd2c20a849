namespace Help.Classes
{
    public static class Statcics
    {
        /// <summary>The page the command line asked for (see Program.ReadArguments); "" when none.</summary>
        public static string QuickLaunchLink = "";
    }
}
