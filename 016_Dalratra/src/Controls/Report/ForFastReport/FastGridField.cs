/*
 * Grid column node typed as Column; LoadFields fills its Index and its Headers group of header
 * cells.
 */
using System;

namespace Dalratra.Controls.Report.ForFastReport
{
    public class FastGridField : FastBlankControl
    {
        public double MainWidth = 0;
        public int Index = -1;
        public FastBlankControl Headers = null;
        public FastGridField()
            : base(FastObjectType.Column)
        {
        }
    }
}
