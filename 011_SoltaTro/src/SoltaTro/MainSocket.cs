/*
 * Runs the web-socket server and surfaces everything it logs through the MessageReceived event,
 * each message paired with a type tag such as "MSG", "Warning" or "Error". Start wires a
 * LogAdapter to that event and reads the port, web root and shared libraries from Settings. It
 * then builds the service factory and server and listens, using the certificate file when the port
 * is 443. GetClients reads the running server's connected agents, and the test client helpers
 * report through the same event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using SoltaTro.Client;
using SoltaTro.LocalClasses;
using Logging;
using ServerFactory;
using WebSockets;
using WebSockets.Common;
using WebSockets.Events;
using WebSockets.LocalClasses;
using WebSockets.Server;
using WebSockets.Server.Http;
using WebSockets.Server.WebSocket;

namespace SoltaTro
{
    public class MainSocket
    {
        public event MessageEventHandler MessageReceived;
        LogAdapter logger;
        WebServer server;

        public bool Running { get { return isRunning; } }
        bool isRunning;

        private void ReportString(string s)
        {
            ReportString(s, "");
        }
        private void ReportString(string s, string type)
        {
            // Messages are dropped when nothing subscribes to MessageReceived.
            if(MessageReceived != null) MessageReceived(s,type);
        }

        /// <summary>
        /// Takes the URI as an object; the connection blocks in OpenBlocking, and "WebSocket Done"
        /// is reported only after that returns and the using block disposes the client.
        /// </summary>
        private void StartWebSocketClient(object obj)
        {
            try
            {
                var path = (string)obj;
                using (var websocket = new ChatWebSocketClient(noDelay:true, logger: logger))
                {
                    var uri = new Uri(path);
                    websocket.TextFrame += OnTextFrame;
                    websocket.ConnectionOpened += OnConnectionOpened;
                    websocket.OpenBlocking(uri);
                }

                ReportString("WebSocket Done", "");
            }
            catch (Exception ex)
            {
                ReportString(ex.ToString(),"Error");
                ReportString("StartWebSocketClient Failed");
            }
        }

        private void OnConnectionOpened(object sender, EventArgs e)
        {
            ReportString("WebSocket Client Connected.");
            var websocket = (ChatWebSocketClient)sender;
            // Sends one greeting as soon as the connection opens; the reply arrives through
            // OnTextFrame.
            websocket.Send("Hello World");
            return;
        }

        private void OnTextFrame(object sender, TextFrameEventArgs e)
        {
            ReportString(e.Text, "MSG");
            var websocket = (ChatWebSocketClient)sender;
            // The first text frame received closes the test client.
            websocket.Dispose();
            return;
        }

        private X509Certificate2 GetDefaultCertificate()
        {
            var location = Settings.Default.DefaultCertificateFile;

            if (!File.Exists(location))
            {
                // Thrown inside Start's try block, so a missing certificate is reported as an
                // Error message and the server is left not running.
                throw new FileNotFoundException("Unable to find certificate file at location: " + location);
            }

            var password = Settings.Default.DefaultCertificatePassword;

            var certificate = new X509Certificate2(location, password);
            ReportString("SSL Certificate Found");
            return certificate;
        }

        public List<String> GetClients(bool withPorts)
        {
            var cl_list = new List<string>();
            // Empty until Start has created a server; each entry is the client's IP, with a colon
            // and the port appended when withPorts is true.
            if(server != null && server.ConnectedAgents!=null) foreach (lTCPClientInfo cl in server.ConnectedAgents) { cl_list.Add(cl.IP + (withPorts ? ":" + cl.PORT.ToString() : "")); }
            return cl_list;
        }

        public void Start()
        {

            logger = new LogAdapter();
            // Routes every library log message, with its tag, to MessageReceived; each call to
            // Start makes a new adapter.
            logger.AddMessageHandler((s, m) => { ReportString(s, m); });
         

            try
            {
                var port = Settings.Default.DefaultPort;
                var webroot = Settings.Default.DefaultWebRoot;
            
                //Configure and load additional libraries
                if (Settings.Default.SharedExt.Count > 0)
                {
                    foreach (lShareLib lib in Settings.Default.SharedExt) LocalProperties.SharedLibraries.AddLibrary(lib.ShareName, lib.LibLocation, lib.ShareType);
                }



                // Replacing a missing root here means the factory always receives an existing
                // folder and logs it as the web root instead of warning.
                if (!Directory.Exists(webroot))
                {
                    var fallback = AppDomain.CurrentDomain.BaseDirectory;

                    ReportString("Web Root was not found. Using Root Folder instead.", "Warning");

                    webroot = fallback;
                }
                var factory = new ServiceFactory(webroot, logger);
                server = new WebSockets.WebServer(factory, logger);

                if (Settings.Default.PreventShareFiles) LocalProperties.PreventShareFiles = true; 
                if (port == 443)
                {
                    var certificate = GetDefaultCertificate();
                    server.Listen(port, certificate);
                }
                else
                {
                    server.Listen(port);
                }
            
                // Reached only when Listen returns without throwing, so Running stays false after
                // any failure above.
                isRunning = true;
            }
            catch (Exception ex)
            {
                ReportString(ex.Message, "Error");
            }
        }
    }
}
