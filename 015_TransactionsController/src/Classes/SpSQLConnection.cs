/*
 * Opens a SQL Server connection at construction and runs single-value queries over one reused
 * command.
 */
using System.Data.SqlClient;
using StaticClasses;


namespace TransactionsController.Classes
{
    public class SpSQLConnection
    {
        SqlConnection cnn;
        SqlCommand cmd;

        public SpSQLConnection(string DbCn)
        {
            cnn = new SqlConnection(DbCn);
            cnn.Open();
            cmd = new SqlCommand("", cnn);
        }
        public object Execute(string Qry)
        {
            cmd.CommandText = Qry;
            // ExecuteScalar returns the first column of the first row, or null when there are no
            // rows.
            return cmd.ExecuteScalar();
        }

        public double GetNumber(string Qry)
        {
            return Functions.CDouble(Execute(Qry));
        }

        public string GetText(string Qry)
        {
            return Functions.CString(Execute(Qry));
        }
    }
}
