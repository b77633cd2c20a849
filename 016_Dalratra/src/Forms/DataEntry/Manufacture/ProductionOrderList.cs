/*
 * Shows a refreshing list of manufacture orders for one order record and one category, and can
 * move the selected order on to the next category. The constructor splits the "order:category" id.
 * Load closes the form if the order record is missing, FormReady adds the columns, and Shown adds
 * buttons and starts a timer. Each report load fills the grid from a query filtered by order,
 * category and an optional date range. Timer ticks reload the report, guarded by a busy flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.Reports;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public partial class ProductionOrderList : FinalReport
    {
        /// <summary>
        /// Order record read on Load; Shown takes the window title from it.
        /// </summary>
        TBReader MyOrd;
        string POrder;
        string PCategory;
        /// <summary>
        /// Category an order moves to; when empty, no advance button is added.
        /// </summary>
        string PNextCategory;
        Timer nTmr;
        /// <summary>
        /// Column keys shared by LoadColumns and LoadData; each must match a column alias in
        /// MyStatement.
        /// </summary>
        string[] RpFields;
        /// <summary>
        /// Set by a timer tick and cleared when data loads, so ticks skip while a reload is
        /// pending.
        /// </summary>
        bool LocalWork;
        public ProductionOrderList(string _orderType)
        {
#pragma warning disable
            LocalWork = false;
            MyOrd = null;
            POrder = "";
            PCategory = "";
            PNextCategory = "";
            nTmr = null;
            InitializeComponent();
            // "12:3" gives POrder "12" and PCategory "3", and the form Name becomes "12_3". An id
            // with no colon leaves both fields empty.
            string[] Auv = _orderType.Split(':');
            if (Auv.Length > 1)
            {
                PCategory = Auv[1];
                POrder = Auv[0];
            }
            Name = _orderType.Replace(':', '_');
            PNextCategory = ManufacturingTools.GetManufactureOrderNextCategories(PCategory).Value1;
        }

        /// <summary>
        /// Wraps the value in quotes and doubles inner quotes, so O'Neil becomes 'O''Neil'. Null
        /// becomes ''.
        /// </summary>
        private static string SqlValue(string Value)
        {
            return "'" + (Value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Sets the selected order's category to the next one, so it drops out of this list on
        /// reload. Nothing happens when no cell is selected.
        /// </summary>
        private void ProductionOrderList_Click1(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null) return;
            string LocalCardCode = eTv.Details.CurCell.RowKey;
            DataFunctions.ExcuteThis("Update[MnufcOrder] Set [CatgrCode] = " + SqlValue(PNextCategory) + " " +
                "Where Code = " + SqlValue(LocalCardCode) + ";");
            ReloadAll();
        }

        public void ShowReport()
        {
            ShowMe("");
        }
        private void ProductionOrderList_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null) return;
            // Runs the "MnfctOrCl" command with the order record and the selected row key.
            DatabaseVoids.RunCommand("MnfctOrCl", 0, POrder, eTv.Details.CurCell.RowKey);
        }

        private void ProductionOrderList_FormReady(object sender, EventArgs e)
        {
            LoadColumns();
        }

        private void LoadColumns()
        {
            AddColumn("Code", Term("Code"), 100, "DateFormat");
            AddColumn("OrDate", Term("OrDate"), 100, DatabaseProperties.ShortDateFormat);
            AddColumn("DlDate", Term("DlDate"), 100, DatabaseProperties.ShortDateFormat);
            AddColumn("DocDate", Term("DocDate"), 100, DatabaseProperties.ShortDateFormat);
            AddColumn("DocNo", Term("DocNumber"), 150, "");
            AddColumn("ResNm", Term("Resource"), 150, "");
            AddColumn("ItemNm", Term("Details"), 150, "");
            AddColumn("Quantity", Term("Quantity"), 150, "");
            AddColumn("TotalCost", Term("TtlCstPr"), 150, "");
            RpFields = new string[] { "Code", "OrDate", "DlDate", "DocDate", "DocNo", "ResNm", "ItemNm", "Quantity", "TotalCost" };
        }

        /// <summary>
        /// Each Outer Apply uses Max with IsNull, so a missing resource or category shows "-" and
        /// the order row is kept.
        /// </summary>
        private string MyStatement()
        {
            string MyStatement = "[MnufcOrder].[CatgrCode], Z2.Na As CatgrName, [MnufcOrder].[Code], [MnufcOrder].[OrDt] As OrDate, [MnufcOrder].[DlDt] As DlDate, " +
                "[MnufcOrder].[DctDt] As DocDate, [MnufcOrder].[DctCd] As DocNo, Z1.Na As ResNm, [MnufcOrder].[ItmNa] As ItemNm, " +
                "[MnufcOrder].[Qty] As Quantity, [MnufcOrder].[CtPr] As TotalCost FROM [MnufcOrder] Outer Apply " +
                "(Select IsNull(Max(Na), '-') As Na From [MnufcOrRp] Where Code = IsNull([MnufcOrder].[ResCd], -1)) As Z1 " +
                "Outer Apply (Select IsNull(Max(Na), '-') As Na From [ManufactOCat] Where Code = [MnufcOrder].[CatgrCode]) As Z2 Where [MnufcOrder].[OrRwCode] = " +
                SqlValue(POrder) + " And [MnufcOrder].[CatgrCode] = " + SqlValue(PCategory);

            // A date filter applies only when its value is above 10. The end bound adds one day
            // and is exclusive, so a to-date of 45000 gives OrDt < 45001 and the whole day is
            // included.
            if (EDFDate.DateValue > (double)10) MyStatement += " And [OrDt] >= " + EDFDate.DateValue.ToString("DateFormat");
            if (EDToDate.DateValue > (double)10) MyStatement += " And [OrDt] < " + (EDToDate.DateValue + 1).ToString("DateFormat");
            return MyStatement + ";";
        }

        private void ProductionOrderList_Load(object sender, EventArgs e)
        {
            MyOrd = SpFun.GetTBReader("Select * from [CReReport] Where Code = " + SqlValue(POrder) + ";", DataAccessingType.AllUsersStyles);
            // With no matching order record the form closes.
            if (!MyOrd.Read()) Close();

        }

        private void ProductionOrderList_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            LoadData();
            // Clears the busy flag set by a tick, so the next tick can reload.
            LocalWork = false;
        }

        private void LoadData()
        {
            TBReader TbRD1 = SpFun.GetTBReader(MyStatement(), DataAccessingType.BranchStyles);
            // Sets the row count first so the reader's row index can address rows and cells
            // directly.
            eTv.Details.Rows.Count = TbRD1.Count;
            while (TbRD1.Read())
            {
                eTv.Details.Rows[TbRD1.CurrentRowIndex].Key = TbRD1.GetString("Code");
                foreach (string Cod in RpFields)
                {
                    eTv.Details.Cells[TbRD1.CurrentRowIndex, Cod].Value = TbRD1[Cod];
                }
            }
        }

        private void ProductionOrderList_Shown(object sender, EventArgs e)
        {
            ((Control)SrhCurrency.mBt).Parent.Controls.Remove((Control)SrhCurrency.mBt);
            ((Control)SrhCurrency).Parent.Controls.Remove((Control)SrhCurrency);
            ((Control)NmbRate).Parent.Controls.Remove((Control)NmbRate);
            ((Control)AddRpButton("OrRw")).Click += new EventHandler(ProductionOrderList_Click);
            // Title is the order record's name, then the name of the stage numbered by the
            // category.
            Text = MyOrd.GetCardName("Name", "VendorsGroups") + " : " + SpFun.GetString("Select name from [ManufacturingStages] where Number = " + SqlValue(PCategory) + ";",
                DataAccessingType.AllSystemStyles);

            nTmr = new Timer();
            // The first tick comes after one second, and that tick raises the interval to 30
            // seconds.
            nTmr.Interval = 1000;
            nTmr.Tick += new EventHandler(NTmr_Tick);
            nTmr.Start();

            // The advance button is added only when a later category exists.
            if (!PNextCategory.NoText())
            {
                ((Control)AddRpButton("Semicolon", Term("PstFnOr"), Dalratra.Forms.Reports.Resources.ReportsResource.RpShow, Dalratra.Forms.Reports.Resources.ReportsResource.ShowRpS, false)).Click += new EventHandler(ProductionOrderList_Click1);
            }
        }

        private void ProductionOrderList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (nTmr != null) nTmr.Stop();
        }

        /// <summary>
        /// Stopping and restarting the timer makes the 30-second wait start again after a manual
        /// reload.
        /// </summary>
        private void ReloadAll()
        {
            nTmr.Stop();
            ReloadReport();
            nTmr.Start();
        }

        private void NTmr_Tick(object sender, EventArgs e)
        {
            if (nTmr.Interval < 10000) nTmr.Interval = 30000;
            if (LocalWork) return;
            LocalWork = true;
            ReloadReport();
        }
    }
}
