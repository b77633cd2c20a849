/*
 * Sets up an account guide as a tree grid built on XtrDataTreeView, ordered by AccountCode.
 * InitializeComponent hooks the FormWillBeLoad and NewCodeNeeded handlers, and the load handler
 * then defines the columns, events and extra menu items. SelectedNode is the shared state: every
 * handler reads it to decide what to open, whether rows may be added and what a new row is filled
 * with. The menu items open the general ledger, an account balance command or an agent card for
 * that node, and can create an agent card when the account has none.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.ViewData
{
    public class XtrAccountGuide : XtrDataTreeView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent subscribes the load and code handlers; the designer-style components
        /// container starts as null.
        /// </summary>
        public XtrAccountGuide()
        {
            components = null;

            InitializeComponent();

            OrderByField = "AccountCode";
        }
        #region WhenFormIsLoad
        private void XtrAccountGuide_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.SaveinTable = "CostCenters";
            // Users with LockStores get a custom source from DatabaseValues.DefaultSearchSource
            // for all accounts; other users keep the grid's normal source.
            if (DatabaseProperties.CurrentUser.LockStores) Tv.CustomShowSource = DatabaseValues.DefaultSearchSource(ICardType.AllAccounts);
            Tv.MainField = "CostCenter";
            Tv.AddTextColumn("AccountCode", "AccountCode", 100, true, false);
            Tv.AddBoolean("Hide", Translator.Term("Hide")).Visible = false;
            // The code-string and old-code columns are shown only while the ShowCodeStr general
            // property is true.
            Tv.AddTextColumn("AccountCodeString", "AccountCodeString", 100, true, DatabaseProperties.GeneralProperties.GetBoolean("ShowCodeStr"));
            Tv.AddTextColumn("AccountCodeOld", "AccountCodeOld", 100, false, DatabaseProperties.GeneralProperties.GetBoolean("ShowCodeStr"));
            Tv.AddTextColumn("AccountCodeScale", "AccountCodeScale", 100, false);
            Tv.AddSearchColumn("CostCenter", "CostCenter", false, ICardType.MainAccounts);
            Tv.AddSearchColumn("Currency", "Currency", false, ICardType.Currency);
            Tv.AddSearchColumn("RCostCenter", "RCostCenter", false, ICardType.CostCenters);
            Tv.AddSearchColumn("RProject", "RProject", false, ICardType.Projects);
            Tv.AddSearchColumn("RBranch", "RBranch", false, ICardType.Branches);
            Tv.AddSearchColumn("MalakZrefOpnmoed", "ClosingAccountingAccounts", true, ICardType.ClosingAccounts);
            Tv.AddTextColumn("CostsCode", ProgramLanguage.Term("CostsCode"), 120, false);
            Tv.AddNumber("BalanceIlla", "BalanceIlla", false, "", "", DatabaseProperties.ValuesFormat);
            Tv.AddNumber("DebitIlla", "IllaDebit", false, "", "", DatabaseProperties.ValuesFormat);


            // Handlers are attached here rather than in the constructor, so they exist only once
            // FormWillBeLoad has run.
            Tv.NewRowAdded += Tv_NewRowAdded;



            SelectedNodeChanged += XtrAccountGuide_SelectedNodeChanged;
            xGMain.AddMenuItem("XtrAccountGuide_GeneralLedger", Dalratra.Translator.Term("GeneralLedger")).Click += new EventHandler(XtrAccountGuide_Click);
            xGMain.AddMenuItem("XtrAccountGuide_TrialBalance", ProgramLanguage.Term("TrialBalance")).Click += new EventHandler(XtrAccountGuide_TrialBalance_Click1);
            xGMain.AddMenuItem("XtrAccountGuide_AgentCard", Dalratra.Translator.Term("AgentCard")).Click += new EventHandler(XtrAgentCard_Click);



            // The grid's built-in card and ledger menus are switched off, leaving the items added
            // above for these actions.
            Tv.AddShowCardMenu = false;
            Tv.AddShowGeneralLedgerMenu = false;


            xGMain.KeyDown += xGMain_KeyDown;

            FormOperations.StaticForms.RemoveIgnoredFields(this, "AgentCard");
        }

        /// <summary>
        /// The selected node is stored as report value "70" before the AccountBalance command runs
        /// with the same node.
        /// </summary>
        private void XtrAccountGuide_TrialBalance_Click1(object sender, EventArgs e)
        {
            Forms.Reports.ReportsTools.AddReportValueInfo("70", SelectedNode);
            DatabaseVoids.RunCommand(ICardType.AccountBalance, 0, SelectedNode);
        }
        /// <summary>
        /// Every listed key, minus keys included, flips the Expanded state of the current cell's
        /// row; with no current cell nothing happens.
        /// </summary>
        private void xGMain_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case 13:     // Enter
                case 32:     // Space
                case 107:    // +keypad      

                case 109:    // -keypad
                case 187:    // +more
                case 189:    // -less
                    if (xGMain.CurCell != null) xGMain.CurCell.Row.Expanded = !xGMain.CurCell.Row.Expanded;
                    break;
            }
        }
        /// <summary>
        /// An agent id longer than five characters counts as an existing card and opens it.
        /// Otherwise only admins or users with Agents insert rights go further, and they are
        /// refused with a message when RefCostCenters already references the node. After the user
        /// confirms, a new AgentCard row is inserted.
        /// </summary>
        private void XtrAgentCard_Click(object sender, EventArgs e)
        {
            if (SelectedNode.Length > 0)
            {
                string getid = DatabaseValues.AccountAgent(SelectedNode);
                if (getid.Length > 5)
                {
                    DatabaseVoids.RunCommand(ICardType.AgentsCards, getid);
                }
                else
                {
                    if ((Statics.IsAdminGroup) || (DatabaseValues.SecurityInsertLevel(SearchControlType.Agents) > 0))
                    {
                        if (SpFun.GetNumber("Select Count(Number) From RefCostCenters where RefNumber = " + SelectedNode + ";", DataAccessingType.GetFromDataBase) > 0)
                        {
                            SpFun.MsgBox("لا يمكن استخدام الحساب كسجل موردين لوجود علاقات معه - بالتأكيد الحساب من الحسابات الختامية");
                        }
                        else
                        {
                            if (SpFun.BooleanMessege("هل تريد استخدام الحساب كسجل موردين؟"))
                            {
                                // The row gets a fresh GUID, the account name, the AccountCode of
                                // the account whose AccountCodeOld equals the node, and the node
                                // as ReferenceCode.
                                getid = System.Guid.NewGuid().ToString();
                                SpFun.InsertValues(16, "Insert into AgentCard (AgentID,AgentName,AgentType,AccountCode,ReferenceCode) Values(",
                                    string.Concat(new object[] { ICardType.EnterFormat, getid, ICardType.EnterFormat, DatabaseValues.AccountName(SelectedNode), ",",
                                    SpFun.GetNumber("Select AccountCode From Accounts where AccountCodeOld = " + SelectedNode + ";", DataAccessingType.GetFromDataBase), ",",
                                    SelectedNode, ICardType.EnterFormat }), true);
                            }
                        }
                    }
                }
            }
        }
        private void XtrAccountGuide_Click(object sender, EventArgs e)
        {
            if (SelectedNode.Length > 0) DatabaseVoids.RunCommand(ICardType.GeneralLedger, SelectedNode);
        }
        /// <summary>
        /// Rows can be added only with insert rights and while no account has CostCenterAttatch
        /// equal to the node. For example, a count of 0 allows adding and a count of 2 blocks it;
        /// with no node selected, rights alone decide.
        /// </summary>
        private void XtrAccountGuide_SelectedNodeChanged(ref StringAndBool e)
        {
            if (SelectedNode.Length > 0)
                Tv.AllowAddRows = ((MyAccessLevel.Inserting > 0) && (SpFun.GetNumber("Select Count(CostCenterID) From Accounts where CostCenterAttatch = " + ICardType.EnterFormat +
                    SelectedNode + ";", DataAccessingType.GetFromDataBase) < 1));
            else
                Tv.AllowAddRows = (MyAccessLevel.Inserting > 0);
        }

        private void Tv_NewRowAdded(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
        {
            // A new row takes the selected node's closing account; with no node selected, the
            // column is left unset.
            if (SelectedNode.Length > 0) Tv["MalakZrefOpnmoed", e.RowIndex] = DatabaseValues.AccountClosingAccount(SelectedNode);
        }
        #endregion
        private void XtrAccountGuide_NewCodeNeeded(IntAndStringEventArgs e)
        {
            // The code text comes from the selected node together with the number passed in
            // ForInt.
            e.ForText = DatabaseValues.NewAccountCode(SelectedNode, e.ForInt);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, and in that case only the base
            // class is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Acsent Code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // XtrAccountGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardType = ICardType.AllAccounts;
            this.ClientSize = new System.Drawing.Size(782, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "XtrAccountGuide";
            this.Text = "xxx";
            this.Word = "xxx";
            this.FormWillBeLoad += new System.EventHandler(this.XtrAccountGuide_FormWillBeLoad);
            this.NewCodeNeeded += new Dalratra.IntAndStringEventHandler(this.XtrAccountGuide_NewCodeNeeded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
