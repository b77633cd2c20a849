using System.Data;
using TransactionsController.Classes;

namespace JobsExecutingService
{
    /// <summary>The members the jobs use on 015's SpConnection and DataReader.</summary>
    public static class SpExtensions
    {
        public static void CloseConnection(this SpConnection Cn)
        {
            (Cn.Connection as IDbConnection)?.Close();
        }

        /// <summary>Sets the value in every row; a missing column is added when AddColumn is set.</summary>
        public static void CopyValue(this DataReader Rd, string Name, object Value, bool AddColumn)
        {
            if (Rd.MyData == null) return;
            if (!Rd.MyData.Columns.Contains(Name))
            {
                if (!AddColumn) return;
                Rd.MyData.Columns.Add(Name, Value == null ? typeof(object) : Value.GetType());
            }
            foreach (DataRow Row in Rd.MyData.Rows)
                Row[Name] = Value ?? System.DBNull.Value;
        }
    }
}
