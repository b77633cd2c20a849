/*
 * Shows a grid of currencies with their rate for a chosen date and a block of cross-rate columns,
 * and stores edited rates and cross rates. FormWillBeLoad adds the three base columns. FormLoaded
 * then records where the cross-rate columns start in TmpX, adds one column per CardType row and
 * one grid row per currency, and fills everything through ED_ValueChanged. Recalculation and
 * LoadRow depend on TmpX, so FormLoaded must run before them. Saving writes the grid through
 * Tv.Save and then inserts each positive cross rate into GoldExchange.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public class CurrenciesPrices : XtrForm
    {
        private System.ComponentModel.IContainer components = null;
        private XtrEnterDataGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrDataDate ED;
        private XtrButton BtSave;
        private XtrButton BtClose;
        private XtrButton xtrButton1;

        #region {New && Dispose}
        /// <summary>
        /// InitializeComponent sets AfectRowSaveEvent to false, and the line after it here turns it
        /// back on, so these settings must stay after that call.
        /// </summary>
        public CurrenciesPrices()
        {
TmpX = 0;
            InitializeComponent();
            Tv.MainISNumber = true;
            Tv.AfectRowSaveEvent = true;
            BtClose.DefaultSmallImage = (Image)ProgramResource.BtCancel;
            BtSave.DefaultSmallImage = (Image)ProgramResource.FileSave;
            Tv.SaveRecordID = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region GetCurrencyPrice
        /// <summary>
        /// Index of the first cross-rate column. It stays 0 until FormLoaded sets it to the column
        /// count at that moment.
        /// </summary>
        private int TmpX;
        /// <summary>
        /// Returns the rate of Cr against ContraCr as a purchase ratio: the latest GoldExchange row
        /// for Cr divided by ContraCr rows. For example, 200 over 50 gives 4.
        /// </summary>
        private double GetCurrencyPrice(string Cr, string ContraCr)
        {
             // Adding 1 to the day number makes the Date filter also match rows up to one day past
             // the chosen date value.
             double RecDate = SpFun.GetDateValue(ED.Value) + 1 ;
            // A key of one character or less takes the other branch. There the divisor is the sum
            // of ERate over Currency rows up to the date, not a GoldExchange row.
            if (ContraCr.Length > 1)
                return SpFun.GetNumber("Select  GPr.Purchace/GCR.Purchace as ConPurchace ," +
                      " GPr.Sale  / GCR.Sale as ConSale from (select top 1 *  from GoldExchange where Type <> 'پاداش' and CFCD='" + Cr.Replace("'", "''") +
                     "' Order By Date Desc )GPr  cross join  (select *  from GoldExchange where Type <> 'پاداش' and CFCD ='" + ContraCr.Replace("'", "''") + "' and Date <= " + RecDate.ToString() +
                      ")GCR", DataAccessingType.DataReader);
            else
                return SpFun.GetNumber("Select  GPr.Purchace/GCR.Purchace as ConPurchace ," +
                    " GPr.Sale  / GCR.Sale as ConSale from (select top 1 *  from GoldExchange where Type <> 'پاداش' and CFCD='" + Cr.Replace("'", "''") +
                    "' Order By Date Desc )GPr " +
                    "  cross join  (select Sum(ERate) as Purchace , Sum(ERate) as Sale  from Currency where Date <= "+ RecDate.ToString()+")GCR", DataAccessingType.DataReader);
        }


        #endregion
        #region CurrenciesPrices_FormLoaded
        /// <summary>
        /// Sets TmpX before adding the CardType columns, so every column from TmpX onward is a
        /// cross-rate column.
        /// </summary>
        private void CurrenciesPrices_FormLoaded(object sender, EventArgs e)
        {
            TmpX = Tv.Cols.Count;

            TBReader tmpR = SpFun.GetTBReader("SELECT * From CardType Where CDCodeI =50  order by TBOrder", DataAccessingType.DataReader);
            while (tmpR.Read())
            {
                Tv.AddNumberView(tmpR.GetString("Code"), Translator.Term("نقره در") + tmpR.GetString("CardName"), 150, "", "", DatabaseProperties.RateFormat , "");
            }
              tmpR = SpFun.GetTBReader("SELECT * From Currency Where NoRecord <> 1  order by TBOrder", DataAccessingType.DataReader);
            while (tmpR.Read())
            {
                iGRow MacRow6 = Tv.Rows.Add();
                MacRow6.Key = tmpR.GetString("Code");
                // Only the first currency row gets an editable cell style. Tv_ValueChanged and
                // SaveCol also skip row 0.
                if (tmpR.CurrentRowIndex == 0) MacRow6.CellStyle.ReadOnly = iGBool.False;
                Tv["CurrencyID", tmpR.CurrentRowIndex] = tmpR.GetString("Code");
            }
            ED.ValueChanged += ED_ValueChanged;
            ED.Value = DateTime.Now.Date;
            // Called directly as well, so the grid is filled even when setting the date to today
            // does not raise ValueChanged.
            ED_ValueChanged(null, null);
             // Attached last, so the values written programmatically during loading do not start
             // the reciprocal updates.
             Tv.AfterCellValueChanged += Tv_ValueChanged;
        }
        #endregion
        #region Tv_ValueChanged
        /// <summary>
        /// Mirrors an edited cross rate as its reciprocal, using SpFun.Ratio(1, value). The result
        /// goes into the column keyed by the edited row's currency.
        /// </summary>
        private void Tv_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // Skips the first three columns and the first row.
            if (e.ColIndex > 2 && e.RowIndex > 0)
            {
                int RwC = 0;
                string cr2 = SpFun.CString(Tv.Rows[e.RowIndex].Key);
                string cr = SpFun.CString(Tv.Cols[e.ColIndex].Key);

                // A column key longer than five characters names a grid row, and the reciprocal
                // goes to that row. For example, typing 4 in row Y under column X writes 0.25 into
                // column Y of row X. Otherwise it goes to column Y of the same row.
                if (cr.Length > 5) RwC = Tv.Rows[cr].Index; else RwC = e.RowIndex;
                Tv[cr2, RwC] = SpFun.Ratio(1, Tv[e.ColIndex, e.RowIndex]);
            }
        }
        #endregion
        #region ED_ValueChanged
        /// <summary>
        /// Also handles clicks on xtrButton1, so that button recomputes every row for the current
        /// date.
        /// </summary>
        private void ED_ValueChanged(object sender, EventArgs e)
        {

            double PureP = 0;
            string cr = "";
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                cr = SpFun.CString(Tv["CurrencyID", i]);
                // Tries a rate dated exactly on the chosen day first. A match is shown bold italic
                // in dark green.
                PureP = SpFun.GetNumber("Select ERate From Currency Where CurrencyID= '" + cr.Replace("'", "''") + "' And Date=" + ED.DateValue.ToString(), DataAccessingType.DataReader);
                if (PureP <= 0)
                {

                    // Takes the rate dated on the latest date on or before the chosen
                    // day.
                    PureP = SpFun.GetNumber("Select ERate From Currency Where CurrencyID= '" + cr.Replace("'", "''") + "' And Date = (Select Max(Date) From Currency Where "
                                  + " CurrencyID= '" + cr.Replace("'", "''") + "' And Date <=" + ED.DateValue.ToString() + ")", DataAccessingType.DataReader);
                    // If there is no rate on or before the date either, it falls back to a scalar
                    // ERate query with no date filter. Those rows are shown in regular black,
                    // while rates from an earlier date are shown bold in salmon.
                    if (PureP <= 0)
                    {
                        Tv.Rows[i].CellStyle.Font = new Font(Tv.Font, FontStyle.Regular);
                        Tv.Rows[i].CellStyle.ForeColor = Color.Black;
                        PureP = SpFun.GetNumber("Select ERate From Currency Where CurrencyID= '" + cr.Replace("'", "''") + "'", DataAccessingType.Scalar);
                    }
                    else
                    {
                        Tv.Rows[i].CellStyle.Font = new Font(Tv.Font, FontStyle.Bold);
                        Tv.Rows[i].CellStyle.ForeColor = Color.DarkSalmon;
                    }
                }
                else
                {
                    Tv.Rows[i].CellStyle.Font = new Font(Tv.Font, FontStyle.Bold | FontStyle.Italic);
                    Tv.Rows[i].CellStyle.ForeColor = Color.DarkGreen;
                }
              
                // Writes the rate and its reciprocal, then refills the row's cross-rate columns.
                Tv["Prices", i] = PureP;
                Tv["ReversePrices", i] = SpFun.Ratio(1, PureP); 
                LoadRow(i, cr);
           }
        }
        #endregion
        #region LoadRow
        /// <summary>
        /// Fills each cross-rate cell of row Rw with GetCurrencyPrice, pairing the row currency
        /// with each column key.
        /// </summary>
        private void LoadRow(int Rw, string CrID)
        {
            for (int i = TmpX; i < Tv.Cols.Count; i++)
            {
                Tv[i, Rw] = GetCurrencyPrice(CrID, SpFun.CString(Tv.Cols[i].Key));

            }
        }
        #endregion
        #region CurrenciesPrices_FormWillBeLoad
        /// <summary>
        /// Adds the three base columns before FormLoaded. That fixes their count, and so the value
        /// FormLoaded stores in TmpX.
        /// </summary>
        private void CurrenciesPrices_FormWillBeLoad(object sender, EventArgs e)
        {

            Tv.AddSearchColumn("CurrencyID", Translator.Term("واحد پولی"), true, ICardType.Currency).CellStyle.ReadOnly = iGBool.False;

            Tv.AddNumber("Prices", Translator.Term("Prices"), true, "ReversePrices", "ReversePrices", DatabaseProperties.RateFormat);
            Tv.AddNumberView("ReversePrices", Translator.Term("قيمت معکوس"), 100, "SaveStartFiled", "Prices", DatabaseProperties.RateFormat, "");
        }
        #endregion
        #region BtSave_Click
        /// <summary>
        /// Saves the grid under the integer day number of the chosen date, then saves each
        /// cross-rate column with its key lower-cased.
        /// </summary>
        private void BtSave_Click(object sender, EventArgs e)
        {
            Tv.Save(((int)ED.DateValue).ToString());

            for (int i = TmpX; i < Tv.Cols.Count; i++)
            {
                SaveCol(SpFun.CString(Tv.Cols[i].Key).ToLowerInvariant(), i);
            }
        }
        #endregion
        #region SaveCol
        private  void SaveCol(string Crr, int Clx)
        {
            double Price = 0;
            string CrrB;
            // An empty key saves nothing. Rows start at 1, so the first row is never stored.
            if (Crr.Length > 0)
                for (int i = 1; i < (Tv.Rows.Count); i++)
                {
                    CrrB = SpFun.CString(Tv["CurrencyID", i]).ToLowerInvariant();
                    // The comparison is on lower-cased codes, so a currency is never stored
                    // against itself whatever its case.
                    if (CrrB != Crr)
                    {
                        Price = SpFun.CNumber(Tv[Clx, i]);
                        // Zero or negative prices are skipped. A positive price is stored as both
                        // Purchace and Sale, with the column currency as CrossRate and the row
                        // currency as CFCD.
                        if (Price > 0 )
                        {
                                      SpFun.InsertValues(88, "Insert into GoldExchange(Date,CrossRate,Purchace,Sale,CFCD,FinancialCD,DCC,Type)  Values(", ((int)ED.DateValue).ToString() + ",'" + Crr.Replace("'", "''") + "'," + Price.ToString() + "," + Price.ToString() + ",'" + CrrB.Replace("'", "''") + "',1,1,'Currency'", true);
                         }
                    }
                }
        }
        #endregion
        #region Tv_RowLoaded
        /// <summary>
        /// When the grid loads a row, it fills that row's cross-rate columns from
        /// DatabaseValues.CurrencyRate for the chosen day.
        /// </summary>
        private void Tv_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
        {
            for (int i = TmpX; i < Tv.Cols.Count; i++)
            {
                Tv[i, e.RowIndex] = DatabaseValues.CurrencyRate(e.RowKey, SpFun.CString(Tv.Cols[i].Key), (int)ED.DateValue);
             }
        }
        #endregion
        #region InitializeComponent
        /// <summary>
        /// Xtr grid settings point row saving at the Currency table, keyed by CurrencyID with ERate
        /// as the main field.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tv = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            this.ED = new XtrDataDate();
            this.BtSave = new XtrButton();
            this.BtClose = new XtrButton();
            this.xtrButton1 = new XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = Color.LemonChiffon;
            this.Tv.BorderStyle = iGBorderStyle.System;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new Point(8, 47);
            this.Tv.MainField = "ERate";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "CurrencyID";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "Currency";
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new Size(515, 230);
            this.Tv.TabIndex = 0;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.RowLoaded += new RowEventHandler(this.Tv_RowLoaded);
            // 
            // ED
            // 
            this.ED.AllowNullValues = false;
            this.ED.DateFormat = DateFormats.MinusShort;
            this.ED.DateType = IDateType.Miladi;
            this.ED.DateValue = 43992D;
            this.ED.DefaultValue = new DateTime(((long)(0)));
            this.ED.Id = "00000000-0000-0000-0000-000000000001";
            this.ED.LabelAreaWidthTemplate = "00000000";
            this.ED.LabelText = "تاريخ";
            this.ED.Location = new Point(10, 12);
            this.ED.MinimumSize = new Size(50, 21);
            this.ED.Name = "ED";
            this.ED.OnlyDate = false;
            this.ED.SaveInField = "";
            this.ED.Size = new Size(247, 21);
            this.ED.TabIndex = 1;
            this.ED.Text = "2020-06-12";
            this.ED.TextEditorWidth = 142;
            this.ED.Value = new DateTime(2020, 6, 12, 0, 0, 0, 0);
            this.ED.ValueEquation = "";
            this.ED.Word = "تاريخ";
            // 
            // BtSave
            // 
            this.BtSave.Id = "00000000-0000-0000-0000-000000000002";
            this.BtSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtSave.Location = new Point(262, 7);
            this.BtSave.MyCommand = FormCommand.None;
            this.BtSave.Name = "BtSave";
            this.BtSave.Size = new Size(138, 30);
            this.BtSave.TabIndex = 2;
            this.BtSave.Text = "ذخيره";
            this.BtSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtSave.Word = "ذخيره";
            this.BtSave.Click += new EventHandler(this.BtSave_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtClose.DialogResult = DialogResult.Cancel;
            this.BtClose.Id = "00000000-0000-0000-0000-000000000003";
            this.BtClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtClose.Location = new Point(384, 286);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new Size(139, 30);
            this.BtClose.TabIndex = 12;
            this.BtClose.Text = "بستن";
            this.BtClose.Word = "بستن";
            // 
            // xtrButton1
            // 
            this.xtrButton1.Id = "00000000-0000-0000-0000-000000000004";
            this.xtrButton1.ImageAlign = ContentAlignment.MiddleLeft;
            this.xtrButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.SearchS)});
            this.xtrButton1.Location = new Point(404, 7);
            this.xtrButton1.MyCommand = FormCommand.None;
            this.xtrButton1.Name = "xtrButton1";
            this.xtrButton1.Size = new Size(119, 30);
            this.xtrButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.SearchS)});
            this.xtrButton1.TabIndex = 2;
            this.xtrButton1.Text = "محاسبه";
            this.xtrButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.xtrButton1.Word = "محاسبه";
            this.xtrButton1.Click += new EventHandler(this.ED_ValueChanged);
            // 
            // CurrenciesPrices
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(531, 325);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.BtSave);
            this.Controls.Add(this.xtrButton1);
            this.Controls.Add(this.ED);
            this.Controls.Add(this.Tv);
            this.Font = new Font("Tahoma", 8.5F);
            this.Name = "CurrenciesPrices";
            this.Text = "قيمت ارزها";
            this.Word = "قيمت ارزها";
            this.FormWillBeLoad += new EventHandler(this.CurrenciesPrices_FormWillBeLoad);
            this.FormLoaded += new EventHandler(this.CurrenciesPrices_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
