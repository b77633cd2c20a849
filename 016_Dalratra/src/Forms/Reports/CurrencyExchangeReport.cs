/*
 * Builds a currency-exchange report over the CurrenciesExchange rows of one currency, split into
 * incoming and outgoing movements. FormReady builds the grid columns and the column-group
 * checkboxes, and LoadReport runs when the report is loaded in a thread. LoadReport fills one row
 * per record and closes with a totals row. Each outgoing row is valued at four rates: a running
 * pool ratio, a CostAvgClass figure, one fixed ratio over the whole result set, and the rate typed
 * into NmbRate. The InCheck field keeps the column-visibility handler and the checkbox handler
 * from re-entering each other. Two context-menu items open the selected row's source entry in an
 * external program, using the row key as the record ID.
 */
using System;
using System.Data;
using EvteRio.Windows.iGridLib;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.Reports
{
    public partial class CurrencyExchangeReport : Dalratra.Forms.Inherits.FinalReport
    {
        /// <summary>
        /// Re-entrancy guard shared by Details_ColVisibleChanged and ChkFields_ItemChecked.
        /// Changing column visibility inside one handler can raise the other, and the flag makes
        /// that nested call return at once.
        /// </summary>
        private bool InCheck;

        public CurrencyExchangeReport()
        {
            InitializeComponent();
            InCheck = false;

            // Only the grid itself is shown: the details group box is hidden and the second panel
            // is collapsed.
            eTv.Details.GroupBox.Visible = false;
            eTv.Panel2Collapsed = true;

            // Each added menu item's Click handler acts on the grid row that holds the first
            // selected cell.
            eTv.AddMenu("27", "27").Click += new EventHandler(AgentStatementNew_Click);
            eTv.AddMenu("594", "594").Click += new EventHandler(GeneralLadgerNew_Click);
        }

        /// <summary>
        /// Opens the entry behind the selected row. The row key is tried first as a BillsEntries ID
        /// and then as a BondsEntries ID. A bills match launches GeneralLadgerNew.exe with the
        /// voucher number. A bonds match looks up the BondNumber in BondsMain using the voucher
        /// number as the ID.
        /// </summary>
        private void GeneralLadgerNew_Click(object sender, EventArgs e)
        {
            if (eTv.Details.SelectedCells.Count > 0)
            {
                if (eTv.Details.Cols.Count > 0)
                {
                    // Rows with no key do nothing. This includes the spacer row and the totals
                    // row, which LoadReport adds without setting a Key.
                    if (!SpFun.NoText(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key))
                    {
                        String ID = SpFun.CString(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key);
                        String VoucherNumber = "";
                        if (ID.Length > 0)
                        {
                            VoucherNumber = SpFun.GetString("select VoucherNumber from BillsEntries where ID=" + ID, DataAccessingType.TellMeRightNow);
                            // An empty voucher number means no BillsEntries row had this ID, so
                            // the lookup falls through to BondsEntries.
                            if (VoucherNumber.Length > 0) DatabaseVoids.RunCommand("GeneralLadgerNew.exe", 0, "", VoucherNumber);
                            else
                            {
                                VoucherNumber = SpFun.GetString("select VoucherNumber from BondsEntries where ID=" + ID, DataAccessingType.TellMeRightNow);
                                if (VoucherNumber.Length > 0)
                                {
                                    String BondNumber = SpFun.GetString("select BondNumber from BondsMain where ID=" + VoucherNumber, DataAccessingType.TellMeRightNow);
                                    if (ID.Length > 0) DatabaseVoids.RunCommand("BondEntry.exe", 0, BondNumber, VoucherNumber);
                                    else DatabaseVoids.RunCommand("BondEntryNew.exe", 0, ID, "");
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens BondEntryNew.exe with the selected row's key. No table lookup is done first.
        /// </summary>
        private void AgentStatementNew_Click(object sender, EventArgs e)
        {
            if (eTv.Details.SelectedCells.Count > 0)
            {
                if (eTv.Details.Cols.Count > 0)
                {
                    if (!SpFun.NoText(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key))
                    {
                        DatabaseVoids.RunCommand("BondEntryNew.exe", 0, SpFun.CString(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key), "");
                    }
                }
            }
        }

        /// <summary>
        /// Builds 28 columns in a fixed order, and the header spans below use their positions.
        /// Column 0 is RecordDate. Columns 1–8 are the local in and out groups, each with a hidden
        /// PaymentCost column at the end. Column 9 is CurrentExchangeRate. Columns 10–25 are the
        /// In, Out, Fixed and Display groups. Columns 26 and 27 are Remarks and
        /// AccountWithCodeName. Inserting a column shifts every index used below.
        /// </summary>
        private void LoadColumns()
        {
            eTv.Details.Cols.Clear();
            eTv.Details.DefaultCol.ColHdrStyle.TextAlign = iGContentAlignment.MiddleCenter;
            AddField("RecordDate", "RecordDate", true, DatabaseProperties.DateFormat);
            eTv.AddCol("ValueInLocal", Translator.Term("ValueInLocal"), 85, DatabaseProperties.ValuesFormat);
            eTv.AddCol("ExchangeRateInLocal", Translator.Term("Rate"), 85, DatabaseProperties.ValuesFormat);
            eTv.AddCol("CalculatedExchangeRateInLocal", Translator.Term("Ratio"), 85, DatabaseProperties.ValuesFormat);
            eTv.Details.Cols.Add("PaymentCostInLocal", "PaymentCostInLocal").Visible = false;
            eTv.AddCol("ValueOutLocal", Translator.Term("ValueOutLocal"), 85, DatabaseProperties.ValuesFormat);
            eTv.AddCol("ExchangeRateOutLocal", Translator.Term("Rate"), 85, DatabaseProperties.ValuesFormat);
            eTv.AddCol("CalculatedExchangeRateOutLocal", Translator.Term("Ratio"), 85, DatabaseProperties.ValuesFormat);
            eTv.Details.Cols.Add("PaymentCostOutLocal", "PaymentCostOutLocal").Visible = false;
            AddField("CurrentExchangeRate", "CurrentExchangeRate", true, DatabaseProperties.ValuesFormat);
            eTv.AddCol("ValueIn", Translator.Term("Rate"), 85, DatabaseProperties.ValuesFormat);
            eTv.AddCol("ExchangeRateIn", Translator.Term("Ratio"), 85, DatabaseProperties.ValuesFormat);
            eTv.AddCol("CalculatedExchangeRateInFinal", Translator.Term("CalculatedExchangeRateInFinal"), 85, DatabaseProperties.ValuesFormat);
            eTv.Details.Cols.Add("PaymentCostIn", "PaymentCostIn").Visible = false;
            eTv.AddCol("ValueOut", Translator.Term("Rate"), 85, DatabaseProperties.ValuesFormat);
            eTv.AddCol("ExchangeRateOut", Translator.Term("Ratio"), 85, DatabaseProperties.ValuesFormat);
            eTv.AddCol("CalculatedExchangeRateOutFinal", Translator.Term("CalculatedExchangeRateInFinal"), 85, DatabaseProperties.ValuesFormat);
            eTv.Details.Cols.Add("PaymentCostOut", "PaymentCostOut").Visible = false;
            eTv.AddCol("ValueFixed", Translator.Term("Rate"), 85, DatabaseProperties.ValuesFormat);
            eTv.AddCol("ExchangeRateFixed", Translator.Term("Ratio"), 85, DatabaseProperties.ValuesFormat);
            eTv.AddCol("CalculatedExchangeRateFinalFixed", Translator.Term("CalculatedExchangeRateInFinal"), 85, DatabaseProperties.ValuesFormat);
            eTv.Details.Cols.Add("PaymentCostFixed", "PaymentCostFixed").Visible = false;
            // The Display group starts hidden. The user can show it through the ForDisplayOnly
            // checkbox in LoadOptions.
            eTv.AddCol("ValueDisplay", Translator.Term("Rate"), 85, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.AddCol("ExchangeRateDisplay", Translator.Term("Ratio"), 85, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.AddCol("CalculatedExchangeRateFinalDisplay", Translator.Term("CalculatedExchangeRateInFinal"), 85, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.Details.Cols.Add("PaymentCostDisplay", "PaymentCostDisplay").Visible = false;
            AddField("Remarks", "Remarks", true);
            AddField("AccountWithCodeName", "AccountWithCodeName", true);
            // Adds a second header row. Standalone columns span both rows. Each group gets a
            // caption cell spanning its three visible columns, for example cells 1–3 for
            // ValueInLocal. The hidden PaymentCost column after each group is left out of the
            // span.
            eTv.Details.Header.Rows.Add();
            eTv.Details.Header.Cells[0, 0].SpanRows = 2;
            eTv.Details.Header.Cells[1, 1].Value = Translator.Term("ValueInLocal"); eTv.Details.Header.Cells[1, 1].SpanCols = 3;
            eTv.Details.Header.Cells[1, 5].Value = Translator.Term("ValueOutLocal"); eTv.Details.Header.Cells[1, 5].SpanCols = 3;
            eTv.Details.Header.Cells[0, 9].SpanRows = 2;
            eTv.Details.Header.Cells[1, 10].Value = Translator.Term("ValueIn"); eTv.Details.Header.Cells[1, 10].SpanCols = 3;
            eTv.Details.Header.Cells[1, 14].Value = Translator.Term("ValueOut"); eTv.Details.Header.Cells[1, 14].SpanCols = 3;
            eTv.Details.Header.Cells[1, 18].Value = Translator.Term("ValueFixed"); eTv.Details.Header.Cells[1, 18].SpanCols = 3;
            eTv.Details.Header.Cells[1, 22].Value = Translator.Term("ForDisplayOnly"); eTv.Details.Header.Cells[1, 22].SpanCols = 3;
            eTv.Details.Header.Cells[0, 26].SpanRows = 2;
            eTv.Details.Header.Cells[0, 27].SpanRows = 2;
        }

        /// <summary>
        /// Adds one checkbox per column group, each starting checked to match its lead column's
        /// current visibility. Afterwards it attaches the handlers that keep the checkboxes and the
        /// columns in sync. It must run after LoadColumns, because it indexes those columns by
        /// name.
        /// </summary>
        private void LoadOptions()
        {
            ChkFields.AddChoice("ValueInLocal", "ValueInLocal", eTv.Details.Cols["ValueInLocal"].Visible);
            ChkFields.AddChoice("ValueOutLocal", "ValueOutLocal", eTv.Details.Cols["ValueOutLocal"].Visible);
            ChkFields.AddChoice("ValueIn", "ValueIn", eTv.Details.Cols["ValueIn"].Visible);
            ChkFields.AddChoice("ValueOut", "ValueOut", eTv.Details.Cols["ValueOut"].Visible);
            ChkFields.AddChoice("ValueFixed", "ValueFixed", eTv.Details.Cols["ValueFixed"].Visible);
            ChkFields.AddChoice("ValueDisplay", "ForDisplayOnly", eTv.Details.Cols["ValueDisplay"].Visible);
            ChkFields.ItemChecked += new ItemCheckedEventHandler(ChkFields_ItemChecked);
            eTv.Details.ColVisibleChanged += new ColEventHandler(Details_ColVisibleChanged);
            // Adds two option choices with their default checked states.
            ChkOptions.AddChoice("ExchangeRate", "ExchangeRate", true);
            ChkOptions.AddChoice("RatioOfBeData", "RatioOfBeData", false);
        }

        /// <summary>
        /// A group's checkbox is set when any one of its three columns is visible. Hiding a single
        /// column of a group therefore leaves the box checked until all three are hidden.
        /// </summary>
        private void Details_ColVisibleChanged(object sender, ColEventArgs e)
        {
            if (InCheck) return; InCheck = true;
            ChkFields["ValueInLocal"].Checked = eTv.Details.Cols["ValueInLocal"].Visible || eTv.Details.Cols["ExchangeRateInLocal"].Visible || eTv.Details.Cols["CalculatedExchangeRateInLocal"].Visible;
            ChkFields["ValueOutLocal"].Checked = eTv.Details.Cols["ValueOutLocal"].Visible || eTv.Details.Cols["ExchangeRateOutLocal"].Visible || eTv.Details.Cols["CalculatedExchangeRateOutLocal"].Visible;
            ChkFields["ValueIn"].Checked = eTv.Details.Cols["ValueIn"].Visible || eTv.Details.Cols["ExchangeRateIn"].Visible || eTv.Details.Cols["CalculatedExchangeRateInFinal"].Visible;
            ChkFields["ValueOut"].Checked = eTv.Details.Cols["ValueOut"].Visible || eTv.Details.Cols["ExchangeRateOut"].Visible || eTv.Details.Cols["CalculatedExchangeRateOutFinal"].Visible;
            ChkFields["ValueFixed"].Checked = eTv.Details.Cols["ValueFixed"].Visible || eTv.Details.Cols["ExchangeRateFixed"].Visible || eTv.Details.Cols["CalculatedExchangeRateFinalFixed"].Visible;
            ChkFields["ValueDisplay"].Checked = eTv.Details.Cols["ValueDisplay"].Visible || eTv.Details.Cols["ExchangeRateDisplay"].Visible || eTv.Details.Cols["CalculatedExchangeRateFinalDisplay"].Visible;
            InCheck = false;
        }

        /// <summary>
        /// Shows or hides all three columns of the checked group at once. InCheck stops the
        /// resulting ColVisibleChanged events from rewriting the checkboxes partway through.
        /// </summary>
        private void ChkFields_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (InCheck) return; InCheck = true;
            switch (e.Item.Name)
            {
                case "ValueInLocal": eTv.Details.Cols["ExchangeRateInLocal"].Visible = eTv.Details.Cols["CalculatedExchangeRateInLocal"].Visible = eTv.Details.Cols["ValueInLocal"].Visible = e.Item.Checked; break;
                case "ValueOutLocal": eTv.Details.Cols["ExchangeRateOutLocal"].Visible = eTv.Details.Cols["CalculatedExchangeRateOutLocal"].Visible = eTv.Details.Cols["ValueOutLocal"].Visible = e.Item.Checked; break;
                case "ValueIn": eTv.Details.Cols["CalculatedExchangeRateInFinal"].Visible = eTv.Details.Cols["ExchangeRateIn"].Visible = eTv.Details.Cols["ValueIn"].Visible = ChkFields["ValueIn"].Checked; break;
                case "ValueOut": eTv.Details.Cols["CalculatedExchangeRateOutFinal"].Visible = eTv.Details.Cols["ExchangeRateOut"].Visible = eTv.Details.Cols["ValueOut"].Visible = ChkFields["ValueOut"].Checked; break;
                case "ValueFixed": eTv.Details.Cols["CalculatedExchangeRateFinalFixed"].Visible = eTv.Details.Cols["ExchangeRateFixed"].Visible = eTv.Details.Cols["ValueFixed"].Visible = ChkFields["ValueFixed"].Checked; break;
                case "ValueDisplay": eTv.Details.Cols["CalculatedExchangeRateFinalDisplay"].Visible = eTv.Details.Cols["ExchangeRateDisplay"].Visible = eTv.Details.Cols["ValueDisplay"].Visible = ChkFields["ValueDisplay"].Checked; break;
            }
            InCheck = false;
        }

        /// <summary>
        /// Columns are created before options because LoadOptions reads column visibility.
        /// </summary>
        private void CurrencyExchangeReport_FormReady(object sender, EventArgs e)
        {
            LoadColumns();
            LoadOptions();
        }

        private void CurrencyExchangeReport_Shown(object sender, EventArgs e)
        {
            // The header is made taller so both header rows built in LoadColumns fit.
            eTv.Details.Header.Height = 44;
            TabMain.IsExpand = true;
        }

        /// <summary>
        /// Selects the filtered exchange rows, joined to Currencies through ForeignCurrency.
        /// CurrentRate is aliased three times so one value fills the in-rate, out-rate and
        /// current-rate fields. Ordering by RecordDate matters: LoadReport keeps a running balance
        /// and a running pool in row order.
        /// </summary>
        private String MyStatement
        {
            get
            {
                String str = "select " + Program.Prefix + "CurrenciesExchange.ID, " + Program.Prefix + "CurrenciesExchange.Remarks, " + Program.Prefix + "CurrenciesExchange.Remarks" + Program.SecondSuffix + ", AccountWithCodeName, " + "RecordDate, ValueInLocal, CurrentRate as ExchangeRateInLocal, ValueOutLocal, CurrentRate as ExchangeRateOutLocal, PaymentCostOutLocal,CurrentRate as CurrentExchangeRate from " + Program.Prefix + "CurrenciesExchange" + " inner join Currencies on Currencies.ID=" + Program.Prefix + "CurrenciesExchange.ForeignCurrency where " + MyCondition + " order by RecordDate";
                return str;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static String SqlText(String value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Always filters on the selected currency code. It then adds the inherited data-source,
        /// date and posted fragments with " and ". Any fragment of five characters or fewer,
        /// including an empty one, is skipped.
        /// </summary>
        private String MyCondition
        {
            get
            {
                String str = "Currencies.Code='" + SqlText(SrhCurrency.Value) + "'";
                String CmdMainTxt = DataSourceCondition;
                if (CmdMainTxt.Length > 5) str += " and " + CmdMainTxt;
                CmdMainTxt = DateCondition;
                if (CmdMainTxt.Length > 5) str += " and " + CmdMainTxt;
                CmdMainTxt = PostedRole;
                if (CmdMainTxt.Length > 5) str += " and " + CmdMainTxt;
                // The cost-centre and account filters follow the same rule: values of five
                // characters or fewer add no condition.
                if (SrhMainCost.Value.Length > 5) str += " and Currencies.MainCost='" + SqlText(SrhMainCost.Value) + "'";
                if (SrhAccount.Value.Length > 5) str += " and Currencies.ChartAccount='" + SqlText(SrhAccount.Value) + "'";
                return str;
            }
        }

        /// <summary>
        /// Fills the grid from MyStatement in two passes. The first pass computes one fixed ratio
        /// from the whole result set. The second writes each row, keeping a running balance and a
        /// pool of incoming amounts. Outgoing rows draw on that pool.
        /// </summary>
        private void LoadReport()
        {
            // When an account is chosen, its label and text are added to the report header.
            if (SrhAccount.Value.Length > 0) AddValueToHeader(0, obdavoLabel1.Text + ": " + SrhAccount.Text);
            TowDoubleValues Totals = new TowDoubleValues(0, 0);
            TowDoubleValues CalculateTotals = new TowDoubleValues(0, 0);
            double CalculateNumber, CurBalance = 0;
            CostAvgClass CostAvg = new CostAvgClass();
            double TotalInLocal, TotalInForeign, TotalOutLocal, TotalOutForeign, TotalTheStockValueLocal, TotalTheStockValueForeign, TotalTheStockValueLocalFinal, TotalTheStockValueForeignFinal, TotalTheStockValueLocalFixed, TotalTheStockValueForeignFixed, TotalTheStockValueLocalDisplay, TotalTheStockValueForeignDisplay, CurrentCredit;
            Boolean Second = ProgramLanguage.IsSecondLang;
            double Balance, QuantityIn, QuantityOut, Value;
            double CurBalance1;
            TotalInLocal = TotalInForeign = TotalOutLocal = TotalOutForeign = TotalTheStockValueLocal = TotalTheStockValueForeign = TotalTheStockValueLocalFinal = TotalTheStockValueForeignFinal = TotalTheStockValueLocalFixed = TotalTheStockValueForeignFixed = TotalTheStockValueLocalDisplay = TotalTheStockValueForeignDisplay = Balance = QuantityIn = QuantityOut = Value = 0;
            // The rate typed into NmbRate is used unchanged for every outgoing row's Display
            // group.
            CurrentCredit = NmbRate.Value;
            DataTable dt = SpFun.GetTable(MyStatement, DataAccessingType.TellMeRightNow);
            // First pass. Only rows whose ValueInLocal exceeds ValueOutLocal count. Their
            // PaymentCostOutLocal goes into Value1 and their ValueInLocal into Value2. SpFun.Ratio
            // then reduces these sums to CalculateNumber. The ratio needs every row, so it must be
            // computed before the second pass.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (SpFun.CNumber(dt.Rows[i]["ValueInLocal"]) > SpFun.CNumber(dt.Rows[i]["ValueOutLocal"]))
                {
                    CalculateTotals.Value1 += SpFun.CNumber(dt.Rows[i]["PaymentCostOutLocal"]);
                    CalculateTotals.Value2 += SpFun.CNumber(dt.Rows[i]["ValueInLocal"]);
                }
            }
            CalculateNumber = SpFun.Ratio(CalculateTotals.Value2, CalculateTotals.Value1);
            foreach (DataRow dr in dt.Rows)
            {
                iGRow gr = eTv.Details.Rows.Add();
                gr.Key = dr["ID"].ToString();
                gr.Cells["RecordDate"].Value = dr["RecordDate"];
                // In the second language, the suffixed Remarks column is shown. When it is empty,
                // the primary Remarks column is used instead.
                gr.Cells["Remarks"].Value = Second ? SpFun.NoText(dr["Remarks" + Program.SecondSuffix]) ? dr["Remarks"] : dr["Remarks" + Program.SecondSuffix] : dr["Remarks"];
                gr.Cells["AccountWithCodeName"].Value = dr["AccountWithCodeName"];
                QuantityOut = SpFun.CNumber(dr["ValueOutLocal"]);
                QuantityIn = SpFun.CNumber(dr["PaymentCostOutLocal"]);
                // The second pass classes a row as incoming when PaymentCostOutLocal exceeds
                // ValueOutLocal. This test is not the same as the one used in the first pass.
                if (QuantityIn > QuantityOut)
                {
                    // Incoming rows add to the running balance and to the pool. Totals.Value1
                    // holds amounts and Totals.Value2 holds their ValueInLocal. The ValueInLocal
                    // cell shows PaymentCostOutLocal, while the CalculatedExchangeRateInLocal cell
                    // shows ValueInLocal. CostAvg also records the amount with its current rate.
                    Balance += QuantityIn;
                    gr.Cells["ValueInLocal"].Value = QuantityIn;
                    gr.Cells["ExchangeRateInLocal"].Value = dr["CurrentExchangeRate"];
                    Value = SpFun.CNumber(dr["ValueInLocal"]);
                    gr.Cells["CalculatedExchangeRateInLocal"].Value = dr["ValueInLocal"];
                    Totals.Value1 += QuantityIn;
                    Totals.Value2 += Value;
                    CostAvg.AddPrice(QuantityIn, SpFun.CNumber(dr["CurrentExchangeRate"]));
                    TotalInLocal += QuantityIn;
                    TotalInForeign += Value;
                }
                else
                {
                    // Each outgoing row is valued at four rates, one per column group. Every group
                    // shows the rate, the rate multiplied by QuantityOut, and the remainder
                    // CurBalance minus that product.
                    Balance -= QuantityOut;
                    gr.Cells["ValueOutLocal"].Value = dr["ValueOutLocal"];
                    gr.Cells["ExchangeRateOutLocal"].Value = dr["CurrentExchangeRate"];
                    CurBalance = SpFun.CNumber(dr["ValueOutLocal"]);
                    gr.Cells["CalculatedExchangeRateOutLocal"].Value = CurBalance;
                    // If QuantityOut exceeds the pooled amount, the pool is emptied. The ratio's
                    // second argument works out to QuantityOut. For example, Value1 40 and
                    // QuantityOut 100 give 40 + 60 = 100.
                    if (QuantityOut > Totals.Value1)
                    {
                        CurBalance1 = SpFun.Ratio(Totals.Value2, (Totals.Value1 + (QuantityOut - Totals.Value1)));
                        Totals.Value2 = 0;
                        Totals.Value1 = 0;
                    }
                    else
                    {
                        // Otherwise the pool shrinks in proportion. With a ratio of 3.5 and
                        // QuantityOut 40, Value1 drops by 40 and Value2 drops by 140.
                        CurBalance1 = SpFun.Ratio(Totals.Value2, Totals.Value1);
                        Totals.Value1 -= QuantityOut;
                        Totals.Value2 -= (CurBalance1 * QuantityOut);
                    }
                    gr.Cells["ValueIn"].Value = CurBalance1;
                    gr.Cells["ExchangeRateIn"].Value = CurBalance1 * QuantityOut;
                    gr.Cells["CalculatedExchangeRateInFinal"].Value = CurBalance - CurBalance1 * QuantityOut;
                    TotalTheStockValueLocal += CurBalance1 * QuantityOut;
                    TotalTheStockValueForeign += CurBalance - CurBalance1 * QuantityOut;
                    // The Out group uses CostAvg's figure for this outgoing amount.
                    CurBalance1 = CostAvg.GetQty(QuantityOut);
                    gr.Cells["ValueOut"].Value = CurBalance1;
                    gr.Cells["ExchangeRateOut"].Value = CurBalance1 * QuantityOut;
                    gr.Cells["CalculatedExchangeRateOutFinal"].Value = CurBalance - CurBalance1 * QuantityOut;
                    TotalTheStockValueLocalFinal += CurBalance1 * QuantityOut;
                    TotalTheStockValueForeignFinal += CurBalance - CurBalance1 * QuantityOut;
                    // The Fixed group uses CalculateNumber from the first pass, which is the same
                    // for every row.
                    gr.Cells["ValueFixed"].Value = CalculateNumber;
                    gr.Cells["ExchangeRateFixed"].Value = CalculateNumber * QuantityOut;
                    gr.Cells["CalculatedExchangeRateFinalFixed"].Value = CurBalance - CalculateNumber * QuantityOut;
                    TotalTheStockValueLocalFixed += CalculateNumber * QuantityOut;
                    TotalTheStockValueForeignFixed  += CurBalance - CalculateNumber * QuantityOut;
                    gr.Cells["ValueDisplay"].Value = CurrentCredit;
                    gr.Cells["ExchangeRateDisplay"].Value = CurrentCredit * QuantityOut;
                    gr.Cells["CalculatedExchangeRateFinalDisplay"].Value = CurBalance - CurrentCredit * QuantityOut;
                    TotalTheStockValueLocalDisplay += CurrentCredit * QuantityOut;
                    TotalTheStockValueForeignDisplay += CurBalance - CurrentCredit * QuantityOut;
                    TotalOutLocal += QuantityOut;
                    TotalOutForeign += CurBalance;
                }
                // The CurrentExchangeRate column shows the running balance, not a rate. For
                // example, incoming 100 followed by outgoing 40 shows 100 and then 60.
                gr.Cells["CurrentExchangeRate"].Value = Balance;
            }
            // A 10-pixel spacer row separates the data rows from the totals row. Every cell of the
            // totals row takes the form's style colour.
            eTv.Details.Rows.Add().Height = 10;
            iGRow LastRow = eTv.Details.Rows.Add();
            Color Color1 = ProgramProperties.StyleFormColor;
            for (int ccc = 0; ccc < eTv.Details.Cols.Count; ccc++)
            {
                LastRow.Cells[ccc].BackColor = Color1;
            }
            LastRow.Cells["RecordDate"].Value = Translator.Term("Total");
            // Only amount columns are totalled; the per-row rate cells in the In, Out, Fixed and
            // Display groups are left blank. The balance column repeats the final running balance.
            LastRow.Cells["ValueInLocal"].Value = TotalInLocal;
            LastRow.Cells["CalculatedExchangeRateInLocal"].Value = TotalInForeign;
            LastRow.Cells["ValueOutLocal"].Value = TotalOutLocal;
            LastRow.Cells["CalculatedExchangeRateOutLocal"].Value = TotalOutForeign;
            LastRow.Cells["CurrentExchangeRate"].Value = Balance;
            LastRow.Cells["ExchangeRateIn"].Value = TotalTheStockValueLocal;
            LastRow.Cells["CalculatedExchangeRateInFinal"].Value = TotalTheStockValueForeign;
            LastRow.Cells["ExchangeRateOut"].Value = TotalTheStockValueLocalFinal;
            LastRow.Cells["CalculatedExchangeRateOutFinal"].Value = TotalTheStockValueForeignFinal;
            LastRow.Cells["ExchangeRateFixed"].Value = TotalTheStockValueLocalFixed;
            LastRow.Cells["CalculatedExchangeRateFinalFixed"].Value = TotalTheStockValueForeignFixed;
            LastRow.Cells["ExchangeRateDisplay"].Value = TotalTheStockValueLocalDisplay;
            LastRow.Cells["CalculatedExchangeRateFinalDisplay"].Value = TotalTheStockValueForeignDisplay;
        }

        /// <summary>
        /// Runs when the inherited report signals that loading in a thread begins.
        /// </summary>
        private void CurrencyExchangeReport_ReportWillBeLoadInThread(object sender, EventArgs e)
        {
            LoadReport();
        }
    }
}
