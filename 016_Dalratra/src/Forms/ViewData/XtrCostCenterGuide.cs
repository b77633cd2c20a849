/*
 * Shows cost centers in a tree-view guide built on XtrDataTreeView. Unlike the branch guide,
 * FormWillBeLoad is wired inside InitializeComponent, so the constructor only sets the sort field.
 * When the event fires, the handler sets the save table and an optional locked row source (the
 * cost-center lock wins over the store lock). It then sets the parent field and adds thirteen
 * columns, a new-code handler and a Ledger menu item. Ledger opens the general ledger with its
 * main-cost filter set to the selected node. New codes come from DatabaseValues.NewCostCenter with
 * the selected node as the base.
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
    public class XtrCostCenterGuide : XtrDataTreeView
    {

        #region Constructor
        public XtrCostCenterGuide()
            : base()
        {
            InitializeComponent();
            // Sorting uses F.BranchCode, the same field this guide shows as its Code column.
            OrderByField = F.BranchCode;
        }
        #endregion

        #region SubForms

        /// <summary>
        /// Attached by InitializeComponent, so it is already hooked when the constructor returns.
        /// </summary>
        private void XtrCostCenterGuide_FormWillBeLoad(object sender, EventArgs e) 
        {
            Tv.SaveinTable = TN.CostCenter;
            // Two locks can each replace the row source. When both are set, the cost-center lock
            // takes precedence, so its source is the one used.
            if (DatabaseProperties.CurrentUser.LockCostCenters) Tv.CustomShowSource = DatabaseValues.GroupOperations.GetViewName(213);
            else if (DatabaseProperties.CurrentUser.LockStores) Tv.CustomShowSource = DatabaseValues.DefaultSearchSource(ICardType.CostCentersAllWithMain);
            // Parent links use F.CostCenterMainCode, the field the last search column fills from
            // CostCenters cards.
            Tv.MainField = F.CostCenterMainCode;
            CardType = ICardType.CostCentersAllWithMain;
            // The code and account-name columns pass true then false for the trailing flags,
            // unlike the branch guide where both are true.
            Tv.AddTextColumn(F.BranchCode, Translator.Term(Defines.Gi.Code), 100, true, false);
            Tv.AddTextColumn(F.AccountName, Translator.Term(Defines.Gi.AccountName), 100, true, false);
            Tv.AddTextColumn(F.AccountShortName, Translator.Term(Defines.Gi.ShortName), 100, false, false);
            Tv.AddTextColumn(F.UsersPasswords, Translator.Term(Defines.Gi.Passwords), 100, false);
            // This search column looks up NormalAccounts cards, not cost centers, and stores the
            // pick in F.AccountCode.
            Tv.AddSearchColumn(F.AccountCode, Defines.Gi.Account, false, ICardType.NormalAccounts);
            Tv.AddTextColumn(F.Category, Translator.Term(Defines.Gi.Category), 100, false);
            Tv.AddTextColumn(F.BalanceStatue, Translator.Term(Defines.Gi.BalanceStatue), 100, false);
            Tv.AddTextColumn(F.Level, Translator.Term(Defines.Gi.Level), 100, false);
            Tv.AddTextColumn(F.Commission, Translator.Term(Defines.Gi.Commission), 100, false);
            Tv.AddTextColumn(F.CommissionType, Translator.Term(Defines.Gi.CommissionType), 100, false);
            Tv.AddTextColumn(F.CommissionCost, Translator.Term(Defines.Gi.CommissionCost), 100, false);
            Tv.AddTextColumn(F.PhoneNumber, Translator.Term(Defines.Gi.Phone), 100, false);
            Tv.AddTextColumn(F.ContactPerson, Translator.Term(Defines.Gi.Contact), 100, false);
            Tv.AddSearchColumn(F.CostCenterMainCode, Translator.Term(Defines.Gi.MainCostCenter), false, ICardType.CostCenters);
            NewCodeNeeded += XtrCostCenterGuide_NewCodeNeeded;
            // Runs after all thirteen columns exist, filtering them against the CostCenters table
            // definition.
            FormOperations.StaticForms.RemoveIgnoredFields(this, DatabaseTables.CostCenters.TableName);
            // Uses the same menu id as the branch guide, but its click sets a different ledger
            // filter.
            xGMain.AddMenuItem("menuID4543", Translator.Term(Gi.Ledger)).Click += XtrAccountGuide_Click;
        }

        void XtrAccountGuide_Click(object sender, EventArgs e)
        {
            // With no node selected, SelectedNode has length zero and the click does nothing.
            if(SelectedNode.Length>0)
                ShowLedger(SelectedNode);
        }

        private void ShowLedger(string CardID)
        {
            // Only a GeneralLadgerXtr result is filtered and run. With card "CC1" selected,
            // SrhMainCost gets "CC1" before RunCommand(1).
            Object C1 = Dalratra.Classes.DatabaseVoids.RunCommand(ICardType.GeneralLedger, "");
            if (C1 is GeneralLadgerXtr)
            {
                ((GeneralLadgerXtr)C1).SrhMainCost.Value = CardID;
                ((GeneralLadgerXtr)C1).RunCommand(1);
            }
        }
        private void XtrCostCenterGuide_NewCodeNeeded(IntAndStringEventArgs e)
        {
            // The selected node is passed as the parent, so a new cost center's code derives from
            // whichever node is highlighted when the code is requested.
            e.ForText = DatabaseValues.NewCostCenter(SelectedNode,e.ForInt);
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
            // components is never created by InitializeComponent, so only the base disposal takes
            // effect.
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
            // XtrCostCenterGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = TN.GuideCostCenter;
            this.Text = "Cost Center";
            Word = "Cost Center";
            this.FormWillBeLoad += new System.EventHandler(this.XtrCostCenterGuide_FormWillBeLoad);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
