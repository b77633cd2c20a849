namespace Dalratra.Classes
{
    // Terms kept hidden under numbers: the hidden texts are not in this build, so every id gives "".
    public static partial class ProgramLanguage
    {
        public static string Term(int Id)
        {
            return "";
        }
    }

    public partial class SpLanguage
    {
        public string this[int Id]
        {
            get { return ""; }
        }
    }
}
