// Lost names of DatabaseVoids: the grid column the tax-exemption screen adds and reads back by that name.
namespace Dalratra.Classes
{
    partial class DatabaseVoids
    {
        public static class vFlds
        {
            public const string TaxVoidID = "TaxVoidID";
        }

        static class MX
        {
            /// <summary>Hidden text under an id (the hidden texts are not in this build): "" for every id.</summary>
            internal static string i(int Id) { return ""; }
        }

        /// <summary>Opens the card (or report) of that type for a key, in the form the commands with a number take.</summary>
        public static object RunCommand(ICardType CTp, int ID, string Key1)
        {
            return RunCommand(CTp, Key1, "");
        }

        /// <summary>A command with its number only.</summary>
        public static object RunCommand(string CommandName, int ID)
        {
            return RunCommand(CommandName, ID, "", "");
        }
    }
}
