// Declarations of Dalratra.Controls.CYDETOR.CompatibleWithProgram that the program uses and that were lost: the SQL function templates the bills report hands to DbConstants.GetSql and the bond bill's key, whose text nothing shows, kept as the text of their name.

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
