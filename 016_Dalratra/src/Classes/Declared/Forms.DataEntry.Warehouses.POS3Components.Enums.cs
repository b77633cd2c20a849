// Declarations of Dalratra.Forms.DataEntry.Warehouses.POS3Components that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Forms.DataEntry.Warehouses.POS3Components
{
    public enum ButtonsType
    {
        Vertical,
        Horizontal
    }

}
