// Declarations of Dalratra.Controls.ViewData that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.ViewData
{
    public enum SideControl
    {
        Far,
        Near,
        Middle,
        Right,
        Left
    }

}
