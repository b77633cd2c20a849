/*
 * Grid that fills its rows from a SQL Server query in DataStatement, copying each reader field
 * into the grid column with the same key.
 */
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrGrid;

namespace Dalratra.Controls.ElnoRa.lControls
{
    public class lxGrid : xGrid
    {
        public string DataStatement;
        
        public void RefreshData()
        {
            // Statements under 10 characters, including the empty default, return early and leave
            // existing rows untouched.
            if (DataStatement.Length < 10) return;

            var tbReader = SpFun.GetTBReader(DataStatement, DataAccessingType.sqlServer);
            // Rows are sized first so each record can be written at its CurrentRowIndex.
            Rows.Count = tbReader.Count;

            while (tbReader.Read())
            {
                foreach (iGCol col in Cols)
                {
                    // Columns flagged by SpFun.NoText are skipped and keep their cell values.
                    if (!SpFun.NoText(col.Key))
                        Cells[tbReader.CurrentRowIndex, col.Key].Value = tbReader[col.Key];
                }
            }
        }

        public lxGrid()
        {
            DataStatement = "";
        }

    }
}
