// Stands in for the server side of the outside WebSockets library: a TcpListener (SslStream when
// a certificate is given) that reads each request header and hands the connection to the
// service the caller's IServiceFactory picks; static files and WebSocket share one port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;
using WebSockets.Common;
using WebSockets.LocalClasses;
using WebSockets.Server;

namespace WebSockets
{
    public class WebServer
    {
        private readonly IServiceFactory serviceFactory;
        private readonly IWebSocketLogger logger;
        private readonly List<lTCPClientInfo> agents = new List<lTCPClientInfo>();
        private TcpListener listener;
        private X509Certificate2 sslCertificate;

        public WebServer(IServiceFactory serviceFactory, IWebSocketLogger logger)
        {
            this.serviceFactory = serviceFactory;
            this.logger = logger;
        }

        /// <summary>A copy of the clients connected at this moment.</summary>
        public List<lTCPClientInfo> ConnectedAgents
        {
            get { lock (agents) return new List<lTCPClientInfo>(agents); }
        }

        public void Listen(int port)
        {
            Listen(port, null);
        }

        /// <summary>Starts listening and returns; connections are served on background threads.</summary>
        public void Listen(int port, X509Certificate2 sslCertificate)
        {
            this.sslCertificate = sslCertificate;
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            logger.Information(GetType(), "Server started listening on port {0}", port);
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    var tcpClient = listener.AcceptTcpClient();
                    new Thread(() => Serve(tcpClient)) { IsBackground = true }.Start();
                }
            }
            catch (Exception ex)
            {
                logger.Error(GetType(), ex);
            }
        }

        private void Serve(TcpClient tcpClient)
        {
            var remote = (IPEndPoint)tcpClient.Client.RemoteEndPoint;
            var agent = new lTCPClientInfo { IP = remote.Address.ToString(), PORT = remote.Port };
            lock (agents) agents.Add(agent);
            try
            {
                tcpClient.ReceiveTimeout = LocalProperties.ConnectionTimeOut * 1000;
                Stream stream = tcpClient.GetStream();
                if (sslCertificate != null)
                {
                    var ssl = new SslStream(stream, false);
                    ssl.AuthenticateAsServer(sslCertificate, false, SslProtocols.Tls12, false);
                    stream = ssl;
                }
                var header = Frames.ReadHeader(stream);
                tcpClient.ReceiveTimeout = 0;
                if (header == null) return;
                var request = header.Substring(0, header.IndexOf("\r\n")).Split(' ');
                var type = request.Length < 3 || request[0] != "GET" ? ConnectionType.Unknown
                    : "websocket".Equals(Frames.HeaderValue(header, "Upgrade"), StringComparison.OrdinalIgnoreCase) ? ConnectionType.WebSocket
                    : ConnectionType.Http;
                var details = new ConnectionDetails(stream, tcpClient, request.Length > 1 ? request[1] : "", type, header);
                serviceFactory.CreateInstance(details).Respond();
            }
            catch (Exception ex)
            {
                logger.Error(GetType(), ex);
            }
            finally
            {
                lock (agents) agents.Remove(agent);
                tcpClient.Close();
            }
        }
    }
}

namespace WebSockets.Server
{
    public enum ConnectionType
    {
        Http,
        WebSocket,
        Unknown
    }

    public class ConnectionDetails
    {
        public Stream Stream { get; private set; }
        public TcpClient TcpClient { get; private set; }
        public string Path { get; private set; }
        public ConnectionType ConnectionType { get; private set; }
        public string Header { get; private set; }

        public ConnectionDetails(Stream stream, TcpClient tcpClient, string path, ConnectionType connectionType, string header)
        {
            Stream = stream;
            TcpClient = tcpClient;
            Path = path;
            ConnectionType = connectionType;
            Header = header;
        }
    }

    public interface IService
    {
        /// <summary>Answers the request; the server closes the connection when it returns.</summary>
        void Respond();
    }

    public interface IServiceFactory
    {
        IService CreateInstance(ConnectionDetails connectionDetails);
    }
}

namespace WebSockets.Server.Http
{
    /// <summary>Serves a file from the web root, or from a shared library folder for /ShareName/… paths.</summary>
    public class HttpService : IService
    {
        private readonly Stream stream;
        private readonly string path;
        private readonly string webroot;
        private readonly IWebSocketLogger logger;

        public HttpService(Stream stream, string path, string webroot, IWebSocketLogger logger)
        {
            this.stream = stream;
            this.path = path;
            this.webroot = webroot;
            this.logger = logger;
        }

        public void Respond()
        {
            var relative = Uri.UnescapeDataString(path.Split('?')[0]).TrimStart('/');
            var root = webroot;
            var slash = relative.IndexOf('/');
            var share = slash > 0 && !LocalProperties.PreventShareFiles ? LocalProperties.SharedLibraries.GetLocation(relative.Substring(0, slash)) : null;
            if (share != null)
            {
                root = share;
                relative = relative.Substring(slash + 1);
            }
            if (relative.Length == 0 || relative.EndsWith("/")) relative += "index.html";
            var file = Path.GetFullPath(Path.Combine(root, relative));
            if (!file.StartsWith(Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar) || !File.Exists(file))
            {
                logger.Warning(GetType(), "File not found: {0}", file);
                Write(stream, "404 Not Found", "text/plain", Encoding.UTF8.GetBytes("Not Found"));
                return;
            }
            Write(stream, "200 OK", MimeMapping.GetMimeMapping(file), File.ReadAllBytes(file));
            logger.Information(GetType(), "Served file: {0}", file);
        }

        internal static void Write(Stream stream, string status, string contentType, byte[] body)
        {
            var head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + contentType +
                "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
            stream.Flush();
        }
    }

    public class BadRequestService : IService
    {
        private readonly Stream stream;
        private readonly string header;
        private readonly IWebSocketLogger logger;

        public BadRequestService(Stream stream, string header, IWebSocketLogger logger)
        {
            this.stream = stream;
            this.header = header;
            this.logger = logger;
        }

        public void Respond()
        {
            HttpService.Write(stream, "400 Bad Request", "text/plain", Encoding.UTF8.GetBytes("Bad Request"));
            logger.Warning(GetType(), "Bad request: {0}", header);
        }
    }
}

namespace WebSockets.Server.WebSocket
{
    /// <summary>Answers the WebSocket handshake, then passes each text message to OnTextFrame until the client closes.</summary>
    public abstract class WebSocketService : IService
    {
        private readonly Stream stream;
        private readonly string header;
        private readonly IWebSocketLogger logger;
        private System.Net.WebSockets.WebSocket socket;

        protected WebSocketService(Stream stream, TcpClient tcpClient, string header, bool noDelay, IWebSocketLogger logger)
        {
            tcpClient.NoDelay = noDelay;
            this.stream = stream;
            this.header = header;
            this.logger = logger;
        }

        public void Respond()
        {
            var accept = Frames.AcceptKey(Frames.HeaderValue(header, "Sec-WebSocket-Key"));
            var response = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nConnection: Upgrade\r\nUpgrade: websocket\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n");
            stream.Write(response, 0, response.Length);
            stream.Flush();
            socket = WebSocketProtocol.CreateFromStream(stream, true, null, TimeSpan.FromSeconds(30));
            logger.Information(GetType(), "WebSocket connection opened");
            Frames.ReceiveLoop(socket, OnTextFrame, () => false);
            logger.Information(GetType(), "WebSocket connection closed");
        }

        protected abstract void OnTextFrame(string text);

        public void Send(string text)
        {
            Frames.Send(socket, WebSocketMessageType.Text, Encoding.UTF8.GetBytes(text));
        }
    }
}
