/*
 * Int-backed connection kinds; an unassigned ConnectionType defaults to SQL (0).
 */
namespace TransactionsController.Classes
{
    public enum ConnectionType : int
    {
        SQL = 0,
        Access = 1
    }
}
