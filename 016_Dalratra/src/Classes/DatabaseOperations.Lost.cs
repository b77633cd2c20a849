// value lost: the "" constants stood for pieces of SQL or text that the code does not show.
namespace Dalratra.Classes
{
    partial class DatabaseOperations
    {
        static class Guides
        {
            internal const string QckUpdate = "Commands/Maintenance/FixTheCurrentDatabase";
            internal const string ShowMain = "Command/ExitALL";
            internal const string ShowOperation = "Command/NewPosBill";
        }
        static class Settings
        {
            internal const string SupportGroup = "";
        }
    }
}
