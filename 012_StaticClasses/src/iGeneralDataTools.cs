/*
 * Registers several data connections and sends queries to one active connection. The first
 * connection added becomes active automatically. A later connection takes over only when it is
 * added with AsDefault set.
 */
using System.Data;
using System.Collections.Generic;



namespace StaticClasses
{
  public class iGeneralDataTools
  {
      #region constructor
        public iGeneralDataTools()
        {
          Items = null;
          Items = new List<iDataConnection>();
        }
        #endregion

      #region methods
      public void AddConnection(iDataConnection _cnn, bool AsDefault)
      {
          this.Items.Add(_cnn);
              // Adding straight to Items bypasses this check, so the active connection is not
              // changed that way.
              if (AsDefault || dataConnection == null)
                  dataConnection = _cnn;
      }
      #endregion

      #region properties
      public iDataConnection ActiveConnection
      {
          get { return dataConnection; }
      }
        #endregion

      #region methods

      public DataTable GetTable(string Qry)
      {
          // Returns null when no connection is registered, instead of throwing.
          if (dataConnection == null)
              return null;
          else
              return dataConnection.GetTable(Qry);
      }

      #endregion

      public List<iDataConnection> Items;

      private iDataConnection dataConnection;
    

   }//class
}//namespace
