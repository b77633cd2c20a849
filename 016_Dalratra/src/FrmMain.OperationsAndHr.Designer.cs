using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using System.Management;

using Excel = Microsoft.Office.Interop.Excel;
using EvteRio.Windows.iGridLib;


using Dalratra.Classes;
using Dalratra.Controls;

using Elegant.Ui;

using Microsoft.Office.Interop.Word;

using DeviceManager;

using FastReport;




using System.Web.UI.WebControls;

using SignClient;

namespace Dalratra
{
    public partial class FrmMain
    {
        private void InitializeComponentPart5()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.obdavoButton115.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("з0╙║╓пo7▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton115.Location = new System.Drawing.Point(195, 2);
            this.obdavoButton115.MyCommand = "BtEmployeeContract";
            this.obdavoButton115.Name = "obdavoButton115";
            this.obdavoButton115.SecurityKey = null;
            this.obdavoButton115.Size = new System.Drawing.Size(83, 0);
            this.obdavoButton115.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("з0╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton115.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton115.TabIndex = 15;
            this.obdavoButton115.Text = "╪сио";
            this.obdavoButton115.Word = "╪сио";
            this.SpAdvancedAccountsRp.Enabled = false;
            this.SpAdvancedAccountsRp.Id = "╧▌ч▌4";
            this.SpAdvancedAccountsRp.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.SpAdvancedAccountsRp.Location = new System.Drawing.Point(195, 2);
            this.SpAdvancedAccountsRp.Name = "SpAdvancedAccountsRp";
            this.SpAdvancedAccountsRp.PrepareChildItems = true;
            this.SpAdvancedAccountsRp.Size = new System.Drawing.Size(66, 0);
            this.SpAdvancedAccountsRp.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.SpAdvancedAccountsRp.TabIndex = 20;
            this.SpAdvancedAccountsRp.Text = "╙╫";
            this.SpAdvancedAccountsRp.Word = "╙╫";
            this.SpFinancialStatements.Enabled = false;
            this.SpFinancialStatements.Id = "╧▌ч▌6";
            this.SpFinancialStatements.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic146)))});
            this.SpFinancialStatements.Location = new System.Drawing.Point(195, 2);
            this.SpFinancialStatements.Name = "SpFinancialStatements";
            this.SpFinancialStatements.PrepareChildItems = true;
            this.SpFinancialStatements.Size = new System.Drawing.Size(115, 0);
            this.SpFinancialStatements.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.SpFinancialStatements.TabIndex = 22;
            this.SpFinancialStatements.Text = "ющз╫н╙рез░Ф";
            this.SpFinancialStatements.Word = "ющз╫н╙рез░Ф";
            this.obdavoRibbonGroup22.Controls.Add(this.obdavoButton15);
            this.obdavoRibbonGroup22.Controls.Add(this.obdavoButton17);
            this.obdavoRibbonGroup22.Controls.Add(this.obdavoButton12);
            this.obdavoRibbonGroup22.Controls.Add(this.obdavoButton67);
            this.obdavoRibbonGroup22.Controls.Add(this.obdavoButton70);
            this.obdavoRibbonGroup22.Controls.Add(this.SpAdvancedItemsRp);
            this.obdavoRibbonGroup22.Id = "╧▌╒▌3";
            this.obdavoRibbonGroup22.Location = new System.Drawing.Point(518, 3);
            this.obdavoRibbonGroup22.Name = "obdavoRibbonGroup22";
            this.obdavoRibbonGroup22.Size = new System.Drawing.Size(317, 94);
            this.obdavoRibbonGroup22.TabIndex = 6;
            this.obdavoRibbonGroup22.Word = "бЦ╨╠ез░Ф";
            this.obdavoButton15.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton15.Id = "╧з╒з3";
            this.obdavoButton15.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton15.Location = new System.Drawing.Point(107, 2);
            this.obdavoButton15.MyCommand = "BtRptFrmExportAllSalaryData";
            this.obdavoButton15.Name = "obdavoButton15";
            this.obdavoButton15.SecurityKey = null;
            this.obdavoButton15.Size = new System.Drawing.Size(101, 0);
            this.obdavoButton15.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton15.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton15.TabIndex = 0;
            this.obdavoButton15.Text = "╩я╕я║Е";
            this.obdavoButton15.Word = "╩я╕я║Е";
            this.obdavoButton17.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton17.Id = "╧з╒з5";
            this.obdavoButton17.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton17.Location = new System.Drawing.Point(107, 2);
            this.obdavoButton17.MyCommand = "BtRptFrmPayrollSummary";
            this.obdavoButton17.Name = "obdavoButton17";
            this.obdavoButton17.SecurityKey = null;
            this.obdavoButton17.Size = new System.Drawing.Size(99, 0);
            this.obdavoButton17.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton17.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton17.TabIndex = 1;
            this.obdavoButton17.Text = "╨бют╥Тю└";
            this.obdavoButton17.Word = "╨бют╥Тю└";
            this.obdavoButton12.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton12.Id = "╧з╒з4";
            this.obdavoButton12.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton12.Location = new System.Drawing.Point(107, 2);
            this.obdavoButton12.MyCommand = "RepFrmEmployeesSalary";
            this.obdavoButton12.Name = "obdavoButton12";
            this.obdavoButton12.SecurityKey = null;
            this.obdavoButton12.Size = new System.Drawing.Size(66, 0);
            this.obdavoButton12.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton12.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton12.TabIndex = 13;
            this.obdavoButton12.Text = "╫хюжірюл";
            this.obdavoButton12.Word = "╫хюжірюл";
            this.obdavoButton67.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton67.Id = "╧з╒з6";
            this.obdavoButton67.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton67.Location = new System.Drawing.Point(107, 2);
            this.obdavoButton67.MyCommand = "BtRptFrmWpsalsEmployeeReal";
            this.obdavoButton67.Name = "obdavoButton67";
            this.obdavoButton67.SecurityKey = null;
            this.obdavoButton67.Size = new System.Drawing.Size(69, 0);
            this.obdavoButton67.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton67.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton67.TabIndex = 14;
            this.obdavoButton67.Text = "╩╡╔у┴лбё";
            this.obdavoButton67.Word = "╩╡╔у┴лбё";
            this.obdavoButton70.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton70.Id = "╧з╒з7";
            this.obdavoButton70.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton70.Location = new System.Drawing.Point(107, 2);
            this.obdavoButton70.MyCommand = "BtRptFrmHrWorkedHours";
            this.obdavoButton70.Name = "obdavoButton70";
            this.obdavoButton70.SecurityKey = null;
            this.obdavoButton70.Size = new System.Drawing.Size(82, 0);
            this.obdavoButton70.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton70.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton70.TabIndex = 15;
            this.obdavoButton70.Text = "╫У╙угэ╕И";
            this.obdavoButton70.Word = "╫У╙угэ╕И";
            this.SpAdvancedItemsRp.Enabled = false;
            this.SpAdvancedItemsRp.Id = "╧▌ч▌3";
            this.SpAdvancedItemsRp.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.SpAdvancedItemsRp.Location = new System.Drawing.Point(107, 2);
            this.SpAdvancedItemsRp.Name = "SpAdvancedItemsRp";
            this.SpAdvancedItemsRp.PrepareChildItems = true;
            this.SpAdvancedItemsRp.Size = new System.Drawing.Size(66, 0);
            this.SpAdvancedItemsRp.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.SpAdvancedItemsRp.TabIndex = 18;
            this.SpAdvancedItemsRp.Text = "╙╫";
            this.SpAdvancedItemsRp.Word = "╙╫";
            this.obdavoRibbonGroup2.Controls.Add(this.obdavoButton14);
            this.obdavoRibbonGroup2.Id = "╧▌╒▌2";
            this.obdavoRibbonGroup2.Location = new System.Drawing.Point(837, 3);
            this.obdavoRibbonGroup2.Name = "obdavoRibbonGroup2";
            this.obdavoRibbonGroup2.Size = new System.Drawing.Size(65, 94);
            this.obdavoRibbonGroup2.TabIndex = 7;
            this.obdavoRibbonGroup2.Word = "ц╩юп";
            this.obdavoButton14.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton14.Id = "╧з╒з2";
            this.obdavoButton14.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton14.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton14.MyCommand = "BtDrawRefresh";
            this.obdavoButton14.Name = "obdavoButton14";
            this.obdavoButton14.SecurityKey = null;
            this.obdavoButton14.Size = new System.Drawing.Size(87, 0);
            this.obdavoButton14.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton14.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton14.TabIndex = 2;
            this.obdavoButton14.Text = "╙зыш";
            this.obdavoButton14.Word = "╙зыш";
            this.RbOperations.Controls.Add(this.GrManufacturing);
            this.RbOperations.Controls.Add(this.RbManufatureBills);
            this.RbOperations.Controls.Add(this.RbExpensesDistribution);
            this.RbOperations.Controls.Add(this.obdavoRibbonGroup29);
            this.RbOperations.Controls.Add(this.RbBorrow);
            this.RbOperations.Controls.Add(this.obdavoRibbonGroup13);
            this.RbOperations.Controls.Add(this.GrTransfers);
            this.RbOperations.Controls.Add(this.GrWorkFlows);
            this.RbOperations.Controls.Add(this.obdavoRibbonGroup32);
            this.RbOperations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RbOperations.ForDatabase = true;
            this.RbOperations.Id = "╧▌ч▌1";
            this.RbOperations.IsPublic = true;
            this.RbOperations.KeyTip = null;
            this.RbOperations.Location = new System.Drawing.Point(0, 0);
            this.RbOperations.MyPanel = null;
            this.RbOperations.Name = "RbOperations";
            this.RbOperations.Size = new System.Drawing.Size(1487, 101);
            this.RbOperations.TabIndex = 0;
            this.RbOperations.Text = "╕кючг║";
            this.RbOperations.Visible = false;
            this.RbOperations.Word = "╕кючг║";
            this.GrManufacturing.Controls.Add(this.obdavoButton90);
            this.GrManufacturing.Controls.Add(this.obdavoButton143);
            this.GrManufacturing.Controls.Add(this.obdavoButton156);
            this.GrManufacturing.Controls.Add(this.BtManufactureAdvanced);
            this.GrManufacturing.Id = "╧▌╒▌8";
            this.GrManufacturing.Location = new System.Drawing.Point(4, 3);
            this.GrManufacturing.Name = "GrManufacturing";
            this.GrManufacturing.Size = new System.Drawing.Size(270, 94);
            this.GrManufacturing.TabIndex = 10;
            this.GrManufacturing.Word = "╧ы╧го╠╢и╨ч";
            this.obdavoButton90.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton90.Id = "╧з╒з8";
            this.obdavoButton90.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton90.Location = new System.Drawing.Point(76, 2);
            this.obdavoButton90.MyCommand = "BtFrmManufactureOperations";
            this.obdavoButton90.Name = "obdavoButton90";
            this.obdavoButton90.SecurityKey = null;
            this.obdavoButton90.Size = new System.Drawing.Size(106, 0);
            this.obdavoButton90.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton90.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton90.TabIndex = 4;
            this.obdavoButton90.Text = "╒ыюё╩╡мщ";
            this.obdavoButton90.Word = "╒ыюё╩╡мщ";
            this.obdavoButton143.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton143.Id = "╧з╒з9";
            this.obdavoButton143.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton143.Location = new System.Drawing.Point(76, 2);
            this.obdavoButton143.MyCommand = "BtFrmManufactureAccount";
            this.obdavoButton143.Name = "obdavoButton143";
            this.obdavoButton143.SecurityKey = null;
            this.obdavoButton143.Size = new System.Drawing.Size(108, 0);
            this.obdavoButton143.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton143.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton143.TabIndex = 10;
            this.obdavoButton143.Text = "╠ь╝н╩й╕яжи┤╙нб";
            this.obdavoButton143.Word = "╠ь╝н╩й╕яжи┤╙нб";
            this.obdavoButton156.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton156.Id = "╧з╒з10";
            this.obdavoButton156.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic183)))});
            this.obdavoButton156.Location = new System.Drawing.Point(76, 2);
            this.obdavoButton156.MyCommand = "BtRptFrmSalaryAbstractManufacture";
            this.obdavoButton156.Name = "obdavoButton156";
            this.obdavoButton156.SecurityKey = null;
            this.obdavoButton156.Size = new System.Drawing.Size(117, 0);
            this.obdavoButton156.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic183)))});
            this.obdavoButton156.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton156.TabIndex = 11;
            this.obdavoButton156.Text = "╩╡мщ╠ь╝н╩й╬╥╙ивю└";
            this.obdavoButton156.Word = "╩╡мщ╠ь╝н╩й╬╥╙ивю└";
            this.BtManufactureAdvanced.Enabled = false;
            this.BtManufactureAdvanced.Id = "╧▌ч▌5";
            this.BtManufactureAdvanced.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.BtManufactureAdvanced.Location = new System.Drawing.Point(76, 2);
            this.BtManufactureAdvanced.Name = "BtManufactureAdvanced";
            this.BtManufactureAdvanced.PrepareChildItems = true;
            this.BtManufactureAdvanced.Size = new System.Drawing.Size(66, 0);
            this.BtManufactureAdvanced.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.BtManufactureAdvanced.TabIndex = 31;
            this.BtManufactureAdvanced.Text = "╙╫";
            this.BtManufactureAdvanced.Word = "╙╫";
            this.RbManufatureBills.Id = "╧▌╒▌2";
            this.RbManufatureBills.Location = new System.Drawing.Point(276, 3);
            this.RbManufatureBills.Name = "RbManufatureBills";
            this.RbManufatureBills.Size = new System.Drawing.Size(20, 94);
            this.RbManufatureBills.TabIndex = 9;
            this.RbManufatureBills.Visible = false;
            this.RbManufatureBills.Word = "╛И└╡╠ь╝н╩й╤щ©Ш╥ёш╝Э╞*ё╤╙о║мо╥Тю└╚в";
            this.RbExpensesDistribution.Id = "╧▌╒▌1";
            this.RbExpensesDistribution.Location = new System.Drawing.Point(298, 3);
            this.RbExpensesDistribution.Name = "RbExpensesDistribution";
            this.RbExpensesDistribution.Size = new System.Drawing.Size(20, 94);
            this.RbExpensesDistribution.TabIndex = 18;
            this.RbExpensesDistribution.Visible = false;
            this.RbExpensesDistribution.Word = "╛И└╡╠ь╝н╩й╤щ©Ш╥ёш╝Э╞*ё╤╙о║мо╥Тю└╚в";
            this.obdavoRibbonGroup29.Controls.Add(this.obdavoButton18);
            this.obdavoRibbonGroup29.Id = "╧▌╒▌6";
            this.obdavoRibbonGroup29.Location = new System.Drawing.Point(320, 3);
            this.obdavoRibbonGroup29.Name = "obdavoRibbonGroup29";
            this.obdavoRibbonGroup29.Size = new System.Drawing.Size(69, 94);
            this.obdavoRibbonGroup29.TabIndex = 11;
            this.obdavoRibbonGroup29.Word = "ю╣М°ющ╤ы";
            this.obdavoButton18.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton18.Id = "╧з╒з6";
            this.obdavoButton18.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton18.MyCommand = "BtExpensesDistribution";
            this.obdavoButton18.Name = "obdavoButton18";
            this.obdavoButton18.SecurityKey = null;
            this.obdavoButton18.Size = new System.Drawing.Size(65, 0);
            this.obdavoButton18.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton18.TabIndex = 4;
            this.obdavoButton18.Text = "ющ╤ыгси■";
            this.obdavoButton18.Word = "ющ╤ыгси■";
            this.RbBorrow.Id = "╧▌╒▌5";
            this.RbBorrow.Location = new System.Drawing.Point(391, 3);
            this.RbBorrow.Name = "RbBorrow";
            this.RbBorrow.Size = new System.Drawing.Size(20, 94);
            this.RbBorrow.TabIndex = 13;
            this.RbBorrow.Visible = false;
            this.RbBorrow.Word = "╙╨ц╥гссШ▐мЬ╨";
            this.obdavoRibbonGroup13.Controls.Add(this.obdavoButton22);
            this.obdavoRibbonGroup13.Id = "╧▌╒▌4";
            this.obdavoRibbonGroup13.Location = new System.Drawing.Point(413, 3);
            this.obdavoRibbonGroup13.Name = "obdavoRibbonGroup13";
            this.obdavoRibbonGroup13.Size = new System.Drawing.Size(69, 94);
            this.obdavoRibbonGroup13.TabIndex = 12;
            this.obdavoRibbonGroup13.Word = "е╣ч╧Ю╥";
            this.obdavoButton22.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
            this.obdavoButton22.Id = "╧з╒з3";
            this.obdavoButton22.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton22.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton22.MyCommand = "BtFrmPettyTransactions";
            this.obdavoButton22.Name = "obdavoButton22";
            this.obdavoButton22.SecurityKey = null;
            this.obdavoButton22.Size = new System.Drawing.Size(122, 0);
            this.obdavoButton22.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton22.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton22.TabIndex = 5;
            this.obdavoButton22.Text = "╩╡╔у╙╨ц╥гссШ▐мЬ╨";
            this.obdavoButton22.Word = "╩╡╔у╙╨ц╥гссШ▐мЬ╨";
            this.GrTransfers.Id = "╧▌╒▌7";
            this.GrTransfers.Location = new System.Drawing.Point(484, 3);
            this.GrTransfers.Name = "GrTransfers";
            this.GrTransfers.Size = new System.Drawing.Size(20, 94);
            this.GrTransfers.TabIndex = 15;
            this.GrTransfers.Visible = false;
            this.GrTransfers.Word = "╛И└╡╠ь╝н╩й╤щ©Ш╥ёш╝Э╞*ё╤╙о║мо╥Тю└╚в";
            this.GrTransfers.DialogLauncherButtonClick += new System.EventHandler(this.GrTransfers_DialogLauncherButtonClick);
            this.GrWorkFlows.Id = "╧▌╒▌9";
            this.GrWorkFlows.Location = new System.Drawing.Point(506, 3);
            this.GrWorkFlows.Name = "GrWorkFlows";
            this.GrWorkFlows.Size = new System.Drawing.Size(20, 94);
            this.GrWorkFlows.TabIndex = 17;
            this.GrWorkFlows.Visible = false;
            this.GrWorkFlows.Word = "╛И└╡╠ь╝н╩й╤щ©Ш╥ёш╝Э╞*ё╤╙о║мо╥Тю└╚в";
            this.GrWorkFlows.DialogLauncherButtonClick += new System.EventHandler(this.GrWorkFlows_DialogLauncherButtonClick);
            this.obdavoRibbonGroup32.Controls.Add(this.obdavoButton104);
            this.obdavoRibbonGroup32.Controls.Add(this.obdavoButton150);
            this.obdavoRibbonGroup32.Controls.Add(this.obdavoButton87);
            this.obdavoRibbonGroup32.Id = "╧▌╒▌10";
            this.obdavoRibbonGroup32.Location = new System.Drawing.Point(528, 3);
            this.obdavoRibbonGroup32.Name = "obdavoRibbonGroup32";
            this.obdavoRibbonGroup32.Size = new System.Drawing.Size(222, 94);
            this.obdavoRibbonGroup32.TabIndex = 14;
            this.obdavoRibbonGroup32.Word = "е╣ч╧Ю╥";
            this.obdavoButton104.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
            this.obdavoButton104.Id = "╧з╒з6";
            this.obdavoButton104.Location = new System.Drawing.Point(47, 2);
            this.obdavoButton104.MyCommand = "BtFrmManufactureBillSearch";
            this.obdavoButton104.Name = "obdavoButton104";
            this.obdavoButton104.SecurityKey = null;
            this.obdavoButton104.Size = new System.Drawing.Size(121, 0);
            this.obdavoButton104.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton104.TabIndex = 5;
            this.obdavoButton104.Text = "ш╬ют╠ь╝н╩йб║гэ";
            this.obdavoButton104.Word = "ш╬ют╠ь╝н╩йб║гэ";
            this.obdavoButton150.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
            this.obdavoButton150.Id = "╧з╒з7";
            this.obdavoButton150.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic117)))});
            this.obdavoButton150.Location = new System.Drawing.Point(47, 2);
            this.obdavoButton150.MyCommand = "BtFrmMonthlyPayrollTransfers";
            this.obdavoButton150.Name = "obdavoButton150";
            this.obdavoButton150.SecurityKey = null;
            this.obdavoButton150.Size = new System.Drawing.Size(127, 0);
            this.obdavoButton150.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic117)))});
            this.obdavoButton150.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton150.TabIndex = 6;
            this.obdavoButton150.Text = "энй▓╠ь╝н╩йб║гэ";
            this.obdavoButton150.Word = "энй▓╠ь╝н╩йб║гэ";
            this.obdavoButton87.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
            this.obdavoButton87.Id = "╧з╒з5";
            this.obdavoButton87.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic191)))});
            this.obdavoButton87.Location = new System.Drawing.Point(47, 2);
            this.obdavoButton87.MyCommand = "BtFrmWorkflow";
            this.obdavoButton87.Name = "obdavoButton87";
            this.obdavoButton87.SecurityKey = null;
            this.obdavoButton87.Size = new System.Drawing.Size(119, 0);
            this.obdavoButton87.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic191)))});
            this.obdavoButton87.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton87.TabIndex = 7;
            this.obdavoButton87.Text = "ь╬ющю╠╠";
            this.obdavoButton87.Word = "ь╬ющю╠╠";
            this.TbHr.Controls.Add(this.obdavoRibbonGroup26);
            this.TbHr.Controls.Add(this.GrAttendance);
            this.TbHr.Controls.Add(this.GrFullAttendance);
            this.TbHr.Controls.Add(this.GrSalarySlips);
            this.TbHr.Controls.Add(this.obdavoRibbonGroup33);
            this.TbHr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbHr.ForDatabase = true;
            this.TbHr.Id = "╧▌ч▌2";
            this.TbHr.IsPublic = true;
            this.TbHr.KeyTip = null;
            this.TbHr.Location = new System.Drawing.Point(0, 0);
            this.TbHr.MyPanel = null;
            this.TbHr.Name = "TbHr";
            this.TbHr.Size = new System.Drawing.Size(1535, 101);
            this.TbHr.TabIndex = 0;
            this.TbHr.Text = "е╣с╠юиёЖ";
            this.TbHr.Visible = false;
            this.TbHr.Word = "е╣с╠юиёЖ";
            this.obdavoRibbonGroup26.Controls.Add(this.obdavoButton122);
            this.obdavoRibbonGroup26.Controls.Add(this.obdavoButton83);
            this.obdavoRibbonGroup26.Controls.Add(this.obdavoButton123);
            this.obdavoRibbonGroup26.Controls.Add(this.obdavoButton126);
            this.obdavoRibbonGroup26.Controls.Add(this.BtHrContract);
            this.obdavoRibbonGroup26.Controls.Add(this.obdavoButton129);
            this.obdavoRibbonGroup26.Controls.Add(this.obdavoButton131);
            this.obdavoRibbonGroup26.Controls.Add(this.obdavoButton139);
            this.obdavoRibbonGroup26.Controls.Add(this.obdavoButton86);
            this.obdavoRibbonGroup26.Controls.Add(this.obdavoButton145);
            this.obdavoRibbonGroup26.Controls.Add(this.obdavoButton121);
            this.obdavoRibbonGroup26.Controls.Add(this.BtHrAdvanced);
            this.obdavoRibbonGroup26.Id = "╧▌╒▌7";
            this.obdavoRibbonGroup26.Location = new System.Drawing.Point(4, 3);
            this.obdavoRibbonGroup26.Name = "obdavoRibbonGroup26";
            this.obdavoRibbonGroup26.Size = new System.Drawing.Size(674, 94);
            this.obdavoRibbonGroup26.TabIndex = 7;
            this.obdavoRibbonGroup26.Word = "ц╩юп";
            this.obdavoButton122.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton122.Id = "╧з╒з16";
            this.obdavoButton122.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton122.Location = new System.Drawing.Point(282, 2);
            this.obdavoButton122.MyCommand = "BtStaffPositions";
            this.obdavoButton122.Name = "obdavoButton122";
            this.obdavoButton122.SecurityKey = null;
            this.obdavoButton122.Size = new System.Drawing.Size(81, 0);
            this.obdavoButton122.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton122.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton122.TabIndex = 16;
            this.obdavoButton122.Text = "ющ╤ыр╩Х┴нсс";
            this.obdavoButton122.Word = "ющ╤ыр╩Х┴нсс";
            this.obdavoButton83.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton83.Id = "╧з╒з4";
            this.obdavoButton83.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%#ц┴й"))))});
            this.obdavoButton83.Location = new System.Drawing.Point(282, 2);
            this.obdavoButton83.MyCommand = "BtFrmHrDepartments";
            this.obdavoButton83.Name = "obdavoButton83";
            this.obdavoButton83.SecurityKey = null;
            this.obdavoButton83.Size = new System.Drawing.Size(90, 0);
            this.obdavoButton83.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("Я╢├н╗▌ч--╤а╙╜╙║╓п▌(╨в╙в╙╜%з├й"))))});
            this.obdavoButton83.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton83.TabIndex = 4;
            this.obdavoButton83.Text = "ющ╤ыч╣С°ющ╤ы";
            this.obdavoButton83.Word = "ющ╤ыч╣С°ющ╤ы";
            this.obdavoButton123.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
            this.obdavoButton123.Id = "╧з╒з17";
            this.obdavoButton123.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic037)))});
            this.obdavoButton123.Location = new System.Drawing.Point(282, 2);
            this.obdavoButton123.MyCommand = "BtHrDepartmentTransfers";
            this.obdavoButton123.Name = "obdavoButton123";
            this.obdavoButton123.SecurityKey = null;
            this.obdavoButton123.Size = new System.Drawing.Size(99, 0);
            this.obdavoButton123.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic037)))});
            this.obdavoButton123.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton123.TabIndex = 17;
            this.obdavoButton123.Text = "н╫д╦ющ╤ыє╠ссщ╛ы";
            this.obdavoButton123.Word = "н╫д╦ющ╤ыє╠ссщ╛ы";
            this.obdavoButton126.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton126.Id = "╧з╒з19";
            this.obdavoButton126.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic045)))});
            this.obdavoButton126.Location = new System.Drawing.Point(282, 2);
            this.obdavoButton126.MyCommand = "BtFrmEvaluationScoreCard";
            this.obdavoButton126.Name = "obdavoButton126";
            this.obdavoButton126.SecurityKey = null;
            this.obdavoButton126.Size = new System.Drawing.Size(82, 0);
            this.obdavoButton126.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic045)))});
            this.obdavoButton126.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton126.TabIndex = 19;
            this.obdavoButton126.Text = "бЦ╨╠╝ыцЫ╧ы";
            this.obdavoButton126.Word = "бЦ╨╠╝ыцЫ╧ы";
            this.BtHrContract.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.BtHrContract.Id = "╧з╒з20";
            this.BtHrContract.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic067)))});
            this.BtHrContract.Location = new System.Drawing.Point(282, 2);
            this.BtHrContract.MyCommand = "BtHrContractLog";
            this.BtHrContract.Name = "BtHrContract";
            this.BtHrContract.SecurityKey = null;
            this.BtHrContract.Size = new System.Drawing.Size(108, 0);
            this.BtHrContract.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(global::Dalratra.Properties.Resources.Pic067)))});
            this.BtHrContract.StartLocation = new System.Drawing.Point(0, 0);
        }
    }
}
