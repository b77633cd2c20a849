// value lost: the number of TreeType.Spises (a projecttrees.ValueType) is not in the code (0).
namespace Dalratra.Forms.DataEntry.SP.Education
{
    partial class FrmCourseRecipt
    {
        enum TreeType { Spises }
    }
}
