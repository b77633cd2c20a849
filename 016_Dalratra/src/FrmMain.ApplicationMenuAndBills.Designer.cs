using Elegant.Ui;
using Dalratra.Controls.Ribbon;
using Dalratra.Properties;

namespace Dalratra
{
#pragma warning disable CS0162 // Unreachable code detected
    partial class FrmMain
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.obdavoButton27.TabIndex = 5;
            this.obdavoButton27.Text = WordConstants.EmployeesSchedules;
            this.obdavoButton27.Word = WordConstants.EmployeesSchedules;
            this.obdavoButton41.CommandType = CommandType.Operation;
            this.obdavoButton41.Id = "ObdavoBackup";
            this.obdavoButton41.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular0.Image"))))});
            this.obdavoButton41.Location = new System.Drawing.Point(2, 183);
            this.obdavoButton41.MyCommand = WordConstants.EmployeesAfterClick;
            this.obdavoButton41.Name = "obdavoButton41";
            this.obdavoButton41.SecurityKey = null;
            this.obdavoButton41.Size = new System.Drawing.Size(296, 45);
            this.obdavoButton41.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular2.Image"))))});
            this.obdavoButton41.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton41.TabIndex = 5;
            this.obdavoButton41.Text =  WordConstants.EmployeesAfterClick;
            this.obdavoButton41.Word = WordConstants.EmployeesAfterClick;
            // 
            // BtChangePass
            // 
            this.BtChangePass.CommandType = CommandType.None;
            this.BtChangePass.Id = "BtChangePass";
            this.BtChangePass.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular4.Image"))))});
            this.BtChangePass.Location = new System.Drawing.Point(2, 228);
            this.BtChangePass.MyCommand = "";
            this.BtChangePass.Name = "BtChangePass";
            this.BtChangePass.SecurityKey = null;
            this.BtChangePass.Size = new System.Drawing.Size(296, 45);
            this.BtChangePass.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular5.Image"))))});
            this.BtChangePass.StartLocation = new System.Drawing.Point(0, 0);
            this.BtChangePass.TabIndex = 6;
            this.BtChangePass.Text = WordConstants.ChangePasswordstrings;
            this.BtChangePass.Word = WordConstants.ChangePasswordstrings;
            this.BtChangePass.Click += new System.EventHandler(this.BtChangePass_Click);
            // 
            // separator2
            // 
            this.separator2.Id = "Separator1";
            this.separator2.Location = new System.Drawing.Point(0, 160);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Landscape;
            this.separator2.Size = new System.Drawing.Size(158, 5);
            this.separator2.TabIndex = 13;
            this.separator2.Text = "separator2";
            // 
            // MnuBackup
            // 
            this.MnuBackup.Id = "MnuBackup";
            this.MnuBackup.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular6.Image"))))});
            this.MnuBackup.Location = new System.Drawing.Point(0, 165);
            this.MnuBackup.Name = "MnuBackup";
            this.MnuBackup.Popup = this.applicationMenuRightPanePopupMenu2;
            this.MnuBackup.Size = new System.Drawing.Size(158, 41);
            this.MnuBackup.TabIndex = 9;
            this.MnuBackup.Text = WordConstants.BtnBeckUpandRestore;
            this.MnuBackup.TogglePopupByClickWhenOpen = false;
            this.MnuBackup.Word = WordConstants.BtnBeckUpandRestore;
            // 
            // applicationMenuRightPanePopupMenu2
            // 
            this.applicationMenuRightPanePopupMenu2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.BtBackupDatabase,
            this.BtRestoreBackup});
            this.applicationMenuRightPanePopupMenu2.PlacementMode = Elegant.Ui.PopupPlacementMode.Right;
            this.applicationMenuRightPanePopupMenu2.Size = new System.Drawing.Size(100, 100);
            // 
            // BtBackupDatabase
            // 
            this.BtBackupDatabase.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.BtBackupDatabase.Enabled = false;
            this.BtBackupDatabase.Id = "BtBackupDatabase";
            this.BtBackupDatabase.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular8.Image"))))});
            this.BtBackupDatabase.Location = new System.Drawing.Point(2, 2);
            this.BtBackupDatabase.MyCommand = WordConstants.BtnBeckUpandRestore;
            this.BtBackupDatabase.Name = "BtBackupDatabase";
            this.BtBackupDatabase.SecurityKey = null;
            this.BtBackupDatabase.Size = new System.Drawing.Size(296, 45);
            this.BtBackupDatabase.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBackupDatabase.TabIndex = 2;
            this.BtBackupDatabase.Text = WordConstants.BtnBeckUp;
            this.BtBackupDatabase.Word = WordConstants.BtnBeckUp;
            this.BtBackupDatabase.Click += new System.EventHandler(this.BtBackupDatabase_Click);
            // 
            // BtRestoreBackup
            // 
            this.BtRestoreBackup.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.BtRestoreBackup.Id = "BtRestoreBackup";
            this.BtRestoreBackup.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular10.Image"))))});
            this.BtRestoreBackup.Location = new System.Drawing.Point(2, 47);
            this.BtRestoreBackup.MyCommand = WordConstants.ResoreBackup;
            this.BtRestoreBackup.Name = "BtRestoreBackup";
            this.BtRestoreBackup.SecurityKey = null;
            this.BtRestoreBackup.Size = new System.Drawing.Size(296, 45);
            this.BtRestoreBackup.StartLocation = new System.Drawing.Point(0, 0);
            this.BtRestoreBackup.TabIndex = 3;
            this.BtRestoreBackup.Text = WordConstants.ResoreBackup;
            this.BtRestoreBackup.Word = WordConstants.ResoreBackup;
            this.BtRestoreBackup.Click += new System.EventHandler(this.BtRestoreBackup_Click);
            // 
            // separator3
            // 
            this.separator3.Id = "Separator1";
            this.separator3.Location = new System.Drawing.Point(0, 206);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Landscape;
            this.separator3.Size = new System.Drawing.Size(158, 5);
            this.separator3.TabIndex = 14;
            this.separator3.Text = "separator3";
            // 
            // DrpTemplates
            // 
            this.DrpTemplates.Enabled = false;
            this.DrpTemplates.Id = "DrpTemplates";
            this.DrpTemplates.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular12.Image")))) });
            this.DrpTemplates.Location = new System.Drawing.Point(0, 211);
            this.DrpTemplates.Name = "DrpTemplates";
            this.DrpTemplates.Popup = this.applicationMenuRightPanePopupMenu4;
            this.DrpTemplates.Size = new System.Drawing.Size(158, 41);
            this.DrpTemplates.TabIndex = 11;
            this.DrpTemplates.Text = WordConstants.Templates;
            this.DrpTemplates.TogglePopupByClickWhenOpen = false;
            this.DrpTemplates.Word = WordConstants.Templates;
            // 
            // applicationMenuRightPanePopupMenu4
            // 
            this.applicationMenuRightPanePopupMenu4.Items.AddRange(new System.Windows.Forms.Control[] {
            this.button7,
            this.button12,
            this.button13});
            this.applicationMenuRightPanePopupMenu4.PlacementMode = Elegant.Ui.PopupPlacementMode.Right;
            this.applicationMenuRightPanePopupMenu4.Size = new System.Drawing.Size(100, 100);
            // 
            // button7
            // 
            this.button7.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.button7.Id = "ObdavoRecruitment";
            this.button7.LargeImages.Images.AddRange(new ControlImage[] {
                new Elegant.Ui.ControlImage(WordConstants.Image, Resources.Pic029)});
            this.button7.Location = new System.Drawing.Point(2, 2);
            this.button7.MyCommand = WordConstants.AfterClickObdavoActivities;
            this.button7.Name = "button7";
            this.button7.SecurityKey = null;
            this.button7.Size = new System.Drawing.Size(296, 54);
            this.button7.StartLocation = new System.Drawing.Point(0, 0);
            this.button7.TabIndex = 2;
            this.button7.Text = WordConstants.BtActivities;
            this.button7.Word = WordConstants.BtActivities;
            // 
            // button12
            // 
            this.button12.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.button12.Id = "button12";
            this.button12.LargeImages.Images.AddRange(new ControlImage[] {
                new Elegant.Ui.ControlImage(WordConstants.Image, Resources.Pic170)});
            this.button12.Location = new System.Drawing.Point(2, 56);
            this.button12.MyCommand = "";
            this.button12.Name = "button12";
            this.button12.SecurityKey = null;
            this.button12.Size = new System.Drawing.Size(296, 54);
            this.button12.SmallImages.Images.AddRange(new ControlImage[] {
                new Elegant.Ui.ControlImage(WordConstants.Image, Resources.Pic170)});
            this.button12.StartLocation = new System.Drawing.Point(0, 0);
            this.button12.TabIndex = 3;
            this.button12.Text = WordConstants.NRecruitment;
            this.button12.Word = WordConstants.NRecruitment;
            // 
            // button13
            // 
            this.button13.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.button13.Id = "ObdavoInterview";
            this.button13.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, Resources.Pic175)});
            this.button13.Location = new System.Drawing.Point(2, 110);
            this.button13.MyCommand = WordConstants.AfterClickObdavoInterview;
            this.button13.Name = "button13";
            this.button13.SecurityKey = null;
            this.button13.Size = new System.Drawing.Size(296, 54);
            this.button13.SmallImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, Resources.Pic175)});
            this.button13.StartLocation = new System.Drawing.Point(0, 0);
            this.button13.TabIndex = 4;
            this.button13.Text = WordConstants.Interview;
            this.button13.Word = WordConstants.Interview;
            // 
            // MnuEmport_Export
            // 
            this.MnuEmport_Export.Enabled = false;
            this.MnuEmport_Export.Id = "MnuEmport_Export";
            this.MnuEmport_Export.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular13.Image"))))});
            this.MnuEmport_Export.Location = new System.Drawing.Point(0, 252);
            this.MnuEmport_Export.Name = "MnuEmport_Export";
            this.MnuEmport_Export.Popup = this.applicationMenuRightPanePopupMenu3;
            this.MnuEmport_Export.Size = new System.Drawing.Size(158, 41);
            this.MnuEmport_Export.TabIndex = 10;
            this.MnuEmport_Export.Text = WordConstants.Export_Import;
            this.MnuEmport_Export.TogglePopupByClickWhenOpen = false;
            this.MnuEmport_Export.Word = WordConstants.Export_Import;
            // 
            // applicationMenuRightPanePopupMenu3
            // 
            this.applicationMenuRightPanePopupMenu3.Items.AddRange(new System.Windows.Forms.Control[] {
            this.button8,
            this.button9,
            this.button6,
            this.button10,
            this.button11,
            this.BtOfflineTools});
            this.applicationMenuRightPanePopupMenu3.PlacementMode = Elegant.Ui.PopupPlacementMode.Right;
            this.applicationMenuRightPanePopupMenu3.Size = new System.Drawing.Size(100, 100);
            // 
            // button8
            // 
            this.button8.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.button8.Id = "ObdavoExportPasses";
            this.button8.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular14.Image"))))});
            this.button8.Location = new System.Drawing.Point(2, 2);
            this.button8.MyCommand = WordConstants.AfterClickObdavoExportPasses;
            this.button8.Name = "button8";
            this.button8.SecurityKey = null;
            this.button8.Size = new System.Drawing.Size(296, 54);
            this.button8.StartLocation = new System.Drawing.Point(0, 0);
            this.button8.TabIndex = 2;
            this.button8.Text = WordConstants.ExportPasses;
            this.button8.Word = WordConstants.ExportPasses;
            // 
            // button9
            // 
            this.button9.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.button9.Id = "MnuWorkDayType";
            this.button9.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular16.Image"))))});
            this.button9.Location = new System.Drawing.Point(2, 56);
            this.button9.MyCommand = WordConstants.AfterClickMnuWorkDayType;
            this.button9.Name = "button9";
            this.button9.SecurityKey = null;
            this.button9.Size = new System.Drawing.Size(296, 54);
            this.button9.StartLocation = new System.Drawing.Point(0, 0);
            this.button9.TabIndex = 3;
            this.button9.Text = WordConstants.Btworkday_offs;
            this.button9.Word = WordConstants.Btworkday_offs;
            // 
            // button6
            // 
            this.button6.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.button6.Id = "ObdavoPickListData";
            this.button6.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, Resources.Pic105)});
            this.button6.Location = new System.Drawing.Point(2, 110);
            this.button6.MyCommand = WordConstants.ObdavoPickListData;
            this.button6.Name = "button6";
            this.button6.SecurityKey = null;
            this.button6.Size = new System.Drawing.Size(296, 60);
            this.button6.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, Resources.Pic105)});
            this.button6.StartLocation = new System.Drawing.Point(0, 0);
            this.button6.TabIndex = 5;
            this.button6.Text = WordConstants.BtnPath1;
            this.button6.Word = WordConstants.BtnPath1;
            // 
            // button10
            // 
            this.button10.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.button10.Id = "ObdavoImportAttendance";
            this.button10.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular18.Image"))))});
            this.button10.Location = new System.Drawing.Point(2, 170);
            this.button10.MyCommand = WordConstants.AfterclickestImportAttendance;
            this.button10.Name = "button10";
            this.button10.SecurityKey = null;
            this.button10.Size = new System.Drawing.Size(296, 54);
            this.button10.StartLocation = new System.Drawing.Point(0, 0);
            this.button10.TabIndex = 4;
            this.button10.Text =  WordConstants.ImportAttendance;
            this.button10.Word = WordConstants.ImportAttendance;
            // 
            // button11
            // 
            this.button11.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.button11.Id = "button11";
            this.button11.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, Resources.Pic139)});
            this.button11.Location = new System.Drawing.Point(2, 224);
            this.button11.MyCommand = WordConstants.AfterclickImportLeaves;
            this.button11.Name = "button11";
            this.button11.SecurityKey = null;
            this.button11.Size = new System.Drawing.Size(296, 48);
            this.button11.SmallImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, Resources.Pic139)});
            this.button11.StartLocation = new System.Drawing.Point(0, 0);
            this.button11.TabIndex = 6;
            this.button11.Text = WordConstants.ImportLeaves;
            this.button11.Word = WordConstants.ImportLeaves;
            // 
            // BtOfflineTools
            // 
            this.BtOfflineTools.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.BtOfflineTools.Id = "BtOfflineTools";
            this.BtOfflineTools.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, Resources.Pic153)});
            this.BtOfflineTools.Location = new System.Drawing.Point(2, 272);
            this.BtOfflineTools.MyCommand = WordConstants.AfterClickStaffCheckTasks;
            this.BtOfflineTools.Name = "BtOfflineTools";
            this.BtOfflineTools.SecurityKey = null;
            this.BtOfflineTools.Size = new System.Drawing.Size(296, 48);
            this.BtOfflineTools.SmallImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, Resources.Pic153)});
            this.BtOfflineTools.StartLocation = new System.Drawing.Point(0, 0);
            this.BtOfflineTools.TabIndex = 7;
            this.BtOfflineTools.Text = WordConstants.OfflineTools;
            this.BtOfflineTools.Word = WordConstants.OfflineTools;
            // 
            // separator4
            // 
            this.separator4.Id = "Separator1";
            this.separator4.Location = new System.Drawing.Point(0, 293);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Landscape;
            this.separator4.Size = new System.Drawing.Size(158, 5);
            this.separator4.TabIndex = 15;
            this.separator4.Text = "separator4";
            // 
            // DrpHelp
            // 
            this.DrpHelp.Id = "DrpHelp";
            this.DrpHelp.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular27.Image"))))});
            this.DrpHelp.Location = new System.Drawing.Point(0, 298);
            this.DrpHelp.Name = "DrpHelp";
            this.DrpHelp.Popup = this.applicationMenuRightPanePopupMenu5;
            this.DrpHelp.Size = new System.Drawing.Size(158, 41);
            this.DrpHelp.TabIndex = 16;
            this.DrpHelp.Text = WordConstants.ObdavoHelper;
            this.DrpHelp.TogglePopupByClickWhenOpen = false;
            this.DrpHelp.Word = WordConstants.ObdavoHelper;
            // 
            // applicationMenuRightPanePopupMenu5
            // 
            this.applicationMenuRightPanePopupMenu5.Items.AddRange(new System.Windows.Forms.Control[] {
            this.BtHelpAbout,
            this.BtCheckUpdates,
            this.BtInfo,
            this.button14});
            this.applicationMenuRightPanePopupMenu5.PlacementMode = Elegant.Ui.PopupPlacementMode.Right;
            this.applicationMenuRightPanePopupMenu5.Size = new System.Drawing.Size(100, 100);
            // 
            // BtHelpAbout
            // 
            this.BtHelpAbout.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtHelpAbout.Id = "BtHelpAbout";
            this.BtHelpAbout.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular29.Image"))))});
            this.BtHelpAbout.Location = new System.Drawing.Point(2, 2);
            this.BtHelpAbout.MyCommand = "";
            this.BtHelpAbout.Name = "BtHelpAbout";
            this.BtHelpAbout.SecurityKey = null;
            this.BtHelpAbout.Size = new System.Drawing.Size(296, 54);
            this.BtHelpAbout.StartLocation = new System.Drawing.Point(0, 0);
            this.BtHelpAbout.TabIndex = 2;
            this.BtHelpAbout.Text = WordConstants.AboutThe;
            this.BtHelpAbout.Word = WordConstants.AboutThe;
            this.BtHelpAbout.Click += new System.EventHandler(this.BtHelpAbout_Click);
            // 
            // BtCheckUpdates
            // 
            this.BtCheckUpdates.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCheckUpdates.Id = "BtCheckUpdates";
            this.BtCheckUpdates.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular31.Image"))))});
            this.BtCheckUpdates.Location = new System.Drawing.Point(2, 56);
            this.BtCheckUpdates.MyCommand = WordConstants.ObdavoHelper;
            this.BtCheckUpdates.Name = "BtCheckUpdates";
            this.BtCheckUpdates.SecurityKey = null;
            this.BtCheckUpdates.Size = new System.Drawing.Size(296, 54);
            this.BtCheckUpdates.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCheckUpdates.TabIndex = 2;
            this.BtCheckUpdates.Text = WordConstants.Cheackupdste;
            this.BtCheckUpdates.Word = WordConstants.Cheackupdste;
            this.BtCheckUpdates.Click += new System.EventHandler(this.BtCheckUpdates_Click);
            // 
            // BtInfo
            // 
            this.BtInfo.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtInfo.Id = "BtInfo";
            this.BtInfo.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, Resources.Pic188)});
            this.BtInfo.Location = new System.Drawing.Point(2, 110);
            this.BtInfo.MyCommand = "";
            this.BtInfo.Name = "BtInfo";
            this.BtInfo.SecurityKey = null;
            this.BtInfo.Size = new System.Drawing.Size(296, 54);
            this.BtInfo.StartLocation = new System.Drawing.Point(0, 0);
            this.BtInfo.TabIndex = 3;
            this.BtInfo.Text = WordConstants.BtnInfos;
            this.BtInfo.Word = WordConstants.BtnInfos;
            this.BtInfo.Click += new System.EventHandler(this.BtInfo_Click);
            // 
            // button14
            // 
            this.button14.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.button14.Id = "button14";
            this.button14.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, Resources.Pic198)});
            this.button14.Location = new System.Drawing.Point(2, 164);
            this.button14.MyCommand = "";
            this.button14.Name = "button14";
            this.button14.SecurityKey = null;
            this.button14.Size = new System.Drawing.Size(296, 54);
            this.button14.SmallImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, Resources.Pic198)});
            this.button14.StartLocation = new System.Drawing.Point(0, 0);
            this.button14.TabIndex = 4;
            this.button14.Text = WordConstants.Pruchase;
            this.button14.Word = WordConstants.Pruchase;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // separator5
            // 
            this.separator5.Id = "Separator2";
            this.separator5.Location = new System.Drawing.Point(0, 339);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Landscape;
            this.separator5.Size = new System.Drawing.Size(158, 5);
            this.separator5.TabIndex = 17;
            this.separator5.Text = "separator5";
            // 
            // RbtClose
            // 
            this.RbtClose.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.RbtClose.Enabled = false;
            this.RbtClose.Id = "RbtClose";
            this.RbtClose.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular34.Image"))))});
            this.RbtClose.Location = new System.Drawing.Point(0, 344);
            this.RbtClose.MyCommand = "";
            this.RbtClose.Name = "RbtClose";
            this.RbtClose.SecurityKey = null;
            this.RbtClose.Size = new System.Drawing.Size(158, 42);
            this.RbtClose.StartLocation = new System.Drawing.Point(0, 0);
            this.RbtClose.TabIndex = 4;
            this.RbtClose.Text = "غلق";
            this.RbtClose.Word = "غلق";
            this.RbtClose.Click += new System.EventHandler(this.RbtClose_Click);
            // 
            // CTGRqUpdate
            // 
            this.CTGRqUpdate.Caption = "مهام يومية";
            this.CTGRqUpdate.TabPages.AddRange(new Elegant.Ui.RibbonTabPage[] {
            this.ribbonTabPage1});
            this.CTGRqUpdate.Visible = false;
            this.CTGRqUpdate.Word = "مهام يومية";
            // 
            // ribbonTabPage1
            // 
            this.ribbonTabPage1.Controls.Add(this.obdavoRibbonGroup6);
            this.ribbonTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonTabPage1.ForDatabase = false;
            this.ribbonTabPage1.Id = "ribbonTabPage1";
            this.ribbonTabPage1.IsPublic = true;
            this.ribbonTabPage1.KeyTip = null;
            this.ribbonTabPage1.Location = new System.Drawing.Point(0, 0);
            this.ribbonTabPage1.MyPanel = null;
            this.ribbonTabPage1.Name = "ribbonTabPage1";
            this.ribbonTabPage1.Size = new System.Drawing.Size(766, 101);
            this.ribbonTabPage1.TabIndex = 0;
            this.ribbonTabPage1.Text = "الرئيسية";
            this.ribbonTabPage1.Word = "الرئيسية";
            // 
            // obdavoRibbonGroup6
            // 
            this.obdavoRibbonGroup6.Controls.Add(this.obdavoButton13);
            this.obdavoRibbonGroup6.Id = "obdavoRibbonGroup6";
            this.obdavoRibbonGroup6.Location = new System.Drawing.Point(4, 3);
            this.obdavoRibbonGroup6.Name = "ObdavoRibbonGroup11";
            this.obdavoRibbonGroup6.Size = new System.Drawing.Size(68, 0);
            this.obdavoRibbonGroup6.TabIndex = 5;
            this.obdavoRibbonGroup6.Word = "الرئيسية";
            // 
            // obdavoButton13
            // 
            this.obdavoButton13.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton13.Id = "ObdavoMainPageBut";
            this.obdavoButton13.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("obdavoButton13.Image"))))});
            this.obdavoButton13.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton13.MyCommand = WordConstants.ObdavoMainPage;
            this.obdavoButton13.Name = "obdavoButton13";
            this.obdavoButton13.SecurityKey = null;
            this.obdavoButton13.Size = new System.Drawing.Size(93, 0);
            this.obdavoButton13.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton13.TabIndex = 3;
            this.obdavoButton13.Text = "الرئيسية";
            this.obdavoButton13.Word = "الرئيسية";
            // 
            // RbBills
            // 
            this.RbBills.Controls.Add(this.GrpBills);
            this.RbBills.Controls.Add(this.obdavoRibbonGroup5);
            this.RbBills.Controls.Add(this.obdavoRibbonGroup12);
            this.RbBills.Controls.Add(this.GrPOS);
            this.RbBills.Controls.Add(this.obdavoRibbonGroup9);
            this.RbBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RbBills.ForDatabase = true;
            this.RbBills.Id = "RbBills";
            this.RbBills.IsPublic = true;
            this.RbBills.KeyTip = null;
            this.RbBills.Location = new System.Drawing.Point(0, 0);
            this.RbBills.MyPanel = null;
            this.RbBills.Name = "RbBills";
            this.RbBills.Size = new System.Drawing.Size(1559, 101);
            this.RbBills.TabIndex = 0;
            this.RbBills.Text = "الحسابات";
            this.RbBills.Visible = false;
            this.RbBills.Word = "الحسابات";
            // 
            // GrpBills
            // 
            this.GrpBills.Id = "GrpBills";
            this.GrpBills.Location = new System.Drawing.Point(4, 3);
            this.GrpBills.Name = "ObdavoRibbonGroup11";
            this.GrpBills.Size = new System.Drawing.Size(20, 94);
            this.GrpBills.TabIndex = 5;
            this.GrpBills.Word = "الحسابات";
            this.GrpBills.DialogLauncherButtonClick += new System.EventHandler(this.GrpBills_DialogLauncherButtonClick);
            // 
            // obdavoRibbonGroup5
            // 
            this.obdavoRibbonGroup5.Controls.Add(this.obdavoButton16);
            this.obdavoRibbonGroup5.Controls.Add(this.obdavoButton21);
            this.obdavoRibbonGroup5.Id = "obdavoRibbonGroup5";
            this.obdavoRibbonGroup5.Location = new System.Drawing.Point(26, 3);
            this.obdavoRibbonGroup5.Name = "ObdavoRibbonGroup2";
            this.obdavoRibbonGroup5.Size = new System.Drawing.Size(116, 94);
            this.obdavoRibbonGroup5.TabIndex = 4;
            this.obdavoRibbonGroup5.Word = "بيانات الموظف";
            // 
            // obdavoButton16
            // 
            this.obdavoButton16.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
            this.obdavoButton16.Id = "ObdavoEmployeeData";
            this.obdavoButton16.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("obdavoButton16.Image")))) });
            this.obdavoButton16.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton16.MyCommand = WordConstants.ObdavoEmployeeData;
            this.obdavoButton16.Name = "obdavoButton16";
            this.obdavoButton16.SecurityKey = null;
            this.obdavoButton16.Size = new System.Drawing.Size(60, 72);
            this.obdavoButton16.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("obdavoButton16.SmallImage")))) });
            this.obdavoButton16.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton16.TabIndex = 3;
            this.obdavoButton16.Text = WordConstants.ObdavoEmployee;
            this.obdavoButton16.Word = WordConstants.ObdavoEmployee;
            // 
            // obdavoButton21
            // 
            this.obdavoButton21.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
            this.obdavoButton21.Id = "ObdavoGrps";
            this.obdavoButton21.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular80.Image"))))});
            this.obdavoButton21.Location = new System.Drawing.Point(66, 2);
            this.obdavoButton21.MyCommand = WordConstants.ObdavoGrpAtEmployee;
            this.obdavoButton21.Name = "obdavoButton21";
            this.obdavoButton21.SecurityKey = null;
            this.obdavoButton21.Size = new System.Drawing.Size(45, 72);
            this.obdavoButton21.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("particular81.Image"))))});
            this.obdavoButton21.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton21.TabIndex = 4;
            this.obdavoButton21.Text =  WordConstants.ObdavoGrp;
            this.obdavoButton21.Word = WordConstants.ObdavoGrp;
            // 
            // obdavoRibbonGroup12
            // 
            this.obdavoRibbonGroup12.Controls.Add(this.obdavoButton26);
            this.obdavoRibbonGroup12.Id = "obdavoRibbonGroup12";
            this.obdavoRibbonGroup12.Location = new System.Drawing.Point(144, 3);
            this.obdavoRibbonGroup12.Name = "obdavoRibbonGroup12";
            this.obdavoRibbonGroup12.Size = new System.Drawing.Size(52, 94);
            this.obdavoRibbonGroup12.TabIndex = 6;
            this.obdavoRibbonGroup12.Word = "-";
            // 
            // obdavoButton26
            // 
            this.obdavoButton26.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton26.Id = "obdavoSq";
            this.obdavoButton26.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("obdavoButton26.Image"))))});
            this.obdavoButton26.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton26.MyCommand = WordConstants.ObdavoSqData;
            this.obdavoButton26.Name = "obdavoButton26";
            this.obdavoButton26.SecurityKey = null;
            this.obdavoButton26.Size = new System.Drawing.Size(43, 72);
            this.obdavoButton26.SmallImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("obdavoButton26.SmallImage"))))});
            this.obdavoButton26.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton26.TabIndex = 3;
            this.obdavoButton26.Text = WordConstants.ObdavoSage;
            this.obdavoButton26.Word = WordConstants.ObdavoSage;
            // 
            // GrPOS
            // 
            this.GrPOS.Id = "GrPOS";
            this.GrPOS.Location = new System.Drawing.Point(198, 3);
            this.GrPOS.Name = "ObdavoRibbonGroup11";
            this.GrPOS.Size = new System.Drawing.Size(20, 94);
            this.GrPOS.TabIndex = 8;
            this.GrPOS.Visible = false;
            this.GrPOS.Word = WordConstants.ObdavoAttend;
            this.GrPOS.DialogLauncherButtonClick += new System.EventHandler(this.GrPOS_DialogLauncherButtonClick);
            // 
            // obdavoRibbonGroup9
            // 
            this.obdavoRibbonGroup9.Controls.Add(this.obdavoButton2);
            this.obdavoRibbonGroup9.Controls.Add(this.obdavoButton116);
            this.obdavoRibbonGroup9.Controls.Add(this.obdavoButton117);
            this.obdavoRibbonGroup9.Controls.Add(this.DrpPoints);
            this.obdavoRibbonGroup9.Controls.Add(this.obdavoButton114);
            this.obdavoRibbonGroup9.Id = "obdavoRibbonGroup9";
            this.obdavoRibbonGroup9.Location = new System.Drawing.Point(220, 3);
            this.obdavoRibbonGroup9.Name = "ObdavoRibbonGroup2";
            this.obdavoRibbonGroup9.Size = new System.Drawing.Size(292, 94);
            this.obdavoRibbonGroup9.TabIndex = 7;
            this.obdavoRibbonGroup9.Word = "بيانات الموظف";
            // 
            // obdavoButton2
            // 
            this.obdavoButton2.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
            this.obdavoButton2.Id = "ObdavoAdministration";
            this.obdavoButton2.LargeImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("obdavoButton2.Image"))))});
            this.obdavoButton2.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton2.MyCommand = WordConstants.Administration;
            this.obdavoButton2.Name = "obdavoButton2";
            this.obdavoButton2.SecurityKey = null;
            this.obdavoButton2.Size = new System.Drawing.Size(71, 72);
            this.obdavoButton2.SmallImages.Images.AddRange(new ControlImage[] {
                new ControlImage(WordConstants.Image, ((System.Drawing.Image)(resources.GetObject("obdavoButton2.SmallImage"))))});
            this.obdavoButton2.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton2.TabIndex = 3;
            this.obdavoButton2.Text = WordConstants.ObdavoAttendantAdministr;
            this.obdavoButton2.Word = WordConstants.ObdavoAttendantAdministr;
            // 
            // obdavoButton116
            // 
            this.obdavoButton116.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton116.Id = "ObdavoAttend";
        }
    }
#pragma warning restore CS0162 // Unreachable code detected
}
