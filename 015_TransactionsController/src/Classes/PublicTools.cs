/*
 * Runs SQL over one static connection, opened lazily with connection string 4, and returns
 * scalars, row counts or tables wrapped in DataReader. Every public method reaches
 * EnsureConnection first, which rebuilds the connection and the shared command whenever the
 * connection is null or not open. If opening fails, it reports through Functions.MsgBox and the
 * caller returns null or -1. GetString, GetInt and GetBoolean all go through GetObject, so their
 * query errors are shown to the user rather than thrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace TransactionsController.Classes
{
    public static class PublicTools
    {
        /// <summary>
        /// Shared by all callers; qry is only usable after EnsureConnection has succeeded.
        /// </summary>
        static SqlConnection Connection;
        static SqlCommand qry;

        static PublicTools()
        {
            Connection = null;
            qry = null;
        }
        public static String GetString(String Qry)
        {
            return  Functions.CString(GetObject(Qry));
        }
        public static Int32 GetInt(String Qry)
        {
            return Functions.CInt(GetObject(Qry));
        }
        public static Boolean GetBoolean(String Qry)
        {
            // Any value that converts to more than zero counts as true, so a count of 3 gives true
            // and 0 gives false.
            return Functions.CInt(GetObject(Qry)) > 0;
        }
        private static Boolean EnsureConnection()
        {
            if ((Connection == null) || (Connection.State != System.Data.ConnectionState.Open))
            {
                try
                {
                    String ConnectionStr = PublicVariables.GetConnectionString(4);
                    Connection = new System.Data.SqlClient.SqlConnection(ConnectionStr);
                    Connection.Open();
                    // The shared command is recreated with each new connection so it never stays
                    // bound to a closed one.
                    qry = new SqlCommand("", Connection);
                    return true;
                }
                catch (Exception)
                {
                    Functions.MsgBox("Cannot connect to the Database! check the Connection");
                    return false;
                }
            }
            return true;
        }
        public static Object GetObject(String Qry)
        {
            if (!EnsureConnection())
                return null;

            // The timeout is in seconds, so a query may run up to ten minutes before failing.
            qry.CommandTimeout = 600;
            qry.CommandText = Qry;
            try
            {
                return qry.ExecuteScalar();

            }
            catch (Exception Ex)
            {
                Functions.MsgBox(Ex.Message);
                return null;
            }


        }
        public static int ExcuteThis(String Qry)
        {
            if (!EnsureConnection())
                return -1;

            qry.CommandTimeout = 600;
            qry.CommandText = Qry;
            // There is no catch here, so SQL errors reach the caller, unlike in GetObject.
            return qry.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs a statement whose values are given as parameters @p0, @p1 … in order.
        /// </summary>
        public static int ExcuteThis(String Qry, params object[] Values)
        {
            if (!EnsureConnection())
                return -1;
            using (SqlCommand cmd = new SqlCommand(Qry, Connection))
            {
                // Values {5, null} become @p0 = 5 and @p1 = DBNull, because a null value is mapped
                // to DBNull.Value before it is added.
                for (int i = 0; i < Values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, Values[i] ?? DBNull.Value);
                return cmd.ExecuteNonQuery();
            }
        }
        private static Boolean HandleSqlError()
        {
            return Functions.BooleanMsgBox("There was an error while executing your Query! will you like to retry?");
        }
        public static DataReader GetTable(String Qry)
        {
            // Each pass rebuilds the adapter and table. When the user declines to retry, the
            // possibly empty table is still returned.
            while (true)
            {
                if (!EnsureConnection())
                    return null;
                
                SqlDataAdapter Result = new SqlDataAdapter(Qry, Connection);
                DataTable DT = new DataTable();
                try
                {
                    Result.Fill(DT);

                }
                catch
                {
                    if (HandleSqlError())
                        continue;
                }
                return new DataReader(DT);
            }

        }
        public static DataReader GetTable(Int32 Tp,String Val1,String Val2)
        {
            if (!EnsureConnection())
                return null;

            SqlDataAdapter Result = new SqlDataAdapter("select * from [Table] where [TransType] = @TransType and [Val1] = @Val1 and [Val2] = @Val2", Connection);
            Result.SelectCommand.Parameters.AddWithValue("@TransType", Tp);
            // A null argument becomes an empty string, so it matches rows whose value is '' rather
            // than rows holding NULL.
            Result.SelectCommand.Parameters.AddWithValue("@Val1", Val1 ?? "");
            Result.SelectCommand.Parameters.AddWithValue("@Val2", Val2 ?? "");
            DataTable DT = new DataTable();
            // No catch here, so a failed fill throws to the caller.
            Result.Fill(DT);
            return new DataReader(DT);
        }
    }
}
