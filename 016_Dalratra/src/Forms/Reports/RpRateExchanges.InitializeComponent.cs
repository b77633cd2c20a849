/*
 * Lays out the report form's filter panel. An all-accounts search, a normal-accounts offset
 * search, and cost-center, project and branch searches, each with a label, are added to TbConsts
 * while layout is suspended. FormReady, ReportWillBeLoad and FormClosed are wired to their
 * handlers.
 */
using Dalratra.Classes;
namespace Dalratra.Forms.Reports
{
	using Dalratra.Controls.EnterDataXtra;
	using Dalratra.Controls.Ribbon;
	
	public partial class RpRateExchanges : Dalratra.Forms.Inherits.FinalReport
	{
		
		// Non-Visual Components
		private System.ComponentModel.IContainer components = null;
		
		// Visual Components
		private XtrSearchData SrhAccount;
		private ObdavoLabel obdavoLabel2;
		private ObdavoLabel obdavoLabel5;
		private ObdavoLabel obdavoLabel4;
		private ObdavoLabel obdavoLabel3;
		private XtrSearchData SrhBranch;
		private XtrSearchData SrhProject;
		private XtrSearchData SrhCostCenter;
		private ObdavoLabel obdavoLabel6;
		/// <summary>
		/// Offset account for the exchange-difference entry. It searches normal accounts only,
		/// unlike SrhAccount, which searches all accounts.
		/// </summary>
		private XtrSearchData SrhMAc;
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this check skips it; base.Dispose
			// always runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.SrhAccount = new XtrSearchData();
			this.obdavoLabel2 = new ObdavoLabel();
			this.SrhCostCenter = new XtrSearchData();
			this.obdavoLabel3 = new ObdavoLabel();
			this.SrhProject = new XtrSearchData();
			this.obdavoLabel4 = new ObdavoLabel();
			this.SrhBranch = new XtrSearchData();
			this.obdavoLabel5 = new ObdavoLabel();
			this.obdavoLabel6 = new ObdavoLabel();
			this.SrhMAc = new XtrSearchData();
			this.TbConsts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
			this.SuspendLayout();
			//
			//TbConsts
			//
			this.TbConsts.Controls.Add(this.obdavoLabel6);
			this.TbConsts.Controls.Add(this.SrhMAc);
			this.TbConsts.Controls.Add(this.obdavoLabel5);
			this.TbConsts.Controls.Add(this.obdavoLabel4);
			this.TbConsts.Controls.Add(this.obdavoLabel3);
			this.TbConsts.Controls.Add(this.SrhBranch);
			this.TbConsts.Controls.Add(this.obdavoLabel2);
			this.TbConsts.Controls.Add(this.SrhProject);
			this.TbConsts.Controls.Add(this.SrhCostCenter);
			this.TbConsts.Controls.Add(this.SrhAccount);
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
			this.TbConsts.Size = new System.Drawing.Size(286, 438);
			this.TbConsts.Controls.SetChildIndex(this.SrhAccount, 0);
			this.TbConsts.Controls.SetChildIndex(this.SrhCostCenter, 0);
			this.TbConsts.Controls.SetChildIndex(this.SrhProject, 0);
			this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
			this.TbConsts.Controls.SetChildIndex(this.SrhBranch, 0);
			this.TbConsts.Controls.SetChildIndex(this.obdavoLabel3, 0);
			this.TbConsts.Controls.SetChildIndex(this.obdavoLabel4, 0);
			this.TbConsts.Controls.SetChildIndex(this.obdavoLabel5, 0);
			this.TbConsts.Controls.SetChildIndex(this.SrhMAc, 0);
			this.TbConsts.Controls.SetChildIndex(this.obdavoLabel6, 0);
			//
			//TbMoreOptions
			//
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
			//
			//GBx
			//
			this.GBx.Location = new System.Drawing.Point(0, 151);
			this.GBx.Size = new System.Drawing.Size(804, 629);
			//
			//TbConditions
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
			this.TbConditions.Size = new System.Drawing.Size(286, 385);
			//
			//ChkPrintOptions
			//
			this.ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
			//
			//GrOthers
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
			//GrpCustomize
			//
			this.GrpCustomize.Size = new System.Drawing.Size(804, 607);
			//
			//Fv
			//
			this.Fv.Location = new System.Drawing.Point(4, 159);
			this.Fv.Size = new System.Drawing.Size(796, 619);
			//
			//GrExlExport
			//
			this.GrExlExport.Size = new System.Drawing.Size(848, 688);
			//
			//ChkFields
			//
			this.ChkFields.Size = new System.Drawing.Size(284, 0);
			//
			//SrhAccount
			//
			this.SrhAccount.ClearOnNew = true;
			this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhAccount.DefaultValue = FV.qZdWvqGMnV(29874);
			((Elegant.Ui.Control)(this.SrhAccount)).Id = FV.qZdWvqGMnV(976798);
			this.SrhAccount.IsNeeded = false;
			this.SrhAccount.IsUnique = false;
			((Elegant.Ui.ControlWithLabel)(this.SrhAccount)).LabelAreaWidthTemplate = FV.qZdWvqGMnV(29874);
			this.SrhAccount.Location = new System.Drawing.Point(11, 108);
			this.SrhAccount.MaxLength = 256;
			this.SrhAccount.Name = FV.qZdWvqGMnV(110336);
			this.SrhAccount.RelatedLabel = null;
			this.SrhAccount.SaveInField = "";
			this.SrhAccount.SearchAutoType = ICardType.AllAccounts;
			this.SrhAccount.SearchCondition = "";
			this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhAccount.Size = new System.Drawing.Size(229, 21);
			this.SrhAccount.TabIndex = 32;
			this.SrhAccount.Text = FV.qZdWvqGMnV(3296);
			((Elegant.Ui.InputControlWithLabel)(this.SrhAccount)).TextEditorWidth = 223;
			this.SrhAccount.Value = FV.qZdWvqGMnV(29874);
			this.SrhAccount.ValueEquation = "";
			this.SrhAccount.Word = "";
			//
			//obdavoLabel2
			//
			this.obdavoLabel2.Id = FV.qZdWvqGMnV(976874);
			this.obdavoLabel2.Location = new System.Drawing.Point(7, 92);
			this.obdavoLabel2.Name = FV.qZdWvqGMnV(105426);
			this.obdavoLabel2.Size = new System.Drawing.Size(177, 14);
			this.obdavoLabel2.TabIndex = 33;
			this.obdavoLabel2.Text = FV.qZdWvqGMnV(101270);
			this.obdavoLabel2.Word = FV.qZdWvqGMnV(101270);
			//
			//SrhCostCenter
			//
			this.SrhCostCenter.ClearOnNew = true;
			this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhCostCenter.DefaultValue = FV.qZdWvqGMnV(29874);
			((Elegant.Ui.Control)(this.SrhCostCenter)).Id = FV.qZdWvqGMnV(976950);
			this.SrhCostCenter.IsNeeded = false;
			this.SrhCostCenter.IsUnique = false;
			((Elegant.Ui.ControlWithLabel)(this.SrhCostCenter)).LabelAreaWidthTemplate = FV.qZdWvqGMnV(29874);
			this.SrhCostCenter.Location = new System.Drawing.Point(11, 147);
			this.SrhCostCenter.MaxLength = 256;
			this.SrhCostCenter.Name = FV.qZdWvqGMnV(518644);
			this.SrhCostCenter.RelatedLabel = this.obdavoLabel3;
			this.SrhCostCenter.SaveInField = "";
			this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
			this.SrhCostCenter.SearchCondition = "";
			this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCostCenter.Size = new System.Drawing.Size(229, 21);
			this.SrhCostCenter.TabIndex = 32;
			this.SrhCostCenter.Text = FV.qZdWvqGMnV(3296);
			((Elegant.Ui.InputControlWithLabel)(this.SrhCostCenter)).TextEditorWidth = 223;
			this.SrhCostCenter.Value = FV.qZdWvqGMnV(29874);
			this.SrhCostCenter.ValueEquation = "";
			this.SrhCostCenter.Word = "";
			//
			//obdavoLabel3
			//
			this.obdavoLabel3.Id = FV.qZdWvqGMnV(977026);
			this.obdavoLabel3.Location = new System.Drawing.Point(7, 131);
			this.obdavoLabel3.Name = FV.qZdWvqGMnV(193066);
			this.obdavoLabel3.Size = new System.Drawing.Size(177, 14);
			this.obdavoLabel3.TabIndex = 33;
			this.obdavoLabel3.Text = FV.qZdWvqGMnV(93834);
			this.obdavoLabel3.Word = FV.qZdWvqGMnV(93834);
			//
			//SrhProject
			//
			this.SrhProject.ClearOnNew = true;
			this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhProject.DefaultValue = FV.qZdWvqGMnV(29874);
			((Elegant.Ui.Control)(this.SrhProject)).Id = FV.qZdWvqGMnV(977102);
			this.SrhProject.IsNeeded = false;
			this.SrhProject.IsUnique = false;
			((Elegant.Ui.ControlWithLabel)(this.SrhProject)).LabelAreaWidthTemplate = FV.qZdWvqGMnV(29874);
			this.SrhProject.Location = new System.Drawing.Point(11, 186);
			this.SrhProject.MaxLength = 256;
			this.SrhProject.Name = FV.qZdWvqGMnV(243040);
			this.SrhProject.RelatedLabel = this.obdavoLabel4;
			this.SrhProject.SaveInField = "";
			this.SrhProject.SearchAutoType = ICardType.Projects;
			this.SrhProject.SearchCondition = "";
			this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhProject.Size = new System.Drawing.Size(229, 21);
			this.SrhProject.TabIndex = 32;
			this.SrhProject.Text = FV.qZdWvqGMnV(3296);
			((Elegant.Ui.InputControlWithLabel)(this.SrhProject)).TextEditorWidth = 223;
			this.SrhProject.Value = FV.qZdWvqGMnV(29874);
			this.SrhProject.ValueEquation = "";
			this.SrhProject.Word = "";
			//
			//obdavoLabel4
			//
			this.obdavoLabel4.Id = FV.qZdWvqGMnV(977178);
			this.obdavoLabel4.Location = new System.Drawing.Point(7, 170);
			this.obdavoLabel4.Name = FV.qZdWvqGMnV(192850);
			this.obdavoLabel4.Size = new System.Drawing.Size(177, 14);
			this.obdavoLabel4.TabIndex = 33;
			this.obdavoLabel4.Text = FV.qZdWvqGMnV(328);
			this.obdavoLabel4.Word = FV.qZdWvqGMnV(328);
			//
			//SrhBranch
			//
			this.SrhBranch.ClearOnNew = true;
			this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhBranch.DefaultValue = FV.qZdWvqGMnV(29874);
			((Elegant.Ui.Control)(this.SrhBranch)).Id = FV.qZdWvqGMnV(977254);
			this.SrhBranch.IsNeeded = false;
			this.SrhBranch.IsUnique = false;
			((Elegant.Ui.ControlWithLabel)(this.SrhBranch)).LabelAreaWidthTemplate = FV.qZdWvqGMnV(29874);
			this.SrhBranch.Location = new System.Drawing.Point(11, 225);
			this.SrhBranch.MaxLength = 256;
			this.SrhBranch.Name = FV.qZdWvqGMnV(243174);
			this.SrhBranch.RelatedLabel = this.obdavoLabel5;
			this.SrhBranch.SaveInField = "";
			this.SrhBranch.SearchAutoType = ICardType.Branches;
			this.SrhBranch.SearchCondition = "";
			this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhBranch.Size = new System.Drawing.Size(229, 21);
			this.SrhBranch.TabIndex = 32;
			this.SrhBranch.Text = FV.qZdWvqGMnV(3296);
			((Elegant.Ui.InputControlWithLabel)(this.SrhBranch)).TextEditorWidth = 223;
			this.SrhBranch.Value = FV.qZdWvqGMnV(29874);
			this.SrhBranch.ValueEquation = "";
			this.SrhBranch.Word = "";
			//
			//obdavoLabel5
			//
			this.obdavoLabel5.Id = FV.qZdWvqGMnV(977330);
			this.obdavoLabel5.Location = new System.Drawing.Point(7, 209);
			this.obdavoLabel5.Name = FV.qZdWvqGMnV(195106);
			this.obdavoLabel5.Size = new System.Drawing.Size(177, 14);
			this.obdavoLabel5.TabIndex = 33;
			this.obdavoLabel5.Text = FV.qZdWvqGMnV(346);
			this.obdavoLabel5.Word = FV.qZdWvqGMnV(346);
			//
			//obdavoLabel6
			//
			this.obdavoLabel6.Id = FV.qZdWvqGMnV(977406);
			this.obdavoLabel6.Location = new System.Drawing.Point(7, 34);
			this.obdavoLabel6.Name = FV.qZdWvqGMnV(198470);
			this.obdavoLabel6.Size = new System.Drawing.Size(177, 14);
			this.obdavoLabel6.TabIndex = 35;
			this.obdavoLabel6.Text = FV.qZdWvqGMnV(330908);
			this.obdavoLabel6.Word = FV.qZdWvqGMnV(330908);
			//
			//SrhMAc
			//
			this.SrhMAc.ClearOnNew = true;
			this.SrhMAc.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhMAc.DefaultValue = FV.qZdWvqGMnV(29874);
			((Elegant.Ui.Control)(this.SrhMAc)).Id = FV.qZdWvqGMnV(977482);
			this.SrhMAc.IsNeeded = false;
			this.SrhMAc.IsUnique = false;
			((Elegant.Ui.ControlWithLabel)(this.SrhMAc)).LabelAreaWidthTemplate = FV.qZdWvqGMnV(29874);
			this.SrhMAc.Location = new System.Drawing.Point(11, 50);
			this.SrhMAc.MaxLength = 256;
			this.SrhMAc.Name = FV.qZdWvqGMnV(977558);
			this.SrhMAc.RelatedLabel = this.obdavoLabel6;
			this.SrhMAc.SaveInField = "";
			this.SrhMAc.SearchAutoType = ICardType.NormalAccounts;
			this.SrhMAc.SearchCondition = "";
			this.SrhMAc.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhMAc.Size = new System.Drawing.Size(229, 21);
			this.SrhMAc.TabIndex = 34;
			this.SrhMAc.Text = FV.qZdWvqGMnV(3296);
			((Elegant.Ui.InputControlWithLabel)(this.SrhMAc)).TextEditorWidth = 223;
			this.SrhMAc.Value = FV.qZdWvqGMnV(29874);
			this.SrhMAc.ValueEquation = "";
			this.SrhMAc.Word = "";
			//
			//RpRateExchanges
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(804, 780);
			this.LoadBills = false;
			this.LoadEnteries = false;
			this.Name = FV.qZdWvqGMnV(977574);
			this.ViewConstsTab = true;
			this.ViewFieldsTab = true;
			this.ViewMainConstsTab = true;
			this.ViewOptionsTab = true;
			this.ViewRefreshButton = true;
			this.Word = FV.qZdWvqGMnV(28354);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RpRateExchanges_FormClosed);
			this.FormReady += new System.EventHandler(this.RpRateExchanges_FormReady);
			this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.RpRateExchanges_ReportWillBeLoad);
			this.Controls.SetChildIndex(this.Fv, 0);
			this.Controls.SetChildIndex(this.GrExlExport, 0);
			this.Controls.SetChildIndex(this.GBx, 0);
			this.Controls.SetChildIndex(this.GrpCustomize, 0);
			this.TbConsts.ResumeLayout(false);
			this.TbConsts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
