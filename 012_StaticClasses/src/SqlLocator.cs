/*
 * Lists SQL Server instances by browsing through the native ODBC driver manager. GetServers
 * allocates an environment handle, sets one attribute on it, allocates a connection handle from
 * it, then calls SQLBrowseConnect and parses the server list out of the returned text. DataTools
 * copies the values of matching columns from a row into a new row of another table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.InteropServices;

namespace StaticClasses
{
  public class SqlLocator
  {	  
	  [DllImport("odbc32.dll")] private static extern short SQLAllocHandle(
	  	   short HandleType,
	  	   IntPtr InputHandle,
	  	   out IntPtr OutputHandle);
	  [DllImport("odbc32.dll")] private static extern short SQLSetEnvAttr(
	  	   IntPtr EnvironmentHandle,
	  	   int Attribute,
	  	   IntPtr Value,
	  	   int StringLength);
	  
	  [DllImport("odbc32.dll")] private static extern short SQLFreeHandle(
	  	   short HandleType,
	  	   IntPtr Handle);
	  
	  [DllImport("odbc32.dll", CharSet=CharSet.Ansi)] private static extern short SQLBrowseConnect(
	  	   IntPtr ConnectionHandle,
	  	   StringBuilder inString,
	  	   short inStringLength,
	  	   StringBuilder outString,
	  	   short outStringLength,
	  	   out short OutCountRequired);

	  /// <summary>
	  /// The private constructor stops instances from being created, so GetServers is only reached
	  /// statically.
	  /// </summary>
	  private SqlLocator() { }
	  public static string[] GetServers()
	  {
	    string[] srvs = null;
	    string Servers = string.Empty;

	    IntPtr henv            = System.IntPtr.Zero;
	    IntPtr hdbc            = System.IntPtr.Zero;
	    StringBuilder inConnectionString = new StringBuilder("DRIVER={SQL Server};");
	    StringBuilder outConnectionString = new StringBuilder(1024);

	    short inStringLength = (short)inConnectionString.Length;
	    short OutCountRequired = 0;
	    try
	    {
	      // The steps are nested because each handle depends on the one before it. The connection
	      // handle is allocated from henv, so a failure at any step skips everything after it and
	      // returns null.
	      if (SQLAllocHandle(1, henv, out henv) == 0)
	      {
	        if (SQLSetEnvAttr(henv, 200, (IntPtr)3, 0) == 0)
	        {
	          if (SQLAllocHandle(2, henv, out hdbc) == 0)
	          {
	            // Only a browse result of 99 leads to parsing. Any other code leaves Servers
	            // empty.
	            if (99 == SQLBrowseConnect(hdbc, inConnectionString, inStringLength, outConnectionString, 1024, out OutCountRequired))
	            {
	              // OutCountRequired reports the full length of the output. When that exceeds the
	              // 1024-character buffer, the buffer is enlarged and the browse is repeated, so
	              // that the list is not truncated.
	              if (1024 < OutCountRequired)
	              {
	                outConnectionString.Capacity = OutCountRequired;
	                if (!(99 == SQLBrowseConnect(hdbc, inConnectionString, inStringLength, outConnectionString, OutCountRequired, out OutCountRequired)))
	                {
	                  throw new ApplicationException("Did not receive expected response while capacity the maximum length of an outString parameter.");
	                }
	              }

	              Servers = outConnectionString.ToString();
	              // Only the text between the first "{" and the first "}" is kept. For example,
	              // "Server={A,B};" gives "A,B", which is then split into ["A","B"]. When no "{"
	              // is present, start is 0 and the result is empty.
	              int start = Servers.IndexOf("{")+1;
	              int length = Servers.IndexOf("}")- start;
	              if (start > 0 && length >0)
	                Servers = Servers.Substring(start, length);
	              else
	                Servers = string.Empty;
	            }
	          }
	        }
	      }
	    }
	    catch (Exception e)
	    {
	      // The error is shown to the user and the method goes on as if no servers were found. It
	      // does not rethrow.
	      MessageBox.Show(e.Message,"Datatier Exception");
	      Servers = string.Empty;
	    }
	    finally
	    {
	      // The connection handle is freed before the environment handle it was allocated from.
	      if (hdbc != System.IntPtr.Zero)
	      {
	        SQLFreeHandle(2, hdbc);
	      }

	      if (henv != System.IntPtr.Zero)
	      {
	        SQLFreeHandle(1, henv);
	      }
	    }

	    if (Servers.Length > 0)
	    {
	      srvs = Servers.Split(",".ToCharArray());
	    }
	    // This is null rather than an empty array when no server was found or an error occurred,
	    // so callers must check for null.
	    return srvs;
	  }
  }

  public static class DataTools
  {
    /// <summary>
    /// Copy a source DataRow to a target DataTable, only matching Fields in both Tables 
    /// will be copied, and the Fields not existing in the SourceRow will be ignored.
    /// NOTE: You must create the (Target_DataTable) with the (Source_DataRow).Table.Fields 
    /// and their DataTypes... 
    /// </summary>
    public static DataRow CopyRow(DataTable Dt, DataRow Dr)
    {
      // Creating the Return DataRow Object of the Passed DataTable Schema
      DataRow Return_Dr = Dt.NewRow();
      // Only source columns that also exist in Dt by name are copied. Target columns with no
      // source counterpart keep their defaults. The returned row is created by NewRow but not
      // added to Dt.Rows.
      foreach (DataColumn _Source_Dr_Column in Dr.Table.Columns)
      {
        if (Dt.Columns.IndexOf(_Source_Dr_Column.ColumnName) < 0)
          continue;
        Return_Dr[_Source_Dr_Column.ColumnName] = Dr[_Source_Dr_Column];
      }
      return Return_Dr;
    }
  }
}
