/*
 * Joins a table name and two column names into one command text and hands it to ExcuteThis to run
 * it.
 */
using System;
using System.Management;
using System.Windows.Forms;
using FastReport;
using Excel = Microsoft.Office.Interop.Excel;

using Dalratra;
using Dalratra.Classes;
using Dalratra.Properties;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        #region Update tables

        private void RenameColumn(string TBL, string OldName, string NewName)
        {
            // The text alternates four fragments fetched by number through qZdWvqGMnV with the
            // table, old name and new name, in that order.
            ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(2328270) + TBL +
                        l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3248) + OldName +
                        l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(2328306) + NewName +
                        l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(2328318));
        }

        #endregion
    }
}
