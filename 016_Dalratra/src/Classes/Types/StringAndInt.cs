namespace Dalratra
{
    /// <summary>A text and a number kept together (a key and its kind, a name and its position …).</summary>
    public struct StringAndInt
    {
        public string Txt;
        public int Value;

        public StringAndInt(string Txt, int Value)
        {
            this.Txt = Txt;
            this.Value = Value;
        }
    }
}
