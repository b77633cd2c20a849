#pragma warning disable 1591

namespace Dalratra
{
    partial class FrmMain
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.obdavoButton5.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", ((System.Drawing.Image)(resources.GetObject("obdavoButton5.LargeImages"))))});
            this.obdavoButton5.Location = new System.Drawing.Point(144, 2);
            this.obdavoButton5.MyCommand = "ReplacementShow_Click";
            this.obdavoButton5.Name = "obdavoButton5";
            this.obdavoButton5.SecurityKey = null;
            this.obdavoButton5.Size = new System.Drawing.Size(73, 0);
            this.obdavoButton5.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton5.TabIndex = 5;
            this.obdavoButton5.Text = "بطاقات الاستبدال";
            this.obdavoButton5.Word = "بطاقات الاستبدال";
            // 
            // obdavoButton119
            // 
            this.obdavoButton119.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton119.Id = "tempObdavoButtonIdFSAUB0T8MESOZAJUEC7V0BJ8F";
            this.obdavoButton119.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", global::Dalratra.Properties.Resources.Pic031)});
            this.obdavoButton119.Location = new System.Drawing.Point(219, 2);
            this.obdavoButton119.MyCommand = "CustomerQueryShow_Click";
            this.obdavoButton119.Name = "obdavoButton119";
            this.obdavoButton119.SecurityKey = null;
            this.obdavoButton119.Size = new System.Drawing.Size(79, 0);
            this.obdavoButton119.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton119.TabIndex = 9;
            this.obdavoButton119.Text = "عرض العملاء";
            this.obdavoButton119.Word = "عرض العملاء";
            // 
            // obdavoButton96
            // 
            this.obdavoButton96.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton96.Id = "tempObdavoButtonIdFSAUB0T8MESOZAJUEC7V0DVLW";
            this.obdavoButton96.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", ((System.Drawing.Image)(resources.GetObject("obdavoButton96.LargeImages"))))});
            this.obdavoButton96.Location = new System.Drawing.Point(300, 2);
            this.obdavoButton96.MyCommand = "TrnDocs_CustomerAdd_Click_to_Exchange";
            this.obdavoButton96.Name = "obdavoButton96";
            this.obdavoButton96.SecurityKey = null;
            this.obdavoButton96.Size = new System.Drawing.Size(87, 0);
            this.obdavoButton96.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton96.TabIndex = 6;
            this.obdavoButton96.Text = "زبون استبدال";
            this.obdavoButton96.Word = "زبون استبدال";
            // 
            // obdavoButton97
            // 
            this.obdavoButton97.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton97.Id = "tempObdavoButtonIdFSAUB0T8MESOZAJUEC7V0E66Q";
            this.obdavoButton97.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", ((System.Drawing.Image)(resources.GetObject("obdavoButton97.LargeImages"))))});
            this.obdavoButton97.Location = new System.Drawing.Point(389, 2);
            this.obdavoButton97.MyCommand = "ReplacementLoan_Click";
            this.obdavoButton97.Name = "obdavoButton97";
            this.obdavoButton97.SecurityKey = null;
            this.obdavoButton97.Size = new System.Drawing.Size(63, 0);
            this.obdavoButton97.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", global::Dalratra.Properties.Resources.Pic095)});
            this.obdavoButton97.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton97.TabIndex = 7;
            this.obdavoButton97.Text = "بطاقة استعارة";
            this.obdavoButton97.Word = "بطاقة استعارة";
            // 
            // obdavoButton148
            // 
            this.obdavoButton148.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton148.Id = "tempObdavoButtonIdFSAUB0T8MESOZAJUEC7V0F14Z";
            this.obdavoButton148.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", global::Dalratra.Properties.Resources.Pic112)});
            this.obdavoButton148.Location = new System.Drawing.Point(454, 2);
            this.obdavoButton148.MyCommand = "OptionsMasterPasswordMenu_Click";
            this.obdavoButton148.Name = "obdavoButton148";
            this.obdavoButton148.SecurityKey = null;
            this.obdavoButton148.Size = new System.Drawing.Size(98, 0);
            this.obdavoButton148.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", global::Dalratra.Properties.Resources.Pic112)});
            this.obdavoButton148.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton148.TabIndex = 13;
            this.obdavoButton148.Text = "إعدادات مديرية";
            this.obdavoButton148.Word = "إعدادات مديرية";
            // 
            // obdavoButton127
            // 
            this.obdavoButton127.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton127.Id = "tempObdavoButtonIdFSAUB0T8MESOZAJUEC7V0FHG7";
            this.obdavoButton127.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", ((System.Drawing.Image)(resources.GetObject("obdavoButton127.LargeImages"))))});
            this.obdavoButton127.Location = new System.Drawing.Point(554, 2);
            this.obdavoButton127.MyCommand = "RecSrash_Click";
            this.obdavoButton127.Name = "obdavoButton127";
            this.obdavoButton127.SecurityKey = null;
            this.obdavoButton127.Size = new System.Drawing.Size(80, 0);
            this.obdavoButton127.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton127.TabIndex = 10;
            this.obdavoButton127.Text = "سجل الإشعارات";
            this.obdavoButton127.Word = "سجل الإشعارات";
            // 
            // obdavoButton128
            // 
            this.obdavoButton128.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton128.Id = "tempObdavoButtonIdFSAUB0T8MESOZAJUEC7V0FKDL";
            this.obdavoButton128.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", global::Dalratra.Properties.Resources.Pic049)});
            this.obdavoButton128.Location = new System.Drawing.Point(636, 2);
            this.obdavoButton128.MyCommand = "Bank_Show_Click";
            this.obdavoButton128.Name = "obdavoButton128";
            this.obdavoButton128.SecurityKey = null;
            this.obdavoButton128.Size = new System.Drawing.Size(33, 0);
            this.obdavoButton128.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", global::Dalratra.Properties.Resources.Pic049)});
            this.obdavoButton128.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton128.TabIndex = 11;
            this.obdavoButton128.Text = "بنوك";
            this.obdavoButton128.Word = "بنوك";
            // 
            // obdavoButton140
            // 
            this.obdavoButton140.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton140.Id = "tempObdavoButtonIdFSAUB0T8MESOZAJUEC7V0GPO7";
            this.obdavoButton140.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", global::Dalratra.Properties.Resources.Pic095)});
            this.obdavoButton140.Location = new System.Drawing.Point(671, 2);
            this.obdavoButton140.MyCommand = "CheckPad_Click";
            this.obdavoButton140.Name = "obdavoButton140";
            this.obdavoButton140.SecurityKey = null;
            this.obdavoButton140.Size = new System.Drawing.Size(76, 0);
            this.obdavoButton140.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", global::Dalratra.Properties.Resources.Pic095)});
            this.obdavoButton140.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton140.TabIndex = 12;
            this.obdavoButton140.Text = "دفترالشيكات";
            this.obdavoButton140.Word = "دفترالشيكات";
            // 
            // obdavoButton108
            // 
            this.obdavoButton108.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton108.Id = "tempObdavoButtonIdFSAUB0T8MESOZAJUEC7V0HCWP";
            this.obdavoButton108.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", ((System.Drawing.Image)(resources.GetObject("obdavoButton108.LargeImages"))))});
            this.obdavoButton108.Location = new System.Drawing.Point(749, 2);
            this.obdavoButton108.MyCommand = "CardsHokr_Click";
            this.obdavoButton108.Name = "obdavoButton108";
            this.obdavoButton108.SecurityKey = null;
            this.obdavoButton108.Size = new System.Drawing.Size(60, 0);
            this.obdavoButton108.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton108.TabIndex = 8;
            this.obdavoButton108.Text = "بطاقة تالفة";
            this.obdavoButton108.Word = "بطاقة تالفة";
            // 
            // RbTpOptions
            // 
            this.RbTpOptions.Controls.Add(this.RbRgLanguage);
            this.RbTpOptions.Controls.Add(this.RbgStyle);
            this.RbTpOptions.Controls.Add(this.GrDataSittings);
            this.RbTpOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RbTpOptions.ForDatabase = false;
            this.RbTpOptions.Id = "tempObdavoRibbonTabIdFSAUB0T8MESOZAJUEC7V0IUVO";
            this.RbTpOptions.IsPublic = true;
            this.RbTpOptions.KeyTip = null;
            this.RbTpOptions.Location = new System.Drawing.Point(0, 0);
            this.RbTpOptions.MyPanel = null;
            this.RbTpOptions.Name = "tempObdavoRibbonTabNameD32";
            this.RbTpOptions.Size = new System.Drawing.Size(1167, 101);
            this.RbTpOptions.TabIndex = 0;
            this.RbTpOptions.Text = "إعدادات العرض";
            this.RbTpOptions.Word = "إعدادات العرض";
            // 
            // RbRgLanguage
            // 
            this.RbRgLanguage.Controls.Add(this.SpLang);
            this.RbRgLanguage.Id = "tempObdavoRibbonGroupIdFSAUB0T8MESOZAJUEC7V0YNKN";
            this.RbRgLanguage.Location = new System.Drawing.Point(4, 3);
            this.RbRgLanguage.Name = "tempObdavoRibbonGroupNameD32";
            this.RbRgLanguage.Size = new System.Drawing.Size(63, 0);
            this.RbRgLanguage.TabIndex = 0;
            this.RbRgLanguage.Word = "اللغة";
            // 
            // SpLang
            // 
            this.SpLang.Enabled = false;
            this.SpLang.Id = "tempObdavoRibbonSplitButtonIdFSAUB0T8MESOZAJUEC7V0ZR28";
            this.SpLang.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", global::Dalratra.Properties.Resources.Pic150)});
            this.SpLang.Location = new System.Drawing.Point(4, 2);
            this.SpLang.Name = "tempObdavoRibbonSplitButtonTextD32";
            this.SpLang.PrepareChildItems = true;
            this.SpLang.Size = new System.Drawing.Size(65, 0);
            this.SpLang.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", global::Dalratra.Properties.Resources.Pic150)});
            this.SpLang.TabIndex = 21;
            this.SpLang.Text = "اللغة";
            this.SpLang.Word = "اللغة";
            // 
            // RbgStyle
            // 
            this.RbgStyle.Controls.Add(this.CmbStyle);
            this.RbgStyle.Controls.Add(this.obdavoPanel1);
            this.RbgStyle.Controls.Add(this.CmbWindowsType);
            this.RbgStyle.Id = "tempObdavoRibbonGroupIdFSAUB0T8MESOZAJUEC7W0014H";
            this.RbgStyle.Location = new System.Drawing.Point(69, 3);
            this.RbgStyle.Name = "tempObdavoRibbonGroupNameD40";
            this.RbgStyle.Size = new System.Drawing.Size(239, 0);
            this.RbgStyle.TabIndex = 1;
            this.RbgStyle.Word = "شكل البرنامج";
            // 
            // CmbStyle
            // 
            this.CmbStyle.CharsList = "";
            this.CmbStyle.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbStyle.DroppedDown = false;
            this.CmbStyle.FormatInfo = null;
            this.CmbStyle.FormatString = "";
            this.CmbStyle.FormattingEnabled = false;
            this.CmbStyle.Id = "tempButtonIdFSAUB0T8MESOZAJUEC7W023JL";
            this.CmbStyle.IsNeeded = false;
            this.CmbStyle.LabelAreaWidthTemplate = "WWWWWWWWWWW";
            this.CmbStyle.LoadFromTable = "";
            this.CmbStyle.Location = new System.Drawing.Point(4, 2);
            this.CmbStyle.MaximumSize = new System.Drawing.Size(350, 60);
            this.CmbStyle.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbStyle.Name = "CmbStyle";
            this.CmbStyle.SaveInField = "";
            this.CmbStyle.Size = new System.Drawing.Size(230, 21);
            this.CmbStyle.Sorted = false;
            this.CmbStyle.TabIndex = 0;
            this.CmbStyle.TermValueMember = "";
            this.CmbStyle.ValueText = "";
            this.CmbStyle.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbStyle.Word = "شكل البرنامج";
            this.CmbStyle.SelectedIndexChanged += new System.EventHandler(this.CmbStyle_SelectedIndexChanged);
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Id = "tempPanelIdFSAUB0T8MESOZAJUEC7W0557";
            this.obdavoPanel1.Location = new System.Drawing.Point(235, 2);
            this.obdavoPanel1.Name = "obdavoPanel1";
            this.obdavoPanel1.Size = new System.Drawing.Size(1, 10);
            this.obdavoPanel1.TabIndex = 2;
            this.obdavoPanel1.Text = "obdavoPanel1";
            this.obdavoPanel1.Visible = false;
            // 
            // CmbWindowsType
            // 
            this.CmbWindowsType.CharsList = "";
            this.CmbWindowsType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbWindowsType.DroppedDown = false;
            this.CmbWindowsType.Editable = false;
            this.CmbWindowsType.FormatInfo = null;
            this.CmbWindowsType.FormatString = "";
            this.CmbWindowsType.FormattingEnabled = false;
            this.CmbWindowsType.Id = "tempButtonIdFSAUB0T8MESOZAJUEC7W0651";
            this.CmbWindowsType.IsNeeded = false;
            this.CmbWindowsType.LabelAreaWidthTemplate = "WWWWWWWWWWW";
            this.CmbWindowsType.LoadFromTable = "";
            this.CmbWindowsType.Location = new System.Drawing.Point(237, 2);
            this.CmbWindowsType.MaximumSize = new System.Drawing.Size(350, 60);
            this.CmbWindowsType.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbWindowsType.Name = "CmbWindowsType";
            this.CmbWindowsType.SaveInField = "";
            this.CmbWindowsType.Size = new System.Drawing.Size(230, 21);
            this.CmbWindowsType.Sorted = false;
            this.CmbWindowsType.TabIndex = 1;
            this.CmbWindowsType.TermValueMember = "";
            this.CmbWindowsType.ValueText = "";
            this.CmbWindowsType.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbWindowsType.Visible = false;
            this.CmbWindowsType.Word = "نوع النوافذ";
            // 
            // GrDataSittings
            // 
            this.GrDataSittings.Controls.Add(this.obdavoButton138);
            this.GrDataSittings.Id = "tempObdavoRibbonGroupIdFSAUB0T8MESOZAJUEC7W0IH11";
            this.GrDataSittings.Location = new System.Drawing.Point(310, 3);
            this.GrDataSittings.Name = "tempObdavoRibbonGroupNameD45";
            this.GrDataSittings.Size = new System.Drawing.Size(64, 0);
            this.GrDataSittings.TabIndex = 2;
            this.GrDataSittings.Visible = false;
            this.GrDataSittings.Word = "اللغة";
            // 
            // obdavoButton138
            // 
            this.obdavoButton138.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton138.Id = "tempObdavoButtonIdFSAUB0T8MESOZAJUEC7W0MW0U";
            this.obdavoButton138.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", ((System.Drawing.Image)(resources.GetObject("obdavoButton138.LargeImages"))))});
            this.obdavoButton138.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton138.MyCommand = "AdvOptions_Click";
            this.obdavoButton138.Name = "obdavoButton138";
            this.obdavoButton138.SecurityKey = null;
            this.obdavoButton138.Size = new System.Drawing.Size(91, 0);
            this.obdavoButton138.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ElegantUiImages.ApplicationToolbar.png", ((System.Drawing.Image)(resources.GetObject("obdavoButton138.SmallImages"))))});
            this.obdavoButton138.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton138.TabIndex = 2;
            this.obdavoButton138.Text = "خيارات متقدمة";
            this.obdavoButton138.Word = "خيارات متقدمة";
            // 
            // obdavoStatusBar1
            // 
            this.obdavoStatusBar1.Controls.Add(this.statusBarNotificationsArea1);
            this.obdavoStatusBar1.Controls.Add(this.statusBarControlsArea1);
            this.obdavoStatusBar1.ControlsArea = this.statusBarControlsArea1;
            this.obdavoStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.obdavoStatusBar1.Id = "tempObdavoStatusBarIdFSAUB0T8MESOZAJUEC7W13TEZ";
            this.obdavoStatusBar1.Location = new System.Drawing.Point(0, 1050);
            this.obdavoStatusBar1.Name = "obdavoStatusBar1";
            this.obdavoStatusBar1.NotificationsArea = this.statusBarNotificationsArea1;
            this.obdavoStatusBar1.Size = new System.Drawing.Size(1559, 22);
            this.obdavoStatusBar1.TabIndex = 5;
            this.obdavoStatusBar1.Text = "obdavoStatusBar1";
            // 
            // statusBarNotificationsArea1
            // 
            this.statusBarNotificationsArea1.AutoSize = true;
            this.statusBarNotificationsArea1.Controls.Add(this.statusBarPane2);
            this.statusBarNotificationsArea1.Controls.Add(this.statusBarPane1);
            this.statusBarNotificationsArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusBarNotificationsArea1.Id = "tempStatusBarIdFSAUB0T8MESOZAJUEC7W15NU1";
            this.statusBarNotificationsArea1.Location = new System.Drawing.Point(0, 0);
            this.statusBarNotificationsArea1.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarNotificationsArea1.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarNotificationsArea1.Name = "tempStatusBarNameFSAUB0T8MESOZAJUEC7VG1BUZ";
            this.statusBarNotificationsArea1.Size = new System.Drawing.Size(1379, 22);
            this.statusBarNotificationsArea1.TabIndex = 1;
            // 
            // statusBarPane2
            // 
            this.statusBarPane2.AutoSize = true;
            this.statusBarPane2.Controls.Add(this.LplDb);
            this.statusBarPane2.Id = "tempStatusBarPaneIdFSAUB0T8MESOZAJUEC7W17UIV";
            this.statusBarPane2.Location = new System.Drawing.Point(0, 0);
            this.statusBarPane2.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane2.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane2.Name = "statusBarPane2";
            this.statusBarPane2.Size = new System.Drawing.Size(28, 22);
            this.statusBarPane2.TabIndex = 0;
            // 
            // LplDb
            // 
            this.LplDb.Id = "tempLabelIdFSAUB0T8MESOZAJUEC7W19AC1";
            this.LplDb.Location = new System.Drawing.Point(5, 2);
            this.LplDb.Name = "LplDb";
            this.LplDb.Size = new System.Drawing.Size(0, 19);
            this.LplDb.TabIndex = 0;
            this.LplDb.Visible = false;
            // 
            // statusBarPane1
            // 
            this.statusBarPane1.AutoSize = true;
            this.statusBarPane1.Controls.Add(this.LpUsr);
            this.statusBarPane1.Id = "tempStatusBarPaneIdFSAUB0T8MESOZAJUEC7W1AG71";
            this.statusBarPane1.Location = new System.Drawing.Point(28, 0);
            this.statusBarPane1.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane1.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane1.Name = "statusBarPane1";
            this.statusBarPane1.Size = new System.Drawing.Size(57, 22);
            this.statusBarPane1.TabIndex = 1;
            // 
            // LpUsr
            // 
            this.LpUsr.Id = "tempLabelIdFSAUB0T8MESOZAJUEC7X0MAL";
            this.LpUsr.Location = new System.Drawing.Point(5, 2);
            this.LpUsr.Name = "LpUsr";
            this.LpUsr.Size = new System.Drawing.Size(29, 19);
            this.LpUsr.TabIndex = 9;
            this.LpUsr.Text = "Admin";
            this.LpUsr.Visible = false;
            this.LpUsr.DoubleClick += new System.EventHandler(this.LpUsr_DoubleClick);
            // 
            // statusBarControlsArea1
            // 
            this.statusBarControlsArea1.AutoSize = true;
            this.statusBarControlsArea1.Controls.Add(this.statusBarPane3);
            this.statusBarControlsArea1.Dock = System.Windows.Forms.DockStyle.Right;
            this.statusBarControlsArea1.Id = "tempStatusBarIdFSAUB0T8MESOZAJUEC7X11GO";
            this.statusBarControlsArea1.Location = new System.Drawing.Point(1379, 0);
            this.statusBarControlsArea1.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarControlsArea1.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarControlsArea1.Name = "statusBarControlsArea1";
            this.statusBarControlsArea1.Size = new System.Drawing.Size(180, 22);
            this.statusBarControlsArea1.TabIndex = 0;
            // 
            // statusBarPane3
            // 
            this.statusBarPane3.AutoSize = true;
            this.statusBarPane3.Controls.Add(this.Lpdng);
            this.statusBarPane3.Controls.Add(this.LpVrsn);
            this.statusBarPane3.Id = "tempStatusBarPaneIdFSAUB0T8MESOZAJUEC7X1KDQC";
            this.statusBarPane3.Location = new System.Drawing.Point(0, 0);
            this.statusBarPane3.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane3.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane3.Name = "statusBarPane3";
            this.statusBarPane3.Size = new System.Drawing.Size(144, 22);
            this.statusBarPane3.TabIndex = 1;
            // 
            // Lpdng
            // 
            this.Lpdng.Id = "tempLabelIdFSAUB0T8MESOZAJUEC7X1MIJ6";
            this.Lpdng.Location = new System.Drawing.Point(5, 2);
            this.Lpdng.Name = "Lpdng";
            this.Lpdng.Size = new System.Drawing.Size(98, 19);
            this.Lpdng.TabIndex = 7;
            this.Lpdng.Text = "الإشعارات المنبثقة";
            // 
            // LpVrsn
            // 
            this.LpVrsn.Id = "tempLabelIdFSAUB0T8MESOZAJUEC7X1MX309Q";
            this.LpVrsn.Location = new System.Drawing.Point(109, 2);
            this.LpVrsn.Name = "LpVrsn";
            this.LpVrsn.Size = new System.Drawing.Size(10, 19);
            this.LpVrsn.TabIndex = 8;
            this.LpVrsn.Text = "1.0";
            // 
            // MnPic
            // 
            this.MnPic.BackColor = System.Drawing.Color.Transparent;
            this.MnPic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MnPic.Location = new System.Drawing.Point(0, 170);
            this.MnPic.Name = "MnPic";
            this.MnPic.Size = new System.Drawing.Size(1559, 880);
            this.MnPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MnPic.TabIndex = 7;
            this.MnPic.TabStop = false;
            this.MnPic.Visible = false;
            // 
            // formMainSearch1
            // 
            this.formMainSearch1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formMainSearch1.Font = new System.Drawing.Font("AL-Mohanad", 16F);
            this.formMainSearch1.Location = new System.Drawing.Point(2, 153);
            this.formMainSearch1.Name = "formMainSearch1";
            this.formMainSearch1.Size = new System.Drawing.Size(1040, 662);
            this.formMainSearch1.TabIndex = 9;
            this.formMainSearch1.Text = "formMainSearch1";
            this.formMainSearch1.Visible = false;
            this.formMainSearch1.WithoutImage = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1559, 1072);
            this.Controls.Add(this.MnPic);
            this.Controls.Add(this.obdavoStatusBar1);
            this.Controls.Add(this.RbMain);
            this.Controls.Add(this.formMainSearch1);
            this.IsMdiContainer = true;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.RightToLeftChanged += new System.EventHandler(this.FrmMain_RightToLeftChanged);
            ((System.ComponentModel.ISupportInitialize)(this.RbMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrbSettingsMenus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonTabPage1)).EndInit();
            this.ribbonTabPage1.ResumeLayout(false);
            this.ribbonTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup6)).EndInit();
            this.obdavoRibbonGroup6.ResumeLayout(false);
            this.obdavoRibbonGroup6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RbBills)).EndInit();
            this.RbBills.ResumeLayout(false);
            this.RbBills.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup5)).EndInit();
            this.obdavoRibbonGroup5.ResumeLayout(false);
            this.obdavoRibbonGroup5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup12)).EndInit();
            this.obdavoRibbonGroup12.ResumeLayout(false);
            this.obdavoRibbonGroup12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrPOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup9)).EndInit();
            this.obdavoRibbonGroup9.ResumeLayout(false);
            this.obdavoRibbonGroup9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RbMainPage)).EndInit();
            this.RbMainPage.ResumeLayout(false);
            this.RbMainPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup17)).EndInit();
            this.obdavoRibbonGroup17.ResumeLayout(false);
            this.obdavoRibbonGroup17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup16)).EndInit();
            this.obdavoRibbonGroup16.ResumeLayout(false);
            this.obdavoRibbonGroup16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrDateGroup)).EndInit();
            this.GrDateGroup.ResumeLayout(false);
            this.GrDateGroup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pmdt)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RdCustomButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RdIndexes)).EndInit();
            this.RdIndexes.ResumeLayout(false);
            this.RdIndexes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrGuides)).EndInit();
            this.GrGuides.ResumeLayout(false);
            this.GrGuides.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup19)).EndInit();
            this.obdavoRibbonGroup19.ResumeLayout(false);
            this.obdavoRibbonGroup19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup20)).EndInit();
            this.obdavoRibbonGroup20.ResumeLayout(false);
            this.obdavoRibbonGroup20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup21)).EndInit();
            this.obdavoRibbonGroup21.ResumeLayout(false);
            this.obdavoRibbonGroup21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup1)).EndInit();
            this.obdavoRibbonGroup1.ResumeLayout(false);
            this.obdavoRibbonGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RbEntries)).EndInit();
            this.RbEntries.ResumeLayout(false);
            this.RbEntries.PerformLayout();
        }
    }
}

#pragma warning restore 1591
