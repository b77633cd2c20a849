/*
 * Lists asset depreciation records in a report grid and lets the user mark rows in a "ch" check
 * column and act on them. FormReady defines the grid columns, buttons and status choices.
 * GetStatement turns the filter controls into one SQL query, and the threaded load handler fills
 * one grid row per record. Each row's Tag holds a PropertiesCollection with BillNo, ItemNo and
 * ItemSN, which the menu and button handlers read back later. Rows are marked by clicking a check
 * cell, by the "ch" button, or by key presses that copy a mark down the column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Assets
{
    public partial class RpDepreciationOperations : Dalratra.Forms.Inherits.FinalReport
    {
        public RpDepreciationOperations()
        {
            InitializeComponent();
            // The context-menu entry reads the current row's ItemNo and passes it to
            // DatabaseVoids.RunCommand with CardType.Dep.
            eTv.AddMenu("إظهار قيد الإهلاك", "شاشه قيود الهلاك").Click += (RpDepreciationOperations_Click2);
            eTv.Details.KeyDown += Details_KeyDown;
        }
        private void RpDepreciationOperations_Click2(object sender, System.EventArgs e)
        {
            if (eTv.Details.CurCell == null) return;
            // The Tag is cast without a type check, so this relies on every row having been filled
            // by the threaded load handler.
            PropertiesCollection tag = (PropertiesCollection)eTv.Details.CurCell.Row.Tag;
            string ItemNo = tag["ItemNo"].CString();
            DatabaseVoids.RunCommand(CardType.Dep, 0, ItemNo, "");
        }
        void Details_KeyDown(object sender, KeyEventArgs e)
        {
            if (eTv.Details.CurCell == null) return;
            // Any key pressed in the "ch" column copies the mark from the row above and moves down
            // one row. The first and last rows are skipped. With rows 0..9 and the cursor on row
            // 3, row 3 takes row 2's value and the cursor moves to row 4.
            if (eTv.Details.CurCell.RowIndex < 1) return;
            if (eTv.Details.CurCell.RowIndex >= eTv.Details.Rows.Count - 1) return;
            if (eTv.Details.CurCell.ColKey == "ch")
            {
                eTv.Details.CurCell.Value = eTv.Details.Cells[eTv.Details.CurCell.RowIndex - 1, "ch"].Value;
                eTv.Details.CurCell = eTv.Details.Cells[eTv.Details.CurCell.RowIndex + 1, "ch"];
            }
        }
        /// <summary>
        /// Returns the indexes of all rows whose "ch" cell converts to true, in grid order.
        /// </summary>
        private List<int> GetSelectedRows()
        {
            List<int> Lst = new List<int>();
            for (int i = 0; i < eTv.Details.Rows.Count; i++)
            {
                if (eTv.Details.Cells[i, "ch"].Value.CBoolean()) Lst.Add(i);
            }
            return Lst;
        }
        /// <summary>
        /// Handles the Feedback button. It returns at once when no row is checked. Otherwise sp_Dep
        /// runs immediately, once per checked row, using that row's ItemSN. The Itm updates are
        /// collected and sent as one batch afterwards, and then the report is reloaded.
        /// </summary>
        void RpDepreciationOperations_Click(object sender, EventArgs e)
        {
            List<int> selRows = GetSelectedRows();
            if (selRows.Count < 1) return;
            List<string> lst = new List<string>();
            var ch = Term("Canceled");
            List<TowStringsValue> arj = new List<TowStringsValue>();
            for (int i = 0; i < eTv.Details.Rows.Count; i++)
            {
                if (eTv.Details.Cells[i, "ch"].Value.CBoolean())
                {
                    if (eTv.Details.Rows[i].Tag is PropertiesCollection)
                    {
                        int ItemSN = ((PropertiesCollection)eTv.Details.Rows[i].Tag)["ItemSN"].CInt();
                        var Item = ((PropertiesCollection)eTv.Details.Rows[i].Tag)["ItemNo"].CString();
                        DataFunctions.ExcuteThis(@"sp_Dep " + ItemSN.ToString());

                        // Item numbers are lowercased before the duplicate check. Two checked rows
                        // with "A1" and "a1" therefore queue only one update, and the lowercased
                        // value is what goes into the SQL literal.
                        Item = Item.ToLowerInvariant();
                        if (lst.IndexOf(Item) < 0)
                        {
                            lst.Add(Item);
                            // Each queued command is paired with a caption: the "Canceled" term,
                            // then the row's asset name from the Descr cell.
                            arj.Add(new TowStringsValue(@"Update Itm Set SrcCurr = ItemNo Where ItemNo = '" + Item.Replace("'", "''") + "'",
                                ch + @" - " + eTv.Details.Cells[i, "Descr"].Value.CString()));
                        }


                    }
                }
            }
            if (arj.Count > 0)
            {
                SpFun.ThreadExcute(arj, "Normal");
            }
            ReloadReport();
        }
        private void RpDepreciationOperations_ReportLoaded(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// اضافة حقل محلي
        /// </summary>
        private void AddLocalField(string Fd, string Trm, bool Vsb)
        {
            AddLocalField(Fd, Trm, Vsb, "");
        }
        /// <summary>
        /// Adds a report field through AddField, then sets the column's ReadOnly to NotSet.
        /// </summary>
        private void AddLocalField(string Fd, string Trm, bool Vsb, string Frmt)
        {
            AddField(Fd, Trm, Vsb, Frmt);
            eTv.Details.Cols[Fd].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.NotSet;
        }
        private void RpDepreciationOperations_FormReady(object sender, System.EventArgs e)
        {
            // The check column is read-only, so marks change only through Details_CellClick, the
            // key handler and the "ch" button.
            ControlsLibraries.AddCheckBokToeGrid(eTv.Details, "ch", "ch").CellStyle.ReadOnly = iGBool.True;
            // These field keys must match both the names copied in the threaded load handler and
            // the aliases in GetStatement (for example DepValue comes from OdDepLst). Otherwise
            // the cells stay empty.
            AddLocalField("itemno", "Canceled", false);
            AddLocalField("description", "Description", true, DatabaseProperties.ShortDateFormat);
            AddLocalField("Descr", "Asset Name", true);
            AddLocalField("PostingDate", "PostingDate", true, DatabaseProperties.ShortDateFormat);
            AddLocalField("CardCode", "CardCode", true);
            AddLocalField("CardName", "CardName", true);
            AddLocalField("Qty", "Qty", true);
            AddLocalField("Volume", "Volume", false, DatabaseProperties.ValuesFormat);
            AddLocalField("DepValue", "Volume", true, DatabaseProperties.ValuesFormat);
            AddLocalField("DepValueF", "DepValueF", false, DatabaseProperties.ValuesFormat);
            AddLocalField("DepOdr", "Volume", true, DatabaseProperties.ValuesFormat);

            AddRpButton("Feedback", "Feedback").Click += (RpDepreciationOperations_Click);
            AddRpButton("Bill No", "Open Bill").Click += (RpDepreciationOperations_OpenBillClick);
            AddRpButton("ch", "ch").Click += (RpDepreciationOperations_Click1);
            // The Cancelled and Voided choices are read back in GetStatement through this["..."].
            ChkOptions.AddChoice("Posted", "Posted", true);
            ChkOptions.AddChoice("Closed", "Closed", true);
            ChkOptions.AddChoice("Cancelled", "Cancelled", false);
            ChkOptions.AddChoice("Voided", "Voided", true);
        }
        /// <summary>
        /// Gathers row indexes from the selected rows and the selected cells; a row can appear more
        /// than once. Every gathered row gets the opposite of the first one's mark. If the first is
        /// unchecked, all of them become checked.
        /// </summary>
        private void RpDepreciationOperations_Click1(object sender, EventArgs e)
        {
            List<int> selRows = new List<int>();
            foreach (iGRow ft in eTv.Details.SelectedRows) selRows.Add(ft.Index);
            foreach (iGCell ft in eTv.Details.SelectedCells) selRows.Add(ft.RowIndex);
            if (selRows.Count < 1) return;
            bool ch = !eTv.Details.Cells[selRows[0], "ch"].Value.CBoolean();
            foreach (var item in selRows)
            {
                eTv.Details.Cells[item, "ch"].Value = ch;
            }
        }
        private void RpDepreciationOperations_OpenBillClick(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null) return;
            // Rows whose Tag is not a PropertiesCollection are ignored here.
            if (eTv.Details.CurCell.Row.Tag is PropertiesCollection)
            {
                string BillNo = ((PropertiesCollection)eTv.Details.CurCell.Row.Tag)["BillNo"].CString();
                DatabaseVoids.OpenBill(BillNo);
            }
        }
        string GetStatement()
        {
            // The base condition is always present, so each AddCnd call extends a non-empty WHERE
            // clause.
            string ConditionString = " a.ItemNo <> '' ";
            AddCnd(GetSourceCondition("a."), ref ConditionString);
            AddCnd(GetDateCondition("a.PostingDate"), ref ConditionString);
            AddCnd(GetPostedRole("a."), ref ConditionString);
            if (!SrhGroup.IsEmpty)
            {
                AddCnd(DatabaseValues.GroupCondition(SrhGroup.Value,"b.GroupID"), ref ConditionString);
            }
            if (!SrhItem.IsEmpty)
            {
                // Single quotes in the searched item number are doubled so the value stays inside
                // the SQL literal.
                AddCnd(@"a.ItemNo = '" + SrhItem.Value.Replace("'", "''") + "'", ref ConditionString);
            }
            // A Canceled filter is added only when the Cancelled and Voided options differ. In
            // that case the filter uses the Cancelled value converted to a byte. When the two are
            // equal, both cancelled and non-cancelled rows pass.
            if (this["Cancelled"] != this["Voided"]) AddCnd(@"Canceled = " + Convert.ToByte(this["Cancelled"]).ToString(), ref ConditionString);
            // Whatever the options, the query drops rows with Canceled = 7 and rows with a
            // non-zero VoucherNo. It lists the newest DocDate first, then BillNo descending.
            string St = @"Select a.BillNo, a.ItemNo, a.Description, a.Canceled, b.Descr, DocDate As PostingDate, a.CardCode, CardName, Qty As Value, a.Qty, a.Volume, b.ItemSN, OdDepLst As DepValue, b.LogRef, DepValueF, DepOdr 
From Asset_Departments a Inner Join Itm b On a.SrcCurr = b.SrcCurr Where" + ConditionString
+ " And Canceled <> 7 And VoucherNo = 0 Order By DocDate Desc , BillNo Desc";
            return St;
        }
        private void RpDepreciationOperations_ReportWillBeLoadInThread(object sender, System.EventArgs e)
        {
            string ChCmnd = GetStatement();

            var Rdr = SpFun.GetTBReader(ChCmnd, DataAccessingType.NewConnection);
            // The row count is set from the reader's count before reading, so CurrentRowIndex
            // addresses rows that already exist.
            eTv.Details.Rows.Count = Rdr.Count;
            while (Rdr.Read())
            {
                // Only BillNo, ItemNo and ItemSN go into the Tag; the Feedback, menu and Open Bill
                // handlers need nothing else.
                PropertiesCollection rPr = new PropertiesCollection();
                rPr["BillNo"] = Rdr["BillNo"];
                rPr["ItemNo"] = Rdr["ItemNo"];
                rPr["ItemSN"] = Rdr["ItemSN"];
                eTv.Details.Rows[Rdr.CurrentRowIndex].Tag = rPr;
                foreach (string itm in new string[]{"itemno","description","Descr","PostingDate","CardName","CardCode","Qty","Volume",
                    "DepValueF","DepValue","DepOdr"})
                    eTv.Details.Cells[Rdr.CurrentRowIndex, itm].Value = Rdr[itm];
            }
        }

        private void RpDepreciationOperations_Shown(object sender, EventArgs e)
        {
            eTv.Details.CellClick += Details_CellClick;
        }

        /// <summary>
        /// Flips the mark of a clicked cell, but only in the "ch" column; clicks in other columns
        /// do nothing here.
        /// </summary>
        private void Details_CellClick(object sender, iGCellClickEventArgs e)
        {
            string ft = eTv.Details.Cols[e.ColIndex].Key;
            if (ft != "ch") return;
            eTv.Details.Cells[e.RowIndex, e.ColIndex].Value = !eTv.Details.Cells[e.RowIndex, e.ColIndex].Value.CBoolean();
        }
    }
}
