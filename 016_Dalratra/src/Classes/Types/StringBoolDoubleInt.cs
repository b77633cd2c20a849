namespace Dalratra
{
    /// <summary>A text with a flag, a number and a whole number (an item code, whether it was chosen, its quantity and unit).</summary>
    public struct StringBoolDoubleInt
    {
        public string Text;
        public double NumberValue;
        public bool BoolValue;
        public int IntValue;

        public StringBoolDoubleInt(string Text, double NumberValue, bool BoolValue, int IntValue)
        {
            this.Text = Text;
            this.NumberValue = NumberValue;
            this.BoolValue = BoolValue;
            this.IntValue = IntValue;
        }
    }

    /// <summary>A grid column's key, its number and its column information.</summary>
    public struct StringIntAndColInfo
    {
        public string Txt;
        public int Number;
        public XtrColInformations ClInf;

        public StringIntAndColInfo(string Txt, int Number, XtrColInformations ClInf)
        {
            this.Txt = Txt;
            this.Number = Number;
            this.ClInf = ClInf;
        }
    }
}
