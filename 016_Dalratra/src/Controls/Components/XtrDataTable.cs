/*
 * Fills a table column by column; AddObject writes to the next row kept by each column's own
 * AddRows counter and adds a row only past the last one.
 */
using System.Data;

namespace Dalratra.Controls.Components
{
    public class XtrDataTable : DataTable
    {
        public void AddColumn(string ClName, System.Type AsType)
        {
            XtrDataColumn Cl = new XtrDataColumn(ClName, AsType);
            Columns.Add(Cl);
        }

        public void AddObject(object Vlu, string ClName)
        {
            XtrDataColumn Cl = (XtrDataColumn)Columns[ClName];
            
            // Example: with 3 rows and AddRows at 2, 2 > 1 adds a fourth row and the value goes to
            // index 3.
            if (Cl.AddRows > (Rows.Count-2))
            {
                DataRow NewR = NewRow();
                Rows.Add(NewR);
            }
            Cl.AddRows++;
            Rows[Cl.AddRows][Cl] = Vlu;
        }
    }
}
