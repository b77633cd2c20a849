namespace AppKeyProtectionClass.Classes
{
    /// <summary>
    /// A name and a value sent to the activation server (Value1=Value2).
    /// </summary>
    public struct TowStrings
    {
        public string Value1;
        public string Value2;

        public TowStrings(string _value1, string _value2)
        {
            Value1 = _value1;
            Value2 = _value2;
        }
    }
}
