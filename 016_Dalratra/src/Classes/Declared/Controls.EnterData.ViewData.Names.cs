// Declarations of Dalratra.Controls.EnterData.ViewData that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Controls.EnterData.ViewData
{
    public static class TermsWords
    {
        public const string GoToTransaction = "GoToTransaction";
        public const string GeneralEntry = "GeneralEntry";
    }

}
