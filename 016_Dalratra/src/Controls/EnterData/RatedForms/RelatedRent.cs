/*
 * Builds a schedule of dated payment rows in a grid from an amount and start date supplied by the
 * owning MyBtn control. On load, the interval combo is filled from a query. The calculate button
 * runs ReCalc, which reads the chosen interval's length and unit and writes one row per unit of
 * NmbValue's count. NmbTotal is refreshed from the grid's column total after each cell edit, on
 * show and after each recalculation. OK hands the grid to MyBtn.MyGrid before closing, while
 * Cancel only closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.Ribbon;
using Dalratra.Classes;
using Dalratra.Controls.ForProgram;
using Dalratra.Controls.Forms;

namespace Dalratra.Controls.EnterData.RatedForms
{
    public class RelatedRent : ObdavoRibbonForm
    {
        /// <summary>
        /// Backing field for MyBtn, which ReCalc reads for the amount and start date and which
        /// receives the grid on OK.
        /// </summary>
        private ObdavoEditRent _btnVl;
        private System.ComponentModel.IContainer components;
        private ObdavoButton BtCancel;
        public ObdavoOKButton BTOK;
        private iGCellStyle enterDataGrid1DefaultCellStyle;
        private iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private iGCellStyle enterDataGrid1RowTextColCellStyle;
        public EnterDataGrid Tv;
        private ObdavoLabel obdavoLabel1;
        private EnterComboData CmbInvrtl;
        private ObdavoButton BtCalc;
        private EnterNumberData NmbTotal;
        private ObdavoNumeric NmbValue;

        public RelatedRent()
        {
            components = null;
            InitializeComponent();
            // Subscribed after InitializeComponent so that Tv exists; it keeps NmbTotal in step
            // with rows the user edits by hand.
            Tv.AfterCommitEdit += Tv_AfterCommitEdit;
        }

        void Tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            NmbTotal.Number = Tv.Total(StringDecoder.Decode("\u0e4b\u0e4b\u0e4e\u0e54"));
        }

        public ObdavoEditRent MyBtn
        {
            get
            {
                return _btnVl;
            }
            set
            {
                _btnVl = value;
            }
        }

        private void NmbValue_LostFocus(object sender, EventArgs e)
        {
        }

        private void BtCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void BTOK_Click(object sender, EventArgs e)
        {
            // The grid is handed over before Close so the caller can read the rows after the
            // dialog ends.
            MyBtn.MyGrid = Tv;
            Close();
        }

        private void FrmRatedPayments_Shown(object sender, EventArgs e)
        {
            NmbTotal.Number = Tv.Total(StringDecoder.Decode("\u0e4b\u0e4b\u0e4e\u0e54"));
        }

        private void FrmRatedPayments_Load(object sender, EventArgs e)
        {
            NmbValue.LostFocus += NmbValue_LostFocus;
            DataTable dt = SpFun.GetTable(StringDecoder.Decode("\u01eb\u0e51\u0e50\u0e51\u0e53\u0e55\u0e49\u0e54"), DataAccessingType.Text);
            CmbInvrtl.ValueMember = StringDecoder.Decode("\u0e55\u0e4b\u0e50\u0e51\u0e51\u0e4c");
            // Only the displayed column depends on the language; the bound value column stays the
            // same.
            if (ProgramLanguage.IsSecondLang)
                CmbInvrtl.DisplayMember = StringDecoder.Decode("\u0e4c\u0e52\u0e53\u0e4c\u0e52\u0e4c");
            else
                CmbInvrtl.DisplayMember = StringDecoder.Decode("\u0e55\u0e4b\u0e50\u0e51\u0e52\u0e52");
            // DataSource is assigned last, so the value and display member names are already in
            // place when binding happens.
            CmbInvrtl.DataSource = dt;
        }
        private void ReCalc()
        {
            // A count of zero does nothing, leaving the grid and the total as they were.
            if (NmbValue.IntValue > 0)
            {
                DataTable dt = SpFun.GetTable(StringDecoder.Decode("\u0e4b\u0e4b\u0e4e\u0e55\u0e50") + CmbInvrtl.SelectedValue.ToString(), DataAccessingType.Text);
                // If the selected interval has no row, this returns before the grid is cleared, so
                // existing rows survive.
                if (dt.Rows.Count == 0)
                    return;
                // This is the number of units to step per row; IntType below chooses whether the
                // units are days, months or years.
                int MyInterval = (int) SpFun.CNumber(dt.Rows[0][StringDecoder.Decode("\u0e50\u0e52\u0e51\u0e50\u0e51\u0e55\u0e50")]);
                Tv.Rows.Clear();
                Tv.SetRowsCount(0);
                double value = MyBtn.TotalControl.Number;
                DateTime data = MyBtn.DateControl.Value.Value;
                int IntType = (int) SpFun.CNumber(dt.Rows[0][StringDecoder.Decode("\u0e52\u0e55\u0e52\u0e50\u0e4b\u0e50\u0e52")]);
                for (int i = 0; i < NmbValue.IntValue; i++)
                {
                    // Every row gets the same full amount from MyBtn, not a share of it.
                    Tv[StringDecoder.Decode("\u0e4b\u0e4b\u0e4e\u0e54"), Tv.Rows.Count - 1] = value.ToString(DatabaseProperties.ValuesFormat);
                    Tv[StringDecoder.Decode("\u0e52\u0e56\u0e4b\u0e56\u0e53\u0e56"), Tv.Rows.Count - 1] = data.ToString(DatabaseProperties.ShortDateFormat);
                    // AuxValue keeps the raw DateTime next to the formatted text shown in the
                    // cell.
                    Tv.Cells[Tv.Rows.Count - 1, StringDecoder.Decode("\u0e52\u0e56\u0e4b\u0e56\u0e53\u0e56")].AuxValue = data;
                    // The date is written before being advanced, so the first row carries the
                    // start date. A type other than 1 to 3 leaves every row on that start date.
                    switch (IntType)
                    { 
                        case 1:
                            data = data.AddDays(MyInterval);
                            break;
                        case 2:
                            // AddMonths clamps to the month's last day, so monthly steps from day
                            // 31 go to day 28 in a 28-day month and stay on 28 afterwards.
                            data = data.AddMonths(MyInterval);
                            break;
                        case 3:
                            data = data.AddYears(MyInterval);
                            break;
                    }
                    Tv.SetRowsCount(Tv.Rows.Count);
                }
                NmbTotal.Number = Tv.Total(StringDecoder.Decode("\u0e4b\u0e4b\u0e4e\u0e54"));
            }
        }

        private void BtCalc_Click(object sender, EventArgs e)
        {
            ReCalc();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, which also wires the Load, Shown and button Click handlers that drive
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            iGRowPattern iGRowPattern1 = new iGRowPattern();
            iGRowPattern iGRowPattern2 = new iGRowPattern();
            iGRowPattern iGRowPattern3 = new iGRowPattern();
            iGRowPattern iGRowPattern4 = new iGRowPattern();
            iGRowPattern iGRowPattern5 = new iGRowPattern();
            iGCellPattern iGCellPattern1 = new iGCellPattern();
            iGCellPattern iGCellPattern2 = new iGCellPattern();
            iGCellPattern iGCellPattern3 = new iGCellPattern();
            iGCellPattern iGCellPattern4 = new iGCellPattern();
            iGCellPattern iGCellPattern5 = new iGCellPattern();
            BtCancel = new ObdavoButton();
            BTOK = new ObdavoOKButton();
            Tv = new EnterDataGrid();
            enterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            enterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            enterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            obdavoLabel1 = new ObdavoLabel();
            CmbInvrtl = new EnterComboData();
            BtCalc = new ObdavoButton();
            NmbTotal = new EnterNumberData();
            NmbValue = new ObdavoNumeric();
            obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Tv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NmbValue).BeginInit();
            SuspendLayout();
            // 
            // obdavoPanel1
            // 
            obdavoPanel1.Controls.Add(NmbValue);
            obdavoPanel1.Controls.Add(NmbTotal);
            obdavoPanel1.Controls.Add(BtCalc);
            obdavoPanel1.Controls.Add(CmbInvrtl);
            obdavoPanel1.Controls.Add(obdavoLabel1);
            obdavoPanel1.Controls.Add(Tv);
            obdavoPanel1.Controls.Add(BtCancel);
            obdavoPanel1.Controls.Add(BTOK);
            obdavoPanel1.Size = new System.Drawing.Size(505, 478);
            // 
            // BtCancel
            // 
            BtCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            BtCancel.DialogResult = DialogResult.Cancel;
            BtCancel.Id = StringDecoder.Decode(1868246);
            BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtCancel.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(StringDecoder.Decode(32664), (System.Drawing.Image)null) });
            BtCancel.Location = new System.Drawing.Point(259, 433);
            BtCancel.MyCommand = "";
            BtCancel.Name = StringDecoder.Decode(130404);
            BtCancel.Size = new System.Drawing.Size(112, 36);
            BtCancel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(StringDecoder.Decode(32664), (System.Drawing.Image)null) });
            BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            BtCancel.TabIndex = 15;
            BtCancel.Text = StringDecoder.Decode(130482);
            BtCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtCancel.Word = StringDecoder.Decode(94836);
            BtCancel.Click += BtCancel_Click;
            // 
            // BTOK
            // 
            BTOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BTOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            BTOK.Id = StringDecoder.Decode(1868322);
            BTOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BTOK.Location = new System.Drawing.Point(384, 433);
            BTOK.MyCommand = "";
            BTOK.Name = StringDecoder.Decode(214588);
            BTOK.Size = new System.Drawing.Size(112, 36);
            BTOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(StringDecoder.Decode(32664), (System.Drawing.Image)null) });
            BTOK.StartLocation = new System.Drawing.Point(0, 0);
            BTOK.TabIndex = 14;
            BTOK.Text = StringDecoder.Decode(422158);
            BTOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            BTOK.Word = StringDecoder.Decode(1867652);
            BTOK.Click += BTOK_Click;
            // 
            // Tv
            // 
            Tv.AllowAddRows = true;
            Tv.AllowDeleteRow = true;
            Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tv.AutoFillColumnSize = false;
            Tv.AutoLoadFormData = true;
            Tv.AutoRecalc = true;
            Tv.AutoSaveWithForm = true;
            Tv.CurrentID = "";
            Tv.DefaultCol.CellStyle = enterDataGrid1DefaultCellStyle;
            Tv.DefaultCol.ColHdrStyle = enterDataGrid1DefaultColHdrStyle;
            Tv.EntersColumns = new string[0];
            Tv.FieldsToFill = "";
            Tv.Font = new System.Drawing.Font(StringDecoder.Decode(44896), 8.5f);
            Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            Tv.Header.Height = 20;
            Tv.IDField = StringDecoder.Decode(23232);
            Tv.IsNeeded = false;
            Tv.KeyField = "";
            Tv.Location = new System.Drawing.Point(8, 108);
            Tv.MainField = StringDecoder.Decode(102468);
            Tv.Name = StringDecoder.Decode(105910);
            Tv.ProcessEnter = false;
            Tv.ReCalcMyForm = false;
            Tv.RowHieght = 16;
            Tv.Rows.AddRange(new iGRowPattern[] { iGRowPattern1, iGRowPattern2, iGRowPattern3, iGRowPattern4, iGRowPattern5 }, new iGCellPattern[] { iGCellPattern1, iGCellPattern2, iGCellPattern3, iGCellPattern4, iGCellPattern5 });
            Tv.RowsCount = 0;
            Tv.RowTextCol.CellStyle = enterDataGrid1RowTextColCellStyle;
            Tv.SaveInTable = StringDecoder.Decode(315446);
            Tv.ShowControlsInAllCells = false;
            Tv.Size = new System.Drawing.Size(489, 319);
            Tv.TabIndex = 16;
            Tv.TreeCol = null;
            Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            Tv.UseUltraColors = true;
            Tv.Word = "";
            // 
            // obdavoLabel1
            // 
            obdavoLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            obdavoLabel1.Id = StringDecoder.Decode(1868398);
            obdavoLabel1.Location = new System.Drawing.Point(9, 80);
            obdavoLabel1.Name = StringDecoder.Decode(105316);
            obdavoLabel1.Size = new System.Drawing.Size(487, 21);
            obdavoLabel1.TabIndex = 17;
            obdavoLabel1.Text = StringDecoder.Decode(105316);
            obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            obdavoLabel1.Word = StringDecoder.Decode(666644);
            // 
            // CmbInvrtl
            // 
            CmbInvrtl.DrawMode = DrawMode.Normal;
            CmbInvrtl.DroppedDown = false;
            CmbInvrtl.Editable = false;
            CmbInvrtl.FormatInfo = null;
            CmbInvrtl.FormatString = "";
            CmbInvrtl.FormattingEnabled = false;
            CmbInvrtl.Id = StringDecoder.Decode(1868474);
            CmbInvrtl.IsNeeded = false;
            CmbInvrtl.LabelAreaWidthTemplate = StringDecoder.Decode(104786);
            CmbInvrtl.LoadFromTable = "";
            CmbInvrtl.Location = new System.Drawing.Point(10, 9);
            CmbInvrtl.MinimumSize = new System.Drawing.Size(150, 21);
            CmbInvrtl.Name = StringDecoder.Decode(1799284);
            CmbInvrtl.SaveInField = "";
            CmbInvrtl.Size = new System.Drawing.Size(194, 21);
            CmbInvrtl.Sorted = false;
            CmbInvrtl.TabIndex = 18;
            CmbInvrtl.TermValueMember = "";
            CmbInvrtl.TextEditorWidth = 64;
            CmbInvrtl.ValueText = "";
            CmbInvrtl.ValueType = ComboValueType.Text;
            CmbInvrtl.Word = StringDecoder.Decode(1799256);
            // 
            // BtCalc
            // 
            BtCalc.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            BtCalc.Id = StringDecoder.Decode(1868550);
            BtCalc.Location = new System.Drawing.Point(418, 7);
            BtCalc.MyCommand = "";
            BtCalc.Name = StringDecoder.Decode(1075786);
            BtCalc.Size = new System.Drawing.Size(75, 23);
            BtCalc.StartLocation = new System.Drawing.Point(0, 0);
            BtCalc.TabIndex = 20;
            BtCalc.Text = StringDecoder.Decode(55068);
            BtCalc.Word = StringDecoder.Decode(155266);
            BtCalc.Click += BtCalc_Click;
            // 
            // NmbTotal
            // 
            NmbTotal.AllowPart = true;
            NmbTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            NmbTotal.AutoNumber = false;
            NmbTotal.CaptionLenght = 18;
            NmbTotal.CaptionWidth = 125;
            NmbTotal.ClearOnNew = false;
            NmbTotal.Formatetype = IFormatetype.Ammount;
            NmbTotal.Id = StringDecoder.Decode(1868626);
            NmbTotal.IsNeeded = false;
            NmbTotal.IsUnique = false;
            NmbTotal.LabelAreaWidthTemplate = StringDecoder.Decode(88810);
            NmbTotal.Location = new System.Drawing.Point(9, 441);
            NmbTotal.MinimumSize = new System.Drawing.Size(100, 21);
            NmbTotal.Name = StringDecoder.Decode(1348326);
            NmbTotal.Number = 0d;
            NmbTotal.NumberCustomFormat = StringDecoder.Decode(18778);
            NmbTotal.PassChar = '\0';
            NmbTotal.ReserveWord = "";
            NmbTotal.SaveInField = "";
            NmbTotal.Size = new System.Drawing.Size(217, 21);
            NmbTotal.TabIndex = 21;
            NmbTotal.Text = StringDecoder.Decode(1079898);
            NmbTotal.TextAlign = HorizontalAlignment.Center;
            NmbTotal.TextEditorWidth = 211;
            NmbTotal.Value = StringDecoder.Decode(1079898);
            NmbTotal.Word = StringDecoder.Decode(102352);
            // 
            // NmbValue
            // 
            NmbValue.BannerTextStyle = System.Drawing.FontStyle.Regular;
            NmbValue.EditorImage = null;
            NmbValue.Id = StringDecoder.Decode(1868702);
            NmbValue.IntValue = 1;
            NmbValue.Location = new System.Drawing.Point(259, 9);
            NmbValue.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            NmbValue.Name = StringDecoder.Decode(1075614);
            NmbValue.Size = new System.Drawing.Size(148, 21);
            NmbValue.TabIndex = 22;
            NmbValue.TextAlign = HorizontalAlignment.Center;
            NmbValue.TextEditorWidth = 125;
            NmbValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
            NmbValue.Word = StringDecoder.Decode(554);
            // 
            // RelatedRent
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(505, 478);
            Name = StringDecoder.Decode(1868778);
            Text = StringDecoder.Decode(1868210);
            Word = StringDecoder.Decode(666644);
            Load += FrmRatedPayments_Load;
            Shown += FrmRatedPayments_Shown;
            obdavoPanel1.ResumeLayout(false);
            obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            ((System.ComponentModel.ISupportInitialize)Tv).EndInit();
            ((System.ComponentModel.ISupportInitialize)NmbValue).EndInit();
            ResumeLayout(false);
        }
    }
}
