/*
 * A plain value type that carries four strings together.
 */
namespace Dalratra.Classes.Methods
{

    public struct String4
    {
        public string Value1,Value2,Value3,Value4;

        public String4(string _value1, string _value2, string _value3, string _value4)
        {
            Value1 = _value1;
            Value2 = _value2;
            Value3 = _value3;
            Value4 = _value4;
        }

        /// <summary>
        /// Fills all four fields with the same string.
        /// </summary>
        public String4(string _all)
        {
            Value1 = _all;
            Value2 = _all;
            Value3 = _all;
            Value4 = _all;
        }
    }
}
