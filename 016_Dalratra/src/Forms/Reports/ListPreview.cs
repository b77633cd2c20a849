/*
 * Shows a table in a grid dialog and lets the user preview or print it. LoadMe and QPrint both
 * fill the grid Tv through LocalLoadData, which adds one column per ValueCol, ties each grid row
 * to its DataRow and key, and stores the key and column list in MyKey and FieldList. LoadMe then
 * shows the form modally, while QPrint builds a card printer from the grid and sends it to the
 * printer set for the key. BtView_Click reads FieldList, MyKey and the grid cells, so it relies on
 * one of these loads having run first.
 */
using Elegant.Ui;
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Properties;
using Xtra.Reports;
using System.Collections.Generic;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.Reports
{
    /// <summary>
    /// شاشة المعاينة التشعبية
    /// </summary>
    public partial class ListPreview : Dalratra.Controls.Forms.XtrForm
    {
        #region Fields (3)

        /// <summary>
        /// بيان القائمة
        /// </summary>
        public string MyKey;

        /// <summary>
        /// قائمة الحقول
        /// </summary>
        public List<ValueCol> FieldList;
        /// <summary>
        /// Report template name passed to the fast-report viewer in BtView_Click; only LoadMe sets
        /// it.
        /// </summary>
        public string TemplateName;

        #endregion Fields

        public ListPreview()
        {
            // Empty rather than null until a load sets real values.
            MyKey = "";
            TemplateName = "";
            InitializeComponent();
            BtClose.DefaultLargeImage = Dalratra.Properties.Resources.Cancel;
            BtClose.DefaultSmallImage = Dalratra.Properties.Resources.Cancel;

            BtView.DefaultLargeImage = Dalratra.Properties.Resources.Preview;
            BtView.DefaultSmallImage = Dalratra.Properties.Resources.Preview;
        }

        public void QPrint(DataTable LoadData, List<ValueCol> Cols, string Ky)
        {
            Tv.LoadStyle();
            LocalLoadData(LoadData, Cols, Ky);
            TxCnt.Text = Tv.Rows.Count.ToString();
            CardPrenter Pr = new CardPrenter();
            ObdavoPaperSize Pep = new ObdavoPaperSize();
            // Custom paper kind with zero margins on all four sides, so the page layout comes from
            // what LoadFromGrid reads off the grid.
            Pep.Kind = System.Drawing.Printing.PaperKind.Custom;
            Pr.DefaultPageSettings.PaperSize = Pep;
            Pr.DefaultPageSettings.Margins.Bottom = 0;
            Pr.DefaultPageSettings.Margins.Left = 0;
            Pr.DefaultPageSettings.Margins.Right = 0;
            Pr.DefaultPageSettings.Margins.Top = 0;
            Pr.LoadFromGrid(Tv);
            Pr.IsOldForm = true;
            Pr.CardGuide = Ky;
            // Single quotes in the key are doubled so the key stays one SQL string literal; only
            // the first matching CardID is taken.
            Pr.CardID = (int)SpFun.GetNumber("Select Top 1 CardID From CardColumnSettings Where CardGuide='" + SpFun.CString(Pr.CardGuide).Replace("'", "''") + "'");
            Pr.PrinterSettings.PrinterName = DatabaseProperties.GetPrinterNameForType(Ky);
            // With no printer name for this key a message is shown and nothing prints; any
            // exception from Print shows the same message.
            if (SpFun.NoText(Pr.PrinterSettings.PrinterName))
            {
                SpFun.MsgBox("اسم طابعة القائمة غير متوفر.");
            }
            else
            {
                try
                {
                    Pr.Print();
                }
                catch
                {
                    SpFun.MsgBox("اسم طابعة القائمة غير متوفر.");
                }
            }
        }

        /// <summary>
        /// Load the form
        /// </summary>
        /// <param name="LoadData">البيانات</param>
        /// <param name="Cols">الحقول</param>
        public void LoadMe(DataTable LoadData, List<ValueCol> Cols, string Ky, string _templateName)
        {
            TemplateName = _templateName;
            LocalLoadData(LoadData, Cols, Ky);
            Tv.LoadStyle();
            TxCnt.Text = Tv.Rows.Count.ToString();

            // Blocks until the user closes the form.
            ShowDialog();
        }

        private void LocalLoadData(DataTable LoadData, List<ValueCol> Cols, string Ky)
        {
            // LoadData must have a "Guide" column, because each row's key is read from it.
            MyKey = Ky;
            PrepareMe();
            FieldList = Cols;
            // Rows are created up front so Tv.Rows[j] exists for every data row j before the
            // column loop writes into it.
            Tv.Rows.Count = LoadData.Rows.Count;
            bool rj = true, ds = true;
            // rj is true only while the first column is handled, so row keys are written in that
            // pass alone; ds stays true until a column whose row loop actually runs, so rows get
            // their DataRow tag once.
            for (int i = 0; i < Cols.Count; i++)
            {
                var C = Tv.Cols.Add(Cols[i].ColName,
                   Translator.Term(Cols[i].ColText), 150);

                // A column with a format gets formatted strings, and only if LoadData has that
                // column; otherwise its row loop is skipped entirely.
                string frm = SpFun.CString(Cols[i].Fotmat);
                if (frm.Length > 0)
                {
                    if (LoadData.Columns.IndexOf(Cols[i].ColName) >= 0)
                    #region TryPrint

                    {
                        for (int j = 0; j < LoadData.Rows.Count; j++)
                        {
                            // ربط الصف ببياناته
                            if (ds) Tv.Rows[j].Tag = LoadData.Rows[j];

                            if (rj)//تعيين المفتاح عليه في المرة الأولى
                            {
                                Tv.Rows[j].Key = SpFun.CString(
                                    LoadData.Rows[j]["Guide"]);
                            }

                            Tv.Cells[j, Cols[i].ColName].Value
                                = SpFun.CString
                                (LoadData.Rows[j][Cols[i].ColName], frm);
                        }
                        ds = false;
                    }
                    #endregion
                }
                else
                #region TryView
                {
                    for (int j = 0; j < LoadData.Rows.Count; j++)
                    {
                        // ربط الصف ببياناته
                        if (ds) Tv.Rows[j].Tag = LoadData.Rows[j];

                        if (rj)//تعيين المفتاح عليه في المرة الأولى
                        {
                            Tv.Rows[j].Key = SpFun.CString(
                                  LoadData.Rows[j]["Guide"]);
                        }

                        // Here rows are visited even when the column is absent from LoadData, so
                        // tags and keys are still set and the cells stay empty.
                        if (LoadData.Columns.IndexOf(Cols[i].ColName) > -1)
                            Tv.Cells[j, Cols[i].ColName].Value 
                                = LoadData.Rows[j][Cols[i].ColName];
                    }
                    ds = false;
                }
                #endregion

                rj = false;
            }

            // تعيين الجدول في التاج
            Tv.Tag = LoadData;
        }

        #region Form Events

        private void ListPreview_AfterPrepare(object sender, EventArgs e)
        {
        }

        private void BtView_Click(object sender, EventArgs e)
        {
            if (DatabaseProperties.ActiveFastReport)
            {
                // Nothing has been loaded yet, so there is nothing to show.
                if (FieldList == null)
                    return;
                FastCardPrint W = new FastCardPrint();
                W.TemplateName = TemplateName;
                try
                {
                    DataTable tb = new DataTable();
                    string st = "";
                    List<string> cls = new List<string>();

                    // Columns are deduplicated by name: two ValueCols both named Qty give one
                    // column whose caption comes from the first.
                    foreach (ValueCol item in FieldList)
                    {
                        if (tb.Columns.IndexOf(item.ColName) < 0)
                        {
                            st = ProgramLanguage.MainTerm(item.ColText);
                            tb.Columns.Add(item.ColName).Caption = st;
                            cls.Add(item.ColName);
                        }
                    }

                    // Values are copied from the grid cells, so formatted columns arrive as their
                    // formatted strings rather than the raw data.
                    for (int i = 0; i < Tv.Rows.Count; i++)
                    {
                        DataRow rw = tb.NewRow();
                        foreach (string cll in cls)
                            rw[cll] = Tv[cll, i];
                        tb.Rows.Add(rw);
                    }

                    tb.TableName = "Table";

                    W.ShowMe(tb);
                }
                catch (Exception)
                {
                    return;
                }

            }
            else
            {
                // Without fast reports, the print-card form opens with its new, delete, report and
                // design controls hidden, loaded from MyKey and fed the grid.
                FrmPrintCard f = new FrmPrintCard();
                f.BtNew.Visible = false;
                f.BtDelete.Visible = false;
                f.TsReport.Visible = false;
                f.FrmTypeID = "PrintForm";
                f.BTDesign.Visible = false;

                f.SetSourceForm(this);
                f.LoadFrom(MyKey);

                f.ShowMe(null, "PrintForm", Tv);  
            }
        }

        private void ListPreview_Load(object sender, EventArgs e)
        {
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
