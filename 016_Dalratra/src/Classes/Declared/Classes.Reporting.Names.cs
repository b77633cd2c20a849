// Declarations of Dalratra.Classes.Reporting that the program uses and that were lost: the command
// a tabbed POS window runs (RunCommand with the window as parent, as the "Command/NewPosBill" case
// takes it), worked out from its uses.

namespace Dalratra.Classes.Reporting
{
    public static class RunCmds
    {
        public const string FrmPOS77Name = "Command/NewPosBill";
    }

}
