// Stand-in for the lost designer part of TrialBalanceXtr (layout and captions are not the original ones).
namespace Dalratra.Forms.Reports
{
    partial class TrialBalanceXtr
    {
        /// <summary>
        /// Stand-in for the lost designer part: creates the report's parameter controls with the
        /// search types their names give and stacks them in the parameters panel (TbConsts); the
        /// fields list goes on the more-options panel. Positions and captions are not the lost ones.
        /// </summary>
        private void InitializeComponent()
        {
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAgentGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhDnmcAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbLVL = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.NmbENF = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.NmbENT = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.TvReportFields = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.TbConsts.SuspendLayout();
            this.obdavoGroupBox2.SuspendLayout();
            this.SuspendLayout();
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(8, 10);
            this.obdavoLabel1.Size = new System.Drawing.Size(222, 18);
            this.obdavoLabel1.Word = "Account";
            this.TbConsts.Controls.Add(this.obdavoLabel1);
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.Location = new System.Drawing.Point(16, 31);
            this.SrhAccount.Size = new System.Drawing.Size(222, 21);
            this.SrhAccount.SearchAutoType = Dalratra.Classes.ICardType.AllAccounts;
            this.TbConsts.Controls.Add(this.SrhAccount);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Location = new System.Drawing.Point(8, 57);
            this.obdavoLabel2.Size = new System.Drawing.Size(222, 18);
            this.obdavoLabel2.Word = "Cost Center";
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.Location = new System.Drawing.Point(16, 78);
            this.SrhMainCost.Size = new System.Drawing.Size(222, 21);
            this.SrhMainCost.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.TbConsts.Controls.Add(this.SrhMainCost);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Location = new System.Drawing.Point(8, 104);
            this.obdavoLabel3.Size = new System.Drawing.Size(222, 18);
            this.obdavoLabel3.Word = "Agents Group";
            this.TbConsts.Controls.Add(this.obdavoLabel3);
            this.SrhAgentGroup.Name = "SrhAgentGroup";
            this.SrhAgentGroup.Location = new System.Drawing.Point(16, 125);
            this.SrhAgentGroup.Size = new System.Drawing.Size(222, 21);
            this.SrhAgentGroup.SearchAutoType = Dalratra.Classes.ICardType.AgentsGroups;
            this.TbConsts.Controls.Add(this.SrhAgentGroup);
            this.SrhDnmcAcc.Name = "SrhDnmcAcc";
            this.SrhDnmcAcc.Location = new System.Drawing.Point(16, 151);
            this.SrhDnmcAcc.Size = new System.Drawing.Size(222, 21);
            this.SrhDnmcAcc.SearchAutoType = Dalratra.Classes.ICardType.DynamicAccounts;
            this.SrhDnmcAcc.LabelText = "Dynamic Account";
            this.TbConsts.Controls.Add(this.SrhDnmcAcc);
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.Location = new System.Drawing.Point(16, 177);
            this.SrhBranch.Size = new System.Drawing.Size(222, 21);
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.SrhBranch.LabelText = "Branch";
            this.TbConsts.Controls.Add(this.SrhBranch);
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.Location = new System.Drawing.Point(16, 203);
            this.SrhProject.Size = new System.Drawing.Size(222, 21);
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.SrhProject.LabelText = "Project";
            this.TbConsts.Controls.Add(this.SrhProject);
            this.NmbLVL.Name = "NmbLVL";
            this.NmbLVL.Location = new System.Drawing.Point(16, 229);
            this.NmbLVL.Size = new System.Drawing.Size(222, 21);
            this.NmbLVL.LabelText = "Level";
            this.TbConsts.Controls.Add(this.NmbLVL);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.Location = new System.Drawing.Point(8, 255);
            this.obdavoGroupBox2.Size = new System.Drawing.Size(240, 75);
            this.obdavoGroupBox2.Text = "Number Period";
            this.obdavoGroupBox2.Word = "Number Period";
            this.NmbENF.Name = "NmbENF";
            this.NmbENF.Location = new System.Drawing.Point(10, 20);
            this.NmbENF.Size = new System.Drawing.Size(218, 21);
            this.NmbENF.LabelText = "Record from";
            this.obdavoGroupBox2.Controls.Add(this.NmbENF);
            this.NmbENT.Name = "NmbENT";
            this.NmbENT.Location = new System.Drawing.Point(10, 47);
            this.NmbENT.Size = new System.Drawing.Size(218, 21);
            this.NmbENT.LabelText = "To record";
            this.obdavoGroupBox2.Controls.Add(this.NmbENT);
            this.TbConsts.Controls.Add(this.obdavoGroupBox2);
            this.TvReportFields.Name = "TvReportFields";
            this.TvReportFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbMoreOptions.Controls.Add(this.TvReportFields);
            this.Name = "TrialBalanceXtr";
            this.Word = "Trial Balance";
            this.obdavoGroupBox2.ResumeLayout(false);
            this.TbConsts.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}