using System.Windows.Forms;

namespace Dalratra.Classes
{
    public static partial class DatabaseVoids
    {
        /// <summary>A command with its first key only.</summary>
        public static object RunCommand(string CommandName, int ID, string Key1)
        {
            return RunCommand(CommandName, ID, Key1, "");
        }

        /// <summary>A command whose name is kept hidden under a number: the hidden texts are not in this build, so the name is "".</summary>
        public static object RunCommand(int CommandName, int ID, string Key1, string Key2)
        {
            return RunCommand("", ID, Key1, Key2);
        }
    }

    public static partial class DatabaseValues
    {
        /// <summary>An operation whose name is kept hidden under a number: the hidden texts are not in this build, so the name is "".</summary>
        public static bool OperationIsAllowedAllow(int OpName, bool CheckAdmin)
        {
            return OperationIsAllowedAllow("", CheckAdmin);
        }
    }
}
