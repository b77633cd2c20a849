using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
namespace Dalratra.Forms.Reports.DinamicReports
{
    partial class DueNotePapers
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor. </summary>
        private void InitializeComponent()
        {
			this.TvExtraFields = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhCoAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
			this.eDToEdit = new XtrDataDate();
			this.eDFromEdit = new XtrDataDate();
			this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TvExtraFields)).BeginInit();
			this.obdavoGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// TbConsts
			// 
			this.TbConsts.Controls.Add(this.SrhCoAccount);
			this.TbConsts.Controls.Add(this.SrhAccount);
			this.TbConsts.Controls.Add(this.SrhMainCost);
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
			this.TbConsts.Size = new System.Drawing.Size(286, 340);
			this.TbConsts.Controls.SetChildIndex(this.SrhMainCost, 0);
			this.TbConsts.Controls.SetChildIndex(this.SrhAccount, 0);
			this.TbConsts.Controls.SetChildIndex(this.SrhCoAccount, 0);
			// 
			// TbReport
			// 
			this.TbReport.Size = new System.Drawing.Size(868, 101);
			// 
			// TbMoreOptions
			// 
			this.TbMoreOptions.Controls.Add(this.obdavoGroupBox2);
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
			this.TbMoreOptions.Size = new System.Drawing.Size(286, 26);
			this.TbMoreOptions.Visible = true;
			// 
			// GBx
			// 
			this.GBx.Location = new System.Drawing.Point(0, 151);
			this.GBx.Size = new System.Drawing.Size(868, 660);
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
			this.GrOthers.Size = new System.Drawing.Size(286, 469);
			// 
			// GrpCustomize
			// 
			this.GrpCustomize.Size = new System.Drawing.Size(848, 403);
			// 
			// TvExtraFields
			// 
			this.TvExtraFields.AfectRowSaveEvent = false;
			this.TvExtraFields.AllowAddRows = false;
			this.TvExtraFields.AllowDeleteRows = false;
			this.TvExtraFields.AllowRemoveSeparateCol = true;
			this.TvExtraFields.AllowUserToSortData = true;
			this.TvExtraFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TvExtraFields.AutoLoadData = true;
			this.TvExtraFields.AutoRecalculate = true;
			this.TvExtraFields.AutoSaveData = true;
			this.TvExtraFields.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
			this.TvExtraFields.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
			this.TvExtraFields.ClearOnNew = true;
			this.TvExtraFields.Color_CurrentCell = System.Drawing.Color.Empty;
			this.TvExtraFields.Color_HoverCell = System.Drawing.Color.Empty;
			this.TvExtraFields.CurrencyField = "";
			this.TvExtraFields.CustomShowSource = "";
			this.TvExtraFields.Footer.Height = 16;
			this.TvExtraFields.IsNeeded = true;
			this.TvExtraFields.Location = new System.Drawing.Point(6, 19);
			this.TvExtraFields.MainField = "";
			this.TvExtraFields.MinRowsCount = 0;
            this.TvExtraFields.Name = "TvExtraFields";
			this.TvExtraFields.NeedToSetChange = true;
			this.TvExtraFields.ProcessEnter = false;
			this.TvExtraFields.ProcessTab = false;
			this.TvExtraFields.RecordGuideField = "";
			this.TvExtraFields.SaveinTable = "";
			this.TvExtraFields.ShowControlsInAllCells = false;
			this.TvExtraFields.ShowNumbers = true;
			this.TvExtraFields.Size = new System.Drawing.Size(827, 364);
			this.TvExtraFields.TabIndex = 0;
			this.TvExtraFields.UniqueRowKey = false;
			this.TvExtraFields.UseProgramStyle = true;
			this.TvExtraFields.WindowKey = "";
			this.TvExtraFields.Word = "";
			// 
			// Fv
			// 
			this.Fv.Location = new System.Drawing.Point(4, 159);
			this.Fv.Size = new System.Drawing.Size(860, 650);
			// 
			// GrExlExport
			// 
			this.GrExlExport.Size = new System.Drawing.Size(848, 623);
			// 
			// ChkFields
			// 
			this.ChkFields.Size = new System.Drawing.Size(284, 0);
			// 
			// SrhAccount
			// 
			this.SrhAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SrhAccount.ClearOnNew = true;
			this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhAccount.DefaultValue = "";
			this.SrhAccount.Font = new System.Drawing.Font("B Titr", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SrhAccount.Id = "1016500";
			this.SrhAccount.IsNeeded = false;
			this.SrhAccount.IsUnique = false;
			this.SrhAccount.LabelAreaWidthTemplate = "";
			this.SrhAccount.LabelText = "صندوق و بانک";
			this.SrhAccount.Location = new System.Drawing.Point(14, 36);
			this.SrhAccount.MaxLength = 256;
			this.SrhAccount.Name = "SrhAccount";
			this.SrhAccount.RelatedLabel = null;
			this.SrhAccount.SaveInField = "Ac_Code";
			this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
			this.SrhAccount.SearchCondition = "";
			this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhAccount.Size = new System.Drawing.Size(222, 21);
			this.SrhAccount.TabIndex = 79;
			this.SrhAccount.Text = "   ";
			this.SrhAccount.TextEditorWidth = 216;
			this.SrhAccount.Value = "";
			this.SrhAccount.ValueEquation = "";
			this.SrhAccount.Word = "صندوق و بانک";
			// 
			// SrhMainCost
			// 
			this.SrhMainCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SrhMainCost.ClearOnNew = false;
			this.SrhMainCost.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhMainCost.DefaultValue = "";
			this.SrhMainCost.Font = new System.Drawing.Font("B Titr", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SrhMainCost.Id = "1016576";
			this.SrhMainCost.IsNeeded = false;
			this.SrhMainCost.IsUnique = false;
			this.SrhMainCost.LabelAreaWidthTemplate = "";
			this.SrhMainCost.LabelText = "صندوقدار";
			this.SrhMainCost.Location = new System.Drawing.Point(14, 70);
			this.SrhMainCost.MaxLength = 256;
			this.SrhMainCost.Name = "SrhMainCost";
			this.SrhMainCost.RelatedLabel = null;
			this.SrhMainCost.SaveInField = "Bc_Person";
			this.SrhMainCost.SearchAutoType = ICardType.CostCentersAllWithMain;
			this.SrhMainCost.SearchCondition = "";
			this.SrhMainCost.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhMainCost.Size = new System.Drawing.Size(222, 21);
			this.SrhMainCost.TabIndex = 78;
			this.SrhMainCost.Text = "   ";
			this.SrhMainCost.TextEditorWidth = 165;
			this.SrhMainCost.Value = "";
			this.SrhMainCost.ValueEquation = "";
			this.SrhMainCost.Word = "صندوقدار";
			// 
			// SrhCoAccount
			// 
			this.SrhCoAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SrhCoAccount.ClearOnNew = true;
			this.SrhCoAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhCoAccount.DefaultValue = "";
			this.SrhCoAccount.Font = new System.Drawing.Font("B Titr", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SrhCoAccount.Id = "1016652";
			this.SrhCoAccount.IsNeeded = false;
			this.SrhCoAccount.IsUnique = false;
			this.SrhCoAccount.LabelAreaWidthTemplate = "";
			this.SrhCoAccount.LabelText = "بانک طرف حساب";
			this.SrhCoAccount.Location = new System.Drawing.Point(14, 103);
			this.SrhCoAccount.MaxLength = 256;
			this.SrhCoAccount.Name = "SrhCoAccount";
			this.SrhCoAccount.RelatedLabel = null;
			this.SrhCoAccount.SaveInField = "";
			this.SrhCoAccount.SearchAutoType = ICardType.NormalAccounts;
			this.SrhCoAccount.SearchCondition = "";
			this.SrhCoAccount.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCoAccount.Size = new System.Drawing.Size(222, 21);
			this.SrhCoAccount.TabIndex = 79;
			this.SrhCoAccount.Text = "   ";
			this.SrhCoAccount.TextEditorWidth = 216;
			this.SrhCoAccount.Value = "";
			this.SrhCoAccount.ValueEquation = "";
			this.SrhCoAccount.Word = "بانک طرف حساب";
			// 
			// obdavoGroupBox2
			// 
			this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
			this.obdavoGroupBox2.Controls.Add(this.eDToEdit);
			this.obdavoGroupBox2.Controls.Add(this.eDFromEdit);
			this.obdavoGroupBox2.Location = new System.Drawing.Point(8, 29);
			this.obdavoGroupBox2.Name = "obdavoGroupBox2";
			this.obdavoGroupBox2.RelatedControl = null;
			this.obdavoGroupBox2.ReplasmentLabel = "";
			this.obdavoGroupBox2.Size = new System.Drawing.Size(267, 89);
			this.obdavoGroupBox2.TabIndex = 0;
			this.obdavoGroupBox2.TabStop = false;
			this.obdavoGroupBox2.Text = "تاریخ سند";
			this.obdavoGroupBox2.Word = "تاریخ سند";
			// 
			// eDToEdit
			// 
			this.eDToEdit.AllowNullValues = true;
			this.eDToEdit.DateFormat = DateFormats.MinusShort;
			this.eDToEdit.DateType = IDateType.Miladi;
			this.eDToEdit.DateValue = 45096D;
			this.eDToEdit.DefaultValue = new System.DateTime(((long)(0)));
			this.eDToEdit.Id = "1016756";
			this.eDToEdit.LabelAreaWidthTemplate = "";
			this.eDToEdit.LabelText = "تا تاریخ";
			this.eDToEdit.Location = new System.Drawing.Point(4, 53);
			this.eDToEdit.MinimumSize = new System.Drawing.Size(50, 21);
			this.eDToEdit.Name = "eDToEdit";
			this.eDToEdit.OnlyDate = false;
			this.eDToEdit.RelatedTimeControl = null;
			this.eDToEdit.SaveInField = "";
			this.eDToEdit.Size = new System.Drawing.Size(247, 21);
			this.eDToEdit.TabIndex = 0;
			this.eDToEdit.Text = "     /  /   ";
			this.eDToEdit.TextEditorWidth = 142;
			this.eDToEdit.Value = new System.DateTime(2023, 6, 21, 0, 0, 0, 0);
			this.eDToEdit.ValueEquation = "";
			this.eDToEdit.Word = "تا تاریخ";
			// 
			// eDFromEdit
			// 
			this.eDFromEdit.AllowNullValues = true;
			this.eDFromEdit.DateFormat = DateFormats.MinusShort;
			this.eDFromEdit.DateType = IDateType.Miladi;
			this.eDFromEdit.DateValue = 45096D;
			this.eDFromEdit.DefaultValue = new System.DateTime(((long)(0)));
			this.eDFromEdit.Id = "1016874";
			this.eDFromEdit.LabelAreaWidthTemplate = "";
			this.eDFromEdit.LabelText = "از تاریخ";
			this.eDFromEdit.Location = new System.Drawing.Point(4, 20);
			this.eDFromEdit.MinimumSize = new System.Drawing.Size(50, 21);
			this.eDFromEdit.Name = "eDFromEdit";
			this.eDFromEdit.OnlyDate = false;
			this.eDFromEdit.RelatedTimeControl = null;
			this.eDFromEdit.SaveInField = "";
			this.eDFromEdit.Size = new System.Drawing.Size(247, 21);
			this.eDFromEdit.TabIndex = 0;
			this.eDFromEdit.Text = "     /  /   ";
			this.eDFromEdit.TextEditorWidth = 142;
			this.eDFromEdit.Value = new System.DateTime(2023, 6, 21, 0, 0, 0, 0);
			this.eDFromEdit.ValueEquation = "";
			this.eDFromEdit.Word = "از تاریخ";
			// 
			// DueNotePapers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(868, 811);
			this.DateField = "Tr_Date";
			this.LoadBills = false;
			this.LoadEntriesCondition = "Tr_date > 0 or PD_CHK = 1";
			this.Name = "DueNotePapers";
			this.ViewConstsTab = true;
			this.ViewFieldsTab = true;
			this.ViewMainConstsTab = true;
			this.ViewOptionsTab = true;
			this.Word = "تعیین تاریخ چک های وارده";
			this.ReportWillBeLoadInThread += new System.EventHandler(this.DueNotePapers_ReportWillBeLoadInThread);
			this.FormReady += new System.EventHandler(this.DueNotePapers_FormReady);
			this.Shown += new System.EventHandler(this.DueNotePapers_Shown);
			this.ReportWillBeView += new System.EventHandler(this.DueNotePapers_ReportWillBeView);
			this.Controls.SetChildIndex(this.GrExlExport, 0);
			this.Controls.SetChildIndex(this.Fv, 0);
			this.Controls.SetChildIndex(this.GBx, 0);
			this.Controls.SetChildIndex(this.GrpCustomize, 0);
			this.TbConsts.ResumeLayout(false);
			this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TvExtraFields)).EndInit();
			this.obdavoGroupBox2.ResumeLayout(false);
			this.obdavoGroupBox2.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

		private XtrSearchData SrhAccount;
		private XtrSearchData SrhMainCost;
		private XtrSearchData SrhCoAccount;
		private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
		private XtrDataDate eDFromEdit;
		private XtrDataDate eDToEdit;
		private XtrEnterDataGrid TvExtraFields;
	}
}
