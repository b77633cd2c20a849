/*
 * Command codes; the default value is Dvc_Help (0), not Dvc_None (255).
 */
namespace TransactionsController.Classes
{
    public enum Dvc_Command : int
    {
        Dvc_Help = 0,
        Dvc_RunCommand = 1,
        Dvc_None = 255
    }
}
