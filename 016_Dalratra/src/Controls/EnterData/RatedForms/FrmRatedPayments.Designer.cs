namespace Dalratra.Controls.EnterData.RatedForms
{
  partial class FrmRatedPayments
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
      this.components = new System.ComponentModel.Container();
      EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
      EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
      EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
      EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern4 = new EvteRio.Windows.iGridLib.iGRowPattern();
      EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern5 = new EvteRio.Windows.iGridLib.iGRowPattern();
      EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern6 = new EvteRio.Windows.iGridLib.iGRowPattern();
      EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern7 = new EvteRio.Windows.iGridLib.iGRowPattern();
      EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern1 = new EvteRio.Windows.iGridLib.iGCellPattern();
      EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern2 = new EvteRio.Windows.iGridLib.iGCellPattern();
      EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern3 = new EvteRio.Windows.iGridLib.iGCellPattern();
      EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern4 = new EvteRio.Windows.iGridLib.iGCellPattern();
      EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern5 = new EvteRio.Windows.iGridLib.iGCellPattern();
      EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern6 = new EvteRio.Windows.iGridLib.iGCellPattern();
      EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern7 = new EvteRio.Windows.iGridLib.iGCellPattern();
      this.BtCancel = new Dalratra.Controls.Ribbon.ObdavoButton();
      this.BTOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
      this.Tv = new EnterDataGrid();
      this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
      this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
      this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
      this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
      this.CmbInvrtl = new EnterComboData();
      this.NmbValue = new EnterNumberData();
      this.BtCalc = new Dalratra.Controls.Ribbon.ObdavoButton();
      this.NmbTotal = new EnterNumberData();
      this.UdZoom = new Dalratra.Controls.Ribbon.ObdavoNumeric();
      this.NmbRnd = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
      this.obdavoPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.UdZoom)).BeginInit();
      this.SuspendLayout();
      // 
      // obdavoPanel1
      // 
      this.obdavoPanel1.Controls.Add(this.NmbRnd);
      this.obdavoPanel1.Controls.Add(this.UdZoom);
      this.obdavoPanel1.Controls.Add(this.NmbTotal);
      this.obdavoPanel1.Controls.Add(this.BtCalc);
      this.obdavoPanel1.Controls.Add(this.NmbValue);
      this.obdavoPanel1.Controls.Add(this.CmbInvrtl);
      this.obdavoPanel1.Controls.Add(this.obdavoLabel1);
      this.obdavoPanel1.Controls.Add(this.Tv);
      this.obdavoPanel1.Controls.Add(this.BtCancel);
      this.obdavoPanel1.Controls.Add(this.BTOK);
      this.obdavoPanel1.Size = new System.Drawing.Size(505, 397);
      // 
      // BtCancel
      // 
      this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.BtCancel.Location = new System.Drawing.Point(260, 352);
      this.BtCancel.MyCommand = "";
      this.BtCancel.Name = "BtCancel";
      this.BtCancel.Size = new System.Drawing.Size(112, 36);
      this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
      this.BtCancel.TabIndex = 15;
      this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
      // 
      // BTOK
      // 
      this.BTOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.BTOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BTOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.BTOK.Location = new System.Drawing.Point(385, 352);
      this.BTOK.MyCommand = "";
      this.BTOK.Name = "BTOK";
      this.BTOK.Size = new System.Drawing.Size(112, 36);
      this.BTOK.StartLocation = new System.Drawing.Point(0, 0);
      this.BTOK.TabIndex = 14;
      this.BTOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.BTOK.Click += new System.EventHandler(this.BTOK_Click);
      // 
      // Tv
      // 
      this.Tv.AllowAddRows = true;
      this.Tv.AllowDeleteRow = true;
      this.Tv.AllowPasteData = true;
      this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.Tv.AutoFillColumnSize = false;
      this.Tv.AutoLoadFormData = true;
      this.Tv.AutoRecalc = true;
      this.Tv.AutoSaveWithForm = true;
      this.Tv.CurrentID = "";
      this.Tv.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
      this.Tv.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
      this.Tv.EntersColumns = new string[0];
      this.Tv.FieldsToFill = "";
      this.Tv.FieldToReturn = "";
      this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Tv.Header.Height = 20;
      this.Tv.IDField = "Value";
      this.Tv.IsNeeded = false;
      this.Tv.KeyField = "";
      this.Tv.LoadFromSource = "";
      this.Tv.Location = new System.Drawing.Point(8, 94);
      this.Tv.Name = "Tv";
      this.Tv.OrderByColumn = "";
      this.Tv.ProcessEnter = false;
      this.Tv.RecalcCol1 = false;
      this.Tv.ReCalcMyForm = false;
      this.Tv.RowHieght = 16;
      this.Tv.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGRowPattern1,
            iGRowPattern2,
            iGRowPattern3,
            iGRowPattern4,
            iGRowPattern5,
            iGRowPattern6,
            iGRowPattern7}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGCellPattern1,
            iGCellPattern2,
            iGCellPattern3,
            iGCellPattern4,
            iGCellPattern5,
            iGCellPattern6,
            iGCellPattern7});
      this.Tv.RowsCount = 0;
      this.Tv.RowTextCol.CellStyle = this.enterDataGrid1RowTextColCellStyle;
      this.Tv.ShowControlsInAllCells = false;
      this.Tv.Size = new System.Drawing.Size(489, 254);
      this.Tv.SortByLevels = true;
      this.Tv.TabIndex = 16;
      this.Tv.TreeCol = null;
      this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
      this.Tv.UseProgramStyle = true;
      this.Tv.UseUltraColors = true;
      this.Tv.Word = "";
      this.Tv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tv_KeyDown);
      // 
      // obdavoLabel1
      // 
      this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.obdavoLabel1.Location = new System.Drawing.Point(10, 70);
      this.obdavoLabel1.Name = "obdavoLabel1";
      this.obdavoLabel1.Size = new System.Drawing.Size(486, 21);
      this.obdavoLabel1.TabIndex = 17;
      this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // CmbInvrtl
      // 
      this.CmbInvrtl.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.CmbInvrtl.DroppedDown = false;
      this.CmbInvrtl.Editable = false;
      this.CmbInvrtl.FormatInfo = null;
      this.CmbInvrtl.FormatString = "";
      this.CmbInvrtl.FormattingEnabled = false;
      this.CmbInvrtl.IsNeeded = false;
      this.CmbInvrtl.LoadFromTable = "";
      this.CmbInvrtl.Location = new System.Drawing.Point(10, 9);
      this.CmbInvrtl.MinimumSize = new System.Drawing.Size(150, 21);
      this.CmbInvrtl.Name = "CmbInvrtl";
      this.CmbInvrtl.SaveInField = "";
      this.CmbInvrtl.Size = new System.Drawing.Size(194, 21);
      this.CmbInvrtl.Sorted = false;
      this.CmbInvrtl.TabIndex = 18;
      this.CmbInvrtl.TermValueMember = "";
      this.CmbInvrtl.TextEditorWidth = 64;
      this.CmbInvrtl.ValueText = "";
      this.CmbInvrtl.ValueType = ComboValueType.Text;
      this.CmbInvrtl.SelectedIndexChanged += new System.EventHandler(this.CmbInvrtl_SelectedIndexChanged);
      // 
      // NmbValue
      // 
      this.NmbValue.AllowPart = true;
      this.NmbValue.AutoNumber = false;
      this.NmbValue.CaptionLenght = 18;
      this.NmbValue.CaptionWidth = 125;
      this.NmbValue.ClearOnNew = false;
      this.NmbValue.Formatetype = IFormatetype.Custom;
      this.NmbValue.IsNeeded = false;
      this.NmbValue.IsUnique = false;
      this.NmbValue.LabelAreaWidthTemplate = "";
      this.NmbValue.Location = new System.Drawing.Point(206, 9);
      this.NmbValue.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbValue.Name = "NmbValue";
      this.NmbValue.Number = 0D;
      this.NmbValue.PassChar = '\0';
      this.NmbValue.RelatedLabel = null;
      this.NmbValue.ReserveWord = "";
      this.NmbValue.SaveInField = "";
      this.NmbValue.Size = new System.Drawing.Size(152, 21);
      this.NmbValue.TabIndex = 19;
      this.NmbValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbValue.TextEditorWidth = 146;
      this.NmbValue.Word = "Sum";
      // 
      // BtCalc
      // 
      this.BtCalc.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtCalc.Location = new System.Drawing.Point(359, 9);
      this.BtCalc.MyCommand = "";
      this.BtCalc.Name = "BtCalc";
      this.BtCalc.Size = new System.Drawing.Size(75, 23);
      this.BtCalc.StartLocation = new System.Drawing.Point(0, 0);
      this.BtCalc.TabIndex = 20;
      this.BtCalc.Click += new System.EventHandler(this.BtCalc_Click);
      // 
      // NmbTotal
      // 
      this.NmbTotal.AllowPart = true;
      this.NmbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.NmbTotal.AutoNumber = false;
      this.NmbTotal.CaptionLenght = 18;
      this.NmbTotal.CaptionWidth = 125;
      this.NmbTotal.ClearOnNew = false;
      this.NmbTotal.Formatetype = IFormatetype.Ammount;
      this.NmbTotal.IsNeeded = false;
      this.NmbTotal.IsUnique = false;
      this.NmbTotal.Location = new System.Drawing.Point(10, 367);
      this.NmbTotal.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbTotal.Name = "NmbTotal";
      this.NmbTotal.Number = 0D;
      this.NmbTotal.PassChar = '\0';
      this.NmbTotal.RelatedLabel = null;
      this.NmbTotal.ReserveWord = "";
      this.NmbTotal.SaveInField = "";
      this.NmbTotal.Size = new System.Drawing.Size(217, 21);
      this.NmbTotal.TabIndex = 21;
      this.NmbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbTotal.TextEditorWidth = 211;
      // 
      // UdZoom
      // 
      this.UdZoom.BannerTextStyle = System.Drawing.FontStyle.Regular;
      this.UdZoom.EditorImage = null;
      this.UdZoom.IntValue = 1;
      this.UdZoom.Location = new System.Drawing.Point(10, 38);
      this.UdZoom.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.UdZoom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.UdZoom.Name = "UdZoom";
      this.UdZoom.Size = new System.Drawing.Size(146, 21);
      this.UdZoom.TabIndex = 35;
      this.UdZoom.TextEditorWidth = 123;
      this.UdZoom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.UdZoom.ValueChanged += new System.EventHandler(this.UdZoom_ValueChanged);
      // 
      // NmbRnd
      // 
      this.NmbRnd.AllowPart = false;
      this.NmbRnd.AutoNumber = false;
      this.NmbRnd.ClearOnNew = true;
      this.NmbRnd.DefaultValue = 0D;
      this.NmbRnd.FormatType = IFormatetype.Custom;
      this.NmbRnd.IsNeeded = false;
      this.NmbRnd.IsUnique = false;
      this.NmbRnd.Location = new System.Drawing.Point(193, 38);
      this.NmbRnd.MaxLength = 256;
      this.NmbRnd.Name = "NmbRnd";
      this.NmbRnd.RelatedLabel = null;
      this.NmbRnd.ReserveWord = "";
      this.NmbRnd.SaveInField = "";
      this.NmbRnd.Size = new System.Drawing.Size(302, 21);
      this.NmbRnd.TabIndex = 36;
      this.NmbRnd.TextEditorWidth = 197;
      this.NmbRnd.Value = 1D;
      // 
      // FrmRatedPayments
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(505, 397);
      this.Name = "FrmRatedPayments";
      this.Text = "FrmRatedPayments";
      this.Load += new System.EventHandler(this.FrmRatedPayments_Load);
      this.Shown += new System.EventHandler(this.FrmRatedPayments_Shown);
      this.obdavoPanel1.ResumeLayout(false);
      this.obdavoPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.UdZoom)).EndInit();
      this.ResumeLayout(false);
    }

    private Dalratra.Controls.Ribbon.ObdavoButton BtCancel;
    public Dalratra.Controls.ForProgram.ObdavoOKButton BTOK;
    private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
    private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
    private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
    public EnterDataGrid Tv;
    private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
    private EnterComboData CmbInvrtl;
    private EnterNumberData NmbValue;
    private Dalratra.Controls.Ribbon.ObdavoButton BtCalc;
    private EnterNumberData NmbTotal;
    public Dalratra.Controls.Ribbon.ObdavoNumeric UdZoom;
    private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRnd;
  }
}
