/*
 * Plain value holder for two integers and two doubles, each set straight from the matching
 * constructor argument.
 */
namespace Dalratra
{
    public struct Int2Double2
    {
        public int Int1;
        public int Int2;

        public double Double1;
        public double Double2;

        public Int2Double2(int _int1, int _int2, double _double1, double _double2)
        {
            Int1 = _int1;
            Int2 = _int2;

            Double1 = _double1;
            Double2 = _double2;
        }
    }
}
