// Declarations of Dalratra.Controls.Explorer that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.Explorer
{
    public enum IValueType
    {
        String,
        ItemsValues,
        Table
    }

}
