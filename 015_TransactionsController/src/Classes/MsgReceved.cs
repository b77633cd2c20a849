/*
 * Same signature as MsgEventHandler, but the two delegate types aren't interchangeable.
 */
namespace TransactionsController.Classes
{
    public delegate void MsgReceved(MsgClass Msg);
}
