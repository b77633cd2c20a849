/*
 * Callback delegate taking a title string and a message string, returning nothing.
 */
namespace TransactionsController.Classes
{
    public delegate void MessageEventHandler(string mTitle, string Msg);
}
