// Declarations of Dalratra.Classes.Program_Classes that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Classes.Program_Classes
{
    public enum RibbonOrbStyle
    {
        Office_2007
    }

    public enum RibbonTheme
    {
        Normal
    }

}
