/*
 * Shows projects in a tree view ordered by Code. On FormWillBeLoad it binds to the Projects table,
 * declares its columns, hooks new-code generation and adds a ledger menu item. Users with
 * LockProjects get a custom show source. Choosing the ledger item opens the general ledger report
 * filtered to the selected project and runs it, and new codes are derived from the selected node
 * and the requested number.
 */
#pragma warning disable CS0626, CS1591, RCS1036

#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dalratra.Classes;

#endregion

namespace Dalratra.Forms.ViewData
{
    public class XtrProjectsGuide : Dalratra.Forms.InheritsXtra.XtrDataTreeView
    {
        private IContainer components;

        public XtrProjectsGuide()
        {
            components = null;
            InitializeComponent();
            OrderByField = "Code";
            FormWillBeLoad += new System.EventHandler(XtrStoresGuide_FormWillBeLoad);
        }

        private void XtrStoresGuide_FormWillBeLoad(object sender, EventArgs e)
        {
            this.Tv.SaveinTable = "Projects";
            // Both LockProjects branches assign CustomShowSource. When the flag is set, the second
            // assignment two lines below replaces this one, so only the GetViewName result takes
            // effect.
            if (DatabaseProperties.CurrentUser.LockProjects) Tv.CustomShowSource =
                DatabaseValues.DefaultSearchSource(ICardType.ProjectsAllWithMain);
            this.Tv.MainField = "Code";
            if (DatabaseProperties.CurrentUser.LockProjects) Tv.CustomShowSource =
                    DatabaseValues.GroupOperations.GetViewName(214);
            this.CardType = ICardType.ProjectsAllWithMain;
            Tv.AddTextColumn("Code", Translator.Term("ProjectCode"), 100, true, false);
            Tv.AddTextColumn("DisplayName", Translator.Term("DisplayName"), 100, true, false);
            Tv.AddTextColumn("ProjectName", Translator.Term("ProjectName"), 100, false);
            Tv.AddSearchColumn("Manager", "Manager", false, ICardType.NormalAccounts);
            Tv.AddTextColumn("Address", Translator.Term("Address"), 100, false);
            Tv.AddTextColumn("Tel1", Translator.Term("Tel1"), 100, false);
            Tv.AddTextColumn("Tel2", Translator.Term("Tel2"), 100, false);
            Tv.AddTextColumn("Fax1", Translator.Term("Fax1"), 100, false);
            Tv.AddTextColumn("Fax2", Translator.Term("Fax2"), 100, false);
            // Code is declared twice: once as a text column and again as a search column over
            // projects under the MainProject label.
            Tv.AddSearchColumn("Code", Translator.Term("MainProject"), false, ICardType.Projects);
            // The handler is attached inside the load handler, so code requests raised before the
            // form loads are not answered here.
            NewCodeNeeded += new IntAndStringEventHandler(XtrStoresGuide_NewCodeNeeded);
            // This runs after every column is declared and passes this handler's own method info
            // to RemoveIgnoredFields.
            Classes.FormOperations.StaticForms.RemoveIgnoredFields(this, System.Reflection.MethodBase.GetCurrentMethod());
            this.xGMain.AddMenuItem(DatabaseProperties.ShowLedger, Translator.Term("ShowLedger")).Click += new EventHandler(XtrAccountGuide_Click);
        }

        private void XtrAccountGuide_Click(object sender, EventArgs e)
        {
            // An empty selection does nothing. Otherwise the selected node's text is passed on as
            // the project's CardID.
            if (SelectedNode.Length > 0) ShowLedger(SelectedNode);
        }

        private void ShowLedger(string CardID)
        {
            // RunCommand returns an object. Only when that object is a GeneralLadgerXtr is
            // SrhProject set and the report run with 1, and any other result is ignored.
            object vv = DatabaseVoids.RunCommand(ICardType.GeneralLedger, "");
            if (vv is Forms.Reports.GeneralLadgerXtr)
            {
                ((Forms.Reports.GeneralLadgerXtr)(vv)).SrhProject.Value = CardID;
                ((Forms.Reports.GeneralLadgerXtr)(vv)).RunCommand(1);
            }
        }

        private void XtrStoresGuide_NewCodeNeeded(IntAndStringEventArgs e)
        {
            // The requested integer and the selected node go in, and the generated code comes back
            // to the caller through ForText.
            e.ForText = DatabaseValues.NewProjectCode(SelectedNode, e.ForInt);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // XtrProjectsGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "XtrProjectsGuide";
            this.Text = "DatabaseProperties.Projects";
            this.Word = "DatabaseProperties.Projects";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
