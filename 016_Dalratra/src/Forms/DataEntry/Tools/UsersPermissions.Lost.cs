// Lost names of UsersPermissions: the key column and the card value the form saves. Nothing shows
// them, so they keep the text of their name (value lost).
namespace Dalratra.Forms.DataEntry.Tools
{
    partial class UsersPermissions
    {
        static class Card
        {
            internal const string Catalogue_UsersPermissions = "Catalogue_UsersPermissions";
        }
        static class IDs
        {
            internal const string IdSecTables = "IdSecTables";
        }
    }
}
