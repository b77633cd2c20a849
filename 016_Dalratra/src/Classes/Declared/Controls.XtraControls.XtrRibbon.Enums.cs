// Declarations of Dalratra.Controls.XtraControls.XtrRibbon that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.XtraControls.XtrRibbon
{
    public enum DataViewType
    {
        SingleForm,
        OnFrame
    }

}
