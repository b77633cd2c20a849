// Declarations of Dalratra.Controls.EnterData.ViewData that the program uses and that were lost: term names the totals report translates, each the text of its name.

namespace Dalratra.Controls.EnterData.ViewData
{
    public static class TermsWords
    {
        public const string GoToTransaction = "GoToTransaction";
        public const string GeneralEntry = "GeneralEntry";
    }

}
