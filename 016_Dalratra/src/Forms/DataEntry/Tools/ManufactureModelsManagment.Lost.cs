/*
 * Declares TBL, a nested static class holding the Programs constant, zero.
 */
namespace Dalratra.Forms.DataEntry.Tools
{
    partial class ManufactureModelsManagment
    {
        static class TBL
        {
            internal const int Programs = 0;
        }
    }
}
