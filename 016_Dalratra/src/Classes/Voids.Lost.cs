// Lost names of Voids: the table the screen settings insert into (lost: nothing shows it, so it keeps
// the text of its name).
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
