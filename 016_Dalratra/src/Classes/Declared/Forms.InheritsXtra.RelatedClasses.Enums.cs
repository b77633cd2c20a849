// Declarations of Dalratra.Forms.InheritsXtra.RelatedClasses that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public enum CamMode
    {
        Enroll
    }

    public enum IrisTemp
    {
        IL,
        IR,
        Name
    }

}
