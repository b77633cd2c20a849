/*
 * Parameterless void delegate; files importing both this namespace and System must qualify Action.
 */
namespace TransactionsController.Controls
{
    public delegate void Action();
}
