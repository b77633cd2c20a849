/*
 * Starts one SoltaTro MainSocket for the whole test class through the SoltaTroServer fixture and
 * checks it over real loopback connections. The checks cover serving the web root over HTTP,
 * answering text on the /main/ WebSocket, refusing a path outside the web root, listing connected
 * clients and writing the settings back. The fixture writes Location.txt before Start so the
 * server picks up the port, web root, share and PreventShareFiles values. The tests then read
 * those same values back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using SoltaTro;
using SoltaTro.Client;
using SoltaTro.LocalClasses;
using WebSockets.Events;
using WebSockets.LocalClasses;
using Xunit;

namespace Tests.SoltaTro
{
    // Writes Location.txt beside SoltaTro.dll (Settings.Default reads it once) and starts the server.
    public class SoltaTroServer : IDisposable
    {
        public readonly int Port;
        public readonly string Root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        public readonly string SettingsFile = Path.Combine(Path.GetDirectoryName(typeof(MainSocket).Assembly.Location), "Location.txt");
        public readonly List<string> Messages = new List<string>();
        public readonly MainSocket Socket = new MainSocket();

        public SoltaTroServer()
        {
            // Binding to port 0 lets the operating system pick a free port, which is then released
            // and handed to the server.
            TcpListener Probe = new TcpListener(IPAddress.Loopback, 0);
            Probe.Start();
            Port = ((IPEndPoint)Probe.LocalEndpoint).Port;
            Probe.Stop();
            Directory.CreateDirectory(Path.Combine(Root, "www"));
            File.WriteAllText(Path.Combine(Root, "www", "index.html"), "<h1>page</h1>");
            // The file holds key=value lines; the last one declares a global share named docs that
            // points at Root, which the settings test expects to reload.
            File.WriteAllText(SettingsFile, "DefaultPort=" + Port + "\r\nDefaultWebRoot=" + Path.Combine(Root, "www") +
                "\r\nPreventShareFiles=true\r\nglobal share docs=" + Root + "\r\n");
            // The handler may run on server threads, so the list is locked here and wherever the
            // tests read it.
            Socket.MessageReceived += (msg, type) => { lock (Messages) Messages.Add(type + ": " + msg); };
            Socket.Start();
        }

        public void Dispose()
        {
            File.Delete(SettingsFile);
            Directory.Delete(Root, true);
        }
    }

    public class MainSocketTests : IClassFixture<SoltaTroServer>
    {
        readonly SoltaTroServer Server;

        public MainSocketTests(SoltaTroServer server)
        {
            Server = server;
        }

        [Fact]
        public void Start_ServesWebRootPageAndAnswersOnMain()
        {
            Assert.True(Server.Socket.Running);
            // The root URL returns index.html from the web root.
            Assert.Equal("<h1>page</h1>", new WebClient().DownloadString("http://127.0.0.1:" + Server.Port + "/"));

            string Reply = null;
            var Client = new ChatWebSocketClient(true, null);
            // Sends as soon as the connection opens; the first text frame is stored and the client
            // disposed so that OpenBlocking returns.
            Client.ConnectionOpened += (s, e) => Client.Send("hello");
            Client.TextFrame += (s, e) => { Reply = e.Text; Client.Dispose(); };
            Assert.True(Task.Run(() => Client.OpenBlocking(new Uri("ws://127.0.0.1:" + Server.Port + "/main/"))).Wait(5000));
            // The /main/ endpoint answers with the sent text prefixed by "Server: ".
            Assert.Equal("Server: hello", Reply);
            lock (Server.Messages) Assert.Contains("MSG: Setting web root to '" + Path.Combine(Server.Root, "www") + "'.", Server.Messages);
        }

        [Fact]
        public void Get_SiblingFolderNamedLikeTheWebRootIsNotServed()
        {
            // The folder name www-other begins with the web root's folder name, so comparing path
            // prefixes alone would not separate the two folders.
            Directory.CreateDirectory(Path.Combine(Server.Root, "www-other"));
            File.WriteAllText(Path.Combine(Server.Root, "www-other", "secret.txt"), "secret");
            using (var Tcp = new TcpClient("127.0.0.1", Server.Port))
            {
                var Stream = Tcp.GetStream();
                // %2f is an encoded '/', so the path decodes to ../www-other/secret.txt, one level
                // above the web root.
                var Request = System.Text.Encoding.ASCII.GetBytes("GET /..%2fwww-other/secret.txt HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n");
                Stream.Write(Request, 0, Request.Length);
                string Response = new StreamReader(Stream).ReadToEnd();
                // The reply must be a 404, and the file's text must not appear anywhere in it.
                Assert.StartsWith("HTTP/1.1 404", Response);
                Assert.DoesNotContain("secret", Response);
            }
        }

        [Fact]
        public void Start_AppliesPreventShareFiles()
        {
            Assert.True(LocalProperties.PreventShareFiles);
        }

        [Fact]
        public void GetClients_ListsConnectedClient()
        {
            using (var Tcp = new TcpClient("127.0.0.1", Server.Port))
            {
                string Expected = "127.0.0.1:" + ((IPEndPoint)Tcp.Client.LocalEndPoint).Port;
                // The server registers the connection asynchronously, so the list is polled for up
                // to 2.5 seconds.
                for (int i = 0; i < 50 && !Server.Socket.GetClients(true).Contains(Expected); i++) Thread.Sleep(50);
                Assert.Contains(Expected, Server.Socket.GetClients(true));
                // With false the entries are addresses only, without the port.
                Assert.Contains("127.0.0.1", Server.Socket.GetClients(false));
            }
        }

        [Fact]
        public void SaveProperties_WritesSettingsBack()
        {
            var Settings = new DefaultSettings();
            Settings.DefaultCertificateFile = "server.pfx";
            // Writes every setting back to Location.txt, including the changed certificate file.
            Settings.SaveProperties();

            // A new instance rereads the file, so the unchanged values must survive alongside the
            // new one.
            var Reloaded = new DefaultSettings();
            Assert.Equal(Server.Port, Reloaded.DefaultPort);
            Assert.Equal(Path.Combine(Server.Root, "www"), Reloaded.DefaultWebRoot);
            Assert.Equal("server.pfx", Reloaded.DefaultCertificateFile);
            Assert.Equal(Server.Root, Reloaded.SharedExt.Single(l => l.ShareName == "docs" && l.ShareType == lShareLibType.Global).LibLocation);
        }
    }
}
