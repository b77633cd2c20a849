using Dalratra.Controls.EnterData;

namespace Dalratra.Forms.Reports
{
    partial class ItemActivityReportNew
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhStore = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhItem = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhGroup = new Dalratra.Controls.EnterData.EnterBySearch();
            this.CmbUnit = new Dalratra.Controls.EnterData.EnterComboData();
            this.PnlReport.SuspendLayout();
            this.PnlView.SuspendLayout();
            this.Sp2.Panel1.SuspendLayout();
            this.Sp2.SuspendLayout();
            this.PnlOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).BeginInit();
            this.PnlButtons.SuspendLayout();
            this.Sp1.Panel1.SuspendLayout();
            this.Sp1.Panel2.SuspendLayout();
            this.Sp1.SuspendLayout();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlOptions
            // 
            this.PnlOptions.Controls.Add(this.obdavoLabel3);
            this.PnlOptions.Controls.Add(this.SrhStore);
            this.PnlOptions.Controls.SetChildIndex(this.EDFDate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.EDToDate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.NmbRate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.PnlOptions.Controls.SetChildIndex(this.SrhStore, 0);
            this.PnlOptions.Controls.SetChildIndex(this.obdavoLabel3, 0);
            // 
            // ChkFields
            // 
            this.ChkFields.Visible = true;
            // 
            // PnlButtons
            // 
            this.PnlButtons.Controls.Add(this.CmbUnit);
            this.PnlButtons.Controls.Add(this.SrhItem);
            this.PnlButtons.Controls.Add(this.SrhGroup);
            this.PnlButtons.Controls.SetChildIndex(this.SrhGroup, 0);
            this.PnlButtons.Controls.SetChildIndex(this.SrhItem, 0);
            this.PnlButtons.Controls.SetChildIndex(this.CmbUnit, 0);
            // 
            // eGrd
            // 
            this.eGrd.HeaderVisible = true;
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "3f1c9a52-7d4e-4b8a-9c2e-1a5b6d7e8f01";
            this.obdavoLabel3.Location = new System.Drawing.Point(10, 8);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(167, 18);
            this.obdavoLabel3.TabIndex = 44;
            this.obdavoLabel3.Text = "obdavoLabel3";
            this.obdavoLabel3.Word = "StoreName";
            // 
            // SrhStore
            // 
            this.SrhStore.AlwaysSearch = false;
            this.SrhStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhStore.AutoSave = true;
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.DefaultKey = "";
            this.SrhStore.Id = "8b2d4e61-0a3f-4c5d-8e7f-2b3c4d5e6f02";
            this.SrhStore.IsNeeded = false;
            this.SrhStore.LabelAreaWidthTemplate = "";
            this.SrhStore.Location = new System.Drawing.Point(10, 28);
            this.SrhStore.Name = "SrhStore";
            this.SrhStore.OrderByColumn = "";
            this.SrhStore.ReturnFields = "StrName";
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchFor = SearchControlType.Stors;
            this.SrhStore.SearchIDField = "Guide";
            this.SrhStore.SearchinFields = "StrName";
            this.SrhStore.SearchSource = "Stores";
            this.SrhStore.Size = new System.Drawing.Size(167, 21);
            this.SrhStore.TabIndex = 43;
            this.SrhStore.TextEditorWidth = 50;
            this.SrhStore.Value = "";
            this.SrhStore.Word = "";
            // 
            // SrhItem
            // 
            this.SrhItem.AlwaysSearch = false;
            this.SrhItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItem.AutoSave = true;
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.DefaultKey = "";
            this.SrhItem.Id = "c4e6f870-1b2a-4d3c-9f8e-3c4d5e6f7a03";
            this.SrhItem.IsNeeded = true;
            this.SrhItem.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXX";
            this.SrhItem.Location = new System.Drawing.Point(94, 8);
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.OrderByColumn = "";
            this.SrhItem.ReturnFields = "IName";
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchFor = SearchControlType.Items;
            this.SrhItem.SearchIDField = "Guide";
            this.SrhItem.SearchinFields = "IName;ICode";
            this.SrhItem.SearchSource = "Items";
            this.SrhItem.Size = new System.Drawing.Size(303, 21);
            this.SrhItem.TabIndex = 37;
            this.SrhItem.TextEditorWidth = 186;
            this.SrhItem.Value = "";
            this.SrhItem.Word = "ItemCode";
            this.SrhItem.ValueChanged += new System.EventHandler(this.SrhItem_ValueChanged);
            // 
            // SrhGroup
            // 
            this.SrhGroup.AlwaysSearch = false;
            this.SrhGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhGroup.AutoSave = true;
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.DefaultKey = "";
            this.SrhGroup.Id = "d5f7a981-2c3b-4e4d-8a9f-4d5e6f7a8b04";
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXX";
            this.SrhGroup.Location = new System.Drawing.Point(94, 43);
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.OrderByColumn = "";
            this.SrhGroup.ReturnFields = "GName";
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchFor = SearchControlType.Groups;
            this.SrhGroup.SearchIDField = "Guide";
            this.SrhGroup.SearchinFields = "GName";
            this.SrhGroup.SearchSource = "Groups";
            this.SrhGroup.Size = new System.Drawing.Size(303, 21);
            this.SrhGroup.TabIndex = 36;
            this.SrhGroup.TextEditorWidth = 186;
            this.SrhGroup.Value = "";
            this.SrhGroup.Word = "ID Code";
            this.SrhGroup.ValueChanged += new System.EventHandler(this.SrhGroup_ValueChanged);
            // 
            // CmbUnit
            // 
            this.CmbUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbUnit.DroppedDown = false;
            this.CmbUnit.Editable = false;
            this.CmbUnit.FormatInfo = null;
            this.CmbUnit.FormatString = "";
            this.CmbUnit.FormattingEnabled = false;
            this.CmbUnit.Id = "e6a8ba92-3d4c-4f5e-9b0a-5e6f7a8b9c05";
            this.CmbUnit.IsNeeded = false;
            this.CmbUnit.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.CmbUnit.LoadFromTable = "";
            this.CmbUnit.Location = new System.Drawing.Point(447, 8);
            this.CmbUnit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbUnit.Name = "CmbUnit";
            this.CmbUnit.SaveInField = "";
            this.CmbUnit.Size = new System.Drawing.Size(185, 21);
            this.CmbUnit.Sorted = false;
            this.CmbUnit.TabIndex = 38;
            this.CmbUnit.TermValueMember = "";
            this.CmbUnit.TextEditorWidth = 97;
            this.CmbUnit.ValueText = "";
            this.CmbUnit.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbUnit.Word = "Unit";
            // 
            // ItemActivityReportNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 637);
            this.DataSourceField = "BillType";
            this.DateField = "BillDate";
            this.Name = "ItemActivityReportNew";
            this.Text = "ItemActivityReportNew";
            this.Word = "Item activity";
            this.ReportWillLoad += new System.EventHandler(this.ItemActivityReport_StartViewReport);
            this.Load += new System.EventHandler(this.ItemActivityReport_Load);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.Controls.SetChildIndex(this.PGs, 0);
            this.PnlReport.ResumeLayout(false);
            this.PnlView.ResumeLayout(false);
            this.Sp2.Panel1.ResumeLayout(false);
            this.Sp2.ResumeLayout(false);
            this.PnlOptions.ResumeLayout(false);
            this.PnlOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).EndInit();
            this.PnlButtons.ResumeLayout(false);
            this.PnlButtons.PerformLayout();
            this.Sp1.Panel1.ResumeLayout(false);
            this.Sp1.Panel2.ResumeLayout(false);
            this.Sp1.ResumeLayout(false);
            this.obdavoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterData.EnterBySearch SrhStore;
        private Dalratra.Controls.EnterData.EnterBySearch SrhItem;
        private Dalratra.Controls.EnterData.EnterBySearch SrhGroup;
        private Dalratra.Controls.EnterData.EnterComboData CmbUnit;
    }
}
