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
