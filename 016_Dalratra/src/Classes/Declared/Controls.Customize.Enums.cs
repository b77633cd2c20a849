// Declarations of Dalratra.Controls.Customize that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.Customize
{
    public enum Align
    {
        Near,
        Middle,
        Far
    }

}
