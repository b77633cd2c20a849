// Declarations of Dalratra.Controls.EnterData that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.EnterData
{
    public enum ComboValueType
    {
        Text,
        ValueMember,
        AccessLevel,
        JustForShow
    }

}
