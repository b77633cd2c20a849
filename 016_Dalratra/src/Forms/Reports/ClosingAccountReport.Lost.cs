namespace Dalratra.Forms.Reports
{
    partial class ClosingAccountReport
    {
        static class Tools
        {
            /// <summary>The value as a quoted SQL literal: a'b becomes 'a''b'.</summary>
            internal static string String(object V)
            {
                return "'" + (V ?? "").ToString().Replace("'", "''") + "'";
            }
        }
    }
}
