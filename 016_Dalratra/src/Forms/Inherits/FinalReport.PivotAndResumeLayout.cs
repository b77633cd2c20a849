/*
 * Sets the last ribbon buttons, pivot-table tab, context menu and form properties, then ends
 * initialization and resumes layout for every container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Controls;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Inherits
{
  public partial class FinalReport : XtraForm
  {
    private void InitializeComponentPart5()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinalReport));
      this.obdavoButton5.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(86678)))))});
      this.obdavoButton5.Location = new System.Drawing.Point(524, 2);
      this.obdavoButton5.MyCommand = "";
      this.obdavoButton5.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(86768);
      this.obdavoButton5.SecurityKey = null;
      this.obdavoButton5.Size = new System.Drawing.Size(40, 0);
      this.obdavoButton5.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420564)))))});
      this.obdavoButton5.StartLocation = new System.Drawing.Point(0, 0);
      this.obdavoButton5.TabIndex = 22;
      this.obdavoButton5.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107032);
      this.obdavoButton5.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107032);
      // 
      // obdavoButton6
      // 
      this.obdavoButton6.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.obdavoButton6.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420626);
      this.obdavoButton6.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(80310)))))});
      this.obdavoButton6.Location = new System.Drawing.Point(566, 2);
      this.obdavoButton6.MyCommand = "";
      this.obdavoButton6.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(80402);
      this.obdavoButton6.SecurityKey = null;
      this.obdavoButton6.Size = new System.Drawing.Size(38, 0);
      this.obdavoButton6.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(80426)))))});
      this.obdavoButton6.StartLocation = new System.Drawing.Point(0, 0);
      this.obdavoButton6.TabIndex = 23;
      this.obdavoButton6.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(295080);
      this.obdavoButton6.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(295080);
      // 
      // obdavoButton7
      // 
      this.obdavoButton7.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.obdavoButton7.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420702);
      this.obdavoButton7.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(80864)))))});
      this.obdavoButton7.Location = new System.Drawing.Point(606, 2);
      this.obdavoButton7.MyCommand = "";
      this.obdavoButton7.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(80960);
      this.obdavoButton7.SecurityKey = null;
      this.obdavoButton7.Size = new System.Drawing.Size(39, 0);
      this.obdavoButton7.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(80984)))))});
      this.obdavoButton7.StartLocation = new System.Drawing.Point(0, 0);
      this.obdavoButton7.TabIndex = 24;
      this.obdavoButton7.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(236982);
      this.obdavoButton7.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(236982);
      // 
      // obdavoButton9
      // 
      this.obdavoButton9.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.obdavoButton9.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420778);
      this.obdavoButton9.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(80596)))))});
      this.obdavoButton9.Location = new System.Drawing.Point(647, 2);
      this.obdavoButton9.MyCommand = "";
      this.obdavoButton9.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(80684);
      this.obdavoButton9.SecurityKey = null;
      this.obdavoButton9.Size = new System.Drawing.Size(85, 0);
      this.obdavoButton9.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(80708)))))});
      this.obdavoButton9.StartLocation = new System.Drawing.Point(0, 0);
      this.obdavoButton9.TabIndex = 26;
      this.obdavoButton9.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(296890);
      this.obdavoButton9.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(296890);
      // 
      // GrExlExport
      // 
      this.GrExlExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.GrExlExport.BackColor = System.Drawing.Color.Transparent;
      this.GrExlExport.Location = new System.Drawing.Point(2, 156);
      this.GrExlExport.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420854);
      this.GrExlExport.RelatedControl = null;
      this.GrExlExport.ReplasmentLabel = "";
      this.GrExlExport.Size = new System.Drawing.Size(848, 592);
      this.GrExlExport.TabIndex = 15;
      this.GrExlExport.TabStop = false;
      this.GrExlExport.Visible = false;
      this.GrExlExport.Word = "";
      // 
      // TbPivotTable
      // 
      this.TbPivotTable.Controls.Add(this.obdavoRibbonGroup7);
      this.TbPivotTable.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TbPivotTable.ForDatabase = false;
      this.TbPivotTable.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420880);
      this.TbPivotTable.IsPublic = true;
      this.TbPivotTable.KeyTip = null;
      this.TbPivotTable.Location = new System.Drawing.Point(0, 0);
      this.TbPivotTable.MyPanel = this.GrPivotTable;
      this.TbPivotTable.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420956);
      this.TbPivotTable.Size = new System.Drawing.Size(1268, 101);
      this.TbPivotTable.TabIndex = 0;
      this.TbPivotTable.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420984);
      this.TbPivotTable.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420984);
      // 
      // obdavoRibbonGroup7
      // 
      this.obdavoRibbonGroup7.Controls.Add(this.BtViewPivot);
      this.obdavoRibbonGroup7.Controls.Add(this.BtPrintPivot);
      this.obdavoRibbonGroup7.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421010);
      this.obdavoRibbonGroup7.Location = new System.Drawing.Point(4, 3);
      this.obdavoRibbonGroup7.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(83030);
      this.obdavoRibbonGroup7.Size = new System.Drawing.Size(95, 94);
      this.obdavoRibbonGroup7.TabIndex = 3;
      this.obdavoRibbonGroup7.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(98834);
      // 
      // BtViewPivot
      // 
      this.BtViewPivot.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtViewPivot.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421086);
      this.BtViewPivot.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421162)))))});
      this.BtViewPivot.Location = new System.Drawing.Point(31, 2);
      this.BtViewPivot.MyCommand = "";
      this.BtViewPivot.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421226);
      this.BtViewPivot.SecurityKey = null;
      this.BtViewPivot.Size = new System.Drawing.Size(32, 0);
      this.BtViewPivot.StartLocation = new System.Drawing.Point(0, 0);
      this.BtViewPivot.TabIndex = 7;
      this.BtViewPivot.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(224456);
      this.BtViewPivot.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(224456);
      this.BtViewPivot.Click += new System.EventHandler(this.BtViewPivot_Click);
      // 
      // BtPrintPivot
      // 
      this.BtPrintPivot.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtPrintPivot.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421252);
      this.BtPrintPivot.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421328)))))});
      this.BtPrintPivot.Location = new System.Drawing.Point(31, 2);
      this.BtPrintPivot.MyCommand = "";
      this.BtPrintPivot.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421394);
      this.BtPrintPivot.SecurityKey = null;
      this.BtPrintPivot.Size = new System.Drawing.Size(30, 0);
      this.BtPrintPivot.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421422)))))});
      this.BtPrintPivot.StartLocation = new System.Drawing.Point(0, 0);
      this.BtPrintPivot.TabIndex = 20;
      this.BtPrintPivot.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(236962);
      this.BtPrintPivot.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(236962);
      this.BtPrintPivot.Click += new System.EventHandler(this.BtPrintPivot_Click);
      // 
      // GrPivotTable
      // 
      this.GrPivotTable.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421488);
      this.GrPivotTable.Location = new System.Drawing.Point(6, 158);
      this.GrPivotTable.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421564);
      this.GrPivotTable.Size = new System.Drawing.Size(848, 592);
      this.GrPivotTable.TabIndex = 16;
      this.GrPivotTable.TabStop = false;
      this.GrPivotTable.Visible = false;
      // 
      // formFrameSkinner
      // 
      this.formFrameSkinner.Form = this;
      // 
      // Cntx
      // 
      this.Cntx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.obdavoToolStripItem1});
      this.Cntx.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(398714);
      this.Cntx.Size = new System.Drawing.Size(200, 48);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(398726);
      this.toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F5;
      this.toolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
      this.toolStripMenuItem1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(398726);
      this.toolStripMenuItem1.Visible = false;
      this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
      // 
      // obdavoToolStripItem1
      // 
      this.obdavoToolStripItem1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421592);
      this.obdavoToolStripItem1.ShortcutKeys = System.Windows.Forms.Keys.F6;
      this.obdavoToolStripItem1.Size = new System.Drawing.Size(199, 22);
      this.obdavoToolStripItem1.Visible = false;
      this.obdavoToolStripItem1.Word = "";
      this.obdavoToolStripItem1.Click += new System.EventHandler(this.obdavoToolStripItem1_Click);
      // 
      // Tlp
      // 
      this.Tlp.StripAmpersands = true;
      this.Tlp.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      // 
      // FinalReport
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1292, 684);
      this.ContextMenuStrip = this.Cntx;
      this.Controls.Add(this.GrPivotTable);
      this.Controls.Add(this.GrpCustomize);
      this.Controls.Add(this.PnlMain);
      this.Controls.Add(this.Hv);
      this.Controls.Add(this.RbMainBt);
      this.Controls.Add(this.PnlView);
      this.Controls.Add(this.GrExlExport);
      this.Controls.Add(this.Fv);
      this.Controls.Add(this.GBx);
      this.MinimumSize = new System.Drawing.Size(798, 670);
      this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(398766);
      this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(398766);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FinalReport_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FinalReport_FormClosed);
      this.Load += new System.EventHandler(this.FinalReport_Load);
      this.SizeChanged += new System.EventHandler(this.FinalReport_SizeChanged);
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RbMainBt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TbPreview)).EndInit();
      this.TbPreview.ResumeLayout(false);
      this.TbPreview.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup1)).EndInit();
      this.obdavoRibbonGroup1.ResumeLayout(false);
      this.obdavoRibbonGroup1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Preview)).EndInit();
      this.Preview.ResumeLayout(false);
      this.tranparentPanel1.ResumeLayout(false);
      this.tranparentPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.UdZoom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.UdPages)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
      this.TbReport.ResumeLayout(false);
      this.TbReport.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.RgRefresh)).EndInit();
      this.RgRefresh.ResumeLayout(false);
      this.RgRefresh.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup5)).EndInit();
      this.obdavoRibbonGroup5.ResumeLayout(false);
      this.obdavoRibbonGroup5.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup3)).EndInit();
      this.obdavoRibbonGroup3.ResumeLayout(false);
      this.obdavoRibbonGroup3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.RgExtra)).EndInit();
      this.RgExtra.ResumeLayout(false);
      this.RgExtra.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup2)).EndInit();
      this.obdavoRibbonGroup2.ResumeLayout(false);
      this.obdavoRibbonGroup2.PerformLayout();
      this.PnlMain.ResumeLayout(false);
      this.obdavoPanel1.ResumeLayout(false);
      this.PnlReport.ResumeLayout(false);
      this.PnlReport.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.eTv)).EndInit();
      this.eTv.ResumeLayout(false);
      this.obdavoStatusBar1.ResumeLayout(false);
      this.obdavoStatusBar1.PerformLayout();
      this.statusBarNotificationsArea1.ResumeLayout(false);
      this.statusBarNotificationsArea1.PerformLayout();
      this.statusBarPane2.ResumeLayout(false);
      this.statusBarPane2.PerformLayout();
      this.statusBarControlsArea1.ResumeLayout(false);
      this.statusBarControlsArea1.PerformLayout();
      this.statusBarPane3.ResumeLayout(false);
      this.TabMain.ResumeLayout(false);
      this.TbLst.ResumeLayout(false);
      this.TbConsts.ResumeLayout(false);
      this.TbConsts.PerformLayout();
      this.TbFields.ResumeLayout(false);
      this.TbSources.ResumeLayout(false);
      this.TbOptions.ResumeLayout(false);
      this.GrOthers.ResumeLayout(false);
      this.xtrAnderControlList1.ResumeLayout(false);
      this.TbConditions.ResumeLayout(false);
      this.TbPrinting.ResumeLayout(false);
      this.TbPrinting.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.NmbTextBorder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TbPrintTemplates)).EndInit();
      this.TbPrintTemplates.ResumeLayout(false);
      this.TbPrintTemplates.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup6)).EndInit();
      this.obdavoRibbonGroup6.ResumeLayout(false);
      this.obdavoRibbonGroup6.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TbSettings)).EndInit();
      this.TbSettings.ResumeLayout(false);
      this.TbSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GrSettings)).EndInit();
      this.GrSettings.ResumeLayout(false);
      this.GrSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonTabPage1)).EndInit();
      this.ribbonTabPage1.ResumeLayout(false);
      this.ribbonTabPage1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonGroup1)).EndInit();
      this.ribbonGroup1.ResumeLayout(false);
      this.ribbonGroup1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TBCustomize)).EndInit();
      this.TBCustomize.ResumeLayout(false);
      this.TBCustomize.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup4)).EndInit();
      this.obdavoRibbonGroup4.ResumeLayout(false);
      this.obdavoRibbonGroup4.PerformLayout();
      this.GrpCustomize.ResumeLayout(false);
      this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
      this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).EndInit();
      this.obdavoSplitContainer1.ResumeLayout(false);
      this.obdavoGroupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.TvReportFields)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonTabPage2)).EndInit();
      this.ribbonTabPage2.ResumeLayout(false);
      this.ribbonTabPage2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonGroup2)).EndInit();
      this.ribbonGroup2.ResumeLayout(false);
      this.ribbonGroup2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TbPivotTable)).EndInit();
      this.TbPivotTable.ResumeLayout(false);
      this.TbPivotTable.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup7)).EndInit();
      this.obdavoRibbonGroup7.ResumeLayout(false);
      this.obdavoRibbonGroup7.PerformLayout();
      this.Cntx.ResumeLayout(false);
      this.ResumeLayout(false);
    }

  }
}
