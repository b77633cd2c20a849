/*
 * Drives the help centre's main window in process against an HttpListener on a free loopback port,
 * which answers 200 only for the paths in Pages and 404 for everything else. The constructor
 * points MyProperties.HelpServer at that listener and resets the static language and quick-launch
 * link. A background thread records every requested path in Asked. Each test opens a fresh
 * MainForm through Open and pumps the message loop so that queued UI work and requests can finish.
 * Dispose closes the form and the listener and resets the same static state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Help;
using Help.Classes;
using Help.ElnoRa;
using Help.SpForms;
using Xunit;

namespace Tests.Help
{
    /// <summary>The help centre against a loopback help server that holds only the Pages below.</summary>
    public class HelpTests : IDisposable
    {
        /// <summary>
        /// The Invoices and FrmSales/Grid pages that the tests request are not listed, so they get
        /// 404, which the window is expected to report as "Help File Not Ready".
        /// </summary>
        static readonly string[] Pages = { "/help/Accounting/Dalratra/en/Intro/index.html", "/help/Accounting/Dalratra/ar/Intro/index.html", "/help/Xtra/Dalratra/en/FrmMain/index.html" };
        readonly HttpListener Server = new HttpListener();
        /// <summary>
        /// The listener thread writes this list and the test thread reads it, so every access takes
        /// its lock; entries keep arrival order, so Last is the newest request.
        /// </summary>
        readonly List<string> Asked = new List<string>();

        public HelpTests()
        {
            // Port 0 lets the OS pick a free port, and the probe is stopped at once so that the
            // HttpListener can bind the same number.
            TcpListener Free = new TcpListener(IPAddress.Loopback, 0);
            Free.Start();
            int Port = ((IPEndPoint)Free.LocalEndpoint).Port;
            Free.Stop();
            Server.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            Server.Start();
            new Thread(Listen) { IsBackground = true }.Start();
            MyProperties.HelpServer = "http://127.0.0.1:" + Port + "/help/";
            // These are statics that outlive a test instance, so each test starts from English (ID
            // 0) and an empty quick-launch link.
            Translator.CurrentLanguageID = 0;
            Statcics.QuickLaunchLink = "";
        }

        public void Dispose()
        {
            // FrmMain is static and holds the window from the last Open, so it must be disposed
            // here or the next test would start beside it.
            if (Program.FrmMain != null) Program.FrmMain.Dispose();
            // Closing the listener makes the blocking GetContext throw, which ends the Listen loop
            // through its empty catch.
            Server.Close();
            Translator.CurrentLanguageID = 0;
            Statcics.QuickLaunchLink = "";
        }

        void Listen()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext Ctx = Server.GetContext();
                    string Path = Ctx.Request.Url.AbsolutePath;
                    lock (Asked) Asked.Add(Path);
                    // Only a status code is sent with no body, so the client can tell a found page
                    // from a missing one by the code alone.
                    Ctx.Response.StatusCode = Pages.Contains(Path) ? 200 : 404;
                    Ctx.Response.Close();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Thirty rounds of DoEvents with a 10 ms sleep, about 300 ms, give queued window messages
        /// and the listener's replies time to arrive before the asserts.
        /// </summary>
        static void Pump()
        {
            for (int i = 0; i < 30; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static MainForm Open()
        {
            Program.FrmMain = new MainForm();
            Program.FrmMain.Show();
            Pump();
            return Program.FrmMain;
        }

        static SpTreeView Tree()
        {
            // Throws unless there is exactly one MDI child and exactly one control named "Tv"
            // anywhere inside it.
            return (SpTreeView)Program.FrmMain.MdiChildren.Single().Controls.Find("Tv", true).Single();
        }

        /// <summary>
        /// Depth-first search by Word rather than by Text, so a lookup still works after a language
        /// switch changes the captions; returns null if nothing matches.
        /// </summary>
        static SpToolStripMenuItem Item(ToolStripItemCollection Items, string Word)
        {
            foreach (SpToolStripMenuItem It in Items.OfType<SpToolStripMenuItem>())
            {
                if (It.Word == Word) return It;
                SpToolStripMenuItem Sub = Item(It.DropDownItems, Word);
                if (Sub != null) return Sub;
            }
            return null;
        }

        [Fact]
        public void MainWindowOpensTheIndexOnStartAndFromHelpIndex()
        {
            MainForm Frm = Open();
            // The index window is expected to be open straight after start.
            Assert.IsType<FrmIndex>(Assert.Single(Frm.MdiChildren));
            Frm.MdiChildren[0].Close();
            Pump();
            Assert.Empty(Frm.MdiChildren);

            // Clicking Index twice must still leave a single index window, not a duplicate.
            Item(Frm.MainMenuStrip.Items, "Index").PerformClick();
            Item(Frm.MainMenuStrip.Items, "Index").PerformClick();
            Pump();
            Assert.IsType<FrmIndex>(Assert.Single(Frm.MdiChildren));
        }

        [Fact]
        public void IndexShowsTheTopicTreeOfTheLinks()
        {
            Open();
            // Group nodes are expected to use image 1 and topic nodes image 0, with groups kept in
            // the order Setup then Sales.
            TreeNode Root = Assert.Single(Tree().Nodes.Cast<TreeNode>());
            Assert.Equal("Accounting", Root.Name);
            Assert.Equal(1, Root.ImageIndex);
            Assert.Equal(new[] { "Setup", "Sales" }, Root.Nodes.Cast<TreeNode>().Select(Nd => Nd.Name));
            TreeNode Intro = Root.Nodes["Setup"].Nodes["Intro"];
            Assert.Equal("Introduction", Intro.Text);
            Assert.Equal(0, Intro.ImageIndex);
        }

        [Theory]
        [InlineData("Intro", "/help/Accounting/Dalratra/en/Intro/index.html", "Loading")]
        [InlineData("Invoices", "/help/Accounting/Dalratra/en/Invoices/index.html", "Help File Not Ready")]
        public void SelectingATopicAsksTheServerForItsPage(string Topic, string Page, string Note)
        {
            Open();
            SpTreeView Tv = Tree();
            // Setting SelectedNode is what triggers the page request; Find searches the whole tree
            // by node Name.
            Tv.SelectedNode = Tv.Nodes.Find(Topic, true).Single();
            Pump();
            // Intro is in Pages and gets 200, so the note reads "Loading"; Invoices gets 404, so
            // the note reads "Help File Not Ready".
            lock (Asked) Assert.Equal(Page, Asked.Last());
            Assert.Equal(Note, Program.FrmMain.LpNotes.Text);
        }

        [Fact]
        public void LanguageSwitchChangesTheCaptionsAndThePages()
        {
            MainForm Frm = Open();
            // The Arabic menu item is found by its Word; afterwards the window, the index and the
            // Tools menu captions should all be in Arabic.
            Item(Frm.MainMenuStrip.Items, "عربي").PerformClick();
            Pump();
            Assert.StartsWith("مركز المساعدة", Frm.Text);
            Assert.Equal("الفهرس", Frm.MdiChildren[0].Text);
            Assert.Equal("أدوات", Item(Frm.MainMenuStrip.Items, "Tools").Text);

            SpTreeView Tv = Tree();
            Tv.SelectedNode = Tv.Nodes.Find("Intro", true).Single();
            Pump();
            // The same topic now maps to the "ar" folder instead of "en".
            lock (Asked) Assert.Equal("/help/Accounting/Dalratra/ar/Intro/index.html", Asked.Last());
            Assert.Equal("جار التحميل", Frm.LpNotes.Text);
        }

        [Theory]
        [InlineData(@"{Xtra\Dalratra\en\FrmMain\}", "/help/Xtra/Dalratra/en/FrmMain/index.html", "")]
        [InlineData(@"{Xtra\Dalratra\en\FrmSales\Grid\}", "/help/Xtra/Dalratra/en/FrmSales/Grid/index.html", "Help File Not Ready")]
        public void QuickLaunchLinkOpensItsPageOnce(string Argument, string Page, string Note)
        {
            // The argument must be read before the window opens. Example:
            // {Xtra\Dalratra\en\FrmMain\} becomes /help/Xtra/Dalratra/en/FrmMain/index.html, with
            // backslashes turned into slashes and index.html appended.
            Program.ReadArguments(new[] { Argument });
            MainForm Frm = Open();
            // Exactly one request: the link's page is asked for once, the note stays empty for a
            // found page, and the link is cleared so that a later open does not repeat it.
            lock (Asked) Assert.Equal(new[] { Page }, Asked);
            Assert.Equal(Note, Frm.LpNotes.Text);
            Assert.Equal("", Statcics.QuickLaunchLink);
        }
    }
}
