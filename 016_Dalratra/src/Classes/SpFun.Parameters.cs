using System;
using System.Data.SqlClient;

namespace Dalratra.Classes
{
    public static partial class SpFun
    {
        #region Statements with parameters
        /// <summary>
        /// Runs a statement on the program's connection with its values as parameters, given as
        /// name and value pairs ("@k", Key, ...). Returns the rows affected; an error goes to
        /// DatabaseVoids.ShowError, and -1 is returned when that shows it.
        /// </summary>
        public static int ExecuteWithValues(string Sql, params object[] NamesAndValues)
        {
            using (var cm = CommandWithValues(Sql, NamesAndValues))
            {
                try { return cm.ExecuteNonQuery(); }
                catch (Exception ex) { DatabaseVoids.ShowError(ex, Sql); return -1; }
            }
        }

        /// <summary>The first value the query returns; null when it returns none or its error is shown.</summary>
        public static object ScalarWithValues(string Sql, params object[] NamesAndValues)
        {
            using (var cm = CommandWithValues(Sql, NamesAndValues))
            {
                try { object o = cm.ExecuteScalar(); return o is DBNull ? null : o; }
                catch (Exception ex) { DatabaseVoids.ShowError(ex, Sql); return null; }
            }
        }

        /// <summary>The statement with its name and value pairs as parameters, on Cn or else the program's connection.</summary>
        internal static SqlCommand CommandWithValues(string Sql, object[] NamesAndValues, SqlConnection Cn = null)
        {
            var cm = new SqlCommand(Sql, Cn ?? Statics.DataConnection);
            for (int i = 0; i + 1 < NamesAndValues.Length; i += 2)
                cm.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1] ?? DBNull.Value);
            return cm;
        }
        #endregion
    }
}
