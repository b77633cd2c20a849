using System.Data;
using System.Data.SqlClient;

namespace MissionsExecuting.Classes
{
    public static class Statics
    {
        /// <summary>The rows the query returns, read over the given connection string.</summary>
        public static DataTable GetTable(string Qry, string ConnectionString)
        {
            DataTable Dt = new DataTable();
            using (SqlDataAdapter Da = new SqlDataAdapter(Qry, ConnectionString)) Da.Fill(Dt);
            return Dt;
        }

        /// <summary>Runs a statement over the given connection string.</summary>
        public static void ExecuteThis(string Qry, string ConnectionString)
        {
            using (SqlConnection Cn = new SqlConnection(ConnectionString))
            {
                Cn.Open();
                new SqlCommand(Qry, Cn).ExecuteNonQuery();
            }
        }
    }
}
