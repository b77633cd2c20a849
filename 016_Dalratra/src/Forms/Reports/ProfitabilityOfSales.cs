/*
 * Builds a sales profitability report form: it runs the GtProfitabilityOfSales procedure with
 * date, source and item filters, turns each returned item row into one grid row in the chosen unit
 * and currency rate, and sums three columns into footer totals. On load the grid columns and
 * two-row header are built first, and then the field choices and unit list are filled from them.
 * ReportWillLoad then calls LoadData, which drives RpData and LoadRow. ReportWillBeView copies the
 * title and totals into the printable view. Context menu items open other reports for the item in
 * the current row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.ViewData;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.Reports
{
    /// <summary>
    /// Report form built on FrmMainReport. eGrd, ChkFields, NmbRate, Tv, DateCondition,
    /// SourceCondition and LoadBillsSources all come from that base.
    /// </summary>
    public class ProfitabilityOfSales : Dalratra.Forms.Inherits.FrmMainReport
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only its SelectedIndex is read, as 0 inventory unit, 1 main, 2 second or 3 third, so the
        /// order of rows in LocalLoad matters.
        /// </summary>
        private EnterComboData CmbUnit;
        private EnterBySearch SrhItem;
        private EnterBySearch SrhGroup;
        private EnterBySearch SrhStore;
        /// <summary>
        /// Receives the sum of every row's PerSb cell after a load.
        /// </summary>
        private EnterNumberData NmbProfit;
        /// <summary>
        /// Receives the sum of every row's OutputTotValue cell after a load.
        /// </summary>
        private EnterNumberData NmbOutput;
        /// <summary>
        /// Receives the sum of every row's InputTotValue cell after a load.
        /// </summary>
        private EnterNumberData NmbInput;
        private ObdavoLabel LpStr;

        public ProfitabilityOfSales()
        {
            // Menus are added to eGrd before InitializeComponent runs, so they exist before any
            // designer setup of the grid.
            eGrd.AddMenu("lp_inventory_checklist", "navigate_close.png").Click += new EventHandler(InventoryChecklistNew_Click);

            eGrd.AddMenu("lp_item_report", "navigate_close.png").Click += new EventHandler(ItemReport_Click);

            InitializeComponent();
        }

        private void InventoryChecklistNew_Click(object sender, EventArgs e)
        {
            // Without a current cell there is no row to act on, so the click does nothing.
            if (eGrd.Details.CurCell != null)
            {
                // The row Key is the ItemID that LoadRow stored, so the command receives the item
                // of the clicked row.
                DatabaseVoids.RunCommand("PrintEditInventoryCheckListReplace",
                    0, SpFun.CString(eGrd.Details.Rows[eGrd.Details.CurCell.RowIndex].Key), "");
            }
        }


        private void ItemReport_Click(object sender, EventArgs e)
        {
            if (eGrd.Details.CurCell != null)
            {
                DatabaseVoids.RunCommand("gtItemReport",
                    0, SpFun.CString(eGrd.Details.Rows[eGrd.Details.CurCell.RowIndex].Key), "");
            }
        }

        /// <summary>
        /// The caller owns the returned reader and must close it. LoadData closes it on both the
        /// normal path and the error path.
        /// </summary>
        private System.Data.SqlClient.SqlDataReader RpData()
        {
            // Each filter string is passed through SpFun.ValueToSQLText before it is placed in the
            // EXECUTE text as a procedure argument. The row condition is sent in both of the first
            // two positions.
            string Cm = "EXECUTE GtProfitabilityOfSales " + SpFun.ValueToSQLText(RpCondition) + ", " + SpFun.ValueToSQLText(RpCondition)
                + ", " + SpFun.ValueToSQLText(ItemsCondition);

            return SpFun.GetReader(Cm);
        }

        /// <summary>
        /// Joins the inherited date and source conditions. Each one is wrapped in parentheses and
        /// gets its connector from SpFun.AddWhereOrAnd. The result is empty when both are blank.
        /// </summary>
        private string RpCondition
        {
            get
            {
                string MStr = "";
                string Temp = DateCondition;

                // Blank or whitespace-only conditions are skipped, so no empty parentheses get
                // appended.
                if (Temp.Trim().Length > 0)
                {
                    SpFun.AddWhereOrAnd(ref MStr);
                    MStr += "(" + Temp + ")";
                }

                Temp = SourceCondition;

                if (Temp.Trim().Length > 0)
                {
                    SpFun.AddWhereOrAnd(ref MStr);
                    MStr += "(" + Temp + ")";
                }

                return MStr;
            }
        }

        /// <summary>
        /// Always starts with " AND", so the procedure receives a fragment to append to an existing
        /// clause, never a full WHERE.
        /// </summary>
        private string ItemsCondition
        {
            get
            {
                //Items Condition
                string MStr = " AND Level<= " + DatabaseValues.SecurityLevelForItem().ToString();

                // SrhItem.Value is used here as the item ID and placed straight into the
                // comparison.
                if (SrhItem.Value.Length > 0)
                    MStr += " AND ItemID=" + SrhItem.Value + "";

                // The group filter is built by DatabaseValues.GroupCondition against column S1 of
                // ProfitabilityOfSales. The ValueChanged handlers clear one search when the other
                // is set, so normally only one of these two filters applies.
                if (SrhGroup.Value.Length > 0)
                    MStr += " AND " + DatabaseValues.GroupCondition(SrhGroup.Value
                        , "[ProfitabilityOfSales].[S1]");

                return MStr;
            }
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        private string AddAndGroupBy
        {
            get
            {
                string MStr = "";

                return MStr;
            }
        }





        /// <summary>
        /// Maps a field choice to grid columns. The four price choices each toggle a band of three
        /// columns together. Every other choice name must match a column key exactly, or the
        /// default branch will look up a column that does not exist.
        /// </summary>
        private void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "TradePrice":
                    eGrd.Details.Cols["TradePrice"].Visible = e.Item.Checked;
                    eGrd.Details.Cols["TradePrice1"].Visible = e.Item.Checked;
                    eGrd.Details.Cols["TradePrice2"].Visible = e.Item.Checked;
                    break;
                case "OKTraValue":
                    eGrd.Details.Cols["OKTraValue"].Visible = e.Item.Checked;
                    eGrd.Details.Cols["OKTraValue1"].Visible = e.Item.Checked;
                    eGrd.Details.Cols["OKTraValue2"].Visible = e.Item.Checked;
                    break;
                case "AvgValue":
                    eGrd.Details.Cols["AvgValue"].Visible = e.Item.Checked;
                    eGrd.Details.Cols["AvgValue1"].Visible = e.Item.Checked;
                    eGrd.Details.Cols["AvgValue2"].Visible = e.Item.Checked;
                    break;
                case "TradeTotValue":
                    eGrd.Details.Cols["TradeTotValue"].Visible = e.Item.Checked;
                    eGrd.Details.Cols["TradeTotValue1"].Visible = e.Item.Checked;
                    eGrd.Details.Cols["TradeTotValue2"].Visible = e.Item.Checked;
                    break;
                default:
                    eGrd.Details.Cols[e.Item.Name].Visible = e.Item.Checked;
                    break;
            }
        }

        /// <summary>
        /// Defines every column in a fixed order that the header spans below depend on. Each banded
        /// group is three visible columns followed by one hidden column. For example, Inputs spans
        /// indexes 8 to 10, with Symbol1 at 11 and Outputs starting at 12.
        /// </summary>
        private void LoadiCols()
        {
            eGrd.Details.GroupBox.Visible = true;
            eGrd.Details.DefaultCol.ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // Existing columns are cleared first, so running this again rebuilds the layout
            // instead of adding duplicate columns.
            eGrd.ClearCols();

            eGrd.Details.Cols.Add("ItemName", Translator.Term("ItemName"), 150);
            eGrd.Details.Cols.Add("Symbol", Translator.Term("ItemNo"), 100).Visible = false;
            eGrd.Details.Cols.Add("TraKind", Translator.Term("Trans. kind"), 150).Visible = false;
            eGrd.Details.Cols.Add("fact", Translator.Term("fact"), 150);

            eGrd.Details.Cols.Add("GroupName", Translator.Term("GroupName"), 150);
            eGrd.Details.Cols.Add("Dims", Translator.Term("Dimension"), 100).Visible = false;
            eGrd.Details.Cols.Add("ErrorMessage", Translator.Term("Errores"), 150).Visible = false;

            eGrd.Details.Cols.Add("UnitName", Translator.Term("UnitName"), 100);

            eGrd.Details.Cols.Add("InputQty", Translator.Term("Qty"));
            eGrd.Details.Cols.Add("InputAvgValue", Translator.Term("AvgValue"));
            eGrd.Details.Cols.Add("InputTotValue", Translator.Term("Total"));
            // The hidden column after each three-column band pushes the next band's start index up
            // by four.
            eGrd.Details.Cols.Add("Symbol1", "Symbol1").Visible = false;

            eGrd.Details.Cols.Add("OutputQty", Translator.Term("Qty"));
            eGrd.Details.Cols.Add("OutputAvgValue", Translator.Term("AvgValue"));
            eGrd.Details.Cols.Add("OutputTotValue", Translator.Term("Total"));
            eGrd.Details.Cols.Add("TraKind1", "TraKind1").Visible = false;

            eGrd.Details.Cols.Add("GrossQty", Translator.Term("GrossQty"));
            eGrd.Details.Cols.Add("GrossValue", Translator.Term("AvgValue"));
            eGrd.Details.Cols.Add("GrossTotValue", Translator.Term("Total"));
            eGrd.Details.Cols.Add("Dims1", "TraKind1").Visible = false;

            eGrd.Details.Cols.Add("GrossAdd", Translator.Term("AverageGross"));
            eGrd.Details.Cols.Add("Profit", Translator.Term("Profit"));
            eGrd.Details.Cols.Add("PerSb", Translator.Term("PerSb"));
            eGrd.Details.Cols.Add("Symbol2", "Symbol2").Visible = false;

            eGrd.Details.Cols.Add("TradePrice", Translator.Term("Price"));
            eGrd.Details.Cols.Add("TradePrice1", Translator.Term("Value"), 100);
            eGrd.Details.Cols.Add("TradePrice2", Translator.Term("Difference"), 100);
            eGrd.Details.Cols.Add("TraKind2", "TraKind2").Visible = false;

            eGrd.Details.Cols.Add("OKTraValue", Translator.Term("Price"));
            eGrd.Details.Cols.Add("OKTraValue1", Translator.Term("Value"), 100);
            eGrd.Details.Cols.Add("OKTraValue2", Translator.Term("Difference"), 100);
            eGrd.Details.Cols.Add("Dims2", "Dims2").Visible = false;

            eGrd.Details.Cols.Add("AvgValue", Translator.Term("Price"));
            eGrd.Details.Cols.Add("AvgValue1", Translator.Term("Value"), 100);
            eGrd.Details.Cols.Add("AvgValue2", Translator.Term("Difference"), 100);
            eGrd.Details.Cols.Add("GrossAdd1", "GrossAdd1").Visible = false;

            eGrd.Details.Cols.Add("TradeTotValue", Translator.Term("Price"));
            eGrd.Details.Cols.Add("TradeTotValue1", Translator.Term("Value"), 100);
            eGrd.Details.Cols.Add("TradeTotValue2", Translator.Term("Difference"), 100);

            // Styles are applied after all columns exist but before the extra header row is added
            // and spans are set.
            eGrd.Details.LoadStyle();

            // Adds a second header row so band captions can sit across column groups. The eight
            // descriptive columns span both header rows.
            eGrd.Details.Header.Rows.Add();
            eGrd.Details.Header.Cells[0, 0].SpanRows = 2;
            eGrd.Details.Header.Cells[0, 1].SpanRows = 2;
            eGrd.Details.Header.Cells[0, 2].SpanRows = 2;
            eGrd.Details.Header.Cells[0, 3].SpanRows = 2;
            eGrd.Details.Header.Cells[0, 4].SpanRows = 2;
            eGrd.Details.Header.Cells[0, 5].SpanRows = 2;
            eGrd.Details.Header.Cells[0, 6].SpanRows = 2;
            eGrd.Details.Header.Cells[0, 7].SpanRows = 2;
            eGrd.Details.Header.Cells[0, 8].SpanRows = 1;




            // Indexes here are hard-coded positions from LoadiCols. Inserting or removing a column
            // before index 38 would misalign every band caption.
            eGrd.Details.Header.Cells[1, 8].SpanCols = 3;
            eGrd.Details.Header.Cells[1, 8].Value = Translator.Term("Inputs");

            eGrd.Details.Header.Cells[1, 12].SpanCols = 3;
            eGrd.Details.Header.Cells[1, 12].Value = Translator.Term("Outputs");

            eGrd.Details.Header.Cells[1, 16].SpanCols = 3;
            eGrd.Details.Header.Cells[1, 16].Value = Translator.Term("GrossQty");

            eGrd.Details.Header.Cells[1, 20].SpanCols = 3;
            // The band over GrossAdd, Profit and PerSb starts at 20. From 24 onward the bands
            // cover the TradePrice, OKTraValue, AvgValue and TradeTotValue groups.
            eGrd.Details.Header.Cells[1, 20].Value = Translator.Term("GrossAdd");

            eGrd.Details.Header.Cells[1, 24].SpanCols = 3;
            eGrd.Details.Header.Cells[1, 24].Value = Translator.Term("SalesAvg");

            eGrd.Details.Header.Cells[1, 28].SpanCols = 3;
            eGrd.Details.Header.Cells[1, 28].Value = Translator.Term("Gross");

            eGrd.Details.Header.Cells[1, 32].SpanCols = 3;
            eGrd.Details.Header.Cells[1, 32].Value = Translator.Term("Profit");

            eGrd.Details.Header.Cells[1, 36].SpanCols = 3;
            eGrd.Details.Header.Cells[1, 36].Value = Translator.Term("PerSb");



        }

        /// <summary>
        /// Reads each column's Visible flag, so it must run after LoadiCols. The Load handler keeps
        /// that order.
        /// </summary>
        private void LocalLoad()
        {
            ChkFields.AddChoice("ItemName", eGrd.Details.Cols["ItemName"].Visible, Translator.Term("ItemName"));
            ChkFields.AddChoice("Symbol", eGrd.Details.Cols["Symbol"].Visible, Translator.Term("ItemNo"));
            ChkFields.AddChoice("TraKind", eGrd.Details.Cols["TraKind"].Visible, Translator.Term("Trans. kind"));
            ChkFields.AddChoice("fact", eGrd.Details.Cols["fact"].Visible, Translator.Term("fact"));

            ChkFields.AddChoice("GroupName", eGrd.Details.Cols["GroupName"].Visible, Translator.Term("GroupName"));
            ChkFields.AddChoice("Dims", eGrd.Details.Cols["Dims"].Visible, Translator.Term("Dimension"));
            ChkFields.AddChoice("ErrorMessage", eGrd.Details.Cols["ErrorMessage"].Visible, Translator.Term("Errores"));
            ChkFields.AddChoice("UnitName", eGrd.Details.Cols["UnitName"].Visible, Translator.Term("UnitName"));

            ChkFields.AddChoice("InputQty", eGrd.Details.Cols["InputQty"].Visible, Translator.Term("InputQty"));
            ChkFields.AddChoice("InputAvgValue", eGrd.Details.Cols["InputAvgValue"].Visible, Translator.Term("InputAvgValue"));
            ChkFields.AddChoice("InputTotValue", eGrd.Details.Cols["InputTotValue"].Visible, Translator.Term("InputTotValue"));

            ChkFields.AddChoice("OutputQty", eGrd.Details.Cols["OutputQty"].Visible, Translator.Term("OutputQty"));
            ChkFields.AddChoice("OutputAvgValue", eGrd.Details.Cols["OutputAvgValue"].Visible, Translator.Term("OutputAvgValue"));
            ChkFields.AddChoice("OutputTotValue", eGrd.Details.Cols["OutputTotValue"].Visible, Translator.Term("OutputTotValue"));

            ChkFields.AddChoice("GrossQty", eGrd.Details.Cols["GrossQty"].Visible, Translator.Term("GrossQty"));
            ChkFields.AddChoice("GrossValue", eGrd.Details.Cols["GrossValue"].Visible, Translator.Term("GrossValue"));
            ChkFields.AddChoice("GrossTotValue", eGrd.Details.Cols["GrossTotValue"].Visible, Translator.Term("GrossTotValue"));

            ChkFields.AddChoice("GrossAdd", eGrd.Details.Cols["GrossAdd"].Visible, Translator.Term("AverageGross"));
            ChkFields.AddChoice("Profit", eGrd.Details.Cols["Profit"].Visible, Translator.Term("Profit"));
            ChkFields.AddChoice("PerSb", eGrd.Details.Cols["PerSb"].Visible, Translator.Term("PerSb"));

            // These four choices are the names MyView_ItemChecked treats as three-column bands.
            // Their captions match the band captions in the header.
            ChkFields.AddChoice("TradePrice", eGrd.Details.Cols["TradePrice"].Visible, Translator.Term("SalesAvg"));
            ChkFields.AddChoice("OKTraValue", eGrd.Details.Cols["OKTraValue"].Visible, Translator.Term("Gross"));
            ChkFields.AddChoice("AvgValue", eGrd.Details.Cols["AvgValue"].Visible, Translator.Term("Profit"));
            ChkFields.AddChoice("TradeTotValue", eGrd.Details.Cols["TradeTotValue"].Visible, Translator.Term("PerSb"));


            // Value 0 to 3 matches the SelectedIndex that LoadRow reads, so the order of rows must
            // stay as it is.
            DataTable tt = new DataTable();
            tt.Columns.Add("Value", typeof(int));
            tt.Columns.Add("ValueMember", typeof(string));
            tt.Rows.Add(0, Translator.Term("InventoryUnit"));
            tt.Rows.Add(1, Translator.Term("Main Unit"));
            tt.Rows.Add(2, Translator.Term("Second unit"));
            tt.Rows.Add(3, Translator.Term("Third unit"));
            CmbUnit.LoadTable(tt, "ValueMember", "Value");

            LoadBillsSources();

        }

        /// <summary>
        /// Each report load rebuilds the grid from the database.
        /// </summary>
        private void ProfitabilityOfSales_ReportWillLoad(object sender, EventArgs e)
        {
            LoadData();
        }



        /// <summary>
        /// LocalLoad depends on the columns LoadiCols creates. The check handler is attached last,
        /// once every column it can toggle exists.
        /// </summary>
        private void ProfitabilityOfSales_Load(object sender, EventArgs e)
        {
            LoadiCols();
            LocalLoad();
            ChkFields.MyView.ItemChecked += new ItemCheckedEventHandler(MyView_ItemChecked);
        }

        /// <summary>
        /// Converts one reader row into a grid row. First it resolves the display unit and its
        /// factor, then it fills quantities and values scaled by that factor and the currency rate.
        /// The four price bands are filled only when the quantity difference is positive.
        /// </summary>
        private void LoadRow(System.Data.SqlClient.SqlDataReader Dr, Dalratra.Controls.ViewData.ObdavoReportView.ReportGrid Ev)
        {
            EvteRio.Windows.iGridLib.iGRow Rw = Ev.Rows.Add();
            double Pro = 0, PRoProfit = 0;
            string Key = SpFun.CString(Dr["ItemID"]);
            Rw.Key = Key;


            int MyUnit = CmbUnit.SelectedIndex;
            double MyFact = 1;

            // Falls back one unit step when the chosen unit's lower name column is blank. For
            // example, choosing index 3 with UnitName2 empty drops to 2, and then a blank
            // UnitName1 drops it to 1.
            if (MyUnit > 2)
                if (SpFun.NoText(Dr["UnitName2"])) MyUnit--;

            if (MyUnit > 1)
                if (SpFun.NoText(Dr["UnitName1"])) MyUnit--;

            // Index 0 means the inventory unit, so the unit number is taken from the row's
            // InvUnits value instead.
            if (MyUnit == 0)
            {
                MyUnit = (int)SpFun.CNumber(Dr["InvUnits"]);

            }

            // Only units above 1 have their own factor column. Unit 1 and below keep a factor of
            // 1.
            if (MyUnit > 1)
            {
                MyFact = SpFun.CNumber(Dr["Fact" + MyUnit.ToString()]);
            }

            // A zero factor would divide every quantity and value by zero, so it is treated as 1.
            if (MyFact == 0) MyFact = 1;

            if (MyUnit > 1)
            {
                Rw.Cells["UnitName"].Value = Dr["UnitName" + MyUnit.ToString()];
            }
            else Rw.Cells["UnitName"].Value = Dr["UnitName"];

            // Average input value per display unit: MyTradePrice against AvgokQty through
            // SpFun.Ratio, then divided by the factor. This average is not divided by NmbRate.
            double MTradeValue = SpFun.Ratio(SpFun.CNumber(Dr["MyTradePrice"]),
                SpFun.CNumber(Dr["AvgokQty"])) / MyFact;

            // Average output value per display unit, worked out the same way from MyTotTrade and
            // OKTraQty.
            double MTradeTot = SpFun.Ratio(SpFun.CNumber(Dr["MyTotTrade"]),
           SpFun.CNumber(Dr["OKTraQty"])) / MyFact;

            double AdGross = MTradeTot - MTradeValue;

            Rw.Cells["InputQty"].Value = RtQtyByUnt(Dr["AvgokQty"], MyFact);
            Rw.Cells["InputAvgValue"].Value = MTradeValue.ToString(DatabaseProperties.ValuesFormat);
            Rw.Cells["InputTotValue"].Value = RtVluByUnt(Dr["MyTradePrice"], MyFact);

            Rw.Cells["OutputQty"].Value = RtQtyByUnt(Dr["OKTraQty"], MyFact);
            Rw.Cells["OutputAvgValue"].Value = MTradeTot.ToString(DatabaseProperties.ValuesFormat);
            Rw.Cells["OutputTotValue"].Value = RtVluByUnt(Dr["MyTotTrade"], MyFact);

            // Quantity difference in display units. For example, AvgokQty 120, OKTraQty 96 and
            // factor 12 give 10 − 8 = 2.
            Pro = SpFun.CNumber(Dr["AvgokQty"]) / MyFact - SpFun.CNumber(Dr["OKTraQty"]) / MyFact;
            Rw.Cells["GrossQty"].Value = Pro.ToString(DatabaseProperties.QuantityFormat);
            // Read back from the formatted cell text, so this value is already rate-converted and
            // rounded to ValuesFormat. It is empty when NmbRate is not positive.
            PRoProfit = EnCoding.Val(Rw.Cells["InputTotValue"].Value) - EnCoding.Val(Rw.Cells["OutputTotValue"].Value);
            Rw.Cells["GrossTotValue"].Value = PRoProfit.ToString(DatabaseProperties.ValuesFormat);
            Rw.Cells["GrossValue"].Value = SpFun.Ratio(PRoProfit, Pro).ToString(DatabaseProperties.ValuesFormat);
            Rw.Cells["GrossAdd"].Value = AdGross.ToString(DatabaseProperties.ValuesFormat);
            // Multiplies by the raw OKTraQty, not by the factor-scaled quantity.
            Rw.Cells["Profit"].Value = (MTradeValue * SpFun.CNumber(Dr["OKTraQty"])).ToString(DatabaseProperties.ValuesFormat);
            Rw.Cells["PerSb"].Value = (AdGross * SpFun.CNumber(Dr["OKTraQty"])).ToString(DatabaseProperties.ValuesFormat);
            // The price bands stay empty unless Pro > 0. When they are filled, each band value is
            // the per-unit price × Pro, and the difference is that value minus PRoProfit.
            if (Pro > 0)
            {
                double MPoA = 0, MPro = 0;
                if (MyUnit > 1)
                {
                    // Prefers the unit's own price column. When it is zero, the base price divided
                    // by the factor is used instead.
                    MPoA = SpFun.CNumber(Dr["TradePrice" + MyUnit.ToString()]);
                    if (MPoA == 0) MPoA = SpFun.CNumber(Dr["TradePrice"]) / MyFact;
                }
                else MPoA = SpFun.CNumber(Dr["TradePrice"]);

                // Passing factor 1 applies only the currency rate, because MPoA is already per
                // display unit.
                Rw.Cells["TradePrice"].Value = RtVluByUnt(MPoA, 1);
                MPro = MPoA * Pro;
                Rw.Cells["TradePrice1"].Value = RtVluByUnt(MPro, 1);
                Rw.Cells["TradePrice2"].Value = RtVluByUnt(MPro - PRoProfit, 1);

                if (MyUnit > 1)
                {
                    MPoA = SpFun.CNumber(Dr["OKTraValue" + MyUnit.ToString()]);
                    if (MPoA == 0) MPoA = SpFun.CNumber(Dr["OKTraValue"]) / MyFact;
                }
                else MPoA = SpFun.CNumber(Dr["OKTraValue"]);

                Rw.Cells["OKTraValue"].Value = RtVluByUnt(MPoA, 1);
                MPro = MPoA * Pro;
                Rw.Cells["OKTraValue1"].Value = RtVluByUnt(MPro, 1);
                Rw.Cells["OKTraValue2"].Value = RtVluByUnt(MPro - PRoProfit, 1);

                if (MyUnit > 1)
                {
                    MPoA = SpFun.CNumber(Dr["AvgValue" + MyUnit.ToString()]);
                    if (MPoA == 0) MPoA = SpFun.CNumber(Dr["AvgValue"]) / MyFact;
                }
                else MPoA = SpFun.CNumber(Dr["AvgValue"]);

                Rw.Cells["AvgValue"].Value = RtVluByUnt(MPoA, 1);
                MPro = MPoA * Pro;
                Rw.Cells["AvgValue1"].Value = RtVluByUnt(MPro, 1);
                Rw.Cells["AvgValue2"].Value = RtVluByUnt(MPro - PRoProfit, 1);


                if (MyUnit > 1)
                {
                    MPoA = SpFun.CNumber(Dr["TradeTotValue" + MyUnit.ToString()]);
                    if (MPoA == 0) MPoA = SpFun.CNumber(Dr["TradeTotValue"]) / MyFact;
                }
                else MPoA = SpFun.CNumber(Dr["TradeTotValue"]);

                Rw.Cells["TradeTotValue"].Value = RtVluByUnt(MPoA, 1);
                MPro = MPoA * Pro;
                Rw.Cells["TradeTotValue1"].Value = RtVluByUnt(MPro, 1);
                Rw.Cells["TradeTotValue2"].Value = RtVluByUnt(MPro - PRoProfit, 1);
            }

            Rw.Cells["ItemName"].Value = Dr["ItemName"];
            Rw.Cells["Symbol"].Value = Dr["Symbol"];

            Rw.Cells["TraKind"].Value = Dr["TraKindDescr"];
            // The displayed factor follows the same resolved unit as the quantities.
            if (MyUnit > 1) Rw.Cells["fact"].Value = Dr["fact" + MyUnit.ToString()]; else Rw.Cells["fact"].Value = Dr["fact"];

            Rw.Cells["GroupName"].Value = Dr["GroupName"];
            Rw.Cells["Dims"].Value = Dr["Dims"];

            Rw.Cells["ErrorMessage"].Value = Dr["ErrorMessage"];

        }

        /// <summary>
        /// Converts the raw value with SpFun.CNumber and then applies the double overload.
        /// </summary>
        private string RtVluByUnt(object Vlu, double Fact)
        {
            return RtVluByUnt(SpFun.CNumber(Vlu), Fact);
        }

        /// <summary>
        /// Divides by the unit factor and then by the rate. For example, 1200 with factor 12 and
        /// rate 2 gives 50. The result is an empty string when the rate is zero or negative.
        /// </summary>
        private string RtVluByUnt(double Vlu, double Fact)
        {
            if (NmbRate.Number > 0)
                return (Vlu / Fact / NmbRate.Number).ToString(DatabaseProperties.ValuesFormat);
            else return "";
        }

        private string RtQtyByUnt(object Vlu, double Fact)
        {
            return RtQtyByUnt(SpFun.CNumber(Vlu), Fact);
        }

        /// <summary>
        /// Quantities are divided only by the unit factor; the currency rate is never applied. They
        /// use QuantityFormat.
        /// </summary>
        private string RtQtyByUnt(double Vlu, double Fact)
        {
            return (Vlu / Fact).ToString(DatabaseProperties.QuantityFormat);
        }

        /// <summary>
        /// Clears the grid, loads one row per reader record, and then sums PerSb, InputTotValue and
        /// OutputTotValue from the cell text into the three footer controls.
        /// </summary>
        private void LoadData()
        {

            System.Data.SqlClient.SqlDataReader Dr = null;
            try
            {
                eGrd.Details.Rows.Clear();
                Dr = RpData();

                while (Dr.Read())
                {
                    LoadRow(Dr, eGrd.Details);
                }
                // The reader is closed before the totals loop, because the totals come from the
                // grid and not from the database.
                Dr.Close();
                double PerAp = 0, RpIn = 0, RpOut = 0;
                // Totals reflect the formatted, rate-converted cell values, including any rounding
                // from ValuesFormat.
                foreach (EvteRio.Windows.iGridLib.iGRow R in eGrd.Details.Rows)
                {
                    PerAp += EnCoding.Val(R.Cells["PerSb"].Value);
                    RpIn += EnCoding.Val(R.Cells["InputTotValue"].Value);
                    RpOut += EnCoding.Val(R.Cells["OutputTotValue"].Value);
                }

                NmbProfit.Number = PerAp;
                NmbInput.Number = RpIn;
                NmbOutput.Number = RpOut;
            }
            catch
            {
                // Any exception ends the load silently. Rows added before the failure stay in the
                // grid, and the footer totals keep their previous values.
                if (Dr != null) Dr.Close();
            }

        }

        /// <summary>
        /// Choosing an item clears the group search, so ItemsCondition gets only one of the two
        /// filters.
        /// </summary>
        private void SrhItem_ValueChanged(object sender, EventArgs e)
        {
            if (SrhItem.Value.Length > 0) SrhGroup.Value = "";
        }

        /// <summary>
        /// The mirror rule: choosing a group clears the item search.
        /// </summary>
        private void SrhGroup_ValueChanged(object sender, EventArgs e)
        {
            if (SrhGroup.Value.Length > 0) SrhItem.Value = "";
        }

        /// <summary>
        /// Rebuilds the printable view's header and footers each time it is shown. The footer text
        /// uses the totals that LoadData last set.
        /// </summary>
        private void ProfitabilityOfSales_ReportWillBeView(object sender, EventArgs e)
        {
            // When no view control exists there is nothing to fill.
            if (Tv == null) return;
            // Existing header and footer controls are cleared first, so repeated views do not
            // stack duplicates.
            Tv.ClearMyControls();

            System.Drawing.Font Fn = new System.Drawing.Font(this.Font.Name, 12, FontStyle.Bold);
            Tv.AddHeaderText(this.Text, Dalratra.Controls.ViewData.SideControl.Middle, Fn, System.Drawing.Color.Blue);

            Tv.AddFooterText(NmbInput.LabelText + ": " + NmbInput.Text, Dalratra.Controls.ViewData.SideControl.Near,
                new System.Drawing.Font(NmbInput.Font.Name, NmbInput.Font.Size + 2), Color.Black, true,
                new System.Drawing.Pen(Brushes.Black), Brushes.Transparent);

            Tv.AddFooterText(NmbOutput.LabelText + ": " + NmbOutput.Text, Dalratra.Controls.ViewData.SideControl.Near,
                new System.Drawing.Font(NmbOutput.Font.Name, NmbOutput.Font.Size + 2), Color.Black, true,
                new System.Drawing.Pen(Brushes.Black), Brushes.Transparent);

            // The profit total is placed on the far side; the input and output totals sit on the
            // near side.
            Tv.AddFooterText(NmbProfit.LabelText + ": " + NmbProfit.Text, Dalratra.Controls.ViewData.SideControl.Far,
                new System.Drawing.Font(NmbProfit.Font.Name, NmbProfit.Font.Size + 2), Color.Black, true,
                new System.Drawing.Pen(Brushes.Black), Brushes.Transparent);


        }


        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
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
        /// Creates and places the filter, unit and total controls. It also wires the
        /// ReportWillLoad, Load and ReportWillBeView events that drive the report, and the
        /// ValueChanged handlers that keep the item and group searches exclusive.
        /// </summary>
        private void InitializeComponent()
        {
            this.CmbUnit = new Dalratra.Controls.EnterData.EnterComboData();
            this.SrhItem = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhGroup = new Dalratra.Controls.EnterData.EnterBySearch();
            this.LpStr = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhStore = new Dalratra.Controls.EnterData.EnterBySearch();
            this.NmbInput = new Dalratra.Controls.EnterData.EnterNumberData();
            this.NmbOutput = new Dalratra.Controls.EnterData.EnterNumberData();
            this.NmbProfit = new Dalratra.Controls.EnterData.EnterNumberData();
            this.PnlReport.SuspendLayout();
            this.PnlView.SuspendLayout();
            this.Sp2.Panel1.SuspendLayout();
            this.Sp2.SuspendLayout();
            this.PnlOptions.SuspendLayout();
            this.ChkFields.BeginInit();
            this.ChkOptions.BeginInit();
            this.ChkReportSources.BeginInit();
            this.PnlButtons.SuspendLayout();
            this.Sp1.Panel1.SuspendLayout();
            this.Sp1.Panel2.SuspendLayout();
            this.Sp1.SuspendLayout();
            this.obdavoPanel1.SuspendLayout();
            this.Errp.BeginInit();
            this.SuspendLayout();
            // 
            // PnlOptions
            // 
            this.PnlOptions.Controls.Add(this.LpStr);
            this.PnlOptions.Controls.Add(this.SrhStore);
            this.PnlOptions.Controls.SetChildIndex(this.EDFDate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.EDToDate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.NmbRate, 0);
            this.PnlOptions.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.PnlOptions.Controls.SetChildIndex(this.SrhStore, 0);
            this.PnlOptions.Controls.SetChildIndex(this.LpStr, 0);
            // 
            // ChkFields
            // 
            this.ChkFields.Visible = true;
            // 
            // ChkOptions
            // 
            this.ChkOptions.Visible = true;
            // 
            // ChkReportSources
            // 
            this.ChkReportSources.Visible = true;
            // 
            // PnlButtons
            // 
            this.PnlButtons.Controls.Add(this.CmbUnit);
            this.PnlButtons.Controls.Add(this.SrhItem);
            this.PnlButtons.Controls.Add(this.SrhGroup);
            this.PnlButtons.Controls.SetChildIndex(this.SrhGroup, 0);
            this.PnlButtons.Controls.SetChildIndex(this.SrhItem, 0);
            this.PnlButtons.Controls.SetChildIndex(this.CmbUnit, 0);
            // 
            // eGrd
            // 
            this.eGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.eGrd.Dock = System.Windows.Forms.DockStyle.None;
            this.eGrd.HeaderVisible = true;
            this.eGrd.Size = new System.Drawing.Size(644, 451);
            // 
            // Sp1
            // 
            this.Sp1.Panel2.Controls.Add(this.NmbProfit);
            this.Sp1.Panel2.Controls.Add(this.NmbOutput);
            this.Sp1.Panel2.Controls.Add(this.NmbInput);
            // 
            // CmbUnit
            // 
            this.CmbUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbUnit.DroppedDown = false;
            this.CmbUnit.Editable = false;
            this.CmbUnit.FormatInfo = null;
            this.CmbUnit.FormatString = "";
            this.CmbUnit.FormattingEnabled = false;
            this.CmbUnit.Id = "InvUnit";
            this.CmbUnit.IsNeeded = false;
            this.CmbUnit.LabelAreaWidthTemplate = "Dispatch unit:xxxxxxxxxxxxx";
            this.CmbUnit.LoadFromTable = "";
            this.CmbUnit.Location = new System.Drawing.Point(389, 5);
            this.CmbUnit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbUnit.Name = "CmbUnit";
            this.CmbUnit.SaveInField = "";
            this.CmbUnit.Size = new System.Drawing.Size(254, 21);
            this.CmbUnit.Sorted = false;
            this.CmbUnit.TabIndex = 46;
            this.CmbUnit.TermValueMember = "";
            this.CmbUnit.TextEditorWidth = 124;
            this.CmbUnit.ValueText = "";
            this.CmbUnit.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbUnit.Word = "UnitName";
            // 
            // SrhItem
            // 
            this.SrhItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItem.AutoSave = true;
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.DefaultKey = "";
            this.SrhItem.Id = "ItemSrh";
            this.SrhItem.IsNeeded = false;
            this.SrhItem.LabelAreaWidthTemplate = "Dispatch unit:xxxxxxxxxxxxx";
            this.SrhItem.Location = new System.Drawing.Point(94, 5);
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.OrderByColumn = "";
            this.SrhItem.ReturnFields = "Symbol,ItemName";
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchFor = Dalratra.SearchControlType.Items;
            this.SrhItem.SearchIDField = "ItemID";
            this.SrhItem.SearchinFields = "ItemName,Symbol";
            this.SrhItem.SearchSource = "Items";
            this.SrhItem.Size = new System.Drawing.Size(258, 21);
            this.SrhItem.TabIndex = 45;
            this.SrhItem.TextEditorWidth = 141;
            this.SrhItem.Value = "";
            this.SrhItem.Word = "ItemName";
            this.SrhItem.ValueChanged += new System.EventHandler(this.SrhItem_ValueChanged);
            // 
            // SrhGroup
            // 
            this.SrhGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhGroup.AutoSave = true;
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.DefaultKey = "";
            this.SrhGroup.Id = "GroupSrh";
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.LabelAreaWidthTemplate = "Dispatch unit:xxxxxxxxxxxxx";
            this.SrhGroup.Location = new System.Drawing.Point(94, 34);
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.OrderByColumn = "";
            this.SrhGroup.ReturnFields = "GroupName";
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchFor = Dalratra.SearchControlType.Groups;
            this.SrhGroup.SearchIDField = "ItemID";
            this.SrhGroup.SearchinFields = "GroupName";
            this.SrhGroup.SearchSource = "Groups";
            this.SrhGroup.Size = new System.Drawing.Size(258, 21);
            this.SrhGroup.TabIndex = 44;
            this.SrhGroup.TextEditorWidth = 141;
            this.SrhGroup.Value = "";
            this.SrhGroup.Word = "GroupName";
            this.SrhGroup.ValueChanged += new System.EventHandler(this.SrhGroup_ValueChanged);
            // 
            // LpStr
            // 
            this.LpStr.Id = "TypeOfFilter";
            this.LpStr.Location = new System.Drawing.Point(12, 13);
            this.LpStr.Name = "LpStr";
            this.LpStr.Size = new System.Drawing.Size(167, 18);
            this.LpStr.TabIndex = 44;
            this.LpStr.Text = "لا يوجد خيارات عرض إضافية";
            this.LpStr.Visible = false;
            this.LpStr.Word = "NoOpts";
            // 
            // SrhStore
            // 
            this.SrhStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhStore.AutoSave = true;
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.DefaultKey = "";
            this.SrhStore.Id = "StoreSrh";
            this.SrhStore.IsNeeded = false;
            this.SrhStore.LabelAreaWidthTemplate = "";
            this.SrhStore.Location = new System.Drawing.Point(12, 33);
            this.SrhStore.Name = "SrhStore";
            this.SrhStore.OrderByColumn = "";
            this.SrhStore.ReturnFields = "StoreName";
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchFor = Dalratra.SearchControlType.Stors;
            this.SrhStore.SearchIDField = "ItemID";
            this.SrhStore.SearchinFields = "StoreName";
            this.SrhStore.SearchSource = "Stores";
            this.SrhStore.Size = new System.Drawing.Size(167, 21);
            this.SrhStore.TabIndex = 43;
            this.SrhStore.TextEditorWidth = 50;
            this.SrhStore.Value = "";
            this.SrhStore.Visible = false;
            this.SrhStore.Word = "";
            // 
            // NmbInput
            // 
            this.NmbInput.AllowPart = true;
            this.NmbInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbInput.AutoNumber = false;
            this.NmbInput.CaptionLenght = 13;
            this.NmbInput.CaptionWidth = 125;
            this.NmbInput.ClearOnNew = false;
            this.NmbInput.Formatetype = Dalratra.IFormatetype.Quantity;
            this.NmbInput.Id = "TotalInputValue";
            this.NmbInput.IsNeeded = false;
            this.NmbInput.IsUnique = false;
            this.NmbInput.LabelAreaWidthTemplate = "Confectionned:xxxxxxxxx";
            this.NmbInput.Location = new System.Drawing.Point(12, 534);
            this.NmbInput.MaximumSize = new System.Drawing.Size(200, 21);
            this.NmbInput.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbInput.Name = "NmbInput";
            this.NmbInput.Number = ((double)(0));
            this.NmbInput.NumberCustomFormat = "";
            this.NmbInput.PassChar = '\0';
            this.NmbInput.ReserveWord = "";
            this.NmbInput.SaveInField = "";
            this.NmbInput.Size = new System.Drawing.Size(200, 21);
            this.NmbInput.TabIndex = 7;
            this.NmbInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbInput.TextEditorWidth = 194;
            this.NmbInput.Value = "";
            this.NmbInput.Word = "Inputs";
            // 
            // NmbOutput
            // 
            this.NmbOutput.AllowPart = true;
            this.NmbOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbOutput.AutoNumber = false;
            this.NmbOutput.CaptionLenght = 13;
            this.NmbOutput.CaptionWidth = 125;
            this.NmbOutput.ClearOnNew = false;
            this.NmbOutput.Formatetype = Dalratra.IFormatetype.Quantity;
            this.NmbOutput.Id = "TotalOutputValue";
            this.NmbOutput.IsNeeded = false;
            this.NmbOutput.IsUnique = false;
            this.NmbOutput.LabelAreaWidthTemplate = "Confectionned:xxxxxxxxx";
            this.NmbOutput.Location = new System.Drawing.Point(12, 558);
            this.NmbOutput.MaximumSize = new System.Drawing.Size(200, 21);
            this.NmbOutput.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbOutput.Name = "NmbOutput";
            this.NmbOutput.Number = ((double)(0));
            this.NmbOutput.NumberCustomFormat = "";
            this.NmbOutput.PassChar = '\0';
            this.NmbOutput.ReserveWord = "";
            this.NmbOutput.SaveInField = "";
            this.NmbOutput.Size = new System.Drawing.Size(200, 21);
            this.NmbOutput.TabIndex = 8;
            this.NmbOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbOutput.TextEditorWidth = 194;
            this.NmbOutput.Value = "";
            this.NmbOutput.Word = "Outputs";
            // 
            // NmbProfit
            // 
            this.NmbProfit.AllowPart = true;
            this.NmbProfit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbProfit.AutoNumber = false;
            this.NmbProfit.CaptionLenght = 13;
            this.NmbProfit.CaptionWidth = 125;
            this.NmbProfit.ClearOnNew = false;
            this.NmbProfit.Formatetype = Dalratra.IFormatetype.Quantity;
            this.NmbProfit.Id = "PerWat";
            this.NmbProfit.IsNeeded = false;
            this.NmbProfit.IsUnique = false;
            this.NmbProfit.LabelAreaWidthTemplate = "Confectionned:xxxxxxxxx";
            this.NmbProfit.Location = new System.Drawing.Point(282, 534);
            this.NmbProfit.MaximumSize = new System.Drawing.Size(200, 21);
            this.NmbProfit.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbProfit.Name = "NmbProfit";
            this.NmbProfit.Number = ((double)(0));
            this.NmbProfit.NumberCustomFormat = "";
            this.NmbProfit.PassChar = '\0';
            this.NmbProfit.ReserveWord = "";
            this.NmbProfit.SaveInField = "";
            this.NmbProfit.Size = new System.Drawing.Size(200, 21);
            this.NmbProfit.TabIndex = 9;
            this.NmbProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbProfit.TextEditorWidth = 194;
            this.NmbProfit.Value = "";
            this.NmbProfit.Word = "GrossAdd";
            // 
            // ProfitabilityOfSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 637);
            this.DataSourceField = "MyTrial";
            this.DateField = "TraDate";
            this.Name = "ProfitabilityOfSales";
            this.Text = "ProfitabilityOfSales";
            this.Word = "TitRpInAp";
            this.ReportWillLoad += new System.EventHandler(this.ProfitabilityOfSales_ReportWillLoad);
            this.Load += new System.EventHandler(this.ProfitabilityOfSales_Load);
            this.ReportWillBeView += new System.EventHandler(this.ProfitabilityOfSales_ReportWillBeView);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.Controls.SetChildIndex(this.PGs, 0);
            this.PnlReport.ResumeLayout(false);
            this.PnlView.ResumeLayout(false);
            this.Sp2.Panel1.ResumeLayout(false);
            this.Sp2.ResumeLayout(false);
            this.PnlOptions.ResumeLayout(false);
            this.PnlOptions.PerformLayout();
            this.ChkFields.EndInit();
            this.ChkOptions.EndInit();
            this.ChkReportSources.EndInit();
            this.PnlButtons.ResumeLayout(false);
            this.PnlButtons.PerformLayout();
            this.Sp1.Panel1.ResumeLayout(false);
            this.Sp1.Panel2.ResumeLayout(false);
            this.Sp1.Panel2.PerformLayout();
            this.Sp1.ResumeLayout(false);
            this.obdavoPanel1.ResumeLayout(false);
            this.Errp.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
