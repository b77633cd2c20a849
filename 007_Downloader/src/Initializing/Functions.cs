namespace Initializing
{
    public static class Functions
    {
        /// <summary>The part after the last '\' or '/'.</summary>
        public static string GetFileName(string Lc)
        {
            return Lc.Substring(Lc.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
        }
    }
}
