// Declarations of Dalratra.Controls.Trees that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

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
