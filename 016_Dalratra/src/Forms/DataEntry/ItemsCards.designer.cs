namespace Dalratra.Forms.DataEntry
{
    partial class ItemsCards
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemsCards));
            this.xtrDataColor1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages1.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages2.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages3.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages4.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages5.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages6.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages7.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages8.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages9.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages10.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages11.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages12.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages13.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages14.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages15.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages16.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages17.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages18.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages19.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages20.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages21.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages22.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages23.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages24.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages25.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages26.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages27.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages28.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages29.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages30.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages31.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages32.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages33.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages34.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages35.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages36.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages37.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages38.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages39.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages40.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages41.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages42.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages43.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages44.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages45.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages46.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages47.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages48.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages49.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages50.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages51.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages52.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages53.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages54.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages55.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages56.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages57.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages58.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages59.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages60.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages61.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages62.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages63.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages64.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages65.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages66.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages67.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages68.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages69.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages70.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages71.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages72.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages73.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages74.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages75.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages76.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages77.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages78.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages79.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages80.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages81.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages82.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages83.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages84.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages85.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages86.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages87.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages88.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages89.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages90.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages91.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages92.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages93.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages94.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages95.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages96.XtraImages")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages97.XtraImages"))))});
            this.xtrDataColor1.TabIndex = 31;
            this.xtrDataColor1.Text = "xtrDataColor1";
            this.xtrDataColor1.Value = System.Drawing.Color.Transparent;
            this.xtrDataColor1.Word = "xtrDataColor1";
            // 
            // BtBrowse
            // 
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "BtBrowse";
            this.BtBrowse.Location = new System.Drawing.Point(418, 244);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(245, 32);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 30;
            this.BtBrowse.Text = "تصفح نوع البطاقات";
            this.BtBrowse.Word = "تصفح نوع البطاقات";
            // 
            // separator1
            // 
            this.separator1.Id = "separator1";
            this.separator1.Location = new System.Drawing.Point(2, 187);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 0;
            // 
            // toggleButton4
            // 
            this.toggleButton4.Id = "toggleButton1";
            this.toggleButton4.Location = new System.Drawing.Point(2, 194);
            this.toggleButton4.MyGroupBox = this.GrCustomPrices;
            this.toggleButton4.Name = "toggleButton1";
            this.toggleButton4.RadioGroupName = "radioGroup1";
            this.toggleButton4.Size = new System.Drawing.Size(111, 28);
            this.toggleButton4.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.Pic022)});
            this.toggleButton4.TabIndex = 11;
            this.toggleButton4.Text = "الأسعار";
            this.toggleButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton4.Word = "الأسعار";
            // 
            // GrCustomPrices
            // 
            this.GrCustomPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrCustomPrices.BackColor = System.Drawing.Color.Transparent;
            this.GrCustomPrices.Controls.Add(this.GvXP);
            this.GrCustomPrices.Location = new System.Drawing.Point(127, 72);
            this.GrCustomPrices.Name = "GrCustomPrices";
            this.GrCustomPrices.RelatedControl = this.toggleButton4;
            this.GrCustomPrices.ReplasmentLabel = "";
            this.GrCustomPrices.Size = new System.Drawing.Size(675, 503);
            this.GrCustomPrices.TabIndex = 20;
            this.GrCustomPrices.TabStop = false;
            this.GrCustomPrices.Text = "الأسعار";
            this.GrCustomPrices.Visible = false;
            this.GrCustomPrices.Word = "الأسعار";
            // 
            // GvXP
            // 
            this.GvXP.AfectRowSaveEvent = false;
            this.GvXP.AllowAddRows = true;
            this.GvXP.AllowDeleteRows = true;
            this.GvXP.AllowRemoveSeparateCol = true;
            this.GvXP.AllowUserToSortData = true;
            this.GvXP.AutoLoadData = true;
            this.GvXP.AutoRecalculate = true;
            this.GvXP.AutoSaveData = true;
            this.GvXP.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.GvXP.BackColorOddRows = System.Drawing.Color.White;
            this.GvXP.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.GvXP.ClearOnNew = true;
            this.GvXP.Color_CurrentCell = System.Drawing.Color.Empty;
            this.GvXP.Color_HoverCell = System.Drawing.Color.Empty;
            this.GvXP.CurrencyField = "";
            this.GvXP.CustomShowSource = "";
            this.GvXP.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.GvXP.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.GvXP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvXP.EndEditByArrows = true;
            this.GvXP.Header.Height = 20;
            this.GvXP.IsNeeded = false;
            this.GvXP.Location = new System.Drawing.Point(3, 17);
            this.GvXP.MainField = "Price";
            this.GvXP.MinRowsCount = 0;
            this.GvXP.Name = "GvCustomPriceUnits";
            this.GvXP.NeedToSetChange = true;
            this.GvXP.ProcessEnter = false;
            this.GvXP.ProcessTab = false;
            this.GvXP.RecordGuideField = "";
            this.GvXP.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.GvXP.SaveinTable = "CardCustomPrices";
            this.GvXP.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.GvXP.ShowControlsInAllCells = false;
            this.GvXP.ShowNumbers = true;
            this.GvXP.ShowUnifyWidthMenu = true;
            this.GvXP.Size = new System.Drawing.Size(669, 483);
            this.GvXP.TabIndex = 0;
            this.GvXP.UniqueRowKey = false;
            this.GvXP.UseProgramStyle = true;
            this.GvXP.WindowKey = "";
            this.GvXP.Word = "";
            // 
            // separator7
            // 
            this.separator7.Id = "separator7";
            this.separator7.Location = new System.Drawing.Point(2, 224);
            this.separator7.Name = "separator7";
            this.separator7.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator7.Size = new System.Drawing.Size(111, 5);
            this.separator7.TabIndex = 12;
            // 
            // obdavoToggleButton3
            // 
            this.obdavoToggleButton3.Id = "xtrButton1";
            this.obdavoToggleButton3.Location = new System.Drawing.Point(2, 231);
            this.obdavoToggleButton3.MyGroupBox = this.GrAddOns;
            this.obdavoToggleButton3.Name = "xtrButton1";
            this.obdavoToggleButton3.RadioGroupName = "radioGroup1";
            this.obdavoToggleButton3.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.Pic022)});
            this.obdavoToggleButton3.TabIndex = 13;
            this.obdavoToggleButton3.Text = "إمكانيات";
            this.obdavoToggleButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton3.Word = "إمكانيات";
            // 
            // GrAddOns
            // 
            this.GrAddOns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrAddOns.BackColor = System.Drawing.Color.Transparent;
            this.GrAddOns.Controls.Add(this.TvAddons);
            this.GrAddOns.Location = new System.Drawing.Point(127, 72);
            this.GrAddOns.Name = "GrAddOns";
            this.GrAddOns.RelatedControl = this.obdavoToggleButton3;
            this.GrAddOns.ReplasmentLabel = "";
            this.GrAddOns.Size = new System.Drawing.Size(675, 503);
            this.GrAddOns.TabIndex = 21;
            this.GrAddOns.TabStop = false;
            this.GrAddOns.Text = "إمكانيات";
            this.GrAddOns.Visible = false;
            this.GrAddOns.Word = "إمكانيات";
            // 
            // TvAddons
            // 
            this.TvAddons.AfectRowSaveEvent = false;
            this.TvAddons.AllowAddRows = true;
            this.TvAddons.AllowDeleteRows = true;
            this.TvAddons.AllowRemoveSeparateCol = true;
            this.TvAddons.AllowUserToSortData = true;
            this.TvAddons.AutoLoadData = true;
            this.TvAddons.AutoRecalculate = true;
            this.TvAddons.AutoSaveData = true;
            this.TvAddons.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvAddons.BackColorOddRows = System.Drawing.Color.White;
            this.TvAddons.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvAddons.ClearOnNew = true;
            this.TvAddons.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvAddons.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvAddons.CurrencyField = "";
            this.TvAddons.CustomShowSource = "";
            this.TvAddons.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvAddons.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvAddons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvAddons.EndEditByArrows = true;
            this.TvAddons.Header.Height = 20;
            this.TvAddons.IsNeeded = false;
            this.TvAddons.Location = new System.Drawing.Point(3, 17);
            this.TvAddons.MainField = "Price";
            this.TvAddons.MinRowsCount = 0;
            this.TvAddons.Name = "GvAddOns";
            this.TvAddons.NeedToSetChange = true;
            this.TvAddons.ProcessEnter = false;
            this.TvAddons.ProcessTab = false;
            this.TvAddons.RecordGuideField = "";
            this.TvAddons.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvAddons.SaveinTable = "CardAddons";
            this.TvAddons.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvAddons.ShowControlsInAllCells = false;
            this.TvAddons.ShowNumbers = true;
            this.TvAddons.ShowUnifyWidthMenu = true;
            this.TvAddons.Size = new System.Drawing.Size(669, 483);
            this.TvAddons.TabIndex = 0;
            this.TvAddons.UniqueRowKey = false;
            this.TvAddons.UseProgramStyle = true;
            this.TvAddons.WindowKey = "";
            this.TvAddons.Word = "";
            // 
            // separator8
            // 
            this.separator8.Id = "separator8";
            this.separator8.Location = new System.Drawing.Point(2, 261);
            this.separator8.Name = "separator8";
            this.separator8.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator8.Size = new System.Drawing.Size(111, 5);
            this.separator8.TabIndex = 14;
            // 
            // obdavoToggleButton4
            // 
            this.obdavoToggleButton4.Id = "toggleButton3";
            this.obdavoToggleButton4.Location = new System.Drawing.Point(2, 268);
            this.obdavoToggleButton4.MyGroupBox = this.GrVariableUnits;
            this.obdavoToggleButton4.Name = "toggleButton3";
            this.obdavoToggleButton4.RadioGroupName = "radioGroup1";
            this.obdavoToggleButton4.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton4.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton4.SmallImages.Image"))))});
            this.obdavoToggleButton4.TabIndex = 15;
            this.obdavoToggleButton4.Text = "المقاييس";
            this.obdavoToggleButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton4.Word = "المقاييس";
            // 
            // GrVariableUnits
            // 
            this.GrVariableUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrVariableUnits.BackColor = System.Drawing.Color.Transparent;
            this.GrVariableUnits.Controls.Add(this.NmbLastP);
            this.GrVariableUnits.Controls.Add(this.BtEditAllVU);
            this.GrVariableUnits.Controls.Add(this.xtrSearchData9);
            this.GrVariableUnits.Controls.Add(this.BtEditUnits);
            this.GrVariableUnits.Controls.Add(this.TvVariableUnits);
            this.GrVariableUnits.Controls.Add(this.TvAutoSaveVariableUnits);
            this.GrVariableUnits.Location = new System.Drawing.Point(127, 72);
            this.GrVariableUnits.Name = "GrVariableUnits";
            this.GrVariableUnits.RelatedControl = this.obdavoToggleButton4;
            this.GrVariableUnits.ReplasmentLabel = "";
            this.GrVariableUnits.Size = new System.Drawing.Size(675, 503);
            this.GrVariableUnits.TabIndex = 22;
            this.GrVariableUnits.TabStop = false;
            this.GrVariableUnits.Text = "المقاييس";
            this.GrVariableUnits.Visible = false;
            this.GrVariableUnits.Word = "المقاييس";
            // 
            // NmbLastP
            // 
            this.NmbLastP.ActivateAltAction = false;
            this.NmbLastP.AllowNegative = true;
            this.NmbLastP.AllowPart = true;
            this.NmbLastP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbLastP.AutoNumber = false;
            this.NmbLastP.CharsList = "";
            this.NmbLastP.ClearOnNew = true;
            this.NmbLastP.DefaultValue = 0D;
            this.NmbLastP.ExtraKeysCondition = null;
            this.NmbLastP.FormatCostom = "N";
            this.NmbLastP.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbLastP.Id = "NmbAdvancedPayment";
            this.NmbLastP.IsNeeded = false;
            this.NmbLastP.IsUnique = false;
            this.NmbLastP.LabelAreaWidthTemplate = "قيمة الرصيد : ";
            this.NmbLastP.LabelText = "قيمة الرصيد :";
            this.NmbLastP.LabelTip = "";
            this.NmbLastP.Location = new System.Drawing.Point(18, 437);
            this.NmbLastP.MaximumSize = new System.Drawing.Size(233, 21);
            this.NmbLastP.MaxLength = 256;
            this.NmbLastP.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbLastP.Name = "NmbCurentAdvancedPayment";
            this.NmbLastP.ReadOnly = true;
            this.NmbLastP.RelatedLabel = null;
            this.NmbLastP.ReserveWord = "";
            this.NmbLastP.SaveInField = "";
            this.NmbLastP.Size = new System.Drawing.Size(192, 21);
            this.NmbLastP.TabIndex = 19;
            this.NmbLastP.TabStop = false;
            this.NmbLastP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbLastP.TextEditorWidth = 90;
            this.NmbLastP.UseGroupStartNumber = false;
            this.NmbLastP.Value = 0D;
            this.NmbLastP.ValueEquation = "";
            this.NmbLastP.Word = "قيمة الرصيد :";
            // 
            // BtEditAllVU
            // 
            this.BtEditAllVU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEditAllVU.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtEditAllVU.Id = "BtChangePeriodCardsAndSave";
            this.BtEditAllVU.Location = new System.Drawing.Point(192, 467);
            this.BtEditAllVU.MyCommand = "";
            this.BtEditAllVU.Name = "BtChangePeriodCardsAndSave";
            this.BtEditAllVU.SecurityKey = null;
            this.BtEditAllVU.Size = new System.Drawing.Size(165, 23);
            this.BtEditAllVU.StartLocation = new System.Drawing.Point(0, 0);
            this.BtEditAllVU.TabIndex = 4;
            this.BtEditAllVU.Text = " نسخ النتائج لكل البطاقات";
            this.BtEditAllVU.Word = " نسخ النتائج لكل البطاقات";
            this.BtEditAllVU.Click += new System.EventHandler(this.BtEditAllVU_Click);
            // 
            // xtrSearchData9
            // 
            this.xtrSearchData9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrSearchData9.ClearOnNew = true;
            this.xtrSearchData9.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData9.DefaultValue = "";
            this.xtrSearchData9.Id = "TxtSearch";
            this.xtrSearchData9.IsNeeded = false;
            this.xtrSearchData9.IsUnique = false;
            this.xtrSearchData9.LabelAreaWidthTemplate = "نوع السجل : ";
            this.xtrSearchData9.LabelText = "نوع السجل :";
            this.xtrSearchData9.LabelTip = "";
            this.xtrSearchData9.Location = new System.Drawing.Point(372, 469);
            this.xtrSearchData9.MaxLength = 256;
            this.xtrSearchData9.Name = "SearchBox1";
            this.xtrSearchData9.RelatedLabel = null;
            this.xtrSearchData9.SaveInField = "DefinitionWord";
            this.xtrSearchData9.SearchAutoType = Dalratra.Classes.ICardType.VariableUnits;
            this.xtrSearchData9.SearchCondition = "F.CardType IN(6)";
            this.xtrSearchData9.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData9.Size = new System.Drawing.Size(258, 21);
            this.xtrSearchData9.TabIndex = 3;
            this.xtrSearchData9.Text = "مقايس";
            this.xtrSearchData9.TextEditorWidth = 141;
            this.xtrSearchData9.Value = "";
            this.xtrSearchData9.ValueEquation = "";
            this.xtrSearchData9.Word = "نوع السجل :";
            // 
            // BtEditUnits
            // 
            this.BtEditUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEditUnits.Id = "xtrButton1";
            this.BtEditUnits.Location = new System.Drawing.Point(17, 467);
            this.BtEditUnits.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtEditUnits.Name = "xtrButton1";
            this.BtEditUnits.PauseEvent = false;
            this.BtEditUnits.Size = new System.Drawing.Size(165, 23);
            this.BtEditUnits.TabIndex = 2;
            this.BtEditUnits.Text = "تعديل المقاييس";
            this.BtEditUnits.Visible = false;
            this.BtEditUnits.Word = "تعديل المقاييس";
            this.BtEditUnits.Click += new System.EventHandler(this.BtEditUnits_Click);
            // 
            // TvVariableUnits
            // 
            this.TvVariableUnits.AfectRowSaveEvent = true;
            this.TvVariableUnits.AllowAddRows = true;
            this.TvVariableUnits.AllowDeleteRows = true;
            this.TvVariableUnits.AllowRemoveSeparateCol = true;
            this.TvVariableUnits.AllowUserToSortData = true;
            this.TvVariableUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvVariableUnits.AutoLoadData = true;
            this.TvVariableUnits.AutoRecalculate = true;
            this.TvVariableUnits.AutoSaveData = false;
            this.TvVariableUnits.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvVariableUnits.BackColorOddRows = System.Drawing.Color.White;
            this.TvVariableUnits.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvVariableUnits.ClearOnNew = true;
            this.TvVariableUnits.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvVariableUnits.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvVariableUnits.CurrencyField = "";
            this.TvVariableUnits.CustomShowSource = "";
            this.TvVariableUnits.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvVariableUnits.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvVariableUnits.EndEditByArrows = true;
            this.TvVariableUnits.Header.Height = 20;
            this.TvVariableUnits.IsNeeded = false;
            this.TvVariableUnits.Location = new System.Drawing.Point(10, 20);
            this.TvVariableUnits.MainField = "Name";
            this.TvVariableUnits.MinRowsCount = 100;
            this.TvVariableUnits.Name = "TvVariableUnits";
            this.TvVariableUnits.NeedToSetChange = true;
            this.TvVariableUnits.ProcessEnter = false;
            this.TvVariableUnits.ProcessTab = false;
            this.TvVariableUnits.ReadOnly = true;
            this.TvVariableUnits.RecordGuideField = "Id";
            this.TvVariableUnits.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvVariableUnits.SaveinTable = "CardVariableUnits";
            this.TvVariableUnits.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvVariableUnits.ShowControlsInAllCells = false;
            this.TvVariableUnits.ShowNumbers = true;
            this.TvVariableUnits.ShowUnifyWidthMenu = true;
            this.TvVariableUnits.Size = new System.Drawing.Size(655, 410);
            this.TvVariableUnits.TabIndex = 1;
            this.TvVariableUnits.UniqueRowKey = false;
            this.TvVariableUnits.UseProgramStyle = true;
            this.TvVariableUnits.WindowKey = "";
            this.TvVariableUnits.Word = "";
            // 
            // TvAutoSaveVariableUnits
            // 
            this.TvAutoSaveVariableUnits.AfectRowSaveEvent = true;
            this.TvAutoSaveVariableUnits.AllowAddRows = true;
            this.TvAutoSaveVariableUnits.AllowDeleteRows = true;
            this.TvAutoSaveVariableUnits.AllowRemoveSeparateCol = true;
            this.TvAutoSaveVariableUnits.AllowUserToSortData = true;
            this.TvAutoSaveVariableUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvAutoSaveVariableUnits.AutoLoadData = true;
            this.TvAutoSaveVariableUnits.AutoRecalculate = true;
            this.TvAutoSaveVariableUnits.AutoSave = false;
            this.TvAutoSaveVariableUnits.AutoSaveData = true;
            this.TvAutoSaveVariableUnits.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvAutoSaveVariableUnits.BackColorOddRows = System.Drawing.Color.White;
            this.TvAutoSaveVariableUnits.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvAutoSaveVariableUnits.ClearOnNew = true;
            this.TvAutoSaveVariableUnits.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvAutoSaveVariableUnits.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvAutoSaveVariableUnits.CurrencyField = "";
            this.TvAutoSaveVariableUnits.CustomShowSource = "";
            this.TvAutoSaveVariableUnits.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvAutoSaveVariableUnits.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvAutoSaveVariableUnits.EndEditByArrows = true;
            this.TvAutoSaveVariableUnits.Header.Height = 20;
            this.TvAutoSaveVariableUnits.IsNeeded = false;
            this.TvAutoSaveVariableUnits.Location = new System.Drawing.Point(10, 20);
            this.TvAutoSaveVariableUnits.MainField = "Name";
            this.TvAutoSaveVariableUnits.MinRowsCount = 100;
            this.TvAutoSaveVariableUnits.Name = "TvVariableUnits";
            this.TvAutoSaveVariableUnits.NeedToSetChange = true;
            this.TvAutoSaveVariableUnits.ProcessEnter = false;
            this.TvAutoSaveVariableUnits.ProcessTab = false;
            this.TvAutoSaveVariableUnits.ReadOnly = true;
            this.TvAutoSaveVariableUnits.RecordGuideField = "Id";
            this.TvAutoSaveVariableUnits.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvAutoSaveVariableUnits.SaveinTable = "CardVariableUnits";
            this.TvAutoSaveVariableUnits.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvAutoSaveVariableUnits.ShowControlsInAllCells = false;
            this.TvAutoSaveVariableUnits.ShowErorForSave = true;
            this.TvAutoSaveVariableUnits.ShowNumbers = true;
            this.TvAutoSaveVariableUnits.ShowUnifyWidthMenu = true;
            this.TvAutoSaveVariableUnits.Size = new System.Drawing.Size(655, 440);
            this.TvAutoSaveVariableUnits.TabIndex = 1;
            this.TvAutoSaveVariableUnits.UniqueRowKey = false;
            this.TvAutoSaveVariableUnits.UseProgramStyle = true;
            this.TvAutoSaveVariableUnits.Visible = false;
            this.TvAutoSaveVariableUnits.WindowKey = "";
            this.TvAutoSaveVariableUnits.WithEvents = true;
            this.TvAutoSaveVariableUnits.Word = "";
            this.TvAutoSaveVariableUnits.AfterCellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.TvAutoSaveVariableUnits_AfterCellValueChanged);
            this.TvAutoSaveVariableUnits.RowLoaded += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.TvAutoSaveVariableUnits_RowLoaded);
            // 
            // separator9
            // 
            this.separator9.Id = "separator9";
            this.separator9.Location = new System.Drawing.Point(2, 298);
            this.separator9.Name = "separator9";
            this.separator9.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator9.Size = new System.Drawing.Size(111, 5);
            this.separator9.TabIndex = 16;
            // 
            // obdavoToggleButton5
            // 
            this.obdavoToggleButton5.Id = "xtrButton2";
            this.obdavoToggleButton5.Location = new System.Drawing.Point(2, 305);
            this.obdavoToggleButton5.MyGroupBox = this.GrQuantityLimits;
            this.obdavoToggleButton5.Name = "xtrButton2";
            this.obdavoToggleButton5.RadioGroupName = "radioGroup1";
            this.obdavoToggleButton5.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton5.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton5.TabIndex = 17;
            this.obdavoToggleButton5.Text = "حدود الكمية";
            this.obdavoToggleButton5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton5.Word = "حدود الكمية";
            // 
            // GrQuantityLimits
            // 
            this.GrQuantityLimits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrQuantityLimits.BackColor = System.Drawing.Color.Transparent;
            this.GrQuantityLimits.Controls.Add(this.xtrButton1);
            this.GrQuantityLimits.Controls.Add(this.TvQL);
            this.GrQuantityLimits.Location = new System.Drawing.Point(127, 72);
            this.GrQuantityLimits.Name = "GrQuantityLimits";
            this.GrQuantityLimits.RelatedControl = this.obdavoToggleButton5;
            this.GrQuantityLimits.ReplasmentLabel = "";
            this.GrQuantityLimits.Size = new System.Drawing.Size(675, 503);
            this.GrQuantityLimits.TabIndex = 23;
            this.GrQuantityLimits.TabStop = false;
            this.GrQuantityLimits.Text = "حدود الكمية";
            this.GrQuantityLimits.Visible = false;
            this.GrQuantityLimits.Word = "حدود الكمية";
            // 
            // xtrButton1
            // 
            this.xtrButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrButton1.Id = "xtrButton1";
            this.xtrButton1.Location = new System.Drawing.Point(17, 469);
            this.xtrButton1.MyCommand = Dalratra.Classes.FormCommand.None;
            this.xtrButton1.Name = "xtrButton1";
            this.xtrButton1.PauseEvent = false;
            this.xtrButton1.Size = new System.Drawing.Size(163, 23);
            this.xtrButton1.TabIndex = 2;
            this.xtrButton1.Text = "تعديل المقاييس";
            this.xtrButton1.Visible = false;
            this.xtrButton1.Word = "تعديل المقاييس";
            // 
            // TvQL
            // 
            this.TvQL.AfectRowSaveEvent = false;
            this.TvQL.AllowAddRows = true;
            this.TvQL.AllowDeleteRows = true;
            this.TvQL.AllowRemoveSeparateCol = true;
            this.TvQL.AllowUserToSortData = true;
            this.TvQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvQL.AutoLoadData = true;
            this.TvQL.AutoRecalculate = true;
            this.TvQL.AutoSaveData = true;
            this.TvQL.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
        }
    }
}
