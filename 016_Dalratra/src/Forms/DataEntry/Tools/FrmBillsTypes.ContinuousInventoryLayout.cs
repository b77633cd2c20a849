/*
 * Sets position, caption and saved-column binding (SaveInField) for the account, tax, discount and
 * inventory controls of FrmBillsTypes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls;
using Dalratra.Controls.Explorer;
using StaticClasses;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmBillsTypes : FormDataEntryXtra
    {
        /// <summary>
        /// GrCntuInv starts disabled, and its child controls are added to it before their own
        /// properties are set.
        /// </summary>
        private void InitializeComponentPart2()
        {
            TbConsts2.ToolTipTextExpandIconPanelCollapsed = null;
            TbConsts2.ToolTipTextExpandIconPanelExpanded = null;
            TbConsts2.Word = "مراجع محاسبية";
            //
            // ChkContinuousInventory
            // 
            this.ChkContinuousInventory.CommandKey = "";
            this.ChkContinuousInventory.DefaultValue = false;
            this.ChkContinuousInventory.Id = StringTable.Get(27942008);
            this.ChkContinuousInventory.Location = new System.Drawing.Point(10, 268);
            this.ChkContinuousInventory.Name = "ChkContinuousInventory";
            this.ChkContinuousInventory.SaveInField = "CntuInventoryCalcy";
            this.ChkContinuousInventory.Size = new System.Drawing.Size(264, 19);
            this.ChkContinuousInventory.TabIndex = 12;
            this.ChkContinuousInventory.Text = "الجرد المستمر معد بالكميات";
            this.ChkContinuousInventory.Value = 0;
            this.ChkContinuousInventory.Word = "الجرد المستمر معد بالكميات";
            this.ChkContinuousInventory.CheckedChanged += new System.EventHandler(this.ChkContinuousInventory_CheckedChanged);
            // 
            // GrCntuInv
            // 
            this.GrCntuInv.BackColor = System.Drawing.Color.Transparent;
            this.GrCntuInv.Controls.Add(this.obdavoLabel1);
            this.GrCntuInv.Controls.Add(this.obdavoLabel18);
            this.GrCntuInv.Controls.Add(this.SrhCntuCost);
            this.GrCntuInv.Controls.Add(this.xtrSearchData30);
            this.GrCntuInv.Controls.Add(this.SrhCntuStore);
            this.GrCntuInv.Enabled = false;
            this.GrCntuInv.Location = new System.Drawing.Point(10, 284);
            this.GrCntuInv.Name = "GrCntuInv";
            this.GrCntuInv.RelatedControl = null;
            this.GrCntuInv.ReplasmentLabel = "";
            this.GrCntuInv.Size = new System.Drawing.Size(375, 118);
            this.GrCntuInv.TabIndex = 13;
            this.GrCntuInv.TabStop = false;
            this.GrCntuInv.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = StringTable.Get(27943644);
            this.obdavoLabel1.Location = new System.Drawing.Point(11, 11);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(209, 15);
            this.obdavoLabel1.TabIndex = 1;
            this.obdavoLabel1.Text = "حركة الجرد المستمر لحساب المنشأة الصانعة";
            this.obdavoLabel1.Word = "حركة الجرد المستمر لحساب المنشأة الصانعة";
            // 
            // obdavoLabel18
            // 
            this.obdavoLabel18.Id = StringTable.Get(27943720);
            this.obdavoLabel18.Location = new System.Drawing.Point(11, 51);
            this.obdavoLabel18.Name = "obdavoLabel18";
            this.obdavoLabel18.Size = new System.Drawing.Size(209, 15);
            this.obdavoLabel18.TabIndex = 3;
            this.obdavoLabel18.Text = "حركة الجرد المستمر لحساب المواد الخام";
            this.obdavoLabel18.Word = "حركة الجرد المستمر لحساب المواد الخام";
            // 
            // SrhCntuCost
            // 
            this.SrhCntuCost.ClearOnNew = true;
            this.SrhCntuCost.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCntuCost.DefaultValue = "";
            this.SrhCntuCost.Id = StringTable.Get(27943796);
            this.SrhCntuCost.IsNeeded = false;
            this.SrhCntuCost.IsUnique = false;
            this.SrhCntuCost.LabelAreaWidthTemplate = "";
            this.SrhCntuCost.LabelTip = "";
            this.SrhCntuCost.Location = new System.Drawing.Point(20, 28);
            this.SrhCntuCost.MaxLength = ((int)(256));
            this.SrhCntuCost.Name = "SrhCntuCost";
            this.SrhCntuCost.RelatedLabel = null;
            this.SrhCntuCost.SaveInField = "CntuInventoryCost";
            this.SrhCntuCost.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhCntuCost.SearchCondition = "";
            this.SrhCntuCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCntuCost.Size = new System.Drawing.Size(288, 21);
            this.SrhCntuCost.TabIndex = 2;
            this.SrhCntuCost.Text = "";
            this.SrhCntuCost.TextEditorWidth = 282;
            this.SrhCntuCost.Value = "";
            this.SrhCntuCost.ValueEquation = "";
            this.SrhCntuCost.Word = "";
            // 
            // xtrSearchData30
            // 
            this.xtrSearchData30.ClearOnNew = true;
            this.xtrSearchData30.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData30.DefaultValue = "";
            this.xtrSearchData30.Id = StringTable.Get(27943872);
            this.xtrSearchData30.IsNeeded = false;
            this.xtrSearchData30.IsUnique = false;
            this.xtrSearchData30.LabelAreaWidthTemplate = "";
            this.xtrSearchData30.LabelText = "حساب القوائم والمهام";
            this.xtrSearchData30.LabelTip = "";
            this.xtrSearchData30.Location = new System.Drawing.Point(7, 93);
            this.xtrSearchData30.MaxLength = ((int)(256));
            this.xtrSearchData30.Name = "xtrSearchData30";
            this.xtrSearchData30.RelatedLabel = null;
            this.xtrSearchData30.SaveInField = "AssetAccount";
            this.xtrSearchData30.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData30.SearchCondition = "";
            this.xtrSearchData30.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData30.Size = new System.Drawing.Size(301, 21);
            this.xtrSearchData30.TabIndex = 4;
            this.xtrSearchData30.Text = "";
            this.xtrSearchData30.TextEditorWidth = 270;
            this.xtrSearchData30.Value = "";
            this.xtrSearchData30.ValueEquation = "";
            this.xtrSearchData30.Word = "حساب القوائم والمهام";
            // 
            // SrhCntuStore
            // 
            this.SrhCntuStore.ClearOnNew = true;
            this.SrhCntuStore.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCntuStore.DefaultValue = "";
            this.SrhCntuStore.Id = StringTable.Get(27943948);
            this.SrhCntuStore.IsNeeded = false;
            this.SrhCntuStore.IsUnique = false;
            this.SrhCntuStore.LabelAreaWidthTemplate = "";
            this.SrhCntuStore.LabelTip = "";
            this.SrhCntuStore.Location = new System.Drawing.Point(20, 68);
            this.SrhCntuStore.MaxLength = ((int)(256));
            this.SrhCntuStore.Name = "SrhCntuStore";
            this.SrhCntuStore.RelatedLabel = null;
            this.SrhCntuStore.SaveInField = "CntuInventoryStore";
            this.SrhCntuStore.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhCntuStore.SearchCondition = "";
            this.SrhCntuStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCntuStore.Size = new System.Drawing.Size(288, 21);
            this.SrhCntuStore.TabIndex = 4;
            this.SrhCntuStore.Text = "";
            this.SrhCntuStore.TextEditorWidth = 282;
            this.SrhCntuStore.Value = "";
            this.SrhCntuStore.ValueEquation = "";
            this.SrhCntuStore.Word = "";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.Id = StringTable.Get(27944024);
            this.obdavoLabel6.Location = new System.Drawing.Point(9, 188);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel6.TabIndex = 8;
            this.obdavoLabel6.Text = "حساب دائنو الأوامر";
            this.obdavoLabel6.Word = "حساب دائنو الأوامر";
            // 
            // obdavoLabel7
            // 
            this.obdavoLabel7.Id = StringTable.Get(27944100);
            this.obdavoLabel7.Location = new System.Drawing.Point(9, 227);
            this.obdavoLabel7.Name = "obdavoLabel7";
            this.obdavoLabel7.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel7.TabIndex = 10;
            this.obdavoLabel7.Text = "حساب مصاريف الإنتاج";
            this.obdavoLabel7.Word = "حساب مصاريف الإنتاج";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = StringTable.Get(27944176);
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "";
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(18, 204);
            this.xtrSearchData5.MaxLength = ((int)(256));
            this.xtrSearchData5.Name = "xtrSearchData5";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "DiversOrderAccount";
            this.xtrSearchData5.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(300, 21);
            this.xtrSearchData5.TabIndex = 9;
            this.xtrSearchData5.Text = "";
            this.xtrSearchData5.TextEditorWidth = 294;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "";
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = StringTable.Get(27944252);
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = "";
            this.xtrSearchData6.LabelTip = "";
            this.xtrSearchData6.Location = new System.Drawing.Point(18, 244);
            this.xtrSearchData6.MaxLength = ((int)(256));
            this.xtrSearchData6.Name = "xtrSearchData6";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "ManufcActAccount";
            this.xtrSearchData6.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData6.Size = new System.Drawing.Size(300, 21);
            this.xtrSearchData6.TabIndex = 11;
            this.xtrSearchData6.Text = "";
            this.xtrSearchData6.TextEditorWidth = 294;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = StringTable.Get(27944328);
            this.obdavoLabel4.Location = new System.Drawing.Point(10, 110);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel4.TabIndex = 4;
            this.obdavoLabel4.Text = "حساب إرباح أو خسائر بيع الأصول";
            this.obdavoLabel4.Word = "حساب إرباح أو خسائر بيع الأصول";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Id = StringTable.Get(27944404);
            this.obdavoLabel5.Location = new System.Drawing.Point(10, 149);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel5.TabIndex = 6;
            this.obdavoLabel5.Text = "حساب حقوق أو واجبات الشركاء";
            this.obdavoLabel5.Word = "حساب حقوق أو واجبات الشركاء";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = StringTable.Get(27944480);
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(19, 126);
            this.xtrSearchData3.MaxLength = ((int)(256));
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "AssetSoldAccount";
            this.xtrSearchData3.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(300, 21);
            this.xtrSearchData3.TabIndex = 5;
            this.xtrSearchData3.Text = "";
            this.xtrSearchData3.TextEditorWidth = 294;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = StringTable.Get(27944556);
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(19, 165);
            this.xtrSearchData4.MaxLength = ((int)(256));
            this.xtrSearchData4.Name = "xtrSearchData4";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "ParterAccount";
            this.xtrSearchData4.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(300, 21);
            this.xtrSearchData4.TabIndex = 7;
            this.xtrSearchData4.Text = "";
            this.xtrSearchData4.TextEditorWidth = 294;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "";
            // 
            // obdavoLabel9
            // 
            this.obdavoLabel9.Id = StringTable.Get(27944632);
            this.obdavoLabel9.Location = new System.Drawing.Point(10, 32);
            this.obdavoLabel9.Name = "obdavoLabel9";
            this.obdavoLabel9.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel9.TabIndex = 0;
            this.obdavoLabel9.Text = "حساب الاستثمار في من يتعامل معهم";
            this.obdavoLabel9.Word = "حساب الاستثمار في من يتعامل معهم";
            // 
            // obdavoLabel10
            // 
            this.obdavoLabel10.Id = StringTable.Get(27944708);
            this.obdavoLabel10.Location = new System.Drawing.Point(10, 71);
            this.obdavoLabel10.Name = "obdavoLabel10";
            this.obdavoLabel10.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel10.TabIndex = 2;
            this.obdavoLabel10.Text = "حساب تكلفة الإنتاج";
            this.obdavoLabel10.Word = "حساب تكلفة الإنتاج";
            // 
            // xtrSearchData9
            // 
            this.xtrSearchData9.ClearOnNew = true;
            this.xtrSearchData9.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData9.DefaultValue = "";
            this.xtrSearchData9.Id = StringTable.Get(27944784);
            this.xtrSearchData9.IsNeeded = false;
            this.xtrSearchData9.IsUnique = false;
            this.xtrSearchData9.LabelAreaWidthTemplate = "";
            this.xtrSearchData9.LabelTip = "";
            this.xtrSearchData9.Location = new System.Drawing.Point(19, 48);
            this.xtrSearchData9.MaxLength = ((int)(256));
            this.xtrSearchData9.Name = "xtrSearchData9";
            this.xtrSearchData9.RelatedLabel = null;
            this.xtrSearchData9.SaveInField = "fesso2_account";
            this.xtrSearchData9.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData9.SearchCondition = "";
            this.xtrSearchData9.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData9.Size = new System.Drawing.Size(300, 21);
            this.xtrSearchData9.TabIndex = 1;
            this.xtrSearchData9.Text = "";
            this.xtrSearchData9.TextEditorWidth = 294;
            this.xtrSearchData9.Value = "";
            this.xtrSearchData9.ValueEquation = "";
            this.xtrSearchData9.Word = "";
            // 
            // xtrSearchData10
            // 
            this.xtrSearchData10.ClearOnNew = true;
            this.xtrSearchData10.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData10.DefaultValue = "";
            this.xtrSearchData10.Id = StringTable.Get(27944860);
            this.xtrSearchData10.IsNeeded = false;
            this.xtrSearchData10.IsUnique = false;
            this.xtrSearchData10.LabelAreaWidthTemplate = "";
            this.xtrSearchData10.LabelTip = "";
            this.xtrSearchData10.Location = new System.Drawing.Point(19, 87);
            this.xtrSearchData10.MaxLength = ((int)(256));
            this.xtrSearchData10.Name = "xtrSearchData10";
            this.xtrSearchData10.RelatedLabel = null;
            this.xtrSearchData10.SaveInField = "fesso3_account";
            this.xtrSearchData10.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData10.SearchCondition = "";
            this.xtrSearchData10.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData10.Size = new System.Drawing.Size(300, 21);
            this.xtrSearchData10.TabIndex = 3;
            this.xtrSearchData10.Text = "";
            this.xtrSearchData10.TextEditorWidth = 294;
            this.xtrSearchData10.Value = "";
            this.xtrSearchData10.ValueEquation = "";
            this.xtrSearchData10.Word = "";
            // 
            // xtrAnderControl5
            // 
            this.xtrAnderControl5.AllowMinimize = true;
            this.xtrAnderControl5.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl5.CaptionHeight = 26;
            this.xtrAnderControl5.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl5.Controls.Add(this.enterCheckBoxData9);
            this.xtrAnderControl5.Controls.Add(this.ChkTotalIncludeTax);
            this.xtrAnderControl5.Controls.Add(this.ChkBooleanOption10);
            this.xtrAnderControl5.Controls.Add(this.ChkBooleanOption14);
            this.xtrAnderControl5.Controls.Add(this.ChkOfficialInvoice);
            this.xtrAnderControl5.Controls.Add(this.CmbTaxMethod);
            this.xtrAnderControl5.Controls.Add(this.obdavoLabel27);
            this.xtrAnderControl5.Controls.Add(this.xtrSearchData32);
            this.xtrAnderControl5.Controls.Add(this.xtrDataText3);
            this.xtrAnderControl5.Controls.Add(this.obdavoLabel11);
            this.xtrAnderControl5.Controls.Add(this.obdavoLabel8);
            this.xtrAnderControl5.Controls.Add(this.xtrSearchData8);
            this.xtrAnderControl5.Controls.Add(this.xtrSearchData7);
            this.xtrAnderControl5.Controls.Add(this.xtrDataNumber3);
            this.xtrAnderControl5.Controls.Add(this.xtrDataNumber1);
            this.xtrAnderControl5.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl5.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.xtrAnderControl5.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl5.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl5.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl5.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl5.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl5.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl5.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl5.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl5.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl5.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl5.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl5.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl5.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl5.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl5.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl5.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl5.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl5.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl5.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl5.Expand = true;
            this.xtrAnderControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl5.Image = null;
            this.xtrAnderControl5.IsExpand = true;
            this.xtrAnderControl5.Name = "xtrAnderControl5";
            this.xtrAnderControl5.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl5.Size = new System.Drawing.Size(406, 456);
            this.xtrAnderControl5.TabIndex = 4;
            this.xtrAnderControl5.Text = "الخصائص";
            this.xtrAnderControl5.ToolTipTextCloseIcon = null;
            this.xtrAnderControl5.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl5.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl5.Word = "الخصائص";
            // 
            // enterCheckBoxData9
            // 
            this.enterCheckBoxData9.CommandKey = "";
            this.enterCheckBoxData9.DefaultValue = false;
            this.enterCheckBoxData9.Id = StringTable.Get(27944968);
            this.enterCheckBoxData9.Location = new System.Drawing.Point(9, 407);
            this.enterCheckBoxData9.Name = "enterCheckBoxData9";
            this.enterCheckBoxData9.SaveInField = "IsTransferCost";
            this.enterCheckBoxData9.Size = new System.Drawing.Size(265, 19);
            this.enterCheckBoxData9.TabIndex = 48;
            this.enterCheckBoxData9.Text = "يرحل تكلفة الأصل المبيع إلى حساب تكلفة الإنتاج";
            this.enterCheckBoxData9.Value = 0;
            this.enterCheckBoxData9.Word = "يرحل تكلفة الأصل المبيع إلى حساب تكلفة الإنتاج";
            // 
            // ChkTotalIncludeTax
            // 
            this.ChkTotalIncludeTax.CommandKey = "";
            this.ChkTotalIncludeTax.DefaultValue = false;
            this.ChkTotalIncludeTax.Id = StringTable.Get(27945032);
            this.ChkTotalIncludeTax.Location = new System.Drawing.Point(9, 384);
            this.ChkTotalIncludeTax.Name = "ChkTotalIncludeTax";
            this.ChkTotalIncludeTax.SaveInField = "TotalIncludeTax";
            this.ChkTotalIncludeTax.Size = new System.Drawing.Size(265, 19);
            this.ChkTotalIncludeTax.TabIndex = 48;
            this.ChkTotalIncludeTax.Text = "إجمالي الفاتورة شامل قيمة الضريبة";
            this.ChkTotalIncludeTax.Value = 0;
            this.ChkTotalIncludeTax.Word = "إجمالي الفاتورة شامل قيمة الضريبة";
            // 
            // ChkBooleanOption10
            // 
            this.ChkBooleanOption10.CommandKey = "";
            this.ChkBooleanOption10.DefaultValue = false;
            this.ChkBooleanOption10.Id = StringTable.Get(27945186);
            this.ChkBooleanOption10.Location = new System.Drawing.Point(9, 338);
            this.ChkBooleanOption10.Name = "ChkBooleanOption10";
            this.ChkBooleanOption10.SaveInField = "SetDataToBarcode";
            this.ChkBooleanOption10.Size = new System.Drawing.Size(265, 19);
            this.ChkBooleanOption10.TabIndex = 47;
            this.ChkBooleanOption10.Text = "تفعيل حقل الباركود في نموذج الإادخال";
            this.ChkBooleanOption10.Value = 0;
            this.ChkBooleanOption10.Word = "تفعيل حقل الباركود في نموذج الإادخال";
            // 
            // ChkBooleanOption14
            // 
            this.ChkBooleanOption14.CommandKey = "";
            this.ChkBooleanOption14.DefaultValue = false;
            this.ChkBooleanOption14.Id = StringTable.Get(27945302);
            this.ChkBooleanOption14.Location = new System.Drawing.Point(9, 361);
            this.ChkBooleanOption14.Name = "ChkBooleanOption14";
            this.ChkBooleanOption14.SaveInField = "IsUnAllowReturn";
            this.ChkBooleanOption14.Size = new System.Drawing.Size(265, 19);
            this.ChkBooleanOption14.TabIndex = 46;
            this.ChkBooleanOption14.Text = "تعطيل مردود المبيعات";
            this.ChkBooleanOption14.Value = 0;
            this.ChkBooleanOption14.Word = "تعطيل مردود المبيعات";
            // 
            // ChkOfficialInvoice
            // 
            this.ChkOfficialInvoice.CommandKey = "";
            this.ChkOfficialInvoice.DefaultValue = false;
            this.ChkOfficialInvoice.Id = StringTable.Get(27945378);
            this.ChkOfficialInvoice.Location = new System.Drawing.Point(9, 285);
            this.ChkOfficialInvoice.Name = "ChkOfficialInvoice";
            this.ChkOfficialInvoice.SaveInField = "IsOfficialInvoice";
            this.ChkOfficialInvoice.Size = new System.Drawing.Size(265, 19);
            this.ChkOfficialInvoice.TabIndex = 9;
            this.ChkOfficialInvoice.Text = "فاتورة مبيعات رسمية";
            this.ChkOfficialInvoice.Value = 0;
            this.ChkOfficialInvoice.Word = "فاتورة مبيعات رسمية";
            this.ChkOfficialInvoice.CheckedChanged += new System.EventHandler(this.ChkOfficialInvoice_CheckedChanged);
            // 
            // CmbTaxMethod
            // 
            this.CmbTaxMethod.CharsList = "";
            this.CmbTaxMethod.ClearOnNew = false;
            this.CmbTaxMethod.DataValue = null;
            this.CmbTaxMethod.DefaultValue = null;
            this.CmbTaxMethod.DisplayMemberIsTerm = false;
            this.CmbTaxMethod.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbTaxMethod.DroppedDown = false;
            this.CmbTaxMethod.Editable = false;
            this.CmbTaxMethod.FormatInfo = null;
            this.CmbTaxMethod.FormatString = "";
            this.CmbTaxMethod.FormattingEnabled = false;
            this.CmbTaxMethod.Id = StringTable.Get(27945530);
            this.CmbTaxMethod.IsNeeded = false;
            this.CmbTaxMethod.LabelAreaWidthTemplate = "الخصم على الاجماليات";
            this.CmbTaxMethod.LabelText = "طريقة احتساب الضريبة";
            this.CmbTaxMethod.Location = new System.Drawing.Point(9, 36);
            this.CmbTaxMethod.Name = "CmbTaxMethod";
            this.CmbTaxMethod.OrderField = "Id";
            this.CmbTaxMethod.ReserveWord = "";
            this.CmbTaxMethod.SaveInField = "TaxMethodSaver";
            this.CmbTaxMethod.SearchCondition = "";
            this.CmbTaxMethod.Size = new System.Drawing.Size(300, 22);
            this.CmbTaxMethod.Sorted = false;
            this.CmbTaxMethod.SourceStatement = "";
            this.CmbTaxMethod.TabIndex = 45;
            this.CmbTaxMethod.TextEditorWidth = 208;
            this.CmbTaxMethod.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbTaxMethod.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbTaxMethod.Word = "طريقة احتساب الضريبة";
            // 
            // obdavoLabel27
            // 
            this.obdavoLabel27.Id = StringTable.Get(27945610);
            this.obdavoLabel27.Location = new System.Drawing.Point(9, 123);
            this.obdavoLabel27.Name = "obdavoLabel27";
            this.obdavoLabel27.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel27.TabIndex = 43;
            this.obdavoLabel27.Text = "حساب الضريبة";
            this.obdavoLabel27.Word = "حساب الضريبة";
            // 
            // xtrSearchData32
            // 
            this.xtrSearchData32.ClearOnNew = true;
            this.xtrSearchData32.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData32.DefaultValue = "";
            this.xtrSearchData32.Id = StringTable.Get(27945710);
            this.xtrSearchData32.IsNeeded = false;
            this.xtrSearchData32.IsUnique = false;
            this.xtrSearchData32.LabelAreaWidthTemplate = "";
            this.xtrSearchData32.LabelTip = "";
            this.xtrSearchData32.Location = new System.Drawing.Point(9, 142);
            this.xtrSearchData32.MaxLength = ((int)(256));
            this.xtrSearchData32.Name = "xtrSearchData32";
            this.xtrSearchData32.RelatedLabel = null;
            this.xtrSearchData32.SaveInField = "TaxAccount";
            this.xtrSearchData32.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData32.SearchCondition = "";
            this.xtrSearchData32.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData32.Size = new System.Drawing.Size(300, 22);
            this.xtrSearchData32.TabIndex = 44;
            this.xtrSearchData32.Text = "";
            this.xtrSearchData32.TextEditorWidth = 294;
            this.xtrSearchData32.Value = "";
            this.xtrSearchData32.ValueEquation = "";
            this.xtrSearchData32.Word = "";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = StringTable.Get(27945752);
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "الخصم على الاجماليات";
            this.xtrDataText3.LabelText = "نسبة الضريبة";
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(9, 312);
            this.xtrDataText3.MaxLength = ((int)(256));
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "TaxRatio";
            this.xtrDataText3.Size = new System.Drawing.Size(300, 22);
            this.xtrDataText3.TabIndex = 42;
            this.xtrDataText3.TextEditorWidth = 205;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "نسبة الضريبة";
            // 
            // obdavoLabel11
            // 
            this.obdavoLabel11.Id = StringTable.Get(27945778);
            this.obdavoLabel11.Location = new System.Drawing.Point(9, 70);
            this.obdavoLabel11.Name = "obdavoLabel11";
            this.obdavoLabel11.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel11.TabIndex = 37;
            this.obdavoLabel11.Text = "حساب الضريبة";
            this.obdavoLabel11.Word = "حساب الضريبة";
            // 
            // obdavoLabel8
            // 
            this.obdavoLabel8.Id = StringTable.Get(27945854);
            this.obdavoLabel8.Location = new System.Drawing.Point(9, 176);
            this.obdavoLabel8.Name = "obdavoLabel8";
            this.obdavoLabel8.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel8.TabIndex = 39;
            this.obdavoLabel8.Text = "حساب ضريبة الخصم من المنبع";
            this.obdavoLabel8.Word = "حساب ضريبة الخصم من المنبع";
            // 
            // xtrSearchData8
            // 
            this.xtrSearchData8.ClearOnNew = true;
            this.xtrSearchData8.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData8.DefaultValue = "";
            this.xtrSearchData8.Id = StringTable.Get(27945930);
            this.xtrSearchData8.IsNeeded = false;
            this.xtrSearchData8.IsUnique = false;
            this.xtrSearchData8.LabelAreaWidthTemplate = "";
            this.xtrSearchData8.LabelTip = "";
            this.xtrSearchData8.Location = new System.Drawing.Point(9, 89);
            this.xtrSearchData8.MaxLength = ((int)(256));
            this.xtrSearchData8.Name = "xtrSearchData8";
            this.xtrSearchData8.RelatedLabel = null;
            this.xtrSearchData8.SaveInField = "ProductAccount";
            this.xtrSearchData8.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData8.SearchCondition = "";
            this.xtrSearchData8.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData8.Size = new System.Drawing.Size(300, 22);
            this.xtrSearchData8.TabIndex = 38;
            this.xtrSearchData8.Text = "";
            this.xtrSearchData8.TextEditorWidth = 294;
            this.xtrSearchData8.Value = "";
            this.xtrSearchData8.ValueEquation = "";
            this.xtrSearchData8.Word = "";
            // 
            // xtrSearchData7
            // 
            this.xtrSearchData7.ClearOnNew = true;
            this.xtrSearchData7.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData7.DefaultValue = "";
            this.xtrSearchData7.Id = StringTable.Get(27946006);
            this.xtrSearchData7.IsNeeded = false;
            this.xtrSearchData7.IsUnique = false;
            this.xtrSearchData7.LabelAreaWidthTemplate = "";
            this.xtrSearchData7.LabelTip = "";
            this.xtrSearchData7.Location = new System.Drawing.Point(9, 195);
            this.xtrSearchData7.MaxLength = ((int)(256));
            this.xtrSearchData7.Name = "xtrSearchData7";
            this.xtrSearchData7.RelatedLabel = null;
            this.xtrSearchData7.SaveInField = "WHTaxAccount";
            this.xtrSearchData7.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData7.SearchCondition = "";
            this.xtrSearchData7.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData7.Size = new System.Drawing.Size(300, 22);
            this.xtrSearchData7.TabIndex = 40;
            this.xtrSearchData7.Text = "";
            this.xtrSearchData7.TextEditorWidth = 294;
            this.xtrSearchData7.Value = "";
            this.xtrSearchData7.ValueEquation = "";
            this.xtrSearchData7.Word = "";
            // 
            // xtrDataNumber3
            // 
            this.xtrDataNumber3.ActivateAltAction = false;
            this.xtrDataNumber3.AllowNegative = true;
            this.xtrDataNumber3.AllowPart = true;
            this.xtrDataNumber3.AutoNumber = false;
            this.xtrDataNumber3.CharsList = "";
            this.xtrDataNumber3.ClearOnNew = true;
            this.xtrDataNumber3.DefaultValue = ((double)(0));
            this.xtrDataNumber3.ExtraKeysCondition = null;
            this.xtrDataNumber3.FormatCostom = "0.00";
            this.xtrDataNumber3.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber3.Id = StringTable.Get(27946082);
            this.xtrDataNumber3.IsNeeded = false;
            this.xtrDataNumber3.IsUnique = false;
            this.xtrDataNumber3.LabelAreaWidthTemplate = "الخصم على السطور";
            this.xtrDataNumber3.LabelText = "الخصم";
            this.xtrDataNumber3.LabelTip = "";
            this.xtrDataNumber3.Location = new System.Drawing.Point(9, 225);
            this.xtrDataNumber3.MaxLength = ((int)(256));
            this.xtrDataNumber3.Name = "xtrDataNumber3";
            this.xtrDataNumber3.RelatedLabel = null;
            this.xtrDataNumber3.ReserveWord = "";
            this.xtrDataNumber3.SaveInField = "InvoiceDiscount";
            this.xtrDataNumber3.Size = new System.Drawing.Size(300, 22);
            this.xtrDataNumber3.TabIndex = 41;
            this.xtrDataNumber3.TextEditorWidth = 179;
            this.xtrDataNumber3.UseGroupStartNumber = false;
            this.xtrDataNumber3.Value = ((double)(0));
            this.xtrDataNumber3.ValueEquation = "";
            this.xtrDataNumber3.Word = "الخصم";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = false;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = ((double)(0));
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = "0.00";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber1.Id = StringTable.Get(27946162);
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "الخصم على السطور";
            this.xtrDataNumber1.LabelText = "خصم اضافي";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(9, 255);
            this.xtrDataNumber1.MaxLength = ((int)(256));
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "ExtraDiscount";
            this.xtrDataNumber1.Size = new System.Drawing.Size(300, 22);
            this.xtrDataNumber1.TabIndex = 42;
            this.xtrDataNumber1.TextEditorWidth = 112;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = ((double)(0));
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "خصم اضافي";
            // 
            // PnlFields
            // 
            this.PnlFields.AllowMinimize = true;
            this.PnlFields.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.CaptionHeight = 26;
            this.PnlFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlFields.Controls.Add(this.ChkFields);
            this.PnlFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PnlFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlFields.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlFields.Image = null;
            this.PnlFields.IsExpand = false;
            this.PnlFields.Name = "PnlFields";
            this.PnlFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlFields.Size = new System.Drawing.Size(406, 26);
            this.PnlFields.TabIndex = 1;
            this.PnlFields.Text = "الحقول";
            this.PnlFields.ToolTipTextCloseIcon = null;
            this.PnlFields.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlFields.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlFields.Word = "الحقول";
            // 
            // ChkFields
            // 
            this.ChkFields.CheckBoxes = true;
            this.ChkFields.DefaultValue = new string[0];
            this.ChkFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkFields.LineAfter = -1;
            this.ChkFields.LineBefore = -1;
            this.ChkFields.Location = new System.Drawing.Point(1, 26);
            this.ChkFields.Name = "InvoiceDataFields";
            this.ChkFields.RightToLeftLayout = true;
            this.ChkFields.SaveInField = "الحقول";
            this.ChkFields.ShowItemToolTips = true;
            this.ChkFields.Size = new System.Drawing.Size(404, 430);
            this.ChkFields.TabIndex = 0;
            this.ChkFields.UseCompatibleStateImageBehavior = false;
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions2
            // 
            this.TbOptions2.AllowMinimize = true;
            this.TbOptions2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.CaptionHeight = 26;
            this.TbOptions2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions2.Controls.Add(this.ChkOptions);
            this.TbOptions2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
        }
    }
}
