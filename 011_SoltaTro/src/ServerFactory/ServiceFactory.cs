/*
 * Chooses the service object for each incoming connection from its type and path, and holds the
 * web root that HTTP services serve files from. The constructor settles the web root once and logs
 * whether that folder exists; it falls back to the folder of the running assembly when no root is
 * given. CreateInstance then hands that root, with the shared logger, to every HttpService it
 * creates.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using WebSockets;
using WebSockets.Server;
using WebSockets.Server.Http;
using WebSockets.Server.WebSocket;
using WebSockets.Common;
using SoltaTro.Server;
using ChatWebSocket;

namespace ServerFactory
{
    class ServiceFactory : IServiceFactory
    {
        private readonly IWebSocketLogger logger;
        private readonly string webroot;

        private string GetDefaultWebroot()
        {
            // The constructor calls this before webroot is assigned, so from there this check
            // fails and the assembly folder is used.
            if (!string.IsNullOrWhiteSpace(webroot) && Directory.Exists(webroot))
            {
                return webroot;
            }

            // CodeBase is a file URI, so the Replace strips the "file:\" prefix left after taking
            // its directory.
            var directory =
              Path.GetDirectoryName(
                Assembly.GetExecutingAssembly().GetName().CodeBase)
              .Replace(@"file:\", string.Empty);

            return directory;
        }

        public ServiceFactory(string Webroot, IWebSocketLogger logger)
        {
            this.logger = logger;
            this.webroot = string.IsNullOrWhiteSpace(Webroot) ? GetDefaultWebroot() : Webroot;
            if (!Directory.Exists(this.webroot))
            {
                this.logger.Warning(GetType(), "The specified web root '{0}' does not exist.", this.webroot);
            }
            else
            {
                this.logger.Information(GetType(), "Setting web root to '{0}'.", this.webroot);
            }
        }

        public IService CreateInstance(ConnectionDetails con)
        {
            // Only web-socket requests to exactly "/main/" get a ChatService; other web-socket
            // paths and unknown connection types fall through to BadRequestService.
            switch (con.ConnectionType)
            {
                case ConnectionType.WebSocket:
                    if (con.Path == "/main/") //PATH FOR MAIN SOCKET CONNECTION
                        return new ChatService(con.Stream, con.TcpClient, con.Header, logger);
                    break;
                case ConnectionType.Http:
                    return new HttpService(con.Stream, con.Path, this.webroot, logger);
            }
            return new BadRequestService(con.Stream, con.Header, logger);
        }
    }
}
