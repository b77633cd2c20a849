/*
 * A serializable value type carrying two strings and an integer, set together by its constructor.
 */
using System;

namespace Initializing
{
    [Serializable]
    public struct ThreeStringsAndInt
    {
        public string Value1;
        public string Value2;
        public int Number;

        public ThreeStringsAndInt(string V1, string V2, int Nm)
        {
            Value1 = V1;
            Value2 = V2;
            Number = Nm;
        }
    }
}
