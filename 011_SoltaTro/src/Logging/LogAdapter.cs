/*
 * Bridges the web-socket library's logger interface to one caller-supplied callback: each log call
 * becomes a text plus a tag ("MSG", "Warning" or "Error") handed to the registered
 * MessageEventHandler. Handlers are combined as a multicast delegate, and while none is registered
 * every log call does nothing.
 */
using SoltaTro.LocalClasses;
using System;
using WebSockets.Common;

namespace Logging
{
    class LogAdapter : IWebSocketLogger
    {
        private MessageEventHandler messageHandler;

        public void AddMessageHandler(MessageEventHandler handler)
        {
            messageHandler += handler;
        }

        public void RemoveMessageHandler(MessageEventHandler handler)
        {
            messageHandler -= handler;
        }

        /// <summary>
        /// The format string is filled from args; args is used alone only when both the message and
        /// the format are empty.
        /// </summary>
        private void Msg(string s,string t,Type type, string format, params object[] args)
        {
            if (messageHandler == null) return;
            // The exception overload is the only caller that passes a non-empty s, so the text
            // normally comes from format. For example, Information(t, "Root '{0}'.", "web") yields
            // "Root 'web'.", while a call with no args uses format unchanged and never parses its
            // braces.
            if (string.IsNullOrEmpty(s)) s = args != null && args.Length > 0 ? string.Format(format, args) : format;
            if (string.IsNullOrEmpty(s) && args!=null) s = args.ToString();

            messageHandler(s,t);
        }

        public void Information(Type type, string format, params object[] args)
        {
            Msg("", "MSG", type, format, args);
        }

        public void Warning(Type type, string format, params object[] args)
        {
            Msg("", "Warning", type, format, args);
        }

        public void Error(Type type, string format, params object[] args)
        {
            Msg("", "Error", type, format, args);
        }

        public void Error(Type type, Exception exception)
        {
            Msg(exception.Message, "Error", type, "", null);
        }
    }
}
