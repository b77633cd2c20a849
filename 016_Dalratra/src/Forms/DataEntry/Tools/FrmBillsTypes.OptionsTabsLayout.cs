/*
 * Sets layout, colors, fonts and saved-field bindings for the form's collapsible option panels and
 * the input controls nested inside them.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Elegant.Ui;
using Dalratra.Controls;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmBillsTypes : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// Every control field must be constructed before this runs, since each is dereferenced
        /// here.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.TbOptions2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions2.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.Image = null;
            this.TbOptions2.IsExpand = false;
            this.TbOptions2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(240094);
            this.TbOptions2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions2.Size = new System.Drawing.Size(406, 26);
            this.TbOptions2.TabIndex = 2;
            this.TbOptions2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155510);
            this.TbOptions2.ToolTipTextCloseIcon = null;
            this.TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155510);
            // 
            // ChkOptions
            // 
            this.ChkOptions.CheckBoxes = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkOptions.LineAfter = -1;
            this.ChkOptions.LineBefore = -1;
            this.ChkOptions.Location = new System.Drawing.Point(1, 26);
            this.ChkOptions.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(235236);
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.ShowItemToolTips = true;
            this.ChkOptions.Size = new System.Drawing.Size(404, 430);
            this.ChkOptions.TabIndex = 36;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions1
            // 
            this.TbOptions1.AllowMinimize = true;
            this.TbOptions1.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.CaptionHeight = 26;
            this.TbOptions1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions1.Controls.Add(this.obdavoLabel28);
            this.TbOptions1.Controls.Add(this.xtrSearchData33);
            this.TbOptions1.Controls.Add(this.xtrDataNumber2);
            this.TbOptions1.Controls.Add(this.obdavoLabel19);
            this.TbOptions1.Controls.Add(this.xtrSearchData20);
            this.TbOptions1.Controls.Add(this.LpPrnt);
            this.TbOptions1.Controls.Add(this.obdavoLabel13);
            this.TbOptions1.Controls.Add(this.SrhPrnt);
            this.TbOptions1.Controls.Add(this.xtrSearchData12);
            this.TbOptions1.Controls.Add(this.obdavoLabel14);
            this.TbOptions1.Controls.Add(this.obdavoLabel15);
            this.TbOptions1.Controls.Add(this.xtrSearchData13);
            this.TbOptions1.Controls.Add(this.xtrSearchData14);
            this.TbOptions1.Controls.Add(this.obdavoLabel16);
            this.TbOptions1.Controls.Add(this.obdavoLabel17);
            this.TbOptions1.Controls.Add(this.xtrDataText2);
            this.TbOptions1.Controls.Add(this.TxDiscountCaption);
            this.TbOptions1.Controls.Add(this.xtrSearchData15);
            this.TbOptions1.Controls.Add(this.xtrSearchData16);
            this.TbOptions1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbOptions1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions1.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.Image = null;
            this.TbOptions1.IsExpand = false;
            this.TbOptions1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297096);
            this.TbOptions1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions1.Size = new System.Drawing.Size(406, 26);
            this.TbOptions1.TabIndex = 3;
            this.TbOptions1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(412338);
            this.TbOptions1.ToolTipTextCloseIcon = null;
            this.TbOptions1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(412338);
            // 
            // obdavoLabel28
            // 
            this.obdavoLabel28.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1248638);
            this.obdavoLabel28.Location = new System.Drawing.Point(9, 319);
            this.obdavoLabel28.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1248714);
            this.obdavoLabel28.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel28.TabIndex = 15;
            this.obdavoLabel28.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1248738);
            this.obdavoLabel28.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1248738);
            // 
            // xtrSearchData33
            // 
            this.xtrSearchData33.ClearOnNew = true;
            this.xtrSearchData33.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData33.DefaultValue = "";
            this.xtrSearchData33.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1248780);
            this.xtrSearchData33.IsNeeded = false;
            this.xtrSearchData33.IsUnique = false;
            this.xtrSearchData33.LabelAreaWidthTemplate = "";
            this.xtrSearchData33.LabelTip = "";
            this.xtrSearchData33.Location = new System.Drawing.Point(18, 336);
            this.xtrSearchData33.MaxLength = 256;
            this.xtrSearchData33.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1248856);
            this.xtrSearchData33.RelatedLabel = null;
            this.xtrSearchData33.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1248890);
            this.xtrSearchData33.SearchAutoType = ICardType.Templates;
            this.xtrSearchData33.SearchCondition = "";
            this.xtrSearchData33.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData33.Size = new System.Drawing.Size(300, 22);
            this.xtrSearchData33.TabIndex = 16;
            this.xtrSearchData33.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData33.TextEditorWidth = 294;
            this.xtrSearchData33.Value = "";
            this.xtrSearchData33.ValueEquation = "";
            this.xtrSearchData33.Word = "";
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.ActivateAltAction = false;
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0D;
            this.xtrDataNumber2.ExtraKeysCondition = null;
            this.xtrDataNumber2.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.xtrDataNumber2.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1248914);
            this.xtrDataNumber2.IsNeeded = false;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107614);
            this.xtrDataNumber2.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204112);
            this.xtrDataNumber2.LabelTip = "";
            this.xtrDataNumber2.Location = new System.Drawing.Point(8, 368);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297364);
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1248990);
            this.xtrDataNumber2.Size = new System.Drawing.Size(300, 22);
            this.xtrDataNumber2.TabIndex = 14;
            this.xtrDataNumber2.TextEditorWidth = 193;
            this.xtrDataNumber2.UseGroupStartNumber = false;
            this.xtrDataNumber2.Value = 0D;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204112);
            // 
            // obdavoLabel19
            // 
            this.obdavoLabel19.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249014);
            this.obdavoLabel19.Location = new System.Drawing.Point(9, 274);
            this.obdavoLabel19.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249090);
            this.obdavoLabel19.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel19.TabIndex = 12;
            this.obdavoLabel19.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249114);
            this.obdavoLabel19.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249114);
            // 
            // xtrSearchData20
            // 
            this.xtrSearchData20.ClearOnNew = true;
            this.xtrSearchData20.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData20.DefaultValue = "";
            this.xtrSearchData20.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249144);
            this.xtrSearchData20.IsNeeded = false;
            this.xtrSearchData20.IsUnique = false;
            this.xtrSearchData20.LabelAreaWidthTemplate = "";
            this.xtrSearchData20.LabelTip = "";
            this.xtrSearchData20.Location = new System.Drawing.Point(18, 291);
            this.xtrSearchData20.MaxLength = 256;
            this.xtrSearchData20.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249220);
            this.xtrSearchData20.RelatedLabel = null;
            this.xtrSearchData20.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249254);
            this.xtrSearchData20.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData20.SearchCondition = "";
            this.xtrSearchData20.SearchType = SearchType.Normal;
            this.xtrSearchData20.Size = new System.Drawing.Size(300, 22);
            this.xtrSearchData20.TabIndex = 13;
            this.xtrSearchData20.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData20.TextEditorWidth = 294;
            this.xtrSearchData20.Value = "";
            this.xtrSearchData20.ValueEquation = "";
            this.xtrSearchData20.Word = "";
            // 
            // LpPrnt
            // 
            this.LpPrnt.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249282);
            this.LpPrnt.Location = new System.Drawing.Point(9, 232);
            this.LpPrnt.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1204508);
            this.LpPrnt.Size = new System.Drawing.Size(232, 15);
            this.LpPrnt.TabIndex = 10;
            this.LpPrnt.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1132498);
            this.LpPrnt.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1132498);
            // 
            // obdavoLabel13
            // 
            this.obdavoLabel13.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249358);
            this.obdavoLabel13.Location = new System.Drawing.Point(8, 189);
            this.obdavoLabel13.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(196574);
            this.obdavoLabel13.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel13.TabIndex = 8;
            this.obdavoLabel13.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94198);
            this.obdavoLabel13.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94198);
            // 
            // SrhPrnt
            // 
            this.SrhPrnt.ClearOnNew = true;
            this.SrhPrnt.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhPrnt.DefaultValue = "";
            this.SrhPrnt.Enabled = false;
            this.SrhPrnt.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249434);
            this.SrhPrnt.IsNeeded = false;
            this.SrhPrnt.IsUnique = false;
            this.SrhPrnt.LabelAreaWidthTemplate = "";
            this.SrhPrnt.LabelTip = "";
            this.SrhPrnt.Location = new System.Drawing.Point(18, 249);
            this.SrhPrnt.MaxLength = 256;
            this.SrhPrnt.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1131996);
            this.SrhPrnt.RelatedLabel = null;
            this.SrhPrnt.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1127430);
            this.SrhPrnt.SearchAutoType = ICardType.Templates;
            this.SrhPrnt.SearchCondition = "";
            this.SrhPrnt.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhPrnt.Size = new System.Drawing.Size(300, 22);
            this.SrhPrnt.TabIndex = 11;
            this.SrhPrnt.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhPrnt.TextEditorWidth = 294;
            this.SrhPrnt.Value = "";
            this.SrhPrnt.ValueEquation = "";
            this.SrhPrnt.Word = "";
            // 
            // xtrSearchData12
            // 
            this.xtrSearchData12.ClearOnNew = true;
            this.xtrSearchData12.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData12.DefaultValue = "";
            this.xtrSearchData12.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249510);
            this.xtrSearchData12.IsNeeded = false;
            this.xtrSearchData12.IsUnique = false;
            this.xtrSearchData12.LabelAreaWidthTemplate = "";
            this.xtrSearchData12.LabelTip = "";
            this.xtrSearchData12.Location = new System.Drawing.Point(17, 206);
            this.xtrSearchData12.MaxLength = 256;
            this.xtrSearchData12.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1157104);
            this.xtrSearchData12.RelatedLabel = null;
            this.xtrSearchData12.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(490);
            this.xtrSearchData12.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData12.SearchCondition = "";
            this.xtrSearchData12.SearchType = SearchType.Normal;
            this.xtrSearchData12.Size = new System.Drawing.Size(300, 22);
            this.xtrSearchData12.TabIndex = 9;
            this.xtrSearchData12.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData12.TextEditorWidth = 294;
            this.xtrSearchData12.Value = "";
            this.xtrSearchData12.ValueEquation = "";
            this.xtrSearchData12.Word = "";
            // 
            // obdavoLabel14
            // 
            this.obdavoLabel14.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249586);
            this.obdavoLabel14.Location = new System.Drawing.Point(9, 109);
            this.obdavoLabel14.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(199730);
            this.obdavoLabel14.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel14.TabIndex = 4;
            this.obdavoLabel14.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94106);
            this.obdavoLabel14.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94106);
            // 
            // obdavoLabel15
            // 
            this.obdavoLabel15.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249662);
            this.obdavoLabel15.Location = new System.Drawing.Point(9, 149);
            this.obdavoLabel15.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184216);
            this.obdavoLabel15.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel15.TabIndex = 6;
            this.obdavoLabel15.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94152);
            this.obdavoLabel15.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94152);
            // 
            // xtrSearchData13
            // 
            this.xtrSearchData13.ClearOnNew = true;
            this.xtrSearchData13.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData13.DefaultValue = "";
            this.xtrSearchData13.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249738);
            this.xtrSearchData13.IsNeeded = false;
            this.xtrSearchData13.IsUnique = false;
            this.xtrSearchData13.LabelAreaWidthTemplate = "";
            this.xtrSearchData13.LabelTip = "";
            this.xtrSearchData13.Location = new System.Drawing.Point(18, 126);
            this.xtrSearchData13.MaxLength = 256;
            this.xtrSearchData13.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1156962);
            this.xtrSearchData13.RelatedLabel = null;
            this.xtrSearchData13.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(442);
            this.xtrSearchData13.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData13.SearchCondition = "";
            this.xtrSearchData13.SearchType = SearchType.Normal;
            this.xtrSearchData13.Size = new System.Drawing.Size(300, 22);
            this.xtrSearchData13.TabIndex = 5;
            this.xtrSearchData13.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData13.TextEditorWidth = 294;
            this.xtrSearchData13.Value = "";
            this.xtrSearchData13.ValueEquation = "";
            this.xtrSearchData13.Word = "";
            // 
            // xtrSearchData14
            // 
            this.xtrSearchData14.ClearOnNew = true;
            this.xtrSearchData14.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData14.DefaultValue = "";
            this.xtrSearchData14.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249814);
            this.xtrSearchData14.IsNeeded = false;
            this.xtrSearchData14.IsUnique = false;
            this.xtrSearchData14.LabelAreaWidthTemplate = "";
            this.xtrSearchData14.LabelTip = "";
            this.xtrSearchData14.Location = new System.Drawing.Point(18, 166);
            this.xtrSearchData14.MaxLength = 256;
            this.xtrSearchData14.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1161878);
            this.xtrSearchData14.RelatedLabel = null;
            this.xtrSearchData14.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(466);
            this.xtrSearchData14.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData14.SearchCondition = "";
            this.xtrSearchData14.SearchType = SearchType.Normal;
            this.xtrSearchData14.Size = new System.Drawing.Size(300, 22);
            this.xtrSearchData14.TabIndex = 7;
            this.xtrSearchData14.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData14.TextEditorWidth = 294;
            this.xtrSearchData14.Value = "";
            this.xtrSearchData14.ValueEquation = "";
            this.xtrSearchData14.Word = "";
            // 
            // obdavoLabel16
            // 
            this.obdavoLabel16.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249890);
            this.obdavoLabel16.Location = new System.Drawing.Point(9, 29);
            this.obdavoLabel16.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184082);
            this.obdavoLabel16.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel16.TabIndex = 0;
            this.obdavoLabel16.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94014);
            this.obdavoLabel16.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94014);
            // 
            // obdavoLabel17
            // 
            this.obdavoLabel17.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1249966);
            this.obdavoLabel17.Location = new System.Drawing.Point(9, 69);
            this.obdavoLabel17.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(183936);
            this.obdavoLabel17.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel17.TabIndex = 2;
            this.obdavoLabel17.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94060);
            this.obdavoLabel17.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94060);
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250042);
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107614);
            this.xtrDataText2.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(512282);
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(8, 420);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100532);
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108094);
            this.xtrDataText2.Size = new System.Drawing.Size(300, 22);
            this.xtrDataText2.TabIndex = 9;
            this.xtrDataText2.TextEditorWidth = 193;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Visible = false;
            this.xtrDataText2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(512282);
            // 
            // TxDiscountCaption
            // 
            this.TxDiscountCaption.ActivateAltAction = false;
            this.TxDiscountCaption.CharsList = "";
            this.TxDiscountCaption.ClearOnNew = true;
            this.TxDiscountCaption.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250118);
            this.TxDiscountCaption.IsNeeded = false;
            this.TxDiscountCaption.IsUnique = false;
            this.TxDiscountCaption.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107614);
            this.TxDiscountCaption.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250194);
            this.TxDiscountCaption.LabelTip = "";
            this.TxDiscountCaption.Location = new System.Drawing.Point(8, 394);
            this.TxDiscountCaption.MaxLength = 256;
            this.TxDiscountCaption.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250230);
            this.TxDiscountCaption.RelatedLabel = null;
            this.TxDiscountCaption.ReserveWord = "";
            this.TxDiscountCaption.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250268);
            this.TxDiscountCaption.Size = new System.Drawing.Size(300, 22);
            this.TxDiscountCaption.TabIndex = 9;
            this.TxDiscountCaption.TextEditorWidth = 193;
            this.TxDiscountCaption.ValueEquation = "";
            this.TxDiscountCaption.Visible = false;
            this.TxDiscountCaption.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250194);
            // 
            // xtrSearchData15
            // 
            this.xtrSearchData15.ClearOnNew = true;
            this.xtrSearchData15.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData15.DefaultValue = "";
            this.xtrSearchData15.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250302);
            this.xtrSearchData15.IsNeeded = false;
            this.xtrSearchData15.IsUnique = false;
            this.xtrSearchData15.LabelAreaWidthTemplate = "";
            this.xtrSearchData15.LabelTip = "";
            this.xtrSearchData15.Location = new System.Drawing.Point(18, 46);
            this.xtrSearchData15.MaxLength = 256;
            this.xtrSearchData15.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1162020);
            this.xtrSearchData15.RelatedLabel = null;
            this.xtrSearchData15.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(394);
            this.xtrSearchData15.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData15.SearchCondition = "";
            this.xtrSearchData15.SearchType = SearchType.Normal;
            this.xtrSearchData15.Size = new System.Drawing.Size(300, 22);
            this.xtrSearchData15.TabIndex = 1;
            this.xtrSearchData15.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData15.TextEditorWidth = 294;
            this.xtrSearchData15.Value = "";
            this.xtrSearchData15.ValueEquation = "";
            this.xtrSearchData15.Word = "";
            // 
            // xtrSearchData16
            // 
            this.xtrSearchData16.ClearOnNew = true;
            this.xtrSearchData16.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData16.DefaultValue = "";
            this.xtrSearchData16.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250378);
            this.xtrSearchData16.IsNeeded = false;
            this.xtrSearchData16.IsUnique = false;
            this.xtrSearchData16.LabelAreaWidthTemplate = "";
            this.xtrSearchData16.LabelTip = "";
            this.xtrSearchData16.Location = new System.Drawing.Point(18, 86);
            this.xtrSearchData16.MaxLength = 256;
            this.xtrSearchData16.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1162164);
            this.xtrSearchData16.RelatedLabel = null;
            this.xtrSearchData16.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(418);
            this.xtrSearchData16.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData16.SearchCondition = "";
            this.xtrSearchData16.SearchType = SearchType.Normal;
            this.xtrSearchData16.Size = new System.Drawing.Size(300, 22);
            this.xtrSearchData16.TabIndex = 3;
            this.xtrSearchData16.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData16.TextEditorWidth = 294;
            this.xtrSearchData16.Value = "";
            this.xtrSearchData16.ValueEquation = "";
            this.xtrSearchData16.Word = "";
            // 
            // TbOptions3
            // 
            this.TbOptions3.AllowMinimize = true;
            this.TbOptions3.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions3.CaptionHeight = 26;
            this.TbOptions3.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions3.Controls.Add(this.xtrAnderControlList1);
            this.TbOptions3.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions3.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbOptions3.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions3.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions3.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions3.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions3.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions3.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions3.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions3.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions3.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions3.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions3.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions3.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions3.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions3.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions3.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions3.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.Image = null;
            this.TbOptions3.IsExpand = false;
            this.TbOptions3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1163958);
            this.TbOptions3.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions3.Size = new System.Drawing.Size(406, 26);
            this.TbOptions3.TabIndex = 3;
            this.TbOptions3.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250454);
            this.TbOptions3.ToolTipTextCloseIcon = null;
            this.TbOptions3.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions3.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250454);
            // 
            // xtrAnderControlList1
            // 
            this.xtrAnderControlList1.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.xtrAnderControlList1.Controls.Add(this.xtrAnderControl1);
            this.xtrAnderControlList1.Controls.Add(this.xtrAnderControl2);
            this.xtrAnderControlList1.Controls.Add(this.xtrAnderControl3);
            this.xtrAnderControlList1.Controls.Add(this.xtrAnderControl7);
            this.xtrAnderControlList1.Controls.Add(this.xtrAnderControl4);
            this.xtrAnderControlList1.Controls.Add(this.xtrAnderControl6);
            this.xtrAnderControlList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtrAnderControlList1.GradientBackground = System.Drawing.Color.Empty;
            this.xtrAnderControlList1.Location = new System.Drawing.Point(0, 26);
            this.xtrAnderControlList1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155444);
            this.xtrAnderControlList1.PanelColors = null;
            this.xtrAnderControlList1.Size = new System.Drawing.Size(406, 429);
            this.xtrAnderControlList1.TabIndex = 1;
            this.xtrAnderControlList1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155444);
            // 
            // xtrAnderControl1
            // 
            this.xtrAnderControl1.AllowMinimize = true;
            this.xtrAnderControl1.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.CaptionHeight = 26;
            this.xtrAnderControl1.Controls.Add(this.Gps);
            this.xtrAnderControl1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl1.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.Image = null;
            this.xtrAnderControl1.IsExpand = false;
            this.xtrAnderControl1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(235200);
            this.xtrAnderControl1.Size = new System.Drawing.Size(406, 26);
            this.xtrAnderControl1.TabIndex = 4;
            this.xtrAnderControl1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1186008);
            this.xtrAnderControl1.ToolTipTextCloseIcon = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1186008);
            // 
            // Gps
            // 
            this.Gps.AutoCheck = true;
            this.Gps.AutoFillData = true;
            this.Gps.CardGuide = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246);
            this.Gps.CheckBoxes = true;
            this.Gps.DefaultChecked = true;
            this.Gps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gps.FullAutoLoad = false;
            this.Gps.GrupBy = "";
            this.Gps.ImageIndex = 0;
            this.Gps.Location = new System.Drawing.Point(1, 26);
            this.Gps.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
            this.Gps.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1163018);
            this.Gps.OrderColumn = "";
            this.Gps.SaveCardField = "";
            this.Gps.SaveInTable = "";
            this.Gps.SaveMainField = "";
            this.Gps.SaveMainGroupField = "";
            this.Gps.SelectedImageIndex = 0;
            this.Gps.Size = new System.Drawing.Size(404, 273);
            this.Gps.SlaveCardGuide = "";
            this.Gps.SlaveMainField = "";
            this.Gps.SlaveSaveCardField = "";
            this.Gps.SlaveSaveInTable = "";
            this.Gps.SlaveSaveMainField = "";
            this.Gps.Slavetable = "";
            this.Gps.SlaveTextField1 = "";
            this.Gps.SlaveTextField2 = "";
            this.Gps.TabIndex = 0;
            this.Gps.TableName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(206578);
            this.Gps.TextField1 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99558);
            this.Gps.TextField2 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(177820);
            // 
            // xtrAnderControl2
            // 
            this.xtrAnderControl2.AllowMinimize = true;
            this.xtrAnderControl2.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl2.CaptionHeight = 26;
            this.xtrAnderControl2.Controls.Add(this.TvRB);
            this.xtrAnderControl2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.xtrAnderControl2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl2.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.Image = null;
            this.xtrAnderControl2.IsExpand = false;
            this.xtrAnderControl2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1238260);
            this.xtrAnderControl2.Size = new System.Drawing.Size(406, 26);
            this.xtrAnderControl2.TabIndex = 5;
            this.xtrAnderControl2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250470);
            this.xtrAnderControl2.ToolTipTextCloseIcon = null;
            this.xtrAnderControl2.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl2.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250470);
            // 
            // TvRB
            // 
            this.TvRB.AfectRowSaveEvent = false;
            this.TvRB.AllowAddRows = true;
            this.TvRB.AllowDeleteRows = true;
            this.TvRB.AllowRemoveSeparateCol = true;
            this.TvRB.AllowUserToSortData = true;
            this.TvRB.AutoLoadData = true;
            this.TvRB.AutoRecalculate = true;
            this.TvRB.AutoSaveData = true;
            this.TvRB.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvRB.BackColorOddRows = System.Drawing.Color.White;
            this.TvRB.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvRB.ClearOnNew = true;
            this.TvRB.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvRB.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvRB.CurrencyField = "";
            this.TvRB.CustomShowSource = "";
            this.TvRB.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle1;
            this.TvRB.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle1;
            this.TvRB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvRB.EndEditByArrows = true;
            this.TvRB.Header.Height = 21;
            this.TvRB.IsNeeded = false;
            this.TvRB.Location = new System.Drawing.Point(1, 26);
            this.TvRB.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
            this.TvRB.MinRowsCount = 100;
            this.TvRB.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250516);
            this.TvRB.NeedToSetChange = true;
            this.TvRB.ProcessEnter = false;
            this.TvRB.ProcessTab = false;
            this.TvRB.RecordGuideField = "";
            this.TvRB.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.ColumnAndRow;
            this.TvRB.SaveinTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250528);
            this.TvRB.ShowControlsInAllCells = false;
            this.TvRB.ShowNumbers = true;
            this.TvRB.ShowUnifyWidthMenu = true;
            this.TvRB.Size = new System.Drawing.Size(404, 273);
            this.TvRB.TabIndex = 0;
            this.TvRB.UniqueRowKey = false;
            this.TvRB.UseProgramStyle = true;
            this.TvRB.Visible = false;
            this.TvRB.WindowKey = "";
            this.TvRB.Word = "";
            // 
            // xtrAnderControl3
            // 
            this.xtrAnderControl3.AllowMinimize = true;
            this.xtrAnderControl3.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl3.CaptionHeight = 26;
            this.xtrAnderControl3.Controls.Add(this.ChkRtlFields);
            this.xtrAnderControl3.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl3.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.xtrAnderControl3.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl3.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl3.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl3.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl3.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl3.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl3.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl3.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl3.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl3.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl3.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl3.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl3.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl3.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl3.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl3.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.Image = null;
            this.xtrAnderControl3.IsExpand = false;
            this.xtrAnderControl3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1237948);
            this.xtrAnderControl3.Size = new System.Drawing.Size(406, 26);
            this.xtrAnderControl3.TabIndex = 6;
            this.xtrAnderControl3.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250544);
            this.xtrAnderControl3.ToolTipTextCloseIcon = null;
            this.xtrAnderControl3.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl3.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250544);
            // 
            // ChkRtlFields
            // 
            this.ChkRtlFields.CheckBoxes = true;
            this.ChkRtlFields.DefaultValue = new string[0];
            this.ChkRtlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkRtlFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkRtlFields.LineAfter = -1;
            this.ChkRtlFields.LineBefore = -1;
            this.ChkRtlFields.Location = new System.Drawing.Point(1, 26);
            this.ChkRtlFields.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250578);
            this.ChkRtlFields.RightToLeftLayout = true;
            this.ChkRtlFields.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1250606);
            this.ChkRtlFields.ShowItemToolTips = true;
            this.ChkRtlFields.Size = new System.Drawing.Size(404, 273);
            this.ChkRtlFields.TabIndex = 1;
            this.ChkRtlFields.UseCompatibleStateImageBehavior = false;
            this.ChkRtlFields.Value = "";
            this.ChkRtlFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkRtlFields.View = System.Windows.Forms.View.Details;
            // 
            // xtrAnderControl7
            // 
            this.xtrAnderControl7.AllowMinimize = true;
            this.xtrAnderControl7.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl7.CaptionHeight = 26;
            this.xtrAnderControl7.Controls.Add(this.xtrSearchData31);
            this.xtrAnderControl7.Controls.Add(this.obdavoLabel23);
            this.xtrAnderControl7.Controls.Add(this.obdavoLabel22);
            this.xtrAnderControl7.Controls.Add(this.xtrDataNumber5);
        }
    }
}
