namespace Dalratra.Properties
{
    /// <summary>Names of the program's general tables (the accounts tree is the Accounts table of DatabaseFactory.Tables).</summary>
    public static class GeneralProperties
    {
        /// <summary>The accounts table with the columns of a new account's values, as DatabaseValues reads them (key, closing account, code, name, main account).</summary>
        public const string AccountsTableName = "Accounts (ACID, ClosingAccID, Code, Name, Mk)";
    }
}
