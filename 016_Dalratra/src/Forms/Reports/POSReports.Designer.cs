using Dalratra.Classes;
namespace Dalratra.Forms.Reports
{
  partial class POSReports
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.SrFP = new Dalratra.Controls.EnterData.EnterBySearch();
      this.SrTP = new Dalratra.Controls.EnterData.EnterBySearch();
      this.NmbFNum = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
      this.NmbTNum = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
      this.SrhDnc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
      this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
      this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
      this.TbConsts.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
      this.TbMoreOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.NmbFNum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NmbTNum)).BeginInit();
      this.SuspendLayout();
      // 
      // TbConsts
      // 
      this.TbConsts.Controls.Add(this.SrhDnc);
      this.TbConsts.Controls.Add(this.NmbTNum);
      this.TbConsts.Controls.Add(this.NmbFNum);
      this.TbConsts.Controls.Add(this.SrTP);
      this.TbConsts.Controls.Add(this.SrFP);
      this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
      this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
      this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
      this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
      this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
      this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
      this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
      this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
      this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
      this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
      this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
      this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
      this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
      this.TbConsts.Expand = true;
      this.TbConsts.IsExpand = true;
      this.TbConsts.Size = new System.Drawing.Size(286, 438);
      this.TbConsts.Controls.SetChildIndex(this.SrFP, 0);
      this.TbConsts.Controls.SetChildIndex(this.SrTP, 0);
      this.TbConsts.Controls.SetChildIndex(this.NmbFNum, 0);
      this.TbConsts.Controls.SetChildIndex(this.NmbTNum, 0);
      this.TbConsts.Controls.SetChildIndex(this.SrhDnc, 0);
      // 
      // TbReport
      // 
      this.TbReport.Size = new System.Drawing.Size(868, 101);
      // 
      // TbMoreOptions
      // 
      this.TbMoreOptions.Controls.Add(this.obdavoLabel1);
      this.TbMoreOptions.Controls.Add(this.SrhCostCenter);
      this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
      this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
      this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
      this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
      this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
      this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
      this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
      this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
      this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
      this.TbMoreOptions.Visible = true;
      // 
      // GBx
      // 
      this.GBx.Location = new System.Drawing.Point(0, 151);
      this.GBx.Size = new System.Drawing.Size(868, 629);
      // 
      // TbConditions
      // 
      this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
      this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
      this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
      this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
      this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
      this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
      this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
      this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
      this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
      this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
      this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
      this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
      this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
      this.TbConditions.Size = new System.Drawing.Size(286, 287);
      // 
      // GrOthers
      // 
      this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
      this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
      this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
      this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
      this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
      this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
      this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
      this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
      this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
      this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
      this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
      this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
      this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
      this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
      this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
      this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
      this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
      this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
      this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
      this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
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
      // ChkFields
      // 
      this.ChkFields.Size = new System.Drawing.Size(284, 0);
      // 
      // SrFP
      // 
      this.SrFP.AlwaysSearch = false;
      this.SrFP.AutoSave = true;
      this.SrFP.AutoSetButtonLeft = true;
      this.SrFP.ClearOnNew = true;
      this.SrFP.DefaultKey = "";
      this.SrFP.Id = "SrFP";
      this.SrFP.IsNeeded = false;
      this.SrFP.LabelAreaWidthTemplate = "0000000000";
      this.SrFP.Location = new System.Drawing.Point(13, 41);
      this.SrFP.MaxLength = 256;
      this.SrFP.Name = "SrFP";
      this.SrFP.OrderByColumn = "AutoID";
      this.SrFP.RelatedLabel = null;
      this.SrFP.ReturnFields = "Name";
      this.SrFP.SaveInField = "";
      this.SrFP.SearchFor = SearchControlType.Others;
      this.SrFP.SearchIDField = "AutoID";
      this.SrFP.SearchinFields = "Name";
      this.SrFP.SearchSource = " FROM cu";
      this.SrFP.Size = new System.Drawing.Size(206, 21);
      this.SrFP.TabIndex = 31;
      this.SrFP.TextEditorWidth = 162;
      this.SrFP.Value = "";
      this.SrFP.Word = "FromForm";
      // 
      // SrTP
      // 
      this.SrTP.AlwaysSearch = false;
      this.SrTP.AutoSave = true;
      this.SrTP.AutoSetButtonLeft = true;
      this.SrTP.ClearOnNew = true;
      this.SrTP.DefaultKey = "";
      this.SrTP.Id = "SrTP";
      this.SrTP.IsNeeded = false;
      this.SrTP.LabelAreaWidthTemplate = "0000000000";
      this.SrTP.Location = new System.Drawing.Point(13, 78);
      this.SrTP.MaxLength = 256;
      this.SrTP.Name = "SrTP";
      this.SrTP.OrderByColumn = "AutoID";
      this.SrTP.RelatedLabel = null;
      this.SrTP.ReturnFields = "Name";
      this.SrTP.SaveInField = "";
      this.SrTP.SearchFor = SearchControlType.Others;
      this.SrTP.SearchIDField = "AutoID";
      this.SrTP.SearchinFields = "Name";
      this.SrTP.SearchSource = " FROM cu";
      this.SrTP.Size = new System.Drawing.Size(206, 21);
      this.SrTP.TabIndex = 32;
      this.SrTP.TextEditorWidth = 162;
      this.SrTP.Value = "";
      this.SrTP.Word = "ToForm";
      // 
      // NmbFNum
      // 
      this.NmbFNum.BannerTextStyle = System.Drawing.FontStyle.Regular;
      this.NmbFNum.EditorImage = null;
      this.NmbFNum.Id = "NmbFNum";
      this.NmbFNum.LabelAreaWidthTemplate = "00000000";
      this.NmbFNum.LabelText = "FromNumber";
      this.NmbFNum.Location = new System.Drawing.Point(13, 113);
      this.NmbFNum.Name = "NmbFNum";
      this.NmbFNum.Size = new System.Drawing.Size(188, 21);
      this.NmbFNum.TabIndex = 33;
      this.NmbFNum.TextEditorWidth = 165;
      this.NmbFNum.Word = "FromNumber";
      // 
      // NmbTNum
      // 
      this.NmbTNum.BannerTextStyle = System.Drawing.FontStyle.Regular;
      this.NmbTNum.EditorImage = null;
      this.NmbTNum.Id = "NmbTNum";
      this.NmbTNum.LabelAreaWidthTemplate = "00000000";
      this.NmbTNum.LabelText = "ToNumber";
      this.NmbTNum.Location = new System.Drawing.Point(13, 144);
      this.NmbTNum.Name = "NmbTNum";
      this.NmbTNum.Size = new System.Drawing.Size(188, 21);
      this.NmbTNum.TabIndex = 33;
      this.NmbTNum.TextEditorWidth = 165;
      this.NmbTNum.Word = "ToNumber";
      // 
      // SrhDnc
      // 
      this.SrhDnc.ClearOnNew = true;
      this.SrhDnc.CostomFilter = CustomSecurityFilter.NeedToSet;
      this.SrhDnc.DefaultValue = "";
      this.SrhDnc.Id = "SrhDnc";
      this.SrhDnc.IsNeeded = false;
      this.SrhDnc.IsUnique = false;
      this.SrhDnc.LabelAreaWidthTemplate = "000000000000";
      this.SrhDnc.LabelText = "Customer";
      this.SrhDnc.Location = new System.Drawing.Point(8, 340);
      this.SrhDnc.MaxLength = 256;
      this.SrhDnc.Name = "SrhDnc";
      this.SrhDnc.RelatedLabel = null;
      this.SrhDnc.SaveInField = "";
      this.SrhDnc.SearchAutoType = ICardType.None;
      this.SrhDnc.SearchCondition = "";
      this.SrhDnc.SearchType = Dalratra.Controls.SearchType.Normal;
      this.SrhDnc.Size = new System.Drawing.Size(217, 21);
      this.SrhDnc.TabIndex = 34;
      this.SrhDnc.Text = " ";
      this.SrhDnc.TextEditorWidth = 126;
      this.SrhDnc.Value = "";
      this.SrhDnc.ValueEquation = "";
      this.SrhDnc.Word = "Customer";
      // 
      // SrhCostCenter
      // 
      this.SrhCostCenter.ClearOnNew = true;
      this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
      this.SrhCostCenter.DefaultValue = "";
      this.SrhCostCenter.Id = "SrhCostCenter";
      this.SrhCostCenter.IsNeeded = false;
      this.SrhCostCenter.IsUnique = false;
      this.SrhCostCenter.LabelAreaWidthTemplate = "";
      this.SrhCostCenter.Location = new System.Drawing.Point(16, 60);
      this.SrhCostCenter.MaxLength = 256;
      this.SrhCostCenter.Name = "SrhCostCenter";
      this.SrhCostCenter.RelatedLabel = null;
      this.SrhCostCenter.SaveInField = "";
      this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
      this.SrhCostCenter.SearchCondition = "";
      this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
      this.SrhCostCenter.Size = new System.Drawing.Size(229, 21);
      this.SrhCostCenter.TabIndex = 0;
      this.SrhCostCenter.Text = " ";
      this.SrhCostCenter.TextEditorWidth = 112;
      this.SrhCostCenter.Value = "";
      this.SrhCostCenter.ValueEquation = "";
      this.SrhCostCenter.Word = "";
      // 
      // obdavoLabel1
      // 
      this.obdavoLabel1.AutoSize = false;
      this.obdavoLabel1.Id = "obdavoLabel1";
      this.obdavoLabel1.Location = new System.Drawing.Point(11, 37);
      this.obdavoLabel1.Name = "obdavoLabel1";
      this.obdavoLabel1.Size = new System.Drawing.Size(166, 20);
      this.obdavoLabel1.TabIndex = 1;
      this.obdavoLabel1.Text = "CostCenter";
      this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.obdavoLabel1.Word = "CostCenter";
      // 
      // POSReports
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(868, 780);
      this.DataSourceField = "CuReferance";
      this.LoadEnteries = false;
      this.Name = "POSReports";
      this.Text = "POSReports";
      this.ViewConstsTab = true;
      this.ViewFieldsTab = true;
      this.ViewMainConstsTab = true;
      this.ViewOptionsTab = true;
      this.ViewRefreshButton = true;
      this.FormReady += new System.EventHandler(this.POSReports_FormReady);
      this.Shown += new System.EventHandler(this.POSReports_Shown);
      this.Controls.SetChildIndex(this.Fv, 0);
      this.Controls.SetChildIndex(this.GrExlExport, 0);
      this.Controls.SetChildIndex(this.GrpCustomize, 0);
      this.Controls.SetChildIndex(this.GBx, 0);
      this.TbConsts.ResumeLayout(false);
      this.TbConsts.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
      this.TbMoreOptions.ResumeLayout(false);
      this.TbMoreOptions.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.NmbFNum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NmbTNum)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Dalratra.Controls.EnterData.EnterBySearch SrFP;
    private Dalratra.Controls.EnterData.EnterBySearch SrTP;
    private Dalratra.Controls.EnterDataXtra.XtrNumeric NmbFNum;
    private Dalratra.Controls.EnterDataXtra.XtrNumeric NmbTNum;
    private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhDnc;
    private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
    private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
  }
}
