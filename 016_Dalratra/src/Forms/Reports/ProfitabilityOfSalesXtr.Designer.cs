using System;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.Reports
{
    public partial class ProfitabilityOfSalesXtr : Dalratra.Forms.Inherits.FinalReport
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CmbUnit = new Dalratra.Controls.EnterData.EnterComboData();
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgentGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory01 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory02 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory03 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory04 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory05 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbGenCost = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();

            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // TbConsts
            // 

            // 
            // TbConsts.CustomColors
            // 
            this.TbConsts.Controls.Add(this.SrhMainCost);
            this.TbConsts.Controls.Add(this.SrhStore);
            this.TbConsts.Controls.Add(this.CmbUnit);
            this.TbConsts.Controls.Add(this.SrhItem);
            this.TbConsts.Controls.Add(this.SrhGroup);
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Controls.SetChildIndex(this.SrhGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhItem, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbUnit, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhStore, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhMainCost, 0);
            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(868, 101);

            

            // 
            // TbMoreOptions
            // 

            // 
            // TbMoreOptions.CustomColors
            // 
            this.TbMoreOptions.Controls.Add(this.CmbGenCost);
            this.TbMoreOptions.Controls.Add(this.SrhCategory05);
            this.TbMoreOptions.Controls.Add(this.SrhCategory04);
            this.TbMoreOptions.Controls.Add(this.SrhCategory03);
            this.TbMoreOptions.Controls.Add(this.SrhCategory02);
            this.TbMoreOptions.Controls.Add(this.SrhCategory01);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.SrhAgent);
            this.TbMoreOptions.Controls.Add(this.SrhAgentGroup);
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbMoreOptions.Expand = true;
            this.TbMoreOptions.IsExpand = true;
            this.TbMoreOptions.Size = new System.Drawing.Size(286, 340);
            this.TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 151);
            this.GBx.Size = new System.Drawing.Size(868, 629);
            // 
            // TbConditions
            // 
            // 
            // TbConditions.CustomColors
            // 
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 287);
            this.TbConditions.Visible = true;


            // 
            // GrOthers
            // 

            // 
            // GrOthers.CustomColors
            // 
            this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;

            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(848, 504);
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(860, 619);

            // 
            // CmbUnit
            // 
            this.CmbUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbUnit.CharsList = "";
            this.CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbUnit.DroppedDown = false;
            this.CmbUnit.Editable = false;
            this.CmbUnit.FormatInfo = null;
            this.CmbUnit.FormatString = "";
            this.CmbUnit.FormattingEnabled = false;
            this.CmbUnit.Id = "7b4b2fcd-2113-48b6-bda0-8d8aa56f90d2";
            this.CmbUnit.IsNeeded = false;
            this.CmbUnit.LabelAreaWidthTemplate = "Medium";
            this.CmbUnit.LoadFromTable = "";
            this.CmbUnit.Location = new System.Drawing.Point(12, 96);
            this.CmbUnit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbUnit.Name = "CmbUnit";
            this.CmbUnit.SaveInField = "";
            this.CmbUnit.Size = new System.Drawing.Size(223, 21);
            this.CmbUnit.Sorted = false;
            this.CmbUnit.TabIndex = 2;
            this.CmbUnit.TermValueMember = "";
            this.CmbUnit.TextEditorWidth = 124;
            this.CmbUnit.ValueText = "";
            this.CmbUnit.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbUnit.Word = "ﻮﺣﺪﺓ";
            // 
            // SrhItem
            // 
            this.SrhItem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = "500a013d-25b2-4717-abc4-db1a881f5f04";
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "Medium";
            this.SrhItem.LabelText = "ﺎﻠﺼﻨﻓ";
            this.SrhItem.Location = new System.Drawing.Point(12, 66);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = Dalratra.Classes.ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.Size = new System.Drawing.Size(234, 21);
            this.SrhItem.TabIndex = 1;
            this.SrhItem.Text = "سامي عادل فهمي";
            this.SrhItem.TextEditorWidth = 148;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "ﺎﻠﺼﻨﻓ";
            this.SrhItem.ValueChanged += new System.EventHandler(this.SrhItem_ValueChanged);
            // 
            // SrhGroup
            // 
            this.SrhGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = "f06ac6d6-f037-4405-a147-efdacc304bbe";
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "Medium";
            this.SrhGroup.LabelText = "ﺎﻟﻤﺠﻤﻮﻋﺓ";
            this.SrhGroup.Location = new System.Drawing.Point(12, 36);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = Dalratra.Classes.ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.Size = new System.Drawing.Size(234, 21);
            this.SrhGroup.TabIndex = 0;
            this.SrhGroup.Text = "سامي عادل فهمي";
            this.SrhGroup.TextEditorWidth = 148;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "ﺎﻟﻤﺠﻤﻮﻋﺓ";
            this.SrhGroup.ValueChanged += new System.EventHandler(this.SrhGroup_ValueChanged);
            // 
            // SrhStore
            // 
            this.SrhStore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = "03d27ede-d767-4784-9514-05280f868839";
            this.SrhStore.IsNeeded = false;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = "Medium";
            this.SrhStore.LabelText = "ﺎﻟﻤﺨﺯﻥ";
            this.SrhStore.Location = new System.Drawing.Point(12, 129);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = "SrhStore";
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.Size = new System.Drawing.Size(234, 21);
            this.SrhStore.TabIndex = 3;
            this.SrhStore.Text = "سامي عادل فهمي";
            this.SrhStore.TextEditorWidth = 228;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Visible = false;
            this.SrhStore.Word = "ﺎﻟﻤﺨﺯﻥ";
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhMainCost.Id = "7cfb5dad-57e4-42e5-9fcc-4c918118eb2c";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "Medium";
            this.SrhMainCost.LabelText = "ﻢﺮﻛﺰ ﺎﻠﺗﻜﻠﻔﺓ";
            this.SrhMainCost.Location = new System.Drawing.Point(17, 160);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.SaveInField = "mccost";
            this.SrhMainCost.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.Size = new System.Drawing.Size(229, 21);
            this.SrhMainCost.TabIndex = 4;
            this.SrhMainCost.Text = "سامي عادل فهمي";
            this.SrhMainCost.TextEditorWidth = 154;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = "ﻢﺮﻛﺰ ﺎﻠﺗﻜﻠﻔﺓ";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "68b7bd7c-ba32-42ab-8574-452e9f90973b";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "dsfdsfsdfdsfdfsdfsd";
            this.SrhAgent.LabelText = "ﺎﻟﻤﻧﺩﻮﺑ";
            this.SrhAgent.Location = new System.Drawing.Point(14, 32);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.Size = new System.Drawing.Size(227, 21);
            this.SrhAgent.TabIndex = 0;
            this.SrhAgent.Text = "سامي عادل فهمي";
            this.SrhAgent.TextEditorWidth = 164;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "ﺎﻟﻤﻧﺩﻮﺑ";
            // 
            // SrhAgentGroup
            // 
            this.SrhAgentGroup.ClearOnNew = true;
            this.SrhAgentGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgentGroup.DefaultValue = "";
            this.SrhAgentGroup.Id = "c2a3f155-ef58-4f80-9e88-98cdb9fa9b17";
            this.SrhAgentGroup.IsNeeded = false;
            this.SrhAgentGroup.IsUnique = false;
            this.SrhAgentGroup.LabelAreaWidthTemplate = "dsfdsfsdfdsfdfsdfsd";
            this.SrhAgentGroup.LabelText = "اﻟﻤﺠﻤﻮﻋﺓ";
            this.SrhAgentGroup.Location = new System.Drawing.Point(14, 61);
            this.SrhAgentGroup.MaxLength = 256;
            this.SrhAgentGroup.Name = "SrhAgentGroup";
            this.SrhAgentGroup.RelatedLabel = null;
            this.SrhAgentGroup.SaveInField = "";
            this.SrhAgentGroup.SearchAutoType = Dalratra.Classes.ICardType.AgentsGroups;
            this.SrhAgentGroup.SearchCondition = "";
            this.SrhAgentGroup.Size = new System.Drawing.Size(227, 21);
            this.SrhAgentGroup.TabIndex = 32;
            this.SrhAgentGroup.Text = "سامي عادل فهمي";
            this.SrhAgentGroup.TextEditorWidth = 164;
            this.SrhAgentGroup.Value = "";
            this.SrhAgentGroup.ValueEquation = "";
            this.SrhAgentGroup.Word = "اﻟﻤﺠﻤﻮﻋﺓ";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "600b8cba-a193-45cc-9ef2-7272f84390d4";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "dsfdsfsdfdsfdfsdfsd";
            this.SrhProject.LabelText = "ﺎﻟﻣﺸﺭﻭﻉ";
            this.SrhProject.Location = new System.Drawing.Point(14, 90);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.Size = new System.Drawing.Size(227, 21);
            this.SrhProject.TabIndex = 33;
            this.SrhProject.Text = "سامي عادل فهمي";
            this.SrhProject.TextEditorWidth = 164;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "ﺎﻟﻣﺸﺭﻭﻉ";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "bc718f74-9071-48cd-8973-7b52276272ba";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "dsfdsfsdfdsfdfsdfsd";
            this.SrhBranch.LabelText = "ﺎﻟﻔﺮﻋ";
            this.SrhBranch.Location = new System.Drawing.Point(14, 119);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.Size = new System.Drawing.Size(227, 21);
            this.SrhBranch.TabIndex = 34;
            this.SrhBranch.Text = "سامي عادل فهمي";
            this.SrhBranch.TextEditorWidth = 164;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "ﺎﻟﻔﺮﻋ";
            // 
            // SrhCategory01
            // 
            this.SrhCategory01.ClearOnNew = true;
            this.SrhCategory01.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory01.DefaultValue = "";
            this.SrhCategory01.Id = "c374a4d1-c2d8-40c3-ab78-e9430737b6ad";
            this.SrhCategory01.IsNeeded = false;
            this.SrhCategory01.IsUnique = false;
            this.SrhCategory01.LabelAreaWidthTemplate = "dsfdsfsdfdsfdfsdfsd";
            this.SrhCategory01.LabelText = "ﺎﻠﺻﻨﻑ 01";
            this.SrhCategory01.Location = new System.Drawing.Point(14, 148);
            this.SrhCategory01.MaxLength = 256;
            this.SrhCategory01.Name = "SrhCategory01";
            this.SrhCategory01.RelatedLabel = null;
            this.SrhCategory01.SaveInField = "";
            this.SrhCategory01.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory01.SearchCondition = "";
            this.SrhCategory01.Size = new System.Drawing.Size(227, 21);
            this.SrhCategory01.TabIndex = 35;
            this.SrhCategory01.Text = "سامي عادل فهمي";
            this.SrhCategory01.TextEditorWidth = 164;
            this.SrhCategory01.Value = "";
            this.SrhCategory01.ValueEquation = "";
            this.SrhCategory01.Word = "ﺎﻠﺻﻨﻑ 01";
            // 
            // SrhCategory02
            // 
            this.SrhCategory02.ClearOnNew = true;
            this.SrhCategory02.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory02.DefaultValue = "";
            this.SrhCategory02.Id = "ab81f567-240b-4a52-9f76-6b0bfc790d96";
            this.SrhCategory02.IsNeeded = false;
            this.SrhCategory02.IsUnique = false;
            this.SrhCategory02.LabelAreaWidthTemplate = "dsfdsfsdfdsfdfsdfsd";
            this.SrhCategory02.LabelText = "ﺎﻠﺻﻨﻑ 02";
            this.SrhCategory02.Location = new System.Drawing.Point(14, 177);
            this.SrhCategory02.MaxLength = 256;
            this.SrhCategory02.Name = "SrhCategory02";
            this.SrhCategory02.RelatedLabel = null;
            this.SrhCategory02.SaveInField = "";
            this.SrhCategory02.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory02.SearchCondition = "";
            this.SrhCategory02.Size = new System.Drawing.Size(227, 21);
            this.SrhCategory02.TabIndex = 35;
            this.SrhCategory02.Text = "سامي عادل فهمي";
            this.SrhCategory02.TextEditorWidth = 164;
            this.SrhCategory02.Value = "";
            this.SrhCategory02.ValueEquation = "";
            this.SrhCategory02.Word = "ﺎﻠﺻﻨﻑ 02";
            // 
            // SrhCategory03
            // 
            this.SrhCategory03.ClearOnNew = true;
            this.SrhCategory03.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory03.DefaultValue = "";
            this.SrhCategory03.Id = "839e27be-4ff0-4a5d-bc3f-9a558226ad3e";
            this.SrhCategory03.IsNeeded = false;
            this.SrhCategory03.IsUnique = false;
            this.SrhCategory03.LabelAreaWidthTemplate = "dsfdsfsdfdsfdfsdfsd";
            this.SrhCategory03.LabelText = "ﺎﻠﺻﻨﻑ 03";
            this.SrhCategory03.Location = new System.Drawing.Point(14, 206);
            this.SrhCategory03.MaxLength = 256;
            this.SrhCategory03.Name = "SrhCategory03";
            this.SrhCategory03.RelatedLabel = null;
            this.SrhCategory03.SaveInField = "";
            this.SrhCategory03.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory03.SearchCondition = "";
            this.SrhCategory03.Size = new System.Drawing.Size(227, 21);
            this.SrhCategory03.TabIndex = 35;
            this.SrhCategory03.Text = "سامي عادل فهمي";
            this.SrhCategory03.TextEditorWidth = 164;
            this.SrhCategory03.Value = "";
            this.SrhCategory03.ValueEquation = "";
            this.SrhCategory03.Word = "ﺎﻠﺻﻨﻑ 03";
            // 
            // SrhCategory04
            // 
            this.SrhCategory04.ClearOnNew = true;
            this.SrhCategory04.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory04.DefaultValue = "";
            this.SrhCategory04.Id = "83b98554-0d28-45a4-a79d-4b1fe5cd914e";
            this.SrhCategory04.IsNeeded = false;
            this.SrhCategory04.IsUnique = false;
            this.SrhCategory04.LabelAreaWidthTemplate = "dsfdsfsdfdsfdfsdfsd";
            this.SrhCategory04.LabelText = "ﺎﻠﺻﻨﻑ 04";
            this.SrhCategory04.Location = new System.Drawing.Point(14, 235);
            this.SrhCategory04.MaxLength = 256;
            this.SrhCategory04.Name = "SrhCategory04";
            this.SrhCategory04.RelatedLabel = null;
            this.SrhCategory04.SaveInField = "";
            this.SrhCategory04.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory04.SearchCondition = "";
            this.SrhCategory04.Size = new System.Drawing.Size(227, 21);
            this.SrhCategory04.TabIndex = 35;
            this.SrhCategory04.Text = "سامي عادل فهمي";
            this.SrhCategory04.TextEditorWidth = 164;
            this.SrhCategory04.Value = "";
            this.SrhCategory04.ValueEquation = "";
            this.SrhCategory04.Word = "ﺎﻠﺻﻨﻑ 04";
            // 
            // SrhCategory05
            // 
            this.SrhCategory05.ClearOnNew = true;
            this.SrhCategory05.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory05.DefaultValue = "";
            this.SrhCategory05.Id = "53ef513c-078d-47a3-9902-fb14bc4c6a89";
            this.SrhCategory05.IsNeeded = false;
            this.SrhCategory05.IsUnique = false;
            this.SrhCategory05.LabelAreaWidthTemplate = "dsfdsfsdfdsfdfsdfsd";
            this.SrhCategory05.LabelText = "ﺎﻠﺻﻨﻑ 05";
            this.SrhCategory05.Location = new System.Drawing.Point(14, 264);
            this.SrhCategory05.MaxLength = 256;
            this.SrhCategory05.Name = "SrhCategory05";
            this.SrhCategory05.RelatedLabel = null;
            this.SrhCategory05.SaveInField = "";
            this.SrhCategory05.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory05.SearchCondition = "";
            this.SrhCategory05.Size = new System.Drawing.Size(227, 21);
            this.SrhCategory05.TabIndex = 35;
            this.SrhCategory05.Text = "سامي عادل فهمي";
            this.SrhCategory05.TextEditorWidth = 164;
            this.SrhCategory05.Value = "";
            this.SrhCategory05.ValueEquation = "";
            this.SrhCategory05.Word = "ﺎﻠﺻﻨﻑ 05";
            // 
            // CmbGenCost
            // 
            this.CmbGenCost.ClearOnNew = false;
            this.CmbGenCost.DataValue = null;
            this.CmbGenCost.DefaultValue = null;
            this.CmbGenCost.DisplayMemberIsTerm = false;
            this.CmbGenCost.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbGenCost.DroppedDown = false;
            this.CmbGenCost.Editable = false;
            this.CmbGenCost.FormatInfo = null;
            this.CmbGenCost.FormatString = "";
            this.CmbGenCost.FormattingEnabled = false;
            this.CmbGenCost.Id = "f4bbe8c7-493a-491b-85bf-591d2b763572";
            this.CmbGenCost.IsNeeded = false;
            this.CmbGenCost.LabelText = "اﻟﻨﺘﻴﺟﺓ";
            this.CmbGenCost.Location = new System.Drawing.Point(14, 293);
            this.CmbGenCost.Name = "CmbGenCost";
            this.CmbGenCost.OrderField = "Term";
            this.CmbGenCost.ReserveWord = "";
            this.CmbGenCost.SaveInField = "";
            this.CmbGenCost.SearchCondition = "";
            this.CmbGenCost.Size = new System.Drawing.Size(227, 21);
            this.CmbGenCost.Sorted = false;
            this.CmbGenCost.SourceStatement = "";
            this.CmbGenCost.TabIndex = 36;
            this.CmbGenCost.TextEditorWidth = 208;
            this.CmbGenCost.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbGenCost.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbGenCost.Word = "اﻟﻨﺘﻴﺟﺓ";
            // 
            // ProfitabilityOfSalesXtr
            // General Properties 
            // 
            this.AllowAddField = true;
            this.AssetsField = "Amnt";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 780);
            this.DataSourceField = "Amnt";
            this.DateField = "CrtDate";
            this.LoadEnteries = false;
            this.Name = "ProfitabilityOfSalesXtr";
            this.Text = "ProfitabilityOfSalesXtr";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = "العمليات المالية الحسابيه";
            this.ReportWillBeLoadInThread += new System.EventHandler(this.ProfitabilityOfSalesXtr_ReportWillBeLoadInThread);
            this.FormReady += new System.EventHandler(this.ProfitabilityOfSalesXtr_FormReady);
            this.Shown += new System.EventHandler(this.ProfitabilityOfSalesXtr_Shown);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.ProfitabilityOfSalesXtr_ReportWillBeLoad);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        protected Dalratra.Controls.EnterData.EnterComboData CmbUnit;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItem;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhGroup;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhStore;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainCost;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgentGroup;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory01;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory02;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory03;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory04;
        protected Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory05;
        protected Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbGenCost;
    }
}
