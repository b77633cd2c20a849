/*
 * Builds a window that collects items into a grid and turns them into barcode label rows for
 * preview or quick printing. Rows come from one picked item, all items of a group, or the lines of
 * a stored bill, and each grid row carries a count of copies. LocalLoad must run before the grid
 * is used, since AddItem and LabelsForPrint read columns it creates. LabelsForPrint then expands
 * every grid row into that many label rows shaped like BarcodeLable, and ListPreview receives that
 * table. Label layouts in CmbLabels are reloaded by LoadLabels after every add, edit or delete.
 */
namespace Dalratra.Forms.Tools
{
    using Elegant.Ui;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using EvteRio.Windows.iGridLib;
    using Dalratra.Classes;
    using Dalratra.Controls;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;
    using Dalratra.Controls.Forms;
    using Dalratra.Controls.Report;
    using Dalratra.Controls.Ribbon;
    using Dalratra.Controls.XtraControls.XtrRibbon;
    using Dalratra.Forms.Reports;
    using Dalratra.Properties;

    public class PtPrintBarcode : XtrForm
    {
        /// <summary>
        /// Key of a Materials row to preselect when the window is shown; an empty value leaves the
        /// bill choice at its default.
        /// </summary>
        private string AutoLoadBill = "";
        private IContainer components = null;
        private ObdavoGroupBox GrBill;
        private ObdavoGroupBox GrItms;
        private XtrSearchData SrhItem;
        private XtrSearchData SrhGroup;
        /// <summary>
        /// Bill number picker; ResetBillNumber keeps its range between the lowest valid number and
        /// the highest number stored for the chosen bill type.
        /// </summary>
        private XtrNumeric Nmb;
        /// <summary>
        /// Copies per added item, limited by the designer to 1 through 9999.
        /// </summary>
        private XtrNumeric NmCount;
        /// <summary>
        /// Working grid whose rows become label rows; row.Key holds the item key and the count
        /// column decides how many copies are printed.
        /// </summary>
        private XtrEnterDataGrid Tv;
        private iGCellStyle xGrid1DefaultCellStyle;
        private iGColHdrStyle xGrid1DefaultColHdrStyle;
        private iGCellStyle xGrid1RowTextColCellStyle;
        private XtrRadioButton RdBill;
        private XtrRadioButton RdItms;
        private XtrButton BtAddBill;
        private XtrDataCombo CmbBill;
        private XtrButton BtAdd;
        private ObdavoGroupBox obdavoGroupBox1;
        private XtrButton BtDeleteLabel;
        private XtrButton BtAddLabel;
        private XtrDataCombo CmbLabels;
        private XtrButton BtEditLabel;
        private XtrButton BtLoadPreview;
        private XtrButton BtQPrint;
        private XtrButton obdavoButton2;
        private XtrButton BtDeleteItem;
        private XtrDataText TxCstm;
        /// <summary>
        /// Its first entry is a null "none" item, so by default no BarCodeType column is added to
        /// the bill query.
        /// </summary>
        private XtrDataCombo CmbBarcode;
        /// <summary>
        /// When checked, bill loading uses DISTINCT and keeps only lines that have a serial.
        /// </summary>
        private XtrCheckBox ChkD;
        /// <summary>
        /// Unit filter for group loading, 0 to 99; 0 means no unit filter.
        /// </summary>
        private XtrNumeric NmbVU;

        /// <summary>
        /// Only stores the bill key; the lookup happens later in PtPrintBarcode_Shown, after the
        /// grid and combos are ready.
        /// </summary>
        public PtPrintBarcode(string _autoLoadBill)
        {
            this.AutoLoadBill = _autoLoadBill;
            this.InitializeComponent();
        }

        /// <summary>
        /// Appends one grid row and returns it so callers can attach a Tag. Each value goes into
        /// both Value and AuxValue of its cell. Cell 2 is the copy count that LabelsForPrint reads
        /// back. Arguments are placed by position, so callers must pass them in this order even
        /// when their own column names differ.
        /// </summary>
        private iGRow AddItem(string ItmKy, string Itm, int Cnt, object ImSerial, object ImBCode, object VrblUnit, object VrblUnitBCode, object ExpiryDate, object ptchCode, object RecordStore, object StatementName)
        {
            iGRow item = this.Tv.Rows.Add();
            item.Key = ItmKy;
            item.Sortable = true;
            item.Cells[1].Value = Itm;
            iGCell cell = item.Cells[2];
            object obj2 = item.Cells[2].AuxValue = Cnt;
            cell.Value = obj2;
            iGCell cell2 = item.Cells["ItmSerial"];
            obj2 = item.Cells["ItmSerial"].AuxValue = ImSerial;
            cell2.Value = obj2;
            iGCell cell3 = item.Cells["ItmBarCode"];
            obj2 = item.Cells["ItmBarCode"].AuxValue = ImBCode;
            cell3.Value = obj2;
            iGCell cell4 = item.Cells["VarTrans"];
            obj2 = item.Cells["VarTrans"].AuxValue = VrblUnit;
            cell4.Value = obj2;
            iGCell cell5 = item.Cells["VrblUntBC"];
            obj2 = item.Cells["VrblUntBC"].AuxValue = VrblUnitBCode;
            cell5.Value = obj2;
            iGCell cell6 = item.Cells[7];
            obj2 = item.Cells[7].AuxValue = ExpiryDate;
            cell6.Value = obj2;
            iGCell cell7 = item.Cells[8];
            obj2 = item.Cells[8].AuxValue = ptchCode;
            cell7.Value = obj2;
            iGCell cell8 = item.Cells[9];
            obj2 = item.Cells[9].AuxValue = RecordStore;
            cell8.Value = obj2;
            iGCell cell9 = item.Cells[10];
            obj2 = item.Cells[10].AuxValue = StatementName;
            cell9.Value = obj2;
            return item;
        }

        private void BtAdd_Click(object sender, EventArgs e)
        {
            // A trailing blank new-entry row would otherwise stay between the existing rows and
            // the added ones.
            int rowIndex = this.Tv.Rows.Count - 1;
            if ((this.Tv.Rows.Count > 0) && XtrGridTools.IsNewRow(this.Tv, rowIndex))
            {
                this.Tv.Rows.RemoveAt(rowIndex);
            }
            // SrhItem and SrhGroup clear each other when set, so at most one branch normally
            // applies; the item is checked first.
            if (this.SrhItem.Value.Length > 0)
            {
                this.AddItem(this.SrhItem.Value, this.SrhItem.Text, (int) this.NmCount.Value, null, null, null, null, null, null, null, null);
                this.SrhItem.Value = "";
            }
            else if (this.SrhGroup.Value.Length > 0)
            {
                // The second condition turns the unit filter on or off. With NmbVU = 0 it reads
                // '0' = '0', which is true, so every unit matches. With NmbVU = 3 it reads 'n0' =
                // '0', which is false, so ALT_UNIT must equal '3'. Only items with ITMSTyp 5 that
                // are not marked Removed are loaded.
                DataTable table = SpFun.GetTable("SELECT * FROM Items WHERE ((UPPER(ALT_UNIT) = N'" + this.NmbVU.Value.ToString("n0") + "') OR (N'" + ((this.NmbVU.Value == 0M) ? "0" : "n0") + "' = N'0')) AND (" + DatabaseValues.GroupCondition(this.SrhGroup.Value, "GROUPSYS") + ") AND (ITMSTyp = 5) AND (IsNull(Removed,0)=0)", DataAccessingType.ReadLocal);
                foreach (DataRow row in table.Rows)
                {
                    // Every item of the group gets the same NmCount copies and carries its own
                    // variable unit and unit barcode.
                    this.AddItem(SpFun.CString(row["ItmKy"]), SpFun.CString(row["AfterCode"]) + " - " + SpFun.CString(row["BFNM"]), (int) this.NmCount.Value, null, null, row["VrblUnt"], row["VrblUntExt"], null, null, null, null);
                }
                this.SrhGroup.Value = "";
            }
            // After the refresh the grid may add a new blank row again, so the last row is checked
            // a second time and dropped.
            this.Tv.RefreshGrid();
            rowIndex = this.Tv.Rows.Count - 1;
            if (XtrGridTools.IsNewRow(this.Tv, rowIndex))
            {
                this.Tv.Rows.RemoveAt(rowIndex);
            }
        }

