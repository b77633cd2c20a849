// Declarations of Dalratra.Classes.Reporting that the program uses and that were lost: named texts (column, table and key names), each the text of its name.

namespace Dalratra.Classes.Reporting
{
    public static class RunCmds
    {
        public const string FrmPOS77Name = "FrmPOS77Name";
    }

}
