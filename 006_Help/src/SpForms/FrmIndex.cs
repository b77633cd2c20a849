/*
 * Shows help topics as a tree, filled from the Links XML file, beside a browser. When the form is
 * ready, the tree is loaded and selection handling is attached. Picking a node builds a page
 * address from its root name, the current language and its own name, and loads the page if it
 * exists. A pending quick-launch link is opened once, when the form is shown.
 */
using System;
using System.Windows.Forms;
using Help.Classes;

namespace Help.SpForms
{
    public partial class FrmIndex : Help.ElnoRa.EmptyForm
    {
        public FrmIndex()
        {
            InitializeComponent();
            #region Add Images
            Tv.AddImage("Pic001", Properties.Resources.Pic001);
            Tv.AddImage("Pic002", Properties.Resources.Pic002);
            #endregion
        }

        private void FrmIndex_FormReady(object sender, EventArgs e)
        {
            #region Tv
            ReloadTree();
            // Subscribing only after ReloadTree means a selection made while filling the tree
            // loads no page.
            Tv.AfterSelect += Tv_AfterSelect;
            #endregion
        }

        private void Tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            LoadCurrentPage();
        }

        private void ReloadTree()
        {
            Tv.Nodes.Clear();
            
            var Xlst = Functions.GetXmlFile("Links");
            foreach (var Xnd in Xlst.ChildNodes)
            {
                // Only links, then data, elements are read, case-insensitively; each child of data
                // becomes a top-level node.
                if (((System.Xml.XmlNode)(Xnd)).Name.ToLowerInvariant() == "links")
                {
                    foreach (var X2nd in ((System.Xml.XmlNode)(Xnd)).ChildNodes)
                    {
                        if (((System.Xml.XmlNode)(X2nd)).Name.ToLowerInvariant() == "data")
                        {
                            foreach (var X3nd in ((System.Xml.XmlNode)(X2nd)).ChildNodes)
                            {
                                LoadNode((System.Xml.XmlNode)(X3nd), null);
                            }
                        }
                    }
                }
            }
        }

        private void LoadNode(System.Xml.XmlNode Nd, System.Windows.Forms.TreeNode MainNd)
        {
            System.Windows.Forms.TreeNode Tnd = null;
            // Only the first child is checked: a named element makes a branch (image 1) and
            // recurses, while text makes a leaf (image 0). For example,
            // <Intro>Introduction</Intro> becomes a leaf captioned Term("Introduction").
            if (Nd.ChildNodes.Count > 0 && !Nd.ChildNodes[0].Name.StartsWith("#"))
            {
                Tnd = Tv.AddNode(Nd.Name, MainNd, Translator.Term(Nd.Name), 1);
                foreach (var Xnd in Nd.ChildNodes)
                    LoadNode((System.Xml.XmlNode)(Xnd), Tnd);
            }
            else
                Tnd = Tv.AddNode(Nd.Name, MainNd, Translator.Term(Nd.InnerText), 0);
        }

        private void LoadCurrentPage()
        {
            if (Tv.SelectedNode == null) return;
            var Path = GetLocation();
            // Branches (image 1) without a page stay silent; only leaves report a missing file.
            if (Functions.IsPageExists(Path))
            {
                SetText("Loading");
                Wb.LoadPage(Path);
            }
            else if (Tv.SelectedNode.ImageIndex == 0)
                SetText("Help File Not Ready");
        }

        private string GetLocation()
        {
            var Path = Tv.SelectedNode.Name;
            // Only the root alters the path, so middle names are skipped. With Intro under General
            // under Accounting and language en, the path is Accounting\ + AppName + /en/Intro.
            // Selecting a root gives no language part.
            for (System.Windows.Forms.TreeNode Nd = Tv.SelectedNode.Parent;
                Nd != null;
                Nd = Nd.Parent)
            {
                if (Nd.Parent == null)
                {
                    Path = Translator.CurrentLanguageShortcut + "/" + Path;
                    switch (Nd.Name.ToLowerInvariant())
                    {
                        case "accounting":
                            Path = Classes.MyProperties.AppName + "/" + Path;
                            break;
                    }
                    Path = Nd.Name + "\\" + Path;
                }
            }
            // HelpServer is joined with no separator, so it must end with one itself.
            Path = Classes.MyProperties.HelpServer + Path + "/index.html";
            return Path;
        }

        private void FrmIndex_Shown(object sender, EventArgs e)
        {
            // The link is cleared on both branches, so a later Shown does not reopen it.
            if (!Functions.NoValue(Statcics.QuickLaunchLink))
            {
                if (Functions.IsPageExists(Statcics.QuickLaunchLink))
                    Wb.LoadPage(Statcics.QuickLaunchLink);
                else
                {
                    Program.FrmMain.Stts.Visible = true;
                    Program.FrmMain.LpNotes.Text = Translator.Term("Help File Not Ready");
                    // Clipboard failures are ignored, so Shown still completes.
                    try { Clipboard.SetText(Statcics.QuickLaunchLink); }
                    catch { }
                }
                Statcics.QuickLaunchLink = "";
            }
        }


        private void SetText(string Txt)
        {
            Help.Classes.Voids.SetLabelText(Txt);
        }

        private void Wb_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            // Clears the Loading text set in LoadCurrentPage.
            SetText("");
        }
        

     }
}
