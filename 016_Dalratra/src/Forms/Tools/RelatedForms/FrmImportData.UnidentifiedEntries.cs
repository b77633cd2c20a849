/*
 * Builds the staging tables for imported entries whose Unidentified field is "Y". SetTBL022 reads
 * mapping entries from GetListOfValues(22, 1) and acts on each one by its Number. Number 1 keeps
 * the matching rows under their own serials. Number 2 merges them into new header rows, one per
 * date, and Number 3 merges them per name, signer and description. Child rows from the TBL023,
 * TBL024 and TBL066 tables in Ds are copied and relinked, and new rows are numbered from TBL001
 * counts. The results go into the form's TBL022, TBL023, TBL024 and TBL066 fields, which SetTBL025
 * then reads, so SetTBL022 must run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elegant.Ui;
using Excel = Microsoft.Office.Interop.Excel;
using Dalratra.Classes;
using Dalratra.Properties;
using Dalratra.Controls;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmImportData : Dalratra.Controls.Forms.XtrForm
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so O'Neil
        /// becomes O''Neil. A null value gives an empty string, so the built query compares against
        /// ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void SetTBL022()
        {
            Moved.Clear();
            // Each entry carries Value1, Value2 and a Number, and the Number picks the case taken
            // in the loop further down.
            TowStringsAndIntCollection TowVals = GetListOfValues(22, 1);
            DataTable TBL = null;
            if (TowVals.Items.Count > 0)
            {
                DataTable tempTBL = Ds.Tables[DataTableKeys.TBL022];
                foreach (TowStringsAndInt tow in TowVals.Items)
                {
                    // Only entries with a Number above zero are written into the TBL022 table of
                    // Ds, and this happens before the filter below reads that table.
                    if (tow.Number > 0)
                        UpdateValue(tempTBL, DataFieldKeys.MainCode,
                            DataFieldKeys.FNativeCoding, tow.Value1, tow.Value2);
                }

                DataView dvw = new DataView(Ds.Tables[DataTableKeys.TBL022]);
                dvw.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.Unidentified, "Y");
                // ToTable returns a separate table, so the item codes written into UnIdedTBL in
                // case 2 don't change the rows in Ds.
                DataTable UnIdedTBL = dvw.ToTable();
                int UnIdedCountRow = UnIdedTBL.Rows.Count;
                // TBL023 is assigned again only when unidentified rows exist, so the checks
                // further down on TBL023 being non-null work as a test for that.
                TBL023=null;
                if (UnIdedCountRow > 0)
                {
                    // Clone copies the schema only. The staging fields start empty and receive
                    // rows just through CopyRows and Rows.Add below.
                    TBL022= Ds.Tables[DataTableKeys.TBL022].Clone();
                    TBL = TBL022.Clone();
                    TBL023= Ds.Tables[DataTableKeys.TBL023].Clone();
                    if (Ds.Tables[DataTableKeys.TBL024] != null) TBL024 = Ds.Tables[DataTableKeys.TBL024].Clone();
                    else
                        TBL024 = SpFun.GetTable("SELECT * FROM TBL024 WHERE orderno = '-1'");
                    DataView dvwRw023 = new DataView(Ds.Tables[DataTableKeys.TBL023]);
                    DataView dvwRw066=null;
                    // TBL066 is optional. When Ds lacks it, dvwRw066 stays null and case 1 copies
                    // no TBL066 rows.
                    if (Ds.Tables.IndexOf(DataTableKeys.TBL066)> -1)
                    {
                        dvwRw066 = new DataView(Ds.Tables[DataTableKeys.TBL066]);
                        TBL066 = Ds.Tables[DataTableKeys.TBL066].Clone();
                    }
                        
                    DataView dvwRw024;
                    // When Ds has no TBL024, this view is built over the staging TBL024 itself, so
                    // lookups read the table that the loop is filling.
                    if (Ds.Tables[DataTableKeys.TBL024] != null) dvwRw024 = new DataView(Ds.Tables[DataTableKeys.TBL024]);
                    else dvwRw024 = new DataView(TBL024);

                    DataTable LastTBL023Import = null;
                    DataTable LastTBL066Import = null;
                    foreach (TowStringsAndInt tow in TowVals.Items)
                    {
                        switch (tow.Number)
                        {
                            // Case 1 keeps the original unidentified rows whose FNativeCoding
                            // equals Value1, so their ZSerial and the links from their child rows
                            // stay unchanged.
                            case 1:
                                dvw = new DataView(UnIdedTBL);
                                dvw.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FNativeCoding, tow.Value1);
                                TBL = dvw.ToTable();
                                for (int i = 0; i < TBL.Rows.Count; i++)
                                {
                                    // Child rows point to their header through FNativeCoding,
                                    // which holds the header's ZSerial, so each lookup here is
                                    // keyed by the current row's ZSerial.
                                    dvwRw023.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FNativeCoding, TBL.Rows[i][DataFieldKeys.ZSerial] + "");
                                    dvwRw024.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FNativeCoding, TBL.Rows[i][DataFieldKeys.ZSerial] + "");
                                    // The item name moves into MainCode, and TFItemName is emptied
                                    // on the staged row.
                                    TBL.Rows[i][DataFieldKeys.MainCode] = TBL.Rows[i][DataFieldKeys.TFItemName];
                                    TBL.Rows[i][DataFieldKeys.TFItemName] = DBNull.Value;
                                    dvwRw023.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FNativeCoding, TBL.Rows[i][DataFieldKeys.ZSerial] + "");
                                    LastTBL023Import = dvwRw023.ToTable();
                                    CopyRows(LastTBL023Import, ref TBL023);
                                    if (dvwRw066 != null)
                                    {
                                        foreach (System.Data.DataRow tr066 in LastTBL023Import.Rows)
                                        {
                                            // TBL066 rows are looked up under each copied TBL023
                                            // row, not under the header, and only rows with ztype
                                            // '0' are taken.
                                            dvwRw066.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FNativeCoding, SpFun.CString(tr066[DataFieldKeys.ZSerial])) + " and ztype='0'";
                                            LastTBL066Import = dvwRw066.ToTable();
                                            if (LastTBL066Import.Rows.Count > 0)
                                                CopyRows(LastTBL066Import, ref TBL066);
                                        }
                                    }
                                    CopyRows(dvwRw024.ToTable(), ref TBL024);
                                }
                                break;
                            // Case 2 merges unidentified rows into one new header per group of
                            // name, signer, description and date, and moves their child rows under
                            // it.
                            case 2:
                                for (int i = 0; i < UnIdedCountRow; i++)
                                {
                                    DateTime dt = Convert.ToDateTime(UnIdedTBL.Rows[i][DataFieldKeys.Date]);
                                    // Encodes the date as day of year followed by the four-digit
                                    // year, with no padding. For example, 5 February 2023 is day
                                    // 36 and gives "362023". Item code 101 with year 2023 gives
                                    // "1012023".
                                    UnIdedTBL.Rows[i][DataFieldKeys.TFItemCode] = dt.DayOfYear.ToString() + dt.Year.ToString();
                                }
                                dvw = new DataView(UnIdedTBL);
                                dvw.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FNativeCoding, tow.Value2);
                                using (DataTable TBLSel1th = dvw.ToTable())
                                {
                                    dvw = new DataView(TBLSel1th);
                                    DataTable RelatedDistinctCols = SelectValues(TBLSel1th, TBLSel1th.Columns[DataFieldKeys.FNativeCoding],
                                                            TBLSel1th.Columns[DataFieldKeys.TFItemName], TBLSel1th.Columns[DataFieldKeys.SignerCode],
                                                            TBLSel1th.Columns[DataFieldKeys.TFDescription], TBLSel1th.Columns[DataFieldKeys.TFItemCode]);
                                    // The cycID of the TBL001 row whose code is Value2 is stamped
                                    // on each new header as its UnidentifiedCode.
                                    string UnIdCode = SpFun.GetString("SELECT cycID FROM TBL001 WHERE code='" + EscapeSqlText(tow.Value2) + "'");
                                    foreach (DataRow tr1 in RelatedDistinctCols.Rows)
                                    {
                                        DataRow dr = TBL.NewRow();
                                        string TBLCode = tr1[DataFieldKeys.TFItemCode].ToString();
                                        // Each group gets a fresh GUID as its ZSerial. The copied
                                        // child rows below take this GUID as FNativeCoding, which
                                        // ties them to the new header.
                                        string FGuid = Guid.NewGuid().ToString();
                                        dr[DataFieldKeys.ZSerial] = FGuid;
                                        dr[DataFieldKeys.FNativeCoding] = tr1[DataFieldKeys.FNativeCoding].ToString();
                                        dr[DataFieldKeys.TFItemName] = tr1[DataFieldKeys.TFItemName].ToString();
                                        dr[DataFieldKeys.SignerCode] = tr1[DataFieldKeys.SignerCode].ToString();
                                        dr[DataFieldKeys.TFDescription] = tr1[DataFieldKeys.TFDescription].ToString();
                                        dr[DataFieldKeys.UnidentifiedCode] = UnIdCode;
                                        // Reverses the encoding above. The last four characters
                                        // give the year, and the rest gives the day of year. So
                                        // "362023" becomes 1 January 2023 plus 35 days, which is 5
                                        // February 2023.
                                        int Year = (int)EnCoding.Val((TBLCode.Substring(TBLCode.Length - 4)));
                                        DateTime dt = new DateTime(Year, 1, 1);
                                        dr[DataFieldKeys.Date] = dt.AddDays((int)EnCoding.Val(TBLCode.Substring(0, TBLCode.Length - 4)) - 1);

                                        TBL.Rows.Add(dr);

                                        // Selects the source rows that belong to this group,
                                        // matching the item code numerically through CInt. Their
                                        // child rows are gathered under the single new header.
                                        dvw.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.TFItemName, SpFun.CString(tr1[DataFieldKeys.TFItemName])) +
                                       " AND " + EnCoding.GetTextFilter(DataFieldKeys.SignerCode, SpFun.CString(tr1[DataFieldKeys.SignerCode])) +
                                       " AND " + EnCoding.GetTextFilter(DataFieldKeys.TFDescription, SpFun.CString(tr1[DataFieldKeys.TFDescription])) +
                                       " AND " + EnCoding.GetNumericFilter(DataFieldKeys.TFItemCode, SpFun.CInt(tr1[DataFieldKeys.TFItemCode]));
                                        using (DataTable EmpList = dvw.ToTable())
                                        {
                                            foreach (DataRow tr2 in EmpList.Rows)
                                            {
                                                dvwRw023.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FNativeCoding, tr2[DataFieldKeys.ZSerial] + "");
                                                foreach (DataRow tr3 in dvwRw023.ToTable().Rows)
                                                {
                                                    DataRow DrNew = TBL023.NewRow();
                                                    // Columns are copied by position, so this relies on
                                                    // the staging TBL023 and the source TBL023 having
                                                    // the same column order. Cloning at the start gives
                                                    // them that.
                                                    for (int i = 0; i < TBL023.Columns.Count; i++)
                                                    {
                                                        switch (TBL023.Columns[i].ColumnName)
                                                        {
                                                            // TFItemName is left unset on copied item rows.
                                                            // Every other column of TBL023 is copied
                                                            // by position from the source row.
                                                            case DataFieldKeys.TFItemName:
                                                                break;
                                                            default:
                                                                DrNew[i] = tr3[i];
                                                                break;
                                                        }
                                                    }
                                                    DrNew[DataFieldKeys.FNativeCoding] = FGuid;
                                                    TBL023.Rows.Add(DrNew);
                                                }
                                                dvwRw024.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FNativeCoding, tr2[DataFieldKeys.ZSerial] + "");
                                                foreach (DataRow tr4 in dvwRw024.ToTable().Rows)
                                                {
                                                    DataRow DrNew = TBL024.NewRow();
                                                    // TBL024 rows are copied whole, and then only their
                                                    // link column is pointed at the new header.
                                                    DrNew.ItemArray = tr4.ItemArray;
                                                    DrNew[DataFieldKeys.FNativeCoding] = FGuid;
                                                    TBL024.Rows.Add(DrNew);
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            // Case 3 groups by name, signer and description only. The date isn't
                            // part of the grouping, and each new header is dated today.
                            case 3:
                                dvw = new DataView(UnIdedTBL);
                                dvw.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FNativeCoding, tow.Value2);
                                using (DataTable TBLSel1th = dvw.ToTable())
                                {
                                    dvw = new DataView(TBLSel1th);
                                    DataTable RelatedDistinctCols = SelectValues(TBLSel1th,
                                                            TBLSel1th.Columns[DataFieldKeys.FNativeCoding], TBLSel1th.Columns[DataFieldKeys.TFItemName],
                                                            TBLSel1th.Columns[DataFieldKeys.SignerCode], TBLSel1th.Columns[DataFieldKeys.TFDescription]);
                                    string UnIdCode = SpFun.GetString("SELECT cycID FROM TBL001 WHERE code='" + EscapeSqlText(tow.Value2) + "'");
                                    foreach (DataRow tr1 in RelatedDistinctCols.Rows)
                                    {
                                        DataRow dr = TBL.NewRow();
                                        string FGuid = Guid.NewGuid().ToString();
                                        dr[DataFieldKeys.ZSerial] = FGuid;
                                        dr[DataFieldKeys.FNativeCoding] = tr1[DataFieldKeys.FNativeCoding].ToString();
                                        dr[DataFieldKeys.TFItemName] = tr1[DataFieldKeys.TFItemName].ToString();
                                        dr[DataFieldKeys.SignerCode] = tr1[DataFieldKeys.SignerCode].ToString();
                                        dr[DataFieldKeys.TFDescription] = tr1[DataFieldKeys.TFDescription].ToString();
                                        dr[DataFieldKeys.UnidentifiedCode] = UnIdCode;
                                        dr[DataFieldKeys.Date] = DateTime.Now.Date;
                                        TBL.Rows.Add(dr);
                                        // This loop covers every row of TBLSel1th, not only the
                                        // rows of the current group. So each new header receives
                                        // copies of the TBL023 and TBL024 rows of all rows
                                        // selected for Value2.
                                        foreach (DataRow tr2 in TBLSel1th.Rows)
                                        {
                                            dvwRw023.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FNativeCoding, tr2[DataFieldKeys.ZSerial] + "");
                                            foreach (DataRow tr3 in dvwRw023.ToTable().Rows)
                                            {
                                                DataRow DrNew = TBL023.NewRow();
                                                for (int i = 0; i < TBL023.Columns.Count; i++)
                                                {
                                                    switch (TBL023.Columns[i].ColumnName)
                                                    {
                                                        case DataFieldKeys.FNativeCoding:
                                                            // Here the link column is set inside the copy loop
                                                            // instead of afterwards, and TFItemName is again
                                                            // left unset.
                                                            DrNew[i] = FGuid;
                                                            break;
                                                        case DataFieldKeys.TFItemName:
                                                            break;
                                                        default:
                                                            DrNew[i] = tr3[i];
                                                            break;
                                                    }
                                                }
                                                TBL023.Rows.Add(DrNew);
                                            }
                                            dvwRw024.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FNativeCoding, tr2[DataFieldKeys.ZSerial] + "");
                                            foreach (DataRow tr3 in dvwRw024.ToTable().Rows)
                                            {
                                                DataRow DrNew = TBL024.NewRow();
                                                for (int i = 0; i < TBL024.Columns.Count; i++)
                                                {
                                                    switch (TBL024.Columns[i].ColumnName)
                                                    {
                                                        case DataFieldKeys.FNativeCoding:
                                                            DrNew[i] = FGuid;
                                                            break;
                                                        default:
                                                            DrNew[i] = tr3[i];
                                                            break;
                                                    }
                                                }
                                                TBL024.Rows.Add(DrNew);
                                            }
                                        }
                                    }
                                }
                                break;

                        }
                        // New entries are numbered after the count of TBL001 rows with this
                        // ActiveCode. For example, 4 existing rows give new numbers 5, 6, 7 and so
                        // on. The numbers are set on TBL rows before TBL is copied into TBL022.
                        int CurNum = (int)SpFun.GetNumber("SELECT count(*) FROM TBL001 WHERE ActiveCode = '" + EscapeSqlText(tow.Value2) + "'", DataAccessingType.NumberScallar);
                        CurNum = CurNum + 1;
                        for (int i = 0; i < TBL.Rows.Count; i++)
                        {
                            TBL.Rows[i][DataFieldKeys.UnNatActvCode] = CurNum;
                            CurNum++;
                        }
                        // These steps run for every entry, including a Number that matches no
                        // case, and use TBL as the switch last left it. The accumulated rows are
                        // then copied into TBL022, after which FNativeCoding and MainCode are
                        // rewritten through ReplaceValue.
                        CopyRows(TBL, ref TBL022);
                        ReplaceValue(ref TBL022, DataFieldKeys.FNativeCoding, tow.Value2, tow.Value1);
                        ReplaceValue(ref TBL022, DataFieldKeys.MainCode, null, null);
                    }
                }
                // TBL022 here is the form field. When no unidentified rows were found, this call
                // didn't reassign it.
                dvw = new DataView(TBL022);
                if (TBL022.Columns.IndexOf(DataFieldKeys.NativeCodingForImport) > -1)
                    foreach (DataRow dr in dvw.ToTable(true, DataFieldKeys.NativeCodingForImport).Rows)
                    {
                        string x = SpFun.CString(dr[DataFieldKeys.NativeCodingForImport]);
                        // Only distinct NativeCodingForImport values longer than ten characters
                        // are checked. When such a value has no TBL001 row with that code, it is
                        // passed to ReplaceValue together with null.
                        if (x.Length > 10)
                        {
                            if (SpFun.GetNumber("SELECT count(*) FROM TBL001 WHERE code = '" + EscapeSqlText(x) + "'", DataAccessingType.NumberScallarWithoutTransaction) < 1)
                                ReplaceValue(ref TBL022, DataFieldKeys.NativeCodingForImport, null, x);
                        }
                    }
                // The table names are set only when unidentified rows produced the staging tables.
                // Note that the name is set on TBL, not on the TBL022 field.
                if (TBL023 != null)
                {
                    TBL.TableName = DataTableKeys.TBL022;
                    TBL023.TableName = DataTableKeys.TBL023;
                    TBL024.TableName = DataTableKeys.TBL024;
                }

                // Each distinct, non-empty DynamicBillCode in the staged TBL023 is checked against
                // two things: the FOrderCoding of staged TBL022 rows and the codes in TBL001.
                if (TBL023 != null && TBL023.Columns.IndexOf(DataFieldKeys.DynamicBillCode) > -1)
                {
                    DataView tdv23 = new DataView(TBL023),
                        tdv = new DataView(TBL022);
                    foreach (DataRow dr in tdv23.ToTable(true, DataFieldKeys.DynamicBillCode).Rows)
                    {
                        if (!SpFun.NoText(dr[DataFieldKeys.DynamicBillCode]))
                        {
                            tdv.RowFilter = EnCoding.GetTextFilter(DataFieldKeys.FOrderCoding, SpFun.CString(dr[DataFieldKeys.DynamicBillCode]));
                            if (tdv.ToTable().Rows.Count < 1)
                            {
                                // The database is queried only when no staged header carries the
                                // code. A code found in neither place is passed to ReplaceValue
                                // together with null.
                                if (SpFun.GetNumber("SELECT COUNT(*) FROM TBL001 WHERE code='" + EscapeSqlText(SpFun.CString(dr[DataFieldKeys.DynamicBillCode])) + "'",
                                    DataAccessingType.NumberScallar) < 1)
                                    ReplaceValue(ref TBL023, DataFieldKeys.DynamicBillCode, null, SpFun.CString(dr[DataFieldKeys.DynamicBillCode]));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the staging TBL025 table and ties TBL022 to it. It reads the TBL022 field that
        /// SetTBL022 fills, so it must run after that method.
        /// </summary>
        private void SetTBL025()
        {
            IntAndInt ImportTypes = GetImportType(25);
            // Import type 0 builds TBL025 with AddValues from TBL022 and the source rows, keyed by
            // NativeCodingForImport and ZSerial. Type 1 copies every source row as it is. Any
            // other key leaves the TBL025 field as it was.
            switch (ImportTypes.IntKey)
            {
                case 0:
                    TBL025 = Ds.Tables[DataTableKeys.TBL025].Clone();
                    AddValues(ref TBL025, TBL022, Ds.Tables[DataTableKeys.TBL025], DataFieldKeys.NativeCodingForImport, DataFieldKeys.ZSerial);
                    break;
                case 1:
                    TBL025 = Ds.Tables[DataTableKeys.TBL025].Clone();
                    CopyRows(Ds.Tables[DataTableKeys.TBL025], ref TBL025);
                    break;
            }
            Moved.Clear();
            foreach (DataRow dr in TBL025.Rows)
            {
                // Rows without a MainCode keep their ZSerial, and no TBL022 row is touched for
                // them.
                if (SpFun.NoText(dr[DataFieldKeys.MainCode])) continue;
                // The order matters here. ReplaceValue still reads the old ZSerial, and only after
                // that is ZSerial overwritten with MainCode. Swapping the two lines would pass
                // MainCode twice.
                ReplaceValue(ref TBL022, DataFieldKeys.NativeCodingForImport, SpFun.CString(dr[DataFieldKeys.MainCode]),
                    SpFun.CString(dr[DataFieldKeys.ZSerial]));
                dr[DataFieldKeys.ZSerial] = dr[DataFieldKeys.MainCode];
            }
            // The name is set after the rows are processed, whichever import type filled the
            // table.
            TBL025.TableName = DataTableKeys.TBL025;
        }
    }
}
