namespace Dalratra.Forms.DataEntry.HR
{
    partial class HRSalariesCalculationTypes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NmbCardNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.GrDE = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvExtras = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.TgDE = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.separator2 = new Elegant.Ui.Separator();
            this.TgInsurance = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrInsurance = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvInsurance = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator1 = new Elegant.Ui.Separator();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrDE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvExtras)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrInsurance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvInsurance)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(801, 498);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(707, 498);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(613, 498);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(519, 498);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(425, 498);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(331, 498);
            // 
            // NmbCardNumber
            // 
            this.NmbCardNumber.ActivateAltAction = false;
            this.NmbCardNumber.AllowNegative = true;
            this.NmbCardNumber.AllowPart = true;
            this.NmbCardNumber.AutoNumber = true;
            this.NmbCardNumber.CharsList = "";
            this.NmbCardNumber.ClearOnNew = true;
            this.NmbCardNumber.DefaultValue = 0D;
            this.NmbCardNumber.FormatCostom = "#;";
            this.NmbCardNumber.FormatType = Dalratra.IFormatetype.Custom;
            this.NmbCardNumber.Id = "H.R.BankSetNumber";
            this.NmbCardNumber.IsNeeded = true;
            this.NmbCardNumber.IsUnique = true;
            this.NmbCardNumber.LabelAreaWidthTemplate = "حسابت.جاری";
            this.NmbCardNumber.LabelText = "شماره کارت";
            this.NmbCardNumber.LabelTip = "";
            this.NmbCardNumber.Location = new System.Drawing.Point(10, 9);
            this.NmbCardNumber.MaxLength = 256;
            this.NmbCardNumber.Name = "NmbCardNumber";
            this.NmbCardNumber.RelatedLabel = null;
            this.NmbCardNumber.ReserveWord = "";
            this.NmbCardNumber.SaveInField = "cardNumber";
            this.NmbCardNumber.Size = new System.Drawing.Size(219, 21);
            this.NmbCardNumber.TabIndex = 6;
            this.NmbCardNumber.TextEditorWidth = 144;
            this.NmbCardNumber.UseGroupStartNumber = false;
            this.NmbCardNumber.Value = 0D;
            this.NmbCardNumber.ValueEquation = "";
            this.NmbCardNumber.Word = "شماره کارت";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "H.R.finaltitle";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = "حسابت.جاری";
            this.xtrDataText2.LabelText = "بانک واریز";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(405, 37);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "FinalBankTitle";
            this.xtrDataText2.Size = new System.Drawing.Size(355, 21);
            this.xtrDataText2.TabIndex = 8;
            this.xtrDataText2.TextEditorWidth = 250;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "بانک واریز";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "H.R.bankTitle";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "حسابت.جاری";
            this.xtrDataText1.LabelText = "نام و نام خانوادگی";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 37);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "name";
            this.xtrDataText1.Size = new System.Drawing.Size(355, 21);
            this.xtrDataText1.TabIndex = 7;
            this.xtrDataText1.TextEditorWidth = 250;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "نام و نام خانوادگی";
            // 
            // GrDE
            // 
            this.GrDE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrDE.BackColor = System.Drawing.Color.Transparent;
            this.GrDE.Controls.Add(this.TvExtras);
            this.GrDE.Location = new System.Drawing.Point(157, 65);
            this.GrDE.Name = "grd";
            this.GrDE.RelatedControl = null;
            this.GrDE.ReplasmentLabel = "";
            this.GrDE.Size = new System.Drawing.Size(732, 430);
            this.GrDE.TabIndex = 38;
            this.GrDE.TabStop = false;
            this.GrDE.Text = "پرداخت های جاری";
            this.GrDE.Word = "پرداخت های جاری";
            // 
            // TvExtras
            // 
            this.TvExtras.AfectRowSaveEvent = false;
            this.TvExtras.AllowAddRows = true;
            this.TvExtras.AllowDeleteRows = true;
            this.TvExtras.AllowRemoveSeparateCol = true;
            this.TvExtras.AllowUserToSortData = true;
            this.TvExtras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvExtras.AutoLoadData = true;
            this.TvExtras.AutoRecalculate = true;
            this.TvExtras.AutoSaveData = true;
            this.TvExtras.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvExtras.BackColorOddRows = System.Drawing.Color.White;
            this.TvExtras.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Bordered;
            this.TvExtras.ClearOnNew = true;
            this.TvExtras.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvExtras.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvExtras.CurrencyField = "";
            this.TvExtras.CustomShowSource = "";
            this.TvExtras.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvExtras.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvExtras.Header.Height = 20;
            this.TvExtras.IsNeeded = false;
            this.TvExtras.Location = new System.Drawing.Point(6, 20);
            this.TvExtras.MainField = "IdBasicPayTyp";
            this.TvExtras.MinRowsCount = 100;
            this.TvExtras.Name = "tv";
            this.TvExtras.NeedToSetChange = true;
            this.TvExtras.ProcessEnter = false;
            this.TvExtras.ProcessTab = false;
            this.TvExtras.RecordGuideField = "";
            this.TvExtras.SaveinTable = "XtraPersonPayTypes";
            this.TvExtras.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRange;
            this.TvExtras.ShowControlsInAllCells = false;
            this.TvExtras.ShowNumbers = true;
            this.TvExtras.Size = new System.Drawing.Size(720, 404);
            this.TvExtras.TabIndex = 0;
            this.TvExtras.UniqueRowKey = false;
            this.TvExtras.UseProgramStyle = true;
            this.TvExtras.WindowKey = "";
            this.TvExtras.Word = "";
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.TgDE);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.TgInsurance);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Id = "toolBox";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(10, 65);
            this.obdavoNavigationBar1.Name = "toolBox";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(144, 371);
            this.obdavoNavigationBar1.TabIndex = 39;
            this.obdavoNavigationBar1.Text = "toolBox";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "separator5";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(140, 5);
            this.separator5.TabIndex = 8;
            // 
            // TgDE
            // 
            this.TgDE.Id = "tglbtDE";
            this.TgDE.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("POSS", global::Dalratra.Properties.Resources.POSS)});
            this.TgDE.Location = new System.Drawing.Point(2, 9);
            this.TgDE.MyGroupBox = this.GrDE;
            this.TgDE.Name = "tglbtDE";
            this.TgDE.Pressed = true;
            this.TgDE.RadioGroupName = "toolBox";
            this.TgDE.Size = new System.Drawing.Size(140, 28);
            this.TgDE.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("POSS", global::Dalratra.Properties.Resources.POSS)});
            this.TgDE.TabIndex = 0;
            this.TgDE.Text = "مزایا / عیدی / کسورات ";
            this.TgDE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TgDE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TgDE.Word = "مزایا / عیدی / کسورات ";
            // 
            // separator2
            // 
            this.separator2.Id = "separator2";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(140, 5);
            this.separator2.TabIndex = 2;
            // 
            // TgInsurance
            // 
            this.TgInsurance.Id = "tglbtInsurance";
            this.TgInsurance.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("POSS", global::Dalratra.Properties.Resources.POSS)});
            this.TgInsurance.Location = new System.Drawing.Point(2, 46);
            this.TgInsurance.MyGroupBox = this.GrInsurance;
            this.TgInsurance.Name = "tglbtInsurance";
            this.TgInsurance.RadioGroupName = "toolBox";
            this.TgInsurance.Size = new System.Drawing.Size(140, 28);
            this.TgInsurance.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("POSS", global::Dalratra.Properties.Resources.POSS)});
            this.TgInsurance.TabIndex = 9;
            this.TgInsurance.Text = "بیمه";
            this.TgInsurance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TgInsurance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TgInsurance.Word = "بیمه";
            // 
            // GrInsurance
            // 
            this.GrInsurance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrInsurance.BackColor = System.Drawing.Color.Transparent;
            this.GrInsurance.Controls.Add(this.TvInsurance);
            this.GrInsurance.Location = new System.Drawing.Point(157, 65);
            this.GrInsurance.Name = "gbmaziyayejari";
            this.GrInsurance.RelatedControl = null;
            this.GrInsurance.ReplasmentLabel = "";
            this.GrInsurance.Size = new System.Drawing.Size(732, 430);
            this.GrInsurance.TabIndex = 83;
            this.GrInsurance.TabStop = false;
            this.GrInsurance.Text = "بیمه";
            this.GrInsurance.Visible = false;
            this.GrInsurance.Word = "بیمه";
            // 
            // TvInsurance
            // 
            this.TvInsurance.AfectRowSaveEvent = false;
            this.TvInsurance.AllowAddRows = true;
            this.TvInsurance.AllowDeleteRows = true;
            this.TvInsurance.AllowRemoveSeparateCol = true;
            this.TvInsurance.AllowUserToSortData = true;
            this.TvInsurance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvInsurance.AutoLoadData = true;
            this.TvInsurance.AutoRecalculate = true;
            this.TvInsurance.AutoSaveData = true;
            this.TvInsurance.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvInsurance.BackColorOddRows = System.Drawing.Color.White;
            this.TvInsurance.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Bordered;
            this.TvInsurance.ClearOnNew = true;
            this.TvInsurance.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvInsurance.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvInsurance.CurrencyField = "";
            this.TvInsurance.CustomShowSource = "";
            this.TvInsurance.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvInsurance.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvInsurance.Header.Height = 20;
            this.TvInsurance.IsNeeded = false;
            this.TvInsurance.Location = new System.Drawing.Point(6, 20);
            this.TvInsurance.MainField = "IdBasicPayTyp";
            this.TvInsurance.MinRowsCount = 100;
            this.TvInsurance.Name = "tv";
            this.TvInsurance.NeedToSetChange = true;
            this.TvInsurance.ProcessEnter = false;
            this.TvInsurance.ProcessTab = false;
            this.TvInsurance.RecordGuideField = "";
            this.TvInsurance.SaveinTable = "XtraPersonPayTypes";
            this.TvInsurance.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRange;
            this.TvInsurance.ShowControlsInAllCells = false;
            this.TvInsurance.ShowNumbers = true;
            this.TvInsurance.Size = new System.Drawing.Size(720, 404);
            this.TvInsurance.TabIndex = 0;
            this.TvInsurance.UniqueRowKey = false;
            this.TvInsurance.UseProgramStyle = true;
            this.TvInsurance.WindowKey = "";
            this.TvInsurance.Word = "";
            // 
            // separator1
            // 
            this.separator1.Id = "separator1";
            this.separator1.Location = new System.Drawing.Point(2, 76);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(140, 5);
            this.separator1.TabIndex = 10;
            // 
            // HRSalariesCalculationTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 528);
            this.Controls.Add(this.GrInsurance);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.NmbCardNumber);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.GrDE);
            this.Name = "HRSalariesCalculationTypes";
            this.SaveInTable = "XtraSalariesByWorkType";
            this.Text = "تعیین کارمندان نوع کارکرد";
            this.Word = "تعیین کارمندان نوع کارکرد";
            this.DataUpdateSuccessfully += new System.EventHandler(this.HRSalariesCalculationTypes_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.HRSalariesCalculationTypes_DataInsertedSuccessfully);
            this.FormLoaded += new System.EventHandler(this.HRSalariesCalculationTypes_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.HRSalariesCalculationTypes_FormWillBeLoad);
            this.Controls.SetChildIndex(this.GrDE, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.NmbCardNumber, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.GrInsurance, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrDE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvExtras)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrInsurance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvInsurance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbCardNumber;
        
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrDE;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvExtras;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TgDE;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TgInsurance;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrInsurance;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvInsurance;
    }
}
