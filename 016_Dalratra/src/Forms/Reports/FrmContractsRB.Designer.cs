namespace Dalratra.Forms.Reports
{
    partial class FrmContractsRB
    {
        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.EnterData.EnterBySearch SrhAccount;
        private Dalratra.Controls.EnterData.EnterBySearch SrhMainCost;
        private Dalratra.Controls.EnterData.EnterBySearch SrhAgent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SrhAccount = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhMainCost = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhAgent = new Dalratra.Controls.EnterData.EnterBySearch();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.SrhAgent);
            this.TbConsts.Controls.Add(this.SrhAccount);
            this.TbConsts.Controls.Add(this.SrhMainCost);
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new System.Drawing.Size(286, 394);
            this.TbConsts.Controls.SetChildIndex(this.SrhMainCost, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAccount, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAgent, 0);
            // 
            // SrhAccount
            // 
            this.SrhAccount.AlwaysSearch = false;
            this.SrhAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SrhAccount.AutoSave = true;
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.DefaultKey = "";
            this.SrhAccount.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhAccount.Id = "SrhAccount_Id";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.LabelAreaWidthTemplate = "Label Area Width";
            this.SrhAccount.Location = new System.Drawing.Point(16, 67);
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.OrderByColumn = "";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.ReturnFields = "Account_Name";
            this.SrhAccount.SaveInField = "Cust_Acc_ID";
            this.SrhAccount.SearchFor = SearchControlType.Accounts;
            this.SrhAccount.SearchIDField = "ID";
            this.SrhAccount.SearchinFields = "Account_Name";
            this.SrhAccount.SearchSource = "Accounts";
            this.SrhAccount.Size = new System.Drawing.Size(222, 21);
            this.SrhAccount.TabIndex = 81;
            this.SrhAccount.TextEditorWidth = 216;
            this.SrhAccount.Value = "";
            this.SrhAccount.Word = "Customer_Name";
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.AlwaysSearch = false;
            this.SrhMainCost.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SrhMainCost.AutoSave = true;
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.DefaultKey = "";
            this.SrhMainCost.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhMainCost.Id = "SrhMainCost_Id";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "Label Area Width";
            this.SrhMainCost.Location = new System.Drawing.Point(16, 101);
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.OrderByColumn = "";
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.ReturnFields = "Cost_Name";
            this.SrhMainCost.SaveInField = "Daily_Copies";
            this.SrhMainCost.SearchFor = SearchControlType.CostCenters;
            this.SrhMainCost.SearchIDField = "ID";
            this.SrhMainCost.SearchinFields = "Cost_Name";
            this.SrhMainCost.SearchSource = "CostCenters";
            this.SrhMainCost.Size = new System.Drawing.Size(222, 21);
            this.SrhMainCost.TabIndex = 80;
            this.SrhMainCost.TextEditorWidth = 165;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.Word = "Daily_Copies";
            // 
            // SrhAgent
            // 
            this.SrhAgent.AlwaysSearch = false;
            this.SrhAgent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SrhAgent.AutoSave = true;
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.DefaultKey = "";
            this.SrhAgent.Id = "SrhAgent_Id";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.LabelAreaWidthTemplate = "Label Area Width";
            this.SrhAgent.Location = new System.Drawing.Point(16, 35);
            this.SrhAgent.MaximumSize = new System.Drawing.Size(289, 21);
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.OrderByColumn = "";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.ReturnFields = "Customer_Name";
            this.SrhAgent.SaveInField = "Customer_ID";
            this.SrhAgent.SearchFor = SearchControlType.Agents;
            this.SrhAgent.SearchIDField = "ID";
            this.SrhAgent.SearchinFields = "Customer_Name";
            this.SrhAgent.SearchSource = "Agents";
            this.SrhAgent.Size = new System.Drawing.Size(222, 21);
            this.SrhAgent.TabIndex = 82;
            this.SrhAgent.TextEditorWidth = 123;
            this.SrhAgent.Value = "";
            this.SrhAgent.Word = "Agent";
            // 
            // FrmContractsRB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 812);
            this.LoadBills = false;
            this.LoadEntriesCondition = "[BT_T] = 'CONT'";
            this.Name = "FrmContractsRB";
            this.Text = "Contracts Report";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = "Contracts";
            this.FormReady += new System.EventHandler(this.FrmContractsRB_FormReady);
            this.ReportWillBeLoadInThread += new System.EventHandler(this.FrmContractsRB_ReportWillBeLoadInThread);
            this.Shown += new System.EventHandler(this.FrmContractsRB_Shown);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
