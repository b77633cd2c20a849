// Stand-in for the activation (licence) server that 008_KeyActivationDemo posts to (AppProperties.PHPLocation).
// It refuses every request: the answer is always empty, which every check of the client reads as a refusal
// (no login, no key, no serial check, no activation). Each request's fields are kept in Requests and printed.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;

namespace LicenceServer
{
    public class RefusingServer : IDisposable
    {
        readonly HttpListener Listener = new HttpListener();

        /// <summary>The address to write into PHPLocation.spprp (or to set as AppProperties.PHPLocation).</summary>
        public string Location { get; private set; }

        /// <summary>The fields (query and form) of every request received, in order.</summary>
        public List<NameValueCollection> Requests { get; } = new List<NameValueCollection>();

        /// <summary>Listens on 127.0.0.1; port 0 takes a free one.</summary>
        public RefusingServer(int Port)
        {
            if (Port == 0)
            {
                TcpListener Probe = new TcpListener(IPAddress.Loopback, 0);
                Probe.Start();
                Port = ((IPEndPoint)Probe.LocalEndpoint).Port;
                Probe.Stop();
            }
            Listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            Location = "http://127.0.0.1:" + Port + "/keyapp/index.php";
            Listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (Listener.IsListening)
            {
                HttpListenerContext Ctx;
                try { Ctx = Listener.GetContext(); }
                catch (Exception) { return; }
                NameValueCollection Fields = new NameValueCollection(Ctx.Request.QueryString);
                using (StreamReader Rd = new StreamReader(Ctx.Request.InputStream))
                    Fields.Add(HttpUtility.ParseQueryString(Rd.ReadToEnd()));
                lock (Requests) Requests.Add(Fields);
                Console.WriteLine("c=" + Fields["c"] + " AppID=" + Fields["AppID"] + ": refused");
                Ctx.Response.StatusCode = 200;
                Ctx.Response.ContentLength64 = 0;
                Ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            Listener.Close();
        }

        static void Main(string[] args)
        {
            RefusingServer Server = new RefusingServer(args.Length > 0 ? int.Parse(args[0]) : 8765);
            Console.WriteLine("Licence server stand-in (refuses everything) at " + Server.Location + "; Ctrl+C stops it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
