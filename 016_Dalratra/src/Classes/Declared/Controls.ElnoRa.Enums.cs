// Declarations of Dalratra.Controls.ElnoRa that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.ElnoRa
{
    public enum SelectedState
    {
        Button2,
        Button1,
        NotSelected
    }

}