        private void BtAddBill_Click(object sender, EventArgs e)
        {
            if (!SpFun.NoText(this.CmbBill.SelectedValue))
            {
                // Finds the newest Materials bill key for the chosen type and number; an empty
                // result means no such bill, and nothing is added.
                string strData = SpFun.GetString("SELECT MAX(BillMatKe) FROM Materials WHERE BillType = " + SpFun.CString(this.CmbBill.SelectedValue) + " AND PrpsNumber = " + this.Nmb.Value.ToString(), DataAccessingType.ReadLocal);
                if (strData.Length != 0)
                {
                    DataTable table;
                    // The optional BarCodeType is added as a constant text column, with single
                    // quotes doubled so that the value stays one SQL literal.
                    string str2 = "SELECT " + (this.ChkD.Checked ? "DISTINCT " : "") + "Materials.ItmKy, Materials.PchCode, Materials.ItmQtyOnly, Materials.ItmSerial AS Serials, Materials.ItmBarCode, Materials.VrblUnt, Materials.VrblUntExt, Materials.ExpireDate AS Expiry, Materials.RecordStore, BatchesName.ItmName AS BatchStatemntName, Materials.VrblUntRel" + (SpFun.NoText(this.CmbBarcode.Value) ? "" : ", N'" + SpFun.CString(this.CmbBarcode.Value).Replace("'", "''") + "' AS BarCodeType") + " FROM Materials LEFT JOIN BatchesName ON Materials.BatchKe = BatchesName.BatchKe WHERE (1 = 1)";
                    if (this.ChkD.Checked)
                    {
                        str2 += " AND (IsNull(Materials.ItmSerial, N'') <> N'')";
                    }
                    str2 = str2 + " AND (Materials.BillMatKe = " + strData + ") ORDER BY Materials.ItmKy";
                    table = SpFun.GetTable(str2, DataAccessingType.ReadLocal);
                    double num = 0.0;
                    foreach (DataRow row in table.Rows)
                    {
                        DataTable table2 = SpFun.GetTable("SELECT * FROM Items WHERE (ITMKY = " + row["ItmKy"].ToString() + ")", DataAccessingType.ReadLocal);
                        // Lines with a PchCode print one label. Other lines print their quantity,
                        // which the cast truncates, so 2.7 gives 2 copies and a quantity below 1
                        // gives none.
                        num = (row["PchCode"] != DBNull.Value) ? 1.0 : SpFun.CNumber(row["ItmQtyOnly"]);
                        // Bill lines whose item key is missing from Items are skipped.
                        if (table2.Rows.Count > 0)
                        {
                            StringAndObjectCollection collection = new StringAndObjectCollection();
                            collection["Serials"] = row["Serials"];
                            // The Serials value rides along in the row Tag; LabelsForPrint turns
                            // every Tag entry into a label column of the same name.
                            this.AddItem(SpFun.CString(row["ItmKy"]), table2.Rows[0]["AfterCode"].ToString() + " - " + table2.Rows[0]["BFNM"].ToString(), (int) num, row["PchCode"], row["ItmBarCode"], row["VrblUnt"], row["VrblUntExt"], row["Expiry"], row["RecordStore"], row["BatchStatemntName"], row["VrblUntRel"]).Tag = collection;
                        }
                    }
                    this.Tv.RefreshGrid();
                }
            }
        }

        private void BtAddLabel_Click(object sender, EventArgs e)
        {
            // Reloading the combo replaces its data source, so the index is saved first and
            // restored afterwards.
            int selectedIndex = this.CmbLabels.SelectedIndex;
            DatabaseVoids.RunCommand("1168");
            this.LoadLabels();
            if (selectedIndex > -1)
            {
                this.CmbLabels.SelectedIndex = selectedIndex;
            }
        }

        private void BtDeleteItem_Click(object sender, EventArgs e)
        {
            // A SortedSet removes duplicates, because several selected cells can sit in one row.
            SortedSet<int> rowIndexes = new SortedSet<int>();
            foreach (iGCell cell in this.Tv.SelectedCells)
            {
                rowIndexes.Add(cell.RowIndex);
            }
            // Rows are removed from the highest index down so the lower indexes stay valid. With
            // rows 1 and 3 selected, 3 goes first; removing 1 first would move old row 3 to index
            // 2.
            foreach (int rowIndex in rowIndexes.Reverse())
            {
                this.Tv.Rows.RemoveAt(rowIndex);
            }
        }

        private void BtDeleteLabel_Click(object sender, EventArgs e)
        {
            if (SpFun.BooleanMessege("ØNÏVÐRØNKÑ_§TÎVRRSP_ÕB"))
            {
                // The label row is copied into one of two log tables, chosen by the
                // UseServerValues setting, before the delete below removes it.
                if (DatabaseProperties.GeneralProperties.GetBoolean("UseServerValues"))
                {
                    DataFunctions.ExcuteThis("INSERT INTO LOGSDELETED SELECT * FROM BARCODELABLES WHERE(ID = " + this.CmbLabels.SelectedValue.ToString() + ")");
                }
                else
                {
                    DataFunctions.ExcuteThis("INSERT INTO DELETEDLOGS SELECT * FROM BARCODELABLES WHERE(ID = " + this.CmbLabels.SelectedValue.ToString() + ")");
                }
                DataFunctions.ExcuteThis("DELETE FROM BARCODELABLES WHERE(ID = " + this.CmbLabels.SelectedValue.ToString() + ")");
                this.LoadLabels();
            }
        }

        private void BtEditLabel_Click(object sender, EventArgs e)
        {
            int selectedIndex = this.CmbLabels.SelectedIndex;
            // The EditedLabel flag is set only for this command run and is cleared at the end, so
            // later prints do not see it.
            DatabaseVoids.AddTempPrintValues("EditedLabel", "1", "", Dalratra.Classes.ControlType.EnterDate);
            DatabaseVoids.RunCommand("1168", 0, this.CmbLabels.SelectedValue.ToString(), "");
            this.LoadLabels();
            if (selectedIndex > -1)
            {
                this.CmbLabels.SelectedIndex = selectedIndex;
            }
            DatabaseVoids.TempPrintValues.Clear();
        }

