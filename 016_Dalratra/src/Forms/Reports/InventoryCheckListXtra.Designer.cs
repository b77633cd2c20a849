using System;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.Inherits;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;

namespace Dalratra.Forms.Reports
{
    public partial class InventoryCheckListXtra : FinalReport
    {

        /// <summary>
        /// Builds the filter panels and the item grid. Every SuspendLayout and BeginInit here needs
        /// its matching ResumeLayout or EndInit at the end, or layout stays frozen.
        /// </summary>
        void InitializeComponent()
        {
            CmbPrice = new EnterComboData();
            CmbUnit = new EnterComboData();
            SrhGroup = new XtrSearchData();
            SrhItem = new XtrSearchData();
            SrhStore = new XtrSearchData();
            TxSerial = new EnterTextData();
            SrhMainCost = new XtrSearchData();
            CmbQuantityCnd = new XtrDataCombo();
            obdavoGroupBox1 = new ObdavoGroupBox();
            eXprTDate = new XtrDataDate();
            eXprFDate = new XtrDataDate();
            AcTv = new XtrEnterDataGrid();
            obdavoGroupBox2 = new ObdavoGroupBox();
            SrhCat1 = new XtrSearchData();
            SrhCat2 = new XtrSearchData();
            SrhCat3 = new XtrSearchData();
            SrhCat4 = new XtrSearchData();
            SrhCat5 = new XtrSearchData();
            SrhPrjct = new XtrSearchData();
            SrhBrnch = new XtrSearchData();
            NbLvl = new XtrNumeric();
            TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TbReport).BeginInit();
            TbMoreOptions.SuspendLayout();
            GBx.SuspendLayout();
            obdavoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AcTv).BeginInit();
            obdavoGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NbLvl).BeginInit();
            SuspendLayout();
            // 
            // TbConsts
            // 
            TbConsts.Controls.Add(NbLvl);
            TbConsts.Controls.Add(SrhMainCost);
            TbConsts.Controls.Add(TxSerial);
            TbConsts.Controls.Add(CmbPrice);
            TbConsts.Controls.Add(CmbUnit);
            TbConsts.Controls.Add(SrhGroup);
            TbConsts.Controls.Add(SrhItem);
            TbConsts.Controls.Add(SrhStore);
            TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbConsts.Expand = true;
            TbConsts.IsExpand = true;
            TbConsts.Size = new System.Drawing.Size(286, 446);
            TbConsts.Controls.SetChildIndex(SrhStore, 0);
            TbConsts.Controls.SetChildIndex(SrhItem, 0);
            TbConsts.Controls.SetChildIndex(SrhGroup, 0);
            TbConsts.Controls.SetChildIndex(CmbUnit, 0);
            TbConsts.Controls.SetChildIndex(CmbPrice, 0);
            TbConsts.Controls.SetChildIndex(TxSerial, 0);
            TbConsts.Controls.SetChildIndex(SrhMainCost, 0);
            TbConsts.Controls.SetChildIndex(NbLvl, 0);
            // 
            // TbReport
            // 
            TbReport.Size = new System.Drawing.Size(940, 101);
            // 
            // TbMoreOptions
            // 
            TbMoreOptions.Controls.Add(SrhBrnch);
            TbMoreOptions.Controls.Add(SrhCat5);
            TbMoreOptions.Controls.Add(SrhCat4);
            TbMoreOptions.Controls.Add(SrhCat3);
            TbMoreOptions.Controls.Add(SrhCat2);
            TbMoreOptions.Controls.Add(SrhPrjct);
            TbMoreOptions.Controls.Add(SrhCat1);
            TbMoreOptions.Controls.Add(obdavoGroupBox1);
            TbMoreOptions.Controls.Add(CmbQuantityCnd);
            TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            GBx.Controls.Add(obdavoGroupBox2);
            GBx.Location = new System.Drawing.Point(0, 155);
            GBx.Size = new System.Drawing.Size(940, 941);
            // 
            // TbConditions
            // 
            TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbConditions.Size = new System.Drawing.Size(286, 393);
            TbConditions.Visible = true;
            // 
            // ChkPrintOptions
            // 
            ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
            // 
            // GrOthers
            // 
            GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            GrOthers.Expand = false;
            GrOthers.IsExpand = false;
            // 
            // GrpCustomize
            // 
            GrpCustomize.Size = new System.Drawing.Size(920, 820);
            // 
            // Fv
            // 
            Fv.Location = new System.Drawing.Point(4, 159);
            Fv.ReadyForLoad = true;
            Fv.Size = new System.Drawing.Size(924, 931);
            // 
            // GrExlExport
            // 
            GrExlExport.Size = new System.Drawing.Size(920, 836);
            // 
            // ChkFields
            // 
            ChkFields.Size = new System.Drawing.Size(284, 0);
            // 
            // CmbPrice
            // 
            CmbPrice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CmbPrice.CharsList = "";
            CmbPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbPrice.DroppedDown = false;
            CmbPrice.Editable = false;
            CmbPrice.FormatInfo = null;
            CmbPrice.FormatString = "";
            CmbPrice.FormattingEnabled = false;
            CmbPrice.Id = "648690";
            CmbPrice.IsNeeded = false;
            CmbPrice.LabelAreaWidthTemplate = "";
            CmbPrice.LoadFromTable = "";
            CmbPrice.Location = new System.Drawing.Point(13, 161);
            CmbPrice.MinimumSize = new System.Drawing.Size(150, 21);
            CmbPrice.Name = "CmbPrice";
            CmbPrice.SaveInField = "";
            CmbPrice.Size = new System.Drawing.Size(260, 21);
            CmbPrice.Sorted = false;
            CmbPrice.TabIndex = 4;
            CmbPrice.TermValueMember = "";
            CmbPrice.TextEditorWidth = 190;
            CmbPrice.ValueText = "";
            CmbPrice.ValueType = ComboValueType.Text;
            CmbPrice.Word = "Final_RPT_ItemsPriceTitle";
            CmbPrice.SelectedIndexChanged += CmbPrice_SelectedIndexChanged;
            // 
            // CmbUnit
            // 
            CmbUnit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CmbUnit.CharsList = "";
            CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbUnit.DroppedDown = false;
            CmbUnit.Editable = false;
            CmbUnit.FormatInfo = null;
            CmbUnit.FormatString = "";
            CmbUnit.FormattingEnabled = false;
            CmbUnit.Id = "648766";
            CmbUnit.IsNeeded = false;
            CmbUnit.LabelAreaWidthTemplate = "";
            CmbUnit.LoadFromTable = "";
            CmbUnit.Location = new System.Drawing.Point(13, 130);
            CmbUnit.MinimumSize = new System.Drawing.Size(150, 21);
            CmbUnit.Name = "CmbUnit";
            CmbUnit.SaveInField = "";
            CmbUnit.Size = new System.Drawing.Size(170, 21);
            CmbUnit.Sorted = false;
            CmbUnit.TabIndex = 3;
            CmbUnit.TermValueMember = "";
            CmbUnit.ValueText = "";
            CmbUnit.ValueType = ComboValueType.Text;
            CmbUnit.Word = "Final_RPT_ItemUnit";
            // 
            // SrhGroup
            // 
            SrhGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SrhGroup.ClearOnNew = true;
            SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhGroup.DefaultValue = "";
            SrhGroup.Id = "648842";
            SrhGroup.IsNeeded = false;
            SrhGroup.IsUnique = false;
            SrhGroup.LabelAreaWidthTemplate = "";
            SrhGroup.LabelText = "Final_RPT_ItemGroup";
            SrhGroup.LabelTip = "";
            SrhGroup.Location = new System.Drawing.Point(13, 99);
            SrhGroup.MaxLength = 256;
            SrhGroup.Name = "SrhGroup";
            SrhGroup.RelatedLabel = null;
            SrhGroup.SaveInField = "";
            SrhGroup.SearchAutoType = ICardType.ItemsGroups;
            SrhGroup.SearchCondition = "";
            SrhGroup.SearchType = SearchType.Normal;
            SrhGroup.Size = new System.Drawing.Size(222, 21);
            SrhGroup.TabIndex = 2;
            SrhGroup.Text = "xSearchData1";
            SrhGroup.TextEditorWidth = 157;
            SrhGroup.Value = "";
            SrhGroup.ValueEquation = "";
            SrhGroup.Word = "Final_RPT_ItemGroup";
            SrhGroup.ValueChanged += SrhGroup_ValueChanged;
            // 
            // SrhItem
            // 
            SrhItem.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SrhItem.ClearOnNew = true;
            SrhItem.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhItem.DefaultValue = "";
            SrhItem.Id = "648918";
            SrhItem.IsNeeded = false;
            SrhItem.IsUnique = false;
            SrhItem.LabelAreaWidthTemplate = "";
            SrhItem.LabelText = "SBIItemTitle";
            SrhItem.LabelTip = "";
            SrhItem.Location = new System.Drawing.Point(13, 68);
            SrhItem.MaxLength = 256;
            SrhItem.Name = "SrhItem";
            SrhItem.RelatedLabel = null;
            SrhItem.SaveInField = "";
            SrhItem.SearchAutoType = ICardType.Items;
            SrhItem.SearchCondition = "";
            SrhItem.SearchType = SearchType.Normal;
            SrhItem.Size = new System.Drawing.Size(222, 21);
            SrhItem.TabIndex = 1;
            SrhItem.Text = "xSearchData1";
            SrhItem.TextEditorWidth = 157;
            SrhItem.Value = "";
            SrhItem.ValueEquation = "";
            SrhItem.Word = "SBIItemTitle";
            // 
            // SrhStore
            // 
            SrhStore.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SrhStore.ClearOnNew = true;
            SrhStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhStore.DefaultValue = "";
            SrhStore.Id = "648994";
            SrhStore.IsNeeded = false;
            SrhStore.IsUnique = false;
            SrhStore.LabelAreaWidthTemplate = "";
            SrhStore.LabelText = "Final_RPT_StoreTitle";
            SrhStore.LabelTip = "";
            SrhStore.Location = new System.Drawing.Point(13, 37);
            SrhStore.MaxLength = 256;
            SrhStore.Name = "SrhStore";
            SrhStore.RelatedLabel = null;
            SrhStore.SaveInField = "";
            SrhStore.SearchAutoType = ICardType.StoresAllWithMain;
            SrhStore.SearchCondition = "";
            SrhStore.SearchType = SearchType.Normal;
            SrhStore.Size = new System.Drawing.Size(222, 21);
            SrhStore.TabIndex = 0;
            SrhStore.Text = "xSearchData1";
            SrhStore.TextEditorWidth = 216;
            SrhStore.Value = "";
            SrhStore.ValueEquation = "";
            SrhStore.Word = "Final_RPT_StoreTitle";
            // 
            // TxSerial
            // 
            TxSerial.CaptionLenght = 18;
            TxSerial.CaptionWidth = 125;
            TxSerial.Id = "649070";
            TxSerial.IsNeeded = false;
            TxSerial.IsUnique = false;
            TxSerial.LabelAreaWidthTemplate = "";
            TxSerial.LabelTip = "";
            TxSerial.Location = new System.Drawing.Point(13, 320);
            TxSerial.MaxLength = 256;
            TxSerial.MinimumSize = new System.Drawing.Size(100, 21);
            TxSerial.MinLength = 0;
            TxSerial.Name = "TxSerial";
            TxSerial.PassChar = '\0';
            TxSerial.RelatedLabel = null;
            TxSerial.SaveInField = "";
            TxSerial.Size = new System.Drawing.Size(257, 21);
            TxSerial.TabIndex = 0;
            TxSerial.TextEditorWidth = 251;
            TxSerial.Value = "";
            TxSerial.Word = "Final_RPT_BarcodeTitle";
            // 
            // SrhMainCost
            // 
            SrhMainCost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SrhMainCost.ClearOnNew = false;
            SrhMainCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhMainCost.DefaultValue = "";
            SrhMainCost.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SrhMainCost.Id = "649146";
            SrhMainCost.IsNeeded = false;
            SrhMainCost.IsUnique = false;
            SrhMainCost.LabelAreaWidthTemplate = "";
            SrhMainCost.LabelText = "MainCostCenter";
            SrhMainCost.LabelTip = "";
            SrhMainCost.Location = new System.Drawing.Point(13, 350);
            SrhMainCost.MaximumSize = new System.Drawing.Size(232, 21);
            SrhMainCost.MaxLength = 256;
            SrhMainCost.Name = "SrhMainCost";
            SrhMainCost.RelatedLabel = null;
            SrhMainCost.SaveInField = ".Reports.Variables(`Final_RPT_MainCostData`).Value";
            SrhMainCost.SearchAutoType = ICardType.CostCenters;
            SrhMainCost.SearchCondition = "";
            SrhMainCost.SearchType = SearchType.Normal;
            SrhMainCost.Size = new System.Drawing.Size(222, 21);
            SrhMainCost.TabIndex = 69;
            SrhMainCost.Text = "xSearchData1";
            SrhMainCost.TextEditorWidth = 216;
            SrhMainCost.Value = "";
            SrhMainCost.ValueEquation = "";
            SrhMainCost.Word = "MainCostCenter";
            // 
            // CmbQuantityCnd
            // 
            CmbQuantityCnd.ClearOnNew = false;
            CmbQuantityCnd.DataValue = null;
            CmbQuantityCnd.DefaultValue = null;
            CmbQuantityCnd.DisplayMemberIsTerm = false;
            CmbQuantityCnd.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbQuantityCnd.DroppedDown = false;
            CmbQuantityCnd.Editable = false;
            CmbQuantityCnd.FormatInfo = null;
            CmbQuantityCnd.FormatString = "";
            CmbQuantityCnd.FormattingEnabled = false;
            CmbQuantityCnd.Id = "649222";
            CmbQuantityCnd.IsNeeded = false;
            CmbQuantityCnd.LabelAreaWidthTemplate = "";
            CmbQuantityCnd.LabelText = "Fce_IC_QntyTitle";
            CmbQuantityCnd.Location = new System.Drawing.Point(10, 35);
            CmbQuantityCnd.Name = "CmbQuantityCnd";
            CmbQuantityCnd.OrderField = null;
            CmbQuantityCnd.ReserveWord = "";
            CmbQuantityCnd.SaveInField = "";
            CmbQuantityCnd.SearchCondition = "";
            CmbQuantityCnd.Size = new System.Drawing.Size(256, 21);
            CmbQuantityCnd.Sorted = false;
            CmbQuantityCnd.SourceStatement = "";
            CmbQuantityCnd.TabIndex = 0;
            CmbQuantityCnd.TextEditorWidth = 144;
            CmbQuantityCnd.ValueMemberType = XtrValueMemberType.Number;
            CmbQuantityCnd.ValueType = XtrComboValueType.ValueMember;
            CmbQuantityCnd.Word = "Fce_IC_QntyTitle";
            // 
            // obdavoGroupBox1
            // 
            obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            obdavoGroupBox1.Controls.Add(eXprTDate);
            obdavoGroupBox1.Controls.Add(eXprFDate);
            obdavoGroupBox1.Location = new System.Drawing.Point(12, 59);
            obdavoGroupBox1.Name = "obdavoGroupBox1";
            obdavoGroupBox1.RelatedControl = null;
            obdavoGroupBox1.ReplasmentLabel = "";
            obdavoGroupBox1.Size = new System.Drawing.Size(262, 79);
            obdavoGroupBox1.TabIndex = 1;
            obdavoGroupBox1.TabStop = false;
            obdavoGroupBox1.Text = "DateTitle";
            obdavoGroupBox1.Word = "DateTitle";
            // 
            // eXprTDate
            // 
            eXprTDate.AllowNullValues = true;
            eXprTDate.DateFormat = DateFormats.MinusShort;
            eXprTDate.DateType = IDateType.Miladi;
            eXprTDate.DateValue = 45396D;
            eXprTDate.DefaultValue = new System.DateTime(0L);
            eXprTDate.Id = "649298";
            eXprTDate.LabelAreaWidthTemplate = "";
            eXprTDate.LabelText = "EDate";
            eXprTDate.Location = new System.Drawing.Point(13, 48);
            eXprTDate.MinimumSize = new System.Drawing.Size(50, 21);
            eXprTDate.Name = "eXprTDate";
            eXprTDate.OnlyDate = false;
            eXprTDate.RelatedTimeControl = null;
            eXprTDate.SaveInField = ".Reports.Variables(`Final_RPT_ToDateData`).Value";
            eXprTDate.Size = new System.Drawing.Size(235, 21);
            eXprTDate.TabIndex = 1;
            eXprTDate.Text = "xDataDate1";
            eXprTDate.TextEditorWidth = 166;
            eXprTDate.Value = new System.DateTime(2024, 4, 16, 0, 0, 0, 0);
            eXprTDate.ValueEquation = "";
            eXprTDate.Word = "EDate";
            // 
            // eXprFDate
            // 
            eXprFDate.AllowNullValues = true;
            eXprFDate.DateFormat = DateFormats.MinusShort;
            eXprFDate.DateType = IDateType.Miladi;
            eXprFDate.DateValue = 45396D;
            eXprFDate.DefaultValue = new System.DateTime(0L);
            eXprFDate.Id = "649374";
            eXprFDate.LabelAreaWidthTemplate = "";
            eXprFDate.LabelText = "SDate";
            eXprFDate.Location = new System.Drawing.Point(13, 17);
            eXprFDate.MinimumSize = new System.Drawing.Size(50, 21);
            eXprFDate.Name = "eXprFDate";
            eXprFDate.OnlyDate = false;
            eXprFDate.RelatedTimeControl = null;
            eXprFDate.SaveInField = "";
            eXprFDate.Size = new System.Drawing.Size(235, 21);
            eXprFDate.TabIndex = 0;
            eXprFDate.Text = "xDataDate1";
            eXprFDate.TextEditorWidth = 166;
            eXprFDate.Value = new System.DateTime(2024, 4, 16, 0, 0, 0, 0);
            eXprFDate.ValueEquation = "";
            eXprFDate.Word = "SDate";
            // 
            // AcTv
            // 
            AcTv.AfectRowSaveEvent = false;
            AcTv.AllowAddRows = true;
            AcTv.AllowDeleteRows = true;
            AcTv.AllowRemoveSeparateCol = true;
            AcTv.AllowUserToSortData = true;
            AcTv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            AcTv.AutoLoadData = true;
            AcTv.AutoRecalculate = true;
            AcTv.AutoSaveData = true;
            AcTv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            AcTv.BackColorOddRows = System.Drawing.Color.White;
            AcTv.BorderStyle = iGBorderStyle.Fixed3D;
            AcTv.ClearOnNew = true;
            AcTv.Color_CurrentCell = System.Drawing.Color.Empty;
            AcTv.Color_HoverCell = System.Drawing.Color.Empty;
            AcTv.CurrencyField = "";
            AcTv.CustomShowSource = "";
            AcTv.DefaultAutoGroupRow.Height = 19;
            AcTv.DefaultRow.Height = 19;
            AcTv.DefaultRow.NormalCellHeight = 19;
            AcTv.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            AcTv.Header.Height = 20;
            AcTv.IsNeeded = false;
            AcTv.Location = new System.Drawing.Point(3, 16);
            AcTv.MainField = "";
            AcTv.MinRowsCount = 10;
            AcTv.Name = "AcTv";
            AcTv.NeedToSetChange = true;
            AcTv.ProcessEnter = false;
            AcTv.ProcessTab = false;
            AcTv.RecordGuideField = "";
            AcTv.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            AcTv.SaveinTable = "BarcodeItems";
            AcTv.SelectionMode = iGSelectionMode.MultiExtended;
            AcTv.ShowControlsInAllCells = false;
            AcTv.ShowNumbers = true;
            AcTv.Size = new System.Drawing.Size(928, 639);
            AcTv.SortByLevels = true;
            AcTv.TabIndex = 66;
            AcTv.UniqueRowKey = false;
            AcTv.UseProgramStyle = true;
            AcTv.WindowKey = "";
            AcTv.Word = "";
            // 
            // obdavoGroupBox2
            // 
            obdavoGroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            obdavoGroupBox2.Controls.Add(AcTv);
            obdavoGroupBox2.Location = new System.Drawing.Point(0, 16);
            obdavoGroupBox2.Name = "obdavoGroupBox2";
            obdavoGroupBox2.RelatedControl = null;
            obdavoGroupBox2.ReplasmentLabel = "";
            obdavoGroupBox2.Size = new System.Drawing.Size(934, 658);
            obdavoGroupBox2.TabIndex = 67;
            obdavoGroupBox2.TabStop = false;
            obdavoGroupBox2.Text = "Fce_IC_TableTitle";
            obdavoGroupBox2.Word = "Fce_IC_TableTitle";
            // 
            // SrhCat1
            // 
            SrhCat1.ClearOnNew = true;
            SrhCat1.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCat1.DefaultValue = "";
            SrhCat1.Id = "649504";
            SrhCat1.IsNeeded = false;
            SrhCat1.IsUnique = false;
            SrhCat1.LabelAreaWidthTemplate = "";
            SrhCat1.LabelText = "Category";
            SrhCat1.LabelTip = "";
            SrhCat1.Location = new System.Drawing.Point(10, 206);
            SrhCat1.MaxLength = 256;
            SrhCat1.Name = "SrhCat1";
            SrhCat1.RelatedLabel = null;
            SrhCat1.SaveInField = "";
            SrhCat1.SearchAutoType = ICardType.Category;
            SrhCat1.SearchCondition = "";
            SrhCat1.SearchType = SearchType.Normal;
            SrhCat1.Size = new System.Drawing.Size(243, 21);
            SrhCat1.TabIndex = 2;
            SrhCat1.Text = "xSearchData1";
            SrhCat1.TextEditorWidth = 135;
            SrhCat1.Value = "";
            SrhCat1.ValueEquation = "";
            SrhCat1.Word = "Category";
            // 
            // SrhCat2
            // 
            SrhCat2.ClearOnNew = true;
            SrhCat2.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCat2.DefaultValue = "";
            SrhCat2.Id = "649580";
            SrhCat2.IsNeeded = false;
            SrhCat2.IsUnique = false;
            SrhCat2.LabelAreaWidthTemplate = "";
            SrhCat2.LabelText = "Category2";
            SrhCat2.LabelTip = "";
            SrhCat2.Location = new System.Drawing.Point(10, 235);
            SrhCat2.MaxLength = 256;
            SrhCat2.Name = "SrhCat2";
            SrhCat2.RelatedLabel = null;
            SrhCat2.SaveInField = "";
            SrhCat2.SearchAutoType = ICardType.Category;
            SrhCat2.SearchCondition = "";
            SrhCat2.SearchType = SearchType.Normal;
            SrhCat2.Size = new System.Drawing.Size(243, 21);
            SrhCat2.TabIndex = 3;
            SrhCat2.Text = "xSearchData1";
            SrhCat2.TextEditorWidth = 135;
            SrhCat2.Value = "";
            SrhCat2.ValueEquation = "";
            SrhCat2.Word = "Category2";
            // 
            // SrhCat3
            // 
            SrhCat3.ClearOnNew = true;
            SrhCat3.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCat3.DefaultValue = "";
            SrhCat3.Id = "649656";
            SrhCat3.IsNeeded = false;
            SrhCat3.IsUnique = false;
            SrhCat3.LabelAreaWidthTemplate = "";
            SrhCat3.LabelText = "Category3";
            SrhCat3.LabelTip = "";
            SrhCat3.Location = new System.Drawing.Point(10, 265);
            SrhCat3.MaxLength = 256;
            SrhCat3.Name = "SrhCat3";
            SrhCat3.RelatedLabel = null;
            SrhCat3.SaveInField = "";
            SrhCat3.SearchAutoType = ICardType.Category;
            SrhCat3.SearchCondition = "";
            SrhCat3.SearchType = SearchType.Normal;
            SrhCat3.Size = new System.Drawing.Size(243, 21);
            SrhCat3.TabIndex = 4;
            SrhCat3.Text = "xSearchData1";
            SrhCat3.TextEditorWidth = 135;
            SrhCat3.Value = "";
            SrhCat3.ValueEquation = "";
            SrhCat3.Word = "Category3";
            // 
            // SrhCat4
            // 
            SrhCat4.ClearOnNew = true;
            SrhCat4.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCat4.DefaultValue = "";
            SrhCat4.Id = "649732";
            SrhCat4.IsNeeded = false;
            SrhCat4.IsUnique = false;
            SrhCat4.LabelAreaWidthTemplate = "";
            SrhCat4.LabelText = "Category4";
            SrhCat4.LabelTip = "";
            SrhCat4.Location = new System.Drawing.Point(10, 296);
            SrhCat4.MaxLength = 256;
            SrhCat4.Name = "SrhCat4";
            SrhCat4.RelatedLabel = null;
            SrhCat4.SaveInField = "";
            SrhCat4.SearchAutoType = ICardType.Category;
            SrhCat4.SearchCondition = "";
            SrhCat4.SearchType = SearchType.Normal;
            SrhCat4.Size = new System.Drawing.Size(243, 21);
            SrhCat4.TabIndex = 5;
            SrhCat4.Text = "xSearchData1";
            SrhCat4.TextEditorWidth = 135;
            SrhCat4.Value = "";
            SrhCat4.ValueEquation = "";
            SrhCat4.Word = "Category4";
            // 
            // SrhCat5
            // 
            SrhCat5.ClearOnNew = true;
            SrhCat5.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCat5.DefaultValue = "";
            SrhCat5.Id = "649808";
            SrhCat5.IsNeeded = false;
            SrhCat5.IsUnique = false;
            SrhCat5.LabelAreaWidthTemplate = "";
            SrhCat5.LabelText = "Category5";
            SrhCat5.LabelTip = "";
            SrhCat5.Location = new System.Drawing.Point(10, 325);
            SrhCat5.MaxLength = 256;
            SrhCat5.Name = "SrhCat5";
            SrhCat5.RelatedLabel = null;
            SrhCat5.SaveInField = "";
            SrhCat5.SearchAutoType = ICardType.Category;
            SrhCat5.SearchCondition = "";
            SrhCat5.SearchType = SearchType.Normal;
            SrhCat5.Size = new System.Drawing.Size(243, 21);
            SrhCat5.TabIndex = 6;
            SrhCat5.Text = "xSearchData1";
            SrhCat5.TextEditorWidth = 135;
            SrhCat5.Value = "";
            SrhCat5.ValueEquation = "";
            SrhCat5.Word = "Category5";
            // 
            // SrhPrjct
            // 
            SrhPrjct.ClearOnNew = true;
            SrhPrjct.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhPrjct.DefaultValue = "";
            SrhPrjct.Id = "649884";
            SrhPrjct.IsNeeded = false;
            SrhPrjct.IsUnique = false;
            SrhPrjct.LabelAreaWidthTemplate = "";
            SrhPrjct.LabelText = "ProjectName";
            SrhPrjct.LabelTip = "";
            SrhPrjct.Location = new System.Drawing.Point(10, 145);
            SrhPrjct.MaxLength = 256;
            SrhPrjct.Name = "SrhPrjct";
            SrhPrjct.RelatedLabel = null;
            SrhPrjct.SaveInField = "";
            SrhPrjct.SearchAutoType = ICardType.ProjectsAllWithMain;
            SrhPrjct.SearchCondition = "";
            SrhPrjct.SearchType = SearchType.Normal;
            SrhPrjct.Size = new System.Drawing.Size(243, 21);
            SrhPrjct.TabIndex = 2;
            SrhPrjct.Text = "xSearchData1";
            SrhPrjct.TextEditorWidth = 135;
            SrhPrjct.Value = "";
            SrhPrjct.ValueEquation = "";
            SrhPrjct.Word = "ProjectName";
            // 
            // SrhBrnch
            // 
            SrhBrnch.ClearOnNew = true;
            SrhBrnch.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhBrnch.DefaultValue = "";
            SrhBrnch.Id = "649960";
            SrhBrnch.IsNeeded = false;
            SrhBrnch.IsUnique = false;
            SrhBrnch.LabelAreaWidthTemplate = "";
            SrhBrnch.LabelText = "Branch1Title";
            SrhBrnch.LabelTip = "";
            SrhBrnch.Location = new System.Drawing.Point(10, 172);
            SrhBrnch.MaxLength = 256;
            SrhBrnch.Name = "SrhBrnch";
            SrhBrnch.RelatedLabel = null;
            SrhBrnch.SaveInField = "";
            SrhBrnch.SearchAutoType = ICardType.BranchesAllWithMain;
            SrhBrnch.SearchCondition = "";
            SrhBrnch.SearchType = SearchType.Normal;
            SrhBrnch.Size = new System.Drawing.Size(243, 21);
            SrhBrnch.TabIndex = 7;
            SrhBrnch.Text = "xSearchData1";
            SrhBrnch.TextEditorWidth = 135;
            SrhBrnch.Value = "";
            SrhBrnch.ValueEquation = "";
            SrhBrnch.Word = "Branch1Title";
            // 
            // NbLvl
            // 
            NbLvl.BannerTextStyle = System.Drawing.FontStyle.Regular;
            NbLvl.EditorImage = null;
            NbLvl.Id = "650036";
            NbLvl.LabelText = "TextNumericUpDown";
            NbLvl.Location = new System.Drawing.Point(185, 130);
            NbLvl.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            NbLvl.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NbLvl.Name = "NbLvl";
            NbLvl.Size = new System.Drawing.Size(95, 21);
            NbLvl.TabIndex = 70;
            NbLvl.TextEditorWidth = 72;
            NbLvl.Visible = false;
            NbLvl.Word = "TextNumericUpDown";
            // 
            // InventoryCheckListXtra
            // 
            AllowAddField = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(940, 1096);
            DataSourceField = "Fce_IC_DataSourceField";
            DateField = "DateTitle";
            LoadEnteries = false;
            Name = "InventoryCheckListXtra";
            ShowSettings = true;
            Text = "InventoryCheckListXtra";
            ViewConstsTab = true;
            ViewFieldsTab = true;
            ViewMainConstsTab = true;
            ViewOptionsTab = true;
            WithReservedRules = true;
            Word = "InventoryCheckListXtra";
            ReportWillBeLoadInThread += InventoryCheckListXtra_ReportWillBeLoadInThread;
            FormReady += InventoryCheckListXtra_FormReady;
            ReportWillBeLoad += InventoryCheckListXtra_ReportWillBeLoad;
            BeforePrepare += InventoryCheckListXtra_BeforePrepare;
            Shown += InventoryCheckListXtra_Shown;
            Controls.SetChildIndex(Fv, 0);
            Controls.SetChildIndex(GrExlExport, 0);
            Controls.SetChildIndex(GrpCustomize, 0);
            Controls.SetChildIndex(GBx, 0);
            TbConsts.ResumeLayout(false);
            TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TbReport).EndInit();
            TbMoreOptions.ResumeLayout(false);
            TbMoreOptions.PerformLayout();
            GBx.ResumeLayout(false);
            obdavoGroupBox1.ResumeLayout(false);
            obdavoGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)AcTv).EndInit();
            obdavoGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)NbLvl).EndInit();
            ResumeLayout(false);
        }
    }
}
