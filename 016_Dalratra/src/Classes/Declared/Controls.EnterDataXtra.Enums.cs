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

    /// <summary>When a grid cell starts editing: as the user types, or on its ellipsis button.</summary>
    public enum GridEditingMode
    {
        UserEditingMode,
        EllipsisButtonClick
    }

    /// <summary>The outcome of saving a grid row.</summary>
    public enum ExcuteResult
    {
        Done,
        Damaged
    }

}
