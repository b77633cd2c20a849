namespace Dalratra.Classes
{
    partial class Voids
    {
        static class sptDataType
        {
            internal const string Srr = "Srr";
        }
    }
}
