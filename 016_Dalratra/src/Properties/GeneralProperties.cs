namespace Dalratra.Properties
{
    /// <summary>Names of the program's general tables (the accounts tree is the Accounts table of DatabaseFactory.Tables).</summary>
    public static class GeneralProperties
    {
        public const string AccountsTableName = "Accounts";
    }
}
