/*
 * Delegate for callbacks that take one boolean and return nothing.
 */
namespace TransactionsController.Classes
{
    public delegate void CommandEventHandler(bool CommandCanceled);
}
