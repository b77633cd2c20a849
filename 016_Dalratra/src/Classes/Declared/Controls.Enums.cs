// Declarations of Dalratra.Controls that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls
{
    public enum CommandState
    {
        Case1,
        Case2
    }

    public enum SearchType
    {
        Normal,
        Tree
    }

}
