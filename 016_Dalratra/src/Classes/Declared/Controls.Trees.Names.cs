// Declarations of Dalratra.Controls.Trees that the program uses and that were lost: the security card name of the administrative order, the text of its name; its update statements, whose text nothing shows, keep the text of their name as well.

namespace Dalratra.Controls.Trees
{
    public static class CardsNames
    {
        public const string HrAdministrativeOrder = "HrAdministrativeOrder";
    }

    public static class SecondDB
    {
        public const string HR_UpdateEmployeesGroupFromDateStatic = "HR_UpdateEmployeesGroupFromDateStatic";
        public const string StatementEnd = "StatementEnd";
        public const string HR_UpdateHRPermanenceCardsStatic = "HR_UpdateHRPermanenceCardsStatic";
    }

}
