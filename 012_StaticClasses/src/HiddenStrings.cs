// Stand-in for the integer-keyed holders of hidden text (ExtraStrings, Defualt) that 016 reads:
// their text is not recovered, so every id gives "".
namespace StaticClasses
{
    public static class ExtraStrings
    {
        public static string LookUpValue(int Id)
        {
            return "";
        }
    }

    public static class Defualt
    {
        public static string NoName(int Id)
        {
            return "";
        }
    }
}
