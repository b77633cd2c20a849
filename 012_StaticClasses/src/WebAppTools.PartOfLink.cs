using System;

namespace StaticClasses
{
    public static partial class WebAppTools
    {
        /// <summary>The text escaped to stand as a value inside a link's query.</summary>
        public static string ConvertToPartOfLink(string Txt)
        {
            return Uri.EscapeDataString(Functions.CString(Txt));
        }
    }
}
