// Stands in for the outside WebSockets library (logger interface, opcodes, text-frame event,
// and the frame loop shared by server and client); frames are handled by the
// System.Net.WebSockets.WebSocketProtocol package.
using System;
using System.IO;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace WebSockets.Common
{
    public interface IWebSocketLogger
    {
        void Information(Type type, string format, params object[] args);
        void Warning(Type type, string format, params object[] args);
        void Error(Type type, string format, params object[] args);
        void Error(Type type, Exception exception);
    }

    public enum WebSocketOpCode
    {
        TextData = 1
    }

    internal static class Frames
    {
        internal static string AcceptKey(string key)
        {
            using (var sha1 = SHA1.Create())
                return Convert.ToBase64String(sha1.ComputeHash(Encoding.ASCII.GetBytes(key.Trim() + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
        }

        internal static string HeaderValue(string header, string name)
        {
            foreach (var line in header.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                if (line.StartsWith(name + ":", StringComparison.OrdinalIgnoreCase)) return line.Substring(name.Length + 1).Trim();
            return null;
        }

        /// <summary>Reads an HTTP header up to and including the blank line; null when the peer closed first.</summary>
        internal static string ReadHeader(Stream stream)
        {
            var sb = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                sb.Append((char)b);
                if (sb.Length >= 4 && sb[sb.Length - 1] == '\n' && sb.ToString(sb.Length - 4, 4) == "\r\n\r\n") return sb.ToString();
            }
            return null;
        }

        /// <summary>Receives messages until the socket closes; each whole text message goes to onText.</summary>
        internal static void ReceiveLoop(System.Net.WebSockets.WebSocket socket, Action<string> onText, Func<bool> stop)
        {
            var buffer = new byte[8192];
            var message = new MemoryStream();
            while (socket.State == WebSocketState.Open && !stop())
            {
                var result = socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None).GetAwaiter().GetResult();
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    if (socket.State == WebSocketState.CloseReceived)
                        socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None).GetAwaiter().GetResult();
                    return;
                }
                message.Write(buffer, 0, result.Count);
                if (!result.EndOfMessage) continue;
                if (result.MessageType == WebSocketMessageType.Text) onText(Encoding.UTF8.GetString(message.ToArray()));
                message.SetLength(0);
            }
        }

        internal static void Send(System.Net.WebSockets.WebSocket socket, WebSocketMessageType type, byte[] data)
        {
            lock (socket)
                socket.SendAsync(new ArraySegment<byte>(data), type, true, CancellationToken.None).GetAwaiter().GetResult();
        }
    }
}

namespace WebSockets.Events
{
    public class TextFrameEventArgs : EventArgs
    {
        public string Text { get; private set; }

        public TextFrameEventArgs(string text)
        {
            Text = text;
        }
    }
}
