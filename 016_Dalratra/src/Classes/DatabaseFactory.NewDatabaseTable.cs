/*
 * Adds a one-argument overload of BuildTableInNewDatabase to the partial DatabaseFactory class,
 * forwarding to the two-argument version.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.Common;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        #region changes for sqlite

        private void BuildTableInNewDatabase(int TblIndex)
        {
            // The table index passes through unchanged, and the second argument is always true
            // here.
            BuildTableInNewDatabase(TblIndex, true);
        }

        #endregion
    }
}
