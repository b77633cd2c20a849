#pragma warning disable 1591

namespace Dalratra.Forms.Tools
{
    partial class FrmBackUPDatabase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Dalratra.Controls.ForProgram.ObdavoCancelButton BtCancel;
        private Dalratra.Controls.ForProgram.ObdavoOKButton BtOK;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private EvteRio.Windows.iGridLib.iGCellStyle treeGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle treeGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle treeGrid1RowTextColCellStyle;
        private Dalratra.Controls.ViewData.ServerBrowser ETree;
        private EvteRio.Windows.iGridLib.iGCellStyle serverBrowser1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle serverBrowser1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle serverBrowser1RowTextColCellStyle;
        private Dalratra.Controls.EnterData.EnterTextData TxPath;
        private Dalratra.Controls.EnterData.EnterTextData TxBackUPName;
        private Dalratra.Controls.EnterData.EnterCheckBoxData CkSavePath;
        private Dalratra.Controls.EnterData.EnterTextData TxNotes;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkCompress;
        private Controls.EnterData.EnterCheckBoxData ChkPreviousYears;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackUPDatabase));
            this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
            this.BtOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.ETree = new Dalratra.Controls.ViewData.ServerBrowser();
            this.serverBrowser1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.serverBrowser1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.serverBrowser1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.TxNotes = new Dalratra.Controls.EnterData.EnterTextData();
            this.TxPath = new Dalratra.Controls.EnterData.EnterTextData();
            this.TxBackUPName = new Dalratra.Controls.EnterData.EnterTextData();
            this.ChkCompress = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.CkSavePath = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.treeGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.treeGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.treeGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.ChkPreviousYears = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ETree)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.BackColor = System.Drawing.SystemColors.Control;
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "FrmBackUPDatabase.BtCancel";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(615, 340);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(108, 44);
            this.BtCancel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtCancel.SmallImages.Images"))))});
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 9;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = "Cancel";
            // 
            // BtOK
            // 
            this.BtOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtOK.Id = "FrmBackUPDatabase.BtOK";
            this.BtOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.Location = new System.Drawing.Point(730, 340);
            this.BtOK.MyCommand = "";
            this.BtOK.Name = "BtOK";
            this.BtOK.Size = new System.Drawing.Size(108, 44);
            this.BtOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images"))))});
            this.BtOK.StartLocation = new System.Drawing.Point(0, 0);
            this.BtOK.TabIndex = 8;
            this.BtOK.Text = "OK";
            this.BtOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtOK.Word = "OK";
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(12, 12);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.ETree);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.TxNotes);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.TxPath);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.TxBackUPName);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.ChkPreviousYears);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.ChkCompress);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.CkSavePath);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(826, 318);
            this.obdavoSplitContainer1.SplitterDistance = 353;
            this.obdavoSplitContainer1.TabIndex = 10;
            // 
            // ETree
            // 
            this.ETree.AutoFillColumnSize = true;
            this.ETree.AutoLoadData = true;
            this.ETree.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.ETree.DataSource = "";
            this.ETree.DefaultCol.CellStyle = this.serverBrowser1DefaultCellStyle;
            this.ETree.DefaultCol.ColHdrStyle = this.serverBrowser1DefaultColHdrStyle;
            this.ETree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ETree.FieldsToFill = "";
            this.ETree.Font = new System.Drawing.Font("GridFont", 8.5F);
            this.ETree.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ETree.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.ETree.Header.Height = 20;
            this.ETree.Location = new System.Drawing.Point(0, 0);
            this.ETree.Name = "ETree";
            this.ETree.RecalcCol1 = false;
            this.ETree.RowHieght = 16;
            this.ETree.RowTextCol.CellStyle = this.serverBrowser1RowTextColCellStyle;
            this.ETree.SelectedKey = "";
            this.ETree.ShowFiles = false;
            this.ETree.Size = new System.Drawing.Size(353, 318);
            this.ETree.SortByLevels = true;
            this.ETree.TabIndex = 0;
            this.ETree.TreeCol = null;
            this.ETree.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.ETree.UseProgramStyle = true;
            this.ETree.UseUltraColors = true;
            this.ETree.Word = "";
            this.ETree.CurRowChanged += new System.EventHandler(this.serverBrowser1_CurRowChanged);
            // 
            // TxNotes
            // 
            this.TxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNotes.CaptionLenght = 18;
            this.TxNotes.CaptionWidth = 125;
            this.TxNotes.Id = "FrmBackUPDatabase.TxNotes";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "LabelAreaWidth";
            this.TxNotes.Location = new System.Drawing.Point(30, 186);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxNotes.MinLength = 0;
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.PassChar = '\0';
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.SaveInField = "";
            this.TxNotes.Size = new System.Drawing.Size(412, 21);
            this.TxNotes.TabIndex = 3;
            this.TxNotes.TextEditorWidth = 210;
            this.TxNotes.Value = "";
            this.TxNotes.Word = "Notes";
            // 
            // TxPath
            // 
            this.TxPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxPath.CaptionLenght = 18;
            this.TxPath.CaptionWidth = 125;
            this.TxPath.Id = "FrmBackUPDatabase.TxPath";
            this.TxPath.IsNeeded = true;
            this.TxPath.IsUnique = false;
            this.TxPath.LabelAreaWidthTemplate = "LabelAreaWidth";
            this.TxPath.Location = new System.Drawing.Point(30, 140);
            this.TxPath.MaxLength = 256;
            this.TxPath.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxPath.MinLength = 0;
            this.TxPath.Name = "TxPath";
            this.TxPath.PassChar = '\0';
            this.TxPath.ReadOnly = true;
            this.TxPath.RelatedLabel = null;
            this.TxPath.SaveInField = "";
            this.TxPath.Size = new System.Drawing.Size(412, 21);
            this.TxPath.TabIndex = 2;
            this.TxPath.TextEditorWidth = 210;
            this.TxPath.Value = "";
            this.TxPath.Word = "Path";
            // 
            // TxBackUPName
            // 
            this.TxBackUPName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxBackUPName.CaptionLenght = 18;
            this.TxBackUPName.CaptionWidth = 125;
            this.TxBackUPName.Id = "FrmBackUPDatabase.TxBackUPName";
            this.TxBackUPName.IsNeeded = true;
            this.TxBackUPName.IsUnique = false;
            this.TxBackUPName.LabelAreaWidthTemplate = "LabelAreaWidth";
            this.TxBackUPName.Location = new System.Drawing.Point(30, 94);
            this.TxBackUPName.MaxLength = 256;
            this.TxBackUPName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxBackUPName.MinLength = 0;
            this.TxBackUPName.Name = "TxBackUPName";
            this.TxBackUPName.PassChar = '\0';
            this.TxBackUPName.RelatedLabel = null;
            this.TxBackUPName.SaveInField = "";
            this.TxBackUPName.Size = new System.Drawing.Size(412, 21);
            this.TxBackUPName.TabIndex = 1;
            this.TxBackUPName.TextEditorWidth = 210;
            this.TxBackUPName.Value = "";
            this.TxBackUPName.Word = "Backup name";
            this.TxBackUPName.TextChanged += new System.EventHandler(this.TxBackUPName_TextChanged);
            // 
            // ChkCompress
            // 
            this.ChkCompress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkCompress.CommandKey = "";
            this.ChkCompress.DefaultValue = false;
            this.ChkCompress.Id = "FrmBackUPDatabase.ChkCompress";
            this.ChkCompress.Location = new System.Drawing.Point(18, 43);
            this.ChkCompress.Name = "ChkCompress";
            this.ChkCompress.SaveInField = "";
            this.ChkCompress.Size = new System.Drawing.Size(436, 23);
            this.ChkCompress.TabIndex = 0;
            this.ChkCompress.Text = "Compress backup";
            this.ChkCompress.Value = 0;
            this.ChkCompress.Word = "Compress backup";
            // 
            // CkSavePath
            // 
            this.CkSavePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CkSavePath.CommandKey = "";
            this.CkSavePath.DefaultValue = false;
            this.CkSavePath.Id = "FrmBackUPDatabase.CkSavePath";
            this.CkSavePath.Location = new System.Drawing.Point(18, 14);
            this.CkSavePath.Name = "CkSavePath";
            this.CkSavePath.SaveInField = "";
            this.CkSavePath.Size = new System.Drawing.Size(436, 23);
            this.CkSavePath.TabIndex = 0;
            this.CkSavePath.Text = "Save path";
            this.CkSavePath.Value = 0;
            this.CkSavePath.Word = "Save path";
            // 
            // ChkPreviousYears
            // 
            this.ChkPreviousYears.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkPreviousYears.CommandKey = "";
            this.ChkPreviousYears.DefaultValue = false;
            this.ChkPreviousYears.Id = "FrmBackUPDatabase.ChkPreviousYears";
            this.ChkPreviousYears.Location = new System.Drawing.Point(18, 221);
            this.ChkPreviousYears.Name = "ChkPreviousYears";
            this.ChkPreviousYears.SaveInField = "";
            this.ChkPreviousYears.Size = new System.Drawing.Size(436, 23);
            this.ChkPreviousYears.TabIndex = 0;
            this.ChkPreviousYears.Text = "Back up previous years";
            this.ChkPreviousYears.Value = 0;
            this.ChkPreviousYears.Visible = false;
            this.ChkPreviousYears.Word = "Back up previous years";
            // 
            // FrmBackUPDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 393);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.BtOK);
            this.Font = new System.Drawing.Font("FormFont", 8.5F);
            this.Name = "FrmBackUPDatabase";
            this.Text = "Database backup";
            this.Word = "Database backup";
            this.Load += new System.EventHandler(this.FrmBackUPDatabase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.PerformLayout();
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ETree)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
