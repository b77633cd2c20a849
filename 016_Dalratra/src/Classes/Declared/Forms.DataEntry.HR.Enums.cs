// Declarations of Dalratra.Forms.DataEntry.HR that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Forms.DataEntry.HR
{
    public enum RefinementRowType
    {
        LayOff
    }

}
