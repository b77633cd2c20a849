/*
 * Link label that takes its text from a SQL Server query held in DataStatement each time
 * RefreshData runs.
 */
using System.Windows.Forms;
using VelviVan.IxmetecControls;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;

namespace Dalratra.Controls.ElnoRa.lControls
{
    public class lLinkLabel : LinkLabel
    {
        public string DataStatement;

        public void RefreshData()
        {
            // An empty statement, the constructor's default, leaves Text unchanged.
            if (DataStatement.Length > 0) Text = SpFun.GetString(DataStatement, DataAccessingType.sqlServer);
        }

        public lLinkLabel()
        {
            DataStatement = "";
        }
    }
}
