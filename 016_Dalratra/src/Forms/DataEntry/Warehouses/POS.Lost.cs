// Lost members of POS: the quantity format of the head, the minor-card column key and the
// no-permission message; nothing shows the key or the message's words, so they keep the text of
// their name.
namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class POS
    {
        static class CValues
        {
            /// <summary>The format the head shows the quantity total in: the program's quantity format.</summary>
            internal static string SpFormatE() { return DatabaseProperties.QuantityFormat; }
        }

        static class ColMinorCard
        {
            internal const string SafeDbName = "SafeDbName";
        }
        static class Messages
        {
            internal const string NoPermission = "NoPermission";
        }
    }
}
