// Declarations of Dalratra.Forms.DataEntry.Custumize that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Forms.DataEntry.Custumize
{
    public enum SpToolType
    {
        None,
        EnterDataGridView
    }

}
