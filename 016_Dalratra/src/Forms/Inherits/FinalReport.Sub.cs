/*
 * Configures the form's ribbon buttons, combo boxes, panels, field grid and report viewer: layout,
 * captions, visibility, images from resources and click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Dalratra.Controls;
using System.Data.SqlClient;
using Elegant.Ui;
using FastReport;
using Dalratra.Controls.EnterDataXtra;
using StaticClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.Inherits
{
    public partial class FinalReport : XtraForm
    {
        /// <summary>
        /// One resource manager serves every image lookup below, keyed by control name plus
        /// LargeImages or SmallImages.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinalReport));
            this.BtImportFastTemplate.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtImportFastTemplate.LargeImages"))))});
            this.BtImportFastTemplate.Location = new System.Drawing.Point(92, 2);
            this.BtImportFastTemplate.MyCommand = "";
            this.BtImportFastTemplate.Name = "BtImportFastTemplate";
            this.BtImportFastTemplate.SecurityKey = null;
            this.BtImportFastTemplate.Size = new System.Drawing.Size(52, 72);
            this.BtImportFastTemplate.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtImportFastTemplate.SmallImages"))))});
            this.BtImportFastTemplate.StartLocation = new System.Drawing.Point(0, 0);
            this.BtImportFastTemplate.TabIndex = 9;
            this.BtImportFastTemplate.Text = "Import Template";
            this.BtImportFastTemplate.Word = "Import Template";
            this.BtImportFastTemplate.Click += new System.EventHandler(this.BtImportFastTemplate_Click);
            //
            // BtFastPaperSetup
            //
            this.BtFastPaperSetup.CommandType = CommandType.None;
            this.BtFastPaperSetup.Id = "h8myOMgB8kmiAid6fSPmpA";
            this.BtFastPaperSetup.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtFastPaperSetup.LargeImages"))))});
            this.BtFastPaperSetup.Location = new System.Drawing.Point(146, 2);
            this.BtFastPaperSetup.MyCommand = "";
            this.BtFastPaperSetup.Name = "BtFastPaperSetup";
            this.BtFastPaperSetup.SecurityKey = null;
            this.BtFastPaperSetup.Size = new System.Drawing.Size(46, 72);
            this.BtFastPaperSetup.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtFastPaperSetup.SmallImages"))))});
            this.BtFastPaperSetup.StartLocation = new System.Drawing.Point(0, 0);
            this.BtFastPaperSetup.TabIndex = 10;
            this.BtFastPaperSetup.Text = "rlbooksheetsetup";
            this.BtFastPaperSetup.Visible = false;
            this.BtFastPaperSetup.Word = "rlbooksheetsetup";
            this.BtFastPaperSetup.Click += new System.EventHandler(this.BtFastPaperSetup_Click);
            //
            // BtFastDesign
            //
            this.BtFastDesign.CommandType = CommandType.None;
            this.BtFastDesign.Id = "eFlTZmBETE2NIE7cDsOjRg";
            this.BtFastDesign.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtFastDesign.LargeImages"))))});
            this.BtFastDesign.Location = new System.Drawing.Point(194, 2);
            this.BtFastDesign.MyCommand = "";
            this.BtFastDesign.Name = "BtFastDesign";
            this.BtFastDesign.SecurityKey = null;
            this.BtFastDesign.Size = new System.Drawing.Size(42, 72);
            this.BtFastDesign.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtFastDesign.SmallImages"))))});
            this.BtFastDesign.StartLocation = new System.Drawing.Point(0, 0);
            this.BtFastDesign.TabIndex = 11;
            this.BtFastDesign.Text = "obdavoDesign";
            this.BtFastDesign.Word = "obdavoDesign";
            this.BtFastDesign.Click += new System.EventHandler(this.BtFastDesign_Click);
            //
            // tranparentPanel6
            //
            this.tranparentPanel6.BackColor = System.Drawing.Color.Transparent;
            this.tranparentPanel6.Id = "280TTr6y90uWCf_lfX1fsA";
            this.tranparentPanel6.Location = new System.Drawing.Point(237, 2);
            this.tranparentPanel6.Name = "tranparentPanel6";
            this.tranparentPanel6.Size = new System.Drawing.Size(75, 25);
            this.tranparentPanel6.TabIndex = 18;
            this.tranparentPanel6.Text = "tranparentPanel6";
            this.tranparentPanel6.UseVisualThemeForBackground = false;
            this.tranparentPanel6.UseVisualThemeForForeground = false;
            //
            // CmbFastTemplates
            //
            this.CmbFastTemplates.CharsList = "";
            this.CmbFastTemplates.ClearOnNew = false;
            this.CmbFastTemplates.DataValue = null;
            this.CmbFastTemplates.DefaultValue = null;
            this.CmbFastTemplates.DisplayMemberIsTerm = false;
            this.CmbFastTemplates.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbFastTemplates.DroppedDown = false;
            this.CmbFastTemplates.Editable = false;
            this.CmbFastTemplates.FormatInfo = null;
            this.CmbFastTemplates.FormatString = "";
            this.CmbFastTemplates.FormattingEnabled = false;
            this.CmbFastTemplates.Id = "WVegLzaKsECG1XL4IL4E6Q";
            this.CmbFastTemplates.IsNeeded = false;
            this.CmbFastTemplates.Location = new System.Drawing.Point(238, 27);
            this.CmbFastTemplates.Name = "CmbFastTemplates";
            this.CmbFastTemplates.OrderField = "";
            this.CmbFastTemplates.ReserveWord = "";
            this.CmbFastTemplates.SaveInField = "";
            this.CmbFastTemplates.SearchCondition = "";
            this.CmbFastTemplates.Size = new System.Drawing.Size(248, 24);
            this.CmbFastTemplates.Sorted = false;
            this.CmbFastTemplates.SourceStatement = "";
            this.CmbFastTemplates.TabIndex = 14;
            this.CmbFastTemplates.TextEditorWidth = 229;
            this.CmbFastTemplates.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbFastTemplates.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbFastTemplates.Word = "";
            //
            // BtSetAsDefault
            //
            this.BtSetAsDefault.CommandType = CommandType.None;
            this.BtSetAsDefault.Id = "eaWXWNwBjUKar8ZRsZSdNw";
            this.BtSetAsDefault.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtSetAsDefault.LargeImages"))))});
            this.BtSetAsDefault.Location = new System.Drawing.Point(488, 2);
            this.BtSetAsDefault.MyCommand = "";
            this.BtSetAsDefault.Name = "BtSetAsDefault";
            this.BtSetAsDefault.SecurityKey = null;
            this.BtSetAsDefault.Size = new System.Drawing.Size(42, 72);
            this.BtSetAsDefault.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSetAsDefault.TabIndex = 20;
            this.BtSetAsDefault.Text = "obdavoDefult";
            this.BtSetAsDefault.Word = "obdavoDefult";
            this.BtSetAsDefault.Click += new System.EventHandler(this.BtSetAsDefault_Click);
            //
            // BtSaveFastTemplate
            //
            this.BtSaveFastTemplate.CommandType = CommandType.None;
            this.BtSaveFastTemplate.Id = "4Ouq0zCms0urwr2xAZQy0Q";
            this.BtSaveFastTemplate.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtSaveFastTemplate.LargeImages"))))});
            this.BtSaveFastTemplate.Location = new System.Drawing.Point(532, 2);
            this.BtSaveFastTemplate.MyCommand = "";
            this.BtSaveFastTemplate.Name = "BtSaveFastTemplate";
            this.BtSaveFastTemplate.SecurityKey = null;
            this.BtSaveFastTemplate.Size = new System.Drawing.Size(42, 72);
            this.BtSaveFastTemplate.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSaveFastTemplate.TabIndex = 15;
            this.BtSaveFastTemplate.Text = "obdavoOk";
            this.BtSaveFastTemplate.Word = "obdavoOk";
            this.BtSaveFastTemplate.Click += new System.EventHandler(this.BtSaveFastTemplate_Click);
            //
            // BtDeleteFastTemplate
            //
            this.BtDeleteFastTemplate.CommandType = CommandType.None;
            this.BtDeleteFastTemplate.Id = "olixthJ9wUu9FbPbHrA3Sw";
            this.BtDeleteFastTemplate.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtDeleteFastTemplate.LargeImages"))))});
            this.BtDeleteFastTemplate.Location = new System.Drawing.Point(576, 2);
            this.BtDeleteFastTemplate.MyCommand = "";
            this.BtDeleteFastTemplate.Name = "BtDeleteFastTemplate";
            this.BtDeleteFastTemplate.SecurityKey = null;
            this.BtDeleteFastTemplate.Size = new System.Drawing.Size(42, 72);
            this.BtDeleteFastTemplate.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtDeleteFastTemplate.SmallImages"))))});
            this.BtDeleteFastTemplate.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDeleteFastTemplate.TabIndex = 16;
            this.BtDeleteFastTemplate.Text = "obdavoDelete";
            this.BtDeleteFastTemplate.Word = "obdavoDelete";
            this.BtDeleteFastTemplate.Click += new System.EventHandler(this.BtDeleteFastTemplate_Click);
            //
            // BtSaveCurrentTemplate
            //
            this.BtSaveCurrentTemplate.CommandType = CommandType.None;
            this.BtSaveCurrentTemplate.Id = "mzcosrd5MUGW99TV5yEgwg";
            this.BtSaveCurrentTemplate.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtSaveCurrentTemplate.LargeImages"))))});
            this.BtSaveCurrentTemplate.Location = new System.Drawing.Point(620, 2);
            this.BtSaveCurrentTemplate.MyCommand = "";
            this.BtSaveCurrentTemplate.Name = "BtSaveCurrentTemplate";
            this.BtSaveCurrentTemplate.SecurityKey = null;
            this.BtSaveCurrentTemplate.Size = new System.Drawing.Size(42, 72);
            this.BtSaveCurrentTemplate.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSaveCurrentTemplate.TabIndex = 17;
            this.BtSaveCurrentTemplate.Text = "Save";
            this.BtSaveCurrentTemplate.Visible = false;
            this.BtSaveCurrentTemplate.Word = "Save";
            this.BtSaveCurrentTemplate.Click += new System.EventHandler(this.BtSaveCurrentTemplate_Click);
            //
            // BtPrintTemplate
            //
            this.BtPrintTemplate.CommandType = CommandType.None;
            this.BtPrintTemplate.Id = "qbB4QmtM3UaIvfBCFY_P-w";
            this.BtPrintTemplate.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtPrintTemplate.LargeImages"))))});
            this.BtPrintTemplate.Location = new System.Drawing.Point(664, 2);
            this.BtPrintTemplate.MyCommand = "";
            this.BtPrintTemplate.Name = "BtPrintTemplate";
            this.BtPrintTemplate.SecurityKey = null;
            this.BtPrintTemplate.Size = new System.Drawing.Size(42, 72);
            this.BtPrintTemplate.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtPrintTemplate.SmallImages"))))});
            this.BtPrintTemplate.StartLocation = new System.Drawing.Point(0, 0);
            this.BtPrintTemplate.TabIndex = 19;
            this.BtPrintTemplate.Text = "rlbrint";
            this.BtPrintTemplate.Word = "rlbrint";
            this.BtPrintTemplate.Click += new System.EventHandler(this.BtPrintTemplate_Click);
            //
            // Fv
            //
            this.Fv.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.Fv.FieldKeyIsText = false;
            this.Fv.Location = new System.Drawing.Point(-1, 153);
            this.Fv.Name = "Fv";
            this.Fv.ReadyForLoad = false;
            this.Fv.Size = new System.Drawing.Size(853, 596);
            this.Fv.TabIndex = 14;
            this.Fv.Text = "Fv";
            this.Fv.Visible = false;
            this.Fv.Ready += new System.EventHandler(this.Fv_Ready);
            //
            // TbSettings
            //
            this.TbSettings.Controls.Add(this.GrSettings);
            this.TbSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbSettings.ForDatabase = false;
            this.TbSettings.Id = "subpaHGZ9UWNq0Jc3d1FPA";
            this.TbSettings.IsPublic = true;
            this.TbSettings.KeyTip = null;
            this.TbSettings.Location = new System.Drawing.Point(0, 0);
            this.TbSettings.MyPanel = this.GBx;
            this.TbSettings.Name = "TbSettings";
            this.TbSettings.Size = new System.Drawing.Size(884, 101);
            this.TbSettings.TabIndex = 0;
            this.TbSettings.Text = "subpage1";
            this.TbSettings.Visible = false;
            this.TbSettings.Word = "subpage1";
            //
            // GrSettings
            //
            this.GrSettings.Controls.Add(this.BtSaveSet);
            this.GrSettings.Id = "yT00EvOjSE-2Sb2NGweO9Q";
            this.GrSettings.Location = new System.Drawing.Point(4, 3);
            this.GrSettings.Name = "GrSettings";
            this.GrSettings.Size = new System.Drawing.Size(51, 0);
            this.GrSettings.TabIndex = 1;
            this.GrSettings.Word = "subpage1";
            //
            // BtSaveSet
            //
            this.BtSaveSet.CommandType = CommandType.None;
            this.BtSaveSet.Id = "TY3Id946-UmVIq2ZYC9EKg";
            this.BtSaveSet.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtSaveSet.LargeImages"))))});
            this.BtSaveSet.Location = new System.Drawing.Point(8, 2);
            this.BtSaveSet.MyCommand = "";
            this.BtSaveSet.Name = "BtSaveSet";
            this.BtSaveSet.SecurityKey = null;
            this.BtSaveSet.Size = new System.Drawing.Size(34, 0);
            this.BtSaveSet.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSaveSet.TabIndex = 8;
            this.BtSaveSet.Text = "Save";
            this.BtSaveSet.Word = "Save";
            this.BtSaveSet.Click += new System.EventHandler(this.BtSaveSet_Click);
            //
            // GBx
            //
            this.GBx.BackColor = System.Drawing.Color.Transparent;
            this.GBx.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GBx.Location = new System.Drawing.Point(0, 188);
            this.GBx.Name = "GBx";
            this.GBx.RelatedControl = null;
            this.GBx.ReplasmentLabel = "";
            this.GBx.Size = new System.Drawing.Size(1292, 496);
            this.GBx.TabIndex = 11;
            this.GBx.TabStop = false;
            this.GBx.Visible = false;
            this.GBx.Word = "";
            //
            // ribbonTabPage1
            //
            this.ribbonTabPage1.Controls.Add(this.ribbonGroup1);
            this.ribbonTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonTabPage1.ForDatabase = false;
            this.ribbonTabPage1.Id = "BWmk5qa9JUSjNLggTBnnJw";
            this.ribbonTabPage1.IsPublic = true;
            this.ribbonTabPage1.KeyTip = null;
            this.ribbonTabPage1.Location = new System.Drawing.Point(0, 0);
            this.ribbonTabPage1.MyPanel = this.Hv;
            this.ribbonTabPage1.Name = "ribbonTabPage1";
            this.ribbonTabPage1.Size = new System.Drawing.Size(1196, 101);
            this.ribbonTabPage1.TabIndex = 0;
            this.ribbonTabPage1.Text = "ZETA";
            this.ribbonTabPage1.Visible = false;
            this.ribbonTabPage1.Word = "ZETA";
            //
            // ribbonGroup1
            //
            this.ribbonGroup1.Controls.Add(this.BtDesView);
            this.ribbonGroup1.Controls.Add(this.tranparentPanel8);
            this.ribbonGroup1.Controls.Add(this.CmbPrint);
            this.ribbonGroup1.Controls.Add(this.BtNew);
            this.ribbonGroup1.Controls.Add(this.BtDesign);
            this.ribbonGroup1.Controls.Add(this.BtDesDelete);
            this.ribbonGroup1.Controls.Add(this.BtImport);
            this.ribbonGroup1.Controls.Add(this.BtExport);
            this.ribbonGroup1.Controls.Add(this.BtDesPrint);
            this.ribbonGroup1.Controls.Add(this.BtImportTemplate);
            this.ribbonGroup1.Id = "pT0yrzZ8VkC8RphQe-VUsg";
            this.ribbonGroup1.Location = new System.Drawing.Point(4, 3);
            this.ribbonGroup1.Name = "ribbonGroup1";
            this.ribbonGroup1.Size = new System.Drawing.Size(615, 0);
            this.ribbonGroup1.TabIndex = 3;
            this.ribbonGroup1.Word = "ribbonGroup1";
            //
            // BtDesView
            //
            this.BtDesView.CommandType = CommandType.None;
            this.BtDesView.Id = "tI-u6eQghE6R5dADTP0_uw";
            this.BtDesView.Location = new System.Drawing.Point(4, 2);
            this.BtDesView.MyCommand = "";
            this.BtDesView.Name = "BtDesView";
            this.BtDesView.SecurityKey = null;
            this.BtDesView.Size = new System.Drawing.Size(32, 0);
            this.BtDesView.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDesView.TabIndex = 8;
            this.BtDesView.Text = "Preview";
            this.BtDesView.Word = "Preview";
            //
            // tranparentPanel8
            //
            this.tranparentPanel8.BackColor = System.Drawing.Color.Transparent;
            this.tranparentPanel8.Id = "qbl5M4gn2kinoO-HVEVqzQ";
            this.tranparentPanel8.Location = new System.Drawing.Point(37, 2);
            this.tranparentPanel8.Name = "tranparentPanel8";
            this.tranparentPanel8.Size = new System.Drawing.Size(75, 25);
            this.tranparentPanel8.TabIndex = 28;
            this.tranparentPanel8.Text = "tranparentPanel8";
            this.tranparentPanel8.UseVisualThemeForBackground = false;
            this.tranparentPanel8.UseVisualThemeForForeground = false;
            //
            // CmbPrint
            //
            this.CmbPrint.CharsList = "";
            this.CmbPrint.ClearOnNew = false;
            this.CmbPrint.DataValue = null;
            this.CmbPrint.DefaultValue = null;
            this.CmbPrint.DisplayMemberIsTerm = false;
            this.CmbPrint.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrint.DroppedDown = false;
            this.CmbPrint.Editable = false;
            this.CmbPrint.FormatInfo = null;
            this.CmbPrint.FormatString = "";
            this.CmbPrint.FormattingEnabled = false;
            this.CmbPrint.Id = "dCcqPZrEYU67GdXj2z0sMA";
            this.CmbPrint.IsNeeded = false;
            this.CmbPrint.Location = new System.Drawing.Point(113, 2);
            this.CmbPrint.Name = "CmbPrint";
            this.CmbPrint.OrderField = "";
            this.CmbPrint.ReserveWord = "";
            this.CmbPrint.SaveInField = "";
            this.CmbPrint.SearchCondition = "";
            this.CmbPrint.Size = new System.Drawing.Size(248, 19);
            this.CmbPrint.Sorted = false;
            this.CmbPrint.SourceStatement = "";
            this.CmbPrint.TabIndex = 9;
            this.CmbPrint.TextEditorWidth = 229;
            this.CmbPrint.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbPrint.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPrint.Word = "";
            //
            // BtNew
            //
            this.BtNew.CommandType = CommandType.None;
            this.BtNew.Id = "7D1DCRABHE-xZJb0_m9mKg";
            this.BtNew.Location = new System.Drawing.Point(363, 2);
            this.BtNew.MyCommand = "";
            this.BtNew.Name = "BtNew";
            this.BtNew.SecurityKey = null;
            this.BtNew.Size = new System.Drawing.Size(31, 0);
            this.BtNew.StartLocation = new System.Drawing.Point(0, 0);
            this.BtNew.TabIndex = 10;
            this.BtNew.Text = "obdavoNew";
            this.BtNew.Word = "obdavoNew";
            //
            // BtDesign
            //
            this.BtDesign.CommandType = CommandType.None;
            this.BtDesign.Id = "sWTPQ1JAOUG8cej4q9pbtA";
            this.BtDesign.Location = new System.Drawing.Point(396, 2);
            this.BtDesign.MyCommand = "";
            this.BtDesign.Name = "BtDesign";
            this.BtDesign.SecurityKey = null;
            this.BtDesign.Size = new System.Drawing.Size(42, 0);
            this.BtDesign.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDesign.TabIndex = 11;
            this.BtDesign.Text = "obdavoDesign";
            this.BtDesign.Word = "obdavoDesign";
            //
            // BtDesDelete
            //
            this.BtDesDelete.CommandType = CommandType.None;
            this.BtDesDelete.Id = "yzQrMOCV1U-KphRGMtaboQ";
            this.BtDesDelete.Location = new System.Drawing.Point(440, 2);
            this.BtDesDelete.MyCommand = "";
            this.BtDesDelete.Name = "BtDesDelete";
            this.BtDesDelete.SecurityKey = null;
            this.BtDesDelete.Size = new System.Drawing.Size(40, 0);
            this.BtDesDelete.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDesDelete.TabIndex = 12;
            this.BtDesDelete.Text = "obdavoDelete";
            this.BtDesDelete.Word = "obdavoDelete";
            //
            // BtImport
            //
            this.BtImport.CommandType = CommandType.None;
            this.BtImport.Id = "n5UtiF-TE0e0BEdsLqJVWQ";
            this.BtImport.Location = new System.Drawing.Point(482, 2);
            this.BtImport.MyCommand = "";
            this.BtImport.Name = "BtImport";
            this.BtImport.SecurityKey = null;
            this.BtImport.Size = new System.Drawing.Size(38, 0);
            this.BtImport.StartLocation = new System.Drawing.Point(0, 0);
            this.BtImport.TabIndex = 13;
            this.BtImport.Text = "Import";
            this.BtImport.Word = "Import";
            //
            // BtExport
            //
            this.BtExport.CommandType = CommandType.None;
            this.BtExport.Id = "3MqT4j_Enkm6pCLhztcO2A";
            this.BtExport.Location = new System.Drawing.Point(522, 2);
            this.BtExport.MyCommand = "";
            this.BtExport.Name = "BtExport";
            this.BtExport.SecurityKey = null;
            this.BtExport.Size = new System.Drawing.Size(39, 0);
            this.BtExport.StartLocation = new System.Drawing.Point(0, 0);
            this.BtExport.TabIndex = 14;
            this.BtExport.Text = "Export";
            this.BtExport.Word = "Export";
            //
            // BtDesPrint
            //
            this.BtDesPrint.CommandType = CommandType.None;
            this.BtDesPrint.Id = "mBxhJm9VQ0umFi4Al28YaA";
            this.BtDesPrint.Location = new System.Drawing.Point(563, 2);
            this.BtDesPrint.MyCommand = "";
            this.BtDesPrint.Name = "BtDesPrint";
            this.BtDesPrint.SecurityKey = null;
            this.BtDesPrint.Size = new System.Drawing.Size(30, 0);
            this.BtDesPrint.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDesPrint.TabIndex = 15;
            this.BtDesPrint.Text = "rlbrint";
            this.BtDesPrint.Word = "rlbrint";
            //
            // BtImportTemplate
            //
            this.BtImportTemplate.CommandType = CommandType.None;
            this.BtImportTemplate.Id = "E077x5d1XUOIsdlUXoolDQ";
            this.BtImportTemplate.Location = new System.Drawing.Point(595, 2);
            this.BtImportTemplate.MyCommand = "";
            this.BtImportTemplate.Name = "BtImportTemplate";
            this.BtImportTemplate.SecurityKey = null;
            this.BtImportTemplate.Size = new System.Drawing.Size(85, 0);
            this.BtImportTemplate.StartLocation = new System.Drawing.Point(0, 0);
            this.BtImportTemplate.TabIndex = 16;
            this.BtImportTemplate.Text = "Import Template";
            this.BtImportTemplate.Word = "Import Template";
            //
            // Hv
            //
            this.Hv.AutoScroll = true;
            this.Hv.BackColor = System.Drawing.Color.Gray;
            this.Hv.CustomPrintSize = new System.Drawing.Size(0, 0);
            this.Hv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hv.HorizontalSpace = 0;
            this.Hv.InitializeUsingJava = true;
            this.Hv.Location = new System.Drawing.Point(0, 153);
            this.Hv.Margin = new System.Windows.Forms.Padding(10);
            this.Hv.MyForm = null;
            this.Hv.Name = "Hv";
            this.Hv.PrintColumns = 1;
            this.Hv.PrintMarging = new System.Windows.Forms.Padding(0);
            this.Hv.PrintRows = 1;
            this.Hv.Size = new System.Drawing.Size(1292, 531);
            this.Hv.TabIndex = 12;
            this.Hv.Text = "fastReportViewer1";
            this.Hv.VerticalSpace = 0;
            this.Hv.Visible = false;
            //
            // TBCustomize
            //
            this.TBCustomize.Controls.Add(this.obdavoRibbonGroup4);
            this.TBCustomize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBCustomize.ForDatabase = false;
            this.TBCustomize.Id = "s3KFHMk580OfAVrtdeuRMw";
            this.TBCustomize.IsPublic = true;
            this.TBCustomize.KeyTip = null;
            this.TBCustomize.Location = new System.Drawing.Point(0, 0);
            this.TBCustomize.MyPanel = this.GrpCustomize;
            this.TBCustomize.Name = "TBCustomize";
            this.TBCustomize.Size = new System.Drawing.Size(1276, 101);
            this.TBCustomize.TabIndex = 0;
            this.TBCustomize.Text = "obdavoCustomize";
            this.TBCustomize.Visible = false;
            this.TBCustomize.Word = "obdavoCustomize";
            //
            // obdavoRibbonGroup4
            //
            this.obdavoRibbonGroup4.Controls.Add(this.BtSaveCustomize);
            this.obdavoRibbonGroup4.Id = "3lC3rttFtk2PbjPcvqlwSw";
            this.obdavoRibbonGroup4.Location = new System.Drawing.Point(4, 3);
            this.obdavoRibbonGroup4.Name = "obdavoRibbonGroup4";
            this.obdavoRibbonGroup4.Size = new System.Drawing.Size(51, 94);
            this.obdavoRibbonGroup4.TabIndex = 2;
            this.obdavoRibbonGroup4.Word = "subpage1";
            //
            // BtSaveCustomize
            //
            this.BtSaveCustomize.CommandType = CommandType.None;
            this.BtSaveCustomize.Id = "3ubAWirWQUKrMcFmMFSBkg";
            this.BtSaveCustomize.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtSaveCustomize.LargeImages"))))});
            this.BtSaveCustomize.Location = new System.Drawing.Point(8, 2);
            this.BtSaveCustomize.MyCommand = "";
            this.BtSaveCustomize.Name = "BtSaveCustomize";
            this.BtSaveCustomize.SecurityKey = null;
            this.BtSaveCustomize.Size = new System.Drawing.Size(34, 0);
            this.BtSaveCustomize.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSaveCustomize.TabIndex = 8;
            this.BtSaveCustomize.Text = "Save";
            this.BtSaveCustomize.Word = "Save";
            this.BtSaveCustomize.Click += new System.EventHandler(this.BtSaveCustomize_Click);
            //
            // GrpCustomize
            //
            this.GrpCustomize.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.GrpCustomize.BackColor = System.Drawing.Color.Transparent;
            this.GrpCustomize.Controls.Add(this.obdavoSplitContainer1);
            this.GrpCustomize.Location = new System.Drawing.Point(0, 173);
            this.GrpCustomize.Name = "GrpCustomize";
            this.GrpCustomize.RelatedControl = null;
            this.GrpCustomize.ReplasmentLabel = "";
            this.GrpCustomize.Size = new System.Drawing.Size(804, 511);
            this.GrpCustomize.TabIndex = 13;
            this.GrpCustomize.TabStop = false;
            this.GrpCustomize.Visible = false;
            this.GrpCustomize.Word = "";
            this.GrpCustomize.VisibleChanged += new System.EventHandler(this.GrpCustomize_VisibleChanged);
            //
            // obdavoSplitContainer1
            //
            this.obdavoSplitContainer1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(3, 16);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoGroupBox1);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoGroupBox2);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(798, 492);
            this.obdavoSplitContainer1.SplitterDistance = 363;
            this.obdavoSplitContainer1.TabIndex = 2;
            //
            // obdavoGroupBox1
            //
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdavoGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(363, 492);
            this.obdavoGroupBox1.TabIndex = 1;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "Fields";
            this.obdavoGroupBox1.Word = "Fields";
            //
            // obdavoGroupBox2
            //
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.TvReportFields);
            this.obdavoGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdavoGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(431, 492);
            this.obdavoGroupBox2.TabIndex = 2;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = "rlshowcolumns";
            this.obdavoGroupBox2.Word = "rlshowcolumns";
            //
            // TvReportFields
            //
            this.TvReportFields.AfectRowSaveEvent = false;
            this.TvReportFields.AllowAddRows = true;
            this.TvReportFields.AllowDeleteRows = true;
            this.TvReportFields.AllowRemoveSeparateCol = true;
            this.TvReportFields.AllowUserToSortData = true;
            this.TvReportFields.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.TvReportFields.AutoLoadData = true;
            this.TvReportFields.AutoRecalculate = true;
            this.TvReportFields.AutoSaveData = true;
            this.TvReportFields.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvReportFields.BackColorOddRows = System.Drawing.Color.White;
            this.TvReportFields.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvReportFields.ClearOnNew = true;
            this.TvReportFields.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvReportFields.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvReportFields.CurrencyField = "";
            this.TvReportFields.CustomShowSource = "";
            this.TvReportFields.EndEditByArrows = true;
            this.TvReportFields.IsNeeded = true;
            this.TvReportFields.Location = new System.Drawing.Point(3, 16);
            this.TvReportFields.MainField = "";
            this.TvReportFields.MinRowsCount = 100;
            this.TvReportFields.Name = "TvReportFields";
            this.TvReportFields.NeedToSetChange = true;
            this.TvReportFields.ProcessEnter = false;
            this.TvReportFields.ProcessTab = false;
            this.TvReportFields.RecordGuideField = "";
            this.TvReportFields.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.OneCell;
            this.TvReportFields.SaveinTable = "";
            this.TvReportFields.ShowControlsInAllCells = false;
            this.TvReportFields.ShowNumbers = true;
            this.TvReportFields.ShowUnifyWidthMenu = true;
            this.TvReportFields.Size = new System.Drawing.Size(425, 473);
            this.TvReportFields.TabIndex = 0;
            this.TvReportFields.UniqueRowKey = false;
            this.TvReportFields.UseProgramStyle = true;
            this.TvReportFields.WindowKey = "";
            this.TvReportFields.Word = "";
            //
            // ribbonTabPage2
            //
            this.ribbonTabPage2.Controls.Add(this.ribbonGroup2);
            this.ribbonTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonTabPage2.ForDatabase = false;
            this.ribbonTabPage2.Id = "UHGJXbbl8kOWJRftgfetWg";
            this.ribbonTabPage2.IsPublic = true;
            this.ribbonTabPage2.KeyTip = null;
            this.ribbonTabPage2.Location = new System.Drawing.Point(0, 0);
            this.ribbonTabPage2.MyPanel = this.GrExlExport;
            this.ribbonTabPage2.Name = "ribbonTabPage2";
            this.ribbonTabPage2.Size = new System.Drawing.Size(1100, 101);
            this.ribbonTabPage2.TabIndex = 0;
            this.ribbonTabPage2.Text = "rlexcel";
            this.ribbonTabPage2.Word = "rlexcel";
            //
            // ribbonGroup2
            //
            this.ribbonGroup2.Controls.Add(this.BtExlAttach);
            this.ribbonGroup2.Controls.Add(this.tranparentPanel7);
            this.ribbonGroup2.Controls.Add(this.xtrDataCombo4);
            this.ribbonGroup2.Controls.Add(this.obdavoButton3);
            this.ribbonGroup2.Controls.Add(this.obdavoButton4);
            this.ribbonGroup2.Controls.Add(this.obdavoButton5);
            this.ribbonGroup2.Controls.Add(this.obdavoButton6);
            this.ribbonGroup2.Controls.Add(this.obdavoButton7);
            this.ribbonGroup2.Controls.Add(this.obdavoButton9);
            this.ribbonGroup2.Id = "Y7agEH9H2Eu8ZB-0_aZRTQ";
            this.ribbonGroup2.Location = new System.Drawing.Point(4, 3);
            this.ribbonGroup2.Name = "ribbonGroup2";
            this.ribbonGroup2.Size = new System.Drawing.Size(618, 0);
            this.ribbonGroup2.TabIndex = 9;
            this.ribbonGroup2.Word = "";
            //
            // BtExlAttach
            //
            this.BtExlAttach.CommandType = CommandType.None;
            this.BtExlAttach.Id = "zxVUYe-L0k22emmA-yD0Og";
            this.BtExlAttach.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtExlAttach.LargeImages"))))});
            this.BtExlAttach.Location = new System.Drawing.Point(4, 2);
            this.BtExlAttach.MyCommand = "";
            this.BtExlAttach.Name = "BtExlAttach";
            this.BtExlAttach.SecurityKey = null;
            this.BtExlAttach.Size = new System.Drawing.Size(59, 0);
            this.BtExlAttach.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("BtExlAttach.SmallImages"))))});
            this.BtExlAttach.StartLocation = new System.Drawing.Point(0, 0);
            this.BtExlAttach.TabIndex = 18;
            this.BtExlAttach.Text = "esNewrecord";
            this.BtExlAttach.Word = "esNewrecord";
            //
            // tranparentPanel7
            //
            this.tranparentPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tranparentPanel7.Id = "u_KcLT3Jy0ClzSaj677x9Q";
            this.tranparentPanel7.Location = new System.Drawing.Point(64, 2);
            this.tranparentPanel7.Name = "tranparentPanel7";
            this.tranparentPanel7.Size = new System.Drawing.Size(75, 25);
            this.tranparentPanel7.TabIndex = 27;
            this.tranparentPanel7.Text = "tranparentPanel7";
            this.tranparentPanel7.UseVisualThemeForBackground = false;
            this.tranparentPanel7.UseVisualThemeForForeground = false;
            //
            // xtrDataCombo4
            //
            this.xtrDataCombo4.CharsList = "";
            this.xtrDataCombo4.ClearOnNew = false;
            this.xtrDataCombo4.DataValue = null;
            this.xtrDataCombo4.DefaultValue = null;
            this.xtrDataCombo4.DisplayMemberIsTerm = false;
            this.xtrDataCombo4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.xtrDataCombo4.DroppedDown = false;
            this.xtrDataCombo4.Editable = false;
            this.xtrDataCombo4.FormatInfo = null;
            this.xtrDataCombo4.FormatString = "";
            this.xtrDataCombo4.FormattingEnabled = false;
            this.xtrDataCombo4.Id = "Lpe6N69yhUWkNmfljlT6HA";
            this.xtrDataCombo4.IsNeeded = false;
            this.xtrDataCombo4.LabelText = "esytemplate";
            this.xtrDataCombo4.Location = new System.Drawing.Point(140, 2);
            this.xtrDataCombo4.Name = "xtrDataCombo4";
            this.xtrDataCombo4.OrderField = "";
            this.xtrDataCombo4.ReserveWord = "";
            this.xtrDataCombo4.SaveInField = "";
            this.xtrDataCombo4.SearchCondition = "";
            this.xtrDataCombo4.Size = new System.Drawing.Size(295, 19);
            this.xtrDataCombo4.Sorted = false;
            this.xtrDataCombo4.SourceStatement = "";
            this.xtrDataCombo4.TabIndex = 19;
            this.xtrDataCombo4.TextEditorWidth = 229;
            this.xtrDataCombo4.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.xtrDataCombo4.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.xtrDataCombo4.Word = "esytemplate";
            //
            // obdavoButton3
            //
            this.obdavoButton3.CommandType = CommandType.None;
            this.obdavoButton3.Id = "ZAfiWeEs30m_aTZdvrUnaQ";
            this.obdavoButton3.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("obdavoButton3.LargeImages"))))});
            this.obdavoButton3.Location = new System.Drawing.Point(437, 2);
            this.obdavoButton3.MyCommand = "";
            this.obdavoButton3.Name = "obdavoButton3";
            this.obdavoButton3.SecurityKey = null;
            this.obdavoButton3.Size = new System.Drawing.Size(49, 0);
            this.obdavoButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("obdavoButton3.SmallImages"))))});
            this.obdavoButton3.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton3.TabIndex = 20;
            this.obdavoButton3.Text = "obdavoOk";
            this.obdavoButton3.Word = "obdavoOk";
            //
            // obdavoButton4
            //
            this.obdavoButton4.CommandType = CommandType.None;
            this.obdavoButton4.Id = "-sWZSmC07kmDYZELLD9RuA";
            this.obdavoButton4.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("obdavoButton4.LargeImages"))))});
            this.obdavoButton4.Location = new System.Drawing.Point(488, 2);
            this.obdavoButton4.MyCommand = "";
            this.obdavoButton4.Name = "obdavoButton4";
            this.obdavoButton4.SecurityKey = null;
            this.obdavoButton4.Size = new System.Drawing.Size(34, 0);
            this.obdavoButton4.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(global::Dalratra.Properties.Resources.Go32X32, ((System.Drawing.Image)(resources.GetObject("obdavoButton4.SmallImages"))))});
            this.obdavoButton4.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton4.TabIndex = 21;
            this.obdavoButton4.Text = "Save";
            this.obdavoButton4.Word = "Save";
            //
            // obdavoButton5
            //
            this.obdavoButton5.CommandType = CommandType.None;
            this.obdavoButton5.Id = "C7zUgSyywUqte9zRVLgqzg";
        }
    }
}
