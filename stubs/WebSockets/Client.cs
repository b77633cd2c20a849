// Stands in for the client side of the outside WebSockets library: connects, sends the
// handshake and then exchanges frames through the System.Net.WebSockets.WebSocketProtocol package.
using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using WebSockets.Common;
using WebSockets.Events;

namespace WebSockets.Client
{
    public class WebSocketClient : IDisposable
    {
        private readonly bool noDelay;
        private readonly IWebSocketLogger logger;
        private TcpClient tcpClient;
        private System.Net.WebSockets.WebSocket socket;
        private volatile bool disposed;

        public event EventHandler<TextFrameEventArgs> TextFrame;
        public event EventHandler ConnectionOpened;

        public WebSocketClient(bool noDelay, IWebSocketLogger logger)
        {
            this.noDelay = noDelay;
            this.logger = logger;
        }

        /// <summary>Connects, raises ConnectionOpened, then raises TextFrame for each text message
        /// until the server closes or the client is disposed.</summary>
        public void OpenBlocking(Uri uri)
        {
            tcpClient = new TcpClient { NoDelay = noDelay };
            tcpClient.Connect(uri.Host, uri.Port);
            Stream stream = tcpClient.GetStream();
            if (uri.Scheme == "wss")
            {
                var ssl = new SslStream(stream, false);
                ssl.AuthenticateAsClient(uri.Host);
                stream = ssl;
            }
            var key = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            var request = Encoding.ASCII.GetBytes("GET " + uri.PathAndQuery + " HTTP/1.1\r\nHost: " + uri.Authority +
                "\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Key: " + key + "\r\nSec-WebSocket-Version: 13\r\n\r\n");
            stream.Write(request, 0, request.Length);
            stream.Flush();
            var response = Frames.ReadHeader(stream);
            if (response == null || Frames.HeaderValue(response, "Sec-WebSocket-Accept") != Frames.AcceptKey(key))
                throw new WebSocketException("WebSocket handshake refused: " + response);
            socket = WebSocketProtocol.CreateFromStream(stream, false, null, TimeSpan.FromSeconds(30));
            ConnectionOpened?.Invoke(this, EventArgs.Empty);
            try
            {
                Frames.ReceiveLoop(socket, text => TextFrame?.Invoke(this, new TextFrameEventArgs(text)), () => disposed);
            }
            catch (Exception) when (disposed)
            {
            }
        }

        public void Send(WebSocketOpCode opCode, byte[] data)
        {
            Frames.Send(socket, opCode == WebSocketOpCode.TextData ? WebSocketMessageType.Text : WebSocketMessageType.Binary, data);
        }

        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            try
            {
                if (socket != null && socket.State == WebSocketState.Open)
                    socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None).Wait(1000);
            }
            catch (Exception ex)
            {
                logger.Error(GetType(), ex);
            }
            if (tcpClient != null) tcpClient.Close();
        }
    }
}
