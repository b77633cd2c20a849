namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmImportData : Controls.Forms.XtrForm
    {

        private void InitializeComponent()
        {
            this.BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxLoc = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtBrowse = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.Pg = new Dalratra.Controls.Ribbon.ObdavoProgressBar();
            this.TvOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtSave
            // 
            this.BtSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtSave.Id = Cda.Properties.Resources.KeyCode;
            this.BtSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSave.Location = new System.Drawing.Point(89, 523);
            this.BtSave.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtSave.Name = "BtSave";
            this.BtSave.Size = new System.Drawing.Size(139, 30);
            this.BtSave.TabIndex = 12;
            this.BtSave.Text = "إستيراد";
            this.BtSave.Word = "إستيراد";
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = Cda.Properties.Resources.KeyCode;
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(237, 523);
            this.BtClose.MyCommand = Dalratra.Classes.FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(139, 30);
            this.BtClose.TabIndex = 13;
            this.BtClose.Text = "إغلاق";
            this.BtClose.Word = "إغلاق";
            // 
            // TxName
            // 
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = Cda.Properties.Resources.KeyCode;
            this.TxName.IsNeeded = false;
            this.TxName.IsUnique = false;
            this.TxName.LabelAreaWidthTemplate = "";
            this.TxName.LabelText = "البحــــث";
            this.TxName.Location = new System.Drawing.Point(10, 9);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "";
            this.TxName.Size = new System.Drawing.Size(215, 21);
            this.TxName.TabIndex = 14;
            this.TxName.TextEditorWidth = 164;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "البحــــث";
            this.TxName.TextChanged += new System.EventHandler(this.TxName_TextChanged);
            // 
            // TxLoc
            // 
            this.TxLoc.CharsList = "";
            this.TxLoc.ClearOnNew = true;
            this.TxLoc.Id = Cda.Properties.Resources.KeyCode;
            this.TxLoc.IsNeeded = false;
            this.TxLoc.IsUnique = false;
            this.TxLoc.LabelAreaWidthTemplate = "";
            this.TxLoc.LabelText = "المسار";
            this.TxLoc.Location = new System.Drawing.Point(300, 9);
            this.TxLoc.MaxLength = 256;
            this.TxLoc.Name = "TxLoc";
            this.TxLoc.ReadOnly = true;
            this.TxLoc.RelatedLabel = null;
            this.TxLoc.ReserveWord = "";
            this.TxLoc.SaveInField = "";
            this.TxLoc.Size = new System.Drawing.Size(286, 21);
            this.TxLoc.TabIndex = 14;
            this.TxLoc.TextEditorWidth = 235;
            this.TxLoc.ValueEquation = "";
            this.TxLoc.Word = "المسار";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Id = Cda.Properties.Resources.KeyCode;
            this.BtBrowse.Location = new System.Drawing.Point(587, 9);
            this.BtBrowse.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(96, 21);
            this.BtBrowse.TabIndex = 15;
            this.BtBrowse.Text = "موقع الملف";
            this.BtBrowse.Word = "موقع الملف";
            this.BtBrowse.Click += new System.EventHandler(this.BtBrowse_Click);
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAccept.Id = Cda.Properties.Resources.KeyCode;
            this.BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new System.Drawing.Point(385, 523);
            this.BtAccept.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(139, 30);
            this.BtAccept.TabIndex = 16;
            this.BtAccept.Text = "إنهاء الإختيار";
            this.BtAccept.Word = "إنهاء الإختيار";
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // Tv
            // 
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.Location = new System.Drawing.Point(10, 38);
            this.Tv.Name = "Tv";
            this.Tv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.Size = new System.Drawing.Size(516, 457);
            this.Tv.TabIndex = 17;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // Pg
            // 
            this.Pg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Pg.DesiredWidth = 516;
            this.Pg.Id = Cda.Properties.Resources.KeyCode;
            this.Pg.Location = new System.Drawing.Point(10, 500);
            this.Pg.Name = "Pg";
            this.Pg.Size = new System.Drawing.Size(516, 17);
            this.Pg.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.Pg.TabIndex = 18;
            this.Pg.Text = "Pg";
            this.Pg.Visible = false;
            // 
            // TvOptions
            // 
            this.TvOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TvOptions.CheckBoxes = true;
            this.TvOptions.DefaultValue = new string[0];
            this.TvOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvOptions.Location = new System.Drawing.Point(532, 38);
            this.TvOptions.Name = "TvOptions";
            this.TvOptions.RightToLeftLayout = true;
            this.TvOptions.SaveInField = "";
            this.TvOptions.Size = new System.Drawing.Size(245, 515);
            this.TvOptions.TabIndex = 19;
            this.TvOptions.UseCompatibleStateImageBehavior = false;
            this.TvOptions.Value = "";
            this.TvOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.TvOptions.View = System.Windows.Forms.View.Details;
            //
            // FrmImportData
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.Pg);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.TxLoc);
            this.Controls.Add(this.BtSave);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.TvOptions);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmImportData";
            this.Text = "الأقســـام";
            this.Word = "الأقســـام";
            this.FormLoaded += new System.EventHandler(this.FrmImportData_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
