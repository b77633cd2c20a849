/*
 * Status values stored as int; an unassigned MStatuse is Closed (0).
 */
namespace TransactionsController.Classes
{
    public enum MStatuse : int
    {
        Closed = 0,
        Puse = 1,
        Open = 2,
        ErrorLoading = 3
    }
}
