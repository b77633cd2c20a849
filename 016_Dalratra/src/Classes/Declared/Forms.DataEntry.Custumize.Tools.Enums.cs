// Declarations of Dalratra.Forms.DataEntry.Custumize.Tools that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public enum spControlAnchor
    {
        None,
        NotSet,
        Far_Bottom,
        Near_Top,
        Both
    }

}
