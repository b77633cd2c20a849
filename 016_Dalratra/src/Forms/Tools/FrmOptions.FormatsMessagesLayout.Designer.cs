namespace Dalratra.Forms.Tools
{
    public partial class FrmOptions : Dalratra.Controls.Forms.XtrForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dalratra.Forms.Tools.FrmOptions));
            this.ChkCollectRealValues.TabIndex = 43;
            this.ChkCollectRealValues.Text = "轉入數值型態";
            this.ChkCollectRealValues.Word = "轉入數值型態";
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.NmbImageSize);
            this.obdavoGroupBox2.Controls.Add(this.CmbCardPic);
            this.obdavoGroupBox2.Controls.Add(this.CmbPrintigsPic);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(326, 96);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(282, 109);
            this.obdavoGroupBox2.TabIndex = 42;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = "頭像/相片大小";
            this.obdavoGroupBox2.Word = "頭像/相片大小";
            // 
            // NmbImageSize
            // 
            this.NmbImageSize.AllowPart = true;
            this.NmbImageSize.AutoNumber = false;
            this.NmbImageSize.CaptionLenght = 18;
            this.NmbImageSize.CaptionWidth = 125;
            this.NmbImageSize.ClearOnNew = false;
            this.NmbImageSize.Formatetype = Dalratra.IFormatetype.Custom;
            this.NmbImageSize.Id = "k5eF4q9txTMaHac7r";
            this.NmbImageSize.IsNeeded = false;
            this.NmbImageSize.IsUnique = false;
            this.NmbImageSize.LabelAreaWidthTemplate = "一二";
            this.NmbImageSize.LabelText = "DPI";
            this.NmbImageSize.LabelTip = "";
            this.NmbImageSize.Location = new System.Drawing.Point(15, 79);
            this.NmbImageSize.MaxLength = 256;
            this.NmbImageSize.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbImageSize.MinLength = 0;
            this.NmbImageSize.Name = "NmbImageSize";
            this.NmbImageSize.Number = ((double)(0D));
            this.NmbImageSize.NumberCustomFormat = "##,#0.##;(##,#0.##);; ";
            this.NmbImageSize.PassChar = '\0';
            this.NmbImageSize.RelatedLabel = null;
            this.NmbImageSize.ReserveWord = "";
            this.NmbImageSize.SaveInField = "";
            this.NmbImageSize.Size = new System.Drawing.Size(258, 21);
            this.NmbImageSize.TabIndex = 41;
            this.NmbImageSize.Text = "0";
            this.NmbImageSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbImageSize.TextEditorWidth = 147;
            this.NmbImageSize.Value = "0";
            this.NmbImageSize.Word = "DPI";
            // 
            // CmbCardPic
            // 
            this.CmbCardPic.CharsList = "";
            this.CmbCardPic.ClearOnNew = false;
            this.CmbCardPic.DataValue = null;
            this.CmbCardPic.DefaultValue = null;
            this.CmbCardPic.DisplayMemberIsTerm = false;
            this.CmbCardPic.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCardPic.DroppedDown = false;
            this.CmbCardPic.Editable = false;
            this.CmbCardPic.FormatInfo = null;
            this.CmbCardPic.FormatString = "";
            this.CmbCardPic.FormattingEnabled = false;
            this.CmbCardPic.Id = "9FmuQSdEciC1Pj7T6";
            this.CmbCardPic.IsNeeded = false;
            this.CmbCardPic.LabelAreaWidthTemplate = "一二";
            this.CmbCardPic.LabelText = "卡片相片源";
            this.CmbCardPic.Location = new System.Drawing.Point(14, 20);
            this.CmbCardPic.Name = "CmbCardPic";
            this.CmbCardPic.OrderField = "";
            this.CmbCardPic.ReserveWord = "";
            this.CmbCardPic.SaveInField = "";
            this.CmbCardPic.SearchCondition = "";
            this.CmbCardPic.Size = new System.Drawing.Size(258, 21);
            this.CmbCardPic.Sorted = false;
            this.CmbCardPic.SourceStatement = "";
            this.CmbCardPic.TabIndex = 40;
            this.CmbCardPic.TextEditorWidth = 134;
            this.CmbCardPic.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbCardPic.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCardPic.Word = "卡片相片源";
            // 
            // CmbPrintigsPic
            // 
            this.CmbPrintigsPic.CharsList = "";
            this.CmbPrintigsPic.ClearOnNew = false;
            this.CmbPrintigsPic.DataValue = null;
            this.CmbPrintigsPic.DefaultValue = null;
            this.CmbPrintigsPic.DisplayMemberIsTerm = false;
            this.CmbPrintigsPic.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrintigsPic.DroppedDown = false;
            this.CmbPrintigsPic.Editable = false;
            this.CmbPrintigsPic.FormatInfo = null;
            this.CmbPrintigsPic.FormatString = "";
            this.CmbPrintigsPic.FormattingEnabled = false;
            this.CmbPrintigsPic.Id = "i5fHXP0MsKcgf3Xrj";
            this.CmbPrintigsPic.IsNeeded = false;
            this.CmbPrintigsPic.LabelAreaWidthTemplate = "一二";
            this.CmbPrintigsPic.LabelText = "簽印段相片源";
            this.CmbPrintigsPic.Location = new System.Drawing.Point(14, 50);
            this.CmbPrintigsPic.Name = "CmbPrintigsPic";
            this.CmbPrintigsPic.OrderField = "";
            this.CmbPrintigsPic.ReserveWord = "";
            this.CmbPrintigsPic.SaveInField = "";
            this.CmbPrintigsPic.SearchCondition = "";
            this.CmbPrintigsPic.Size = new System.Drawing.Size(258, 21);
            this.CmbPrintigsPic.Sorted = false;
            this.CmbPrintigsPic.SourceStatement = "";
            this.CmbPrintigsPic.TabIndex = 40;
            this.CmbPrintigsPic.TextEditorWidth = 134;
            this.CmbPrintigsPic.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPrintigsPic.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPrintigsPic.Word = "簽印段相片源";
            // 
            // CRDate
            // 
            this.CRDate.CharsList = "";
            this.CRDate.ClearOnNew = false;
            this.CRDate.DataValue = null;
            this.CRDate.DefaultValue = null;
            this.CRDate.DisplayMemberIsTerm = false;
            this.CRDate.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CRDate.DroppedDown = false;
            this.CRDate.Editable = false;
            this.CRDate.FormatInfo = null;
            this.CRDate.FormatString = "";
            this.CRDate.FormattingEnabled = false;
            this.CRDate.Id = "mfRcGD1eJDhCpfnj8";
            this.CRDate.IsNeeded = false;
            this.CRDate.LabelAreaWidthTemplate = "一二";
            this.CRDate.LabelText = "數據更新時間";
            this.CRDate.Location = new System.Drawing.Point(26, 184);
            this.CRDate.Name = "CRDate";
            this.CRDate.OrderField = "";
            this.CRDate.ReserveWord = "";
            this.CRDate.SaveInField = "#";
            this.CRDate.SearchCondition = "";
            this.CRDate.Size = new System.Drawing.Size(291, 21);
            this.CRDate.Sorted = false;
            this.CRDate.SourceStatement = "";
            this.CRDate.TabIndex = 6;
            this.CRDate.TextEditorWidth = 272;
            this.CRDate.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CRDate.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CRDate.Word = "數據更新時間";
            this.CRDate.SelectedIndexChanged += new System.EventHandler(this.CRDate_SelectedIndexChanged);
            // 
            // CNDate
            // 
            this.CNDate.CharsList = "";
            this.CNDate.ClearOnNew = false;
            this.CNDate.DataValue = null;
            this.CNDate.DefaultValue = null;
            this.CNDate.DisplayMemberIsTerm = false;
            this.CNDate.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CNDate.DroppedDown = false;
            this.CNDate.Editable = false;
            this.CNDate.FormatInfo = null;
            this.CNDate.FormatString = "";
            this.CNDate.FormattingEnabled = false;
            this.CNDate.Id = "PbItL2mf5OEnZTDj6";
            this.CNDate.IsNeeded = false;
            this.CNDate.LabelAreaWidthTemplate = "一二";
            this.CNDate.LabelText = "數據歸檔時間";
            this.CNDate.Location = new System.Drawing.Point(26, 154);
            this.CNDate.Name = "CNDate";
            this.CNDate.OrderField = "";
            this.CNDate.ReserveWord = "";
            this.CNDate.SaveInField = "$";
            this.CNDate.SearchCondition = "";
            this.CNDate.Size = new System.Drawing.Size(291, 21);
            this.CNDate.Sorted = false;
            this.CNDate.SourceStatement = "";
            this.CNDate.TabIndex = 5;
            this.CNDate.TextEditorWidth = 272;
            this.CNDate.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CNDate.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CNDate.Word = "數據歸檔時間";
            this.CNDate.SelectedIndexChanged += new System.EventHandler(this.CNDate_SelectedIndexChanged);
            // 
            // TxRF
            // 
            this.TxRF.ActivateAltAction = false;
            this.TxRF.CharsList = "";
            this.TxRF.ClearOnNew = true;
            this.TxRF.Id = "smsugi7N30AexzAd5";
            this.TxRF.IsNeeded = false;
            this.TxRF.IsUnique = false;
            this.TxRF.LabelAreaWidthTemplate = "";
            this.TxRF.LabelTip = "";
            this.TxRF.Location = new System.Drawing.Point(123, 96);
            this.TxRF.MaxLength = 256;
            this.TxRF.Name = "TxRF";
            this.TxRF.RelatedLabel = null;
            this.TxRF.ReserveWord = "";
            this.TxRF.SaveInField = "";
            this.TxRF.Size = new System.Drawing.Size(164, 21);
            this.TxRF.TabIndex = 47;
            this.TxRF.TextEditorWidth = 158;
            this.TxRF.ValueEquation = "";
            this.TxRF.Visible = false;
            this.TxRF.Word = "";
            // 
            // TxQF
            // 
            this.TxQF.ActivateAltAction = false;
            this.TxQF.CharsList = "";
            this.TxQF.ClearOnNew = true;
            this.TxQF.Id = "HmTtV9f8AV52BTJW7";
            this.TxQF.IsNeeded = false;
            this.TxQF.IsUnique = false;
            this.TxQF.LabelAreaWidthTemplate = "";
            this.TxQF.LabelTip = "";
            this.TxQF.Location = new System.Drawing.Point(123, 69);
            this.TxQF.MaxLength = 256;
            this.TxQF.Name = "TxQF";
            this.TxQF.RelatedLabel = null;
            this.TxQF.ReserveWord = "";
            this.TxQF.SaveInField = "";
            this.TxQF.Size = new System.Drawing.Size(164, 21);
            this.TxQF.TabIndex = 47;
            this.TxQF.TextEditorWidth = 158;
            this.TxQF.ValueEquation = "";
            this.TxQF.Visible = false;
            this.TxQF.Word = "";
            // 
            // TxVF
            // 
            this.TxVF.ActivateAltAction = false;
            this.TxVF.CharsList = "";
            this.TxVF.ClearOnNew = true;
            this.TxVF.Id = "tPim974CY9sxwwWF8";
            this.TxVF.IsNeeded = false;
            this.TxVF.IsUnique = false;
            this.TxVF.LabelAreaWidthTemplate = "";
            this.TxVF.LabelTip = "";
            this.TxVF.Location = new System.Drawing.Point(123, 42);
            this.TxVF.MaxLength = 256;
            this.TxVF.Name = "TxVF";
            this.TxVF.RelatedLabel = null;
            this.TxVF.ReserveWord = "";
            this.TxVF.SaveInField = "";
            this.TxVF.Size = new System.Drawing.Size(164, 21);
            this.TxVF.TabIndex = 47;
            this.TxVF.TextEditorWidth = 158;
            this.TxVF.ValueEquation = "";
            this.TxVF.Visible = false;
            this.TxVF.Word = "";
            // 
            // TxRFrmt
            // 
            this.TxRFrmt.AllowPart = true;
            this.TxRFrmt.AutoNumber = false;
            this.TxRFrmt.CaptionLenght = 18;
            this.TxRFrmt.CaptionWidth = 125;
            this.TxRFrmt.ClearOnNew = false;
            this.TxRFrmt.Formatetype = Dalratra.IFormatetype.Custom;
            this.TxRFrmt.Id = "vhKcHjGpMG9XuLTo7";
            this.TxRFrmt.IsNeeded = false;
            this.TxRFrmt.IsUnique = false;
            this.TxRFrmt.LabelAreaWidthTemplate = "一二";
            this.TxRFrmt.LabelTip = "";
            this.TxRFrmt.Location = new System.Drawing.Point(18, 96);
            this.TxRFrmt.MaxLength = 256;
            this.TxRFrmt.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxRFrmt.MinLength = 0;
            this.TxRFrmt.Name = "TxRFrmt";
            this.TxRFrmt.Number = ((double)(0D));
            this.TxRFrmt.NumberCustomFormat = "##,#0.##;(##,#0.##);; ";
            this.TxRFrmt.PassChar = '\0';
            this.TxRFrmt.RelatedLabel = null;
            this.TxRFrmt.ReserveWord = "";
            this.TxRFrmt.SaveInField = "";
            this.TxRFrmt.Size = new System.Drawing.Size(269, 21);
            this.TxRFrmt.TabIndex = 1;
            this.TxRFrmt.Text = "0";
            this.TxRFrmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxRFrmt.TextEditorWidth = 158;
            this.TxRFrmt.Value = "0";
            this.TxRFrmt.Word = "R.F.Format";
            // 
            // TxQFrmt
            // 
            this.TxQFrmt.AllowPart = true;
            this.TxQFrmt.AutoNumber = false;
            this.TxQFrmt.CaptionLenght = 18;
            this.TxQFrmt.CaptionWidth = 125;
            this.TxQFrmt.ClearOnNew = false;
            this.TxQFrmt.Formatetype = Dalratra.IFormatetype.Custom;
            this.TxQFrmt.Id = "or9RWCxypZfkhuqGP";
            this.TxQFrmt.IsNeeded = false;
            this.TxQFrmt.IsUnique = false;
            this.TxQFrmt.LabelAreaWidthTemplate = "一二";
            this.TxQFrmt.LabelTip = "";
            this.TxQFrmt.Location = new System.Drawing.Point(18, 69);
            this.TxQFrmt.MaxLength = 256;
            this.TxQFrmt.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxQFrmt.MinLength = 0;
            this.TxQFrmt.Name = "TxQFrmt";
            this.TxQFrmt.Number = ((double)(0D));
            this.TxQFrmt.NumberCustomFormat = "##,#0.##;(##,#0.##);; ";
            this.TxQFrmt.PassChar = '\0';
            this.TxQFrmt.RelatedLabel = null;
            this.TxQFrmt.ReserveWord = "";
            this.TxQFrmt.SaveInField = "";
            this.TxQFrmt.Size = new System.Drawing.Size(269, 21);
            this.TxQFrmt.TabIndex = 1;
            this.TxQFrmt.Text = "0";
            this.TxQFrmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxQFrmt.TextEditorWidth = 158;
            this.TxQFrmt.Value = "0";
            this.TxQFrmt.Word = "Q.F.Format";
            // 
            // TxVFrmt
            // 
            this.TxVFrmt.AllowPart = true;
            this.TxVFrmt.AutoNumber = false;
            this.TxVFrmt.CaptionLenght = 18;
            this.TxVFrmt.CaptionWidth = 125;
            this.TxVFrmt.ClearOnNew = false;
            this.TxVFrmt.Formatetype = Dalratra.IFormatetype.Custom;
            this.TxVFrmt.Id = "Jti6sGDlrbDhyjHOB";
            this.TxVFrmt.IsNeeded = false;
            this.TxVFrmt.IsUnique = false;
            this.TxVFrmt.LabelAreaWidthTemplate = "一二";
            this.TxVFrmt.LabelTip = "";
            this.TxVFrmt.Location = new System.Drawing.Point(18, 42);
            this.TxVFrmt.MaxLength = 256;
            this.TxVFrmt.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxVFrmt.MinLength = 0;
            this.TxVFrmt.Name = "TxVFrmt";
            this.TxVFrmt.Number = ((double)(0D));
            this.TxVFrmt.NumberCustomFormat = "##,#0.##;(##,#0.##);; ";
            this.TxVFrmt.PassChar = '\0';
            this.TxVFrmt.RelatedLabel = null;
            this.TxVFrmt.ReserveWord = "";
            this.TxVFrmt.SaveInField = "";
            this.TxVFrmt.Size = new System.Drawing.Size(269, 21);
            this.TxVFrmt.TabIndex = 0;
            this.TxVFrmt.Text = "0";
            this.TxVFrmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxVFrmt.TextEditorWidth = 158;
            this.TxVFrmt.Value = "0";
            this.TxVFrmt.Word = "V.F.Format";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.xDcTD);
            this.obdavoGroupBox1.Controls.Add(this.xDcTL);
            this.obdavoGroupBox1.Controls.Add(this.xDcTS);
            this.obdavoGroupBox1.Controls.Add(this.xDcPD);
            this.obdavoGroupBox1.Controls.Add(this.TxCompactBarcodeLeft);
            this.obdavoGroupBox1.Controls.Add(this.TxBalanceLeft);
            this.obdavoGroupBox1.Controls.Add(this.xDcPL);
            this.obdavoGroupBox1.Controls.Add(this.xDcPS);
            this.obdavoGroupBox1.Controls.Add(this.xDcQD);
            this.obdavoGroupBox1.Controls.Add(this.xDcQL);
            this.obdavoGroupBox1.Controls.Add(this.xDcQS);
            this.obdavoGroupBox1.Controls.Add(this.obdavoLabel4);
            this.obdavoGroupBox1.Controls.Add(this.obdavoLabel23);
            this.obdavoGroupBox1.Controls.Add(this.obdavoLabel3);
            this.obdavoGroupBox1.Controls.Add(this.xDCxBL);
            this.obdavoGroupBox1.Controls.Add(this.obdavoLabel22);
            this.obdavoGroupBox1.Controls.Add(this.xDcBL);
            this.obdavoGroupBox1.Controls.Add(this.xDCxBS);
            this.obdavoGroupBox1.Controls.Add(this.obdavoLabel2);
            this.obdavoGroupBox1.Controls.Add(this.xDcBS);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(7, 205);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(606, 232);
            this.obdavoGroupBox1.TabIndex = 4;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "流程清單 在各流程中自動顯示';'分隔開的部份，框則是各欄位橫向字元寬度";
            this.obdavoGroupBox1.Word = "流程清單 在各流程中自動顯示';'分隔開的部份，框則是各欄位橫向字元寬度";
            // 
            // xDcTD
            // 
            this.xDcTD.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDcTD.EditorImage = null;
            this.xDcTD.Id = "3PBoxqfx7sF92oqsq";
            this.xDcTD.LabelAreaWidthTemplate = "";
            this.xDcTD.Location = new System.Drawing.Point(361, 135);
            this.xDcTD.Name = "xDcTD";
            this.xDcTD.Size = new System.Drawing.Size(114, 21);
            this.xDcTD.TabIndex = 10;
            this.xDcTD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDcTD.TextEditorWidth = 91;
            this.xDcTD.Word = "";
            // 
            // xDcTL
            // 
            this.xDcTL.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDcTL.EditorImage = null;
            this.xDcTL.Id = "wtRNcXYNdpPgb5fED";
            this.xDcTL.LabelAreaWidthTemplate = "";
            this.xDcTL.Location = new System.Drawing.Point(235, 135);
            this.xDcTL.Name = "xDcTL";
            this.xDcTL.Size = new System.Drawing.Size(114, 21);
            this.xDcTL.TabIndex = 9;
            this.xDcTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDcTL.TextEditorWidth = 91;
            this.xDcTL.Word = "";
            // 
            // xDcTS
            // 
            this.xDcTS.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDcTS.EditorImage = null;
            this.xDcTS.Id = "opS5g8aWu9oJkh35r";
            this.xDcTS.LabelAreaWidthTemplate = "登記(續)";
            this.xDcTS.LabelText = "受理(續)";
            this.xDcTS.Location = new System.Drawing.Point(19, 135);
            this.xDcTS.Name = "xDcTS";
            this.xDcTS.Size = new System.Drawing.Size(202, 21);
            this.xDcTS.TabIndex = 8;
            this.xDcTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDcTS.TextEditorWidth = 92;
            this.xDcTS.Word = "受理(續)";
            // 
            // xDcPD
            // 
            this.xDcPD.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDcPD.EditorImage = null;
            this.xDcPD.Id = "GKY3kv6YwlA6tJUL4";
            this.xDcPD.LabelAreaWidthTemplate = "";
            this.xDcPD.Location = new System.Drawing.Point(361, 109);
            this.xDcPD.Name = "xDcPD";
            this.xDcPD.Size = new System.Drawing.Size(114, 21);
            this.xDcPD.TabIndex = 7;
            this.xDcPD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDcPD.TextEditorWidth = 91;
            this.xDcPD.Word = "";
            // 
            // TxCompactBarcodeLeft
            // 
            this.TxCompactBarcodeLeft.CaptionLenght = 18;
            this.TxCompactBarcodeLeft.CaptionWidth = 125;
            this.TxCompactBarcodeLeft.Id = "9vKYsyQNJ23mRKcxp";
            this.TxCompactBarcodeLeft.IsNeeded = false;
            this.TxCompactBarcodeLeft.IsUnique = false;
            this.TxCompactBarcodeLeft.LabelAreaWidthTemplate = "受理(續)";
            this.TxCompactBarcodeLeft.LabelText = "簡碼";
            this.TxCompactBarcodeLeft.LabelTip = "";
            this.TxCompactBarcodeLeft.Location = new System.Drawing.Point(18, 161);
            this.TxCompactBarcodeLeft.MaxLength = 256;
            this.TxCompactBarcodeLeft.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCompactBarcodeLeft.MinLength = 0;
            this.TxCompactBarcodeLeft.Name = "TxCompactBarcodeLeft";
            this.TxCompactBarcodeLeft.PassChar = '\0';
            this.TxCompactBarcodeLeft.RelatedLabel = null;
            this.TxCompactBarcodeLeft.SaveInField = "";
            this.TxCompactBarcodeLeft.Size = new System.Drawing.Size(339, 21);
            this.TxCompactBarcodeLeft.TabIndex = 2;
            this.TxCompactBarcodeLeft.Text = "0";
            this.TxCompactBarcodeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxCompactBarcodeLeft.TextEditorWidth = 222;
            this.TxCompactBarcodeLeft.Value = "0";
            this.TxCompactBarcodeLeft.Word = "簡碼";
            // 
            // TxBalanceLeft
            // 
            this.TxBalanceLeft.CaptionLenght = 18;
            this.TxBalanceLeft.CaptionWidth = 125;
            this.TxBalanceLeft.Id = "SDCU6kewsIrRG5fXm";
            this.TxBalanceLeft.IsNeeded = false;
            this.TxBalanceLeft.IsUnique = false;
            this.TxBalanceLeft.LabelAreaWidthTemplate = "受理(續)";
            this.TxBalanceLeft.LabelText = "結餘";
            this.TxBalanceLeft.LabelTip = "";
            this.TxBalanceLeft.Location = new System.Drawing.Point(18, 17);
            this.TxBalanceLeft.MaxLength = 256;
            this.TxBalanceLeft.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxBalanceLeft.MinLength = 0;
            this.TxBalanceLeft.Name = "TxBalanceLeft";
            this.TxBalanceLeft.PassChar = '\0';
            this.TxBalanceLeft.RelatedLabel = null;
            this.TxBalanceLeft.SaveInField = "";
            this.TxBalanceLeft.Size = new System.Drawing.Size(339, 21);
            this.TxBalanceLeft.TabIndex = 2;
            this.TxBalanceLeft.Text = "0";
            this.TxBalanceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxBalanceLeft.TextEditorWidth = 222;
            this.TxBalanceLeft.Value = "0";
            this.TxBalanceLeft.Word = "結餘";
            // 
            // xDcPL
            // 
            this.xDcPL.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDcPL.EditorImage = null;
            this.xDcPL.Id = "72dzm474wgL7xqhdC";
            this.xDcPL.LabelAreaWidthTemplate = "";
            this.xDcPL.Location = new System.Drawing.Point(235, 109);
            this.xDcPL.Name = "xDcPL";
            this.xDcPL.Size = new System.Drawing.Size(114, 21);
            this.xDcPL.TabIndex = 6;
            this.xDcPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDcPL.TextEditorWidth = 91;
            this.xDcPL.Word = "";
            // 
            // xDcPS
            // 
            this.xDcPS.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDcPS.EditorImage = null;
            this.xDcPS.Id = "4RcL9557nv3im3pHJ";
            this.xDcPS.LabelAreaWidthTemplate = "登記(續)";
            this.xDcPS.LabelText = "登記(續)";
            this.xDcPS.Location = new System.Drawing.Point(19, 109);
            this.xDcPS.Name = "xDcPS";
            this.xDcPS.Size = new System.Drawing.Size(202, 21);
            this.xDcPS.TabIndex = 5;
            this.xDcPS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDcPS.TextEditorWidth = 92;
            this.xDcPS.Word = "登記(續)";
            // 
            // xDcQD
            // 
            this.xDcQD.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDcQD.EditorImage = null;
            this.xDcQD.Id = "QoixxcLRFwg2LxqRc";
            this.xDcQD.LabelAreaWidthTemplate = "";
            this.xDcQD.Location = new System.Drawing.Point(361, 84);
            this.xDcQD.Name = "xDcQD";
            this.xDcQD.Size = new System.Drawing.Size(114, 21);
            this.xDcQD.TabIndex = 4;
            this.xDcQD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDcQD.TextEditorWidth = 91;
            this.xDcQD.Word = "";
            // 
            // xDcQL
            // 
            this.xDcQL.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDcQL.EditorImage = null;
            this.xDcQL.Id = "efnqMuP59kjbLq92B";
            this.xDcQL.LabelAreaWidthTemplate = "";
            this.xDcQL.Location = new System.Drawing.Point(235, 84);
            this.xDcQL.Name = "xDcQL";
            this.xDcQL.Size = new System.Drawing.Size(114, 21);
            this.xDcQL.TabIndex = 3;
            this.xDcQL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDcQL.TextEditorWidth = 91;
            this.xDcQL.Word = "";
            // 
            // xDcQS
            // 
            this.xDcQS.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDcQS.EditorImage = null;
            this.xDcQS.Id = "YHtehkFGTQSpmNYY9";
            this.xDcQS.LabelAreaWidthTemplate = "登記(續)";
            this.xDcQS.LabelText = "繳費";
            this.xDcQS.Location = new System.Drawing.Point(19, 84);
            this.xDcQS.Name = "xDcQS";
            this.xDcQS.Size = new System.Drawing.Size(202, 21);
            this.xDcQS.TabIndex = 2;
            this.xDcQS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDcQS.TextEditorWidth = 92;
            this.xDcQS.Word = "繳費";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "wHtE8kGQtAYYyTMS3";
            this.obdavoLabel4.Location = new System.Drawing.Point(360, 40);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(115, 17);
            this.obdavoLabel4.TabIndex = 3;
            this.obdavoLabel4.Text = "受理(續)";
            this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel4.Word = "受理(續)";
            // 
            // obdavoLabel23
            // 
            this.obdavoLabel23.Id = "j7koqCTJ4xfbsVxMt";
            this.obdavoLabel23.Location = new System.Drawing.Point(235, 184);
            this.obdavoLabel23.Name = "obdavoLabel23";
            this.obdavoLabel23.Size = new System.Drawing.Size(114, 17);
            this.obdavoLabel23.TabIndex = 1;
            this.obdavoLabel23.Text = "繳費";
            this.obdavoLabel23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel23.Word = "繳費";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "pr3Q59QNGhtsfpeFN";
            this.obdavoLabel3.Location = new System.Drawing.Point(234, 40);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(115, 17);
            this.obdavoLabel3.TabIndex = 1;
            this.obdavoLabel3.Text = "繳費";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "繳費";
            // 
            // xDCxBL
            // 
            this.xDCxBL.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDCxBL.EditorImage = null;
            this.xDCxBL.Id = "5eprk7ZkpENEkY6AU";
            this.xDCxBL.LabelAreaWidthTemplate = "";
            this.xDCxBL.Location = new System.Drawing.Point(235, 203);
            this.xDCxBL.Name = "xDCxBL";
            this.xDCxBL.Size = new System.Drawing.Size(114, 21);
            this.xDCxBL.TabIndex = 1;
            this.xDCxBL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDCxBL.TextEditorWidth = 91;
            this.xDCxBL.Word = "";
            // 
            // obdavoLabel22
            // 
            this.obdavoLabel22.Id = "fm8UihTxdg5zgGkSi";
            this.obdavoLabel22.Location = new System.Drawing.Point(106, 184);
            this.obdavoLabel22.Name = "obdavoLabel22";
            this.obdavoLabel22.Size = new System.Drawing.Size(115, 17);
            this.obdavoLabel22.TabIndex = 1;
            this.obdavoLabel22.Text = "白單描述";
            this.obdavoLabel22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel22.Word = "白單描述";
            // 
            // xDcBL
            // 
            this.xDcBL.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDcBL.EditorImage = null;
            this.xDcBL.Id = "StTrfacfy7TxGgG82";
            this.xDcBL.LabelAreaWidthTemplate = "";
            this.xDcBL.Location = new System.Drawing.Point(235, 59);
            this.xDcBL.Name = "xDcBL";
            this.xDcBL.Size = new System.Drawing.Size(114, 21);
            this.xDcBL.TabIndex = 1;
            this.xDcBL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDcBL.TextEditorWidth = 91;
            this.xDcBL.Word = "";
            // 
            // xDCxBS
            // 
            this.xDCxBS.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDCxBS.EditorImage = null;
            this.xDCxBS.Id = "v3yp69oQRdpHtaSf8";
            this.xDCxBS.LabelAreaWidthTemplate = "登記(續)";
            this.xDCxBS.LabelText = "登記前置";
            this.xDCxBS.Location = new System.Drawing.Point(19, 203);
            this.xDCxBS.Name = "xDCxBS";
            this.xDCxBS.Size = new System.Drawing.Size(202, 21);
            this.xDCxBS.TabIndex = 0;
            this.xDCxBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDCxBS.TextEditorWidth = 92;
            this.xDCxBS.Word = "登記前置";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "mvNqeFnqJugMowLt8";
            this.obdavoLabel2.Location = new System.Drawing.Point(104, 40);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(115, 17);
            this.obdavoLabel2.TabIndex = 1;
            this.obdavoLabel2.Text = "白單描述";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "白單描述";
            // 
            // xDcBS
            // 
            this.xDcBS.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xDcBS.EditorImage = null;
            this.xDcBS.Id = "HBXe6KudrYzCQL7xP";
            this.xDcBS.LabelAreaWidthTemplate = "登記(續)";
            this.xDcBS.LabelText = "登記前置";
            this.xDcBS.Location = new System.Drawing.Point(19, 59);
            this.xDcBS.Name = "xDcBS";
            this.xDcBS.Size = new System.Drawing.Size(202, 21);
            this.xDcBS.TabIndex = 0;
            this.xDcBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xDcBS.TextEditorWidth = 92;
            this.xDcBS.Word = "登記前置";
            // 
            // separator4
            // 
            this.separator4.Id = "nrS4JFoi9ZKTFoNTR";
            this.separator4.Location = new System.Drawing.Point(2, 76);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            this.separator4.Size = new System.Drawing.Size(152, 5);
            this.separator4.TabIndex = 7;
            // 
            // TbMessages
            // 
            this.TbMessages.Id = "jorMUl9fqFa7zuVWj";
            this.TbMessages.Location = new System.Drawing.Point(2, 83);
            this.TbMessages.MyGroupBox = this.GrMessages;
            this.TbMessages.Name = "TbMessages";
            this.TbMessages.RadioGroupName = "RadioGroupMain";
            this.TbMessages.Size = new System.Drawing.Size(152, 28);
            this.TbMessages.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("id1", ((System.Drawing.Image)(resources.GetObject("resource.Image12"))))});
            this.TbMessages.TabIndex = 8;
            this.TbMessages.Text = "訊息";
            this.TbMessages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TbMessages.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TbMessages.Word = "訊息";
            // 
            // GrMessages
            // 
            this.GrMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrMessages.BackColor = System.Drawing.Color.Transparent;
            this.GrMessages.Controls.Add(this.ChkAskEveryTime);
            this.GrMessages.Controls.Add(this.ChkMessagesAreSame);
            this.GrMessages.Controls.Add(this.mTv);
            this.GrMessages.Location = new System.Drawing.Point(175, 9);
            this.GrMessages.Name = "GrMessages";
            this.GrMessages.RelatedControl = this.TbMessages;
            this.GrMessages.ReplasmentLabel = "";
            this.GrMessages.Size = new System.Drawing.Size(620, 494);
            this.GrMessages.TabIndex = 14;
            this.GrMessages.TabStop = false;
            this.GrMessages.Visible = false;
            this.GrMessages.Word = "";
            // 
            // ChkAskEveryTime
            // 
            this.ChkAskEveryTime.Id = "mXoVxxUK3IYN3V6Uf";
            this.ChkAskEveryTime.Location = new System.Drawing.Point(364, 14);
            this.ChkAskEveryTime.Name = "ChkAskEveryTime";
            this.ChkAskEveryTime.Size = new System.Drawing.Size(253, 21);
            this.ChkAskEveryTime.TabIndex = 79;
            this.ChkAskEveryTime.Text = "每次執行之前都先詢問操作者";
            this.ChkAskEveryTime.Word = "每次執行之前都先詢問操作者";
            // 
            // ChkMessagesAreSame
            // 
            this.ChkMessagesAreSame.Id = "ws5BVXY9RTe76QwkQ";
            this.ChkMessagesAreSame.Location = new System.Drawing.Point(11, 14);
            this.ChkMessagesAreSame.Name = "ChkMessagesAreSame";
            this.ChkMessagesAreSame.Size = new System.Drawing.Size(288, 21);
            this.ChkMessagesAreSame.TabIndex = 79;
            this.ChkMessagesAreSame.Text = "无论哪個程序的訊息打印都使用打印中心的設定";
            this.ChkMessagesAreSame.Word = "无论哪個程序的訊息打印都使用打印中心的設定";
            // 
            // mTv
            // 
            this.mTv.AfectRowSaveEvent = false;
            this.mTv.AllowAddRows = false;
            this.mTv.AllowDeleteRows = true;
            this.mTv.AllowRemoveSeparateCol = true;
            this.mTv.AllowUserToSortData = true;
            this.mTv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTv.AutoLoadData = true;
            this.mTv.AutoRecalculate = true;
            this.mTv.AutoSaveData = true;
            this.mTv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.mTv.BackColorOddRows = System.Drawing.Color.White;
            this.mTv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Single;
            this.mTv.ClearOnNew = true;
            this.mTv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.mTv.Color_HoverCell = System.Drawing.Color.Empty;
            this.mTv.CurrencyField = "";
            this.mTv.CustomShowSource = "";
            this.mTv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.mTv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.mTv.EndEditByArrows = true;
            this.mTv.Header.Height = 20;
            this.mTv.IsNeeded = false;
            this.mTv.Location = new System.Drawing.Point(3, 40);
            this.mTv.MainField = "";
            this.mTv.MinRowsCount = 0;
            this.mTv.Name = "mTv";
            this.mTv.NeedToSetChange = true;
            this.mTv.ProcessEnter = false;
            this.mTv.ProcessTab = false;
            this.mTv.RecordGuideField = "";
            this.mTv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.mTv.SaveinTable = "";
            this.mTv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.mTv.ShowControlsInAllCells = false;
            this.mTv.ShowNumbers = true;
            this.mTv.ShowUnifyWidthMenu = true;
            this.mTv.Size = new System.Drawing.Size(614, 451);
            this.mTv.TabIndex = 0;
            this.mTv.UniqueRowKey = false;
            this.mTv.UseProgramStyle = true;
            this.mTv.WindowKey = "";
            this.mTv.Word = "";
            // 
            // separator2
            // 
            this.separator2.Id = "jGtZiaVXt6HEzg8wa";
            this.separator2.Location = new System.Drawing.Point(2, 113);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            this.separator2.Size = new System.Drawing.Size(152, 5);
            this.separator2.TabIndex = 2;
            // 
            // TbDevices
            // 
            this.TbDevices.Id = "mCQhD1US2FRa5Ble";
            this.TbDevices.Location = new System.Drawing.Point(2, 120);
            this.TbDevices.MyGroupBox = this.GrDeviceManager;
            this.TbDevices.Name = "TbDevices";
            this.TbDevices.RadioGroupName = "RadioGroupMain";
            this.TbDevices.Size = new System.Drawing.Size(152, 28);
            this.TbDevices.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("id1", ((System.Drawing.Image)(resources.GetObject("resource.Image13"))))});
            this.TbDevices.TabIndex = 11;
            this.TbDevices.Text = "IC卡控制設備";
            this.TbDevices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TbDevices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TbDevices.Word = "IC卡控制設備";
            // 
            // GrDeviceManager
            // 
            this.GrDeviceManager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrDeviceManager.BackColor = System.Drawing.Color.Transparent;
            this.GrDeviceManager.Controls.Add(this.TxtDongleIP);
        }

    }
}
