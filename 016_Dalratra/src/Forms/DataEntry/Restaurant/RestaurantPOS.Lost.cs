/*
 * Nests a static holder Ln with one string constant inside RestaurantPOS.
 */
namespace Dalratra.Forms.DataEntry.Restaurant
{
    partial class RestaurantPOS
    {
        static class Ln
        {
            internal const string d = "0";
        }
    }
}
