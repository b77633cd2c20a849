/*
 * Holds a trace listener that prints trace events to the console, and the chat service used for
 * web-socket connections on the main path. The listener prefixes each line with local time, UTC
 * offset and managed thread id, and colours errors red and warnings yellow. ChatService echoes
 * each text frame back to its client and logs the reply.
 */
using SoltaTro.LocalClasses;
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using WebSockets;
using WebSockets.Common;
using WebSockets.Server;
using WebSockets.Server.Http;
using WebSockets.Server.WebSocket;

namespace SoltaTro.Server
{
    public class CustomConsoleTraceListener : TraceListener
    {
        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id,
          string format, params Object[] args)
        {
            // A format containing braces throws here unless args matches it; the single-message
            // overload passes the message as an argument.
            string msg = String.Format(format, args);

            // The sign is computed separately because the hh and mm formats print only the
            // magnitude: an offset of -5 hours gives "UTC -05:00", and a zero offset adds nothing.
            TimeSpan utcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);

            const string minusSymbol = "-";
            const string plusSymbol = "+";

            var utcOffsetSign = utcOffset < TimeSpan.Zero ? minusSymbol : plusSymbol;

            var utcPart = utcOffset.TotalHours == 0
              ? String.Empty
              : String.Format("UTC {0}{1:hh}:{1:mm}", utcOffsetSign, utcOffset);

            var time = String.Format("{0} {1}", DateTime.Now, utcPart);

            // A line reads "<local time> UTC +02:00: [7] message", where 7 is the managed thread
            // id.
            var text = String.Format("{0}: [{1}] {2}", time, Thread.CurrentThread.ManagedThreadId, msg);

            switch (eventType)
            {
                case TraceEventType.Critical:
                case TraceEventType.Error:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(text);
                    Console.ResetColor();
                    break;

                case TraceEventType.Warning:
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine(text);
                    Console.ResetColor();
                    break;

                default:
                    Console.WriteLine(text);
                    break;
            }
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id,
          string message)
        {
            // Routes the plain message through the formatting overload as its only argument.
            TraceEvent(eventCache, source, eventType, id, "{0}", new object[] { message });
        }

        public override void WriteLine(string message)
        {
            Console.WriteLine(message);
        }

        public override void Write(string message)
        {
            Console.Write(message);
        }
    }

}

namespace ChatWebSocket
{
    class ChatService : WebSocketService
    {
        private readonly IWebSocketLogger logger;

        public ChatService(Stream stream, TcpClient tcpClient, string header, IWebSocketLogger logger)
            : base(stream, tcpClient, header, true, logger)
        {
            this.logger = logger;
        }

        protected override void OnTextFrame(string text)
        {
            string response = "Server: " + text;
            Send(response);
            // Only the first 100 characters are logged, so a 150-character reply is logged as 100
            // characters plus "...".
            string trace = response.Length > 100 ? response.Substring(0, 100) + "..." : response;
            // The text goes in as the format with no arguments; with LogAdapter as the logger it
            // is then used unchanged, so braces typed by a client are not parsed.
            logger.Information(GetType(), trace);
        }
    }
}
