/*
 * Duration units; default(DurationType) is None, since None has value 0.
 */
namespace TransactionsController.Classes
{
   public enum DurationType
    {
       None = 0,
       Day = 1,
       Hour = 2,
       Minute = 3

    }
}
