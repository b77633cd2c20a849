// Declarations of Dalratra.Controls.XtraControls.XtrCalculator that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.XtraControls.XtrCalculator
{
    public enum Cmnds
    {
        BClear,
        BDivision,
        BMultiply,
        BSubtract,
        BPlus,
        B0,
        BEqual,
        B7,
        B8,
        B9,
        B4,
        B5,
        B6,
        B1,
        B2,
        B3,
        BDecimal
    }

}
