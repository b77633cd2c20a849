/*
 * Rebuilds two import tables and their detail tables from the imported data set Ds, regrouping
 * parent rows under fresh GUID keys and re-pointing their detail rows to those keys. SetTBL010
 * marks TBL010 rows through the value list from GetListOfValues. For each list entry it then
 * either carries marked rows across as they are or builds new parent rows from groups of them,
 * copying the matching TBL038 detail rows under each new key. SetTBL011 regroups TBL011 with its
 * TBL012 details in a way chosen by GetImportType. It then numbers CodeId and can filter rows by
 * whether a server TBL010 row refers to them. Both methods store their results in the form's
 * TBL010, TBL038, TBL011 and TBL012 fields and give the tables the source names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmImportData : XtrForm
    {
        /// <summary>
        /// Produces TBL010 and TBL038 from Ds. Apart from clearing Moved, it does nothing when the
        /// value list is empty. It returns early, leaving TBL010 as an empty schema clone, when the
        /// source TBL010 has no rows.
        /// </summary>
        void SetTBL010()
        {
            Moved.Clear();
            // Each item carries two ids and a Number, and Number selects the grouping mode (1, 2
            // or 3) below. Items with Number 0 or less are not passed to UpdateValue and match no
            // case, yet the steps after the switch still run for them.
            TowStringsAndIntCollection List = GetListOfValues(10, 1);
            DataTable TmpBl = null;
            if (List.Items.Count > 0)
            {
                // TBL010 and TmpBl start as empty clones of the source schema, so the rows added
                // later fit their columns.
                TBL010 = Ds.Tables["TBL010"].Clone();
                TmpBl = TBL010.Clone();
                // Copy takes the data too, so UpdateValue can change IsActualy on this table
                // without touching Ds.
                DataTable TBL = Ds.Tables["TBL010"].Copy();
                if (TBL == null || TBL.Rows.Count == 0) return;
                DataView Dv = new DataView(TBL);
                foreach (TowStringsAndInt T in List.Items)
                {
                    if (T.Number > 0)
                        UpdateValue(TBL, "IsActualy", "CountryId", T.Value1, T.Value2);
                }
                // Only rows whose IsActualy is 'true' after UpdateValue go into TmpDt, and every
                // mode below reads from this filtered table.
                Dv.RowFilter = "IsActualy='true'";
                DataTable TmpDt = Dv.ToTable();
                int N = TmpDt.Rows.Count;
                // When no row is marked, TBL038 is not rebuilt and the per-item loop does not run.
                if (N > 0)
                {
                    // TBL038 starts empty with the detail schema, and G is its column count for
                    // the column-by-column copies.
                    TBL038 = Ds.Tables["TBL038"].Clone();
                    int G = TBL038.Columns.Count;
                    // DB views the original detail rows in Ds, and its RowFilter is reset for each
                    // parent looked up.
                    DataView DB = new DataView(Ds.Tables["TBL038"]);
                    foreach (TowStringsAndInt T in List.Items)
                    {
                        switch (T.Number)
                        {
                            // Mode 1 takes the marked rows of country Value1 as they are. It
                            // copies each row's detail rows, the ones whose CountryId equals its
                            // ThisID, into TBL038.
                            case 1:
                                Dv = new DataView(TmpDt);
                                Dv.RowFilter = "CountryId=" + T.Value1 + "";
                                TmpBl = Dv.ToTable();
                                for (int I = 0; I < TmpBl.Rows.Count; I++)
                                {
                                    // IsActualy is overwritten with the row's own CountryId, which
                                    // replaces the 'true' marker.
                                    TmpBl.Rows[I]["IsActualy"] = TmpBl.Rows[I]["CountryId"];
                                    DB.RowFilter = "CountryId=" + TmpBl.Rows[I]["ThisID"] + "";
                                    CopyRows(DB.ToTable(), ref TBL038);
                                }
                                break;
                            // Mode 2 builds one new parent per row that SelectValues returns over
                            // CountryId, FirstName, TypeID, Quantity and BirthYear for country
                            // Value2.
                            case 2:
                                for (int I = 0; I < N; I++)
                                {
                                    DateTime D = Convert.ToDateTime(TmpDt.Rows[I]["BirthDate"]);
                                    // Encodes the date as the day of year followed by the year, so
                                    // 1 Feb 2020 gives "32" + "2020" = "322020". Rows of every
                                    // country in TmpDt are encoded.
                                    TmpDt.Rows[I]["BirthYear"] = D.DayOfYear.ToString() + D.Year.ToString();
                                }
                                Dv = new DataView(TmpDt);
                                Dv.RowFilter = "CountryId=" + T.Value2 + "";
                                using (DataTable H1 = Dv.ToTable())
                                {
                                    Dv = new DataView(H1);
                                    DataTable DTC = SelectValues(H1, H1.Columns["CountryId"], H1.Columns["FirstName"], H1.Columns["TypeID"], H1.Columns["Quantity"], H1.Columns["BirthYear"]);
                                    string LocID = SpFun.GetString("SELECT CASE WHEN LocationId IS NULL THEN '' ELSE LocationId END FROM TBL009 WHERE ThisID=" + T.Value2 + "", DataAccessingType.Server);
                                    foreach (DataRow R in DTC.Rows)
                                    {
                                        string TXT = R["BirthYear"].ToString();
                                        // A key of four or fewer characters holds no day number
                                        // before the year, so such rows get no new parent.
                                        if (TXT.Length > 4)
                                        {
                                            DataRow NR = TmpBl.NewRow();
                                            string TmpID = Guid.NewGuid().ToString();
                                            NR["ThisID"] = TmpID;
                                            NR["CountryId"] = R["CountryId"];
                                            NR["TypeID"] = R["TypeID"];
                                            NR["Quantity"] = R["Quantity"].ToString();
                                            NR["FirstName"] = R["FirstName"];
                                            // Decodes the key: the last four characters are the
                                            // year and the rest is the day of year. For example,
                                            // "322020" becomes 1 Jan 2020 plus 31 days, which is 1
                                            // Feb 2020.
                                            DateTime Y = new DateTime((int)EnCoding.Val(TXT.Substring((TXT.Length - 4))), 1, 1);
                                            NR["BirthDate"] = Y.AddDays(((int)EnCoding.Val(TXT.Substring(0, (TXT.Length - 4))) - 1));
                                            TmpBl.Rows.Add(NR);
                                            // Finds the original rows in this group so their
                                            // details can be moved under the new key.
                                            Dv.RowFilter = "TypeID='" + SpFun.CString(R["TypeID"]) + "' AND Quantity='" + SpFun.CString(R["Quantity"]) + "' And BirthYear=" + SpFun.CInt(R["BirthYear"]);
                                            using (DataTable DTP = Dv.ToTable())
                                            {
                                                foreach (DataRow RM in DTP.Rows)
                                                {
                                                    // Detail rows belong to a parent when their
                                                    // CountryId equals the parent's ThisID.
                                                    DB.RowFilter = "CountryId=" + RM["ThisID"] + "";
                                                    foreach (DataRow RP in DB.ToTable().Rows)
                                                    {
                                                        DataRow DR = TBL038.NewRow();
                                                        for (int I = 0; I < G; I++)
                                                        {
                                                            string ColumnName = TBL038.Columns[I].ColumnName;
                                                            switch (ColumnName)
                                                            {
                                                                // LocationID is not copied, so it keeps the column
                                                                // default in the new detail row.
                                                                case "LocationID":
                                                                    break;
                                                                default:
                                                                    DR[I] = RP[I];
                                                                    break;
                                                            }
                                                        }
                                                        // Re-points the copied detail row to the new parent,
                                                        // overwriting the CountryId copied by the loop
                                                        // above.
                                                        DR["CountryId"] = TmpID;
                                                        TBL038.Rows.Add(DR);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            // Mode 3 groups the rows of country Value2 by CountryId, TypeID and
                            // Quantity only, and dates each new parent today.
                            case 3:
                                Dv = new DataView(TmpDt);
                                Dv.RowFilter = "CountryId=" + T.Value2 + "";
                                using (DataTable H = Dv.ToTable())
                                {
                                    Dv = new DataView(H);
                                    DataTable DTC = SelectValues(H, H.Columns["CountryId"], H.Columns["TypeID"], H.Columns["Quantity"]);
                                    string LocID = SpFun.GetString("SELECT CASE WHEN LocationId IS NULL THEN '' ELSE LocationId END FROM TBL009 WHERE ThisID=" + T.Value2 + "", DataAccessingType.Server);
                                    foreach (DataRow R in DTC.Rows)
                                    {
                                        DataRow NR = TmpBl.NewRow();
                                        string TmpID = Guid.NewGuid().ToString();
                                        NR["ThisID"] = TmpID;
                                        NR["CountryId"] = R["CountryId"].ToString();
                                        NR["TypeID"] = R["TypeID"].ToString();
                                        NR["Quantity"] = R["Quantity"].ToString();
                                        // FirstName receives the LocationId from the server's
                                        // TBL009 row for Value2, or an empty string when that
                                        // value is NULL.
                                        NR["FirstName"] = LocID;
                                        NR["BirthDate"] = DateTime.Now.Date;
                                        TmpBl.Rows.Add(NR);
                                        // This loop runs over every row of H, not only the rows
                                        // matching this group's TypeID and Quantity. Each new
                                        // parent therefore receives copies of the details of all
                                        // rows in H.
                                        foreach (DataRow RM in H.Rows)
                                        {
                                            DB.RowFilter = "CountryId=" + RM["ThisID"] + "";
                                            foreach (DataRow RP in DB.ToTable().Rows)
                                            {
                                                DataRow DR = TBL038.NewRow();
                                                for (int I = 0; I < G; I++)
                                                {
                                                    string ColumnName = TBL038.Columns[I].ColumnName;
                                                    switch (ColumnName)
                                                    {
                                                        // Unlike mode 2, this mode sets CountryId inside the
                                                        // copy loop.
                                                        case "CountryId":
                                                            DR[I] = TmpID;
                                                            break;
                                                        case "LocationID":
                                                            break;
                                                        default:
                                                            DR[I] = RP[I];
                                                            break;
                                                    }
                                                }
                                                TBL038.Rows.Add(DR);
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                        // TmpBl's rows are passed to CopyRows before CodeId is numbered below.
                        // Only mode 1 replaces TmpBl, so after modes 2 and 3 it still holds rows
                        // from earlier items.
                        CopyRows(TmpBl, ref TBL010);
                        // Codes continue from the LastCode in the local TBL000 row whose UserName
                        // equals Value2, with 0 used when that value is NULL.
                        int LastCode = (int)SpFun.GetNumber("SELECT CASE WHEN LastCode IS NULL THEN 0 ELSE LastCode END FROM TBL000 WHERE UserName=" + T.Value2 + "", DataAccessingType.Local);
                        LastCode++;
                        // Numbers the TmpBl rows one after another, so a stored LastCode of 7 and
                        // three rows give 8, 9 and 10. The new counter is not written back to
                        // TBL000.
                        for (int I = 0; I < TmpBl.Rows.Count; I++)
                        {
                            TmpBl.Rows[I]["CodeId"] = LastCode;
                            LastCode++;
                        }
                        // Runs once per list item on TBL010's CountryId column, passing Value2 and
                        // then Value1.
                        ReplaceValue(ref TBL010, "CountryId", T.Value2, T.Value1);
                    }
                }
                // TmpBl, not the TBL010 field, is the table named "TBL010" here.
                TmpBl.TableName = "TBL010";
                TBL038.TableName = "TBL038";
            }
        }
        /// <summary>
        /// Produces TBL011 and TBL012 from Ds, numbers CodeId and links each TBL011 row to a server
        /// TBL010 row where one refers to it.
        /// </summary>
        void SetTBL011()
        {
            // Numbering starts one past the LastCode recorded for TBL011 in the local TBL000.
            int LS = (int)SpFun.GetNumber("SELECT LastCode FROM TBL000 WHERE TableName='TBL011'", DataAccessingType.Local);
            LS++;
            DataTable TmpBl = null;
            int N_T = 0;
            // Both tables must be present in Ds; otherwise the fields keep their previous
            // contents.
            if (Ds.Tables.IndexOf("TBL011") >= 0 && Ds.Tables.IndexOf("TBL012") >= 0)
            {
                bool FndYN = false, ReCreateData = false;
                // IntKey chooses the grouping, and IntKey and IntValue together control the
                // filtering at the end. A key that matches no case, such as 0, leaves TBL011 and
                // TBL012 as they were before.
                IntAndInt Types = GetImportType(11);
                switch (Types.IntKey)
                {
                    case 2:
                        // TmpBl refers to the Ds table itself, so the BirthYear values written
                        // next change the data set.
                        TmpBl = Ds.Tables["TBL011"];
                        N_T = TmpBl.Rows.Count;
                        for (int I = 0; I < N_T; I++)
                        {
                            DateTime Z = Convert.ToDateTime(TmpBl.Rows[I]["ExamDate"]);
                            // Uses the same day-of-year-then-year key as SetTBL010, here built
                            // from ExamDate.
                            TmpBl.Rows[I]["BirthYear"] = Z.DayOfYear.ToString() + Z.Year.ToString();
                        }
                        DataTable DTC = SelectValues(TmpBl, TmpBl.Columns["CountryId"], TmpBl.Columns["BirthYear"], TmpBl.Columns["TypeID"], TmpBl.Columns["Quantity"]);
                        DataView Dv = new DataView(TmpBl);
                        TBL011 = Ds.Tables["TBL011"].Clone();
                        TBL012 = Ds.Tables["TBL012"].Clone();
                        DataView Dv2 = new DataView(Ds.Tables["TBL012"]);
                        for (int I = 0; I < DTC.Rows.Count; I++)
                        {
                            DataRow R = TBL011.NewRow();
                            string ID = Guid.NewGuid().ToString();
                            R["ThisID"] = ID;
                            string txt = SpFun.CString(TmpBl.Rows[I]["BirthYear"]);
                            DateTime Y = new DateTime((int)EnCoding.Val(txt.Substring((txt.Length - 4))), 1, 1);
                            R["ExamDate"] = Y.AddDays(((int)EnCoding.Val(txt.Substring(0, (txt.Length - 4))) - 1));
                            // The filter values come from the BirthYear, Quantity and TypeID
                            // columns of TmpBl row I, as written here.
                            Dv.RowFilter = "CountryId=" + SpFun.CString(TmpBl.Rows[I]["BirthYear"]) + " And BirthYear='" + SpFun.CInt(TmpBl.Rows[I]["BirthYear"]).ToString() + "' AND TypeID=" + SpFun.CNumber(TmpBl.Rows[I]["Quantity"]).ToString() + " And LocationID=" + SpFun.CString(TmpBl.Rows[I]["TypeID"]) + "";
                            R["TypeID"] = DTC.Rows[I]["TypeID"];
                            R["Quantity"] = DTC.Rows[I]["Quantity"];
                            foreach (DataRow SN in Dv.ToTable().Rows)
                            {
                                Dv2.RowFilter = "CountryId=" + SN["ThisID"] + "";
                                foreach (DataRow RB in Dv2.ToTable().Rows)
                                {
                                    DataRow RV = TBL012.NewRow();
                                    // ItemArray copies every column value, and then CountryId is
                                    // pointed at the new parent.
                                    RV.ItemArray = RB.ItemArray;
                                    RV["CountryId"] = ID;
                                    TBL012.Rows.Add(RV);
                                }
                            }
                            // The parent row is added only after its details have been collected.
                            TBL011.Rows.Add(R);
                        }
                        break;
                    // Works like mode 2 but decodes no date; each new row's ExamDate is today.
                    case 3:
                        TmpBl = Ds.Tables["TBL011"];
                        N_T = TmpBl.Rows.Count;
                        DataTable DTP = SelectValues(TmpBl, TmpBl.Columns["CountryId"], TmpBl.Columns["BirthYear"], TmpBl.Columns["TypeID"], TmpBl.Columns["Quantity"]);
                        Dv = new DataView(TmpBl);
                        TBL011 = Ds.Tables["TBL011"].Clone();
                        TBL012 = Ds.Tables["TBL012"].Clone();
                        Dv2 = new DataView(Ds.Tables["TBL012"]);
                        for (int I = 0; I < DTP.Rows.Count; I++)
                        {
                            DataRow R = TBL011.NewRow();
                            string ID = Guid.NewGuid().ToString();
                            R["ThisID"] = ID;
                            R["ExamDate"] = DateTime.Now.Date;
                            Dv.RowFilter = "CountryId='" + SpFun.CInt(TmpBl.Rows[I]["BirthYear"]).ToString() + "' AND TypeID=" + SpFun.CNumber(TmpBl.Rows[I]["Quantity"]).ToString() + " And LocationID=" + SpFun.CString(TmpBl.Rows[I]["TypeID"]) + "";
                            R["TypeID"] = DTP.Rows[I]["TypeID"];
                            R["Quantity"] = DTP.Rows[I]["Quantity"];
                            foreach (DataRow RM in Dv.ToTable().Rows)
                            {
                                Dv2.RowFilter = "CountryId=" + RM["ThisID"] + "";
                                foreach (DataRow RB in Dv2.ToTable().Rows)
                                {
                                    DataRow RV = TBL012.NewRow();
                                    RV.ItemArray = RB.ItemArray;
                                    RV["CountryId"] = ID;
                                    TBL012.Rows.Add(RV);
                                }
                            }
                            TBL011.Rows.Add(R);
                        }
                        break;
                    // Mode 1 keeps full copies of both tables without regrouping.
                    case 1:
                        TBL011 = Ds.Tables["TBL011"].Copy();
                        TBL012 = Ds.Tables["TBL012"].Copy();
                        break;
                }

                // TBL011 is null only when no mode filled it and the field had no earlier value.
                if (TBL011 != null)
                {
                    // Loads ThisID and CountryId from the server's TBL010 to find which TBL011
                    // rows already have a server row referring to them.
                    DataView DV = new DataView(SpFun.GetTable("SELECT ThisID, CountryId FROM TBL010", DataAccessingType.Server));
                    for (int I = 0; I < TBL011.Rows.Count; I++)
                    {
                        // A stored LastCode of 40 gives codes 41, 42 and so on. As in SetTBL010,
                        // the counter is not written back.
                        TBL011.Rows[I]["CodeId"] = LS;
                        LS++;
                        // A row counts as linked when a server TBL010 row has a CountryId equal to
                        // its ThisID. The first such row's ThisID goes into IsActualy.
                        DV.RowFilter = "CountryId=" + TBL011.Rows[I]["ThisID"].ToString() + "";
                        if (DV.ToTable().Rows.Count > 0)
                        {
                            FndYN = true;
                            TBL011.Rows[I]["IsActualy"] = DV.ToTable().Rows[0]["ThisID"];
                        }
                        else ReCreateData = true;
                    }
                    // Filtering runs only when both parts returned by GetImportType are zero or
                    // more.
                    if (Types.IntKey > -1 && Types.IntValue > -1)
                    {
                        // IntKey 0 keeps rows whose IsActualy is 'true'. It drops rows where
                        // IsActualy is NULL, together with their TBL012 details.
                        if (Types.IntKey == 0)
                        {
                            using (DataView PP = new DataView(TBL011))
                            {
                                PP.RowFilter = "IsActualy IS NULL";
                                DataTable DT = PP.ToTable();
                                PP.RowFilter = "IsActualy='true'";
                                TBL011 = PP.ToTable();
                                for (int J = 0; J < DT.Rows.Count; J++)
                                {
                                    using (DataView Dv = new DataView(TBL012))
                                    {
                                        // Each pass rebuilds TBL012 without the details of one
                                        // dropped row.
                                        Dv.RowFilter = "CountryId<>" + DT.Rows[J]["ThisID"].ToString() + "";
                                        TBL012 = Dv.ToTable();
                                    }
                                }
                            }
                        }
                        // IntValue 0 does the reverse: it keeps rows with a NULL IsActualy and
                        // drops the 'true' rows with their details. When IntKey is also 0, this
                        // runs on the already filtered TBL011.
                        if (Types.IntValue == 0)
                        {
                            using (DataView PP = new DataView(TBL011))
                            {
                                PP.RowFilter = "IsActualy='true'";
                                DataTable DT = PP.ToTable();
                                PP.RowFilter = "IsActualy IS NULL";
                                TBL011 = PP.ToTable();
                                for (int J = 0; J < DT.Rows.Count; J++)
                                {
                                    using (DataView Dv = new DataView(TBL012))
                                    {
                                        Dv.RowFilter = "CountryId<>" + DT.Rows[J]["ThisID"].ToString() + "";
                                        TBL012 = Dv.ToTable();
                                    }
                                }
                            }
                        }
                    }
                }
                // The name is set only when the table exists.
                if (TBL012 != null) TBL012.TableName = "TBL012";
                if (TBL011 != null) TBL011.TableName = "TBL011";
            }
        }
    }
}
