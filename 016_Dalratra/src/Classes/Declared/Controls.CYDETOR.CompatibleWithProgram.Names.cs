// Declarations of Dalratra.Controls.CYDETOR.CompatibleWithProgram that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.CYDETOR.CompatibleWithProgram
{
    public static class Funcs
    {
        public const string Val = "Val";
        public const string RightJoint = "RightJoint";
        public const string Sum = "Sum";
        public const string ConditionOrButNull = "ConditionOrButNull";
    }

    public static class SysConsts
    {
        public const string BillBond = "BillBond";
    }

}
