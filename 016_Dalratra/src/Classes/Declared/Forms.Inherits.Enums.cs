// Declarations of Dalratra.Forms.Inherits that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Forms.Inherits
{
    public enum BillMovementType
    {
        All,
        InPut
    }

}
