/*
 * Sets layout and save targets for the toggle buttons, hidden panels, grids and fields that make
 * up the form's sections.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Properties;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Explorer;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmUsersGroupsAdministration : FormDataEntryXtra
    {
        /// <summary>
        /// Each Grp001 toggle button names its panel through MyGroupBox, and the panel names it
        /// back through RelatedControl.
        /// </summary>
        private void InitializeComponentPart2()
        {
            TvTransactions.IsNeeded = true;
            TvTransactions.Location = new Point(7, 16);
            TvTransactions.MainField = "TransactionGroupName";
            TvTransactions.MinRowsCount = 0;
            TvTransactions.Name = "TvTransactions";
            TvTransactions.NeedToSetChange = true;
            TvTransactions.ProcessEnter = false;
            TvTransactions.ProcessTab = false;
            TvTransactions.RecordGuideField = "RecordNo";
            TvTransactions.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.ActiveCell;
            TvTransactions.SaveinTable = "TransactionGroups";
            TvTransactions.ShowControlsInAllCells = false;
            TvTransactions.ShowNumbers = true;
            TvTransactions.ShowUnifyWidthMenu = true;
            TvTransactions.Size = new Size(716, 522);
            TvTransactions.TabIndex = 0;
            TvTransactions.UniqueRowKey = false;
            TvTransactions.UseProgramStyle = true;
            TvTransactions.WindowKey = "";
            TvTransactions.Word = "";

            // 
            // separator5
            // 
            this.separator5.Id = "120000050";
            this.separator5.Location = new System.Drawing.Point(2, 180);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(123, 5);
            this.separator5.TabIndex = 13;
            // 
            // TgbReports
            // 
            this.TgbReports.Id = "120000051";
            this.TgbReports.Location = new System.Drawing.Point(2, 187);
            this.TgbReports.MyGroupBox = this.GrReports;
            this.TgbReports.Name = "TgbReports";
            this.TgbReports.RadioGroupName = "Grp001";
            this.TgbReports.Size = new System.Drawing.Size(123, 28);
            this.TgbReports.SmallImages.Images.AddRange(new ControlImage[] {
            new ControlImage("3", Resources.Pic065)});
            this.TgbReports.TabIndex = 14;
            this.TgbReports.Text = "التقارير";
            this.TgbReports.TextAlign = ContentAlignment.MiddleLeft;
            this.TgbReports.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.TgbReports.Word = "التقارير";
            // 
            // GrReports
            // 
            this.GrReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GrReports.BackColor = Color.Transparent;
            this.GrReports.Controls.Add(this.TvReports);
            this.GrReports.Location = new System.Drawing.Point(132, 12);
            this.GrReports.Name = "GrReports";
            this.GrReports.RelatedControl = this.TgbReports;
            this.GrReports.ReplasmentLabel = "";
            this.GrReports.Size = new System.Drawing.Size(732, 547);
            this.GrReports.TabIndex = 31;
            this.GrReports.TabStop = false;
            this.GrReports.Visible = false;
            this.GrReports.Word = "";
            // 
            // TvReports
            // 
            this.TvReports.AfectRowSaveEvent = false;
            this.TvReports.AllowAddRows = false;
            this.TvReports.AllowDeleteRows = false;
            this.TvReports.AllowRemoveSeparateCol = true;
            this.TvReports.AllowUserToSortData = true;
            this.TvReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TvReports.AutoLoadData = false;
            this.TvReports.AutoRecalculate = true;
            this.TvReports.AutoSaveData = false;
            this.TvReports.BackColorEvenRows = Color.LemonChiffon;
            this.TvReports.BackColorOddRows = Color.White;
            this.TvReports.BorderStyle = iGBorderStyle.Flat;
            this.TvReports.ClearOnNew = true;
            this.TvReports.Color_CurrentCell = Color.Empty;
            this.TvReports.Color_HoverCell = Color.Empty;
            this.TvReports.CurrencyField = "";
            this.TvReports.CustomShowSource = "";
            this.TvReports.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvReports.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvReports.EndEditByArrows = true;
            this.TvReports.Header.Height = 20;
            this.TvReports.IsNeeded = true;
            this.TvReports.Location = new Point(7, 16);
            this.TvReports.MainField = "TransactionGroupName";
            this.TvReports.MinRowsCount = 0;
            this.TvReports.Name = "TvReports";
            this.TvReports.NeedToSetChange = true;
            this.TvReports.ProcessEnter = false;
            this.TvReports.ProcessTab = false;
            this.TvReports.RecordGuideField = "RecordNo";
            this.TvReports.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.ActiveCell;
            this.TvReports.SaveinTable = "TransactionGroups";
            this.TvReports.ShowControlsInAllCells = false;
            this.TvReports.ShowNumbers = true;
            this.TvReports.ShowUnifyWidthMenu = true;
            this.TvReports.Size = new System.Drawing.Size(716, 522);
            this.TvReports.TabIndex = 0;
            this.TvReports.UniqueRowKey = false;
            this.TvReports.UseProgramStyle = true;
            this.TvReports.WindowKey = "";
            this.TvReports.Word = "";

            // 
            // separator6
            // 
            this.separator6.Id = "1036f78f0b724b3d84a9919a415cd5d0";
            this.separator6.Location = new System.Drawing.Point(2, 217);
            this.separator6.Name = "separator6";
            this.separator6.Orientation = SeparatorOrientation.Horizontal;
            this.separator6.Size = new System.Drawing.Size(123, 5);
            this.separator6.TabIndex = 15;
            // 
            // TgbPrices
            // 
            this.TgbPrices.Id = "120000051";
            this.TgbPrices.Location = new System.Drawing.Point(2, 224);
            this.TgbPrices.MyGroupBox = this.GrPrices;
            this.TgbPrices.Name = "TgbPrices";
            this.TgbPrices.RadioGroupName = "Grp001";
            this.TgbPrices.Size = new System.Drawing.Size(123, 28);
            this.TgbPrices.SmallImages.Images.AddRange(new ControlImage[] {
            new ControlImage("3", Resources.Pic022)});
            this.TgbPrices.TabIndex = 16;
            this.TgbPrices.Text = "الأصناف";
            this.TgbPrices.TextAlign = ContentAlignment.MiddleLeft;
            this.TgbPrices.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.TgbPrices.Word = "الأصناف";
            // 
            // GrPrices
            // 
            this.GrPrices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GrPrices.BackColor = Color.Transparent;
            this.GrPrices.Controls.Add(this.TvPrices);
            this.GrPrices.Location = new System.Drawing.Point(132, 12);
            this.GrPrices.Name = "GrPrices";
            this.GrPrices.RelatedControl = this.TgbPrices;
            this.GrPrices.ReplasmentLabel = "";
            this.GrPrices.Size = new System.Drawing.Size(732, 547);
            this.GrPrices.TabIndex = 32;
            this.GrPrices.TabStop = false;
            this.GrPrices.Visible = false;
            this.GrPrices.Word = "";
            // 
            // TvPrices
            // 
            this.TvPrices.AfectRowSaveEvent = false;
            this.TvPrices.AllowAddRows = false;
            this.TvPrices.AllowDeleteRows = false;
            this.TvPrices.AllowRemoveSeparateCol = true;
            this.TvPrices.AllowUserToSortData = true;
            this.TvPrices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TvPrices.AutoLoadData = false;
            this.TvPrices.AutoRecalculate = true;
            this.TvPrices.AutoSaveData = false;
            this.TvPrices.BackColorEvenRows = Color.LemonChiffon;
            this.TvPrices.BackColorOddRows = Color.White;
            this.TvPrices.BorderStyle = iGBorderStyle.Flat;
            this.TvPrices.ClearOnNew = true;
            this.TvPrices.Color_CurrentCell = Color.Empty;
            this.TvPrices.Color_HoverCell = Color.Empty;
            this.TvPrices.CurrencyField = "";
            this.TvPrices.CustomShowSource = "";
            this.TvPrices.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvPrices.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvPrices.EndEditByArrows = true;
            this.TvPrices.Header.Height = 20;
            this.TvPrices.IsNeeded = true;
            this.TvPrices.Location = new Point(7, 16);
            this.TvPrices.MainField = "TransactionGroupName";
            this.TvPrices.MinRowsCount = 0;
            this.TvPrices.Name = "TvPrices";
            this.TvPrices.NeedToSetChange = true;
            this.TvPrices.ProcessEnter = false;
            this.TvPrices.ProcessTab = false;
            this.TvPrices.RecordGuideField = "PriceType";
            this.TvPrices.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.ActiveCell;
            this.TvPrices.SaveinTable = "PriceSecurity";
            this.TvPrices.ShowControlsInAllCells = false;
            this.TvPrices.ShowNumbers = true;
            this.TvPrices.ShowUnifyWidthMenu = true;
            this.TvPrices.Size = new System.Drawing.Size(716, 522);
            this.TvPrices.TabIndex = 0;
            this.TvPrices.UniqueRowKey = false;
            this.TvPrices.UseProgramStyle = true;
            this.TvPrices.WindowKey = "";
            this.TvPrices.Word = "";

            // 
            // separator7
            // 
            this.separator7.Id = "120000052";
            this.separator7.Location = new System.Drawing.Point(2, 254);
            this.separator7.Name = "separator7";
            this.separator7.Orientation = SeparatorOrientation.Horizontal;
            this.separator7.Size = new System.Drawing.Size(123, 5);
            this.separator7.TabIndex = 17;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "120000053";
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 261);
            this.obdavoToggleButton1.MyGroupBox = this.GrAdministrations;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "Grp001";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(123, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new ControlImage[] {
            new ControlImage("117", Resources.Pic106)});
            this.obdavoToggleButton1.TabIndex = 18;
            this.obdavoToggleButton1.Text = "الإدارة";
            this.obdavoToggleButton1.TextAlign = ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "الإدارة";
            // 
            // GrAdministrations
            // 
            this.GrAdministrations.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GrAdministrations.BackColor = Color.Transparent;
            this.GrAdministrations.Controls.Add(this.TvAdmins);
            this.GrAdministrations.Location = new System.Drawing.Point(132, 12);
            this.GrAdministrations.Name = "GrAdministrations";
            this.GrAdministrations.RelatedControl = this.obdavoToggleButton1;
            this.GrAdministrations.ReplasmentLabel = "";
            this.GrAdministrations.Size = new System.Drawing.Size(732, 548);
            this.GrAdministrations.TabIndex = 33;
            this.GrAdministrations.TabStop = false;
            this.GrAdministrations.Text = "الإدارة";
            this.GrAdministrations.Visible = false;
            this.GrAdministrations.Word = "الإدارة";
            // 
            // TvAdmins
            // 
            this.TvAdmins.AfectRowSaveEvent = false;
            this.TvAdmins.AllowAddRows = false;
            this.TvAdmins.AllowDeleteRows = false;
            this.TvAdmins.AllowRemoveSeparateCol = true;
            this.TvAdmins.AllowUserToSortData = true;
            this.TvAdmins.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TvAdmins.AutoLoadData = false;
            this.TvAdmins.AutoRecalculate = true;
            this.TvAdmins.AutoSaveData = false;
            this.TvAdmins.BackColorEvenRows = Color.LemonChiffon;
            this.TvAdmins.BackColorOddRows = Color.White;
            this.TvAdmins.BorderStyle = iGBorderStyle.Flat;
            this.TvAdmins.ClearOnNew = true;
            this.TvAdmins.Color_CurrentCell = Color.Empty;
            this.TvAdmins.Color_HoverCell = Color.Empty;
            this.TvAdmins.CurrencyField = "";
            this.TvAdmins.CustomShowSource = "";
            this.TvAdmins.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvAdmins.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvAdmins.EndEditByArrows = true;
            this.TvAdmins.Header.Height = 20;
            this.TvAdmins.IsNeeded = true;
            this.TvAdmins.Location = new Point(7, 16);
            this.TvAdmins.MainField = "TransactionGroupName";
            this.TvAdmins.MinRowsCount = 0;
            this.TvAdmins.Name = "TvAdmins";
            this.TvAdmins.NeedToSetChange = true;
            this.TvAdmins.ProcessEnter = false;
            this.TvAdmins.ProcessTab = false;
            this.TvAdmins.RecordGuideField = "RecordNo";
            this.TvAdmins.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.ActiveCell;
            this.TvAdmins.SaveinTable = "TransactionGroups";
            this.TvAdmins.ShowControlsInAllCells = false;
            this.TvAdmins.ShowNumbers = true;
            this.TvAdmins.ShowUnifyWidthMenu = true;
            this.TvAdmins.Size = new System.Drawing.Size(718, 524);
            this.TvAdmins.TabIndex = 0;
            this.TvAdmins.UniqueRowKey = false;
            this.TvAdmins.UseProgramStyle = true;
            this.TvAdmins.WindowKey = "";
            this.TvAdmins.Word = "";

            // 
            // separator8
            // 
            this.separator8.Id = "120000054";
            this.separator8.Location = new System.Drawing.Point(2, 291);
            this.separator8.Name = "separator8";
            this.separator8.Orientation = SeparatorOrientation.Horizontal;
            this.separator8.Size = new System.Drawing.Size(123, 5);
            this.separator8.TabIndex = 19;
            // 
            // BtInitialInfo
            // 
            this.BtInitialInfo.Id = "120000055";
            this.BtInitialInfo.Location = new System.Drawing.Point(2, 298);
            this.BtInitialInfo.MyGroupBox = this.TbInitialInfo;
            this.BtInitialInfo.Name = "BtInitialInfo";
            this.BtInitialInfo.RadioGroupName = "Grp001";
            this.BtInitialInfo.Size = new System.Drawing.Size(123, 28);
            this.BtInitialInfo.SmallImages.Images.AddRange(new ControlImage[] {
            new ControlImage("117", Resources.Pic106)});
            this.BtInitialInfo.TabIndex = 20;
            this.BtInitialInfo.Text = "البيانات الأساسية";
            this.BtInitialInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.BtInitialInfo.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtInitialInfo.Word = "البيانات الأساسية";
            // 
            // TbInitialInfo
            // 
            this.TbInitialInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TbInitialInfo.BackColor = Color.Transparent;
            this.TbInitialInfo.Controls.Add(this.enterCheckBoxData15);
            this.TbInitialInfo.Controls.Add(this.xtrSearchData1);
            this.TbInitialInfo.Controls.Add(this.obdavoGroupBox2);
            this.TbInitialInfo.Controls.Add(this.obdavoGroupBox1);
            this.TbInitialInfo.Controls.Add(this.ChkSPCashAc);
            this.TbInitialInfo.Controls.Add(this.SrhSPCashAc);
            this.TbInitialInfo.Controls.Add(this.ChkSPStore);
            this.TbInitialInfo.Controls.Add(this.ChkSPBranch);
            this.TbInitialInfo.Controls.Add(this.ChkSPProject);
            this.TbInitialInfo.Controls.Add(this.SrhSPStore);
            this.TbInitialInfo.Controls.Add(this.ChkSPCost);
            this.TbInitialInfo.Controls.Add(this.SrhSPBranch);
            this.TbInitialInfo.Controls.Add(this.SrhSPProject);
            this.TbInitialInfo.Controls.Add(this.SrhSPCost);
            this.TbInitialInfo.Controls.Add(this.xtrDataNumber1);
            this.TbInitialInfo.Location = new System.Drawing.Point(132, 12);
            this.TbInitialInfo.Name = "TbInitialInfo";
            this.TbInitialInfo.RelatedControl = this.BtInitialInfo;
            this.TbInitialInfo.ReplasmentLabel = "";
            this.TbInitialInfo.Size = new System.Drawing.Size(732, 547);
            this.TbInitialInfo.TabIndex = 34;
            this.TbInitialInfo.TabStop = false;
            this.TbInitialInfo.Visible = false;
            this.TbInitialInfo.Word = "";
            // 
            // enterCheckBoxData15
            // 
            this.enterCheckBoxData15.CommandKey = "";
            this.enterCheckBoxData15.DefaultValue = false;
            this.enterCheckBoxData15.Id = "120000056";
            this.enterCheckBoxData15.Location = new System.Drawing.Point(443, 188);
            this.enterCheckBoxData15.Name = "enterCheckBoxData15";
            this.enterCheckBoxData15.SaveInField = "IsAllTransactionGroups";
            this.enterCheckBoxData15.Size = new System.Drawing.Size(180, 21);
            this.enterCheckBoxData15.TabIndex = 31;
            this.enterCheckBoxData15.Text = "جميع الفئات";
            this.enterCheckBoxData15.Value = 0;
            this.enterCheckBoxData15.Word = "جميع الفئات";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "120000057";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.LabelText = "اسم المجموعة";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(12, 188);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "TransactionGroupName";
            this.xtrSearchData1.SearchAutoType = ICardType.UsersGroups;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(341, 21);
            this.xtrSearchData1.TabIndex = 30;
            this.xtrSearchData1.Text = "بحث";
            this.xtrSearchData1.TextEditorWidth = 272;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "اسم المجموعة";
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.obdavoGroupBox2.BackColor = Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.ChkSOptions);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(459, 228);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(267, 312);
            this.obdavoGroupBox2.TabIndex = 29;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = "الخيارات";
            this.obdavoGroupBox2.Word = "الخيارات";
            // 
            // ChkSOptions
            // 
            this.ChkSOptions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ChkSOptions.CheckBoxes = true;
            this.ChkSOptions.DefaultValue = new string[0];
            this.ChkSOptions.HeaderStyle = ColumnHeaderStyle.None;
            this.ChkSOptions.LineAfter = -1;
            this.ChkSOptions.LineBefore = -1;
            this.ChkSOptions.Location = new System.Drawing.Point(3, 17);
            this.ChkSOptions.Name = "ChkSOptions";
            this.ChkSOptions.RightToLeftLayout = true;
            this.ChkSOptions.SaveInField = "";
            this.ChkSOptions.ShowItemToolTips = true;
            this.ChkSOptions.Size = new System.Drawing.Size(261, 292);
            this.ChkSOptions.TabIndex = 37;
            this.ChkSOptions.UseCompatibleStateImageBehavior = false;
            this.ChkSOptions.Value = "";
            this.ChkSOptions.ValueType = IValueType.ItemsValues;
            this.ChkSOptions.View = View.Details;

            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.obdavoGroupBox1.BackColor = Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.TvSCards);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(7, 230);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(446, 312);
            this.obdavoGroupBox1.TabIndex = 28;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "بطاقات الصلاحيات";
            this.obdavoGroupBox1.Word = "بطاقات الصلاحيات";
            // 
            // TvSCards
            // 
            this.TvSCards.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TvSCards.AutoCheck = true;
            this.TvSCards.AutoFillData = true;
            this.TvSCards.CardGuide = "RecordNo";
            this.TvSCards.CheckBoxes = true;
            this.TvSCards.DefaultChecked = false;
            this.TvSCards.FullAutoLoad = false;
            this.TvSCards.GrupBy = "";
            this.TvSCards.ImageIndex = 0;
            this.TvSCards.Location = new System.Drawing.Point(3, 17);
            this.TvSCards.MainField = "";
            this.TvSCards.Name = "TvSCards";
            this.TvSCards.OrderColumn = "TransactionGroupName";
            this.TvSCards.SaveCardField = "TransactionGroupName";
            this.TvSCards.SaveInTable = "UserRights";
            this.TvSCards.SaveMainField = "RIGHTTD_HAS";
            this.TvSCards.SaveMainGroupField = "";
            this.TvSCards.SelectedImageIndex = 0;
            this.TvSCards.Size = new System.Drawing.Size(440, 292);
            this.TvSCards.SlaveCardGuide = "";
            this.TvSCards.SlaveMainField = "";
            this.TvSCards.SlaveSaveCardField = "TransactionGroupName";
            this.TvSCards.SlaveSaveInTable = "UserRights";
            this.TvSCards.SlaveSaveMainField = "RIGHTTD_HAS";
            this.TvSCards.Slavetable = "";
            this.TvSCards.SlaveTextField1 = "";
            this.TvSCards.SlaveTextField2 = "";
            this.TvSCards.TabIndex = 2;
            this.TvSCards.TableName = "";
            this.TvSCards.TextField1 = "TransactionGroupName";
            this.TvSCards.TextField2 = "";

            // 
            // ChkSPCashAc
            // 
            this.ChkSPCashAc.CommandKey = "";
            this.ChkSPCashAc.DefaultValue = false;
            this.ChkSPCashAc.Id = "120000058";
            this.ChkSPCashAc.Location = new System.Drawing.Point(443, 160);
            this.ChkSPCashAc.Name = "ChkSPCashAc";
            this.ChkSPCashAc.SaveInField = "IsCashAccountSpecified";
            this.ChkSPCashAc.Size = new System.Drawing.Size(180, 21);
            this.ChkSPCashAc.TabIndex = 27;
            this.ChkSPCashAc.Text = "جميع الحسابات";
            this.ChkSPCashAc.Value = 0;
            this.ChkSPCashAc.Word = "جميع الحسابات";
            // 
            // SrhSPCashAc
            // 
            this.SrhSPCashAc.ClearOnNew = true;
            this.SrhSPCashAc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhSPCashAc.DefaultValue = "";
            this.SrhSPCashAc.Id = "120000059";
            this.SrhSPCashAc.IsNeeded = false;
            this.SrhSPCashAc.IsUnique = false;
            this.SrhSPCashAc.LabelAreaWidthTemplate = "";
            this.SrhSPCashAc.LabelText = "المخزن الافتراضي";
            this.SrhSPCashAc.LabelTip = "";
            this.SrhSPCashAc.Location = new System.Drawing.Point(12, 160);
            this.SrhSPCashAc.MaxLength = 256;
            this.SrhSPCashAc.Name = "SrhSPCashAc";
            this.SrhSPCashAc.RelatedLabel = null;
            this.SrhSPCashAc.SaveInField = "SpecifiedCashAccountName";
            this.SrhSPCashAc.SearchAutoType = ICardType.NormalAccounts;
            this.SrhSPCashAc.SearchCondition = "";
            this.SrhSPCashAc.SearchType = SearchType.Normal;
            this.SrhSPCashAc.Size = new System.Drawing.Size(341, 21);
            this.SrhSPCashAc.TabIndex = 26;
            this.SrhSPCashAc.Text = "بحث";
            this.SrhSPCashAc.TextEditorWidth = 272;
            this.SrhSPCashAc.Value = "";
            this.SrhSPCashAc.ValueEquation = "";
            this.SrhSPCashAc.Word = "المخزن الافتراضي";
            // 
            // ChkSPStore
            // 
            this.ChkSPStore.CommandKey = "";
            this.ChkSPStore.DefaultValue = false;
            this.ChkSPStore.Id = "120000060";
            this.ChkSPStore.Location = new System.Drawing.Point(443, 132);
            this.ChkSPStore.Name = "ChkSPStore";
            this.ChkSPStore.SaveInField = "IsStoreSpecified";
            this.ChkSPStore.Size = new System.Drawing.Size(180, 21);
            this.ChkSPStore.TabIndex = 25;
            this.ChkSPStore.Text = "جميع الحسابات";
            this.ChkSPStore.Value = 0;
            this.ChkSPStore.Word = "جميع الحسابات";
            // 
            // ChkSPBranch
            // 
            this.ChkSPBranch.CommandKey = "";
            this.ChkSPBranch.DefaultValue = false;
            this.ChkSPBranch.Id = "120000061";
            this.ChkSPBranch.Location = new System.Drawing.Point(443, 104);
            this.ChkSPBranch.Name = "ChkSPBranch";
            this.ChkSPBranch.SaveInField = "IsBranchSpecified";
            this.ChkSPBranch.Size = new System.Drawing.Size(180, 21);
            this.ChkSPBranch.TabIndex = 25;
            this.ChkSPBranch.Text = "جميع الحسابات";
            this.ChkSPBranch.Value = 0;
            this.ChkSPBranch.Word = "جميع الحسابات";
            // 
            // ChkSPProject
            // 
            this.ChkSPProject.CommandKey = "";
            this.ChkSPProject.DefaultValue = false;
            this.ChkSPProject.Id = "120000062";
            this.ChkSPProject.Location = new System.Drawing.Point(443, 76);
            this.ChkSPProject.Name = "ChkSPProject";
            this.ChkSPProject.SaveInField = "IsProjectSpecified";
            this.ChkSPProject.Size = new System.Drawing.Size(180, 21);
            this.ChkSPProject.TabIndex = 25;
            this.ChkSPProject.Text = "جميع الحسابات";
            this.ChkSPProject.Value = 0;
            this.ChkSPProject.Word = "جميع الحسابات";
            // 
            // SrhSPStore
            // 
            this.SrhSPStore.ClearOnNew = true;
            this.SrhSPStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhSPStore.DefaultValue = "";
            this.SrhSPStore.Id = "120000063";
            this.SrhSPStore.IsNeeded = false;
            this.SrhSPStore.IsUnique = false;
            this.SrhSPStore.LabelAreaWidthTemplate = "";
            this.SrhSPStore.LabelText = "مخزن محدد";
            this.SrhSPStore.LabelTip = "";
            this.SrhSPStore.Location = new System.Drawing.Point(12, 132);
            this.SrhSPStore.MaxLength = 256;
            this.SrhSPStore.Name = "SrhSPStore";
            this.SrhSPStore.RelatedLabel = null;
            this.SrhSPStore.SaveInField = "SpecifiedStoreName";
            this.SrhSPStore.SearchAutoType = ICardType.Stores;
            this.SrhSPStore.SearchCondition = "";
            this.SrhSPStore.SearchType = SearchType.Normal;
            this.SrhSPStore.Size = new System.Drawing.Size(341, 21);
            this.SrhSPStore.TabIndex = 1;
            this.SrhSPStore.Text = "بحث";
            this.SrhSPStore.TextEditorWidth = 272;
            this.SrhSPStore.Value = "";
            this.SrhSPStore.ValueEquation = "";
            this.SrhSPStore.Word = "مخزن محدد";
            // 
            // ChkSPCost
            // 
            this.ChkSPCost.CommandKey = "";
            this.ChkSPCost.DefaultValue = false;
            this.ChkSPCost.Id = "120000064";
            this.ChkSPCost.Location = new System.Drawing.Point(443, 48);
            this.ChkSPCost.Name = "ChkSPCost";
            this.ChkSPCost.SaveInField = "IsCostSpecified";
            this.ChkSPCost.Size = new System.Drawing.Size(180, 21);
            this.ChkSPCost.TabIndex = 25;
            this.ChkSPCost.Text = "جميع الحسابات";
            this.ChkSPCost.Value = 0;
            this.ChkSPCost.Word = "جميع الحسابات";
            // 
            // SrhSPBranch
            // 
            this.SrhSPBranch.ClearOnNew = true;
            this.SrhSPBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhSPBranch.DefaultValue = "";
            this.SrhSPBranch.Id = "120000065";
            this.SrhSPBranch.IsNeeded = false;
            this.SrhSPBranch.IsUnique = false;
            this.SrhSPBranch.LabelAreaWidthTemplate = "";
            this.SrhSPBranch.LabelText = "فرع محدد";
            this.SrhSPBranch.LabelTip = "";
            this.SrhSPBranch.Location = new System.Drawing.Point(12, 104);
            this.SrhSPBranch.MaxLength = 256;
            this.SrhSPBranch.Name = "SrhSPBranch";
            this.SrhSPBranch.RelatedLabel = null;
            this.SrhSPBranch.SaveInField = "SpecifiedBranchName";
            this.SrhSPBranch.SearchAutoType = ICardType.Branches;
            this.SrhSPBranch.SearchCondition = "";
            this.SrhSPBranch.SearchType = SearchType.Normal;
            this.SrhSPBranch.Size = new System.Drawing.Size(341, 21);
            this.SrhSPBranch.TabIndex = 1;
            this.SrhSPBranch.Text = "بحث";
            this.SrhSPBranch.TextEditorWidth = 272;
            this.SrhSPBranch.Value = "";
            this.SrhSPBranch.ValueEquation = "";
            this.SrhSPBranch.Word = "فرع محدد";
            // 
            // SrhSPProject
            // 
            this.SrhSPProject.ClearOnNew = true;
            this.SrhSPProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhSPProject.DefaultValue = "";
            this.SrhSPProject.Id = "120000066";
            this.SrhSPProject.IsNeeded = false;
            this.SrhSPProject.IsUnique = false;
            this.SrhSPProject.LabelAreaWidthTemplate = "";
            this.SrhSPProject.LabelText = "مشروع محدد";
            this.SrhSPProject.LabelTip = "";
            this.SrhSPProject.Location = new System.Drawing.Point(12, 76);
            this.SrhSPProject.MaxLength = 256;
            this.SrhSPProject.Name = "SrhSPProject";
            this.SrhSPProject.RelatedLabel = null;
            this.SrhSPProject.SaveInField = "SpecifiedProjectName";
            this.SrhSPProject.SearchAutoType = ICardType.Projects;
            this.SrhSPProject.SearchCondition = "";
            this.SrhSPProject.SearchType = SearchType.Normal;
            this.SrhSPProject.Size = new System.Drawing.Size(341, 21);
            this.SrhSPProject.TabIndex = 1;
            this.SrhSPProject.Text = "بحث";
            this.SrhSPProject.TextEditorWidth = 272;
            this.SrhSPProject.Value = "";
            this.SrhSPProject.ValueEquation = "";
            this.SrhSPProject.Word = "مشروع محدد";
            // 
            // SrhSPCost
            // 
            this.SrhSPCost.ClearOnNew = true;
            this.SrhSPCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhSPCost.DefaultValue = "";
            this.SrhSPCost.Id = "120000067";
            this.SrhSPCost.IsNeeded = false;
            this.SrhSPCost.IsUnique = false;
            this.SrhSPCost.LabelAreaWidthTemplate = "";
            this.SrhSPCost.LabelText = "مركز تكلفة";
            this.SrhSPCost.LabelTip = "";
            this.SrhSPCost.Location = new System.Drawing.Point(12, 48);
            this.SrhSPCost.MaxLength = 256;
            this.SrhSPCost.Name = "SrhSPCost";
            this.SrhSPCost.RelatedLabel = null;
            this.SrhSPCost.SaveInField = "SpecifiedCostCenterName";
            this.SrhSPCost.SearchAutoType = ICardType.CostCenters;
            this.SrhSPCost.SearchCondition = "";
            this.SrhSPCost.SearchType = SearchType.Normal;
            this.SrhSPCost.Size = new System.Drawing.Size(341, 21);
            this.SrhSPCost.TabIndex = 1;
            this.SrhSPCost.Text = "بحث";
            this.SrhSPCost.TextEditorWidth = 272;
            this.SrhSPCost.Value = "";
            this.SrhSPCost.ValueEquation = "";
            this.SrhSPCost.Word = "مركز تكلفة";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = false;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0d;
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = "#,###,###,###,###,##0.00;(#,###,###,###,###,##0.00);0.00";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "120000068";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "";
            this.xtrDataNumber1.LabelText = "المجموعة الأب";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(12, 20);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "MasterGroup";
            this.xtrDataNumber1.Size = new System.Drawing.Size(294, 21);
            this.xtrDataNumber1.TabIndex = 0;
            this.xtrDataNumber1.TextEditorWidth = 189;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0d;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "المجموعة الأب";
            // 
            // SrpInitialInfo
            // 
            this.SrpInitialInfo.Id = "120000069";
            this.SrpInitialInfo.Location = new System.Drawing.Point(2, 328);
            this.SrpInitialInfo.Name = "SrpInitialInfo";
            this.SrpInitialInfo.Orientation = SeparatorOrientation.Horizontal;
            this.SrpInitialInfo.Size = new System.Drawing.Size(123, 5);
            this.SrpInitialInfo.TabIndex = 21;
            // 
            // obdavoToggleButton6
            // 
            this.obdavoToggleButton6.Id = "120000070";
            this.obdavoToggleButton6.Location = new System.Drawing.Point(2, 335);
            this.obdavoToggleButton6.MyGroupBox = this.TbTax;
            this.obdavoToggleButton6.Name = "obdavoToggleButton6";
            this.obdavoToggleButton6.RadioGroupName = "Grp001";
            this.obdavoToggleButton6.Size = new System.Drawing.Size(123, 28);
            this.obdavoToggleButton6.SmallImages.Images.AddRange(new ControlImage[] {
            new ControlImage("117", Resources.Pic106)});
            this.obdavoToggleButton6.TabIndex = 22;
            this.obdavoToggleButton6.Text = "نسب الضرائب";
            this.obdavoToggleButton6.TextAlign = ContentAlignment.MiddleLeft;
            this.obdavoToggleButton6.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton6.Word = "نسب الضرائب";
            // 
            // TbTax
            // 
            this.TbTax.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TbTax.BackColor = Color.Transparent;
            this.TbTax.Controls.Add(this.enterCheckBoxData16);
            this.TbTax.Controls.Add(this.TvTaxItems);
            this.TbTax.Location = new System.Drawing.Point(132, 12);
            this.TbTax.Name = "TbTax";
            this.TbTax.RelatedControl = this.obdavoToggleButton6;
            this.TbTax.ReplasmentLabel = "";
            this.TbTax.Size = new System.Drawing.Size(732, 547);
            this.TbTax.TabIndex = 35;
            this.TbTax.TabStop = false;
            this.TbTax.Visible = false;
            this.TbTax.Word = "";
            // 
            // enterCheckBoxData16
            // 
            this.enterCheckBoxData16.CommandKey = "";
            this.enterCheckBoxData16.DefaultValue = false;
            this.enterCheckBoxData16.Id = "120000071";
            this.enterCheckBoxData16.Location = new System.Drawing.Point(10, 20);
            this.enterCheckBoxData16.Name = "enterCheckBoxData16";
            this.enterCheckBoxData16.SaveInField = "IsTaxes";
            this.enterCheckBoxData16.Size = new System.Drawing.Size(180, 21);
            this.enterCheckBoxData16.TabIndex = 31;
            this.enterCheckBoxData16.Text = "الضرائب مفعلة";
            this.enterCheckBoxData16.Value = 0;
            this.enterCheckBoxData16.Word = "الضرائب مفعلة";
            // 
            // TvTaxItems
            // 
            this.TvTaxItems.AfectRowSaveEvent = false;
            this.TvTaxItems.AllowAddRows = true;
            this.TvTaxItems.AllowDeleteRows = true;
            this.TvTaxItems.AllowRemoveSeparateCol = true;
            this.TvTaxItems.AllowUserToSortData = true;
            this.TvTaxItems.AutoLoadData = true;
            this.TvTaxItems.AutoRecalculate = true;
            this.TvTaxItems.AutoSaveData = true;
            this.TvTaxItems.BackColorEvenRows = Color.LemonChiffon;
            this.TvTaxItems.BackColorOddRows = Color.White;
            this.TvTaxItems.BorderStyle = iGBorderStyle.Flat;
            this.TvTaxItems.ClearOnNew = true;
            this.TvTaxItems.Color_CurrentCell = Color.Empty;
            this.TvTaxItems.Color_HoverCell = Color.Empty;
            this.TvTaxItems.CurrencyField = "";
            this.TvTaxItems.CustomShowSource = "";
            this.TvTaxItems.EndEditByArrows = true;
            this.TvTaxItems.Header.Height = 20;
            this.TvTaxItems.IsNeeded = false;
            this.TvTaxItems.Location = new Point(5, 50);
            this.TvTaxItems.MainField = "TaxName";
            this.TvTaxItems.MinRowsCount = 50;
            this.TvTaxItems.Name = "TvTaxItems";
            this.TvTaxItems.NeedToSetChange = true;
            this.TvTaxItems.ProcessEnter = false;
            this.TvTaxItems.ProcessTab = false;
            this.TvTaxItems.RecordGuideField = "";
            this.TvTaxItems.RowHeader.Visible = true;
            this.TvTaxItems.RowHeader.Width = 5;
            this.TvTaxItems.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.ActiveCell;
            this.TvTaxItems.SaveinTable = "TaxItems";
            this.TvTaxItems.ShowControlsInAllCells = false;
            this.TvTaxItems.ShowNumbers = true;
            this.TvTaxItems.ShowUnifyWidthMenu = true;
            this.TvTaxItems.Size = new System.Drawing.Size(720, 490);
            this.TvTaxItems.TabIndex = 0;
            this.TvTaxItems.UniqueRowKey = false;
            this.TvTaxItems.UseProgramStyle = true;
            this.TvTaxItems.WindowKey = "";
            this.TvTaxItems.Word = "";

            // 
            // separator19
            // 
            this.separator19.Id = "120000075";
            this.separator19.Location = new System.Drawing.Point(2, 365);
            this.separator19.Name = "separator19";
            this.separator19.Orientation = SeparatorOrientation.Horizontal;
            this.separator19.Size = new System.Drawing.Size(123, 5);
            this.separator19.TabIndex = 23;
            // 
            // CmbViewType
            // 
            this.CmbViewType.CharsList = "";
            this.CmbViewType.ClearOnNew = false;
            this.CmbViewType.DataValue = "";
            this.CmbViewType.DefaultValue = null;
            this.CmbViewType.DisplayMemberIsTerm = false;
            this.CmbViewType.DrawMode = DrawMode.Normal;
            this.CmbViewType.DroppedDown = false;
            this.CmbViewType.FormatInfo = null;
            this.CmbViewType.FormatString = "";
            this.CmbViewType.FormattingEnabled = false;
            this.CmbViewType.Id = "120000076";
            this.CmbViewType.IsNeeded = false;
            this.CmbViewType.LabelAreaWidthTemplate = "xxxxxxxxxx";
            this.CmbViewType.LabelText = "نوع العرض";
            this.CmbViewType.Location = new System.Drawing.Point(10, 39);
            this.CmbViewType.Name = "CmbViewType";
        }
    }
}
