using System.ComponentModel;
using Elegant.Ui;
using Dalratra.Controls;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    partial class FrmPricingDetails
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Controls.Ribbon.XtrCheckBox ChkPByCost;
        private Controls.Ribbon.XtrCheckBox ChkPByProject;
        private Controls.Ribbon.XtrCheckBox ChkPByBranch;
        private Controls.Ribbon.XtrCheckBox ChkPByStore;
        private Controls.EnterDataXtra.XtrSearchData SrhStore;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.ChkPByCost = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkPByProject = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkPByBranch = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkPByStore = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.SrhStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "1718998";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "105584";
            this.SrhCostCenter.LabelText = "מרכז עלות";
            this.SrhCostCenter.Location = new System.Drawing.Point(10, 9);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(344, 21);
            this.SrhCostCenter.TabIndex = 3;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 227;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "מרכז עלות";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "1719074";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "105584";
            this.SrhBranch.LabelText = "סניף";
            this.SrhBranch.Location = new System.Drawing.Point(10, 65);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(344, 21);
            this.SrhBranch.TabIndex = 4;
            this.SrhBranch.Text = "";
            this.SrhBranch.TextEditorWidth = 227;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "סניף";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "1719150";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "105584";
            this.SrhProject.LabelText = "פרויקט";
            this.SrhProject.Location = new System.Drawing.Point(10, 37);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(344, 21);
            this.SrhProject.TabIndex = 5;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 227;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "פרויקט";
            // 
            // ChkPByCost
            // 
            this.ChkPByCost.Id = "1719226";
            this.ChkPByCost.Location = new System.Drawing.Point(10, 121);
            this.ChkPByCost.Name = "ChkPByCost";
            this.ChkPByCost.Size = new System.Drawing.Size(344, 19);
            this.ChkPByCost.TabIndex = 6;
            this.ChkPByCost.Text = "לוכסן לפי מרכז עלות";
            this.ChkPByCost.Word = "לוכסן לפי מרכז עלות";
            // 
            // ChkPByProject
            // 
            this.ChkPByProject.Id = "1719326";
            this.ChkPByProject.Location = new System.Drawing.Point(10, 147);
            this.ChkPByProject.Name = "ChkPByProject";
            this.ChkPByProject.Size = new System.Drawing.Size(344, 19);
            this.ChkPByProject.TabIndex = 7;
            this.ChkPByProject.Text = "לוכסן לפי פרויקט";
            this.ChkPByProject.Word = "לוכסן לפי פרויקט";
            // 
            // ChkPByBranch
            // 
            this.ChkPByBranch.Id = "1719432";
            this.ChkPByBranch.Location = new System.Drawing.Point(10, 173);
            this.ChkPByBranch.Name = "ChkPByBranch";
            this.ChkPByBranch.Size = new System.Drawing.Size(344, 19);
            this.ChkPByBranch.TabIndex = 8;
            this.ChkPByBranch.Text = "לוכסן לפי סניף";
            this.ChkPByBranch.Word = "לוכסן לפי סניף";
            // 
            // ChkPByStore
            // 
            this.ChkPByStore.Id = "1719536";
            this.ChkPByStore.Location = new System.Drawing.Point(10, 199);
            this.ChkPByStore.Name = "ChkPByStore";
            this.ChkPByStore.Size = new System.Drawing.Size(344, 19);
            this.ChkPByStore.TabIndex = 8;
            this.ChkPByStore.Text = "לוכסן לפי מחסן";
            this.ChkPByStore.Word = "לוכסן לפי מחסן";
            // 
            // SrhStore
            // 
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = "1719638";
            this.SrhStore.IsNeeded = false;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = "105584";
            this.SrhStore.LabelText = "מחסן";
            this.SrhStore.Location = new System.Drawing.Point(10, 93);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = "SrhStore";
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchAutoType = ICardType.Stores;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore.Size = new System.Drawing.Size(344, 21);
            this.SrhStore.TabIndex = 9;
            this.SrhStore.Text = "";
            this.SrhStore.TextEditorWidth = 227;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = "מחסן";
            // 
            // FrmPricingDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 263);
            this.Controls.Add(this.SrhStore);
            this.Controls.Add(this.ChkPByStore);
            this.Controls.Add(this.ChkPByBranch);
            this.Controls.Add(this.ChkPByProject);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.ChkPByCost);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.SrhBranch);
            this.Font = new System.Drawing.Font("Arial", 8.5F);
            this.Name = "FrmPricingDetails";
            this.Text = "הרחבת מחיר מוצר";
            this.Word = "הרחבת מחיר מוצר";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmPricingDetails_Accepted);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            this.Controls.SetChildIndex(this.ChkPByCost, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.ChkPByProject, 0);
            this.Controls.SetChildIndex(this.ChkPByBranch, 0);
            this.Controls.SetChildIndex(this.ChkPByStore, 0);
            this.Controls.SetChildIndex(this.SrhStore, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