        private void BtLoadPreview_Click(object sender, EventArgs e)
        {
            // TxCstm text becomes ItmExtraInf on every label row.
            new ListPreview().LoadMe(this.LabelsForPrint(this.TxCstm.Text), DatabaseVoids.ItemsForBarcodeCols(), SpFun.CString(this.CmbLabels.SelectedValue), "BarcodeList");
        }

        private void BtQPrint_Click(object sender, EventArgs e)
        {
            // Quick print needs a chosen layout and at least one grid row; otherwise the click
            // does nothing.
            if ((this.CmbLabels.Text.Length > 0) && (this.Tv.Rows.Count > 0))
            {
                new ListPreview().QPrint(this.LabelsForPrint(this.TxCstm.Text), DatabaseVoids.ItemsForBarcodeCols(), SpFun.CString(this.CmbLabels.SelectedValue));
            }
        }

        private void CmbBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!SpFun.NoText(this.CmbBill.SelectedValue))
            {
                this.ResetBillNumber();
            }
        }

        /// <summary>
        /// Copies every column that both rows share by name into nRw. billmatke and billmatnmbr are
        /// compared in lower case and never copied, so source rows cannot overwrite those keys.
        /// </summary>
        private void CopyRow(ref DataRow nRw, DataRow Rw)
        {
            foreach (DataColumn column in nRw.Table.Columns)
            {
                if (Rw.Table.Columns.IndexOf(column.ColumnName) >= 0)
                {
                    string str = SpFun.CString(column.ColumnName).ToLowerInvariant();
                    if ((str != "billmatke") && (str != "billmatnmbr"))
                    {
                        nRw[column] = Rw[column.ColumnName];
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The query with WHERE 1&gt;2 never returns rows, so it yields an empty table that has
        /// BarcodeLable's columns. If the grid is empty or the counts add up to zero, that empty
        /// table is returned. Otherwise each grid row adds as many label rows as its count: rows
        /// counting 3 and 2 give 5 label rows.
        /// </summary>
        private DataTable LabelsForPrint(string ExValue)
        {
            DataTable table = SpFun.GetTable("SELECT * FROM BarcodeLable WHERE 1>2", DataAccessingType.ReadLocal);
            if (this.Tv.Rows.Count > 0)
            {
                int num = 0;
                for (int i = 0; i < this.Tv.Rows.Count; i++)
                {
                    num += SpFun.CInt(this.Tv.Cells[i, 2].Value);
                }
                if (num > 0)
                {
                    table = SpFun.GetTable("SELECT * FROM BarcodeLable WHERE 1>2", DataAccessingType.ReadLocal);
                    table.Columns.Add("ItmSerial", typeof(object));
                    table.Columns.Add("ItmBarCode", typeof(object));
                    foreach (iGRow row in this.Tv.Rows)
                    {
                        StringAndObjectCollection tag = null;
                        if (row.Tag is StringAndObjectCollection)
                        {
                            tag = (StringAndObjectCollection) row.Tag;
                            // Tag entries become extra columns the first time a name is seen, so
                            // different rows can add different columns.
                            foreach (lFastComponent component in tag.Items)
                            {
                                if (table.Columns.IndexOf(component.Name) < 0)
                                {
                                    table.Columns.Add(component.Name, typeof(object));
                                }
                            }
                        }
                        // Uses the ItmKy cell, or the row key when that cell is null, so rows
                        // added through AddItem still resolve.
                        string strData = SpFun.CString(SpFun.IsNull(this.Tv["ItmKy", row.Index], row.Key));
                        if (!SpFun.NoText(strData))
                        {
                            DataTable table2 = SpFun.GetTable("SELECT * FROM Items WHERE (ItmKy = " + strData + ")", DataAccessingType.ReadLocal);
                            if (table2.Rows.Count == 0)
                            {
                                // A key not found in Items is tried as a VariableUnits key; if
                                // neither table has it, the row produces no labels.
                                table2 = SpFun.GetTable("SELECT * FROM VariableUnits WHERE (ItmKy = " + strData + ")", DataAccessingType.ReadLocal);
                            }
                            if (table2.Rows.Count > 0)
                            {
                                for (int j = 0; j < SpFun.CInt(this.Tv["XCnt", row.Index]); j++)
                                {
                                    DataRow row2 = table.NewRow();
                                    // The base fields come from the item record, and the grid's
                                    // serial, barcode and unit values overwrite them below.
                                    this.CopyRow(ref row2, table2.Rows[0]);
                                    row2["ItmExtraInf"] = ExValue;
                                    row2["ItmSerial"] = row.Cells["ItmSerial"].Value;
                                    row2["ItmBarCode"] = row.Cells["ItmBarCode"].Value;
                                    row2["VrblUnt"] = row.Cells["VarTrans"].Value;
                                    row2["VrblUntExt"] = row.Cells["VrblUntBC"].Value;
                                    // RecordStore and Expiry are written only when the label table
                                    // has such a column and the grid cell has a value, so the
                                    // item's own value is kept otherwise.
                                    if ((table.Columns.IndexOf("RecordStore") >= 0) && (row.Cells["RecordStore"].Value != null))
                                    {
                                        row2["RecordStore"] = row.Cells["RecordStore"].Value;
                                    }
                                    if ((table.Columns.IndexOf("Expiry") >= 0) && (row.Cells["Expiry"].Value != null))
                                    {
                                        row2["Expiry"] = row.Cells["Expiry"].Value;
                                    }
                                    row2["VrblUntRel"] = row.Cells["VrblUntRel"].Value;
                                    if (tag != null)
                                    {
                                        foreach (lFastComponent component2 in tag.Items)
                                        {
                                            row2[component2.Name] = component2.Value;
                                        }
                                    }
                                    table.Rows.Add(row2);
                                }
                            }
                        }
                    }
                }
            }
            return table;
        }

        private void LoadLabels()
        {
            // Edit and delete are enabled only when at least one layout exists, because both use
            // the selected ID.
            DataTable table = DatabaseValues.ItemsLabels();
            this.CmbLabels.DataSource = table;
            this.BtDeleteLabel.Enabled = this.BtEditLabel.Enabled = table.Rows.Count > 0;
        }

        private void LocalLoad()
        {
            iGCol col = null;
            // Each column is added only if its key is missing, so existing columns are never
            // duplicated.
            if (!this.Tv.Cols.KeyExists("ItmKy"))
            {
                this.Tv.AddSearchColumn("ItmKy", "Âitems", true, ICardType.Items, 0x7d, "");
            }
            if (!this.Tv.Cols.KeyExists("XCnt"))
            {
                this.Tv.AddNumber("XCnt", "COunt", true, "", "", "n0").Width = 60;
            }
            // The unit setting decides column order: with variable units the unit columns come
            // first; otherwise the serial and barcode columns come first and the unit columns are
            // hidden when the setting is Unit.
            if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits)
            {
                if (!this.Tv.Cols.KeyExists("VarTrans"))
                {
                    this.Tv.AddSearchColumn("VarTrans", (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits) ? "Âquaater" : "Âunits", false, ICardType.VariableUnits, 100, "", (System.Windows.Forms.Control) null, "", "", "SERIAL");
                }
                if (!this.Tv.Cols.KeyExists("VrblUntBC"))
                {
                    this.Tv.AddTextColumn("VrblUntBC", "° Ext-BarCode", 0x8a, true).CellStyle.ReadOnly = iGBool.False;
                }
                if (!this.Tv.Cols.KeyExists("ItmSerial"))
                {
                    this.Tv.AddTextColumn("ItmSerial", "Útem Barcode", 0x8a, true).CellStyle.ReadOnly = iGBool.False;
                }
                if (!this.Tv.Cols.KeyExists("~Serial"))
                {
                    this.Tv.AddTextColumn("ItmBarCode", "~Serial", 0x8a, true).CellStyle.ReadOnly = iGBool.False;
                }
            }
            else
            {
                if (!this.Tv.Cols.KeyExists("ItmSerial"))
                {
                    this.Tv.AddTextColumn("ItmSerial", "Útem Barcode", 0x8a, true).CellStyle.ReadOnly = iGBool.False;
                }
                if (!this.Tv.Cols.KeyExists("~Serial"))
                {
                    this.Tv.AddTextColumn("ItmBarCode", "~Serial", 0x8a, true).CellStyle.ReadOnly = iGBool.False;
                }
                if (!this.Tv.Cols.KeyExists("VarTrans"))
                {
                    col = this.Tv.AddSearchColumn("VarTrans", (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits) ? "Âquater" : "Âunits", false, ICardType.VariableUnits, 100, "", (System.Windows.Forms.Control) null, "", "", "SERIAL");
                    col.Visible = (DatabaseProperties.UnitUsage == yUnitUsage.Unit) ? false : true;
                }
                if (!this.Tv.Cols.KeyExists("VrblUntBC"))
                {
                    col = this.Tv.AddTextColumn("VrblUntBC", "° Ext-BarCode", 0x8a, true);
                    col.CellStyle.ReadOnly = iGBool.False;
                    col.Visible = (DatabaseProperties.UnitUsage == yUnitUsage.Unit) ? false : true;
                }
            }
            if (!this.Tv.Cols.KeyExists("Expiry"))
            {
                this.Tv.AddDateColumn("Expiry", "ExpireDate", 0x8a, false, DatabaseProperties.ShortDateFormat).CellStyle.ReadOnly = iGBool.False;
            }
            if (!this.Tv.Cols.KeyExists("RecordStore"))
            {
                this.Tv.AddTextColumn("RecordStore", "Stock", 0x8a, false).CellStyle.ReadOnly = iGBool.False;
            }
            if (!this.Tv.Cols.KeyExists("BatchStatemntName"))
            {
                this.Tv.AddTextColumn("BatchStatemntName", "StatementName", 0x8a, false).CellStyle.ReadOnly = iGBool.False;
            }
            if (!this.Tv.Cols.KeyExists("VrblUntRel"))
            {
                this.Tv.AddTextColumn("VrblUntRel", "VariableContent", 0x8a, false).CellStyle.ReadOnly = iGBool.False;
            }
            // The visibility of each label button follows a separate command permission.
            this.BtAddLabel.Visible = DatabaseVoids.AllowCommand("1167", ICommandType.Command);
            this.BtEditLabel.Visible = DatabaseVoids.AllowCommand("1170", ICommandType.Command);
            this.BtDeleteLabel.Visible = DatabaseVoids.AllowCommand("1171", ICommandType.Command);
            TBReader reader = SpFun.GetTBReader("SELECT * FROM BarcodeTypes", DataAccessingType.ReadServer);
            this.CmbBarcode.AddItem(null, "$None");
            while (reader.Read())
            {
                this.CmbBarcode.AddItem(reader["Code"], reader.GetString("NAME"), (Image) null);
            }
            // Index 0 is the null "none" entry added just above.
            this.CmbBarcode.SelectedIndex = 0;
            // Fills the unit barcode whenever a unit is picked in the grid.
            this.Tv.AfterCellValueChanged += new CellEventHandler(this.Tv_AfterCellValueChanged);
        }

        private void PtPrintBarcode_FormLoaded(object sender, EventArgs e)
        {
            this.CmbBill.Editable = false;
        }

        /// <summary>
        /// Builds the bill-type list from three sources: Materials types named by BillName, PRTRANS
        /// types all shown as the translated "Stock", and DocTransfers types with their stored
        /// names. Rows are appended without merging, so one key can appear more than once.
        /// </summary>
        private void PtPrintBarcode_FormWillBeLoad(object sender, EventArgs e)
        {
            this.LocalLoad();
            DataTable table = new DataTable();
            table.Columns.Add("KeyValue", typeof(string));
            table.Columns.Add("DisplayValue", typeof(string));
            foreach (DataRow row in SpFun.GetTable("SELECT DISTINCT BillType FROM Materials ORDER BY BillType", DataAccessingType.ReadServer).Rows)
            {
                table.Rows.Add(new object[] { row["BillType"], DatabaseValues.BillName(SpFun.CString(row["BillType"].ToString())) });
            }
            foreach (DataRow row2 in SpFun.GetTable("SELECT DISTINCT BillType FROM PRTRANS ORDER BY BillType", DataAccessingType.ReadServer).Rows)
            {
                table.Rows.Add(new object[] { row2["BillType"], Translator.Term("Stock") });
            }
            foreach (DataRow row3 in SpFun.GetTable("SELECT DISTINCT DocType, StrDocName FROM DocTransfers ORDER BY DocType", DataAccessingType.ReadServer).Rows)
            {
                table.Rows.Add(new object[] { row3["DocType"], row3["StrDocName"] });
            }
            this.CmbBill.DisplayMember = "DisplayValue";
            this.CmbBill.ValueMember = "KeyValue";
            this.CmbBill.DataSource = table;
            // The lower bound starts at 0 so the first ResetBillNumber can set a maximum of 0 when
            // a type has no bills.
            this.Nmb.Minimum = 0M;
            if (table.Rows.Count > 0)
            {
                this.ResetBillNumber();
            }
            this.CmbLabels.DisplayMember = "ʕNAME";
            this.CmbLabels.ValueMember = "ID";
            this.CmbLabels.Editable = false;
            this.LoadLabels();
            DatabaseVoids.AddTabViewItem(this);
        }

        private void PtPrintBarcode_Shown(object sender, EventArgs e)
        {
            this.SrhItem.CustomFiendInFields = "$Items";
            // The bill type is set before the number. If changing the type resets the number
            // through CmbBill_SelectedIndexChanged, the bill's own PrpsNumber is still applied
            // last.
            this.Tv.NewRecord();
            if (!SpFun.NoText(this.AutoLoadBill))
            {
                TBReader reader = SpFun.GetTBReader("SELECT * FROM Materials WHERE(BillMatKe = " + this.AutoLoadBill + ")", DataAccessingType.ReadLocal);
                if (reader.Read())
                {
                    this.CmbBill.SetValue(reader.GetString("BillType"));
                    this.Nmb.Value = (decimal) reader.GetDouble("PrpsNumber");
                }
            }
        }

        /// <summary>
        /// Sets the number picker to the newest bill of the chosen type. If the highest PrpsNumber
        /// is 42, the range becomes 1 to 42 with 42 selected. If the query yields 0, the range is 0
        /// to 0.
        /// </summary>
        private void ResetBillNumber()
        {
            this.Nmb.Maximum = (int) SpFun.GetNumber("SELECT MAX(PrpsNumber) FROM Materials WHERE (BillType = " + SpFun.CString(this.CmbBill.SelectedValue) + ")", DataAccessingType.ReadLocal);
            this.Nmb.Value = this.Nmb.Maximum;
            if (this.Nmb.Value > 0M)
            {
                this.Nmb.Minimum = 1M;
            }
            else
            {
                this.Nmb.Minimum = 0M;
            }
            this.Nmb.Maximum = this.Nmb.Value;
        }

        private void RdBill_CheckedChanged(object sender, EventArgs e)
        {
            this.GrBill.Enabled = this.RdBill.Checked;
        }

        private void RdItms_CheckedChanged(object sender, EventArgs e)
        {
            this.GrItms.Enabled = this.RdItms.Checked;
        }

        /// <summary>
        /// Picking a group clears the item, so BtAdd_Click uses the group.
        /// </summary>
        private void SrhGroup_ValueChanged(object sender, EventArgs e)
        {
            if (this.SrhGroup.Value.Length > 0)
            {
                this.SrhItem.Value = "";
            }
        }

        /// <summary>
        /// Picking an item clears the group, so BtAdd_Click uses that single item.
        /// </summary>
        private void SrhItem_ValueChanged(object sender, EventArgs e)
        {
            if (this.SrhItem.Value.Length > 0)
            {
                this.SrhGroup.Value = "";
            }
        }

        /// <summary>
        /// Reacts only to edits of the VarTrans column. A non-empty unit serial is looked up in
        /// VariableUnits and its UNT_EXT value is written into VrblUntBC in the same row; clearing
        /// the unit leaves VrblUntBC unchanged.
        /// </summary>
        private void Tv_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            string key = this.Tv.Cols[e.ColIndex].Key;
            if (key == "VarTrans")
            {
                if (!SpFun.NoText(this.Tv["VarTrans", e.RowIndex]))
                {
                    this.Tv["VrblUntBC", e.RowIndex] = SpFun.GetString("SELECT UNT_EXT FROM VariableUnits WHERE (SERIAL = " + SpFun.CString(this.Tv["VarTrans", e.RowIndex]) + ")", DataAccessingType.ReadLocal);
                }
            }
        }

        /// <summary>
        /// Creates and lays out the controls, sets limits such as NmCount 1 to 9999 and NmbVU up to
        /// 99, and connects the click, value-change and form lifecycle handlers. Layout is
        /// suspended while this runs and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PtPrintBarcode));
            this.RdBill = new XtrRadioButton();
            this.RdItms = new XtrRadioButton();
            this.GrBill = new ObdavoGroupBox();
            this.CmbBarcode = new XtrDataCombo();
            this.ChkD = new XtrCheckBox();
            this.Nmb = new XtrNumeric();
            this.BtAddBill = new XtrButton();
            this.CmbBill = new XtrDataCombo();
            this.GrItms = new ObdavoGroupBox();
            this.NmbVU = new XtrNumeric();
            this.NmCount = new XtrNumeric();
            this.SrhItem = new XtrSearchData();
            this.SrhGroup = new XtrSearchData();
            this.BtAdd = new XtrButton();
            this.Tv = new XtrEnterDataGrid();
            this.xGrid1DefaultCellStyle = new iGCellStyle();
            this.xGrid1DefaultColHdrStyle = new iGColHdrStyle();
            this.xGrid1RowTextColCellStyle = new iGCellStyle();
            this.obdavoGroupBox1 = new ObdavoGroupBox();
            this.BtDeleteLabel = new XtrButton();
            this.BtAddLabel = new XtrButton();
            this.CmbLabels = new XtrDataCombo();
            this.BtEditLabel = new XtrButton();
            this.BtLoadPreview = new XtrButton();
            this.BtQPrint = new XtrButton();
            this.obdavoButton2 = new XtrButton();
            this.BtDeleteItem = new XtrButton();
            this.TxCstm = new XtrDataText();
            ((ISupportInitialize) this.Errp).BeginInit();
            this.GrBill.SuspendLayout();
            ((ISupportInitialize) this.Nmb).BeginInit();
            this.GrItms.SuspendLayout();
            ((ISupportInitialize) this.NmbVU).BeginInit();
            ((ISupportInitialize) this.NmCount).BeginInit();
            ((ISupportInitialize) this.Tv).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.RdBill.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.RdBill.Checked = true;
            this.RdBill.Id = "EjfÑFytrRñT_ZJ_ÖR";
            this.RdBill.Location = new Point(0x194, 0xbc);
            this.RdBill.MyControl = null;
            this.RdBill.Name = "RdBill";
            this.RdBill.Size = new Size(0x163, 0x17);
            this.RdBill.TabIndex = 7;
            this.RdBill.Text = "Äbill";
            this.RdBill.Visible = false;
            this.RdBill.Word = "Äbill";
            this.RdBill.CheckedChanged += new EventHandler(this.RdBill_CheckedChanged);
            this.RdItms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.RdItms.Id = "_ŽRZñVpRî_ù_ŽZBÐTCù";
            this.RdItms.Location = new Point(0x194, 0);
            this.RdItms.MyControl = null;
            this.RdItms.Name = "RdItms";
            this.RdItms.Size = new Size(0x123, 0x17);
            this.RdItms.TabIndex = 6;
            this.RdItms.Text = "ÂItms";
            this.RdItms.Visible = false;
            this.RdItms.Word = "ÂItms";
            this.RdItms.CheckedChanged += new EventHandler(this.RdItms_CheckedChanged);
            this.GrBill.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.GrBill.BackColor = Color.Transparent;
            this.GrBill.Controls.Add(this.CmbBarcode);
            this.GrBill.Controls.Add(this.ChkD);
            this.GrBill.Controls.Add(this.Nmb);
            this.GrBill.Controls.Add(this.BtAddBill);
            this.GrBill.Controls.Add(this.CmbBill);
            this.GrBill.Location = new Point(0x199, 210);
            this.GrBill.Name = "GrBill";
            this.GrBill.RelatedControl = null;
            this.GrBill.ReplasmentLabel = "";
            this.GrBill.Size = new Size(350, 0x8a);
            this.GrBill.TabIndex = 5;
            this.GrBill.TabStop = false;
            this.GrBill.Text = "Ôoption";
            this.GrBill.Word = "Ôoption";
            this.CmbBarcode.CharsList = "";
            this.CmbBarcode.ClearOnNew = false;
            this.CmbBarcode.DataValue = null;
            this.CmbBarcode.DefaultValue = null;
            this.CmbBarcode.DisplayMemberIsTerm = false;
            this.CmbBarcode.DrawMode = DrawMode.Normal;
            this.CmbBarcode.DroppedDown = false;
            this.CmbBarcode.Editable = false;
            this.CmbBarcode.FormatInfo = null;
            this.CmbBarcode.FormatString = "";
            this.CmbBarcode.FormattingEnabled = false;
            this.CmbBarcode.Id = "ñ_ñî_RTÖJZHñ_C_BKRŽ";
            this.CmbBarcode.IsNeeded = false;
            this.CmbBarcode.LabelAreaWidthTemplate = "123456789012345";
            this.CmbBarcode.LabelText = "BarCodeType";
            this.CmbBarcode.Location = new Point(15, 0x6b);
            this.CmbBarcode.MinimumSize = new Size(150, 0x15);
            this.CmbBarcode.Name = "CmbBarcode";
            this.CmbBarcode.OrderField = "ʕName";
            this.CmbBarcode.ReserveWord = "";
            this.CmbBarcode.SaveInField = "";
            this.CmbBarcode.SearchCondition = "";
            this.CmbBarcode.Size = new Size(0x13f, 0x15);
            this.CmbBarcode.Sorted = false;
            this.CmbBarcode.SourceStatement = "";
            this.CmbBarcode.TabIndex = 0x30;
            this.CmbBarcode.TextEditorWidth = 0xed;
            this.CmbBarcode.ValueMemberType = XtrValueMemberType.String;
            this.CmbBarcode.ValueType = XtrComboValueType.ValueMember;
            this.CmbBarcode.Word = "BarCodeType";
            this.ChkD.Id = "_T_T_SŽž_S_ZŽÑVJñRTOŽ";
            this.ChkD.Location = new Point(15, 0x53);
            this.ChkD.Name = "ChkD";
            this.ChkD.Size = new Size(0x13f, 20);
            this.ChkD.TabIndex = 0x2f;
            this.ChkD.Text = "FilterÝordersÝbyÑserial";
            this.ChkD.Word = "FilterÝordersÝbyÑserial";
            this.Nmb.BannerTextStyle = FontStyle.Regular;
            this.Nmb.EditorImage = null;
            this.Nmb.Id = "_ô_XŽñ_s_SŽ_UÛÍTRŽþ___";
            this.Nmb.LabelAreaWidthTemplate = "123456789012345";
            this.Nmb.LabelText = "Äbill_ÍuÝD";
            this.Nmb.Location = new Point(0x9c, 0x38);
            this.Nmb.Name = "Nmb";
            this.Nmb.Size = new Size(0xb2, 0x15);
            this.Nmb.TabIndex = 0x2e;
            this.Nmb.TextEditorWidth = 0x5c;
            this.Nmb.Word = "Äbill_ÍuÝD";
            this.BtAddBill.Id = "P_ZŽðŽ_úÐ_KŽð_K_TNŽP";
            this.BtAddBill.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtAddBill.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðBillPýŽõñ.ÊmaÖe")) });
            this.BtAddBill.Location = new Point(0x23, 0x38);
            this.BtAddBill.MyCommand = FormCommand.None;
            this.BtAddBill.Name = "BtAddBill";
            this.BtAddBill.PauseEvent = false;
            this.BtAddBill.Size = new Size(0x6a, 0x17);
            this.BtAddBill.SmallImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðBillPýŽõñ.ÝaÖ")) });
            this.BtAddBill.TabIndex = 0x2d;
            this.BtAddBill.Text = "_ƒAÉd_d_d_ioÉng";
            this.BtAddBill.Word = "_ƒAÉd_d_d_ioÉng";
            this.BtAddBill.Click += new EventHandler(this.BtAddBill_Click);
            this.CmbBill.CharsList = "";
            this.CmbBill.ClearOnNew = false;
            this.CmbBill.DataValue = null;
            this.CmbBill.DefaultValue = null;
            this.CmbBill.DisplayMemberIsTerm = false;
            this.CmbBill.DrawMode = DrawMode.Normal;
            this.CmbBill.DroppedDown = false;
            this.CmbBill.Editable = false;
            this.CmbBill.FormatInfo = null;
            this.CmbBill.FormatString = "";
            this.CmbBill.FormattingEnabled = false;
            this.CmbBill.Id = "ÇŽšññBBOTJQSTBÑBñ_BZ";
            this.CmbBill.IsNeeded = false;
            this.CmbBill.LabelAreaWidthTemplate = "123456789012345";
            this.CmbBill.LabelText = "ÏbillÎÏtp";
            this.CmbBill.Location = new Point(15, 0x1b);
            this.CmbBill.MinimumSize = new Size(150, 0x15);
            this.CmbBill.Name = "CmbBill";
            this.CmbBill.OrderField = "ʕName";
            this.CmbBill.ReserveWord = "";
            this.CmbBill.SaveInField = "";
            this.CmbBill.SearchCondition = "";
            this.CmbBill.Size = new Size(0x11b, 0x15);
            this.CmbBill.Sorted = false;
            this.CmbBill.SourceStatement = "";
            this.CmbBill.TabIndex = 0x11;
            this.CmbBill.TextEditorWidth = 0x99;
            this.CmbBill.ValueMemberType = XtrValueMemberType.String;
            this.CmbBill.ValueType = XtrComboValueType.ValueMember;
            this.CmbBill.Word = "ÏbillÎÏtp";
            this.CmbBill.SelectedIndexChanged += new EventHandler(this.CmbBill_SelectedIndexChanged);
            this.GrItms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.GrItms.BackColor = Color.Transparent;
            this.GrItms.Controls.Add(this.NmbVU);
            this.GrItms.Controls.Add(this.NmCount);
            this.GrItms.Controls.Add(this.SrhItem);
            this.GrItms.Controls.Add(this.SrhGroup);
            this.GrItms.Controls.Add(this.BtAdd);
            this.GrItms.Location = new Point(0x199, 0x1c);
            this.GrItms.Name = "GrItms";
            this.GrItms.RelatedControl = null;
            this.GrItms.ReplasmentLabel = "";
            this.GrItms.Size = new Size(350, 0x9d);
            this.GrItms.TabIndex = 4;
            this.GrItms.TabStop = false;
            this.GrItms.Text = "Âgroup";
            this.GrItms.Word = "Âgroup";
            this.NmbVU.BannerTextStyle = FontStyle.Regular;
            this.NmbVU.EditorImage = null;
            this.NmbVU.Id = "BRØ_S_þŽ_VIV_Ívu";
            this.NmbVU.LabelAreaWidthTemplate = "VariableUnit";
            this.NmbVU.LabelText = "ÍtemVariableUnit";
            this.NmbVU.Location = new Point(0x90, 0x75);
            this.NmbVU.Maximum = 99M;
            this.NmbVU.Name = "NmbVU";
            this.NmbVU.Size = new Size(190, 0x15);
            this.NmbVU.TabIndex = 0x30;
            this.NmbVU.TextEditorWidth = 0x5c;
            this.NmbVU.Value = 1M;
            this.NmbVU.Word = "ÍtemVariableUnit";
            this.NmCount.BannerTextStyle = FontStyle.Regular;
            this.NmCount.EditorImage = null;
            this.NmCount.Id = "BŽðŽBKPBV_ÕT_KŽBŽTJ_";
            this.NmCount.LabelAreaWidthTemplate = "123456789012345";
            this.NmCount.LabelText = "ÉCôt";
            this.NmCount.Location = new Point(0x9c, 0x5a);
            this.NmCount.Maximum = 9999M;
            this.NmCount.Minimum = 1M;
            this.NmCount.Name = "NmCount";
            this.NmCount.Size = new Size(0xb2, 0x15);
            this.NmCount.TabIndex = 0x2e;
            this.NmCount.TextEditorWidth = 0x5c;
            this.NmCount.Value = 1M;
            this.NmCount.Word = "ÉCôt";
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = "_S_ÖNRŽÒ_VôKÐÕR__Å";
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "123456789012345";
            this.SrhItem.LabelText = "Âatem";
            this.SrhItem.LabelTip = "";
            this.SrhItem.Location = new Point(15, 0x38);
            this.SrhItem.MaxLength = 0x100;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = SearchType.Normal;
            this.SrhItem.Size = new Size(0x121, 0x15);
            this.SrhItem.TabIndex = 0x2f;
            this.SrhItem.Text = "ú";
            this.SrhItem.TextEditorWidth = 0xd6;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "Âatem";
            this.SrhItem.ValueChanged += new EventHandler(this.SrhItem_ValueChanged);
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = "BKBÑ_zñÍÅÔTRñP_ÍTËo_";
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "123456789012345";
            this.SrhGroup.LabelText = "Âgroup";
            this.SrhGroup.LabelTip = "";
            this.SrhGroup.Location = new Point(15, 0x16);
            this.SrhGroup.MaxLength = 0x100;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = SearchType.Normal;
            this.SrhGroup.Size = new Size(0x121, 0x15);
            this.SrhGroup.TabIndex = 0x2e;
            this.SrhGroup.Text = "ú";
            this.SrhGroup.TextEditorWidth = 0xd6;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "Âgroup";
            this.SrhGroup.ValueChanged += new EventHandler(this.SrhGroup_ValueChanged);
            this.BtAdd.Id = "SRŽNôðFŽ_RŽñ";
            this.BtAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtAdd.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðAddPýŽõñ.ÊmaÖe")) });
            this.BtAdd.Location = new Point(0x23, 90);
            this.BtAdd.MyCommand = FormCommand.None;
            this.BtAdd.Name = "BtAdd";
            this.BtAdd.PauseEvent = false;
            this.BtAdd.Size = new Size(0x6a, 0x17);
            this.BtAdd.SmallImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðAddPýŽõñ.ÝaÖ")) });
            this.BtAdd.TabIndex = 0x2d;
            this.BtAdd.Text = "_ƒAÉd_d_d_ioÉng";
            this.BtAdd.Word = "_ƒAÉd_d_d_ioÉng";
            this.BtAdd.Click += new EventHandler(this.BtAdd_Click);
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = Color.LemonChiffon;
            this.Tv.BackColorOddRows = Color.White;
            this.Tv.BorderStyle = iGBorderStyle.Etched;
            this.Tv.ClearOnNew = true;
            this.Tv.Color_CurrentCell = Color.Empty;
            this.Tv.Color_HoverCell = Color.Empty;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.EndEditByArrows = true;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new Point(8, 9);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 1;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new Size(0x188, 0x153);
            this.Tv.TabIndex = 8;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.obdavoGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.obdavoGroupBox1.BackColor = Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.BtDeleteLabel);
            this.obdavoGroupBox1.Controls.Add(this.BtAddLabel);
            this.obdavoGroupBox1.Controls.Add(this.CmbLabels);
            this.obdavoGroupBox1.Controls.Add(this.BtEditLabel);
            this.obdavoGroupBox1.Location = new Point(0x300, 0x81);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new Size(0xd1, 0x84);
            this.obdavoGroupBox1.TabIndex = 10;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "álabelÎîings";
            this.obdavoGroupBox1.Word = "álabelÎîings";
            this.BtDeleteLabel.Id = "ñÕ_W_ðÕOŽP_xnM___Øý";
            this.BtDeleteLabel.ImageAlign = ContentAlignment.TopCenter;
            this.BtDeleteLabel.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðDeletepýŽõñ.ÊmaÖe")) });
            this.BtDeleteLabel.Location = new Point(140, 0x2c);
            this.BtDeleteLabel.MyCommand = FormCommand.None;
            this.BtDeleteLabel.Name = "BtDeleteLabel";
            this.BtDeleteLabel.PauseEvent = false;
            this.BtDeleteLabel.Size = new Size(0x3b, 0x4d);
            this.BtDeleteLabel.SmallImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðDeletepýŽõñ.ÝaÖ")) });
            this.BtDeleteLabel.TabIndex = 8;
            this.BtDeleteLabel.Text = "âlear";
            this.BtDeleteLabel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.BtDeleteLabel.Word = "âlear";
            this.BtDeleteLabel.Click += new EventHandler(this.BtDeleteLabel_Click);
            this.BtAddLabel.Id = "KñBñKñ_ŽRõ_ÄðKñSxBnnmñ";
            this.BtAddLabel.ImageAlign = ContentAlignment.TopCenter;
            this.BtAddLabel.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðAddpýŽõñ.ÊmaÖe")) });
            this.BtAddLabel.Location = new Point(0x4b, 0x2c);
            this.BtAddLabel.MyCommand = FormCommand.None;
            this.BtAddLabel.Name = "BtAddLabel";
            this.BtAddLabel.PauseEvent = false;
            this.BtAddLabel.Size = new Size(0x3b, 0x4d);
            this.BtAddLabel.SmallImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðAddpýŽõñ.ÝaÖ")) });
            this.BtAddLabel.TabIndex = 7;
            this.BtAddLabel.Text = "âreate";
            this.BtAddLabel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.BtAddLabel.Word = "âreate";
            this.BtAddLabel.Click += new EventHandler(this.BtAddLabel_Click);
            this.CmbLabels.CharsList = "";
            this.CmbLabels.ClearOnNew = false;
            this.CmbLabels.DataValue = "";
            this.CmbLabels.DefaultValue = null;
            this.CmbLabels.DisplayMemberIsTerm = false;
            this.CmbLabels.DrawMode = DrawMode.Normal;
            this.CmbLabels.DroppedDown = false;
            this.CmbLabels.FormatInfo = null;
            this.CmbLabels.FormatString = "";
            this.CmbLabels.FormattingEnabled = false;
            this.CmbLabels.Id = "LŽð_TZ_DCôT_DÇU_ÒG";
            this.CmbLabels.IsNeeded = false;
            this.CmbLabels.Location = new Point(10, 0x10);
            this.CmbLabels.Name = "CmbLabels";
            this.CmbLabels.OrderField = "ʕName";
            this.CmbLabels.ReserveWord = "";
            this.CmbLabels.SaveInField = "";
            this.CmbLabels.SearchCondition = "";
            this.CmbLabels.Size = new Size(190, 0x15);
            this.CmbLabels.Sorted = false;
            this.CmbLabels.SourceStatement = "";
            this.CmbLabels.TabIndex = 4;
            this.CmbLabels.TextEditorWidth = 0xab;
            this.CmbLabels.ValueMemberType = XtrValueMemberType.String;
            this.CmbLabels.ValueType = XtrComboValueType.Text;
            this.CmbLabels.Word = "";
            this.BtEditLabel.Id = "hðñhõð_P_ÉðBñðóñÕñ_ÔrhñüP";
            this.BtEditLabel.ImageAlign = ContentAlignment.TopCenter;
            this.BtEditLabel.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðUpdatepýŽõñ.ÊmaÖe")) });
            this.BtEditLabel.Location = new Point(10, 0x2c);
            this.BtEditLabel.MyCommand = FormCommand.None;
            this.BtEditLabel.Name = "BtEditLabel";
            this.BtEditLabel.PauseEvent = false;
            this.BtEditLabel.Size = new Size(0x3b, 0x4d);
            this.BtEditLabel.SmallImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðUpdatepýŽõñ.ÝaÖ")) });
            this.BtEditLabel.TabIndex = 6;
            this.BtEditLabel.Text = "Édit";
            this.BtEditLabel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.BtEditLabel.Word = "Édit";
            this.BtEditLabel.Click += new EventHandler(this.BtEditLabel_Click);
            this.BtLoadPreview.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtLoadPreview.Id = "Õhð_TÉRñðTõð_uÎõð";
            this.BtLoadPreview.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtLoadPreview.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðPreviewPýŽõñ.ÊmaÖe")) });
            this.BtLoadPreview.Location = new Point(0x300, 9);
            this.BtLoadPreview.MyCommand = FormCommand.None;
            this.BtLoadPreview.Name = "BtLoadPreview";
            this.BtLoadPreview.PauseEvent = false;
            this.BtLoadPreview.Size = new Size(0xd1, 0x31);
            this.BtLoadPreview.SmallImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðPreviewPýŽõñ.ÝaÖ")) });
            this.BtLoadPreview.TabIndex = 12;
            this.BtLoadPreview.Text = "ËLoadÆPreview";
            this.BtLoadPreview.Word = "ËLoadÆPreview";
            this.BtLoadPreview.Click += new EventHandler(this.BtLoadPreview_Click);
            this.BtQPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtQPrint.Id = "ÇŽBMÒöð_M_ðüñú_BRT_ÉS";
            this.BtQPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtQPrint.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðPrintpýŽõñ.ÊmaÖe")) });
            this.BtQPrint.Location = new Point(0x300, 0x44);
            this.BtQPrint.MyCommand = FormCommand.None;
            this.BtQPrint.Name = "BtQPrint";
            this.BtQPrint.PauseEvent = false;
            this.BtQPrint.Size = new Size(0xd1, 0x31);
            this.BtQPrint.SmallImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðPrintpýŽõñ.ÝaÖ")) });
            this.BtQPrint.TabIndex = 11;
            this.BtQPrint.Text = "âuickÂrint";
            this.BtQPrint.Word = "âuickÂrint";
            this.BtQPrint.Click += new EventHandler(this.BtQPrint_Click);
            this.obdavoButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.obdavoButton2.Id = "ËRŽCôØÑg_Tòô__GRƒ";
            this.obdavoButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.obdavoButton2.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðExitButtonpýŽõñ.ÊmaÖe")) });
            this.obdavoButton2.Location = new Point(0x300, 0x146);
            this.obdavoButton2.MyCommand = FormCommand.CloseForm;
            this.obdavoButton2.Name = "obdavoButton2";
            this.obdavoButton2.PauseEvent = false;
            this.obdavoButton2.Size = new Size(0xd1, 0x31);
            this.obdavoButton2.SmallImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", (Image) resources.GetObject("někðExitButtonpýŽõñ.ÝaÖ")) });
            this.obdavoButton2.TabIndex = 11;
            this.obdavoButton2.Text = "xlose";
            this.obdavoButton2.Word = "xlose";
            this.BtDeleteItem.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.BtDeleteItem.Id = "ÉlŽG_TsŽð_ùƒð_uròðK_MüÅñQ";
            this.BtDeleteItem.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtDeleteItem.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", Resources.Remove) });
            this.BtDeleteItem.Location = new Point(8, 0x160);
            this.BtDeleteItem.MyCommand = FormCommand.None;
            this.BtDeleteItem.Name = "BtDeleteItem";
            this.BtDeleteItem.PauseEvent = false;
            this.BtDeleteItem.Size = new Size(0x188, 0x17);
            this.BtDeleteItem.SmallImages.Images.AddRange(new ControlImage[] { new ControlImage("_WØñ_ÕðýñùñOØŽ_", Resources.Remove) });
            this.BtDeleteItem.TabIndex = 11;
            this.BtDeleteItem.Text = "âlear";
            this.BtDeleteItem.Word = "âlear";
            this.BtDeleteItem.Click += new EventHandler(this.BtDeleteItem_Click);
            this.TxCstm.ActivateAltAction = false;
            this.TxCstm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TxCstm.CharsList = "";
            this.TxCstm.ClearOnNew = true;
            this.TxCstm.Id = "ÒhTv_ñÕr_R_TGPÍC_þ";
            this.TxCstm.IsNeeded = false;
            this.TxCstm.IsUnique = false;
            this.TxCstm.LabelAreaWidthTemplate = "123456789012345";
            this.TxCstm.LabelText = "âustomÒAddÍufÝieldsÝforÎÏCanÔarget";
            this.TxCstm.LabelTip = "";
            this.TxCstm.Location = new Point(0x1a8, 0x161);
            this.TxCstm.MaxLength = 0x100;
            this.TxCstm.Name = "TxCstm";
            this.TxCstm.RelatedLabel = null;
            this.TxCstm.ReserveWord = "";
            this.TxCstm.SaveInField = "";
            this.TxCstm.Size = new Size(300, 0x15);
            this.TxCstm.TabIndex = 13;
            this.TxCstm.TextEditorWidth = 0xc3;
            this.TxCstm.ValueEquation = "";
            this.TxCstm.Word = "âustomÒAddÍufÝieldsÝforÎÏCanÔarget";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3d8, 0x17d);
            base.Controls.Add(this.TxCstm);
            base.Controls.Add(this.BtLoadPreview);
            base.Controls.Add(this.BtQPrint);
            base.Controls.Add(this.obdavoButton2);
            base.Controls.Add(this.BtDeleteItem);
            base.Controls.Add(this.obdavoGroupBox1);
            base.Controls.Add(this.Tv);
            base.Controls.Add(this.GrBill);
            base.Controls.Add(this.RdItms);
            base.Controls.Add(this.RdBill);
            base.Controls.Add(this.GrItms);
            this.Font = new Font("$VerdanaÞ", 8.5f);
            base.Name = "PtPrintBarcode";
            this.Text = "ΰBarCodeÞPrinting";
            base.Word = "ΰBarCodeÞPrinting";
            base.FormLoaded += new EventHandler(this.PtPrintBarcode_FormLoaded);
            base.FormWillBeLoad += new EventHandler(this.PtPrintBarcode_FormWillBeLoad);
            base.Shown += new EventHandler(this.PtPrintBarcode_Shown);
            ((ISupportInitialize) this.Errp).EndInit();
            this.GrBill.ResumeLayout(false);
            this.GrBill.PerformLayout();
            ((ISupportInitialize) this.Nmb).EndInit();
            this.GrItms.ResumeLayout(false);
            this.GrItms.PerformLayout();
            ((ISupportInitialize) this.NmbVU).EndInit();
            ((ISupportInitialize) this.NmCount).EndInit();
            ((ISupportInitialize) this.Tv).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
