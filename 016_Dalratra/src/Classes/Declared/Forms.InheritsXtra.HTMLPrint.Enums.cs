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

    /// <summary>A border style of the HTML print: the style's CSS name after the first letter.</summary>
    public enum BorderStyle
    {
        Bsolid
    }

}
