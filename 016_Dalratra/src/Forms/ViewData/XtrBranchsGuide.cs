/*
 * Shows branches in a tree-view guide built on XtrDataTreeView, ordered by branch code. The
 * constructor only sets the sort field and subscribes to FormWillBeLoad. The rest of the setup
 * runs when that event fires: the save table, the parent link, a user-specific row source, the
 * columns, the new-code handler and a Ledger menu item. The Ledger item opens the general ledger
 * filtered to the selected branch. New codes come from DatabaseValues.NewBranchCode.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using static Dalratra.Classes.DatabaseValues;
using static Dalratra.Classes.FormOperations;
using Xtra.Defines;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Reports;
namespace Dalratra.Forms.ViewData
{
    public class XtrBranchsGuide : XtrDataTreeView
    {
        #region Constructor
        public XtrBranchsGuide()
            : base()
        {
            InitializeComponent();
            OrderByField = F.BranchCode;
            // Columns and handlers are not added here but in the subscribed handler, so they exist
            // only after the base raises FormWillBeLoad.
            FormWillBeLoad += XtrStoresGuide_FormWillBeLoad;
        }
        #endregion

        #region SubForms

        private void XtrStoresGuide_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.SaveinTable = TN.Branchs;
            // Nodes hang under the branch named in F.BranchMainCode, the same field the final
            // search column lets the user pick from Branches cards.
            Tv.MainField = F.BranchMainCode;
            // A replacement row source is set only when the current user has LockBranches;
            // otherwise the tree keeps the source it already has.
            if (DatabaseProperties.CurrentUser.LockBranches)
            {
                Tv.CustomShowSource = DatabaseValues.DefaultSearchSource(ICardType.BranchesAllWithMain);
                Tv.CustomShowSource = Dalratra.Classes.DatabaseValues.GroupOperations.GetViewName(215);
            }
            CardType = ICardType.BranchesAllWithMain;
            // Code and name are the only columns created with both trailing flags true; the other
            // three columns pass false.
            Tv.AddTextColumn(F.BranchCode, Translator.Term(Defines.Gi.Code), 100, true, true);
            Tv.AddTextColumn(F.BranchName, Translator.Term(Defines.Gi.Name), 100, true, true);
            Tv.AddTextColumn(F.UsersPasswords, Translator.Term(Defines.Gi.Passwords), 100, false);
            Tv.AddTextColumn(F.BranchMainName, Translator.Term(Defines.Gi.Under), 100, false);
            Tv.AddTextColumn(F.IsBaseCurrencyCAD, Translator.Term(Defines.Gi.SourceBaseCAD), 100, false);
            Tv.AddSearchColumn(F.BranchMainCode, Translator.Term(Defines.Gi.Main), false, ICardType.Branches);
            NewCodeNeeded += XtrStoresGuide_NewCodeNeeded;
            // Runs after every column has been added, so it works on the complete column set
            // against the Branches table.
            FormOperations.StaticForms.RemoveIgnoredFields(this, DatabaseTables.Branches.TableName);
            xGMain.AddMenuItem("menuID4543",Translator.Term(Gi.Ledger)).Click += XtrAccountGuide_Click;
        }

        void XtrAccountGuide_Click(object sender, EventArgs e)
        {
            // An empty SelectedNode means no branch is selected, and then nothing opens.
            if(SelectedNode.Length>0)
                ShowLedger(SelectedNode);
        }

        private void ShowLedger(string CardID)
        {
            // The command result is used only if it is a GeneralLadgerXtr; any other result is
            // ignored without a message. RunCommand(1) runs only after the branch filter has been
            // set.
            Object C1 = Dalratra.Classes.DatabaseVoids.RunCommand(ICardType.GeneralLedger, "");
            if (C1 is GeneralLadgerXtr)
            {
                ((GeneralLadgerXtr)C1).SrhBranch.Value = CardID;
                ((GeneralLadgerXtr)C1).RunCommand(1);
            }
        }
        private void XtrStoresGuide_NewCodeNeeded(IntAndStringEventArgs e)
        {
            // The selected node and the event's integer go to NewBranchCode, and the generated
            // code is returned to the caller through e.ForText.
            e.ForText = DatabaseValues.NewBranchCode(SelectedNode,e.ForInt);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // XtrBranchsGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 469);
            this.Font = new System.Drawing.Font("Times New Roman", 8.5F);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = TN.GuideBranches;
            this.Text = "Branchs\' Guide";
            Word = "Branchs\' Guide";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
