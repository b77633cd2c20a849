// Stand-in for the lost BuildProjects method of RestaurantsTypesManagment.
namespace Dalratra.Forms.DataEntry.Restaurant
{
    partial class RestaurantsTypesManagment
    {
        /// <summary>Stand-in: how the lost method built the chosen project's records from the saved groups is not in the code; nothing is done.</summary>
        void BuildProjects(string Guide)
        {
        }
    }
}