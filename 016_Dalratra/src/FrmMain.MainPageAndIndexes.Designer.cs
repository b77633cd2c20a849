namespace Dalratra
{
    public partial class FrmMain : Dalratra.Classes.MnForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.obdavoButton116.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton116.LargeImages")))),
            });
            this.obdavoButton116.Location = new System.Drawing.Point(77, 2);
            this.obdavoButton116.MyCommand = "CreateCard";
            this.obdavoButton116.Name = "obdavoButton116";
            this.obdavoButton116.SecurityKey = null;
            this.obdavoButton116.Size = new System.Drawing.Size(42, 72);
            this.obdavoButton116.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton116.SmallImages")))),
            });
            this.obdavoButton116.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton116.TabIndex = 4;
            this.obdavoButton116.Text = "ثبت کارت";
            this.obdavoButton116.Word = "ثبت کارت";
            // 
            // obdavoButton117
            // 
            this.obdavoButton117.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton117.Id = "45e6da82-eb7d-4e31-bf2b-28f937df1fbf";
            this.obdavoButton117.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton117.LargeImages")))),
            });
            this.obdavoButton117.Location = new System.Drawing.Point(121, 2);
            this.obdavoButton117.MyCommand = "NewProject";
            this.obdavoButton117.Name = "obdavoButton117";
            this.obdavoButton117.SecurityKey = null;
            this.obdavoButton117.Size = new System.Drawing.Size(56, 72);
            this.obdavoButton117.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton117.SmallImages")))),
            });
            this.obdavoButton117.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton117.TabIndex = 6;
            this.obdavoButton117.Text = "NewProject";
            this.obdavoButton117.Word = "NewProject";
            // 
            // DrpPoints
            // 
            this.DrpPoints.Enabled = false;
            this.DrpPoints.Id = "a42276de-7c1f-44b8-9f11-60cc3543edab";
            this.DrpPoints.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Pic130),
            });
            this.DrpPoints.Location = new System.Drawing.Point(179, 2);
            this.DrpPoints.Name = "DrpPoints";
            this.DrpPoints.PrepareChildItems = true;
            this.DrpPoints.Size = new System.Drawing.Size(56, 72);
            this.DrpPoints.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Pic130),
            });
            this.DrpPoints.TabIndex = 7;
            this.DrpPoints.Text = "امتیازات";
            this.DrpPoints.Word = "امتیازات";
            // 
            // obdavoButton114
            // 
            this.obdavoButton114.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton114.Id = "acf84cbc-1b01-4de3-a677-9d7b17d708c4";
            this.obdavoButton114.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton114.LargeImages")))),
            });
            this.obdavoButton114.Location = new System.Drawing.Point(237, 2);
            this.obdavoButton114.MyCommand = "AttFixes";
            this.obdavoButton114.Name = "obdavoButton114";
            this.obdavoButton114.SecurityKey = null;
            this.obdavoButton114.Size = new System.Drawing.Size(50, 72);
            this.obdavoButton114.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton114.SmallImages")))),
            });
            this.obdavoButton114.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton114.TabIndex = 8;
            this.obdavoButton114.Text = "ترمیمی";
            this.obdavoButton114.Visible = false;
            this.obdavoButton114.Word = "ترمیمی";
            // 
            // RbMainPage
            // 
            this.RbMainPage.Controls.Add(this.obdavoRibbonGroup17);
            this.RbMainPage.Controls.Add(this.obdavoRibbonGroup16);
            this.RbMainPage.Controls.Add(this.GrDateGroup);
            this.RbMainPage.Controls.Add(this.RdCustomButtons);
            this.RbMainPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RbMainPage.ForDatabase = true;
            this.RbMainPage.Id = "0396deb1-9529-44b9-9560-efc4da05efa5";
            this.RbMainPage.IsPublic = true;
            this.RbMainPage.KeyTip = null;
            this.RbMainPage.Location = new System.Drawing.Point(0, 0);
            this.RbMainPage.MyPanel = null;
            this.RbMainPage.Name = "RbMainPage";
            this.RbMainPage.Size = new System.Drawing.Size(1559, 101);
            this.RbMainPage.TabIndex = 0;
            this.RbMainPage.Text = "صفحه اصلی";
            this.RbMainPage.Visible = false;
            this.RbMainPage.Word = "صفحه اصلی";
            // 
            // obdavoRibbonGroup17
            // 
            this.obdavoRibbonGroup17.Controls.Add(this.BtMp);
            this.obdavoRibbonGroup17.Controls.Add(this.obdavoRibbonDropDown1);
            this.obdavoRibbonGroup17.Id = "3f45ce76-5786-47e1-840f-de2dd6fcecb4";
            this.obdavoRibbonGroup17.Location = new System.Drawing.Point(4, 3);
            this.obdavoRibbonGroup17.Name = "obdavoRibbonGroup17";
            this.obdavoRibbonGroup17.Size = new System.Drawing.Size(95, 94);
            this.obdavoRibbonGroup17.TabIndex = 5;
            this.obdavoRibbonGroup17.Word = "";
            // 
            // BtMp
            // 
            this.BtMp.BackColor = System.Drawing.Color.Transparent;
            this.BtMp.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.BtMp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtMp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtMp.Id = "8bfc9459-18a5-4c4a-ba31-95d6f205be14";
            this.BtMp.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtMp.LargeImages")))),
            });
            this.BtMp.Location = new System.Drawing.Point(4, 2);
            this.BtMp.MyCommand = "ABill";
            this.BtMp.Name = "BtMp";
            this.BtMp.SecurityKey = null;
            this.BtMp.Size = new System.Drawing.Size(42, 72);
            this.BtMp.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtMp.SmallImages")))),
            });
            this.BtMp.StartLocation = new System.Drawing.Point(0, 0);
            this.BtMp.TabIndex = 2;
            this.BtMp.Text = "صفحه اصلی";
            this.BtMp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtMp.Word = "صفحه اصلی";
            // 
            // obdavoRibbonDropDown1
            // 
            this.obdavoRibbonDropDown1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoRibbonDropDown1.Id = "53b7e998-e9dd-4757-835a-9b61e05f9a15";
            this.obdavoRibbonDropDown1.Location = new System.Drawing.Point(48, 2);
            this.obdavoRibbonDropDown1.MaximumSize = new System.Drawing.Size(10, 0);
            this.obdavoRibbonDropDown1.MinimumSize = new System.Drawing.Size(15, 0);
            this.obdavoRibbonDropDown1.Name = "obdavoRibbonDropDown1";
            this.obdavoRibbonDropDown1.Popup = this.popupMenu1;
            this.obdavoRibbonDropDown1.Size = new System.Drawing.Size(15, 72);
            this.obdavoRibbonDropDown1.TabIndex = 3;
            this.obdavoRibbonDropDown1.Text = "▼";
            this.obdavoRibbonDropDown1.Word = "";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.button3,
            this.button4,
            this.button5,
            this.BtMain});
            this.popupMenu1.PlacementMode = Elegant.Ui.PopupPlacementMode.Bottom;
            this.popupMenu1.Size = new System.Drawing.Size(100, 100);
            // 
            // button3
            // 
            this.button3.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.button3.Id = "031be7e2-bea1-46d7-913a-3040c0e139f3";
            this.button3.Location = new System.Drawing.Point(2, 2);
            this.button3.MyCommand = "ABill";
            this.button3.Name = "button3";
            this.button3.SecurityKey = null;
            this.button3.Size = new System.Drawing.Size(138, 23);
            this.button3.StartLocation = new System.Drawing.Point(0, 0);
            this.button3.TabIndex = 2;
            this.button3.Text = "صفحه آماری لاتین";
            this.button3.Word = "صفحه آماری لاتین";
            // 
            // button4
            // 
            this.button4.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.button4.Id = "5694529f-03a9-417b-8e5c-97c917a0d3d0";
            this.button4.Location = new System.Drawing.Point(2, 25);
            this.button4.MyCommand = "StPage";
            this.button4.Name = "button4";
            this.button4.SecurityKey = null;
            this.button4.Size = new System.Drawing.Size(138, 23);
            this.button4.StartLocation = new System.Drawing.Point(0, 0);
            this.button4.TabIndex = 3;
            this.button4.Text = "صفحه آماری فارسی";
            this.button4.Word = "صفحه آماری فارسی";
            // 
            // button5
            // 
            this.button5.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.button5.Id = "328458f0-28f1-437d-aef9-c2b5b39ccff5";
            this.button5.Location = new System.Drawing.Point(2, 48);
            this.button5.MyCommand = "AdminP";
            this.button5.Name = "button5";
            this.button5.SecurityKey = null;
            this.button5.Size = new System.Drawing.Size(138, 23);
            this.button5.StartLocation = new System.Drawing.Point(0, 0);
            this.button5.TabIndex = 4;
            this.button5.Text = "داشبورد ادمین";
            this.button5.Word = "داشبورد ادمین";
            // 
            // BtMain
            // 
            this.BtMain.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.BtMain.Id = "bb01da0e-1f34-4552-bf9e-943e6a19287c";
            this.BtMain.Location = new System.Drawing.Point(2, 71);
            this.BtMain.MyCommand = "ToolBox";
            this.BtMain.Name = "BtMain";
            this.BtMain.SecurityKey = null;
            this.BtMain.Size = new System.Drawing.Size(138, 23);
            this.BtMain.StartLocation = new System.Drawing.Point(0, 0);
            this.BtMain.TabIndex = 5;
            this.BtMain.Text = "جعبه ابزار ها";
            this.BtMain.Word = "جعبه ابزار ها";
            // 
            // obdavoRibbonGroup16
            // 
            this.obdavoRibbonGroup16.Controls.Add(this.obdavoButton37);
            this.obdavoRibbonGroup16.Controls.Add(this.obdavoButton144);
            this.obdavoRibbonGroup16.Controls.Add(this.BtCallsSensor);
            this.obdavoRibbonGroup16.Controls.Add(this.BtRefreshMessage);
            this.obdavoRibbonGroup16.Controls.Add(this.obdavoButton91);
            this.obdavoRibbonGroup16.Id = "aad56ee1-2a35-46f2-8135-0c0d235b0017";
            this.obdavoRibbonGroup16.Location = new System.Drawing.Point(101, 3);
            this.obdavoRibbonGroup16.Name = "obdavoRibbonGroup16";
            this.obdavoRibbonGroup16.Size = new System.Drawing.Size(313, 94);
            this.obdavoRibbonGroup16.TabIndex = 4;
            this.obdavoRibbonGroup16.Word = "ابزارها";
            // 
            // obdavoButton37
            // 
            this.obdavoButton37.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton37.Id = "94b080a2-7424-4a2e-a071-7035f94ef53c";
            this.obdavoButton37.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton37.LargeImages")))),
            });
            this.obdavoButton37.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton37.MyCommand = "ExportTextData";
            this.obdavoButton37.Name = "obdavoButton37";
            this.obdavoButton37.SecurityKey = null;
            this.obdavoButton37.Size = new System.Drawing.Size(60, 72);
            this.obdavoButton37.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton37.SmallImages")))),
            });
            this.obdavoButton37.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton37.TabIndex = 1;
            this.obdavoButton37.Text = "Export Persons";
            this.obdavoButton37.Word = "Export Persons";
            this.obdavoButton37.VisibleChanged += new System.EventHandler(this.obdavoButton37_VisibleChanged);
            // 
            // obdavoButton144
            // 
            this.obdavoButton144.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton144.Id = "5efe4970-5f70-4db7-aa1a-acf4e5cdb695";
            this.obdavoButton144.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Pic099),
            });
            this.obdavoButton144.Location = new System.Drawing.Point(66, 2);
            this.obdavoButton144.MyCommand = "ShowTerminalsInMap";
            this.obdavoButton144.Name = "obdavoButton144";
            this.obdavoButton144.SecurityKey = null;
            this.obdavoButton144.Size = new System.Drawing.Size(72, 72);
            this.obdavoButton144.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Pic099),
            });
            this.obdavoButton144.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton144.TabIndex = 11;
            this.obdavoButton144.Text = "ترمینال ها";
            this.obdavoButton144.Word = "ترمینال ها";
            // 
            // BtCallsSensor
            // 
            this.BtCallsSensor.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.BtCallsSensor.Id = "493a1700-995d-4f01-9b21-5577211f5edd";
            this.BtCallsSensor.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Pic108),
            });
            this.BtCallsSensor.Location = new System.Drawing.Point(140, 2);
            this.BtCallsSensor.MyCommand = "CallsSensor";
            this.BtCallsSensor.Name = "BtCallsSensor";
            this.BtCallsSensor.SecurityKey = null;
            this.BtCallsSensor.Size = new System.Drawing.Size(79, 72);
            this.BtCallsSensor.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Pic108),
            });
            this.BtCallsSensor.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCallsSensor.TabIndex = 12;
            this.BtCallsSensor.Text = "Calls Sensor";
            this.BtCallsSensor.Visible = false;
            this.BtCallsSensor.Word = "Calls Sensor";
            // 
            // BtRefreshMessage
            // 
            this.BtRefreshMessage.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.BtRefreshMessage.Id = "a814374a-50ac-4b6f-8f03-def89f8f171b";
            this.BtRefreshMessage.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Pic190),
            });
            this.BtRefreshMessage.Location = new System.Drawing.Point(221, 2);
            this.BtRefreshMessage.MyCommand = "";
            this.BtRefreshMessage.Name = "BtRefreshMessage";
            this.BtRefreshMessage.SecurityKey = null;
            this.BtRefreshMessage.Size = new System.Drawing.Size(43, 72);
            this.BtRefreshMessage.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Pic190),
            });
            this.BtRefreshMessage.StartLocation = new System.Drawing.Point(0, 0);
            this.BtRefreshMessage.TabIndex = 13;
            this.BtRefreshMessage.Text = "بروزرسانی پیغام";
            this.BtRefreshMessage.Visible = false;
            this.BtRefreshMessage.Word = "بروزرسانی پیغام";
            this.BtRefreshMessage.Click += new System.EventHandler(this.obdavoButton87_Click);
            // 
            // obdavoButton91
            // 
            this.obdavoButton91.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton91.Id = "440a37b5-ffeb-4f2c-a6c0-a8c9407e6ee4";
            this.obdavoButton91.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Preview),
            });
            this.obdavoButton91.Location = new System.Drawing.Point(266, 2);
            this.obdavoButton91.MyCommand = "Preview";
            this.obdavoButton91.Name = "obdavoButton91";
            this.obdavoButton91.SecurityKey = null;
            this.obdavoButton91.Size = new System.Drawing.Size(42, 72);
            this.obdavoButton91.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Preview),
            });
            this.obdavoButton91.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton91.TabIndex = 14;
            this.obdavoButton91.Text = "پیشنمایش";
            this.obdavoButton91.Word = "پیشنمایش";
            // 
            // GrDateGroup
            // 
            this.GrDateGroup.Controls.Add(this.TxPrBalance);
            this.GrDateGroup.Controls.Add(this.panel1);
            this.GrDateGroup.Controls.Add(this.panel2);
            this.GrDateGroup.Id = "d7ef9539-b405-4b17-9fa3-00f61d7e4ad2";
            this.GrDateGroup.Location = new System.Drawing.Point(416, 3);
            this.GrDateGroup.Name = "GrDateGroup";
            this.GrDateGroup.Size = new System.Drawing.Size(265, 94);
            this.GrDateGroup.TabIndex = 6;
            this.GrDateGroup.Word = "";
            // 
            // TxPrBalance
            // 
            this.TxPrBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxPrBalance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TxPrBalance.Id = "0fde71cb-8595-4edc-8b65-10877a8a9633";
            this.TxPrBalance.LabelTip = "";
            this.TxPrBalance.Location = new System.Drawing.Point(4, 2);
            this.TxPrBalance.MaxLength = 256;
            this.TxPrBalance.Name = "TxPrBalance";
            this.TxPrBalance.ReadOnly = true;
            this.TxPrBalance.RelatedLabel = null;
            this.TxPrBalance.Size = new System.Drawing.Size(256, 24);
            this.TxPrBalance.TabIndex = 3;
            this.TxPrBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxPrBalance.TextEditorWidth = 250;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TxDate);
            this.panel1.Controls.Add(this.dropDown1);
            this.panel1.Id = "30a51a7a-d4cd-4a86-9069-f7754cc42c27";
            this.panel1.Location = new System.Drawing.Point(3, 26);
            this.panel1.MaximumSize = new System.Drawing.Size(257, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(257, 23);
            this.panel1.TabIndex = 4;
            this.panel1.Text = "panel1";
            // 
            // TxDate
            // 
            this.TxDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxDate.Id = "2f3c4b26-d1e8-499c-bd7e-f975e16b7dcd";
            this.TxDate.Location = new System.Drawing.Point(75, 0);
            this.TxDate.Name = "TxDate";
            this.TxDate.Size = new System.Drawing.Size(182, 23);
            this.TxDate.TabIndex = 1;
            this.TxDate.Text = "1401/01/01";
            this.TxDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxDate.TextEditorWidth = 176;
            // 
            // dropDown1
            // 
            this.dropDown1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dropDown1.Id = "3167d34a-ef78-45c6-b404-0e216a18f8a6";
            this.dropDown1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Calnr),
            });
            this.dropDown1.Location = new System.Drawing.Point(0, 0);
            this.dropDown1.MaximumSize = new System.Drawing.Size(75, 23);
            this.dropDown1.Name = "dropDown1";
            this.dropDown1.Popup = this.Pmdt;
            this.dropDown1.Size = new System.Drawing.Size(75, 23);
            this.dropDown1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Calnr),
                new Elegant.Ui.ControlImage("Normal", global::Dalratra.Properties.Resources.Calnr),
            });
            this.dropDown1.TabIndex = 0;
            // 
            // Pmdt
            // 
            this.Pmdt.PlacementMode = Elegant.Ui.PopupPlacementMode.Bottom;
            this.Pmdt.Size = new System.Drawing.Size(100, 100);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BtNxt);
            this.panel2.Controls.Add(this.BtPrev);
            this.panel2.Controls.Add(this.BtToday);
            this.panel2.Id = "7f895b58-7605-4b5b-be2a-6ae9ae9cbf01";
            this.panel2.Location = new System.Drawing.Point(3, 49);
            this.panel2.MaximumSize = new System.Drawing.Size(257, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(257, 21);
            this.panel2.TabIndex = 5;
            this.panel2.Text = "panel2";
            // 
            // BtNxt
            // 
            this.BtNxt.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtNxt.Id = "cd667182-ad37-4c27-aac0-7c51bce53e71";
            this.BtNxt.Location = new System.Drawing.Point(182, 0);
            this.BtNxt.Name = "BtNxt";
            this.BtNxt.Size = new System.Drawing.Size(75, 21);
            this.BtNxt.TabIndex = 2;
            this.BtNxt.Text = "روز بعد";
            // 
            // BtPrev
            // 
            this.BtPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtPrev.Id = "666bf2c7-31ec-45b3-8fdd-9eff850fcd9c";
            this.BtPrev.Location = new System.Drawing.Point(0, 0);
            this.BtPrev.Name = "BtPrev";
            this.BtPrev.Size = new System.Drawing.Size(75, 21);
            this.BtPrev.TabIndex = 0;
            this.BtPrev.Text = "روز قبل";
            // 
            // BtToday
            // 
            this.BtToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtToday.Id = "5f7f7db1-eda9-4cb1-8b79-7a55bd2badc7";
            this.BtToday.Location = new System.Drawing.Point(0, 0);
            this.BtToday.Name = "BtToday";
            this.BtToday.Size = new System.Drawing.Size(257, 21);
            this.BtToday.TabIndex = 1;
            this.BtToday.Text = "button4";
            // 
            // RdCustomButtons
            // 
            this.RdCustomButtons.Id = "47a27925-6172-4fc4-bb13-cbdedea13a2b";
            this.RdCustomButtons.Location = new System.Drawing.Point(683, 3);
            this.RdCustomButtons.Name = "RdCustomButtons";
            this.RdCustomButtons.Size = new System.Drawing.Size(20, 94);
            this.RdCustomButtons.TabIndex = 7;
            this.RdCustomButtons.Visible = false;
            this.RdCustomButtons.Word = "ابزارها";
            this.RdCustomButtons.DialogLauncherButtonClick += new System.EventHandler(this.RdCustomButtons_DialogLauncherButtonClick);
            // 
            // RdIndexes
            // 
            this.RdIndexes.Controls.Add(this.GrGuides);
            this.RdIndexes.Controls.Add(this.obdavoRibbonGroup19);
            this.RdIndexes.Controls.Add(this.obdavoRibbonGroup20);
            this.RdIndexes.Controls.Add(this.obdavoRibbonGroup21);
            this.RdIndexes.Controls.Add(this.obdavoRibbonGroup1);
            this.RdIndexes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RdIndexes.ForDatabase = true;
            this.RdIndexes.Id = "2e775ca6-a651-4e4f-91bd-f53aad1fa082";
            this.RdIndexes.IsPublic = true;
            this.RdIndexes.KeyTip = null;
            this.RdIndexes.Location = new System.Drawing.Point(0, 0);
            this.RdIndexes.MyPanel = null;
            this.RdIndexes.Name = "RdIndexes";
            this.RdIndexes.Size = new System.Drawing.Size(1527, 101);
            this.RdIndexes.TabIndex = 0;
            this.RdIndexes.Text = "راهنما و نمایر";
            this.RdIndexes.Visible = false;
            this.RdIndexes.Word = "راهنما و نمایر";
            // 
            // GrGuides
            // 
            this.GrGuides.Controls.Add(this.obdavoButton33);
            this.GrGuides.Controls.Add(this.obdavoButton32);
            this.GrGuides.Controls.Add(this.obdavoButton50);
            this.GrGuides.Controls.Add(this.obdavoButton34);
            this.GrGuides.Controls.Add(this.obdavoButton35);
            this.GrGuides.Controls.Add(this.obdavoButton36);
            this.GrGuides.Controls.Add(this.obdavoButton73);
            this.GrGuides.Id = "741c24bb-3a74-4841-bc10-20ff9ca1e4ff";
            this.GrGuides.Location = new System.Drawing.Point(4, 3);
            this.GrGuides.Name = "GrGuides";
            this.GrGuides.Size = new System.Drawing.Size(346, 94);
            this.GrGuides.TabIndex = 6;
            this.GrGuides.Word = "بخش های راهنما";
            // 
            // obdavoButton33
            // 
            this.obdavoButton33.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton33.Id = "e51d1ee2-276c-43ad-9758-ac76be2cab6f";
            this.obdavoButton33.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton33.LargeImages")))),
            });
            this.obdavoButton33.Location = new System.Drawing.Point(122, 2);
            this.obdavoButton33.MyCommand = "AboutUsPage";
            this.obdavoButton33.Name = "obdavoButton33";
            this.obdavoButton33.SecurityKey = null;
            this.obdavoButton33.Size = new System.Drawing.Size(96, 0);
            this.obdavoButton33.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton33.SmallImages")))),
            });
            this.obdavoButton33.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton33.TabIndex = 5;
            this.obdavoButton33.Text = "راهنمای نگارش دوم";
            this.obdavoButton33.Word = "راهنمای نگارش دوم";
            // 
            // obdavoButton32
            // 
            this.obdavoButton32.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton32.Id = "91155a05-5291-4dc8-a16d-2d9d821f273b";
            this.obdavoButton32.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton32.LargeImages")))),
            });
            this.obdavoButton32.Location = new System.Drawing.Point(122, 2);
            this.obdavoButton32.MyCommand = "DevPage";
            this.obdavoButton32.Name = "obdavoButton32";
            this.obdavoButton32.SecurityKey = null;
            this.obdavoButton32.Size = new System.Drawing.Size(76, 0);
            this.obdavoButton32.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton32.SmallImages")))),
            });
            this.obdavoButton32.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton32.TabIndex = 4;
            this.obdavoButton32.Text = "راهنمای اول";
            this.obdavoButton32.Word = "راهنمای اول";
            // 
            // obdavoButton50
            // 
            this.obdavoButton50.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton50.Id = "fa40b33e-49d9-4ff6-9ca0-c039df96513e";
            this.obdavoButton50.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton50.LargeImages")))),
            });
            this.obdavoButton50.Location = new System.Drawing.Point(122, 2);
            this.obdavoButton50.MyCommand = "ThirdPage";
            this.obdavoButton50.Name = "obdavoButton50";
            this.obdavoButton50.SecurityKey = null;
            this.obdavoButton50.Size = new System.Drawing.Size(70, 0);
            this.obdavoButton50.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton50.SmallImages")))),
            });
            this.obdavoButton50.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton50.TabIndex = 9;
            this.obdavoButton50.Text = "راهنمای سوم";
            this.obdavoButton50.Word = "راهنمای سوم";
            // 
            // obdavoButton34
            // 
            this.obdavoButton34.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton34.Id = "1ed80af1-5853-4dd5-9120-1a4a67d4d569";
            this.obdavoButton34.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton34.LargeImages")))),
            });
            this.obdavoButton34.Location = new System.Drawing.Point(122, 2);
            this.obdavoButton34.MyCommand = "GhfPage";
            this.obdavoButton34.Name = "obdavoButton34";
            this.obdavoButton34.SecurityKey = null;
            this.obdavoButton34.Size = new System.Drawing.Size(100, 0);
            this.obdavoButton34.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton34.SmallImages")))),
            });
            this.obdavoButton34.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton34.TabIndex = 12;
            this.obdavoButton34.Text = "راهنمای چهارم";
            this.obdavoButton34.Word = "راهنمای چهارم";
            // 
            // obdavoButton35
            // 
            this.obdavoButton35.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton35.Id = "ac1837c9-941f-4e23-8ee9-25d23ebef2d2";
            this.obdavoButton35.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton35.LargeImages")))),
            });
            this.obdavoButton35.Location = new System.Drawing.Point(122, 2);
            this.obdavoButton35.MyCommand = "SixPage";
            this.obdavoButton35.Name = "obdavoButton35";
            this.obdavoButton35.SecurityKey = null;
            this.obdavoButton35.Size = new System.Drawing.Size(78, 0);
            this.obdavoButton35.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton35.SmallImages")))),
            });
            this.obdavoButton35.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton35.TabIndex = 13;
            this.obdavoButton35.Text = "راهنمای پنجم";
            this.obdavoButton35.Word = "راهنمای پنجم";
            // 
            // obdavoButton36
            // 
            this.obdavoButton36.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton36.Id = "df54cc93-233c-42e4-aec4-bd09ae7c298d";
            this.obdavoButton36.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton36.LargeImages")))),
            });
            this.obdavoButton36.Location = new System.Drawing.Point(122, 2);
            this.obdavoButton36.MyCommand = "EigntPage";
            this.obdavoButton36.Name = "obdavoButton36";
            this.obdavoButton36.SecurityKey = null;
            this.obdavoButton36.Size = new System.Drawing.Size(79, 0);
            this.obdavoButton36.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton36.SmallImages")))),
            });
            this.obdavoButton36.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton36.TabIndex = 14;
            this.obdavoButton36.Text = "راهنمای هشتم";
            this.obdavoButton36.Word = "راهنمای هشتم";
            // 
            // obdavoButton73
            // 
            this.obdavoButton73.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton73.Id = "802ded8c-4675-41f1-8c9d-64d7afd6df5f";
            this.obdavoButton73.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton73.LargeImages")))),
            });
            this.obdavoButton73.Location = new System.Drawing.Point(122, 2);
            this.obdavoButton73.MyCommand = "SevenPage";
            this.obdavoButton73.Name = "obdavoButton73";
            this.obdavoButton73.SecurityKey = null;
            this.obdavoButton73.Size = new System.Drawing.Size(73, 0);
            this.obdavoButton73.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton73.SmallImages")))),
            });
            this.obdavoButton73.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton73.TabIndex = 15;
            this.obdavoButton73.Text = "راهنمای هفتم";
            this.obdavoButton73.Word = "راهنمای هفتم";
            // 
            // obdavoRibbonGroup19
            // 
            this.obdavoRibbonGroup19.Controls.Add(this.obdavoButton42);
            this.obdavoRibbonGroup19.Controls.Add(this.obdavoButton51);
            this.obdavoRibbonGroup19.Controls.Add(this.obdavoButton72);
            this.obdavoRibbonGroup19.Controls.Add(this.SpDrpAdvancedForAgents);
            this.obdavoRibbonGroup19.Id = "4b31b2aa-8242-4b73-a023-392239ab4f07";
            this.obdavoRibbonGroup19.Location = new System.Drawing.Point(352, 3);
            this.obdavoRibbonGroup19.Name = "obdavoRibbonGroup19";
            this.obdavoRibbonGroup19.Size = new System.Drawing.Size(203, 94);
            this.obdavoRibbonGroup19.TabIndex = 7;
            this.obdavoRibbonGroup19.Word = "شاخص های سنجش نمایندگان";
            // 
            // obdavoButton42
            // 
            this.obdavoButton42.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton42.Id = "ac59fda7-044d-4a90-8e49-5514ceefd37d";
            this.obdavoButton42.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton42.LargeImages")))),
            });
            this.obdavoButton42.Location = new System.Drawing.Point(59, 2);
            this.obdavoButton42.MyCommand = "BillCalc";
            this.obdavoButton42.Name = "obdavoButton42";
            this.obdavoButton42.SecurityKey = null;
            this.obdavoButton42.Size = new System.Drawing.Size(84, 0);
            this.obdavoButton42.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton42.SmallImages")))),
            });
            this.obdavoButton42.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton42.TabIndex = 0;
            this.obdavoButton42.Text = "داشبورد نمایندگان";
        }
    }
}
