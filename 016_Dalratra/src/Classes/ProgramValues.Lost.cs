// Lost names of ProgramValues: a term key (nothing shows another, so it keeps the text of its name).
namespace Dalratra.Classes
{
    partial class ProgramValues
    {
        public const string BranchName = "BranchName";
    }
}
