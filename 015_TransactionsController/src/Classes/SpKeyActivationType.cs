/*
 * Activation scopes; the default value is CurrentUser (0), not NotSet (255).
 */
namespace TransactionsController.Classes
{
    public enum SpKeyActivationType : int
    {
        CurrentUser = 0,
        LocalMachine = 1,
        NotSet = 255
    }
}
