/*
 * Nests a constant holding a single line-feed character for FrmErrorShow.
 */
namespace Dalratra.Forms
{
    partial class FrmErrorShow
    {
        static class GlobalCls
        {
            internal const string lf = "\n";
        }
    }
}
