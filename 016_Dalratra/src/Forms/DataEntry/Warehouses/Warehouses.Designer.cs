using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class Warehouses
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxCode;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData3;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainStore;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBalance;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhTrade;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkNotActive;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;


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
            this.TxCode = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhMainStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.SrhBalance = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhTrade = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.ChkNotActive = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(596, 338);
            this.BtnClose.TabIndex = 11;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(502, 338);
            this.BtnDelete.TabIndex = 10;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(408, 338);
            this.BtnUpdate.TabIndex = 9;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(314, 338);
            this.BtnNew.TabIndex = 8;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(220, 338);
            this.BtnInsert.TabIndex = 7;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(431, 209);
            this.BtnPrint.Size = new System.Drawing.Size(249, 23);
            this.BtnPrint.TabIndex = 13;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // TxCode
            // 
            this.TxCode.ActivateAltAction = false;
            this.TxCode.CharsList = "";
            this.TxCode.ClearOnNew = true;
            this.TxCode.Id = StringTable.Get(1681970);
            this.TxCode.IsNeeded = true;
            this.TxCode.IsUnique = true;
            this.TxCode.LabelAreaWidthTemplate = StringTable.Get(88810);
            this.TxCode.LabelText = "93380";
            this.TxCode.LabelTip = "";
            this.TxCode.Location = new System.Drawing.Point(8, 41);
            this.TxCode.MaxLength = 256;
            this.TxCode.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCode.Name = "TxCode";
            this.TxCode.RelatedLabel = null;
            this.TxCode.ReserveWord = "";
            this.TxCode.SaveInField = "Code";
            this.TxCode.Size = new System.Drawing.Size(267, 21);
            this.TxCode.TabIndex = 1;
            this.TxCode.TextEditorWidth = 150;
            this.TxCode.ValueEquation = "";
            this.TxCode.Word = "93380";
            // 
            // enterTextData2
            // 
            this.enterTextData2.ActivateAltAction = false;
            this.enterTextData2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData2.CharsList = "";
            this.enterTextData2.ClearOnNew = true;
            this.enterTextData2.Id = StringTable.Get(1682046);
            this.enterTextData2.IsNeeded = true;
            this.enterTextData2.IsUnique = true;
            this.enterTextData2.LabelAreaWidthTemplate = StringTable.Get(88810);
            this.enterTextData2.LabelText = "120110";
            this.enterTextData2.LabelTip = "";
            this.enterTextData2.Location = new System.Drawing.Point(8, 71);
            this.enterTextData2.MaxLength = 256;
            this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData2.Name = "enterTextData2";
            this.enterTextData2.RelatedLabel = null;
            this.enterTextData2.ReserveWord = "";
            this.enterTextData2.SaveInField = "Arabic";
            this.enterTextData2.Size = new System.Drawing.Size(417, 21);
            this.enterTextData2.TabIndex = 2;
            this.enterTextData2.TextEditorWidth = 300;
            this.enterTextData2.ValueEquation = "";
            this.enterTextData2.Word = "120110";
            // 
            // enterTextData3
            // 
            this.enterTextData3.ActivateAltAction = false;
            this.enterTextData3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData3.CharsList = "";
            this.enterTextData3.ClearOnNew = true;
            this.enterTextData3.Id = StringTable.Get(1682122);
            this.enterTextData3.IsNeeded = false;
            this.enterTextData3.IsUnique = false;
            this.enterTextData3.LabelAreaWidthTemplate = StringTable.Get(88810);
            this.enterTextData3.LabelText = "99302";
            this.enterTextData3.LabelTip = "";
            this.enterTextData3.Location = new System.Drawing.Point(8, 251);
            this.enterTextData3.MaxLength = 256;
            this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData3.Multiline = true;
            this.enterTextData3.Name = "TxNote";
            this.enterTextData3.RelatedLabel = null;
            this.enterTextData3.ReserveWord = "";
            this.enterTextData3.SaveInField = "Note";
            this.enterTextData3.Size = new System.Drawing.Size(672, 78);
            this.enterTextData3.TabIndex = 6;
            this.enterTextData3.TextEditorWidth = 555;
            this.enterTextData3.ValueEquation = "";
            this.enterTextData3.Word = "99302";
            // 
            // SrhMainStore
            // 
            this.SrhMainStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhMainStore.ClearOnNew = false;
            this.SrhMainStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainStore.DefaultValue = "";
            this.SrhMainStore.Id = StringTable.Get(1682198);
            this.SrhMainStore.IsNeeded = false;
            this.SrhMainStore.IsUnique = false;
            this.SrhMainStore.LabelAreaWidthTemplate = StringTable.Get(88810);
            this.SrhMainStore.LabelText = "331522";
            this.SrhMainStore.LabelTip = "";
            this.SrhMainStore.Location = new System.Drawing.Point(8, 131);
            this.SrhMainStore.MaxLength = 256;
            this.SrhMainStore.Name = "SrhMainStore";
            this.SrhMainStore.RelatedLabel = null;
            this.SrhMainStore.SaveInField = "MainStore";
            this.SrhMainStore.SearchAutoType = ICardType.Stores;
            this.SrhMainStore.SearchCondition = "";
            this.SrhMainStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainStore.Size = new System.Drawing.Size(339, 21);
            this.SrhMainStore.TabIndex = 3;
            this.SrhMainStore.Text = "-1";
            this.SrhMainStore.TextEditorWidth = 222;
            this.SrhMainStore.Value = "";
            this.SrhMainStore.ValueEquation = "";
            this.SrhMainStore.Word = "331522";
            this.SrhMainStore.ValueChanged += new System.EventHandler(this.SrhMainStore_ValueChanged);
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = StringTable.Get(1682302);
            this.BtBrowse.Location = new System.Drawing.Point(431, 176);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(249, 21);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 12;
            this.BtBrowse.Text = "99674";
            this.BtBrowse.Word = "99674";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = Dalratra.Controls.EnterData.EnterImageData.ImageFileType.Picture;
            this.enterImageData1.ImageLocation = "Pictures\\";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(431, 43);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "Photo";
            this.enterImageData1.Size = new System.Drawing.Size(249, 130);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 45;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "99674";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = ((System.IFormatProvider)(null));
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = StringTable.Get(1682378);
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = StringTable.Get(88810);
            this.securityComboBox1.LabelText = "99844";
            this.securityComboBox1.Location = new System.Drawing.Point(8, 11);
            this.securityComboBox1.Name = "SecTypeCombo";
            this.securityComboBox1.Size = new System.Drawing.Size(267, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 0;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 137;
            // 
            // SrhBalance
            // 
            this.SrhBalance.ClearOnNew = false;
            this.SrhBalance.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBalance.DefaultValue = "";
            this.SrhBalance.Id = StringTable.Get(1682454);
            this.SrhBalance.IsNeeded = false;
            this.SrhBalance.IsUnique = false;
            this.SrhBalance.LabelAreaWidthTemplate = StringTable.Get(88810);
            this.SrhBalance.LabelText = "183960";
            this.SrhBalance.LabelTip = "";
            this.SrhBalance.Location = new System.Drawing.Point(8, 191);
            this.SrhBalance.MaxLength = 256;
            this.SrhBalance.Name = "SrhBalance";
            this.SrhBalance.RelatedLabel = null;
            this.SrhBalance.SaveInField = "CloseClassCode";
            this.SrhBalance.SearchAutoType = ICardType.ClosingAccounts;
            this.SrhBalance.SearchCondition = "";
            this.SrhBalance.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBalance.Size = new System.Drawing.Size(339, 21);
            this.SrhBalance.TabIndex = 5;
            this.SrhBalance.Text = "-1";
            this.SrhBalance.TextEditorWidth = 220;
            this.SrhBalance.Value = "";
            this.SrhBalance.ValueEquation = "";
            this.SrhBalance.Word = "183960";
            // 
            // SrhTrade
            // 
            this.SrhTrade.ClearOnNew = false;
            this.SrhTrade.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhTrade.DefaultValue = "";
            this.SrhTrade.Id = StringTable.Get(1682530);
            this.SrhTrade.IsNeeded = false;
            this.SrhTrade.IsUnique = false;
            this.SrhTrade.LabelAreaWidthTemplate = StringTable.Get(88810);
            this.SrhTrade.LabelText = "184106";
            this.SrhTrade.LabelTip = "";
            this.SrhTrade.Location = new System.Drawing.Point(8, 161);
            this.SrhTrade.MaxLength = 256;
            this.SrhTrade.Name = "SrhTrade";
            this.SrhTrade.RelatedLabel = null;
            this.SrhTrade.SaveInField = "TradeClassCode";
            this.SrhTrade.SearchAutoType = ICardType.ClosingAccounts;
            this.SrhTrade.SearchCondition = "";
            this.SrhTrade.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhTrade.Size = new System.Drawing.Size(339, 21);
            this.SrhTrade.TabIndex = 4;
            this.SrhTrade.Text = "-1";
            this.SrhTrade.TextEditorWidth = 222;
            this.SrhTrade.Value = "";
            this.SrhTrade.ValueEquation = "";
            this.SrhTrade.Word = "184106";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = StringTable.Get(1682606);
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = StringTable.Get(88810);
            this.xtrDataText1.LabelText = "93508";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(8, 101);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Custom_1";
            this.xtrDataText1.Size = new System.Drawing.Size(417, 21);
            this.xtrDataText1.TabIndex = 46;
            this.xtrDataText1.TextEditorWidth = 300;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "93508";
            // 
            // ChkNotActive
            // 
            this.ChkNotActive.CommandKey = "";
            this.ChkNotActive.DefaultValue = false;
            this.ChkNotActive.Id = StringTable.Get(1682682);
            this.ChkNotActive.Location = new System.Drawing.Point(319, 41);
            this.ChkNotActive.Name = "ChkNotActive";
            this.ChkNotActive.SaveInField = "NotActive";
            this.ChkNotActive.Size = new System.Drawing.Size(83, 21);
            this.ChkNotActive.TabIndex = 47;
            this.ChkNotActive.Text = "101028";
            this.ChkNotActive.Value = 0;
            this.ChkNotActive.Word = "101028";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = false;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = StringTable.Get(1682758);
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = StringTable.Get(88810);
            this.xtrSearchData1.LabelText = "331042";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(8, 221);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "SrhNormalAccount";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "NormalClassCode";
            this.xtrSearchData1.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(339, 21);
            this.xtrSearchData1.TabIndex = 5;
            this.xtrSearchData1.Text = "-1";
            this.xtrSearchData1.TextEditorWidth = 220;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "331042";
            // 
            // Warehouses
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 368);
            this.Controls.Add(this.ChkNotActive);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.SrhBalance);
            this.Controls.Add(this.SrhTrade);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.SrhMainStore);
            this.Controls.Add(this.enterTextData3);
            this.Controls.Add(this.enterTextData2);
            this.Controls.Add(this.TxCode);
            this.MainCardControl = this.SrhMainStore;
            this.Name = "FrmWarehouses";
            this.SaveInTable = "Stores";
            this.Text = "1008";
            this.Word = "1008";
            this.DataRecordNew += new System.EventHandler(this.FrmWarehouses_DataRecordNew);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxCode, 0);
            this.Controls.SetChildIndex(this.enterTextData2, 0);
            this.Controls.SetChildIndex(this.enterTextData3, 0);
            this.Controls.SetChildIndex(this.SrhMainStore, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.SrhTrade, 0);
            this.Controls.SetChildIndex(this.SrhBalance, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.ChkNotActive, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
