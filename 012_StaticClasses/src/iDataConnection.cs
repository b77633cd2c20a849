/*
 * Provides a connection front end whose behaviour is supplied entirely through events. GetTable
 * and ConnectionReady forward to their subscribed handlers through out parameters, and they fall
 * back to null or false when no handler is attached. Subclasses such as iSQLDataTools subscribe
 * their own methods in their constructors.
 */
using System;
using System.Data;


namespace StaticClasses
{
  public class iDataConnection
  {

      #region constructor
      public iDataConnection()
      {
          ConnectionID = "";
          ConnectionType = iConnectionType.None;
      }
      #endregion

      #region methods

      public DataTable GetTable(string Qry)
       {
         DataTable ret = null;
         // With several subscribers, every handler runs and the value written by the last one is
         // returned.
         if (this.onGetTable != null)
            this.onGetTable(Qry, out ret);
         return ret;
       }
       #endregion

      #region properties

       public string ConnectionID;
      /// <summary>
      /// Is the current connection open ?
      /// </summary>
      public bool ConnectionReady
      {
         get {
             bool retT = false;
             // When no handler is attached, the connection reports itself as not ready.
             if (onConnectionReady != null)
                 onConnectionReady(out retT);
             return retT;
         } 
      }
      
      /// <summary>
      /// This Event is fired to clear the DataSource when Connection change
      /// </summary>
      public event EventHandler onResetDataSource;
 
      public void ResetDataSource()
       { 
         if( onResetDataSource != null ){
            // Subscribers receive a null sender and null arguments, so they must not read either
            // one.
            onResetDataSource(null, null);
         }
       }

      public iConnectionType ConnectionType;
      public event iDataTableCallEventHandler onGetTable;

      public event iDataConnectionReadyEventHandler onConnectionReady;

      #endregion
   }//class
}//namespace
