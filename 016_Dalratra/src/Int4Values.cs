/*
 * Value holder for four integers, set one by one or, through the single-argument constructor, all
 * to the same number. For example, Int4Values(0) gives four zeros.
 */
namespace Dalratra
{
    public struct Int4Values
    {
        public int Number1;
        public int Number2;
        public int Number3;
        public int Number4;

        public Int4Values(int _i1, int _i2, int _i3, int _i4)
        {
            Number1 = _i1;
            Number2 = _i2;
            Number3 = _i3;
            Number4 = _i4;
        }

        public Int4Values(int _All)
        {
            Number1 = _All;
            Number2 = _All;
            Number3 = _All;
            Number4 = _All;
        }
    }
}
