using System;

namespace StaticClasses
{
    public static class GeneralProperties
    {
        /// <summary>The program's folder, ending with a backslash.</summary>
        public static string MyLocation
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "\\"; }
        }
    }
}
