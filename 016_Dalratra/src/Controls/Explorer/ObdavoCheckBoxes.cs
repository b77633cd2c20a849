/*
 * A ListView set up as one headerless 150-pixel column of check-box items that shows item
 * tooltips.
 */
using System.Windows.Forms;
namespace Dalratra.Controls.Explorer
{
    public class ObdavoCheckBoxes : ListView
    {
        public ObdavoCheckBoxes()
        {
            Columns.Add("List",150);
            this.View = View.Details;
            this.CheckBoxes = true;
            this.HeaderStyle = ColumnHeaderStyle.None;
            ShowItemToolTips = true;
        }
    }
}
