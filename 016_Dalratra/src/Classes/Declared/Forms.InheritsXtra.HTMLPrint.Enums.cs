// Declarations of Dalratra.Forms.InheritsXtra.HTMLPrint that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    public enum BrowserEmulationVersion
    {
        Default,
        Version11,
        Version10,
        Version9,
        Version8,
        Version7
    }

}
