// Declarations of Dalratra.Controls.EnterDataXtra that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.EnterDataXtra
{
    public enum XtrComboValueType
    {
        ValueMember,
        Text,
        Key
    }

    public enum XtrValueMemberType
    {
        Number,
        String
    }

    public enum yFormDataType
    {
        Normal,
        HistoryData
    }

}
