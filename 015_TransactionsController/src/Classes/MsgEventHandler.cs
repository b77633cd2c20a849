/*
 * Delegate taking a MsgClass; it is a distinct type from MsgReceved.
 */
namespace TransactionsController.Classes
{
    public delegate void MsgEventHandler(MsgClass Msg);
}
