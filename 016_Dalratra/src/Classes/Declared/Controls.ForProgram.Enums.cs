// Declarations of Dalratra.Controls.ForProgram that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.ForProgram
{
    /// <summary>Which value of an account cell a grid's account menus hand on (AuxValue: the cell's hidden value, the account's key).</summary>
    public enum ExportedValueType
    {
        AuxValue
    }

}
