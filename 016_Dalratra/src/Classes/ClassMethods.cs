// Stand-in for the lost GeneralMethods helper (what DisposeOfOldForm disposed of is not in the code).
namespace Dalratra.ClassMethods
{
    /// <summary>General helpers the tree controls call before they build themselves.</summary>
    public static class GeneralMethods
    {
        /// <summary>Stand-in: what the lost helper disposed of is not in the code; nothing is done.</summary>
        public static void DisposeOfOldForm()
        {
        }
    }
}