namespace VelviVan
{
    /// <summary>
    /// Values shared with the library's hosts. CoreTableSymbol takes the place of the "{0}" table
    /// placeholder in a host's query filters; the host sets it to the alias its query gives the
    /// core table (empty until then).
    /// </summary>
    public static class Languages
    {
        public static string CoreTableSymbol = "";
    }
}
