/*
 * Declares string constants, each equal to its own name, visible only inside CutoffVacation.
 */
namespace Dalratra.Forms.DataEntry.HR
{
    partial class CutoffVacation
    {
        static class مقادیر_دائمی
        {
            internal const string جدول_قطعی_نموده_مرخصی = "جدول_قطعی_نموده_مرخصی";
            internal const string کداشخاص_ردیف = "کداشخاص_ردیف";
        }
    }
}
