using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// Adds the account column to Flds and its value to Vls only when the installed account
        /// value is above zero. Each adds a leading ", ", so both lists must already hold at least
        /// one entry.
        /// </summary>
        private void ChkAccValue(string ACID, string ACFld, ref string Vls, ref string Flds)
        {
            // Doubling single quotes turns the ID into a SQL string literal; a null ID becomes an
            // empty literal.
            string ACIDLiteral = "'" + (ACID ?? "").Replace("'", "''") + "'";
            if (GetNumber("Select ACValue From Installed_Account Where ACIndex=" + ACIDLiteral + " AND COID=1 AND SPID=1") > 0)
            {
                Flds += ", " + ACFld;
                // The value goes in as a subquery rather than the number just read, so it is
                // evaluated when the caller's statement runs.
                Vls += ", (Select ACValue From Installed_Account Where ACIndex=" + ACIDLiteral + " AND COID=1 AND SPID=1)";
            }
        }
        private void BuildNewBillsQry(string BGuide, bool FromCurrentDB)
        {
            if (FromCurrentDB)
            {
                // With FromCurrentDB set, the work is handed to DatabaseVoids along with this
                // instance.
                DatabaseVoids.BuildNewBillsQry(BGuide, this);
            }
            else
            {
                BGuide = (BGuide ?? "").Replace("'", "''");
                int BLookID = (int)GetNumber("Select BLookupID From vwBills Where BGuide='" + BGuide + "'");
                int BCalcMethod = (int)GetNumber("Select BCalcMethod From vwBills Where BGuide='" + BGuide + "'");
                // For example, BCalcMethod 3 with BLookupID 7 gives "POS07", and any other method
                // gives "Bills07". The "00" format pads to two digits but does not truncate, so
                // 123 stays "123".
                string BTbl = BCalcMethod == 3 ? "POS" + BLookID.ToString("00") : "Bills" + BLookID.ToString("00");
                // An existing view must be dropped first, because Create View fails when the name
                // is already taken.
                if (GetNumber("Select Count(*) From Sys.Views Where Name='" + BTbl + "'") > 0)
                {
                    ExcuteThis("DROP View [dbo].[" + BTbl + "]");
                }
                string BP = GetString("Select BPrivilege From vwBills Where BGuide='" + BGuide + "'");
                if (BP.Length > 0)
                {
                    string BPLiteral = BP.Replace("'", "''");
                    // The LIKE test runs both ways, so a row matches when either value works as a
                    // pattern for the other.
                    BP = "('" + BPLiteral + "' Like BPrivilege Or BPrivilege Like '" + BPLiteral + "') AND ";
                }
                // The view covers the bill type itself and any type whose BParentGuide points to
                // it, limited by the privilege clause when one is set.
                ExcuteThis("Create View [dbo].[" + BTbl + "] As Select * From vwBills Where " + BP + "(BGuide='" + BGuide + "' Or BParentGuide='" + BGuide + "')");
            }
        }
        private void DeleteView(string Vu)
        {
            Vu = Vu ?? "";
            if (GetNumber("Select Count(Name) From Sys.Views Where Name = '" + Vu.Replace("'", "''") + "'") > 0)
            {
                // Doubling "]" keeps the name inside the bracketed identifier.
                ExcuteThis("DROP View [dbo].[" + Vu.Replace("]", "]]") + "]");
            }
        }
        private void BuildNewPOSQry(string BGuide)
        {
            BGuide = (BGuide ?? "").Replace("'", "''");
            int BLookID = (int)GetNumber("Select BLookupID From vwBills Where BGuide='" + BGuide + "'");
            string BTbl = "POS" + BLookID.ToString("00");
            if (GetNumber("Select Count(Name) From Sys.Views Where Name='" + BTbl + "'") > 0)
            {
                ExcuteThis("DROP View [dbo].[" + BTbl + "]");
            }
            // Top 0 gives a view with the vwBills columns but no rows.
            ExcuteThis("Create View [dbo].[" + BTbl + "] As Select Top 0 * From vwBills Where BGuide='" + BGuide + "'");
        }
    }
}
