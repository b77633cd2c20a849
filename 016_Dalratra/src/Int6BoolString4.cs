/*
 * Value holder for six integers, four strings and a flag. Every constructor starts Text2 to Text4
 * as empty strings, not null. Bool starts false unless the last constructor passes a value for it.
 */
namespace Dalratra
{
    public struct Int6BoolString4
    {
        public int Int1;
        public int Int2;
        public int Int3;
        public int Int4;
        public int Int5;
        public int Int6;

        public string Text;
        public string Text2;
        public string Text3;
        public string Text4;

        public bool Bool;

        /// <summary>
        /// Fills all six integers with one value and leaves every text empty rather than null.
        /// </summary>
        public Int6BoolString4(int All)
        {
            Int1 = All;
            Int2 = All;
            Int3 = All;
            Int4 = All;
            Int5 = All;
            Int6 = All;

            Text = "";
            Text2 = "";
            Text3 = "";
            Text4 = "";

            Bool = false;
        }

        /// <summary>
        /// Only Text is taken from the caller, and Bool stays false.
        /// </summary>
        public Int6BoolString4(int V1, int V2, int V3, int V4, int V5, int V6, string Txt)
        {
            Int1 = V1;
            Int2 = V2;
            Int3 = V3;
            Int4 = V4;
            Int5 = V5;
            Int6 = V6;

            Text = Txt;
            Text2 = "";
            Text3 = "";
            Text4 = "";
            Bool = false;
        }

        /// <summary>
        /// Same as the previous constructor, but it also takes the flag.
        /// </summary>
        public Int6BoolString4(int V1, int V2, int V3, int V4, int V5, int V6, bool Bl, string Txt)
        {
            Int1 = V1;
            Int2 = V2;
            Int3 = V3;
            Int4 = V4;
            Int5 = V5;
            Int6 = V6;

            Text = Txt;
            Text2 = "";
            Text3 = "";
            Text4 = "";
            Bool = Bl;
        }
    }
}
