namespace Dalratra.Forms.DataEntry.Manufacture
{
    partial class ProductionOrderList
    {
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkStopAutoUpdate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetPanelColors(dynamic Colors)
        {
            Colors.BackColor = System.Drawing.SystemColors.Control;
            Colors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            Colors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            Colors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            Colors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            Colors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            Colors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            Colors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            Colors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            Colors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            Colors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            Colors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            Colors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            Colors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            Colors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            Colors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            Colors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            Colors.CaptionText = System.Drawing.SystemColors.ControlText;
            Colors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            Colors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            Colors.InnerBorderColor = System.Drawing.SystemColors.Window;
        }

        private void InitializeComponent()
        {
            this.ChkStopAutoUpdate = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.ChkStopAutoUpdate);
            this.SetPanelColors(this.TbConsts.CustomColors);
            this.TbConsts.Size = new System.Drawing.Size(286, 481);
            this.TbConsts.Controls.SetChildIndex(this.ChkStopAutoUpdate, 0);
            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(916, 101);
            // 
            // TbMoreOptions
            // 
            this.SetPanelColors(this.TbMoreOptions.CustomColors);
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 155);
            this.GBx.Size = new System.Drawing.Size(916, 677);
            // 
            // TbConditions
            // 
            this.SetPanelColors(this.TbConditions.CustomColors);
            this.TbConditions.Size = new System.Drawing.Size(286, 428);
            // 
            // ChkPrintOptions
            // 
            this.ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
            // 
            // GrOthers
            // 
            this.SetPanelColors(this.GrOthers.CustomColors);
            this.GrOthers.Size = new System.Drawing.Size(286, 481);
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(948, 1063);
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(900, 667);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Size = new System.Drawing.Size(992, 1144);
            // 
            // ChkFields
            // 
            this.ChkFields.Size = new System.Drawing.Size(284, 0);
            // 
            // ChkStopAutoUpdate
            // 
            this.ChkStopAutoUpdate.Id = "ChkStopAutoUpdateId";
            this.ChkStopAutoUpdate.Location = new System.Drawing.Point(10, 40);
            this.ChkStopAutoUpdate.Name = "ChkStopAutoUpdate";
            this.ChkStopAutoUpdate.Size = new System.Drawing.Size(263, 23);
            this.ChkStopAutoUpdate.TabIndex = 32;
            this.ChkStopAutoUpdate.Text = "StopAutoUpdate";
            this.ChkStopAutoUpdate.Word = "StopAutoUpdate";
            // 
            // ProductionOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 832);
            this.Name = "ProductionOrderList";
            this.Text = "ProductionOrderList";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.FormReady += new System.EventHandler(this.ProductionOrderList_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.ProductionOrderList_ReportWillBeLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductionOrderList_FormClosed);
            this.Load += new System.EventHandler(this.ProductionOrderList_Load);
            this.Shown += new System.EventHandler(this.ProductionOrderList_Shown);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
