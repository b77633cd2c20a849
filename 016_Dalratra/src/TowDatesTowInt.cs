/*
 * Value holder for two dates and two integers, each copied from the matching constructor argument.
 */
using System;

namespace Dalratra
{
    public struct TowDatesTowInt
    {
        public DateTime Date1;
        public DateTime Date2;

        public int Int1;
        public int Int2;

        public TowDatesTowInt(DateTime _date1, DateTime _date2, int _int1, int _int2)
        {
            Date1 = _date1;
            Date2 = _date2;
            Int1 = _int1;
            Int2 = _int2;
        }
    }
}
