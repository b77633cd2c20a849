using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Elegant.Ui;
using System.Data.OleDb;
using System.Data;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;
using FastReport;
using StaticClasses;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using EvteRio.Windows.iGridLib;

using System.Net.Mail;



namespace Dalratra
{
    public partial class FrmMain : MnForm
    {

        /// <summary>
        /// Sets up the ribbon buttons and groups for the card, entries and reports tabs, and adds
        /// them to their groups and tabs. The stored group locations follow one spacing rule: each
        /// group sits two pixels past the right edge of the one before it. For example,
        /// obdavoRibbonGroup3 at x 4 with width 51 puts GrBonds at 57, and GrBonds at 57 with width 20
        /// puts obdavoRibbonGroup10 at 79. The same holds for obdavoRibbonGroup20, 21 and 1 at 557, 720
        /// and 862. Changing one group's width therefore means shifting every later group on that
        /// tab. The groups on RbEntries are added in the same left-to-right order as their
        /// locations. RbEntries and RdReports start hidden, so something else has to make them
        /// visible. Each button sets Text and Word from the same key, so changing a label means
        /// changing both. Images are loaded by key from FrmMain's resource file, so the resource
        /// names must stay in step with these keys.
        /// </summary>
        private void InitializeComponentPart4()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
        	this.obdavoButton42.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48432);
        	this.obdavoButton51.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
        	this.obdavoButton51.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48464);
        	this.obdavoButton51.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48540)))))});
        	this.obdavoButton51.Location = new System.Drawing.Point(59, 2);
        	this.obdavoButton51.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1032);
        	this.obdavoButton51.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48604);
        	this.obdavoButton51.SecurityKey = null;
        	this.obdavoButton51.Size = new System.Drawing.Size(72, 0);
        	this.obdavoButton51.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48630)))))});
        	this.obdavoButton51.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton51.TabIndex = 6;
        	this.obdavoButton51.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48694);
        	this.obdavoButton51.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48694);
        	this.obdavoButton72.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
        	this.obdavoButton72.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48722);
        	this.obdavoButton72.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48798)))))});
        	this.obdavoButton72.Location = new System.Drawing.Point(59, 2);
        	this.obdavoButton72.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(954);
        	this.obdavoButton72.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48862);
        	this.obdavoButton72.SecurityKey = null;
        	this.obdavoButton72.Size = new System.Drawing.Size(79, 0);
        	this.obdavoButton72.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48888)))))});
        	this.obdavoButton72.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton72.TabIndex = 7;
        	this.obdavoButton72.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48952);
        	this.obdavoButton72.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48952);
        	this.SpDrpAdvancedForAgents.Enabled = false;
        	this.SpDrpAdvancedForAgents.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48982);
        	this.SpDrpAdvancedForAgents.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49058)))))});
        	this.SpDrpAdvancedForAgents.Location = new System.Drawing.Point(59, 2);
        	this.SpDrpAdvancedForAgents.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49144);
        	this.SpDrpAdvancedForAgents.PrepareChildItems = true;
        	this.SpDrpAdvancedForAgents.Size = new System.Drawing.Size(66, 0);
        	this.SpDrpAdvancedForAgents.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49192)))))});
        	this.SpDrpAdvancedForAgents.TabIndex = 21;
        	this.SpDrpAdvancedForAgents.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29526);
        	this.SpDrpAdvancedForAgents.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29526);
        	this.obdavoRibbonGroup20.Controls.Add(this.obdavoButton47);
        	this.obdavoRibbonGroup20.Controls.Add(this.obdavoButton48);
        	this.obdavoRibbonGroup20.Controls.Add(this.obdavoButton49);
        	this.obdavoRibbonGroup20.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49278);
        	this.obdavoRibbonGroup20.Location = new System.Drawing.Point(557, 3);
        	this.obdavoRibbonGroup20.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49354);
        	this.obdavoRibbonGroup20.Size = new System.Drawing.Size(161, 94);
        	this.obdavoRibbonGroup20.TabIndex = 8;
        	this.obdavoRibbonGroup20.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49390);
        	this.obdavoButton47.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
        	this.obdavoButton47.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49404);
        	this.obdavoButton47.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49480)))))});
        	this.obdavoButton47.Location = new System.Drawing.Point(43, 2);
        	this.obdavoButton47.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1058);
        	this.obdavoButton47.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49544);
        	this.obdavoButton47.SecurityKey = null;
        	this.obdavoButton47.Size = new System.Drawing.Size(64, 0);
        	this.obdavoButton47.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49570)))))});
        	this.obdavoButton47.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton47.TabIndex = 8;
        	this.obdavoButton47.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49634);
        	this.obdavoButton47.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49634);
        	this.obdavoButton48.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
        	this.obdavoButton48.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49660);
        	this.obdavoButton48.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49736)))))});
        	this.obdavoButton48.Location = new System.Drawing.Point(43, 2);
        	this.obdavoButton48.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(982);
        	this.obdavoButton48.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49800);
        	this.obdavoButton48.SecurityKey = null;
        	this.obdavoButton48.Size = new System.Drawing.Size(73, 0);
        	this.obdavoButton48.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49826)))))});
        	this.obdavoButton48.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton48.TabIndex = 9;
        	this.obdavoButton48.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49890);
        	this.obdavoButton48.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49890);
        	this.obdavoButton49.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
        	this.obdavoButton49.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49918);
        	this.obdavoButton49.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(49994)))))});
        	this.obdavoButton49.Location = new System.Drawing.Point(43, 2);
        	this.obdavoButton49.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1008);
        	this.obdavoButton49.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50058);
        	this.obdavoButton49.SecurityKey = null;
        	this.obdavoButton49.Size = new System.Drawing.Size(69, 0);
        	this.obdavoButton49.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50084)))))});
        	this.obdavoButton49.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton49.TabIndex = 10;
        	this.obdavoButton49.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1008);
        	this.obdavoButton49.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1008);
        	this.obdavoRibbonGroup21.Controls.Add(this.obdavoButton44);
        	this.obdavoRibbonGroup21.Controls.Add(this.obdavoButton45);
        	this.obdavoRibbonGroup21.Controls.Add(this.obdavoButton46);
        	this.obdavoRibbonGroup21.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50148);
        	this.obdavoRibbonGroup21.Location = new System.Drawing.Point(720, 3);
        	this.obdavoRibbonGroup21.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50224);
        	this.obdavoRibbonGroup21.Size = new System.Drawing.Size(140, 94);
        	this.obdavoRibbonGroup21.TabIndex = 9;
        	this.obdavoRibbonGroup21.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50260);
        	this.obdavoButton44.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
        	this.obdavoButton44.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50274);
        	this.obdavoButton44.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50350)))))});
        	this.obdavoButton44.Location = new System.Drawing.Point(35, 2);
        	this.obdavoButton44.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(860);
        	this.obdavoButton44.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50414);
        	this.obdavoButton44.SecurityKey = null;
        	this.obdavoButton44.Size = new System.Drawing.Size(69, 0);
        	this.obdavoButton44.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50440)))))});
        	this.obdavoButton44.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton44.TabIndex = 6;
        	this.obdavoButton44.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50504);
        	this.obdavoButton44.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50504);
        	this.obdavoButton45.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
        	this.obdavoButton45.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50532);
        	this.obdavoButton45.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50608)))))});
        	this.obdavoButton45.Location = new System.Drawing.Point(35, 2);
        	this.obdavoButton45.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(904);
        	this.obdavoButton45.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50672);
        	this.obdavoButton45.SecurityKey = null;
        	this.obdavoButton45.Size = new System.Drawing.Size(47, 0);
        	this.obdavoButton45.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50698)))))});
        	this.obdavoButton45.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton45.TabIndex = 7;
        	this.obdavoButton45.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(904);
        	this.obdavoButton45.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(904);
        	this.obdavoButton46.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
        	this.obdavoButton46.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50762);
        	this.obdavoButton46.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50838)))))});
        	this.obdavoButton46.Location = new System.Drawing.Point(35, 2);
        	this.obdavoButton46.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(886);
        	this.obdavoButton46.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50902);
        	this.obdavoButton46.SecurityKey = null;
        	this.obdavoButton46.Size = new System.Drawing.Size(48, 0);
        	this.obdavoButton46.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50928)))))});
        	this.obdavoButton46.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton46.TabIndex = 8;
        	this.obdavoButton46.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(886);
        	this.obdavoButton46.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(886);
        	this.obdavoRibbonGroup1.Controls.Add(this.obdavoButton29);
        	this.obdavoRibbonGroup1.Controls.Add(this.obdavoButton93);
        	this.obdavoRibbonGroup1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(50992);
        	this.obdavoRibbonGroup1.Location = new System.Drawing.Point(862, 3);
        	this.obdavoRibbonGroup1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51068);
        	this.obdavoRibbonGroup1.Size = new System.Drawing.Size(119, 94);
        	this.obdavoRibbonGroup1.TabIndex = 10;
        	this.obdavoRibbonGroup1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51102);
        	this.obdavoButton29.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
        	this.obdavoButton29.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51124);
        	this.obdavoButton29.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51200)))))});
        	this.obdavoButton29.Location = new System.Drawing.Point(14, 2);
        	this.obdavoButton29.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51264);
        	this.obdavoButton29.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51298);
        	this.obdavoButton29.SecurityKey = null;
        	this.obdavoButton29.Size = new System.Drawing.Size(89, 0);
        	this.obdavoButton29.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51324)))))});
        	this.obdavoButton29.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton29.TabIndex = 0;
        	this.obdavoButton29.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51388);
        	this.obdavoButton29.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51388);
        	this.obdavoButton93.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
        	this.obdavoButton93.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51424);
        	this.obdavoButton93.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51500)))))});
        	this.obdavoButton93.Location = new System.Drawing.Point(14, 2);
        	this.obdavoButton93.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51564);
        	this.obdavoButton93.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51598);
        	this.obdavoButton93.SecurityKey = null;
        	this.obdavoButton93.Size = new System.Drawing.Size(59, 0);
        	this.obdavoButton93.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton93.TabIndex = 6;
        	this.obdavoButton93.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51624);
        	this.obdavoButton93.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51624);
        	this.RbEntries.Controls.Add(this.obdavoRibbonGroup3);
        	this.RbEntries.Controls.Add(this.GrBonds);
        	this.RbEntries.Controls.Add(this.obdavoRibbonGroup10);
        	this.RbEntries.Controls.Add(this.TbNotes);
        	this.RbEntries.Controls.Add(this.TbNotePapersManagment);
        	this.RbEntries.Controls.Add(this.TbContracts);
        	this.RbEntries.Controls.Add(this.obdavoRibbonGroup23);
        	this.RbEntries.Controls.Add(this.obdavoRibbonGroup11);
        	this.RbEntries.Controls.Add(this.obdavoRibbonGroup28);
        	this.RbEntries.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.RbEntries.ForDatabase = true;
        	this.RbEntries.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51648);
        	this.RbEntries.IsPublic = true;
        	this.RbEntries.KeyTip = null;
        	this.RbEntries.Location = new System.Drawing.Point(0, 0);
        	this.RbEntries.MyPanel = null;
        	this.RbEntries.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51724);
        	this.RbEntries.Size = new System.Drawing.Size(1087, 101);
        	this.RbEntries.TabIndex = 0;
        	this.RbEntries.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51746);
        	this.RbEntries.Visible = false;
        	this.RbEntries.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51746);
        	this.obdavoRibbonGroup3.Controls.Add(this.obdavoButton3);
        	this.obdavoRibbonGroup3.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51764);
        	this.obdavoRibbonGroup3.Location = new System.Drawing.Point(4, 3);
        	this.obdavoRibbonGroup3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51840);
        	this.obdavoRibbonGroup3.Size = new System.Drawing.Size(51, 0);
        	this.obdavoRibbonGroup3.TabIndex = 4;
        	this.obdavoRibbonGroup3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51746);
        	this.obdavoButton3.CommandType = Dalratra.Controls.Ribbon.CommandType.Entry;
        	this.obdavoButton3.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51874);
        	this.obdavoButton3.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51950)))))});
        	this.obdavoButton3.Location = new System.Drawing.Point(4, 2);
        	this.obdavoButton3.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52012);
        	this.obdavoButton3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52040);
        	this.obdavoButton3.SecurityKey = null;
        	this.obdavoButton3.Size = new System.Drawing.Size(70, 0);
        	this.obdavoButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52064)))))});
        	this.obdavoButton3.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton3.TabIndex = 0;
        	this.obdavoButton3.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52126);
        	this.obdavoButton3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52126);
        	this.GrBonds.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52156);
        	this.GrBonds.Location = new System.Drawing.Point(57, 3);
        	this.GrBonds.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52232);
        	this.GrBonds.Size = new System.Drawing.Size(20, 0);
        	this.GrBonds.TabIndex = 7;
        	this.GrBonds.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52250);
        	this.GrBonds.DialogLauncherButtonClick += new System.EventHandler(this.GrBonds_DialogLauncherButtonClick);
        	this.obdavoRibbonGroup10.Controls.Add(this.obdavoButton20);
        	this.obdavoRibbonGroup10.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52264);
        	this.obdavoRibbonGroup10.Location = new System.Drawing.Point(79, 3);
        	this.obdavoRibbonGroup10.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52340);
        	this.obdavoRibbonGroup10.Size = new System.Drawing.Size(69, 0);
        	this.obdavoRibbonGroup10.TabIndex = 6;
        	this.obdavoRibbonGroup10.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(40038);
        	this.obdavoButton20.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
        	this.obdavoButton20.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52376);
        	this.obdavoButton20.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52452)))))});
        	this.obdavoButton20.Location = new System.Drawing.Point(4, 2);
        	this.obdavoButton20.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52516);
        	this.obdavoButton20.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52548);
        	this.obdavoButton20.SecurityKey = null;
        	this.obdavoButton20.Size = new System.Drawing.Size(100, 0);
        	this.obdavoButton20.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52574)))))});
        	this.obdavoButton20.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton20.TabIndex = 3;
        	this.obdavoButton20.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52638);
        	this.obdavoButton20.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52638);
        	this.TbNotes.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52676);
        	this.TbNotes.Location = new System.Drawing.Point(150, 3);
        	this.TbNotes.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52752);
        	this.TbNotes.Size = new System.Drawing.Size(20, 0);
        	this.TbNotes.TabIndex = 9;
        	this.TbNotes.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52770);
        	this.TbNotes.DialogLauncherButtonClick += new System.EventHandler(this.TbNotes_DialogLauncherButtonClick);
        	this.TbNotePapersManagment.Controls.Add(this.obdavoButton25);
        	this.TbNotePapersManagment.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52796);
        	this.TbNotePapersManagment.Location = new System.Drawing.Point(172, 3);
        	this.TbNotePapersManagment.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52872);
        	this.TbNotePapersManagment.Size = new System.Drawing.Size(101, 0);
        	this.TbNotePapersManagment.TabIndex = 5;
        	this.TbNotePapersManagment.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(42852);
        	this.obdavoButton25.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
        	this.obdavoButton25.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52918);
        	this.obdavoButton25.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52994)))))});
        	this.obdavoButton25.Location = new System.Drawing.Point(4, 2);
        	this.obdavoButton25.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53058);
        	this.obdavoButton25.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53098);
        	this.obdavoButton25.SecurityKey = null;
        	this.obdavoButton25.Size = new System.Drawing.Size(159, 0);
        	this.obdavoButton25.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53124)))))});
        	this.obdavoButton25.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton25.TabIndex = 5;
        	this.obdavoButton25.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53188);
        	this.obdavoButton25.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53188);
        	this.TbContracts.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53246);
        	this.TbContracts.Location = new System.Drawing.Point(275, 3);
        	this.TbContracts.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53322);
        	this.TbContracts.Size = new System.Drawing.Size(20, 0);
        	this.TbContracts.TabIndex = 12;
        	this.TbContracts.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52770);
        	this.obdavoRibbonGroup23.Controls.Add(this.obdavoButton76);
        	this.obdavoRibbonGroup23.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53348);
        	this.obdavoRibbonGroup23.Location = new System.Drawing.Point(297, 3);
        	this.obdavoRibbonGroup23.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53424);
        	this.obdavoRibbonGroup23.Size = new System.Drawing.Size(78, 0);
        	this.obdavoRibbonGroup23.TabIndex = 11;
        	this.obdavoRibbonGroup23.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(42852);
        	this.obdavoButton76.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
        	this.obdavoButton76.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53460);
        	this.obdavoButton76.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53536)))))});
        	this.obdavoButton76.Location = new System.Drawing.Point(4, 2);
        	this.obdavoButton76.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53600);
        	this.obdavoButton76.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53650);
        	this.obdavoButton76.SecurityKey = null;
        	this.obdavoButton76.Size = new System.Drawing.Size(122, 0);
        	this.obdavoButton76.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53676)))))});
        	this.obdavoButton76.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton76.TabIndex = 5;
        	this.obdavoButton76.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53740);
        	this.obdavoButton76.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53740);
        	this.obdavoRibbonGroup11.Controls.Add(this.obdavoButton71);
        	this.obdavoRibbonGroup11.Controls.Add(this.obdavoButton77);
        	this.obdavoRibbonGroup11.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53792);
        	this.obdavoRibbonGroup11.Location = new System.Drawing.Point(377, 3);
        	this.obdavoRibbonGroup11.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53868);
        	this.obdavoRibbonGroup11.Size = new System.Drawing.Size(128, 0);
        	this.obdavoRibbonGroup11.TabIndex = 10;
        	this.obdavoRibbonGroup11.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53904);
        	this.obdavoButton71.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
        	this.obdavoButton71.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53922);
        	this.obdavoButton71.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53998)))))});
        	this.obdavoButton71.Location = new System.Drawing.Point(4, 2);
        	this.obdavoButton71.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54062);
        	this.obdavoButton71.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54092);
        	this.obdavoButton71.SecurityKey = null;
        	this.obdavoButton71.Size = new System.Drawing.Size(91, 0);
        	this.obdavoButton71.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54118)))))});
        	this.obdavoButton71.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton71.TabIndex = 2;
        	this.obdavoButton71.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54182);
        	this.obdavoButton71.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54182);
        	this.obdavoButton77.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
        	this.obdavoButton77.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54216);
        	this.obdavoButton77.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54292)))))});
        	this.obdavoButton77.Location = new System.Drawing.Point(97, 2);
        	this.obdavoButton77.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54356);
        	this.obdavoButton77.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54398);
        	this.obdavoButton77.SecurityKey = null;
        	this.obdavoButton77.Size = new System.Drawing.Size(115, 0);
        	this.obdavoButton77.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54424)))))});
        	this.obdavoButton77.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton77.TabIndex = 3;
        	this.obdavoButton77.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54488);
        	this.obdavoButton77.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54488);
        	this.obdavoRibbonGroup28.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54534);
        	this.obdavoRibbonGroup28.Location = new System.Drawing.Point(507, 3);
        	this.obdavoRibbonGroup28.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54610);
        	this.obdavoRibbonGroup28.Size = new System.Drawing.Size(20, 0);
        	this.obdavoRibbonGroup28.TabIndex = 13;
        	this.obdavoRibbonGroup28.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54646);
        	this.RdReports.Controls.Add(this.obdavoRibbonGroup8);
        	this.RdReports.Controls.Add(this.obdavoRibbonGroup22);
        	this.RdReports.Controls.Add(this.obdavoRibbonGroup2);
        	this.RdReports.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.RdReports.ForDatabase = true;
        	this.RdReports.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54690);
        	this.RdReports.IsPublic = true;
        	this.RdReports.KeyTip = null;
        	this.RdReports.Location = new System.Drawing.Point(0, 0);
        	this.RdReports.MyPanel = null;
        	this.RdReports.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54766);
        	this.RdReports.Size = new System.Drawing.Size(1527, 101);
        	this.RdReports.TabIndex = 0;
        	this.RdReports.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53904);
        	this.RdReports.Visible = false;
        	this.RdReports.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(53904);
        	this.obdavoRibbonGroup8.Controls.Add(this.obdavoButton1);
        	this.obdavoRibbonGroup8.Controls.Add(this.obdavoButton4);
        	this.obdavoRibbonGroup8.Controls.Add(this.obdavoButton19);
        	this.obdavoRibbonGroup8.Controls.Add(this.obdavoButton39);
        	this.obdavoRibbonGroup8.Controls.Add(this.obdavoButton53);
        	this.obdavoRibbonGroup8.Controls.Add(this.obdavoButton68);
        	this.obdavoRibbonGroup8.Controls.Add(this.obdavoButton115);
        	this.obdavoRibbonGroup8.Controls.Add(this.SpAdvancedAccountsRp);
        	this.obdavoRibbonGroup8.Controls.Add(this.SpFinancialStatements);
        	this.obdavoRibbonGroup8.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54788);
        	this.obdavoRibbonGroup8.Location = new System.Drawing.Point(4, 3);
        	this.obdavoRibbonGroup8.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54864);
        	this.obdavoRibbonGroup8.Size = new System.Drawing.Size(512, 94);
        	this.obdavoRibbonGroup8.TabIndex = 4;
        	this.obdavoRibbonGroup8.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48182);
        	this.obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
        	this.obdavoButton1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54898);
        	this.obdavoButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(54974)))))});
        	this.obdavoButton1.Location = new System.Drawing.Point(195, 2);
        	this.obdavoButton1.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55036);
        	this.obdavoButton1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55068);
        	this.obdavoButton1.SecurityKey = null;
        	this.obdavoButton1.Size = new System.Drawing.Size(88, 0);
        	this.obdavoButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55092)))))});
        	this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton1.TabIndex = 11;
        	this.obdavoButton1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28920);
        	this.obdavoButton1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28920);
        	this.obdavoButton4.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
        	this.obdavoButton4.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55154);
        	this.obdavoButton4.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55230)))))});
        	this.obdavoButton4.Location = new System.Drawing.Point(195, 2);
        	this.obdavoButton4.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55292);
        	this.obdavoButton4.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55320);
        	this.obdavoButton4.SecurityKey = null;
        	this.obdavoButton4.Size = new System.Drawing.Size(71, 0);
        	this.obdavoButton4.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55344)))))});
        	this.obdavoButton4.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton4.TabIndex = 9;
        	this.obdavoButton4.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55406);
        	this.obdavoButton4.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55406);
        	this.obdavoButton19.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
        	this.obdavoButton19.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55436);
        	this.obdavoButton19.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55512)))))});
        	this.obdavoButton19.Location = new System.Drawing.Point(195, 2);
        	this.obdavoButton19.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55576);
        	this.obdavoButton19.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55606);
        	this.obdavoButton19.SecurityKey = null;
        	this.obdavoButton19.Size = new System.Drawing.Size(82, 0);
        	this.obdavoButton19.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55632)))))});
        	this.obdavoButton19.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton19.TabIndex = 10;
        	this.obdavoButton19.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55696);
        	this.obdavoButton19.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55696);
        	this.obdavoButton39.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
        	this.obdavoButton39.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55728);
        	this.obdavoButton39.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55804)))))});
        	this.obdavoButton39.Location = new System.Drawing.Point(195, 2);
        	this.obdavoButton39.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55868);
        	this.obdavoButton39.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55914);
        	this.obdavoButton39.SecurityKey = null;
        	this.obdavoButton39.Size = new System.Drawing.Size(111, 0);
        	this.obdavoButton39.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(55940)))))});
        	this.obdavoButton39.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton39.TabIndex = 6;
        	this.obdavoButton39.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56004);
        	this.obdavoButton39.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56004);
        	this.obdavoButton53.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
        	this.obdavoButton53.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56050);
        	this.obdavoButton53.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56126)))))});
        	this.obdavoButton53.Location = new System.Drawing.Point(195, 2);
        	this.obdavoButton53.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56190);
        	this.obdavoButton53.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56234);
        	this.obdavoButton53.SecurityKey = null;
        	this.obdavoButton53.Size = new System.Drawing.Size(121, 0);
        	this.obdavoButton53.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56260)))))});
        	this.obdavoButton53.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton53.TabIndex = 12;
        	this.obdavoButton53.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56324);
        	this.obdavoButton53.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56324);
        	this.obdavoButton68.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
        	this.obdavoButton68.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56372);
        	this.obdavoButton68.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56448)))))});
        	this.obdavoButton68.Location = new System.Drawing.Point(195, 2);
        	this.obdavoButton68.MyCommand = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56512);
        	this.obdavoButton68.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56544);
        	this.obdavoButton68.SecurityKey = null;
        	this.obdavoButton68.Size = new System.Drawing.Size(83, 0);
        	this.obdavoButton68.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
					new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56570)))))});
        	this.obdavoButton68.StartLocation = new System.Drawing.Point(0, 0);
        	this.obdavoButton68.TabIndex = 13;
        	this.obdavoButton68.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56634);
        	this.obdavoButton68.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56634);
        	this.obdavoButton115.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
        	this.obdavoButton115.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(56668);
        }
    }
}
