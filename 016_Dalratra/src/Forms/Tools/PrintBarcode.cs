/*
 * Drives a barcode-label printing form where the user builds a list of items and copy counts in
 * the Tv grid from a single item, a whole item group or every line of a chosen bill, then previews
 * or prints labels in the layout picked in CmbLabels. LabelsForPrint turns the current choices
 * into one data row per label, copying matching rows of the cached AllDt item table once per
 * requested copy. The bill button and the bill branch of LabelsForPrint both resolve a bill from
 * CmbBill's code plus the number in Nmb, which ResetBillNumber bounds by the latest serial for
 * that code. Label layouts are listed, added, edited and deleted through CmbLabels, and LoadLabels
 * rebinds that list after each change.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;

namespace Dalratra.Forms.Tools
{
    public partial class PrintBarcode : Controls.Forms.ObdavoRibbonForm
    {
        /// <summary>
        /// Item table behind every item-code lookup; it stays null until AllDt first fills it.
        /// </summary>
        private DataTable _allDt;
        public PrintBarcode()
        {
            _allDt = null;

            InitializeComponent();
            // Narrows the grid from the designer width of 248 to 212 once InitializeComponent has
            // sized it.
            Tv.Width = 212;
        }

        private void RdItms_CheckedChanged(object sender, EventArgs e)
        {
            GrItms.Enabled = RdItms.Checked;
        }

        private void RdBill_CheckedChanged(object sender, EventArgs e)
        {
            GrBill.Enabled = RdBill.Checked;
        }

        private void PrintBarcode_Load(object sender, EventArgs e)
        {
            // Links each radio button to the other in both directions; with the designer defaults
            // RdItms starts checked and RdBill unchecked.
            RdBill.AddChoice(RdItms);
            RdItms.AddChoice(RdBill);

            // Combines label codes, shown under their bill names, with the codes of the second
            // query, all shown under one translated _OdeList caption; Word holds the code that
            // CmbBill returns as its value.
            DataTable dtT = new DataTable();
            dtT.Columns.Add("Word", typeof(string));
            dtT.Columns.Add("Text", typeof(string));
            foreach (DataRow Rw in SpFun.GetTable(SpQueryString.ItemsLabels, DataAccessingType.Buffered).Rows)
            {
                dtT.Rows.Add(new object[]{Rw["ItemLabelCode"],
                    DatabaseValues.BillName(SpFun.CString(Rw["ItemLabelCode"].ToString()))});
            }

            foreach (DataRow Rw in SpFun.GetTable(SpQueryString.IxmetecOdeList, DataAccessingType.Buffered).Rows)
            {
                dtT.Rows.Add(new object[]{Rw["ItemLabelCode"],
                    Translator.Term("_OdeList")});
            }

            CmbBill.DisplayMember = "Text";
            CmbBill.ValueMember = "Word";
            CmbBill.DataSource = dtT;
            Nmb.Minimum = 0M;

            // The bill number is bounded only when at least one bill type exists to supply a code.
            if (dtT.Rows.Count > 0)
            {
                ResetBillNumber();
            }

            CmbLabels.DisplayMember = "LabelName";
            CmbLabels.ValueMember = "ItemLabelCode";
            LoadLabels();
            
            ContextMenuStrip = new ContextMenuStrip();
            DatabaseVoids.AddTabViewItem(this);
        }

        private void LoadLabels()
        {
            DataTable dtLabels = DatabaseValues.ItemsLabels();
            CmbLabels.DataSource = dtLabels;
            // Edit and delete need a selected label, so both are disabled when the table has no
            // rows.
            BtDeleteLabel.Enabled = BtEditLabel.Enabled = (dtLabels.Rows.Count > 0);

            // LoadLabels runs again after each add or delete, so this guard creates the two
            // columns and subscribes the grid handlers only on the first call, keeping events from
            // being handled twice.
            if (Tv.Cols.Count == 0)
            {
                Tv.Cols.Add("ItmKey", Translator.Term("_Item"), 138).CellStyle.ReadOnly = iGBool.False;
                Tv.Cols.Add("CountForPrint", Translator.Term("_Count"), 50);
                Tv.AfterCommitEdit += new iGAfterCommitEditEventHandler(Tv_AfterCommitEdit);
                Tv.KeyDown += new KeyEventHandler(Tv_KeyDown);
            }
        }

        private void Tv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if(Tv.SelectedRows.Count>0)
                {
                    // Removes SelectedRows.Count rows starting at the first selected row; for
                    // example, selecting rows 2, 3 and 4 removes three rows from index 2.
                    Tv.Rows.RemoveRange(Tv.SelectedRows[0].Index, Tv.SelectedRows.Count);
                }
            }
        }

        void Tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            // Only the count column is normalised, since LabelsForPrint sums and loops over these
            // values.
            if (e.ColIndex == 1)
            {
                Tv.Cells[e.RowIndex, e.ColIndex].Value = EnCoding.Val(Tv.Cells[e.RowIndex, e.ColIndex].Value);
            }
        }

        private void ResetBillNumber()
        {
            // The upper bound is the highest serial among undeleted bills for the selected code,
            // with quotes doubled inside the SQL literal.
            Nmb.Maximum = (int)SpFun.GetNumber("Select Max(Document_Serial) From Ixmetec_Bills Where IsDelete=0 And FaceCode='" + SpFun.CString(CmbBill.SelectedValue).Replace("'", "''") + "'");
            Nmb.Value = Nmb.Maximum;
            // With bills, for example a latest serial of 57, the spinner starts at 57 and spans 1
            // to 57; with none it is fixed at 0.
            if (Nmb.Value > 0) Nmb.Minimum = 1; else Nmb.Minimum = 0;
            Nmb.Maximum = Nmb.Value;
        }

        private void SrhItem_ValueChanged(object sender, EventArgs e)
        {
            // Entering an item clears the group filter; SrhGroup_ValueChanged does the reverse.
            if (SrhItem.Value.Length > 0) SrhGroup.Value = "";
        }

        private void SrhGroup_ValueChanged(object sender, EventArgs e)
        {
            if (SrhGroup.Value.Length > 0) SrhItem.Value = "";
        }

       
        private void BtEdit_Click(object sender, EventArgs e)
        {
            // Relies on LoadLabels having disabled this button when there is no label to select.
            DatabaseVoids.RunCommand("FrmItemLabelEdit", 0, CmbLabels.SelectedValue.ToString());
        }

        private void CmbBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the reset while no bill type is selected.
            if (!(SpFun.NoText(CmbBill.SelectedValue)))
            {
                ResetBillNumber();
            }
        }

        private void SetCol(ref DataColumn Clw, string Txt, string Frmt)
        {
            // An empty format leaves any existing expression on the column unchanged.
            if (Frmt.Length > 0)
            {
                Clw.Expression = Frmt;
            }
            Clw.Caption = Translator.Term(Txt);
        }

        /// <summary>
        /// Produces one row per label copy, shaped like the UserPricesAll result. A checked RdBill
        /// wins over the item or group filters, which win over the grid; if none applies, the first
        /// fetched table is returned unchanged.
        /// </summary>
        private DataTable LabelsForPrint()
        {
            DataTable dtLabels = SpFun.GetTable(SpQueryString.UserPricesAll);
            if (RdBill.Checked)
            {
                //اطبع فواتير
                DataView dv = new DataView(AllDt);
                // Returns null when no bill type is selected or when no bill matches the code and
                // the number in Nmb.
                if (SpFun.NoText(CmbBill.SelectedValue)) return null;
                string strTxt = SpFun.GetString("Select BillTypeCode From Ixmetec_BillTypes Where IsDelete=0 And FaceCode='" + SpFun.CString(CmbBill.SelectedValue).Replace("'", "''") + "' And BillType=" + Nmb.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                if (strTxt.Length == 0) return null;
                DataTable dtBill = SpFun.GetTable("Select * From Ixmetec_BillsQantity Where IsDelete=0 And BillType='" + strTxt.Replace("'", "''") + "'");

                foreach (DataRow Rw in dtBill.Rows)
                {
                    dv.RowFilter = "[ItemCode]='" + Rw["ItemCode"].ToString() + "'";
                    // Bill lines whose item is missing from AllDt produce no labels; a line with
                    // Quantity 3 produces three identical rows.
                    if (dv.ToTable().Rows.Count > 0)
                    {
                        for (int i = 0; i < SpFun.CNumber(Rw["Quantity"]); i++)
                        {
                            DataRow drw = dtLabels.NewRow();
                            CopyRow(ref drw, dv.ToTable().Rows[0]);
                            dtLabels.Rows.Add(drw);
                        }
                    }
                }
            }
            else if (RdItms.Checked && (SrhGroup.Value.Length > 0 || SrhItem.Value.Length > 0))
            {
                //اطبع للسلع و المجموعات
                bool bAnd = false;
                // bAnd records whether a group condition was appended, so the item condition gets
                // its own leading And only when needed; with both filters the query ends in the
                // group condition followed by And [ItemCode]='x'.
                string strTxt = SpFun.GetString(SpQueryString.UserPricesCondition) + " And ";
                if (SrhGroup.Value.Length > 0)
                {
                    strTxt += DatabaseValues.GroupCondition(SrhGroup.Value);
                    bAnd = true;
                }

                if (SrhItem.Value.Length > 0)
                {
                    if (bAnd)
                    {
                        strTxt += " And [ItemCode]='" + SrhItem.Value.Replace("'", "''") + "'";
                    }
                    else
                    {
                        strTxt += "[ItemCode]='" + SrhItem.Value.Replace("'", "''") + "'";
                    }
                }

                DataTable dtBill = SpFun.GetTable(strTxt);
                foreach (DataRow Rw in dtBill.Rows)
                {
                    // Each matched item gets NmCount copies; for example, a group of 4 items with
                    // a count of 2 yields 8 rows.
                    for (int i = 0; i < NmCount.Value; i++)
                    {
                        DataRow drw = dtLabels.NewRow();
                        CopyRow(ref drw, Rw);
                        dtLabels.Rows.Add(drw);
                    }
                }
            }
            else if (Tv.Rows.Count > 0)
            {
                //اطبع للسلع  في العارض
                int iCount = 0;
                for (int i = 0; i < Tv.Rows.Count; i++)
                {
                    // The counts are summed first, so a grid whose counts are all zero keeps the
                    // first fetched table instead of rebuilding it.
                    iCount += (int)EnCoding.Val(Tv.Cells[i, 1].Value);
                }
                if (iCount > 0)
                {
                    dtLabels = SpFun.GetTable(SpQueryString.UserPricesAll);
                    DataView dv = new DataView(AllDt);
                    foreach (iGRow gRw in Tv.Rows)
                    {
                        // Grid rows are matched by their Key, which AddItem sets to the item code.
                        dv.RowFilter = "[ItemCode]='" + SpFun.CString(gRw.Key) + "'";
                        if (dv.ToTable().Rows.Count > 0)
                        {
                            for (int i = 0; i < SpFun.CNumber(gRw.Cells[1].Value); i++)
                            {
                                DataRow drw = dtLabels.NewRow();
                                CopyRow(ref drw, dv.ToTable().Rows[0]);
                                dtLabels.Rows.Add(drw);
                            }
                        }
                    }
                }
            }

            return dtLabels;
        }

        private void CopyRow(ref DataRow nRw, DataRow Rw)
        {
            // Copies by the destination's column names, so the source row must contain each of
            // those columns or the indexer throws.
            foreach (DataColumn dcl in nRw.Table.Columns)
            {
                nRw[dcl] = Rw[dcl.ColumnName];
            }
        }

        private void BtAddLabel_Click(object sender, EventArgs e)
        {
            // Opens the label editor without a code, then rebinds the list through LoadLabels.
            DatabaseVoids.RunCommand("FrmItemLabelEdit");
            LoadLabels();
        }

        private void BtDeleteLabel_Click(object sender, EventArgs e)
        {
            // Deletes only when the confirmation returns true, then rebinds so the buttons and the
            // combo match the remaining labels.
            if(SpFun.BooleanMessege("ItemLabelDelete"))
            {
                DataFunctions.ExcuteThis("Delete From Ixmetec_ItemLabels Where [ItemLabelCode]='" + CmbLabels.SelectedValue.ToString().Replace("'", "''") + "'");
                LoadLabels();
            }
        }

        private void obdavoButton2_Click(object sender, EventArgs e)
        {
            // Previews whatever LabelsForPrint returns, using the selected label layout and the
            // A4-Sticker name.
            new Dalratra.Forms.Reports.ListPreview().LoadMe(LabelsForPrint(),
                DatabaseVoids.ItemsForBarcodeCols(), SpFun.CString(CmbLabels.SelectedValue), "A4-Sticker");            
        }
        
        private void BtAdd_Click(object sender, EventArgs e)
        {
            //إضافة سلعة معينة
            if (SrhItem.Value.Length > 0)
            {
                // An entered item takes precedence over the group; its search text becomes the
                // grid caption, and the field is cleared for the next entry.
                AddItem(SrhItem.Value,SrhItem.Text, (int)NmCount.Value);
                SrhItem.Value = "";
            }
            else if (SrhGroup.Value.Length > 0)
            {
                //ضافة مجموعة سلع
                DataTable dtT = SpFun.GetTable(SpFun.GetString(SpQueryString.UserPricesCondition)
                    + " And " + DatabaseValues.GroupCondition(SrhGroup.Value));
                foreach (DataRow Rw in dtT.Rows)
                {
                    // Group items are captioned as name - size, each with the same NmCount copies.
                    AddItem(SpFun.CString(Rw["ItemCode"]), SpFun.CString(Rw["ItemName"])+" - "+SpFun.CString(Rw["Size_Set_Name"]), (int)NmCount.Value);
                }
                SrhGroup.Value = "";
            }
        }

        private void AddItem(string ItmKy, string Itm, int Cnt)
        {
            iGRow Rw = Tv.Rows.Add();
            // Key carries the item code that LabelsForPrint looks up in AllDt; cell 0 is only the
            // caption.
            Rw.Key = ItmKy;
            Rw.Cells[0].Value = Itm;
            Rw.Cells[1].Value = Cnt;
        }

        private DataTable AllDt
        {
            get
            {
                // Fetched on first use and reused for the form's lifetime, so item changes made in
                // the meantime are not seen here.
                if (_allDt == null) _allDt = SpFun.GetTable(SpFun.GetString(SpQueryString.UserPricesCondition),
                    DataAccessingType.BufferedColumns10);
                return _allDt;
            }
        }

        private void BtAddBill_Click(object sender, EventArgs e)
        {
            //إضافة فاتورة
            DataView dv = new DataView(AllDt);
            // Same lookup as the bill branch of LabelsForPrint, but the lines go into the grid for
            // editing rather than straight into labels.
            if (SpFun.NoText(CmbBill.SelectedValue)) return;
            string strTxt = SpFun.GetString("Select BillTypeCode From Ixmetec_BillTypes Where IsDelete=0 And FaceCode='" + SpFun.CString(CmbBill.SelectedValue).Replace("'", "''") + "' And BillType=" + Nmb.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (strTxt.Length == 0) return;
            DataTable dtBill = SpFun.GetTable("Select * From Ixmetec_BillsQantity Where IsDelete=0 And BillType='" + strTxt.Replace("'", "''") + "'");

            foreach (DataRow Rw in dtBill.Rows)
            {
                dv.RowFilter = "[ItemCode]='" + Rw["ItemCode"].ToString() + "'";
                if (dv.ToTable().Rows.Count > 0)
                {
                    // The (int) cast drops any fractional part of the quantity.
                    AddItem(SpFun.CString(Rw["ItemCode"]), dv.ToTable().Rows[0]["ItemName"].ToString()+" - "+dv.ToTable().Rows[0]["Size_Set_Name"].ToString(),(int)SpFun.CNumber(Rw["Quantity"]));
                }
            }
        }

        private void obdavoButton1_Click(object sender, EventArgs e)
        {
            // Prints only when a label layout is chosen and the grid has at least one row.
            if (CmbLabels.Text.Length > 0 && Tv.Rows.Count > 0)
            {
                new Dalratra.Forms.Reports.ListPreview().QPrint(LabelsForPrint(),
                    DatabaseVoids.ItemsForBarcodeCols(), SpFun.CString(CmbLabels.SelectedValue));
            }
        }
    }
}
