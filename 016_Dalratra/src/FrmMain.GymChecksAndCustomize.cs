/*
 * Configures three hidden ribbon tabs, their groups and their buttons, setting each button's id,
 * command type, images and semicolon-separated command string, and wiring dialog-launcher click
 * handlers on three customize groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Dalratra.Controls.Report;
using Dalratra.Controls.Ribbon;
using Dalratra.Classes;
using EvteRio.Windows.iGridLib;
using XPExplorerBar;
using Elegant.Ui;
using System.Web;
using System.Drawing.Drawing2D;
using System.Dynamic;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using System.Security.AccessControl;
using System.Reflection.Emit;
using VelviVan;
using System.Data.SqlTypes;
using System.Security.Cryptography;

namespace Dalratra
{
    public partial class FrmMain : MnForm
    {
        /// <summary>
        /// Button images come either from shared project resources or from this form's resource
        /// file, looked up by keys named after each control.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.obdavoButton43.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic172)});
            this.obdavoButton43.Location = new System.Drawing.Point(86, 2);
            this.obdavoButton43.MyCommand = "32664;frmEmployees;AddEmployee";
            this.obdavoButton43.Name = "obdavoButton43";
            this.obdavoButton43.SecurityKey = null;
            this.obdavoButton43.Size = new System.Drawing.Size(123, 0);
            this.obdavoButton43.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic172)});
            this.obdavoButton43.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton43.TabIndex = 19;
            this.obdavoButton43.Text = xfButton74;
            this.obdavoButton43.Word = xfButton74;
            // 
            // obdavoButton85
            // 
            this.obdavoButton85.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton85.Id = "85611";
            this.obdavoButton85.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic176)});
            this.obdavoButton85.Location = new System.Drawing.Point(86, 2);
            this.obdavoButton85.MyCommand = "32664;ReportMessages;AddCustomReport";
            this.obdavoButton85.Name = "obdavoButton85";
            this.obdavoButton85.SecurityKey = null;
            this.obdavoButton85.Size = new System.Drawing.Size(123, 0);
            this.obdavoButton85.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic176)});
            this.obdavoButton85.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton85.TabIndex = 20;
            this.obdavoButton85.Text = xfButton244;
            this.obdavoButton85.Word = xfButton244;
            // 
            // obdavoButton89
            // 
            this.obdavoButton89.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton89.Id = "85659";
            this.obdavoButton89.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic199)});
            this.obdavoButton89.Location = new System.Drawing.Point(86, 2);
            this.obdavoButton89.MyCommand = "32664;ReportsForm;customReports";
            this.obdavoButton89.Name = "obdavoButton89";
            this.obdavoButton89.SecurityKey = null;
            this.obdavoButton89.Size = new System.Drawing.Size(59, 0);
            this.obdavoButton89.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic199)});
            this.obdavoButton89.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton89.TabIndex = 21;
            this.obdavoButton89.Text = xfButton245;
            this.obdavoButton89.Word = xfButton245;
            // 
            // TbGym
            // 
            this.TbGym.Controls.Add(this.obdavoRibbonGroup24);
            this.TbGym.Controls.Add(this.obdavoRibbonGroup25);
            this.TbGym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbGym.ForDatabase = true;
            this.TbGym.Id = "85711";
            this.TbGym.IsPublic = true;
            this.TbGym.KeyTip = null;
            this.TbGym.Location = new System.Drawing.Point(0, 0);
            this.TbGym.MyPanel = null;
            this.TbGym.Name = "TbGym";
            this.TbGym.Size = new System.Drawing.Size(1511, 101);
            this.TbGym.TabIndex = 0;
            this.TbGym.Text = xfTab59;
            this.TbGym.Visible = false;
            this.TbGym.Word = xfTab59;
            // 
            // obdavoRibbonGroup24
            // 
            this.obdavoRibbonGroup24.Controls.Add(this.obdavoButton82);
            this.obdavoRibbonGroup24.Controls.Add(this.obdavoButton107);
            this.obdavoRibbonGroup24.Controls.Add(this.obdavoButton106);
            this.obdavoRibbonGroup24.Controls.Add(this.obdavoButton105);
            this.obdavoRibbonGroup24.Controls.Add(this.obdavoButton80);
            this.obdavoRibbonGroup24.Controls.Add(this.obdavoButton79);
            this.obdavoRibbonGroup24.Id = "85811";
            this.obdavoRibbonGroup24.Location = new System.Drawing.Point(4, 3);
            this.obdavoRibbonGroup24.Name = "obdavoRibbonGroup24";
            this.obdavoRibbonGroup24.Size = new System.Drawing.Size(343, 94);
            this.obdavoRibbonGroup24.TabIndex = 6;
            this.obdavoRibbonGroup24.Word = WordUiGroup2;
            // 
            // obdavoButton82
            // 
            this.obdavoButton82.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton82.Id = "85923";
            this.obdavoButton82.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton82.LargeImages"))))});
            this.obdavoButton82.Location = new System.Drawing.Point(106, 2);
            this.obdavoButton82.MyCommand = "959112;WorkReports;ShowComeDept";
            this.obdavoButton82.Name = "obdavoButton82";
            this.obdavoButton82.SecurityKey = null;
            this.obdavoButton82.Size = new System.Drawing.Size(103, 0);
            this.obdavoButton82.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton82.SmallImages"))))});
            this.obdavoButton82.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton82.TabIndex = 4;
            this.obdavoButton82.Text = xfButton35;
            this.obdavoButton82.Word = xfButton35;
            // 
            // obdavoButton107
            // 
            this.obdavoButton107.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton107.Id = "85965";
            this.obdavoButton107.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton107.LargeImages"))))});
            this.obdavoButton107.Location = new System.Drawing.Point(106, 2);
            this.obdavoButton107.MyCommand = "959112;WorkReports;ShowOutDept";
            this.obdavoButton107.Name = "obdavoButton107";
            this.obdavoButton107.SecurityKey = null;
            this.obdavoButton107.Size = new System.Drawing.Size(59, 0);
            this.obdavoButton107.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton107.SmallImages"))))});
            this.obdavoButton107.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton107.TabIndex = 11;
            this.obdavoButton107.Text = xfButton290;
            this.obdavoButton107.Word = xfButton290;
            // 
            // obdavoButton106
            // 
            this.obdavoButton106.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton106.Id = "86011";
            this.obdavoButton106.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton106.LargeImages"))))});
            this.obdavoButton106.Location = new System.Drawing.Point(106, 2);
            this.obdavoButton106.MyCommand = "959112;WorkReports;ShowLeaveDept";
            this.obdavoButton106.Name = "obdavoButton106";
            this.obdavoButton106.SecurityKey = null;
            this.obdavoButton106.Size = new System.Drawing.Size(65, 0);
            this.obdavoButton106.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton106.SmallImages"))))});
            this.obdavoButton106.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton106.TabIndex = 10;
            this.obdavoButton106.Text = xfButton289;
            this.obdavoButton106.Word = xfButton289;
            // 
            // obdavoButton105
            // 
            this.obdavoButton105.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton105.Id = "86074";
            this.obdavoButton105.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton105.LargeImages"))))});
            this.obdavoButton105.Location = new System.Drawing.Point(106, 2);
            this.obdavoButton105.MyCommand = "959112;WorkReports;ShowUnknowDept";
            this.obdavoButton105.Name = "obdavoButton105";
            this.obdavoButton105.SecurityKey = null;
            this.obdavoButton105.Size = new System.Drawing.Size(130, 0);
            this.obdavoButton105.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton105.SmallImages"))))});
            this.obdavoButton105.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton105.TabIndex = 8;
            this.obdavoButton105.Text = xfButton88;
            this.obdavoButton105.Visible = false;
            this.obdavoButton105.Word = xfButton88;
            // 
            // obdavoButton80
            // 
            this.obdavoButton80.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton80.Id = "86136";
            this.obdavoButton80.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton80.LargeImages"))))});
            this.obdavoButton80.Location = new System.Drawing.Point(106, 2);
            this.obdavoButton80.MyCommand = "959112;WorkReports;ShowRemoteDept";
            this.obdavoButton80.Name = "obdavoButton80";
            this.obdavoButton80.SecurityKey = null;
            this.obdavoButton80.Size = new System.Drawing.Size(102, 0);
            this.obdavoButton80.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton80.SmallImages1"))))});
            this.obdavoButton80.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton80.TabIndex = 8;
            this.obdavoButton80.Text = xfButton48;
            this.obdavoButton80.Visible = false;
            this.obdavoButton80.Word = xfButton48;
            // 
            // obdavoButton79
            // 
            this.obdavoButton79.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton79.Id = "86148";
            this.obdavoButton79.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton79.LargeImages"))))});
            this.obdavoButton79.Location = new System.Drawing.Point(106, 2);
            this.obdavoButton79.MyCommand = "959112;WorkReports;ExchangeData";
            this.obdavoButton79.Name = "obdavoButton79";
            this.obdavoButton79.SecurityKey = null;
            this.obdavoButton79.Size = new System.Drawing.Size(71, 0);
            this.obdavoButton79.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton79.SmallImages2"))))});
            this.obdavoButton79.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton79.TabIndex = 7;
            this.obdavoButton79.Text = xfButton34;
            this.obdavoButton79.Word = xfButton34;
            // 
            // obdavoRibbonGroup25
            // 
            this.obdavoRibbonGroup25.Controls.Add(this.obdavoButton81);
            this.obdavoRibbonGroup25.Controls.Add(this.obdavoButton142);
            this.obdavoRibbonGroup25.Id = "85855";
            this.obdavoRibbonGroup25.Location = new System.Drawing.Point(349, 3);
            this.obdavoRibbonGroup25.Name = "obdavoRibbonGroup25";
            this.obdavoRibbonGroup25.Size = new System.Drawing.Size(162, 94);
            this.obdavoRibbonGroup25.TabIndex = 7;
            this.obdavoRibbonGroup25.Word = WordUiGroup3;
            // 
            // obdavoButton81
            // 
            this.obdavoButton81.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton81.Id = "85867";
            this.obdavoButton81.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton81.LargeImages"))))});
            this.obdavoButton81.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton81.MyCommand = "959112;WorkReports;ExportEmployeesToGym";
            this.obdavoButton81.Name = "obdavoButton81";
            this.obdavoButton81.SecurityKey = null;
            this.obdavoButton81.Size = new System.Drawing.Size(107, 0);
            this.obdavoButton81.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton81.SmallImages"))))});
            this.obdavoButton81.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton81.TabIndex = 3;
            this.obdavoButton81.Text = xfButton33;
            this.obdavoButton81.Word = xfButton33;
            // 
            // obdavoButton142
            // 
            this.obdavoButton142.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton142.Id = "85884";
            this.obdavoButton142.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic098)});
            this.obdavoButton142.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton142.MyCommand = "959112;WorkReports;ExportFingerToGym";
            this.obdavoButton142.Name = "obdavoButton142";
            this.obdavoButton142.SecurityKey = null;
            this.obdavoButton142.Size = new System.Drawing.Size(158, 0);
            this.obdavoButton142.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic098)});
            this.obdavoButton142.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton142.TabIndex = 4;
            this.obdavoButton142.Text = xfButton969;
            this.obdavoButton142.Word = xfButton969;
            // 
            // TbChecks
            // 
            this.TbChecks.Controls.Add(this.RbEmportedChecks);
            this.TbChecks.Controls.Add(this.RbExportedChecks);
            this.TbChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbChecks.ForDatabase = true;
            this.TbChecks.Id = "86394";
            this.TbChecks.IsPublic = true;
            this.TbChecks.KeyTip = null;
            this.TbChecks.Location = new System.Drawing.Point(0, 0);
            this.TbChecks.MyPanel = null;
            this.TbChecks.Name = "TbChecks";
            this.TbChecks.Size = new System.Drawing.Size(975, 101);
            this.TbChecks.TabIndex = 0;
            this.TbChecks.Text = xfTab62;
            this.TbChecks.Visible = false;
            this.TbChecks.Word = xfTab62;
            // 
            // RbEmportedChecks
            // 
            this.RbEmportedChecks.Controls.Add(this.obdavoButton56);
            this.RbEmportedChecks.Controls.Add(this.obdavoButton57);
            this.RbEmportedChecks.Controls.Add(this.obdavoButton58);
            this.RbEmportedChecks.Controls.Add(this.obdavoButton59);
            this.RbEmportedChecks.Controls.Add(this.obdavoButton60);
            this.RbEmportedChecks.Controls.Add(this.obdavoButton61);
            this.RbEmportedChecks.Controls.Add(this.obdavoButton62);
            this.RbEmportedChecks.Id = "86508";
            this.RbEmportedChecks.Location = new System.Drawing.Point(4, 3);
            this.RbEmportedChecks.Name = "RbEmportedChecks";
            this.RbEmportedChecks.Size = new System.Drawing.Size(455, 0);
            this.RbEmportedChecks.TabIndex = 1;
            this.RbEmportedChecks.Word = xfTab62;
            // 
            // obdavoButton56
            // 
            this.obdavoButton56.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton56.Id = "86620";
            this.obdavoButton56.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton56.LargeImages"))))});
            this.obdavoButton56.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton56.MyCommand = "959259;EmptyCheckOuts;ShowSalesCheckOut";
            this.obdavoButton56.Name = "obdavoButton56";
            this.obdavoButton56.SecurityKey = null;
            this.obdavoButton56.Size = new System.Drawing.Size(86, 0);
            this.obdavoButton56.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton56.SmallImages"))))});
            this.obdavoButton56.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton56.TabIndex = 7;
            this.obdavoButton56.Text = xfButton50;
            this.obdavoButton56.Word = xfButton50;
            // 
            // obdavoButton57
            // 
            this.obdavoButton57.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton57.Id = "86652";
            this.obdavoButton57.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton57.LargeImages"))))});
            this.obdavoButton57.Location = new System.Drawing.Point(92, 2);
            this.obdavoButton57.MyCommand = "959259;EmptyCheckOuts;ShowLateCheckOut";
            this.obdavoButton57.Name = "obdavoButton57";
            this.obdavoButton57.SecurityKey = null;
            this.obdavoButton57.Size = new System.Drawing.Size(88, 0);
            this.obdavoButton57.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton57.SmallImages"))))});
            this.obdavoButton57.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton57.TabIndex = 8;
            this.obdavoButton57.Text = xfButton51;
            this.obdavoButton57.Word = xfButton51;
            // 
            // obdavoButton58
            // 
            this.obdavoButton58.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton58.Id = "86684";
            this.obdavoButton58.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton58.LargeImages"))))});
            this.obdavoButton58.Location = new System.Drawing.Point(182, 2);
            this.obdavoButton58.MyCommand = "959259;EmptyCheckOuts;ShowSalonCheckOut";
            this.obdavoButton58.Name = "obdavoButton58";
            this.obdavoButton58.SecurityKey = null;
            this.obdavoButton58.Size = new System.Drawing.Size(85, 0);
            this.obdavoButton58.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton58.SmallImages"))))});
            this.obdavoButton58.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton58.TabIndex = 9;
            this.obdavoButton58.Text = xfButton52;
            this.obdavoButton58.Word = xfButton52;
            // 
            // obdavoButton59
            // 
            this.obdavoButton59.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton59.Id = "86716";
            this.obdavoButton59.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton59.LargeImages"))))});
            this.obdavoButton59.Location = new System.Drawing.Point(269, 2);
            this.obdavoButton59.MyCommand = "959259;EmptyCheckOuts;ShowInternetServicesCheckOut";
            this.obdavoButton59.Name = "obdavoButton59";
            this.obdavoButton59.SecurityKey = null;
            this.obdavoButton59.Size = new System.Drawing.Size(129, 0);
            this.obdavoButton59.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton59.SmallImages"))))});
            this.obdavoButton59.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton59.TabIndex = 10;
            this.obdavoButton59.Text = xfButton55;
            this.obdavoButton59.Word = xfButton55;
            // 
            // obdavoButton60
            // 
            this.obdavoButton60.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton60.Id = "86748";
            this.obdavoButton60.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton60.LargeImages"))))});
            this.obdavoButton60.Location = new System.Drawing.Point(400, 2);
            this.obdavoButton60.MyCommand = "959259;EmptyCheckOuts;ShowCompanyServicesCheckOut";
            this.obdavoButton60.Name = "obdavoButton60";
            this.obdavoButton60.SecurityKey = null;
            this.obdavoButton60.Size = new System.Drawing.Size(138, 0);
            this.obdavoButton60.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton60.SmallImages"))))});
            this.obdavoButton60.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton60.TabIndex = 11;
            this.obdavoButton60.Text = xfButton58;
            this.obdavoButton60.Word = xfButton58;
            // 
            // obdavoButton61
            // 
            this.obdavoButton61.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton61.Id = "86780";
            this.obdavoButton61.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton61.LargeImages"))))});
            this.obdavoButton61.Location = new System.Drawing.Point(540, 2);
            this.obdavoButton61.MyCommand = "959259;EmptyCheckOuts;ShowOthersCheckOut";
            this.obdavoButton61.Name = "obdavoButton61";
            this.obdavoButton61.SecurityKey = null;
            this.obdavoButton61.Size = new System.Drawing.Size(81, 0);
            this.obdavoButton61.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton61.SmallImages"))))});
            this.obdavoButton61.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton61.TabIndex = 12;
            this.obdavoButton61.Text = xfButton59;
            this.obdavoButton61.Word = xfButton59;
            // 
            // obdavoButton62
            // 
            this.obdavoButton62.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton62.Id = "86812";
            this.obdavoButton62.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton62.LargeImages"))))});
            this.obdavoButton62.Location = new System.Drawing.Point(623, 2);
            this.obdavoButton62.MyCommand = "959259;EmptyCheckOuts;ShowInternalCheckOut";
            this.obdavoButton62.Name = "obdavoButton62";
            this.obdavoButton62.SecurityKey = null;
            this.obdavoButton62.Size = new System.Drawing.Size(146, 0);
            this.obdavoButton62.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton62.SmallImages1"))))});
            this.obdavoButton62.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton62.TabIndex = 13;
            this.obdavoButton62.Text = xfButton53;
            this.obdavoButton62.Word = xfButton53;
            // 
            // RbExportedChecks
            // 
            this.RbExportedChecks.Controls.Add(this.obdavoButton63);
            this.RbExportedChecks.Controls.Add(this.obdavoButton64);
            this.RbExportedChecks.Controls.Add(this.obdavoButton65);
            this.RbExportedChecks.Controls.Add(this.obdavoButton66);
            this.RbExportedChecks.Id = "86844";
            this.RbExportedChecks.Location = new System.Drawing.Point(461, 3);
            this.RbExportedChecks.Name = "RbExportedChecks";
            this.RbExportedChecks.Size = new System.Drawing.Size(288, 0);
            this.RbExportedChecks.TabIndex = 0;
            this.RbExportedChecks.Word = xfTab62;
            // 
            // obdavoButton63
            // 
            this.obdavoButton63.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton63.Id = "86956";
            this.obdavoButton63.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton63.LargeImages"))))});
            this.obdavoButton63.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton63.MyCommand = "959259;EmptyCheckOuts;SalesCheckOut";
            this.obdavoButton63.Name = "obdavoButton63";
            this.obdavoButton63.SecurityKey = null;
            this.obdavoButton63.Size = new System.Drawing.Size(67, 0);
            this.obdavoButton63.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton63.SmallImages"))))});
            this.obdavoButton63.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton63.TabIndex = 8;
            this.obdavoButton63.Text = xfButton60;
            this.obdavoButton63.Word = xfButton60;
            // 
            // obdavoButton64
            // 
            this.obdavoButton64.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton64.Id = "86988";
            this.obdavoButton64.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton64.LargeImages"))))});
            this.obdavoButton64.Location = new System.Drawing.Point(73, 2);
            this.obdavoButton64.MyCommand = "959259;EmptyCheckOuts;SalonCheckOut";
            this.obdavoButton64.Name = "obdavoButton64";
            this.obdavoButton64.SecurityKey = null;
            this.obdavoButton64.Size = new System.Drawing.Size(155, 0);
            this.obdavoButton64.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton64.SmallImages"))))});
            this.obdavoButton64.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton64.TabIndex = 9;
            this.obdavoButton64.Text = xfButton61;
            this.obdavoButton64.Word = xfButton61;
            // 
            // obdavoButton65
            // 
            this.obdavoButton65.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton65.Id = "87020";
            this.obdavoButton65.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton65.LargeImages"))))});
            this.obdavoButton65.Location = new System.Drawing.Point(230, 2);
            this.obdavoButton65.MyCommand = "959259;EmptyCheckOuts;GymCheckOut";
            this.obdavoButton65.Name = "obdavoButton65";
            this.obdavoButton65.SecurityKey = null;
            this.obdavoButton65.Size = new System.Drawing.Size(115, 0);
            this.obdavoButton65.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton65.SmallImages"))))});
            this.obdavoButton65.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton65.TabIndex = 10;
            this.obdavoButton65.Text = xfButton62;
            this.obdavoButton65.Word = xfButton62;
            // 
            // obdavoButton66
            // 
            this.obdavoButton66.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton66.Id = "87052";
            this.obdavoButton66.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton66.LargeImages"))))});
            this.obdavoButton66.Location = new System.Drawing.Point(347, 2);
            this.obdavoButton66.MyCommand = "959259;EmptyCheckOuts;SalonCheckOut";
            this.obdavoButton66.Name = "obdavoButton66";
            this.obdavoButton66.SecurityKey = null;
            this.obdavoButton66.Size = new System.Drawing.Size(121, 0);
            this.obdavoButton66.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton66.SmallImages"))))});
            this.obdavoButton66.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton66.TabIndex = 11;
            this.obdavoButton66.Text = xfButton57;
            this.obdavoButton66.Word = xfButton57;
            // 
            // RbCustomize
            // 
            this.RbCustomize.Controls.Add(this.GrCustomize);
            this.RbCustomize.Controls.Add(this.GrCustomOperations);
            this.RbCustomize.Controls.Add(this.GrCustomReports);
            this.RbCustomize.Controls.Add(this.GrCustomMessages);
            this.RbCustomize.Controls.Add(this.GrCutomizeEdit);
            this.RbCustomize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RbCustomize.ForDatabase = true;
            this.RbCustomize.Id = "87068";
            this.RbCustomize.IsPublic = true;
            this.RbCustomize.KeyTip = null;
            this.RbCustomize.Location = new System.Drawing.Point(0, 0);
            this.RbCustomize.MyPanel = null;
            this.RbCustomize.Name = "RbCustomize";
            this.RbCustomize.Size = new System.Drawing.Size(1551, 101);
            this.RbCustomize.TabIndex = 0;
            this.RbCustomize.Text = xfTab18;
            this.RbCustomize.Visible = false;
            this.RbCustomize.Word = xfTab18;
            // 
            // GrCustomize
            // 
            this.GrCustomize.Id = "87170";
            this.GrCustomize.Location = new System.Drawing.Point(4, 3);
            this.GrCustomize.Name = "GrCustomize";
            this.GrCustomize.Size = new System.Drawing.Size(20, 94);
            this.GrCustomize.TabIndex = 10;
            this.GrCustomize.Word = WordUiGroup2;
            this.GrCustomize.DialogLauncherButtonClick += new System.EventHandler(this.GrCustomize_DialogLauncherButtonClick);
            // 
            // GrCustomOperations
            // 
            this.GrCustomOperations.Id = "87272";
            this.GrCustomOperations.Location = new System.Drawing.Point(26, 3);
            this.GrCustomOperations.Name = "GrCustomOperations";
            this.GrCustomOperations.Size = new System.Drawing.Size(20, 94);
            this.GrCustomOperations.TabIndex = 12;
            this.GrCustomOperations.Word = WordUiGroup7;
            this.GrCustomOperations.DialogLauncherButtonClick += new System.EventHandler(this.GrCustomOperations_DialogLauncherButtonClick);
            // 
            // GrCustomReports
            // 
            this.GrCustomReports.Id = "87388";
            this.GrCustomReports.Location = new System.Drawing.Point(48, 3);
            this.GrCustomReports.Name = "GrCustomReports";
            this.GrCustomReports.Size = new System.Drawing.Size(20, 94);
            this.GrCustomReports.TabIndex = 13;
            this.GrCustomReports.Word = WordUiGroup3;
            this.GrCustomReports.DialogLauncherButtonClick += new System.EventHandler(this.GrCustomReports_DialogLauncherButtonClick);
            // 
            // GrCustomMessages
            // 
            this.GrCustomMessages.Id = "87498";
            this.GrCustomMessages.Location = new System.Drawing.Point(70, 3);
            this.GrCustomMessages.Name = "GrCustomMessages";
            this.GrCustomMessages.Size = new System.Drawing.Size(20, 94);
            this.GrCustomMessages.TabIndex = 14;
            this.GrCustomMessages.Word = WordUiGroup4;
            // 
            // GrCutomizeEdit
            // 
            this.GrCutomizeEdit.Controls.Add(this.obdavoButton88);
            this.GrCutomizeEdit.Controls.Add(this.obdavoButton40);
            this.GrCutomizeEdit.Controls.Add(this.obdavoButton99);
            this.GrCutomizeEdit.Controls.Add(this.obdavoButton109);
            this.GrCutomizeEdit.Controls.Add(this.obdavoButton118);
            this.GrCutomizeEdit.Controls.Add(this.obdavoButton120);
            this.GrCutomizeEdit.Id = "87630";
            this.GrCutomizeEdit.Location = new System.Drawing.Point(92, 3);
            this.GrCutomizeEdit.Name = "GrCutomizeEdit";
            this.GrCutomizeEdit.Size = new System.Drawing.Size(317, 94);
            this.GrCutomizeEdit.TabIndex = 11;
            this.GrCutomizeEdit.Word = WordUiGroup1;
            // 
            // obdavoButton88
            // 
            this.obdavoButton88.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton88.Id = "87738";
            this.obdavoButton88.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton88.LargeImages"))))});
            this.obdavoButton88.Location = new System.Drawing.Point(98, 2);
            this.obdavoButton88.MyCommand = "95389;DailyProg;DailyProg";
            this.obdavoButton88.Name = "obdavoButton88";
            this.obdavoButton88.SecurityKey = null;
            this.obdavoButton88.Size = new System.Drawing.Size(68, 0);
            this.obdavoButton88.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton88.TabIndex = 4;
            this.obdavoButton88.Text = xfButton233;
            this.obdavoButton88.Word = xfButton233;
            // 
            // obdavoButton40
            // 
            this.obdavoButton40.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton40.Id = "87754";
            this.obdavoButton40.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton40.LargeImages"))))});
            this.obdavoButton40.Location = new System.Drawing.Point(98, 2);
            this.obdavoButton40.MyCommand = "95389;DailyProg;Operation";
            this.obdavoButton40.Name = "obdavoButton40";
            this.obdavoButton40.SecurityKey = null;
            this.obdavoButton40.Size = new System.Drawing.Size(95, 0);
            this.obdavoButton40.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton40.TabIndex = 5;
            this.obdavoButton40.Text = xfButton75;
            this.obdavoButton40.Word = xfButton75;
            // 
            // obdavoButton99
            // 
            this.obdavoButton99.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton99.Id = "87798";
            this.obdavoButton99.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton99.LargeImages"))))});
            this.obdavoButton99.Location = new System.Drawing.Point(98, 2);
        }
    }
}
