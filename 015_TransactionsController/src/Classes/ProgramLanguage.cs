/*
 * Language choice; default(ProgramLanguage) is English (0), not NotSet (-1).
 */
namespace TransactionsController.Classes
{
    public enum ProgramLanguage:int
    {
        NotSet = -1,
        English = 0,
        Arabic = 1
    }
}
