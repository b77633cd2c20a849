/*
 * Lets the options form edit the user-defined extra fields of two tables, and handles several
 * other option buttons. Table id 23 goes with the bill grid and 38 with the bond grid.
 * LoadExtraFields defines the grid columns, LoadExtraFieldsTable fills a grid from
 * DatabaseProperties.Structure.ExtraFields, and SaveExtraFieldsTable writes the checked rows back.
 * All three must agree on the column keys K0, K1, K2, R0 and the per-language R### keys. The other
 * handlers open picker or editor dialogs, or replace whole tables (SD_Years, FileTablesInfo,
 * POSNames) with what the user accepted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes.Database;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.Tools.RelatedForms;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.Tools
{
    public partial class FrmOptions : Controls.Forms.XtrForm
    {
        #region Structure Types Related
        /// <summary>
        /// Adds the fixed columns and then one text column per program language. The R0 combo is
        /// filled with field types whose values are the type's int as text, which is the same form
        /// LoadExtraFieldsTable writes into R0, so loaded rows select the right entry.
        /// </summary>
        public void LoadExtraFields(int Fld, Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid eTv)
        {
            var Yt = new List<TowStringsValue>();
            foreach (var item in DatabaseProperties.Structure.GetFieldsTypes())
                Yt.Add(new TowStringsValue(item.IntValue.ToString(), item.StringValue));
            eTv.AddBoolean("K0", "002310");
            // Only K1, R0 and K2 are explicitly made editable here; the language columns keep the
            // grid's default cell style.
            eTv.AddTextColumn("K1", "K1", 100, true).CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(eTv, "R0", "R0", 100, Yt, true).CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            eTv.AddTextColumn("K2", "K2", 100, false).CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // Language columns are keyed "R" plus the three-digit language ID, e.g. ID 5 gives
            // "R005"; SaveExtraFieldsTable relies on that prefix and number.
            foreach (var item in Classes.ProgramLanguage.Items)
                eTv.AddTextColumn("R"+item.ID.ToString("000"), item.Name, 100, false);
        }

        private void BtAddBillField_Click(object sender, EventArgs e)
        {
            // Adds a field to the bill request table with the bill name list, then reloads both
            // grids so the new field shows.
            Dalratra.Forms.DataEntry.Custumize.Tools.TableLoader.AddFieldToTable("Dvm_BillsRequestInfo", GetPrevendedNames(23));
            LoadTable();
        }

        private void BtAddBondField_Click(object sender, EventArgs e)
        {
            // GetPrevendedNames has no case for 38, so the bond table always gets an empty name
            // list here.
            Dalratra.Forms.DataEntry.Custumize.Tools.TableLoader.AddFieldToTable("Dvm_BondsRequestInfo", GetPrevendedNames(38));
            LoadTable();
        }

        /// <summary>
        /// Returns a fixed list of qualified column names for table 23; any other id returns an
        /// empty list, never null.
        /// </summary>
        private List<string> GetPrevendedNames(int tb)
        {
            var yREt = new List<string>();
            switch (tb)
            {
                case 23:
                    yREt.Add("SD_Bills.BillYear");
                    yREt.Add("Dvm_BillsBodyInfo.BPGuid");
                    yREt.Add("SD_Bills.BillsOrDoc");
                    yREt.Add("SD_Bills.BillsOrRetrun");
                    yREt.Add("SD_Bills.BillItemsType");
                    yREt.Add("SD_Bills.BillId");
                    yREt.Add("SD_Bills.BillPays");
                    break;
                default:
                    break;
            }
            return yREt;
        }

        /// <summary>
        /// Both grids are reloaded every time, even if only one table changed.
        /// </summary>
        void LoadTable()
        {
            LoadExtraFieldsTable(TvBillExtraFields, 23);
            LoadExtraFieldsTable(TvBondsExtraFields, 38);
        }

        void LoadExtraFieldsTable(XtrEnterDataGrid eTv, int Tbl)
        {
            // Rows are cleared first, so a reload replaces the grid's contents rather than
            // appending to them.
            eTv.Rows.Clear();
            foreach (var item in DatabaseProperties.Structure.ExtraFields(Tbl))
            {
                int x = eTv.Rows.Add().Index;
                eTv["K1", x] = item.Name;
                eTv["K0", x] = item.Selected;
                // The field type is stored as its byte value in text form, e.g. a type with value
                // 3 becomes "3", to match the combo values built in LoadExtraFields.
                eTv["R0", x] = ((byte)item.ColType).ToString();
                // The relation caption is filled only for search-data fields that have a relation;
                // K2 stays empty otherwise.
                if (item.ColType == XtrColType.SearshData && item.Relation != ICardType.None)
                    eTv["K2", x] = Classes.ProgramLanguage.Term(Translator.ReplaceTerm(item.Relation.ToString()));
                // Each stored term lands in the column for its language ID, e.g. IntValue 12 with
                // "Price" sets "R012" to "Price". A term whose language has no column is not
                // shown.
                if (item.Terms != null)
                    foreach (var citem in item.Terms.Items)
                        eTv["R"+citem.IntValue.ToString("000"), x] = citem.StringValue;
            }
            eTv.RefreshGrid();
        }

        void SaveExtraFieldsTable(XtrEnterDataGrid eTv, int Tbl)
        {
            var yItems = new FieldInfoCollection();
            for (int iRow = 0; iRow < eTv.Rows.Count; iRow++)
            {
                // Only rows with K0 checked are saved; unchecked rows are left out of the
                // collection passed to SaveExtraFields.
                if (eTv.GetBoolean(iRow, "K0"))
                {
                    var xTm = new Classes.IntAndStringCollection();
                    foreach (EvteRio.Windows.iGridLib.iGCol item in eTv.Cols)
                        if (item.Key.ToLowerInvariant().StartsWith("r") && item.Key != "R0" && !Classes.SpFun.NoText(eTv[item.Key, iRow]))
                            xTm[(int)Classes.EnCoding.Val(item.Key.Substring(1))] = Classes.SpFun.CString(eTv[item.Key, iRow]);
                    // The type is read back from R0 as an int and narrowed to byte. Relation is
                    // always saved as ICardType.None, and K2 is not read.
                    var xItm = new TableFieldInfo(eTv.GetString(iRow, "K1"), (XtrColType)((byte)eTv.GetInt(iRow, "R0")), xTm, ICardType.None, true, "");
                    yItems.Add(xItm);
                }
            }
            DatabaseProperties.Structure.SaveExtraFields(Tbl, yItems);
        }

        #endregion

        private void BtOpenCash_Click(object sender, EventArgs e)
        {
            string xp = CmbCashBoxPort.Text;
            // An empty port name ends the handler without touching any port.
            if (!(xp.Length > 0))
                return;
            var sp = new System.IO.Ports.SerialPort();
            sp.PortName = xp;
            try
            {
                sp.Open();
                // Writes a single line-feed character to the chosen serial port and closes it.
                var x = Convert.ToChar(0x0a);
                string sd = x.ToString();
                sp.Write(sd);
                sp.Close();
            }
            catch (Exception)
            {

            }
        }

        private void BtTaxMethods_Click(object sender, EventArgs e)
        {
            new Dalratra.Forms.DataEntry.Warehouses.RelatedTools.FrmTaxMethods().ShowMeAsDialog();
        }
        private void obdavoButton1_Click(object sender, EventArgs e)
        {
            new Dalratra.Forms.DataEntry.Warehouses.RelatedTools.FrmBillKindTypes().ShowMe();
        }

        private void BtTaxFields_Click(object sender, EventArgs e)
        {
            var xFrm = new Dalratra.Forms.DataEntry.Accounting.TaxReportFieldEditor();
            xFrm.ShowMe();
        }

        private void ChkUseFormats_CheckedChanged(object sender, EventArgs e)
        {
            // The two groups are mutually exclusive: checking shows the format text boxes and
            // labels and hides the three number format fields, and unchecking does the reverse.
            LpFR.Visible = LpFQ.Visible = LpFV.Visible = TxQF.Visible = TxRF.Visible = TxVF.Visible = ChkUseFormats.Checked;
            TxVFrmt.Visible = TxQFrmt.Visible = TxRFrmt.Visible = !ChkUseFormats.Checked;
        }

        private void BtLcOfflineForRead_Click(object sender, EventArgs e)
        {
            var xPath = Classes.SpFun.GetFolderLocation();
            // The text box changes only when a folder is returned; an empty result keeps the old
            // path.
            if (xPath.Length > 0) this.TxLcOfflineForRead.Text = xPath;
        }

        private void BtLcOfflineForSave_Click(object sender, EventArgs e)
        {
            var xPath = Classes.SpFun.GetFolderLocation();
            if (xPath.Length > 0) this.TxLcOfflineForSave.Text = xPath;
        }

        private void BtPreviousYears_Click(object sender, EventArgs e)
        {
            SpDetailsColCollection fldInfo = new SpDetailsColCollection();
            fldInfo.AddTextCol("##", "0000", true);
            yDataTable zDt = new yDataTable();
            zDt.AddColumn("DatabaseName", "DatabaseName", OptionType.Text);
            zDt.AddColumn("Databasename_caption", "Databasename_caption", OptionType.Text);
            zDt.AddColumn("begin_date", "begin_date", OptionType.Date);
            zDt.AddColumn("end_date", "end_date", OptionType.Date);
            // xr numbers the combo rows; each database appears as "caption (name)" while its
            // DatabaseName is the stored value.
            int xr = 0;
            foreach (DataRow xRow in Classes.SpFun.AllmyDatabases().Rows)
            {
                zDt[xr, "DatabaseName"] = xRow["DatabaseName"];
                zDt[xr, "Databasename_caption"] = Classes.SpFun.CString(xRow["Databasename_caption"]) + " (" + Classes.SpFun.CString(xRow["DatabaseName"]) + ")";
                xr++;
            }
            fldInfo.AddCombo("Db", "0120", true, zDt, "DatabaseName", "Databasename_caption");
            fldInfo.AddDateCol("B", "begin_date", false);
            fldInfo.AddDateCol("E", "end_date", false);
            // Only closed years are offered for editing, newest activity date first.
            var tData = new yDataTable(Classes.SpFun.GetTable("SELECT * FROM SD_Years WHERE ISNULL(Closed,0) = 1 ORDER BY Activity_Date DESC", DataAccessingType.LocalAndNet));
            DataBoxResault yResult = Classes.SpFun.EnterData(tData, fldInfo, "000518", false, 600, 400);
            if (yResult.Accepted)
            {
                object b1, e1;
                string b, en;
                // Rows without the ReadOnly flag are deleted before the accepted grid rows are
                // inserted, so read-only years remain and every other year is replaced by the
                // dialog contents.
                Classes.DataFunctions.ExcuteThis("DELETE FROM SD_Years WHERE ISNULL(ReadOnly,0)=0");
                foreach (Classes.yDataRow item in yResult.Data.Rows)
                {
                    b1 = item["B"];
                    e1 = item["E"];
                    // A cell that is not a DateTime, such as an empty cell, is written as the SQL
                    // literal NULL instead of a date value.
                    if (b1 is DateTime)
                        b = Classes.SpFun.GetDateValue((DateTime)b1).ToString(); 
                    else
                        b = "NULL";
                    if (e1 is DateTime)
                        en = Classes.SpFun.GetDateValue((DateTime)e1).ToString(); 
                    else
                        en = "NULL";
                    // Values are concatenated into the insert: a leading 1, then the database and
                    // ## text quoted with single quotes doubled, then the two date values or NULL.
                    Classes.SpFun.InsertValues(53, "SD_Years", "1,'" +
                        Classes.SpFun.CString(item["Db"]).Replace("'", "''") + "','" +
                        Classes.SpFun.CString(item["##"]).Replace("'", "''") + "'," + b + "," + en);
                }
                // Runs only after all inserts, so the rebuilt views see the new year list.
                Classes.DatabaseVoids.BuildOLDYearViews();
            }
        }

        private void BtGuidesFields_Click(object sender, EventArgs e)
        {
            var xFrm = new Tools.RelatedForms.FrmGuidesFields();
            xFrm.ShowMeAsDialog();
        }



        private void BtPrices_Click(object sender, EventArgs e)
        {
            new Dalratra.Forms.DataEntry.Warehouses.RelatedTools.FrmCustomizedCostPrices().ShowMeAsDialog();
        }

        private void BtFileInfo_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with product counts per study type, leaving out type 6.
            var TableData_InputData = new yDataTable(Classes.SpFun.GetTable("SELECT COUNT(PRODUCT_INFO.PRODUCT_ID) AS Cn, PRODUCT_TYPE.STUDY_TYPE_NAME, PRODUCT_TYPE.STUDY_TYPE_ID FROM PRODUCT_INFO INNER JOIN PRODUCT_TYPE ON PRODUCT_INFO.TYPE_ID = PRODUCT_TYPE.TYPE_ID GROUP BY PRODUCT_TYPE.STUDY_TYPE_NAME,PRODUCT_TYPE.STUDY_TYPE_ID HAVING (PRODUCT_TYPE.STUDY_TYPE_ID <> 6)", DataAccessingType.LocalAndNet));
            SpDetailsColCollection fileLines = new SpDetailsColCollection();
            yDataTable Data_behaviorType = new yDataTable();
            var ii = 0;
            // ii numbers the combo rows; each GeneralFileInfos item supplies the value T and its
            // translated caption Txt.
            foreach (var citem in DatabaseProperties.Structure.GeneralFileInfos)
            {
                Data_behaviorType[ii, "T"] = citem.IntValue;
                Data_behaviorType[ii, "Txt"] = Term(citem.StringValue);
                ii++;
            }
            fileLines.AddCombo("Ty", "0070", true, Data_behaviorType, "T", "Txt");
            fileLines.AddTextCol("Tb", "Ty", true);
            fileLines.AddSearchCol("St", "000221", false, ICardType.UsersGroups, "", "", "", "004505");
            DataBoxResault yResult = Classes.SpFun.EnterData(TableData_InputData, fileLines, "180430");
            if (yResult.Accepted)
            {
                // The whole table is emptied before the accepted rows are reinserted.
                Classes.DataFunctions.ExcuteThis("DELETE FROM FileTablesInfo");
                for (int ii2=0;ii2<yResult.Data.Count;ii2++)
                {
                    Classes.SpFun.InsertValues(53, "FileTablesInfo", "'" + 
                        Classes.SpFun.CString(yResult.Data[ii2, "Ty"]).Replace("'", "''") + "'," + "'" +
                        Classes.SpFun.CString(yResult.Data[ii2, "Tb"]).Replace("'", "''") + "'," +
                        (Classes.SpFun.NoText(yResult.Data[ii2, "St"])?"0":("'" + Classes.SpFun.CString(yResult.Data[ii2, "St"]).Replace("'", "''")+ "'")));
                }
            }
        }

        private void ChkMs_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

        }

        private void BtSetTax_Click(object sender, EventArgs e)
        {
            // Each option pairs a translated caption with the int value of a yTaxMethod member, so
            // the input box returns that number as text.
            var x = new List<StringAndObject>();
            x.Add(new StringAndObject(Term("446000"), (int)yTaxMethod.Non));
            x.Add(new StringAndObject(Term("181010"), (int)yTaxMethod.Simple));
            x.Add(new StringAndObject(Term("181026"), (int)yTaxMethod.Rules));
            x.Add(new StringAndObject(Term("181046"), (int)yTaxMethod.OnDay));
            x.Add(new StringAndObject(Term("181062"), (int)yTaxMethod.OnBill));
            x.Add(new StringAndObject(Term("181090"), (int)yTaxMethod.OnBillItems));
            x.Add(new StringAndObject(Term("181106"), (int)yTaxMethod.OnBillPart));
            StringAndBool xValue = Classes.SpFun.InpuBox("007318", "000212", CmbTax.Value, Messages.ValueType.Combo, x);
            // BoolValue is true only when the input box was accepted.
            if (xValue.BoolValue)
            {
                var t = new TaxClassOperator((yTaxMethod)Classes.SpFun.CInt(xValue.StringValue));
                // If the chosen method's operator refuses its rules, the handler returns and
                // CmbTax keeps its previous value.
                if(!t.AllowRules()) return;
                CmbTax.SetValue(xValue.StringValue);
            }
        }

        private void FrmOptions_DoubleClick(object sender, EventArgs e)
        {

        }

        private void obdavoButton2_Click(object sender, EventArgs e)
        {
            // Loads resource rows of Type 20 as N and E, with a POS type search column NN for the
            // user to fill.
            yDataTable POSTable = new yDataTable(Classes.SpFun.GetTable("SELECT int_id AS N, Res AS E FROM Dvm_AllLngsResources WHERE (Type = 20)", DataAccessingType.LocalAndNet));
            SpDetailsColCollection fileLines = new SpDetailsColCollection();
            fileLines.AddTextCol("N", "0070", false);
            fileLines.AddTextCol("E", "007228", false);
            fileLines.AddSearchCol("NN", "007312", true, ICardType.POSTypes);
            DataBoxResault yResult = Classes.SpFun.EnterData(POSTable, fileLines, "007422");
            if (yResult.Accepted)
            {
                // As with FileTablesInfo, POSNames is cleared first and rebuilt from every
                // accepted row, with each value quoted and single quotes doubled.
                Classes.DataFunctions.ExcuteThis("DELETE FROM POSNames");
                for (int ii2 = 0; ii2 < yResult.Data.Count; ii2++)
                {
                    Classes.SpFun.InsertValues(53, "POSNames", "'" +
                        Classes.SpFun.CString(yResult.Data[ii2, "N"]).Replace("'", "''") + "'," + "'" +
                        Classes.SpFun.CString(yResult.Data[ii2, "E"]).Replace("'", "''") + "','" +
                        Classes.SpFun.CString(yResult.Data[ii2, "NN"]).Replace("'", "''") + "'");
                }
            }
        }
    }
}
