// Stands in for the namespace WebSockets.LocalClasses of the outside WebSockets library: the
// server-wide settings (shared folders, file-share switch, connection timeout) and client info.
using System;
using System.Collections.Generic;

namespace WebSockets.LocalClasses
{
    public enum lShareLibType
    {
        Bit,
        Local,
        Global,
        Library
    }

    public static class LocalProperties
    {
        public static readonly lShareLibCollection SharedLibraries = new lShareLibCollection();
        /// <summary>True stops the web server from serving files out of the shared libraries.</summary>
        public static bool PreventShareFiles;
        /// <summary>Seconds a new connection may take to send its request header; 0 waits without end.</summary>
        public static int ConnectionTimeOut;
    }

    /// <summary>Shared folders served by the web server under /ShareName/.</summary>
    public class lShareLibCollection
    {
        private readonly Dictionary<string, KeyValuePair<string, lShareLibType>> libraries =
            new Dictionary<string, KeyValuePair<string, lShareLibType>>(StringComparer.OrdinalIgnoreCase);

        public void AddLibrary(string shareName, string libLocation, lShareLibType shareType)
        {
            lock (libraries) libraries[shareName] = new KeyValuePair<string, lShareLibType>(libLocation, shareType);
        }

        internal string GetLocation(string shareName)
        {
            KeyValuePair<string, lShareLibType> lib;
            lock (libraries) return libraries.TryGetValue(shareName, out lib) ? lib.Key : null;
        }
    }

    public class lTCPClientInfo
    {
        public string IP { get; set; }
        public int PORT { get; set; }
    }
}
