/*
 * Configures the extra-field grids and the Constants and Taxes panels, each linked to its
 * navigation button, then adds the panels to the form and resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Xtra.Common;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Forms;
using StaticClasses;
using Dalratra.Classes;

namespace Dalratra.Forms.Tools
{
	public partial class FrmOptions : XtrForm
	{
        /// <summary>
        /// The closing EndInit and ResumeLayout calls apply the batched settings, so the controls
        /// lay out once.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmOptions));

            this.TvBillExtraFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TvBillExtraFields.AutoLoadData = true;
            this.TvBillExtraFields.AutoRecalculate = true;
            this.TvBillExtraFields.AutoSaveData = true;
            this.TvBillExtraFields.BackColorEvenRows = Color.LemonChiffon;
            this.TvBillExtraFields.BackColorOddRows = Color.White;
            this.TvBillExtraFields.BorderStyle = iGBorderStyle.Sunken;
            this.TvBillExtraFields.ClearOnNew = true;
            this.TvBillExtraFields.Color_CurrentCell = Color.Empty;
            this.TvBillExtraFields.Color_HoverCell = Color.Empty;
            this.TvBillExtraFields.CurrencyField = "";
            this.TvBillExtraFields.CustomShowSource = "";
            this.TvBillExtraFields.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle3;
            this.TvBillExtraFields.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle3;
            this.TvBillExtraFields.EndEditByArrows = true;
            this.TvBillExtraFields.Header.Height = 20;
            this.TvBillExtraFields.IsNeeded = true;
            this.TvBillExtraFields.Location = new Point(5, 4);
            this.TvBillExtraFields.MainField = "";
            this.TvBillExtraFields.MinRowsCount = 0;
            this.TvBillExtraFields.Name = "TvBillExtraFields";
            this.TvBillExtraFields.NeedToSetChange = true;
            this.TvBillExtraFields.ProcessEnter = false;
            this.TvBillExtraFields.ProcessTab = false;
            this.TvBillExtraFields.RecordGuideField = "";
            this.TvBillExtraFields.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvBillExtraFields.SaveinTable = "";
            this.TvBillExtraFields.ShowControlsInAllCells = false;
            this.TvBillExtraFields.ShowNumbers = true;
            this.TvBillExtraFields.ShowUnifyWidthMenu = true;
            this.TvBillExtraFields.Size = new Size(599, 414);
            this.TvBillExtraFields.TabIndex = 0;
            this.TvBillExtraFields.UniqueRowKey = false;
            this.TvBillExtraFields.UseProgramStyle = true;
            this.TvBillExtraFields.WindowKey = "";
            this.TvBillExtraFields.Word = "";
            // 
            // tabPage2
            // 
            this.tabPage2.ActiveControl = null;
            this.tabPage2.Controls.Add(this.BtAddBondField);
            this.tabPage2.Controls.Add(this.TvBondsExtraFields);
            this.tabPage2.Id = "tabPage2";
            this.tabPage2.KeyTip = null;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(609, 453);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Bond fields";
            this.tabPage2.Word = "Bond fields";
            // 
            // BtAddBondField
            // 
            this.BtAddBondField.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtAddBondField.Id = "BtAddBondField";
            this.BtAddBondField.Location = new Point(412, 424);
            this.BtAddBondField.MyCommand = FormCommand.None;
            this.BtAddBondField.Name = "BtAddBondField";
            this.BtAddBondField.PauseEvent = false;
            this.BtAddBondField.Size = new Size(192, 23);
            this.BtAddBondField.TabIndex = 2;
            this.BtAddBondField.Text = "Add field";
            this.BtAddBondField.Word = "Add field";
            this.BtAddBondField.Click += new EventHandler(this.BtAddBondField_Click);
            // 
            // TvBondsExtraFields
            // 
            this.TvBondsExtraFields.AfectRowSaveEvent = false;
            this.TvBondsExtraFields.AllowAddRows = false;
            this.TvBondsExtraFields.AllowDeleteRows = false;
            this.TvBondsExtraFields.AllowRemoveSeparateCol = true;
            this.TvBondsExtraFields.AllowUserToSortData = true;
            this.TvBondsExtraFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TvBondsExtraFields.AutoLoadData = true;
            this.TvBondsExtraFields.AutoRecalculate = true;
            this.TvBondsExtraFields.AutoSaveData = true;
            this.TvBondsExtraFields.BackColorEvenRows = Color.LemonChiffon;
            this.TvBondsExtraFields.BackColorOddRows = Color.White;
            this.TvBondsExtraFields.BorderStyle = iGBorderStyle.Sunken;
            this.TvBondsExtraFields.ClearOnNew = true;
            this.TvBondsExtraFields.Color_CurrentCell = Color.Empty;
            this.TvBondsExtraFields.Color_HoverCell = Color.Empty;
            this.TvBondsExtraFields.CurrencyField = "";
            this.TvBondsExtraFields.CustomShowSource = "";
            this.TvBondsExtraFields.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle3;
            this.TvBondsExtraFields.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle3;
            this.TvBondsExtraFields.EndEditByArrows = true;
            this.TvBondsExtraFields.Header.Height = 20;
            this.TvBondsExtraFields.IsNeeded = true;
            this.TvBondsExtraFields.Location = new Point(5, 4);
            this.TvBondsExtraFields.MainField = "";
            this.TvBondsExtraFields.MinRowsCount = 0;
            this.TvBondsExtraFields.Name = "TvBondsExtraFields";
            this.TvBondsExtraFields.NeedToSetChange = true;
            this.TvBondsExtraFields.ProcessEnter = false;
            this.TvBondsExtraFields.ProcessTab = false;
            this.TvBondsExtraFields.RecordGuideField = "";
            this.TvBondsExtraFields.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvBondsExtraFields.SaveinTable = "";
            this.TvBondsExtraFields.ShowControlsInAllCells = false;
            this.TvBondsExtraFields.ShowNumbers = true;
            this.TvBondsExtraFields.ShowUnifyWidthMenu = true;
            this.TvBondsExtraFields.Size = new Size(599, 414);
            this.TvBondsExtraFields.TabIndex = 1;
            this.TvBondsExtraFields.UniqueRowKey = false;
            this.TvBondsExtraFields.UseProgramStyle = true;
            this.TvBondsExtraFields.WindowKey = "";
            this.TvBondsExtraFields.Word = "";
            // 
            // separator9
            // 
            this.separator9.Id = "separator9";
            this.separator9.Location = new Point(2, 298);
            this.separator9.Name = "separator9";
            this.separator9.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator9.Size = new Size(152, 5);
            this.separator9.TabIndex = 17;
            // 
            // BtConsts
            // 
            this.BtConsts.Id = "BtConsts";
            this.BtConsts.Location = new Point(2, 305);
            this.BtConsts.MyGroupBox = this.GrConsts;
            this.BtConsts.Name = "BtConsts";
            this.BtConsts.RadioGroupName = "OptionButtons";
            this.BtConsts.Size = new Size(152, 28);
            this.BtConsts.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Default", (Image)resources.GetObject("BtConsts.SmallImages"))});
            this.BtConsts.TabIndex = 18;
            this.BtConsts.Text = "Constants";
            this.BtConsts.TextAlign = ContentAlignment.MiddleLeft;
            this.BtConsts.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtConsts.Word = "Constants";
            // 
            // GrConsts
            // 
            this.GrConsts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GrConsts.BackColor = Color.Transparent;
            this.GrConsts.Controls.Add(this.ChkOfflineOptions);
            this.GrConsts.Controls.Add(this.BtLcOfflineForSave);
            this.GrConsts.Controls.Add(this.TxLcOfflineForSave);
            this.GrConsts.Controls.Add(this.BtLcOfflineForRead);
            this.GrConsts.Controls.Add(this.TxLcOfflineForRead);
            this.GrConsts.Controls.Add(this.ChkOfflineForSave);
            this.GrConsts.Controls.Add(this.ChkOfflineForRead);
            this.GrConsts.Controls.Add(this.TvConsts);
            this.GrConsts.Location = new Point(175, 9);
            this.GrConsts.Name = "GrConsts";
            this.GrConsts.RelatedControl = this.BtConsts;
            this.GrConsts.ReplasmentLabel = "";
            this.GrConsts.Size = new Size(620, 494);
            this.GrConsts.TabIndex = 19;
            this.GrConsts.TabStop = false;
            this.GrConsts.Visible = false;
            this.GrConsts.Word = "";
            // 
            // ChkOfflineOptions
            // 
            this.ChkOfflineOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ChkOfflineOptions.CheckBoxes = true;
            this.ChkOfflineOptions.DefaultValue = new string[0];
            this.ChkOfflineOptions.HeaderStyle = ColumnHeaderStyle.None;
            this.ChkOfflineOptions.LineAfter = -1;
            this.ChkOfflineOptions.LineBefore = -1;
            this.ChkOfflineOptions.Location = new Point(375, 11);
            this.ChkOfflineOptions.Name = "ChkOfflineOptions";
            this.ChkOfflineOptions.RightToLeftLayout = true;
            this.ChkOfflineOptions.SaveInField = "";
            this.ChkOfflineOptions.ShowItemToolTips = true;
            this.ChkOfflineOptions.Size = new Size(242, 113);
            this.ChkOfflineOptions.TabIndex = 83;
            this.ChkOfflineOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOfflineOptions.Value = "";
            this.ChkOfflineOptions.ValueType = IValueType.String;
            this.ChkOfflineOptions.View = View.Details;
            // 
            // BtLcOfflineForSave
            // 
            this.BtLcOfflineForSave.Id = "BtLcOfflineForSave";
            this.BtLcOfflineForSave.Location = new Point(313, 96);
            this.BtLcOfflineForSave.MyCommand = FormCommand.None;
            this.BtLcOfflineForSave.Name = "BtLcOfflineForSave";
            this.BtLcOfflineForSave.PauseEvent = false;
            this.BtLcOfflineForSave.Size = new Size(59, 24);
            this.BtLcOfflineForSave.TabIndex = 82;
            this.BtLcOfflineForSave.Text = "Select";
            this.BtLcOfflineForSave.Word = "Select";
            this.BtLcOfflineForSave.Click += new EventHandler(this.BtLcOfflineForSave_Click);
            // 
            // TxLcOfflineForSave
            // 
            this.TxLcOfflineForSave.ActivateAltAction = false;
            this.TxLcOfflineForSave.CharsList = "";
            this.TxLcOfflineForSave.ClearOnNew = true;
            this.TxLcOfflineForSave.Id = "TxLcOfflineForSave";
            this.TxLcOfflineForSave.IsNeeded = false;
            this.TxLcOfflineForSave.IsUnique = false;
            this.TxLcOfflineForSave.LabelAreaWidthTemplate = "";
            this.TxLcOfflineForSave.LabelText = "Path";
            this.TxLcOfflineForSave.LabelTip = "";
            this.TxLcOfflineForSave.Location = new Point(18, 97);
            this.TxLcOfflineForSave.MaxLength = 256;
            this.TxLcOfflineForSave.Name = "TxLcOfflineForSave";
            this.TxLcOfflineForSave.RelatedLabel = null;
            this.TxLcOfflineForSave.ReserveWord = "";
            this.TxLcOfflineForSave.SaveInField = "";
            this.TxLcOfflineForSave.Size = new Size(288, 21);
            this.TxLcOfflineForSave.TabIndex = 81;
            this.TxLcOfflineForSave.TextEditorWidth = 239;
            this.TxLcOfflineForSave.ValueEquation = "";
            this.TxLcOfflineForSave.Word = "Path";
            // 
            // BtLcOfflineForRead
            // 
            this.BtLcOfflineForRead.Id = "BtLcOfflineForRead";
            this.BtLcOfflineForRead.Location = new Point(313, 39);
            this.BtLcOfflineForRead.MyCommand = FormCommand.None;
            this.BtLcOfflineForRead.Name = "BtLcOfflineForRead";
            this.BtLcOfflineForRead.PauseEvent = false;
            this.BtLcOfflineForRead.Size = new Size(59, 24);
            this.BtLcOfflineForRead.TabIndex = 82;
            this.BtLcOfflineForRead.Text = "Select";
            this.BtLcOfflineForRead.Word = "Select";
            this.BtLcOfflineForRead.Click += new EventHandler(this.BtLcOfflineForRead_Click);
            // 
            // TxLcOfflineForRead
            // 
            this.TxLcOfflineForRead.ActivateAltAction = false;
            this.TxLcOfflineForRead.CharsList = "";
            this.TxLcOfflineForRead.ClearOnNew = true;
            this.TxLcOfflineForRead.Id = "TxLcOfflineForRead";
            this.TxLcOfflineForRead.IsNeeded = false;
            this.TxLcOfflineForRead.IsUnique = false;
            this.TxLcOfflineForRead.LabelAreaWidthTemplate = "";
            this.TxLcOfflineForRead.LabelText = "Path";
            this.TxLcOfflineForRead.LabelTip = "";
            this.TxLcOfflineForRead.Location = new Point(18, 40);
            this.TxLcOfflineForRead.MaxLength = 256;
            this.TxLcOfflineForRead.Name = "TxLcOfflineForRead";
            this.TxLcOfflineForRead.RelatedLabel = null;
            this.TxLcOfflineForRead.ReserveWord = "";
            this.TxLcOfflineForRead.SaveInField = "";
            this.TxLcOfflineForRead.Size = new Size(288, 21);
            this.TxLcOfflineForRead.TabIndex = 81;
            this.TxLcOfflineForRead.TextEditorWidth = 239;
            this.TxLcOfflineForRead.ValueEquation = "";
            this.TxLcOfflineForRead.Word = "Path";
            // 
            // ChkOfflineForSave
            // 
            this.ChkOfflineForSave.Id = "ChkOfflineForSave";
            this.ChkOfflineForSave.Location = new Point(7, 70);
            this.ChkOfflineForSave.Name = "ChkOfflineForSave";
            this.ChkOfflineForSave.Size = new Size(299, 21);
            this.ChkOfflineForSave.TabIndex = 80;
            this.ChkOfflineForSave.Text = "Offline save";
            this.ChkOfflineForSave.Word = "Offline save";
            // 
            // ChkOfflineForRead
            // 
            this.ChkOfflineForRead.Id = "ChkOfflineForRead";
            this.ChkOfflineForRead.Location = new Point(7, 15);
            this.ChkOfflineForRead.Name = "ChkOfflineForRead";
            this.ChkOfflineForRead.Size = new Size(299, 21);
            this.ChkOfflineForRead.TabIndex = 80;
            this.ChkOfflineForRead.Text = "Offline read";
            this.ChkOfflineForRead.Word = "Offline read";
            // 
            // TvConsts
            // 
            this.TvConsts.AfectRowSaveEvent = false;
            this.TvConsts.AllowAddRows = false;
            this.TvConsts.AllowDeleteRows = true;
            this.TvConsts.AllowRemoveSeparateCol = true;
            this.TvConsts.AllowUserToSortData = true;
            this.TvConsts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TvConsts.AutoLoadData = true;
            this.TvConsts.AutoRecalculate = true;
            this.TvConsts.AutoSaveData = true;
            this.TvConsts.BackColorEvenRows = Color.LemonChiffon;
            this.TvConsts.BackColorOddRows = Color.White;
            this.TvConsts.BorderStyle = iGBorderStyle.Sunken;
            this.TvConsts.ClearOnNew = true;
            this.TvConsts.Color_CurrentCell = Color.Empty;
            this.TvConsts.Color_HoverCell = Color.Empty;
            this.TvConsts.CurrencyField = "";
            this.TvConsts.CustomShowSource = "";
            this.TvConsts.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvConsts.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvConsts.EndEditByArrows = true;
            this.TvConsts.Header.Height = 20;
            this.TvConsts.IsNeeded = false;
            this.TvConsts.Location = new Point(3, 127);
            this.TvConsts.MainField = "";
            this.TvConsts.MinRowsCount = 0;
            this.TvConsts.Name = "TvConsts";
            this.TvConsts.NeedToSetChange = true;
            this.TvConsts.ProcessEnter = false;
            this.TvConsts.ProcessTab = false;
            this.TvConsts.RecordGuideField = "";
            this.TvConsts.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvConsts.SaveinTable = "";
            this.TvConsts.SelectionMode = iGSelectionMode.MultiExtended;
            this.TvConsts.ShowControlsInAllCells = false;
            this.TvConsts.ShowNumbers = true;
            this.TvConsts.ShowUnifyWidthMenu = true;
            this.TvConsts.Size = new Size(614, 363);
            this.TvConsts.TabIndex = 0;
            this.TvConsts.UniqueRowKey = false;
            this.TvConsts.UseProgramStyle = true;
            this.TvConsts.WindowKey = "";
            this.TvConsts.Word = "";
            // 
            // separator10
            // 
            this.separator10.Id = "separator10";
            this.separator10.Location = new Point(2, 335);
            this.separator10.Name = "separator10";
            this.separator10.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator10.Size = new Size(152, 5);
            this.separator10.TabIndex = 19;
            // 
            // BtTaxes
            // 
            this.BtTaxes.Id = "BtTaxes";
            this.BtTaxes.Location = new Point(2, 342);
            this.BtTaxes.MyGroupBox = this.GrTax;
            this.BtTaxes.Name = "BtTaxes";
            this.BtTaxes.RadioGroupName = "OptionButtons";
            this.BtTaxes.Size = new Size(152, 28);
            this.BtTaxes.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Default", (Image)resources.GetObject("BtTaxes.SmallImages"))});
            this.BtTaxes.TabIndex = 20;
            this.BtTaxes.Text = "Taxes";
            this.BtTaxes.TextAlign = ContentAlignment.MiddleLeft;
            this.BtTaxes.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtTaxes.Word = "Taxes";
            // 
            // GrTax
            // 
            this.GrTax.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GrTax.BackColor = Color.Transparent;
            this.GrTax.Controls.Add(this.SrhTaxBlockCard);
            this.GrTax.Controls.Add(this.BtTaxPeriods);
            this.GrTax.Controls.Add(this.BtTaxFields);
            this.GrTax.Controls.Add(this.BtTaxMethods);
            this.GrTax.Controls.Add(this.BtSetTax);
            this.GrTax.Controls.Add(this.CmbTax);
            this.GrTax.Location = new Point(175, 9);
            this.GrTax.Name = "GrTax";
            this.GrTax.RelatedControl = this.BtTaxes;
            this.GrTax.ReplasmentLabel = "";
            this.GrTax.Size = new Size(620, 494);
            this.GrTax.TabIndex = 49;
            this.GrTax.TabStop = false;
            this.GrTax.Visible = false;
            this.GrTax.Word = "";
            // 
            // SrhTaxBlockCard
            // 
            this.SrhTaxBlockCard.ClearOnNew = true;
            this.SrhTaxBlockCard.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhTaxBlockCard.DefaultValue = "";
            this.SrhTaxBlockCard.Id = "SrhTaxBlockCard";
            this.SrhTaxBlockCard.IsNeeded = false;
            this.SrhTaxBlockCard.IsUnique = false;
            this.SrhTaxBlockCard.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.SrhTaxBlockCard.LabelText = "Block card";
            this.SrhTaxBlockCard.LabelTip = "";
            this.SrhTaxBlockCard.Location = new Point(38, 51);
            this.SrhTaxBlockCard.MaxLength = 256;
            this.SrhTaxBlockCard.Name = "SrhTaxBlockCard";
            this.SrhTaxBlockCard.RelatedLabel = null;
            this.SrhTaxBlockCard.SaveInField = "";
            this.SrhTaxBlockCard.SearchAutoType = ICardType.BlockCards;
            this.SrhTaxBlockCard.SearchCondition = "";
            this.SrhTaxBlockCard.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhTaxBlockCard.Size = new Size(400, 21);
            this.SrhTaxBlockCard.TabIndex = 56;
            this.SrhTaxBlockCard.Text = "SrhTaxBlockCard";
            this.SrhTaxBlockCard.TextEditorWidth = 283;
            this.SrhTaxBlockCard.Value = "";
            this.SrhTaxBlockCard.ValueEquation = "";
            this.SrhTaxBlockCard.Word = "Block card";
            // 
            // BtTaxPeriods
            // 
            this.BtTaxPeriods.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtTaxPeriods.Id = "BtTaxPeriods";
            this.BtTaxPeriods.Location = new Point(11, 121);
            this.BtTaxPeriods.MyCommand = "";
            this.BtTaxPeriods.Name = "BtTaxPeriods";
            this.BtTaxPeriods.SecurityKey = null;
            this.BtTaxPeriods.Size = new Size(274, 23);
            this.BtTaxPeriods.StartLocation = new Point(0, 0);
            this.BtTaxPeriods.TabIndex = 55;
            this.BtTaxPeriods.Text = "Tax periods";
            this.BtTaxPeriods.Word = "Tax periods";
            this.BtTaxPeriods.Click += new EventHandler(this.BtTaxPeriods_Click);
            // 
            // BtTaxFields
            // 
            this.BtTaxFields.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtTaxFields.Id = "BtTaxFields";
            this.BtTaxFields.Location = new Point(290, 88);
            this.BtTaxFields.MyCommand = "";
            this.BtTaxFields.Name = "BtTaxFields";
            this.BtTaxFields.SecurityKey = null;
            this.BtTaxFields.Size = new Size(274, 23);
            this.BtTaxFields.StartLocation = new Point(0, 0);
            this.BtTaxFields.TabIndex = 54;
            this.BtTaxFields.Text = "Tax fields";
            this.BtTaxFields.Word = "Tax fields";
            this.BtTaxFields.Click += new EventHandler(this.BtTaxFields_Click);
            // 
            // BtTaxMethods
            // 
            this.BtTaxMethods.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtTaxMethods.Id = "BtTaxMethods";
            this.BtTaxMethods.Location = new Point(11, 88);
            this.BtTaxMethods.MyCommand = "";
            this.BtTaxMethods.Name = "BtTaxMethods";
            this.BtTaxMethods.SecurityKey = null;
            this.BtTaxMethods.Size = new Size(274, 23);
            this.BtTaxMethods.StartLocation = new Point(0, 0);
            this.BtTaxMethods.TabIndex = 53;
            this.BtTaxMethods.Text = "Tax methods";
            this.BtTaxMethods.Word = "Tax methods";
            this.BtTaxMethods.Click += new EventHandler(this.BtTaxMethods_Click);
            // 
            // BtSetTax
            // 
            this.BtSetTax.Id = "BtSetTax";
            this.BtSetTax.Location = new Point(299, 19);
            this.BtSetTax.MyCommand = FormCommand.None;
            this.BtSetTax.Name = "BtSetTax";
            this.BtSetTax.PauseEvent = false;
            this.BtSetTax.Size = new Size(75, 23);
            this.BtSetTax.TabIndex = 52;
            this.BtSetTax.Text = "Select";
            this.BtSetTax.Word = "Select";
            this.BtSetTax.Click += new EventHandler(this.BtSetTax_Click);
            // 
            // CmbTax
            // 
            this.CmbTax.CharsList = "";
            this.CmbTax.ClearOnNew = false;
            this.CmbTax.DataValue = null;
            this.CmbTax.DefaultValue = null;
            this.CmbTax.DisplayMemberIsTerm = false;
            this.CmbTax.DrawMode = DrawMode.Normal;
            this.CmbTax.DroppedDown = false;
            this.CmbTax.Editable = false;
            this.CmbTax.Enabled = false;
            this.CmbTax.FormatInfo = null;
            this.CmbTax.FormatString = "";
            this.CmbTax.FormattingEnabled = false;
            this.CmbTax.Id = "CmbTax";
            this.CmbTax.IsNeeded = false;
            this.CmbTax.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.CmbTax.LabelText = "Tax";
            this.CmbTax.Location = new Point(10, 20);
            this.CmbTax.Name = "CmbTax";
            this.CmbTax.OrderField = "ID";
            this.CmbTax.ReserveWord = "";
            this.CmbTax.SaveInField = "";
            this.CmbTax.SearchCondition = "";
            this.CmbTax.Size = new Size(288, 21);
            this.CmbTax.Sorted = false;
            this.CmbTax.SourceStatement = "";
            this.CmbTax.TabIndex = 51;
            this.CmbTax.TextEditorWidth = 164;
            this.CmbTax.ValueMemberType = XtrValueMemberType.Number;
            this.CmbTax.ValueType = XtrComboValueType.ValueMember;
            this.CmbTax.Word = "Tax";
            // 
            // separator11
            // 
            this.separator11.Id = "separator11";
            this.separator11.Location = new Point(2, 372);
            this.separator11.Name = "separator11";
            this.separator11.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator11.Size = new Size(152, 5);
            this.separator11.TabIndex = 21;
            // 
            // FrmOptions
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.BtCancel;
            this.ClientSize = new Size(807, 561);
            this.Controls.Add(this.Nvg);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.BtOK);
            this.Controls.Add(this.GrConsts);
            this.Controls.Add(this.GrMessages);
            this.Controls.Add(this.GrFields);
            this.Controls.Add(this.GrDeviceManager);
            this.Controls.Add(this.GrGeneral);
            this.Controls.Add(this.GrMonitoring);
            this.Controls.Add(this.GrExtraFields);
            this.Controls.Add(this.GrAccounts);
            this.Controls.Add(this.GrTax);
            this.Controls.Add(this.GrFormats);
            this.Font = new Font("Tahoma", 8.5f);
            this.Name = "FrmOptions";
            this.Text = "Options";
            this.Word = "Options";
            this.FormLoaded += new EventHandler(this.FrmOptions_FormLoaded);
            this.FormClosed += new FormClosedEventHandler(this.FrmOptions_FormClosed);
            this.Load += new EventHandler(this.FrmOptions_Load);
            this.Shown += new EventHandler(this.FrmOptions_Shown);
            this.DoubleClick += new EventHandler(this.FrmOptions_DoubleClick);
            ((ISupportInitialize)this.Errp).EndInit();
            ((ISupportInitialize)this.ribbonTabPage1).EndInit();
            this.ribbonTabPage1.ResumeLayout(false);
            this.ribbonTabPage1.PerformLayout();
            ((ISupportInitialize)this.ribbonGroup1).EndInit();
            this.GrAccounts.ResumeLayout(false);
            this.GrAccounts.PerformLayout();
            ((ISupportInitialize)this.TvLExption).EndInit();
            this.Nvg.ResumeLayout(false);
            this.Nvg.PerformLayout();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            ((ISupportInitialize)this.NmbDesktopRefreshTime).EndInit();
            this.GrLock.ResumeLayout(false);
            this.GrLock.PerformLayout();
            ((ISupportInitialize)this.NmbDays).EndInit();
            ((ISupportInitialize)this.enterImageData1).EndInit();
            this.GrFormats.ResumeLayout(false);
            this.GrFormats.PerformLayout();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            ((ISupportInitialize)this.xDcTD).EndInit();
            ((ISupportInitialize)this.xDcTL).EndInit();
            ((ISupportInitialize)this.xDcTS).EndInit();
            ((ISupportInitialize)this.xDcPD).EndInit();
            ((ISupportInitialize)this.xDcPL).EndInit();
            ((ISupportInitialize)this.xDcPS).EndInit();
            ((ISupportInitialize)this.xDcQD).EndInit();
            ((ISupportInitialize)this.xDcQL).EndInit();
            ((ISupportInitialize)this.xDcQS).EndInit();
            ((ISupportInitialize)this.xDCxBL).EndInit();
            ((ISupportInitialize)this.xDcBL).EndInit();
            ((ISupportInitialize)this.xDCxBS).EndInit();
            ((ISupportInitialize)this.xDcBS).EndInit();
            this.GrMessages.ResumeLayout(false);
            ((ISupportInitialize)this.mTv).EndInit();
            this.GrDeviceManager.ResumeLayout(false);
            this.GrDeviceManager.PerformLayout();
            ((ISupportInitialize)this.GvDvc).EndInit();
            this.GrFields.ResumeLayout(false);
            this.GrFields.PerformLayout();
            ((ISupportInitialize)this.TvDefFindType).EndInit();
            ((ISupportInitialize)this.NmbSearchRecords).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.obdavoSplitContainer1).EndInit();
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.GrMonitoring.ResumeLayout(false);
            this.GrLevel.ResumeLayout(false);
            this.GrLevel.PerformLayout();
            this.GrExtraFields.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((ISupportInitialize)this.TvBillExtraFields).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((ISupportInitialize)this.TvBondsExtraFields).EndInit();
            this.GrConsts.ResumeLayout(false);
            this.GrConsts.PerformLayout();
            ((ISupportInitialize)this.TvConsts).EndInit();
            this.GrTax.ResumeLayout(false);
            this.GrTax.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
