/*
 * Fills the daily activity report grid from the header reader in small timer-driven batches, then
 * builds a summary footer. LoadData resets the grid, progress bar and counters and starts a timer.
 * Its Tick handler reads up to ten header rows per tick. For each voucher it adds a tree row,
 * loads the voucher's detail lines through a filtered view and adds signed totals into DtFooter,
 * keyed by bill type and payment type. Once the reader runs out, the handler stops the timer and
 * calls LoadFooter, which turns those totals into a caption row, one row per bill type and a
 * grand-total row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    public partial class DailyActivity : FinalReport
    {
        /// <summary>
        /// Resets state and starts the incremental load; the actual row filling happens later in
        /// Tmr_Tick, so this method returns before the grid is populated.
        /// </summary>
        private void LoadData()
        {
            LoadHead();
            MvSide = SpFun.CInt(CmbQOp.SelectedValue);
            UseMvSide = MvSide != 0;

            // Leading columns with an empty key are dropped until the first keyed column is
            // reached, and that column is pinned so users cannot move it.
            nDFooter.Clear();
            while (SpFun.NoText(eTv.Details.Cols[0].Key))
                eTv.Details.Cols.RemoveAt(0);
            eTv.Details.Cols[0].AllowMoving = false;

            Unt = (byte)CmbUnit.SelectedIndex;
            CrUnt = Unt;
            UseLatinLang = ProgramLanguage.IsSecondLang;

            // With no header rows the timer is never started, so no progress bar or footer
            // appears.
            if (DtHead == null) return;
            if (DtHead.Count < 1) return;

            BillCounts.Clear();

            // The timer is created once and reused, so calling LoadData again does not attach a
            // second Tick handler.
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Interval = 5;
                Tmr.Tick += Tmr_Tick;
            }

            // InWork is cleared here so a load that was interrupted mid-tick does not block the
            // new run; the progress bar maximum matches the header count because each row read
            // advances it by one.
            InWork = false;
            Prg.Value = 0;
            Prg.Maximum = DtHead.Count;
            Prg.Visible = true;
            Tmr.Enabled = true;
            Tmr.Start();
        }

        /// <summary>
        /// Processes at most ten header rows per tick so the UI thread stays responsive between
        /// batches; InWork makes a tick that arrives while a batch is still running return at once.
        /// </summary>
        void Tmr_Tick(object sender, EventArgs e)
        {
            if (InWork) return;
            InWork = true;

            for (int i = 0; i < 10; i++)
            {
                if (DtHead.Read())
                {
                    iGRow dr = null;
                    // Counts how many vouchers of each bill type were read.
                    BillCounts[DtHead.GetString("sale_form_details_id")]++;

                    // A positive add_code marks the voucher in blue, anything else in black; the
                    // same colour is passed on to its detail lines.
                    if (DtHead.GetInt("add_code") > 0) CurClr = Color.Blue;
                    else CurClr = Color.Black;

                    // Header rows are top-level tree rows keyed by voucher number; with bill
                    // details shown they are red and expanded so their child detail rows are
                    // visible.
                    if (ShowHead)
                    {
                        dr = eTv.Details.Rows.Add();
                        dr.Level = 0;
                        dr.Key = DtHead.GetString("voucher_number");
                        if (ShowBillDetails)
                        {
                            dr.CellStyle.ForeColor = Color.Red;
                            dr.TreeButton = iGTreeButtonState.Visible;
                            dr.Expanded = true;
                        }
                        dr.Cells[@"E288"].Value = DtHead["agent_name"];
                    }

                    // In the second language the secondary name is preferred, falling back to
                    // first plus last name when it is empty.
                    if (UseLatinLang)
                    {
                        TempBillName = DtHead.GetString("Secondary_Name");
                        if (TempBillName.Length == 0) TempBillName = DtHead.GetString("First_Name") + " " + DtHead.GetString("Last_Name");
                    }
                    else TempBillName = DtHead.GetString("First_Name") + " " + DtHead.GetString("Last_Name");

                    // Restricts the detail view to the current voucher's lines before they are
                    // copied out with ToTable for LoadBillDetails.
                    DtDv.RowFilter = @"sale_inv_number='" + DtHead.GetString("voucher_number") + "'";
                    if (ShowHead)
                    {
                        if (WithExtraFields)
                            LoadExtraFieldsRow(dr, DtHead.CurrentRow);

                        dr.Cells[@"supplier_number"].Value = DtHead["supplier_number"];
                        dr.Cells[@"Bill_Name"].Value = TempBillName;
                        dr.Cells[@"cust_number"].Value = DtHead["cust_number"];
                        dr.Cells[@"valid"].Value = DtHead["valid_state"];
                        dr.Cells[@"date"].Value = DtHead["date"];
                        dr.Cells[@"A4AF"].Value = DtHead["A4AF"];
                        dr.Cells[@"System_Date"].Value = DtHead["System_Date"];
                        dr.Cells[@"add_user"].Value = DtHead["add_user_id"];
                        dr.Cells[@"Last_Name"].Value = DtHead["Last_Name"];
                        dr.Cells[@"Cust_First_Name"].Value = DtHead["First_Name"];
                        dr.Cells[@"Attach_Counter"].Value = DtHead["Attach_Counter"];
                        dr.Cells[@"E382"].Value = DtPayments.GetText2(DtHead.GetString("add_type"));
                        dr.Cells[@"quantity_debit"].Value = DtHead["debit_quantity"];
                        dr.Cells[@"quantity_credit"].Value = DtHead["quantity_credit"];
                        dr.Cells[@"payment_debit"].Value = DtHead["payment_debit"];
                        dr.Cells[@"payment_credit"].Value = DtHead["payment_credit"];
                        dr.Cells[@"current_payment"].Value = DtHead["current_payment"];

                        dr.Cells[@"billing"].Value = DtHead["billing"];
                        dr.Cells[@"billing2"].Value = DtHead["billing2"];
                        dr.Cells[@"sales_agent"].Value = DtHead["agent_name"];
                        dr.Cells[@"tot_net"].Value = DtHead["tot_net"];
                        dr.Cells[@"tot_currency"].Value = DtHead["tot_currency"];
                        dr.Cells[@"tot_tax"].Value = DtHead["tot_tax"];
                        dr.Cells[@"tot_final"].Value = DtHead["tot_final"];
                        dr.Cells[@"tot_add"].Value = DtHead["tot_add"];
                        dr.Cells[@"hn_id"].Value = DtHead["hn_id"];
                        dr.Cells[@"tn_id"].Value = DtHead["tn_id"];
                        dr.Cells[@"ON_Process"].Value = DtHead["ON_Process"];
                        dr.Cells[@"ON_Operation_Date"].Value = DtHead["ON_Operation_Date"];

                        // Warehouse and cost-center cells are filled only when the matching source
                        // field has text, so vouchers without them leave those cells empty.
                        if (!SpFun.NoText(DtHead["E138"]))
                        {
                            dr.Cells[@"wh_id"].Value = DtHead["wh_id"];
                            dr.Cells[@"Warehouse_Name"].Value = DtHead["Warehouse_Name"];
                            dr.Cells[@"E138"].Value = DtHead["Warehouse_Code"];
                        }
                        if (!SpFun.NoText(DtHead["coco"]))
                        {
                            dr.Cells[@"Cost_Center_Name"].Value = DtHead["Cost_Center_Name"];
                            dr.Cells[@"Cost_Center_Code"].Value = DtHead["Cost_Center_Code"];
                            dr.Cells[@"coco"].Value = DtHead["cost_center_id"];
                        }
                        dr.Cells[@"Print_Count"].Value = DtHead["Print_Count"];
                        dr.Cells[@"Last_Printing_Date"].Value = DtHead["Last_Printing_Date"];
                        dr.Cells[@"Last_Printer"].Value = DtHead["Last_Printer"];
                        dr.Cells[@"Last_Printer_User"].Value = DtHead["Last_Printer_User"];
                        dr.Cells[@"Last_Printing_Branch_Name"].Value = DtHead["Last_Printing_Branch_Name"];
                        dr.Cells[@"Last_Printing_Computer_Name"].Value = DtHead["Last_Printing_Computer_Name"];

                        // Detail lines are loaded under this header row with a fixed factor of 1;
                        // the returned values supply the count, returns and the remaining summary
                        // cells.
                        oRtv = LoadBillDetails(DtHead.GetString("sale_form_details_id"), DtDv.ToTable(), CurClr, 1, null, DtHead.GetInt("cash_id") >= 0,
                                DtHead.GetString("voucher_number"));
                        dr.Cells[@"count"].Value = oRtv.Value1;
                        dr.Cells[@"quantity_return"].Value = oRtv.Value3;
                        dr.Cells[@"fore_p4B8"].Value = oRtv.Value7;
                        dr.Cells[@"i52"].Value = oRtv.Value4;
                        dr.Cells[@"i3E"].Value = oRtv.Value5;
                        dr.Cells[@"i58"].Value = oRtv.Value6;
                        // Footer totals are signed by add_code. For payment type 1 the count is
                        // added as is. For other types the discount is split out: with count 100,
                        // discount 10 and add_code -1, the type key gets -90 and the bill's _sgr
                        // key gets -10.
                        if (DtHead.GetInt("add_type") == 1)
                        {
                            DtFooter[DtHead.GetString("sale_form_details_id") + "_" +
                                DtHead.GetString("add_type")] += SpFun.CNumber(dr.Cells[@"count"].Value) *
                                (DtHead.GetDouble("add_code"));
                        }
                        else
                        {
                            DtFooter[DtHead.GetString("sale_form_details_id") + "_" +
                                DtHead.GetString("add_type")] += (SpFun.CNumber(dr.Cells[@"count"].Value) -
                                DtHead.GetDouble("tot_discount")) * DtHead.GetDouble("add_code");
                            DtFooter[DtHead.GetString("sale_form_details_id") + @"_sgr"] += DtHead.GetDouble("tot_discount") * DtHead.GetDouble("add_code");
                        }
                    }
                    else
                    {
                        // Without header rows, add_code and the current header row go to
                        // LoadBillDetails instead, and its first returned value is added to the
                        // footer unchanged.
                        oRtv = LoadBillDetails(DtHead.GetString("sale_form_details_id"), DtDv.ToTable(), CurClr, DtHead.GetInt("add_code"), DtHead.CurrentRow,
                                DtHead.GetInt("cash_id") >= 0, "");
                        DtFooter[DtHead.GetString("sale_form_details_id") + "_" +
                            DtHead.GetString("add_type")] += oRtv.Value1;
                    }
                    // Slot 4 keeps the add_code of the most recent voucher of this bill type.
                    DtFooter[DtHead.GetString("sale_form_details_id"), 4] = DtHead.GetInt("add_code");
                    Prg.Value++;
                }
                else
                {
                    // The reader is exhausted, so the timer stops and the footer is built exactly
                    // once; break skips the rest of this batch.
                    Tmr.Stop();
                    Prg.Visible = false;
                    LoadFooter();
                    break;
                }
            }

            InWork = false;
        }

        /// <summary>
        /// Row 0 of the footer holds column captions and is not a data row. One row per bill type
        /// follows, then a final grand-total row.
        /// </summary>
        private void LoadFooter()
        {
            iGRow foo = eTv.Footer.Rows.Add();
            eTv.Footer.Cols.Add("Count", ProgramLanguage.Term("Count"), 125);
            foo.Cells["Count"].Value = ProgramLanguage.Term("Count");
            eTv.Footer.Cols.Add("Copies Number", ProgramLanguage.Term("Copies Number"), 100);
            foo.Cells["Copies Number"].Value = ProgramLanguage.Term("Copies Number");

            // One column per payment type, except the one keyed A4B2.
            foreach (String2Double6 ms in DtPayments.Items)
                if (ms.Text1 != @"A4B2")
                {
                    eTv.Footer.Cols.Add(ms.Text1, ms.Text2, 100);
                    foo.Cells[ms.Text1].Value = ms.Text2;
                }

            eTv.Footer.Cols.Add("CurDay", ProgramLanguage.Term("CurDay"), 100);
            foo.Cells["CurDay"].Value = ProgramLanguage.Term("CurDay");

            StringAndDoubleCollection dc = new StringAndDoubleCollection();
            // Keys have the form billId_suffix, for example 12_3, which goes to the row for bill
            // 12 in column 3. Column 1 keeps a running sum built from its current AuxValue, so
            // every suffix for one bill adds into that bill's total.
            for (int i = 0; i < DtFooter.Items.Count; i++)
            {
                string[] Tmp = DtFooter.Items[i].Text1.Split('_');
                if (Tmp.Length > 1)
                {
                    iGRow r = GetFooterBill(Tmp[0]);
                    SetFooterValue(r.Cells[Tmp[1]], DtFooter.Items[i].Number1, "");
                    SetFooterValue(r.Cells[1], DtFooter.Items[i].Number1 + SpFun.CNumber(r.Cells[1].AuxValue), "");
                    dc[Tmp[1]] = SpFun.CNumber(DtFooter.Items[i].Number1);
                }
            }

            // The optional Returns and currency columns take their values from DtFooter slots 2
            // and 3 of each bill row; the loop starts at 1 to skip the caption row.
            bool AddDifEvals = this["q"];
            if (AddDifEvals)
            {
                eTv.Footer.Cols.Add("count_ret", ProgramLanguage.Term("Returns"), 100);
                foo.Cells["count_ret"].Value = ProgramLanguage.Term("Returns");
                eTv.Footer.Cols.Add("i9C", ProgramLanguage.Term("Res Currency"), 100);
                foo.Cells["i9C"].Value = ProgramLanguage.Term("Res Currency");
                for (int i = 1; i < eTv.Footer.Rows.Count; i++)
                {
                    SetFooterValue(eTv.Footer.Cells[i, "count_ret"], DtFooter[eTv.Footer.Rows[i].Key, 2], DatabaseProperties.ValuesFormat);
                    SetFooterValue(eTv.Footer.Cells[i, "i9C"], DtFooter[eTv.Footer.Rows[i].Key, 3], DatabaseProperties.ValuesFormat);
                }
            }

            // The optional quantity column is computed per bill-row key by QuantityOfType.
            if (this["quantity_col"])
            {
                eTv.Footer.Cols.Add("quantity_col", ProgramLanguage.Term("Quantity"), 100);
                foo.Cells["quantity_col"].Value = ProgramLanguage.Term("Quantity");
                for (int i = 1; i < eTv.Footer.Rows.Count; i++)
                    SetFooterValue(eTv.Footer.Cells[i, "quantity_col"], QuantityOfType(SpFun.CString(eTv.Footer.Rows[i].Key)),
                        DatabaseProperties.QuantityFormat);
            }

            // The grand-total row is added before summing, so the loop stops at Count - 1 to leave
            // out this row as well as caption row 0.
            iGRow fo = eTv.Footer.Rows.Add();
            fo.Cells[0].Value = Translator.Term("Copies Number");
            StringAndDoubleCollection ds = new StringAndDoubleCollection();
            for (int i = 1; i < eTv.Footer.Rows.Count - 1; i++)
                for (int j = 1; j < eTv.Footer.Cols.Count; j++)
                {
                    // Returns and currency columns are left out of the grand totals.
                    if (eTv.Footer.Cols[j].Key == @"count_ret" || eTv.Footer.Cols[j].Key == @"i9C") continue;
                    ds[SpFun.CString(eTv.Footer.Cols[j].Key)] += SpFun.CNumber(eTv.Footer.Cells[i, j].AuxValue);
                }
            foreach (var t in ds.Items)
            {
                // CurDay is written as a whole number with thousands separators; the other totals
                // go through SetFooterValue.
                if (t.Txt == @"CurDay") fo.Cells[t.Txt].Value = t.Value.ToString("#,##0");
                else SetFooterValue(fo.Cells[t.Txt], t.Value, "");
            }
            // The height is fixed, enough for the caption row plus a few bill rows.
            eTv.Footer.Height = 75;
        }
    }
}
