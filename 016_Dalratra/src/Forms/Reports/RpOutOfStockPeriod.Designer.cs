namespace Dalratra.Forms.Reports
{
    partial class RpOutOfStockPeriod
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel5;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhUserGroup;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhGroup;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhStore;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItem;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel13;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel12;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel10;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel11;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel6;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel7;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel8;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel9;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCost;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvExtraFields;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TvExtraFields = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoLabel5 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhUserGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel13 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel12 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel10 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel11 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel6 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel7 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCat5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel8 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel9 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvExtraFields)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.obdavoLabel5);
            this.TbConsts.Controls.Add(this.obdavoLabel3);
            this.TbConsts.Controls.Add(this.SrhUserGroup);
            this.TbConsts.Controls.Add(this.obdavoLabel4);
            this.TbConsts.Controls.Add(this.SrhGroup);
            this.TbConsts.Controls.Add(this.SrhStore);
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.SrhItem);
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
            this.TbConsts.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.TbConsts.Size = new System.Drawing.Size(508, 32);
            this.TbConsts.Controls.SetChildIndex(this.SrhItem, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhStore, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel4, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhUserGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel5, 0);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.obdavoLabel13);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel12);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel10);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel11);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel6);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel7);
            this.TbMoreOptions.Controls.Add(this.SrhCat5);
            this.TbMoreOptions.Controls.Add(this.SrhCat4);
            this.TbMoreOptions.Controls.Add(this.SrhCat3);
            this.TbMoreOptions.Controls.Add(this.SrhCat2);
            this.TbMoreOptions.Controls.Add(this.SrhCat1);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel8);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel9);
            this.TbMoreOptions.Controls.Add(this.SrhCost);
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
            this.TbMoreOptions.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.TbMoreOptions.Size = new System.Drawing.Size(508, 581);
            this.TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 178);
            this.GBx.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.GBx.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.GBx.Size = new System.Drawing.Size(1407, 864);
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
            this.TbConditions.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.TbConditions.Size = new System.Drawing.Size(508, 574);
            // 
            // ChkPrintOptions
            // 
            this.ChkPrintOptions.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ChkPrintOptions.MaximumSize = new System.Drawing.Size(479, 149);
            this.ChkPrintOptions.Size = new System.Drawing.Size(360, 0);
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
            this.GrOthers.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.GrOthers.Size = new System.Drawing.Size(508, 627);
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.GrpCustomize.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.GrpCustomize.Size = new System.Drawing.Size(1082, 788);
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
            this.TvExtraFields.DefaultAutoGroupRow.Height = 20;
            this.TvExtraFields.Footer.Height = 18;
            this.TvExtraFields.Header.Height = 21;
            this.TvExtraFields.IsNeeded = true;
            this.TvExtraFields.Location = new System.Drawing.Point(8, 23);
            this.TvExtraFields.MainField = "";
            this.TvExtraFields.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TvExtraFields.MinRowsCount = 0;
            this.TvExtraFields.Name = "TvExtraFields";
            this.TvExtraFields.NeedToSetChange = true;
            this.TvExtraFields.ProcessEnter = false;
            this.TvExtraFields.ProcessTab = false;
            this.TvExtraFields.RecordGuideField = "";
            this.TvExtraFields.SaveinTable = "";
            this.TvExtraFields.ShowControlsInAllCells = false;
            this.TvExtraFields.ShowNumbers = true;
            this.TvExtraFields.Size = new System.Drawing.Size(786, 600);
            this.TvExtraFields.TabIndex = 0;
            this.TvExtraFields.UniqueRowKey = false;
            this.TvExtraFields.UseProgramStyle = true;
            this.TvExtraFields.WindowKey = "";
            this.TvExtraFields.Word = "";
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 182);
            this.Fv.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Fv.Size = new System.Drawing.Size(1391, 854);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.GrExlExport.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.GrExlExport.Size = new System.Drawing.Size(1141, 888);
            // 
            // ChkFields
            // 
            this.ChkFields.Location = new System.Drawing.Point(1, 26);
            this.ChkFields.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ChkFields.Size = new System.Drawing.Size(506, 6);
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Id = "UserGroup";
            this.obdavoLabel5.Location = new System.Drawing.Point(3, 177);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel5.TabIndex = 42;
            this.obdavoLabel5.Text = "UserGroup";
            this.obdavoLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel5.Word = "UserGroup";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "ItemGroup";
            this.obdavoLabel3.Location = new System.Drawing.Point(3, 84);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel3.TabIndex = 43;
            this.obdavoLabel3.Text = "ItemGroup";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel3.Word = "ItemGroup";
            // 
            // SrhUserGroup
            // 
            this.SrhUserGroup.ClearOnNew = true;
            this.SrhUserGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhUserGroup.DefaultValue = "";
            this.SrhUserGroup.Id = "UserGroup";
            this.SrhUserGroup.IsNeeded = false;
            this.SrhUserGroup.IsUnique = false;
            this.SrhUserGroup.LabelAreaWidthTemplate = "";
            this.SrhUserGroup.LabelTip = "";
            this.SrhUserGroup.Location = new System.Drawing.Point(9, 198);
            this.SrhUserGroup.MaxLength = 256;
            this.SrhUserGroup.Name = "SrhUserGroup";
            this.SrhUserGroup.RelatedLabel = null;
            this.SrhUserGroup.SaveInField = "";
            this.SrhUserGroup.SearchAutoType = Dalratra.Classes.ICardType.UsersGroups;
            this.SrhUserGroup.SearchCondition = "";
            this.SrhUserGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhUserGroup.Size = new System.Drawing.Size(305, 24);
            this.SrhUserGroup.TabIndex = 40;
            this.SrhUserGroup.Text = "+ValueEquation";
            this.SrhUserGroup.TextEditorWidth = 112;
            this.SrhUserGroup.Value = "";
            this.SrhUserGroup.ValueEquation = "";
            this.SrhUserGroup.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "SourceType";
            this.obdavoLabel4.Location = new System.Drawing.Point(3, 130);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel4.TabIndex = 39;
            this.obdavoLabel4.Text = "Source";
            this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel4.Word = "Source";
            // 
            // SrhGroup
            // 
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = "ItemGroup";
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "";
            this.SrhGroup.LabelTip = "";
            this.SrhGroup.Location = new System.Drawing.Point(9, 105);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = Dalratra.Classes.ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhGroup.Size = new System.Drawing.Size(305, 24);
            this.SrhGroup.TabIndex = 41;
            this.SrhGroup.Text = "+ValueEquation";
            this.SrhGroup.TextEditorWidth = 112;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "";
            // 
            // SrhStore
            // 
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = "Store";
            this.SrhStore.IsNeeded = false;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = "";
            this.SrhStore.LabelTip = "";
            this.SrhStore.Location = new System.Drawing.Point(9, 151);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = "SrhStore";
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore.Size = new System.Drawing.Size(305, 24);
            this.SrhStore.TabIndex = 36;
            this.SrhStore.Text = "+ValueEquation";
            this.SrhStore.TextEditorWidth = 112;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "Item";
            this.obdavoLabel2.Location = new System.Drawing.Point(3, 37);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel2.TabIndex = 38;
            this.obdavoLabel2.Text = "Item";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "Item";
            // 
            // SrhItem
            // 
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = "Item";
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "";
            this.SrhItem.LabelTip = "";
            this.SrhItem.Location = new System.Drawing.Point(9, 58);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = Dalratra.Classes.ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItem.Size = new System.Drawing.Size(305, 24);
            this.SrhItem.TabIndex = 37;
            this.SrhItem.Text = "+ValueEquation";
            this.SrhItem.TextEditorWidth = 112;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "";
            // 
            // obdavoLabel13
            // 
            this.obdavoLabel13.Id = "Branch";
            this.obdavoLabel13.Location = new System.Drawing.Point(7, 364);
            this.obdavoLabel13.Name = "obdavoLabel13";
            this.obdavoLabel13.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel13.TabIndex = 56;
            this.obdavoLabel13.Text = "Branch";
            this.obdavoLabel13.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel13.Word = "Branch";
            // 
            // obdavoLabel12
            // 
            this.obdavoLabel12.Id = "Project";
            this.obdavoLabel12.Location = new System.Drawing.Point(7, 318);
            this.obdavoLabel12.Name = "obdavoLabel12";
            this.obdavoLabel12.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel12.TabIndex = 54;
            this.obdavoLabel12.Text = "Project";
            this.obdavoLabel12.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel12.Word = "Project";
            // 
            // obdavoLabel10
            // 
            this.obdavoLabel10.Id = "Category3";
            this.obdavoLabel10.Location = new System.Drawing.Point(7, 224);
            this.obdavoLabel10.Name = "obdavoLabel10";
            this.obdavoLabel10.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel10.TabIndex = 55;
            this.obdavoLabel10.Text = "Category3";
            this.obdavoLabel10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel10.Word = "Category3";
            // 
            // obdavoLabel11
            // 
            this.obdavoLabel11.Id = "Category5";
            this.obdavoLabel11.Location = new System.Drawing.Point(7, 271);
            this.obdavoLabel11.Name = "obdavoLabel11";
            this.obdavoLabel11.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel11.TabIndex = 58;
            this.obdavoLabel11.Text = "Category5";
            this.obdavoLabel11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel11.Word = "Category5";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.Id = "Category2";
            this.obdavoLabel6.Location = new System.Drawing.Point(7, 177);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel6.TabIndex = 57;
            this.obdavoLabel6.Text = "Category2";
            this.obdavoLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel6.Word = "Category2";
            // 
            // obdavoLabel7
            // 
            this.obdavoLabel7.Id = "Category4";
            this.obdavoLabel7.Location = new System.Drawing.Point(7, 84);
            this.obdavoLabel7.Name = "obdavoLabel7";
            this.obdavoLabel7.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel7.TabIndex = 59;
            this.obdavoLabel7.Text = "Category4";
            this.obdavoLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel7.Word = "Category4";
            // 
            // SrhCat5
            // 
            this.SrhCat5.ClearOnNew = true;
            this.SrhCat5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat5.DefaultValue = "";
            this.SrhCat5.Id = "Category5";
            this.SrhCat5.IsNeeded = false;
            this.SrhCat5.IsUnique = false;
            this.SrhCat5.LabelAreaWidthTemplate = "";
            this.SrhCat5.LabelTip = "";
            this.SrhCat5.Location = new System.Drawing.Point(13, 385);
            this.SrhCat5.MaxLength = 256;
            this.SrhCat5.Name = "SrhCat5";
            this.SrhCat5.RelatedLabel = null;
            this.SrhCat5.SaveInField = "";
            this.SrhCat5.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat5.SearchCondition = "";
            this.SrhCat5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat5.Size = new System.Drawing.Size(305, 24);
            this.SrhCat5.TabIndex = 52;
            this.SrhCat5.Text = "+ValueEquation";
            this.SrhCat5.TextEditorWidth = 112;
            this.SrhCat5.Value = "";
            this.SrhCat5.ValueEquation = "";
            this.SrhCat5.Word = "";
            // 
            // SrhCat4
            // 
            this.SrhCat4.ClearOnNew = true;
            this.SrhCat4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat4.DefaultValue = "";
            this.SrhCat4.Id = "Category4";
            this.SrhCat4.IsNeeded = false;
            this.SrhCat4.IsUnique = false;
            this.SrhCat4.LabelAreaWidthTemplate = "";
            this.SrhCat4.LabelTip = "";
            this.SrhCat4.Location = new System.Drawing.Point(13, 338);
            this.SrhCat4.MaxLength = 256;
            this.SrhCat4.Name = "SrhCat4";
            this.SrhCat4.RelatedLabel = null;
            this.SrhCat4.SaveInField = "";
            this.SrhCat4.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat4.SearchCondition = "";
            this.SrhCat4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat4.Size = new System.Drawing.Size(305, 24);
            this.SrhCat4.TabIndex = 51;
            this.SrhCat4.Text = "+ValueEquation";
            this.SrhCat4.TextEditorWidth = 112;
            this.SrhCat4.Value = "";
            this.SrhCat4.ValueEquation = "";
            this.SrhCat4.Word = "";
            // 
            // SrhCat3
            // 
            this.SrhCat3.ClearOnNew = true;
            this.SrhCat3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat3.DefaultValue = "";
            this.SrhCat3.Id = "Category3";
            this.SrhCat3.IsNeeded = false;
            this.SrhCat3.IsUnique = false;
            this.SrhCat3.LabelAreaWidthTemplate = "";
            this.SrhCat3.LabelTip = "";
            this.SrhCat3.Location = new System.Drawing.Point(13, 292);
            this.SrhCat3.MaxLength = 256;
            this.SrhCat3.Name = "SrhCat3";
            this.SrhCat3.RelatedLabel = null;
            this.SrhCat3.SaveInField = "";
            this.SrhCat3.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat3.SearchCondition = "";
            this.SrhCat3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat3.Size = new System.Drawing.Size(305, 24);
            this.SrhCat3.TabIndex = 48;
            this.SrhCat3.Text = "+ValueEquation";
            this.SrhCat3.TextEditorWidth = 112;
            this.SrhCat3.Value = "";
            this.SrhCat3.ValueEquation = "";
            this.SrhCat3.Word = "";
            // 
            // SrhCat2
            // 
            this.SrhCat2.ClearOnNew = true;
            this.SrhCat2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat2.DefaultValue = "";
            this.SrhCat2.Id = "Category2";
            this.SrhCat2.IsNeeded = false;
            this.SrhCat2.IsUnique = false;
            this.SrhCat2.LabelAreaWidthTemplate = "";
            this.SrhCat2.LabelTip = "";
            this.SrhCat2.Location = new System.Drawing.Point(13, 245);
            this.SrhCat2.MaxLength = 256;
            this.SrhCat2.Name = "SrhCat2";
            this.SrhCat2.RelatedLabel = null;
            this.SrhCat2.SaveInField = "";
            this.SrhCat2.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat2.SearchCondition = "";
            this.SrhCat2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat2.Size = new System.Drawing.Size(305, 24);
            this.SrhCat2.TabIndex = 49;
            this.SrhCat2.Text = "+ValueEquation";
            this.SrhCat2.TextEditorWidth = 112;
            this.SrhCat2.Value = "";
            this.SrhCat2.ValueEquation = "";
            this.SrhCat2.Word = "";
            // 
            // SrhCat1
            // 
            this.SrhCat1.ClearOnNew = true;
            this.SrhCat1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat1.DefaultValue = "";
            this.SrhCat1.Id = "Category1";
            this.SrhCat1.IsNeeded = false;
            this.SrhCat1.IsUnique = false;
            this.SrhCat1.LabelAreaWidthTemplate = "";
            this.SrhCat1.LabelTip = "";
            this.SrhCat1.Location = new System.Drawing.Point(13, 198);
            this.SrhCat1.MaxLength = 256;
            this.SrhCat1.Name = "SrhCat1";
            this.SrhCat1.RelatedLabel = null;
            this.SrhCat1.SaveInField = "";
            this.SrhCat1.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat1.SearchCondition = "";
            this.SrhCat1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat1.Size = new System.Drawing.Size(305, 24);
            this.SrhCat1.TabIndex = 50;
            this.SrhCat1.Text = "+ValueEquation";
            this.SrhCat1.TextEditorWidth = 112;
            this.SrhCat1.Value = "";
            this.SrhCat1.ValueEquation = "";
            this.SrhCat1.Word = "";
            // 
            // obdavoLabel8
            // 
            this.obdavoLabel8.Id = "Category1";
            this.obdavoLabel8.Location = new System.Drawing.Point(7, 130);
            this.obdavoLabel8.Name = "obdavoLabel8";
            this.obdavoLabel8.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel8.TabIndex = 47;
            this.obdavoLabel8.Text = "Category1";
            this.obdavoLabel8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel8.Word = "Category1";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "Project";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(13, 105);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(305, 24);
            this.SrhProject.TabIndex = 53;
            this.SrhProject.Text = "+ValueEquation";
            this.SrhProject.TextEditorWidth = 112;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "Branch";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(13, 151);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(305, 24);
            this.SrhBranch.TabIndex = 44;
            this.SrhBranch.Text = "+ValueEquation";
            this.SrhBranch.TextEditorWidth = 112;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // obdavoLabel9
            // 
            this.obdavoLabel9.Id = "Category";
            this.obdavoLabel9.Location = new System.Drawing.Point(7, 37);
            this.obdavoLabel9.Name = "obdavoLabel9";
            this.obdavoLabel9.Size = new System.Drawing.Size(239, 21);
            this.obdavoLabel9.TabIndex = 46;
            this.obdavoLabel9.Text = "Category";
            this.obdavoLabel9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel9.Word = "Category";
            // 
            // SrhCost
            // 
            this.SrhCost.ClearOnNew = true;
            this.SrhCost.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCost.DefaultValue = "";
            this.SrhCost.Id = "CostCenter";
            this.SrhCost.IsNeeded = false;
            this.SrhCost.IsUnique = false;
            this.SrhCost.LabelAreaWidthTemplate = "";
            this.SrhCost.LabelTip = "";
            this.SrhCost.Location = new System.Drawing.Point(13, 58);
            this.SrhCost.MaxLength = 256;
            this.SrhCost.Name = "SrhCost";
            this.SrhCost.RelatedLabel = null;
            this.SrhCost.SaveInField = "";
            this.SrhCost.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhCost.SearchCondition = "";
            this.SrhCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCost.Size = new System.Drawing.Size(305, 24);
            this.SrhCost.TabIndex = 45;
            this.SrhCost.Text = "+ValueEquation";
            this.SrhCost.TextEditorWidth = 112;
            this.SrhCost.Value = "";
            this.SrhCost.ValueEquation = "";
            this.SrhCost.Word = "";
            // 
            // RpOutOfStockPeriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1407, 1042);
            this.LoadEnteries = false;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MinimumSize = new System.Drawing.Size(1405, 991);
            this.Name = "RpOutOfStockPeriod";
            this.Text = "RpOutOfStockPeriod";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.Word = "OutOfStockPeriod";
            this.FormReady += new System.EventHandler(this.RpOutOfStockPeriod_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.RpOutOfStockPeriod_ReportWillBeLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RpOutOfStockPeriod_FormClosed);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvExtraFields)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
