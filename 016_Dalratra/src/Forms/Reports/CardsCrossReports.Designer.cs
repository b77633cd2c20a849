using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.Reports
{
    partial class CardsCrossReports
    {
        private System.ComponentModel.IContainer components = null;

        #region MyControls
        private ObdavoDropDownButton BtType;
        private ObdavoLabel obdavoLabel3;
        private XtrSearchData SrhCostCenter;
        private ObdavoLabel obdavoLabel4;
        private XtrSearchData SrhBranch;
        private ObdavoLabel obdavoLabel2;
        private XtrSearchData SrhProject;
        private ObdavoLabel obdavoLabel1;
        private XtrSearchData SrhItemCat2;
        private XtrSearchData SrhItemCat1;
        private XtrSearchData SrhCat5;
        private XtrSearchData SrhCat3;
        private XtrSearchData SrhCat4;
        private XtrSearchData SrhCat2;
        private XtrSearchData SrhCat1;
        private XtrSearchData SrhGroup;
        #endregion

        private void InitializeComponent()
        {
            this.BtType = new Dalratra.Controls.Ribbon.ObdavoDropDownButton();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhItemCat2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhItemCat1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.obdavoLabel4);
            this.TbConsts.Controls.Add(this.SrhBranch);
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.SrhProject);
            this.TbConsts.Controls.Add(this.obdavoLabel1);
            this.TbConsts.Controls.Add(this.SrhCostCenter);
            this.TbConsts.Controls.Add(this.BtType);
            this.TbConsts.Controls.Add(this.obdavoLabel3);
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
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.TbConsts.Controls.SetChildIndex(this.BtType, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhProject, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhBranch, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel4, 0);
            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(852, 101);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.SrhItemCat2);
            this.TbMoreOptions.Controls.Add(this.SrhItemCat1);
            this.TbMoreOptions.Controls.Add(this.SrhCat5);
            this.TbMoreOptions.Controls.Add(this.SrhCat3);
            this.TbMoreOptions.Controls.Add(this.SrhCat4);
            this.TbMoreOptions.Controls.Add(this.SrhCat2);
            this.TbMoreOptions.Controls.Add(this.SrhCat1);
            this.TbMoreOptions.Controls.Add(this.SrhGroup);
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
            this.TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 151);
            this.GBx.Size = new System.Drawing.Size(852, 629);
            // 
            // TbConditions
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
            // 
            // ChkPrintOptions
            // 
            this.ChkPrintOptions.Size = new System.Drawing.Size(271, 85);
            // 
            // GrOthers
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
            this.GrpCustomize.Size = new System.Drawing.Size(848, 607);
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(844, 619);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Size = new System.Drawing.Size(848, 520);
            // 
            // BtType
            // 
            this.BtType.Id = "CADD74C7-B7CA-45BF-8775-8929C5C80422";
            this.BtType.Location = new System.Drawing.Point(75, 158);
            this.BtType.Name = "BtType";
            this.BtType.Size = new System.Drawing.Size(192, 23);
            this.BtType.TabIndex = 79;
            this.BtType.Text = "obdavoDropDownButton1";
            this.BtType.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "C99CC5F5-7EFD-4D95-ACA7-BE17EFCAF557";
            this.obdavoLabel3.Location = new System.Drawing.Point(8, 158);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(67, 21);
            this.obdavoLabel3.TabIndex = 78;
            this.obdavoLabel3.Text = "Type";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel3.Word = "Type";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "5F816972-3BEF-451d-B116-6EFB749283A8";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(21, 50);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCentersAllWithMain;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.Size = new System.Drawing.Size(222, 21);
            this.SrhCostCenter.TabIndex = 80;
            this.SrhCostCenter.Text = "Text1";
            this.SrhCostCenter.TextEditorWidth = 105;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "EE7DC9C0-4C15-4dd0-B7E8-AFC113F2B144";
            this.obdavoLabel1.Location = new System.Drawing.Point(10, 32);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(220, 16);
            this.obdavoLabel1.TabIndex = 81;
            this.obdavoLabel1.Text = "CostCenter";
            this.obdavoLabel1.Word = "CostCenter";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "54EE8191-D627-43b8-8F3F-46E1B0E3D9D6";
            this.obdavoLabel2.Location = new System.Drawing.Point(10, 73);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(220, 16);
            this.obdavoLabel2.TabIndex = 83;
            this.obdavoLabel2.Text = "Project";
            this.obdavoLabel2.Word = "Project";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "A24AE6C0-A612-480e-AA1A-ABE31D021CD8";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.Location = new System.Drawing.Point(21, 91);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.ProjectsAllWithMain;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.Size = new System.Drawing.Size(222, 21);
            this.SrhProject.TabIndex = 82;
            this.SrhProject.Text = "Text1";
            this.SrhProject.TextEditorWidth = 105;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "B9E8F0CD-D91E-4933-BC04-B75BDD7773AB";
            this.obdavoLabel4.Location = new System.Drawing.Point(10, 114);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(220, 16);
            this.obdavoLabel4.TabIndex = 85;
            this.obdavoLabel4.Text = "Branch";
            this.obdavoLabel4.Word = "Branch";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "1E0A4325-D0A4-45bc-AC9F-1E05CCE82E57";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.Location = new System.Drawing.Point(21, 132);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.BranchesAllWithMain;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.Size = new System.Drawing.Size(222, 21);
            this.SrhBranch.TabIndex = 84;
            this.SrhBranch.Text = "Text1";
            this.SrhBranch.TextEditorWidth = 105;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // SrhGroup
            // 
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = "F466CB16-751E-4257-97D5-1E4BF9F17482";
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "100";
            this.SrhGroup.LabelText = "Group";
            this.SrhGroup.Location = new System.Drawing.Point(9, 33);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = Dalratra.Classes.ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.Size = new System.Drawing.Size(230, 21);
            this.SrhGroup.TabIndex = 85;
            this.SrhGroup.Text = "Text1";
            this.SrhGroup.TextEditorWidth = 192;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "Group";
            // 
            // SrhCat1
            // 
            this.SrhCat1.ClearOnNew = true;
            this.SrhCat1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat1.DefaultValue = "";
            this.SrhCat1.Id = "569D8BD6-1DFE-42f9-A774-29A7453C08B5";
            this.SrhCat1.IsNeeded = false;
            this.SrhCat1.IsUnique = false;
            this.SrhCat1.LabelAreaWidthTemplate = "100";
            this.SrhCat1.LabelText = "Location1";
            this.SrhCat1.Location = new System.Drawing.Point(9, 61);
            this.SrhCat1.MaxLength = 256;
            this.SrhCat1.Name = "SrhCat1";
            this.SrhCat1.RelatedLabel = null;
            this.SrhCat1.SaveInField = "";
            this.SrhCat1.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat1.SearchCondition = "";
            this.SrhCat1.Size = new System.Drawing.Size(230, 21);
            this.SrhCat1.TabIndex = 86;
            this.SrhCat1.Text = "Text1";
            this.SrhCat1.TextEditorWidth = 167;
            this.SrhCat1.Value = "";
            this.SrhCat1.ValueEquation = "";
            this.SrhCat1.Word = "Location1";
            // 
            // SrhCat2
            // 
            this.SrhCat2.ClearOnNew = true;
            this.SrhCat2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat2.DefaultValue = "";
            this.SrhCat2.Id = "004C247D-B78B-4a35-B9C3-0B3683FBA2CC";
            this.SrhCat2.IsNeeded = false;
            this.SrhCat2.IsUnique = false;
            this.SrhCat2.LabelAreaWidthTemplate = "100";
            this.SrhCat2.LabelText = "Location2";
            this.SrhCat2.Location = new System.Drawing.Point(9, 89);
            this.SrhCat2.MaxLength = 256;
            this.SrhCat2.Name = "SrhCat2";
            this.SrhCat2.RelatedLabel = null;
            this.SrhCat2.SaveInField = "";
            this.SrhCat2.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat2.SearchCondition = "";
            this.SrhCat2.Size = new System.Drawing.Size(230, 21);
            this.SrhCat2.TabIndex = 87;
            this.SrhCat2.Text = "Text1";
            this.SrhCat2.TextEditorWidth = 167;
            this.SrhCat2.Value = "";
            this.SrhCat2.ValueEquation = "";
            this.SrhCat2.Word = "Location2";
            // 
            // SrhCat4
            // 
            this.SrhCat4.ClearOnNew = true;
            this.SrhCat4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat4.DefaultValue = "";
            this.SrhCat4.Id = "4A4F67E4-96DE-4195-9AA8-B1723C4F8E46";
            this.SrhCat4.IsNeeded = false;
            this.SrhCat4.IsUnique = false;
            this.SrhCat4.LabelAreaWidthTemplate = "100";
            this.SrhCat4.LabelText = "Location4";
            this.SrhCat4.Location = new System.Drawing.Point(9, 145);
            this.SrhCat4.MaxLength = 256;
            this.SrhCat4.Name = "SrhCat4";
            this.SrhCat4.RelatedLabel = null;
            this.SrhCat4.SaveInField = "";
            this.SrhCat4.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat4.SearchCondition = "";
            this.SrhCat4.Size = new System.Drawing.Size(230, 21);
            this.SrhCat4.TabIndex = 88;
            this.SrhCat4.Text = "Text1";
            this.SrhCat4.TextEditorWidth = 167;
            this.SrhCat4.Value = "";
            this.SrhCat4.ValueEquation = "";
            this.SrhCat4.Word = "Location4";
            // 
            // SrhCat3
            // 
            this.SrhCat3.ClearOnNew = true;
            this.SrhCat3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat3.DefaultValue = "";
            this.SrhCat3.Id = "C663F8A6-0F79-4dda-8CFC-30A1BC525C23";
            this.SrhCat3.IsNeeded = false;
            this.SrhCat3.IsUnique = false;
            this.SrhCat3.LabelAreaWidthTemplate = "100";
            this.SrhCat3.LabelText = "Location3";
            this.SrhCat3.Location = new System.Drawing.Point(9, 117);
            this.SrhCat3.MaxLength = 256;
            this.SrhCat3.Name = "SrhCat3";
            this.SrhCat3.RelatedLabel = null;
            this.SrhCat3.SaveInField = "";
            this.SrhCat3.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat3.SearchCondition = "";
            this.SrhCat3.Size = new System.Drawing.Size(230, 21);
            this.SrhCat3.TabIndex = 89;
            this.SrhCat3.Text = "Text1";
            this.SrhCat3.TextEditorWidth = 167;
            this.SrhCat3.Value = "";
            this.SrhCat3.ValueEquation = "";
            this.SrhCat3.Word = "Location3";
            // 
            // SrhCat5
            // 
            this.SrhCat5.ClearOnNew = true;
            this.SrhCat5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat5.DefaultValue = "";
            this.SrhCat5.Id = "58B3D951-FC25-4f12-A335-488A27C4F6F6";
            this.SrhCat5.IsNeeded = false;
            this.SrhCat5.IsUnique = false;
            this.SrhCat5.LabelAreaWidthTemplate = "100";
            this.SrhCat5.LabelText = "Location5";
            this.SrhCat5.Location = new System.Drawing.Point(9, 173);
            this.SrhCat5.MaxLength = 256;
            this.SrhCat5.Name = "SrhCat5";
            this.SrhCat5.RelatedLabel = null;
            this.SrhCat5.SaveInField = "";
            this.SrhCat5.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat5.SearchCondition = "";
            this.SrhCat5.Size = new System.Drawing.Size(230, 21);
            this.SrhCat5.TabIndex = 90;
            this.SrhCat5.Text = "Text1";
            this.SrhCat5.TextEditorWidth = 167;
            this.SrhCat5.Value = "";
            this.SrhCat5.ValueEquation = "";
            this.SrhCat5.Word = "Location5";
            // 
            // SrhItemCat2
            // 
            this.SrhItemCat2.ClearOnNew = true;
            this.SrhItemCat2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhItemCat2.DefaultValue = "";
            this.SrhItemCat2.Id = "AB0E67CC-C62B-4deb-AB7B-44B71E118DB3";
            this.SrhItemCat2.IsNeeded = false;
            this.SrhItemCat2.IsUnique = false;
            this.SrhItemCat2.LabelAreaWidthTemplate = "100";
            this.SrhItemCat2.LabelText = "ItmsGrpCod";
            this.SrhItemCat2.Location = new System.Drawing.Point(9, 241);
            this.SrhItemCat2.MaxLength = 256;
            this.SrhItemCat2.Name = "SrhItemCat2";
            this.SrhItemCat2.RelatedLabel = null;
            this.SrhItemCat2.SaveInField = "";
            this.SrhItemCat2.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhItemCat2.SearchCondition = "";
            this.SrhItemCat2.Size = new System.Drawing.Size(230, 21);
            this.SrhItemCat2.TabIndex = 92;
            this.SrhItemCat2.Text = "Text1";
            this.SrhItemCat2.TextEditorWidth = 116;
            this.SrhItemCat2.Value = "";
            this.SrhItemCat2.ValueEquation = "";
            this.SrhItemCat2.Word = "ItmsGrpCod";
            // 
            // SrhItemCat1
            // 
            this.SrhItemCat1.ClearOnNew = true;
            this.SrhItemCat1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhItemCat1.DefaultValue = "";
            this.SrhItemCat1.Id = "F230EE18-FDAC-40c6-B53C-1F52994BEFE5";
            this.SrhItemCat1.IsNeeded = false;
            this.SrhItemCat1.IsUnique = false;
            this.SrhItemCat1.LabelAreaWidthTemplate = "100";
            this.SrhItemCat1.LabelText = "FirmCode";
            this.SrhItemCat1.Location = new System.Drawing.Point(9, 213);
            this.SrhItemCat1.MaxLength = 256;
            this.SrhItemCat1.Name = "SrhItemCat1";
            this.SrhItemCat1.RelatedLabel = null;
            this.SrhItemCat1.SaveInField = "";
            this.SrhItemCat1.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhItemCat1.SearchCondition = "";
            this.SrhItemCat1.Size = new System.Drawing.Size(230, 21);
            this.SrhItemCat1.TabIndex = 91;
            this.SrhItemCat1.Text = "Text1";
            this.SrhItemCat1.TextEditorWidth = 116;
            this.SrhItemCat1.Value = "";
            this.SrhItemCat1.ValueEquation = "";
            this.SrhItemCat1.Word = "FirmCode";
            // 
            // CardsCrossReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 780);
            this.LoadEnteries = false;
            this.Name = "CardsCrossReports";
            this.Text = "CardsCrossReports";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.Word = "Report";
            this.FormReady += new System.EventHandler(this.CardsCrossReports_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.CardsCrossReports_ReportWillBeLoad);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
