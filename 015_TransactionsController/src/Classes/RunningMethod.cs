/*
 * Run modes as int; an unassigned RunningMethod is ByTimer (0).
 */
namespace TransactionsController.Classes
{
    public enum RunningMethod : int
    {
        ByTimer = 0,
        ByFolderEvents = 1
    }
}
