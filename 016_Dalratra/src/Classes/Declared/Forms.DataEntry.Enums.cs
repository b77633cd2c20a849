// Declarations of Dalratra.Forms.DataEntry that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Forms.DataEntry
{
    public enum ArchiveTemplatesTypes
    {
        Html,
        Picture
    }

    public enum Corner
    {
        All,
        AllLeft,
        AllRight,
        AllBottom,
        TopLeft,
        TopRight,
        BottomRight,
        BottomLeft
    }

    public enum ElementType
    {
        Text,
        Select,
        Checkbox
    }

    public enum ExtraQuantityRule
    {
        Add_To_Discounts,
        CheckConditionAll,
        Split_Gifts
    }

    public enum POSType
    {
        Normal,
        Retaurant
    }

}
