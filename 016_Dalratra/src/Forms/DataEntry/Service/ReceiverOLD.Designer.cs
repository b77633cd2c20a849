namespace Dalratra.Forms.DataEntry.Service
{
    partial class ReceiverOLD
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

        private void InitializeComponent()
        {
            this.enterTextData5 = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterTextData1 = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterTextData4 = new Dalratra.Controls.EnterData.EnterTextData();
            this.TxAgentName = new Dalratra.Controls.EnterData.EnterTextData();
            this.SrhTp = new Dalratra.Controls.EnterData.EnterBySearch();
            this.ChkBIAcc = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.TxMainAcc = new Dalratra.Controls.EnterData.EnterBySearch();
            this.TxAcc = new Dalratra.Controls.EnterData.EnterBySearch();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // MySec
            // 
            this.MySec.Location = new System.Drawing.Point(23, 26);
            this.MySec.Size = new System.Drawing.Size(265, 21);
            this.MySec.TextEditorWidth = 135;
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.BtBrowse);
            this.obdavoPanel1.Controls.Add(this.enterImageData1);
            this.obdavoPanel1.Controls.Add(this.ChkBIAcc);
            this.obdavoPanel1.Controls.Add(this.TxMainAcc);
            this.obdavoPanel1.Controls.Add(this.TxAcc);
            this.obdavoPanel1.Controls.Add(this.SrhTp);
            this.obdavoPanel1.Controls.Add(this.enterTextData5);
            this.obdavoPanel1.Controls.Add(this.enterTextData1);
            this.obdavoPanel1.Controls.Add(this.enterTextData4);
            this.obdavoPanel1.Controls.Add(this.TxAgentName);
            this.obdavoPanel1.Size = new System.Drawing.Size(612, 386);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxAgentName, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData4, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData5, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhTp, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxAcc, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxMainAcc, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.ChkBIAcc, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterImageData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.BtBrowse, 0);
            // 
            // enterTextData5
            // 
            this.enterTextData5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData5.CaptionLenght = 18;
            this.enterTextData5.CaptionWidth = 125;
            this.enterTextData5.Id = "1337688";
            this.enterTextData5.IsNeeded = false;
            this.enterTextData5.IsUnique = true;
            this.enterTextData5.LabelAreaWidthTemplate = "88810";
            this.enterTextData5.Location = new System.Drawing.Point(23, 105);
            this.enterTextData5.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData5.Name = "enterTextData5";
            this.enterTextData5.PassChar = '\0';
            this.enterTextData5.SaveInField = "23498";
            this.enterTextData5.Size = new System.Drawing.Size(362, 21);
            this.enterTextData5.TabIndex = 23;
            this.enterTextData5.TextEditorWidth = 245;
            this.enterTextData5.Value = "";
            this.enterTextData5.Word = "23498";
            // 
            // enterTextData1
            // 
            this.enterTextData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData1.CaptionLenght = 18;
            this.enterTextData1.CaptionWidth = 125;
            this.enterTextData1.Id = "1337764";
            this.enterTextData1.IsNeeded = false;
            this.enterTextData1.IsUnique = false;
            this.enterTextData1.LabelAreaWidthTemplate = "88810";
            this.enterTextData1.Location = new System.Drawing.Point(23, 230);
            this.enterTextData1.MaximumSize = new System.Drawing.Size(568, 56);
            this.enterTextData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData1.Multiline = true;
            this.enterTextData1.Name = "enterTextData1";
            this.enterTextData1.PassChar = '\0';
            this.enterTextData1.SaveInField = "99302";
            this.enterTextData1.Size = new System.Drawing.Size(364, 56);
            this.enterTextData1.TabIndex = 22;
            this.enterTextData1.TextEditorWidth = 247;
            this.enterTextData1.Value = "";
            this.enterTextData1.Word = "99302";
            // 
            // enterTextData4
            // 
            this.enterTextData4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData4.CaptionLenght = 18;
            this.enterTextData4.CaptionWidth = 125;
            this.enterTextData4.Id = "1337840";
            this.enterTextData4.IsNeeded = false;
            this.enterTextData4.IsUnique = false;
            this.enterTextData4.LabelAreaWidthTemplate = "88810";
            this.enterTextData4.Location = new System.Drawing.Point(23, 149);
            this.enterTextData4.MaximumSize = new System.Drawing.Size(568, 55);
            this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData4.Multiline = true;
            this.enterTextData4.Name = "enterTextData4";
            this.enterTextData4.PassChar = '\0';
            this.enterTextData4.SaveInField = "111194";
            this.enterTextData4.Size = new System.Drawing.Size(364, 55);
            this.enterTextData4.TabIndex = 20;
            this.enterTextData4.TextEditorWidth = 247;
            this.enterTextData4.Value = "";
            this.enterTextData4.Word = "115190";
            // 
            // TxAgentName
            // 
            this.TxAgentName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxAgentName.CaptionLenght = 18;
            this.TxAgentName.CaptionWidth = 125;
            this.TxAgentName.Id = "1337916";
            this.TxAgentName.IsNeeded = true;
            this.TxAgentName.IsUnique = true;
            this.TxAgentName.LabelAreaWidthTemplate = "88810";
            this.TxAgentName.Location = new System.Drawing.Point(25, 61);
            this.TxAgentName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxAgentName.Name = "TxAgentName";
            this.TxAgentName.PassChar = '\0';
            this.TxAgentName.SaveInField = "108938";
            this.TxAgentName.Size = new System.Drawing.Size(362, 21);
            this.TxAgentName.TabIndex = 19;
            this.TxAgentName.TextEditorWidth = 245;
            this.TxAgentName.Value = "";
            this.TxAgentName.Word = "1334174";
            // 
            // SrhTp
            // 
            this.SrhTp.AlwaysSearch = false;
            this.SrhTp.AutoSave = true;
            this.SrhTp.ClearOnNew = false;
            this.SrhTp.DefaultKey = "";
            this.SrhTp.Id = "1338018";
            this.SrhTp.IsNeeded = false;
            this.SrhTp.LabelAreaWidthTemplate = "88810";
            this.SrhTp.Location = new System.Drawing.Point(307, 31);
            this.SrhTp.Name = "SrhTp";
            this.SrhTp.OrderByColumn = "";
            this.SrhTp.ReturnFields = "1338094";
            this.SrhTp.SaveInField = "20124";
            this.SrhTp.SearchFor = SearchControlType.None;
            this.SrhTp.SearchIDField = "1246";
            this.SrhTp.SearchinFields = "1338094";
            this.SrhTp.SearchSource = "108726";
            this.SrhTp.Size = new System.Drawing.Size(284, 21);
            this.SrhTp.TabIndex = 34;
            this.SrhTp.TextEditorWidth = 167;
            this.SrhTp.Value = "";
            this.SrhTp.Visible = false;
            this.SrhTp.Word = "";
            // 
            // ChkBIAcc
            // 
            this.ChkBIAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkBIAcc.Id = "1338132";
            this.ChkBIAcc.Location = new System.Drawing.Point(342, 301);
            this.ChkBIAcc.Name = "ChkBIAcc";
            this.ChkBIAcc.Size = new System.Drawing.Size(237, 23);
            this.ChkBIAcc.TabIndex = 36;
            this.ChkBIAcc.Text = "1338228";
            this.ChkBIAcc.Word = "1338256";
            this.ChkBIAcc.CheckedChanged += new System.EventHandler(this.ChkBIAcc_CheckedChanged);
            // 
            // TxMainAcc
            // 
            this.TxMainAcc.AlwaysSearch = false;
            this.TxMainAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxMainAcc.AutoSave = false;
            this.TxMainAcc.ClearOnNew = false;
            this.TxMainAcc.DefaultKey = "";
            this.TxMainAcc.Id = "1338292";
            this.TxMainAcc.IsNeeded = false;
            this.TxMainAcc.LabelAreaWidthTemplate = "";
            this.TxMainAcc.Location = new System.Drawing.Point(342, 327);
            this.TxMainAcc.MaximumSize = new System.Drawing.Size(250, 21);
            this.TxMainAcc.Name = "TxMainAcc";
            this.TxMainAcc.OrderByColumn = "";
            this.TxMainAcc.ReadOnly = true;
            this.TxMainAcc.ReturnFields = "103652";
            this.TxMainAcc.SaveInField = "";
            this.TxMainAcc.SearchFor = SearchControlType.Accounts;
            this.TxMainAcc.SearchIDField = "1246";
            this.TxMainAcc.SearchinFields = "399236";
            this.TxMainAcc.SearchSource = "398820";
            this.TxMainAcc.Size = new System.Drawing.Size(219, 21);
            this.TxMainAcc.TabIndex = 37;
            this.TxMainAcc.TextEditorWidth = 213;
            this.TxMainAcc.Value = "";
            this.TxMainAcc.Word = "";
            // 
            // TxAcc
            // 
            this.TxAcc.AlwaysSearch = false;
            this.TxAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxAcc.AutoSave = true;
            this.TxAcc.ClearOnNew = true;
            this.TxAcc.DefaultKey = "";
            this.TxAcc.Id = "1338390";
            this.TxAcc.IsNeeded = true;
            this.TxAcc.LabelAreaWidthTemplate = "1083282";
            this.TxAcc.Location = new System.Drawing.Point(10, 327);
            this.TxAcc.MaximumSize = new System.Drawing.Size(302, 21);
            this.TxAcc.Name = "TxAcc";
            this.TxAcc.OrderByColumn = "";
            this.TxAcc.ReturnFields = "103652";
            this.TxAcc.SaveInField = "109002";
            this.TxAcc.SearchFor = SearchControlType.Accounts;
            this.TxAcc.SearchIDField = "1246";
            this.TxAcc.SearchinFields = "103652";
            this.TxAcc.SearchSource = "103636";
            this.TxAcc.Size = new System.Drawing.Size(271, 21);
            this.TxAcc.TabIndex = 35;
            this.TxAcc.TextEditorWidth = 172;
            this.TxAcc.Value = "";
            this.TxAcc.Word = "484540";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "1338466";
            this.BtBrowse.Location = new System.Drawing.Point(409, 245);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(170, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 39;
            this.BtBrowse.Text = "99674";
            this.BtBrowse.Word = "99674";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.Location = new System.Drawing.Point(409, 61);
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "99746";
            this.enterImageData1.Size = new System.Drawing.Size(170, 177);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 38;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "99674";
            // 
            // ReceiverOLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Card_SecurityType = CardSecurityType.Card;
            this.ClientSize = new System.Drawing.Size(612, 386);
            this.MyDataSource = "1334158";
            this.MySecurityType = SecurityType.ByLevel;
            this.Name = "ReceiverOLD";
            this.Text = "ReceiverOLD";
            this.Word = "81818";
            this.Load += new System.EventHandler(this.Receiver_Load);
            this.RecordShown += new System.EventHandler(this.AgentCards_RecordShown);
            this.DataWillBeInsert += new System.ComponentModel.CancelEventHandler(this.Receiver_DataWillBeInsert);
            this.DataRecordNew += new System.ComponentModel.CancelEventHandler(this.AgentCards_DataRecordNew);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
        }

        private Dalratra.Controls.EnterData.EnterTextData enterTextData5;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData1;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData4;
        private Dalratra.Controls.EnterData.EnterTextData TxAgentName;
        private Dalratra.Controls.EnterData.EnterBySearch SrhTp;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkBIAcc;
        private Dalratra.Controls.EnterData.EnterBySearch TxMainAcc;
        private Dalratra.Controls.EnterData.EnterBySearch TxAcc;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
    }
}
