/*
 * Header cell node of a grid column, recording how many header columns and rows the grid cell
 * spans.
 */
namespace Dalratra.Controls.Report.ForFastReport
{
    public class FastGridHeaderCell : FastBlankControl
    {
        public FastGridHeaderCell MainHeaderCell = null;
        public int SpinCols = 0;
        public int SpinRows = 0;

        public FastGridHeaderCell()
            : base(FastObjectType.TableDataSource)
        {
        }
    }
}
