using Dalratra.Classes;
namespace Dalratra.Forms.Tools
{
    partial class PrintBarcode
    {
        /// <summary>
        /// مطلوب متغير المصمم.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// تنظيف الموارد التي يتم استخدامها.
        /// </summary>
        /// <param name="disposing">صحيح إذا كان يجب التخلص من الموارد المدارة. وخطأ بخلاف ذلك.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region كود مصمم النماذج

        /// <summary>
        /// المطلوب دعم المصمم - لا تقم بتعديل
        /// محتويات هذه الطريقة باستخدام محرر الشفرة.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintBarcode));
            this.GrItms = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtAdd = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmCount = new System.Windows.Forms.NumericUpDown();
            this.GrBill = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.BtAddBill = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.Nmb = new System.Windows.Forms.NumericUpDown();
            this.CmbBill = new Dalratra.Controls.EnterData.EnterComboData();
            this.RdItms = new Dalratra.Controls.Ribbon.ObdavoRadioButton();
            this.RdBill = new Dalratra.Controls.Ribbon.ObdavoRadioButton();
            this.CmbLabels = new Dalratra.Controls.Ribbon.ObdavoComboBox();
            this.BtEditLabel = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.obdavoButton1 = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.BtLoadPreview = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.BtDeleteLabel = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtAddLabel = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.Tv = new Dalratra.Controls.ForProgram.EGrid();
            this.eGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.eGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.eGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrItms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmCount)).BeginInit();
            this.GrBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nmb)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.Tv);
            this.obdavoPanel1.Controls.Add(this.obdavoGroupBox1);
            this.obdavoPanel1.Controls.Add(this.BtLoadPreview);
            this.obdavoPanel1.Controls.Add(this.obdavoButton1);
            this.obdavoPanel1.Controls.Add(this.RdBill);
            this.obdavoPanel1.Controls.Add(this.RdItms);
            this.obdavoPanel1.Controls.Add(this.GrBill);
            this.obdavoPanel1.Controls.Add(this.GrItms);
            this.obdavoPanel1.Size = new System.Drawing.Size(643, 396);
            // 
            // GrItms
            // 
            this.GrItms.BackColor = System.Drawing.Color.Transparent;
            this.GrItms.Controls.Add(this.SrhItem);
            this.GrItms.Controls.Add(this.SrhGroup);
            this.GrItms.Controls.Add(this.BtAdd);
            this.GrItms.Controls.Add(this.obdavoLabel1);
            this.GrItms.Controls.Add(this.NmCount);
            this.GrItms.Location = new System.Drawing.Point(12, 35);
            this.GrItms.Name = "GrItms";
            this.GrItms.ReplasmentLabel = "";
            this.GrItms.Size = new System.Drawing.Size(404, 137);
            this.GrItms.TabIndex = 0;
            this.GrItms.TabStop = false;
            this.GrItms.Text = "_Items";
            this.GrItms.Word = "_Items";
            // 
            // SrhItem
            // 
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = "StSrCode";
            this.SrhItem.IsNeeded = false;
            this.SrhItem.LabelAreaWidthTemplate = "MMMMMMM";
            this.SrhItem.LabelText = "_Item";
            this.SrhItem.Location = new System.Drawing.Point(15, 56);
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.Size = new System.Drawing.Size(320, 21);
            this.SrhItem.TabIndex = 47;
            this.SrhItem.Text = " And ";
            this.SrhItem.TextEditorWidth = 203;
            this.SrhItem.Value = "";
            this.SrhItem.Word = "_Item";
            // 
            // SrhGroup
            // 
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = "SrCode";
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.LabelAreaWidthTemplate = "MMMMMMM";
            this.SrhGroup.LabelText = "_GroupName";
            this.SrhGroup.Location = new System.Drawing.Point(15, 21);
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.Size = new System.Drawing.Size(320, 21);
            this.SrhGroup.TabIndex = 46;
            this.SrhGroup.Text = " And ";
            this.SrhGroup.TextEditorWidth = 203;
            this.SrhGroup.Value = "";
            this.SrhGroup.Word = "_GroupName";
            // 
            // BtAdd
            // 
            this.BtAdd.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtAdd.Id = "add";
            this.BtAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtAdd.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtAdd.LargeImages"))))});
            this.BtAdd.Location = new System.Drawing.Point(228, 88);
            this.BtAdd.MyCommand = "";
            this.BtAdd.Name = "BtAdd";
            this.BtAdd.Size = new System.Drawing.Size(106, 23);
            this.BtAdd.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtAdd.SmallImages"))))});
            this.BtAdd.StartLocation = new System.Drawing.Point(0, 0);
            this.BtAdd.TabIndex = 45;
            this.BtAdd.Text = "_Add";
            this.BtAdd.Word = "_Add";
            this.BtAdd.Click += new System.EventHandler(this.BtAdd_Click);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "lbb1";
            this.obdavoLabel1.Location = new System.Drawing.Point(13, 89);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(66, 21);
            this.obdavoLabel1.TabIndex = 44;
            this.obdavoLabel1.Text = "_Count";
            this.obdavoLabel1.Word = "_Count";
            // 
            // NmCount
            // 
            this.NmCount.Location = new System.Drawing.Point(83, 89);
            this.NmCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NmCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NmCount.Name = "NmCount";
            this.NmCount.Size = new System.Drawing.Size(139, 20);
            this.NmCount.TabIndex = 43;
            this.NmCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // GrBill
            // 
            this.GrBill.BackColor = System.Drawing.Color.Transparent;
            this.GrBill.Controls.Add(this.BtAddBill);
            this.GrBill.Controls.Add(this.obdavoLabel2);
            this.GrBill.Controls.Add(this.Nmb);
            this.GrBill.Controls.Add(this.CmbBill);
            this.GrBill.Location = new System.Drawing.Point(12, 217);
            this.GrBill.Name = "GrBill";
            this.GrBill.ReplasmentLabel = "";
            this.GrBill.Size = new System.Drawing.Size(404, 106);
            this.GrBill.TabIndex = 1;
            this.GrBill.TabStop = false;
            this.GrBill.Text = "_Bills";
            this.GrBill.Word = "_Bills";
            // 
            // BtAddBill
            // 
            this.BtAddBill.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtAddBill.Id = "adb1";
            this.BtAddBill.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtAddBill.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtAddBill.LargeImages"))))});
            this.BtAddBill.Location = new System.Drawing.Point(277, 56);
            this.BtAddBill.MyCommand = "";
            this.BtAddBill.Name = "BtAddBill";
            this.BtAddBill.Size = new System.Drawing.Size(106, 23);
            this.BtAddBill.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtAddBill.SmallImages"))))});
            this.BtAddBill.StartLocation = new System.Drawing.Point(0, 0);
            this.BtAddBill.TabIndex = 45;
            this.BtAddBill.Text = "_Add";
            this.BtAddBill.Word = "_Add";
            this.BtAddBill.Click += new System.EventHandler(this.BtAddBill_Click);
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "lb221";
            this.obdavoLabel2.Location = new System.Drawing.Point(53, 57);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(101, 21);
            this.obdavoLabel2.TabIndex = 5;
            this.obdavoLabel2.Text = "_BillNumber";
            this.obdavoLabel2.Word = "_BillNumber";
            // 
            // Nmb
            // 
            this.Nmb.Location = new System.Drawing.Point(157, 57);
            this.Nmb.Name = "Nmb";
            this.Nmb.Size = new System.Drawing.Size(107, 20);
            this.Nmb.TabIndex = 18;
            // 
            // CmbBill
            // 
            this.CmbBill.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBill.DroppedDown = false;
            this.CmbBill.Editable = false;
            this.CmbBill.FormatInfo = null;
            this.CmbBill.FormatString = "";
            this.CmbBill.FormattingEnabled = false;
            this.CmbBill.Id = "Settings_FaceCode";
            this.CmbBill.IsNeeded = false;
            this.CmbBill.LabelAreaWidthTemplate = "MMMMMMM";
            this.CmbBill.LoadFromTable = "";
            this.CmbBill.Location = new System.Drawing.Point(15, 27);
            this.CmbBill.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbBill.Name = "CmbBill";
            this.CmbBill.SaveInField = "";
            this.CmbBill.Size = new System.Drawing.Size(349, 21);
            this.CmbBill.Sorted = false;
            this.CmbBill.TabIndex = 17;
            this.CmbBill.TermValueMember = "";
            this.CmbBill.TextEditorWidth = 219;
            this.CmbBill.ValueText = "";
            this.CmbBill.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbBill.Word = "_BillType";
            this.CmbBill.SelectedIndexChanged += new System.EventHandler(this.CmbBill_SelectedIndexChanged);
            // 
            // RdItms
            // 
            this.RdItms.Checked = true;
            this.RdItms.CheckedValue = 0;
            this.RdItms.Id = "rd1";
            this.RdItms.Location = new System.Drawing.Point(12, 9);
            this.RdItms.Name = "RdItms";
            this.RdItms.SaveInField = "";
            this.RdItms.Size = new System.Drawing.Size(291, 23);
            this.RdItms.TabIndex = 2;
            this.RdItms.Text = "__Items";
            this.RdItms.Visible = false;
            this.RdItms.Word = "__Labels";
            this.RdItms.CheckedChanged += new System.EventHandler(this.RdItms_CheckedChanged);
            // 
            // RdBill
            // 
            this.RdBill.CheckedValue = 0;
            this.RdBill.Id = "rd2";
            this.RdBill.Location = new System.Drawing.Point(9, 187);
            this.RdBill.Name = "RdBill";
            this.RdBill.SaveInField = "";
            this.RdBill.Size = new System.Drawing.Size(291, 23);
            this.RdBill.TabIndex = 3;
            this.RdBill.Text = "__Bills";
            this.RdBill.Visible = false;
            this.RdBill.Word = "__Bills";
            this.RdBill.CheckedChanged += new System.EventHandler(this.RdBill_CheckedChanged);
            // 
            // CmbLabels
            // 
            this.CmbLabels.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbLabels.DroppedDown = false;
            this.CmbLabels.Editable = false;
            this.CmbLabels.FormatInfo = null;
            this.CmbLabels.FormatString = "";
            this.CmbLabels.FormattingEnabled = false;
            this.CmbLabels.Id = "CmbLb";
            this.CmbLabels.Location = new System.Drawing.Point(10, 16);
            this.CmbLabels.Name = "CmbLabels";
            this.CmbLabels.Size = new System.Drawing.Size(190, 21);
            this.CmbLabels.Sorted = false;
            this.CmbLabels.TabIndex = 4;
            this.CmbLabels.TextEditorWidth = 171;
            // 
            // BtEditLabel
            // 
            this.BtEditLabel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtEditLabel.Id = "Bt10";
            this.BtEditLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BtEditLabel.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtEditLabel.LargeImages"))))});
            this.BtEditLabel.Location = new System.Drawing.Point(10, 44);
            this.BtEditLabel.MyCommand = "";
            this.BtEditLabel.Name = "BtEditLabel";
            this.BtEditLabel.Size = new System.Drawing.Size(59, 77);
            this.BtEditLabel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtEditLabel.SmallImages"))))});
            this.BtEditLabel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtEditLabel.TabIndex = 6;
            this.BtEditLabel.Text = "_Edit";
            this.BtEditLabel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtEditLabel.Word = "_Edit";
            this.BtEditLabel.Click += new System.EventHandler(this.BtEdit_Click);
            // 
            // obdavoButton1
            // 
            this.obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.obdavoButton1.Id = "bt666";
            this.obdavoButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("obdavoButton1.LargeImages"))))});
            this.obdavoButton1.Location = new System.Drawing.Point(222, 334);
            this.obdavoButton1.MyCommand = "";
            this.obdavoButton1.Name = "obdavoButton1";
            this.obdavoButton1.Size = new System.Drawing.Size(194, 49);
            this.obdavoButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("obdavoButton1.SmallImages"))))});
            this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton1.TabIndex = 7;
            this.obdavoButton1.Text = "___frproposyment_";
            this.obdavoButton1.Word = "___frproposyment_";
            this.obdavoButton1.Click += new System.EventHandler(this.obdavoButton1_Click);
            // 
            // BtLoadPreview
            // 
            this.BtLoadPreview.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtLoadPreview.Id = "btn221";
            this.BtLoadPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtLoadPreview.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtLoadPreview.LargeImages"))))});
            this.BtLoadPreview.Location = new System.Drawing.Point(12, 334);
            this.BtLoadPreview.MyCommand = "";
            this.BtLoadPreview.Name = "BtLoadPreview";
            this.BtLoadPreview.Size = new System.Drawing.Size(194, 49);
            this.BtLoadPreview.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtLoadPreview.SmallImages"))))});
            this.BtLoadPreview.StartLocation = new System.Drawing.Point(0, 0);
            this.BtLoadPreview.TabIndex = 8;
            this.BtLoadPreview.Text = "___PreviewPrintZko";
            this.BtLoadPreview.Word = "___PreviewPrintZko";
            this.BtLoadPreview.Click += new System.EventHandler(this.obdavoButton2_Click);
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.BtDeleteLabel);
            this.obdavoGroupBox1.Controls.Add(this.BtAddLabel);
            this.obdavoGroupBox1.Controls.Add(this.CmbLabels);
            this.obdavoGroupBox1.Controls.Add(this.BtEditLabel);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(422, 12);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(213, 132);
            this.obdavoGroupBox1.TabIndex = 9;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "___BarcCodeLabelDefines";
            this.obdavoGroupBox1.Word = "___BarcCodeLabelDefines";
            // 
            // BtDeleteLabel
            // 
            this.BtDeleteLabel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtDeleteLabel.Id = "Bt3";
            this.BtDeleteLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BtDeleteLabel.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtDeleteLabel.LargeImages"))))});
            this.BtDeleteLabel.Location = new System.Drawing.Point(140, 44);
            this.BtDeleteLabel.MyCommand = "";
            this.BtDeleteLabel.Name = "BtDeleteLabel";
            this.BtDeleteLabel.Size = new System.Drawing.Size(59, 77);
            this.BtDeleteLabel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtDeleteLabel.SmallImages"))))});
            this.BtDeleteLabel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDeleteLabel.TabIndex = 8;
            this.BtDeleteLabel.Text = "_Delete";
            this.BtDeleteLabel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtDeleteLabel.Word = "_Delete";
            this.BtDeleteLabel.Click += new System.EventHandler(this.BtDeleteLabel_Click);
            // 
            // BtAddLabel
            // 
            this.BtAddLabel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtAddLabel.Id = "Bt2";
            this.BtAddLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BtAddLabel.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtAddLabel.LargeImages"))))});
            this.BtAddLabel.Location = new System.Drawing.Point(75, 44);
            this.BtAddLabel.MyCommand = "";
            this.BtAddLabel.Name = "BtAddLabel";
            this.BtAddLabel.Size = new System.Drawing.Size(59, 77);
            this.BtAddLabel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("16", ((System.Drawing.Image)(resources.GetObject("BtAddLabel.SmallImages"))))});
            this.BtAddLabel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtAddLabel.TabIndex = 7;
            this.BtAddLabel.Text = "_New";
            this.BtAddLabel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtAddLabel.Word = "_New";
            this.BtAddLabel.Click += new System.EventHandler(this.BtAddLabel_Click);
            // 
            // Tv
            // 
            this.Tv.AutoFillColumnSize = true;
            this.Tv.DefaultCol.CellStyle = this.eGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.eGrid1DefaultColHdrStyle;
            this.Tv.FieldsToFill = "";
            this.Tv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.Location = new System.Drawing.Point(422, 151);
            this.Tv.Name = "Tv";
            this.Tv.ReadOnly = true;
            this.Tv.RecalcCol1 = false;
            this.Tv.RowHeader.Visible = true;
            this.Tv.RowHieght = 16;
            this.Tv.RowTextCol.CellStyle = this.eGrid1RowTextColCellStyle;
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.Size = new System.Drawing.Size(248, 232);
            this.Tv.SortByLevels = true;
            this.Tv.TabIndex = 10;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.UseUltraColors = true;
            this.Tv.Word = "";
            // 
            // PrintBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 396);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PrintBarcode";
            this.Text = "PrintBarcode";
            this.Word = "BarcodePrint";
            this.Load += new System.EventHandler(this.PrintBarcode_Load);
            this.obdavoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrItms.ResumeLayout(false);
            this.GrItms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmCount)).EndInit();
            this.GrBill.ResumeLayout(false);
            this.GrBill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nmb)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.Ribbon.ObdavoGroupBox GrBill;
        private Controls.Ribbon.ObdavoGroupBox GrItms;
        private Controls.Ribbon.ObdavoRadioButton RdBill;
        private Controls.Ribbon.ObdavoRadioButton RdItms;
        private Controls.Ribbon.ObdavoComboBox CmbLabels;
        private Controls.EnterData.EnterComboData CmbBill;
        private Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private System.Windows.Forms.NumericUpDown Nmb;
        private Controls.Ribbon.ObdavoButton BtEditLabel;
        private Controls.Ribbon.ObdavoButton obdavoButton1;
        private Controls.Ribbon.ObdavoButton BtLoadPreview;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
        private Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Controls.Ribbon.ObdavoButton BtAddLabel;
        private Controls.Ribbon.ObdavoButton BtDeleteLabel;
        private Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private System.Windows.Forms.NumericUpDown NmCount;
        private Controls.ForProgram.EGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle eGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle eGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle eGrid1RowTextColCellStyle;
        private Controls.Ribbon.ObdavoButton BtAdd;
        private Controls.Ribbon.ObdavoButton BtAddBill;
        private Controls.EnterDataXtra.XtrSearchData SrhGroup;
        private Controls.EnterDataXtra.XtrSearchData SrhItem;
    }
}
