namespace StaticClasses
{
    /// <summary>
    /// Value type: assignment and passing by value copy all four references, so changing a field on
    /// a copy never changes the original. A default instance has all four fields null.
    /// </summary>
    public struct String4
    {
        public string Value1;
        public string Value2;
        public string Value3;
        public string Value4;
        /// <summary>
        /// sätter de fyra värderna
        /// </summary>
        /// <param name="_value1"></param>
        /// <param name="_value2"></param>
        /// <param name="_value3"></param>
        /// <param name="_value4"></param>
        public String4(string _value1, string _value2, string _value3, string _value4)
        {
            Value1 = _value1;
            Value2 = _value2;
            Value3 = _value3;
            Value4 = _value4;
        }
        /// <summary>
        /// sätter alla fyra värderna likadana
        /// </summary>
        /// <param name="_all"></param>
        public String4(string _all)
        {
            // Every field gets the same reference, so a null argument leaves all four null.
            Value1 = _all;
            Value2 = _all;
            Value3 = _all;
            Value4 = _all;
        }
    }
    /// <summary>
    /// 3 cijferGette
    /// </summary>
    public struct Int3Values
    {
        /// <summary>
        /// A default instance holds 0 in all three fields.
        /// </summary>
        public int Value1;
        public int Value2;
        public int Value3;
        /// <summary>
        /// set the three values
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <param name="v3"></param>
        public Int3Values(int v1, int v2, int v3)
        {
            Value1 = v1;
            Value2 = v2;
            Value3 = v3;
        }
    }
    /// <summary>
    /// een string en een int's nummer
    /// </summary>
    public struct StringAndInt
    {
        /// <summary>
        /// A default instance has Text null and Number 0.
        /// </summary>
        public string Text;
        public int Number;
        /// <summary>
        /// zet de twee waardes
        /// </summary>
        /// <param name="_txt"></param>
        /// <param name="_nmb"></param>
        public StringAndInt(string _txt, int _nmb)
        {
            Text = _txt;
            Number = _nmb;
        }
    }
    /// <summary>
    /// een string en een object
    /// </summary>
    public struct StringAndObject
    {
        public string Text;
        /// <summary>
        /// A value type stored here is boxed, and reassigning the field does not change the boxed
        /// copy held elsewhere.
        /// </summary>
        public object Value;
        /// <summary>
        /// zet de twee waardes
        /// </summary>
        /// <param name="_text"></param>
        /// <param name="_vlu"></param>
        public StringAndObject(string _text, object _vlu)
        {
            Text = _text;
            Value = _vlu;
        }
        public string GetStrin()
        {
            // Converted on each call, so the text follows whatever Value holds at that moment.
            return Functions.CString(Value);
        }
    }


}
