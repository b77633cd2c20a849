/*
 * Builds SQL text for account-tree, bill, item-unit and feature lookups and runs it through SpFun,
 * returning tables or single values. Caller strings go through SqlQuoted before being embedded as
 * literals, and sort clauses go through SqlOrderBy. Account and item queries pass CacheFirst,
 * while the bill queries pass DirectNew. CommandAllowd decides whether a command may run from its
 * activation flag and DatabaseVoids.FeatureActivate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        #region // AccountSons
        /// <summary>
        /// الحسابات الابناء
        /// </summary>
        /// <param name="AccountID">كود الحساب الذي يتم الاشتقاق منه</param>
        /// <param name="OrderByColumn">ترتيب النتائج</param>
        public static DataTable AccountSons(string AccountID, string OrderByColumn)
        {
            // Selects the direct children of AccountID from the account view, adding the value of
            // fnCrAccountFatherGet for each row's ID as AccountFatherID.
            return SpFun.GetTable(
                "SELECT *,dbo.fnCrAccountFatherGet(" + GroupOperations.GetViewName(GroupNameViews.AccountName) 
                   + ".ID)AS AccountFatherID FROM   " + GroupOperations.GetViewName(GroupNameViews.AccountName)
                + " WHERE AccountParentID = " + SqlQuoted(AccountID) + " ORDER BY " + SqlOrderBy(OrderByColumn),
                Dalratra.DataAccessingType.CacheFirst);
        }
        #endregion

        #region // MainAccounts
        /// <summary>
        /// الحسابات الاب
        /// </summary>
        /// <param name="OrderByColumn">ترتيب النتائج</param>
        public static DataTable MainAccount(string OrderByColumn)
        {
            // Same query shape as AccountSons, but keeps only rows whose AccountParentID is NULL,
            // which are the top-level accounts.
            return SpFun.GetTable(
                "SELECT *,dbo.fnCrAccountFatherGet(" + GroupOperations.GetViewName(GroupNameViews.AccountName) 
                   + ".ID)AS AccountFatherID FROM   " + GroupOperations.GetViewName(GroupNameViews.AccountName)
                + " WHERE AccountParentID IS NULL ORDER BY " + SqlOrderBy(OrderByColumn),
                Dalratra.DataAccessingType.CacheFirst);
        }
        #endregion

        #region // Get Item Fact

        public static string BillDefaultStore(string BillID)
        {
            return SpFun.GetString("SELECT Store From Bills WHERE ID= " + SqlQuoted(BillID) + "",
                Dalratra.DataAccessingType.DirectNew);
        }

        public static bool BillDynamicPost(string BillID)
        {
            // The result is negated, so a true value from fnPostingsCurrentGet makes this method
            // return false.
            return !SpFun.GetBoolean("SELECT dbo.fnPostingsCurrentGet(ID,PostingHDynamic) FROM Bills WHERE ID= " + SqlQuoted(BillID) + "",
                Dalratra.DataAccessingType.DirectNew);
        }

        public static bool ShortBill(string BillID)
        {
            return SpFun.GetBoolean("SELECT ShortBill FROM Bills WHERE ID= " + SqlQuoted(BillID) + "",
                Dalratra.DataAccessingType.DirectNew);
        }

        public static int ItemDefaultUint(string ItemID)
        {
            // ISNULL turns a missing UnitDefaultUse into 1, and the numeric result is then cast to
            // int.
            return (int)SpFun.GetNumber("SELECT ISNULL(UnitDefaultUse,1) FROM Items WHERE ID= " + SqlQuoted(ItemID) + "",
                Dalratra.DataAccessingType.CacheFirst);
        }
        #endregion

        #region // Get Item Fact
        public static IntDoubleString UnitFact(string ItemID, int Unt)
        {
            TBReader rdr = SpFun.GetTBReader("SELECT * FROM Items WHERE ID= " + SqlQuoted(ItemID) + "",
                Dalratra.DataAccessingType.CacheFirst);
            if (rdr.Read())
            {
                // Example: with Unt=3, UnitFact3=0 and UnitFact2=12, the first test fails and the
                // second returns (3, 12, Unit2), which keeps the requested Unt. Any other case
                // falls back to (1, 1, Unit1).
                if (Unt == 3 && rdr.GetDouble("UnitFact3") > 0) return new IntDoubleString(Unt, rdr.GetDouble("UnitFact3"), rdr.GetString("Unit3"));
                else if (Unt > 1 && rdr.GetDouble("UnitFact2") > 0) return new IntDoubleString(Unt, rdr.GetDouble("UnitFact2"), rdr.GetString("Unit2"));
                else return new IntDoubleString(1, 1, rdr.GetString("Unit1"));
            }
            else
                return new IntDoubleString(1, 1, rdr.GetString("Unit1"));
        }
        #endregion

        #region _RegSrKey
        /// <summary>
        /// Creates the shared RegSrKey on first access and returns that same instance on every
        /// later access.
        /// </summary>
        private static RegSrKey _RegSrKey
        {
            get
            {
                if (_rgSKey == null) _rgSKey = new RegSrKey();
                return _rgSKey;
            }
        }
        #endregion

        /// <summary>
        /// فترة السماح لفعالية احد الخصائص
        /// true = فترة غير سماح 
        /// منتهية
        /// </summary>
        public static bool CommandAllowd(string Cmd, bool pActivated)
        {
            // When pActivated is false the command is allowed without checking any feature.
            if (!pActivated) return true;

            return DatabaseVoids.FeatureActivate(GetFeatueType(Cmd));
        }

        private static string SqlQuoted(string value)
        {
            // A null value becomes the bare SQL word NULL rather than a quoted string.
            if (value == null) return "NULL";
            // Doubles each single quote so the value stays inside one literal, e.g. O'Neil becomes
            // 'O''Neil'.
            return "'" + value.Replace("'", "''") + "'";
        }

        private static string SqlOrderBy(string orderBy)
        {
            SqlCommandBuilder builder = new SqlCommandBuilder();
            StringBuilder result = new StringBuilder();
            // Each comma-separated term is handled on its own. Example: "a.Name desc, 02" becomes
            // "[a].[Name] DESC, 2".
            foreach (string rawTerm in orderBy.Split(','))
            {
                string term = rawTerm.Trim();
                string direction = "";
                string upper = term.ToUpperInvariant();
                // A trailing ASC or DESC is split off at the last space, upper-cased and appended
                // again after the term is quoted.
                if (upper.EndsWith(" ASC") || upper.EndsWith(" DESC"))
                {
                    int split = term.LastIndexOf(' ');
                    direction = " " + term.Substring(split + 1).ToUpperInvariant();
                    term = term.Substring(0, split).TrimEnd();
                }
                int ordinal;
                // Numeric terms are kept as column ordinals, and reformatting them drops leading
                // zeros.
                if (!int.TryParse(term, out ordinal))
                {
                    string[] parts = term.Split('.');
                    for (int i = 0; i < parts.Length; i++)
                        parts[i] = builder.QuoteIdentifier(builder.UnquoteIdentifier(parts[i].Trim()));
                    term = string.Join(".", parts);
                }
                else
                    term = ordinal.ToString();
                if (result.Length > 0) result.Append(", ");
                result.Append(term).Append(direction);
            }
            return result.ToString();
        }
    }
}
