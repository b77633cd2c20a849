// Declarations of Dalratra.Classes.Methods that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Classes.Methods
{
    public enum LocalTypeProgram
    {
        Xtra,
        GarlaTro_Lab,
        GarlaTro
    }

}
