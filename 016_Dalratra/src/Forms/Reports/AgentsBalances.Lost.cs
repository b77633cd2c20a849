/*
 * Holds one internal command string constant inside a nested static class.
 */
namespace Dalratra.Forms.Reports
{
    partial class AgentsBalances
    {
        static class Commands
        {
            internal const string OpenJournalExpenses = "Command/EntryCompoundJournalEntry";
        }
    }
}
