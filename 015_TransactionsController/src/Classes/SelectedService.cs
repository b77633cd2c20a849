/*
 * Service selection codes; an unassigned SelectedService is DataAccessing (0).
 */
namespace TransactionsController.Classes
{
    public enum SelectedService : int
    {
        DataAccessing = 0,
        JobExcuting = 1,
        ServicesHelper = 2
    }
}
