/*
 * Implements a SQL Server connection by wiring its private methods to the base class's events.
 * After construction, the base GetTable and ConnectionReady reach the SqlConnection held in cnn.
 * The connection is created and opened lazily on the first query and then stays open for later
 * ones.
 */
using System.Data.SqlClient;
using System.Data;

namespace StaticClasses
{
    public class iSQLDataTools : iDataConnection
    {

        #region connection_string
        private string ConnectionString(string _server, string _dbName, iAthType _conType, string _user, string _pass, string _appID)
        {
            string _cnStr = "";
            // Any type other than UserNameAndPassword uses Windows authentication and ignores
            // _user and _pass.
            if (_conType == iAthType.UserNameAndPassword)
            {
                // A separator is added before _appID when it does not already start with ";".
                _cnStr = "Server=" + _server + ";Database=" + _dbName + ";Trusted_Connection=False;User ID=" + _user + ";Password=" + _pass + (string.IsNullOrEmpty(_appID) || _appID.StartsWith(";") ? "" : ";") + _appID;
            }
            else {//default 
                // For example, server "S", database "D" and an empty _appID give
                // "Server=S;Database=D;Trusted_Connection=True;".
                _cnStr = "Server=" + _server + ";Database=" + _dbName + ";Trusted_Connection=True;" + _appID;
            }
            return _cnStr;
        }
        #endregion

        SqlConnection cnn = null;
        #region constructor
        public iSQLDataTools(string _server, string _dbName, iAthType _conType, string _user, string _pass, string _appID)
        {
            ConnectionType = iConnectionType.SQLServer;
            // These subscriptions must happen here, because without them the base GetTable returns
            // null and ConnectionReady returns false.
            this.onGetTable += GetTable;
            this.onConnectionReady += IsConnectionOpen;
            _ConnectionString = ConnectionString(_server, _dbName, _conType, _user, _pass, _appID);
        }


       private void IsConnectionOpen(out bool ret)
       {
          ret = false;
          if (cnn == null)
             return; 
           if (cnn.State != ConnectionState.Open)
              return;
          ret = true;
       }
       private string _ConnectionString = "";
       /// <summary>
       /// A SqlConnection is built once and reused, and it is reopened whenever it is not open. The
       /// method returns true on every path it completes, and errors from Open propagate to the
       /// caller.
       /// </summary>
       bool cntOk()
       {
           if (!ConnectionReady)
           {
               if (cnn == null)
               {
                   cnn =
                       new SqlConnection(_ConnectionString);
               }
               cnn.Open();
           }
           return true;
       }
        private void GetTable(string Qry, out DataTable ret)
        {
            if (!cntOk())
            {
                ret = null;
            }
            else
            {
                DataTable DA = new DataTable();

                // Fill is given an already open connection, so the adapter leaves it open
                // afterwards. A query that returns no rows yields an empty table, not null.
                SqlDataAdapter Th = new SqlDataAdapter(Qry, cnn);
                Th.Fill(DA);
                ret = DA;
            }
        }
        #endregion
    }
}
