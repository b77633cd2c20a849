namespace Dalratra.Classes
{
    partial class ProgramValues
    {
        public const string BranchName = "BranchName";
    }
}
