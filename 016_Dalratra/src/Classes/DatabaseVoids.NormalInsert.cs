/*
 * Writes the rows of a DataTable to the database, one statement per row. NormalInsert either
 * builds an INSERT column list and value list, first deleting the rows that the switch on Dx ties
 * to the row, or builds an UPDATE keyed by the row's ID. After each row it can clear a child table
 * and re-insert that row's children from a DataSet table, by calling itself once more with
 * ChckData false. TreeDataInsert inserts a table and then descends through parent links in a
 * master table, using a shared list of CardGuideField values so that no row is visited twice.
 * ReplaceValue rewrites cell values in memory and touches no database.
 */
using System.Data;
using StaticClasses;
using System;
using System.Collections.Generic;

namespace Dalratra.Classes
{
    public static partial class DatabaseVoids
    {

        private static void TreeDataInsert(int TIX, int Dx, DataTable Dt, DataTable MDt, String MainFld, ref List<String> Gds)
        {
            // TIX counts the depth of the recursion. A start at 0 allows 26 levels (0 to 25), and
            // the call at depth 26 returns without inserting anything.
            if (TIX > 25) return;

            // One view over MDt is reused for every child. ToTable copies the filtered rows, so
            // when a later iteration changes RowFilter, a table already passed down does not
            // change.
            DataView D = new DataView(MDt);

            // Each level inserts all of its own rows before it descends. Ds is null here, but
            // SlvTBL is 0, so NormalInsert never reads Ds.
            NormalInsert(null, Dx, Dt, 0, "", "", "", "", 0, "", 0, "", true);

            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                // Gds is passed by ref, so every level shares one list. A value that has already
                // been seen is skipped, which stops repeats and cycles.
                if (Gds.IndexOf(Dt.Rows[i][CardGuideField].ToString()) < 0)
                {
                    D.RowFilter = MainFld + " LIKE '" + Dt.Rows[i]["ID"].ToString() + "'";
                    // The value is recorded before the recursive call, so a child row that links
                    // back to this row is cut off.
                    Gds.Add(Dt.Rows[i][CardGuideField].ToString());
                    TreeDataInsert(TIX + 1, Dx, D.ToTable(), MDt, MainFld, ref Gds);
                }
            }
        }

        public static void NormalInsert(DataSet Ds, Int32 Dx, DataTable TBL, Int32 NewIDFun, String Prmtr, String IDFld, String ExpFld, String DnDate, Int32 SlvTBL, String SvlMnFld, Int32 SlvTBL2, String SvlMnFld2, Boolean ChckData)
        {
            // The child table name takes SlvTBL padded to three digits, for example 24 gives
            // "Xtra.DataSet1.Ds024". The name is built before SlvTBL may be reset to 0.
            String TBLNextName = "Xtra.DataSet1.Ds" + SlvTBL.ToString("000");
            // When the child table is not in Ds, SlvTBL becomes 0, which turns off the child
            // delete and re-insert for every row. The && stops Ds from being read when SlvTBL is
            // already 0.
            if (SlvTBL > 0 && Ds.Tables.IndexOf(TBLNextName) < 0) SlvTBL = 0;

            Boolean ToShow = TBL.Columns.IndexOf("ToShow") > -1;

            String Ln1 = "";
            String Ln2 = "";
            String UpdateStatement = "";
            Int32 RwsCnt = TBL.Rows.Count;
            Int32 ClsCnt = TBL.Columns.Count;
            // SlvIDFld1 names the column of the current row whose value links to child rows. Only
            // the insert branch resets it, so after an update row it still holds what an earlier
            // insert row set.
            String SlvIDFld1 = "";
            for (int i = 0; i < RwsCnt; i++)
            {
                // A row takes the insert branch when ChckData is false, when there is no ToShow
                // column, or when both ToShow and UserName have no text. Every other row is
                // updated in place.
                if (!ChckData || (!ToShow || (SpFun.NoText(TBL.Rows[i]["ToShow"]) && SpFun.NoText(TBL.Rows[i]["UserName"]))))
                {
                    Ln1 = "";
                    Ln2 = "";
                    for (int j = 0; j < ClsCnt; j++)
                    {
                        // These bookkeeping columns are never written on insert.
                        switch (TBL.Columns[j].ColumnName)
                        {
                            case "ID":
                            case "tblDictionaryId":
                            case "MotherId":
                            case "UserName":
                            case "ToShow":
                                continue;
                            default:
                                // Ordinary columns are written only when SpFun.NoText does not
                                // flag the cell, so empty cells are left out of both lists
                                // together.
                                if (TBL.Columns[j].ColumnName != IDFld)
                                {
                                    if (!SpFun.NoText(TBL.Rows[i][j]))
                                    {
                                        if (Ln1.Length > 0) Ln1 += ",";
                                        if (Ln2.Length > 0) Ln2 += ",";
                                        Ln1 += TBL.Columns[j].ColumnName;
                                        // The literal depends on the column's .NET type. UInt32
                                        // values go in bare, DateTime values go through
                                        // SpFun.GetDateValue, and String or any other type becomes
                                        // an N'...' literal with each quote doubled, so O'Neil
                                        // becomes N'O''Neil'.
                                        switch (TBL.Columns[j].DataType.Name)
                                        {
                                            case "UInt32":
                                                Ln2 += SpFun.CInt(TBL.Rows[i][j]).ToString();
                                                break;
                                            case "String":
                                                Ln2 += "N'" + SpFun.CString(TBL.Rows[i][j]).Replace("'", "''") + "'";
                                                break;
                                            case "DateTime":
                                                Ln2 += SpFun.GetDateValue(SpFun.CDate(TBL.Rows[i][j]));
                                                break;
                                            case "Byte[]":
                                                if (SpFun.NoText(TBL.Rows[i][j]))
                                                {
                                                    Ln2 += "" + "";
                                                }
                                                else
                                                {
                                                    Byte[] BY = (Byte[])TBL.Rows[i][j];
                                                    System.Text.StringBuilder SB = new System.Text.StringBuilder();
                                                    // Each byte becomes two lowercase hex digits, so
                                                    // {0x0A, 0xFF} is written as 0x0aff.
                                                    for (int l = 0; l < BY.Length; l++)
                                                    {
                                                        SB.AppendFormat("{0:x2}", BY[l]);
                                                    }
                                                    Ln2 += "0x" + SB;
                                                }

                                                break;
                                            default:
                                                Ln2 += "N'" + SpFun.CString(TBL.Rows[i][j]).Replace("'", "''") + "'";
                                                break;
                                        }
                                    }
                                }
                                else
                                {
                                    // The IDFld column takes no cell value. Its value comes from a
                                    // query on TBLdictionary for category NewIDFun padded to three
                                    // digits (5 becomes "005") and name Prmtr.
                                    if (Ln1.Length > 0) Ln1 += ",";
                                    if (Ln2.Length > 0) Ln2 += ",";
                                    Ln1 += IDFld;
                                    Ln2 += "" +
                                           SpFun.GetNumber("SELECT ID + 1 FROM TBLdictionary WHERE category = " +
                                                           NewIDFun.ToString("000") + " AND NAME = N'" + SpFun.CString(Prmtr).Replace("'", "''") +
                                                           "' AND stopped = N'0'");
                                }
                                break;
                        }
                    }
                    String FldNme = "";
                    int[] RwsTyp = new int[0];
                    // Exceptions are rethrown unchanged by both branches of the catch, so any
                    // failure stops the loop for the rest of the rows.
                    try
                    {
                        RwsTyp = new int[0];
                        FldNme = "";
                        SlvIDFld1 = "";
                        // Dx chooses which tables are cleared before the insert and which column
                        // links them. For example, with Dx 22 the rows of 023 and 024 whose
                        // MotherId matches this row's ID are deleted. With Dx 12, 23 or 38 the
                        // same table is cleared by CardGuide, so the insert replaces the earlier
                        // row. Any other Dx deletes nothing.
                        switch (Dx)
                        {
                            case 10:
                                RwsTyp = new int[] { 38 };
                                FldNme = "MotherId";
                                SlvIDFld1 = "ID";
                                break;
                            case 11:
                                RwsTyp = new int[] { 12 };
                                FldNme = "MotherId";
                                SlvIDFld1 = "ID";
                                break;
                            case 22:
                                RwsTyp = new int[] { 23, 24 };
                                FldNme = "MotherId";
                                SlvIDFld1 = "ID";
                                break;
                            case 26:
                                RwsTyp = new int[] { 27 };
                                FldNme = "MotherId";
                                SlvIDFld1 = "ID";
                                break;
                            case 12:
                            case 23:
                            case 38:
                                RwsTyp = new int[] { Dx };
                                FldNme = "CardGuide";
                                SlvIDFld1 = "CardGuide";
                                break;
                        }

                        foreach (int RTyp in RwsTyp)
                        {
                            if (RTyp > 0)
                            {
                                DataFunctions.ExcuteThis("DELETE " + RTyp.ToString("000") + " WHERE " + FldNme + " LIKE '" + SpFun.CString(TBL.Rows[i][SlvIDFld1]).Replace("'", "''") + "'");
                            }
                        }

                        // An insert is issued only when at least one column produced a value.
                        if (!SpFun.NoText(Ln1)) SpFun.InsertValues(Dx, Ln1, Ln2, true);
                    }
                    catch (Exception)
                    {
                        if (TBL.Columns.IndexOf("ID") > -1)
                        {
                            throw;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                else
                {
                    // The update skips IDFld and ExpFld as well as the bookkeeping columns.
                    UpdateStatement = "";
                    for (int j = 0; j < ClsCnt; j++)
                    {
                        String ClsName = TBL.Columns[j].ColumnName;

                        switch (ClsName)
                        {
                            case "ID":
                            case "UserName":
                            case "ToShow":
                            case "MotherId":
                            case "tblDictionaryId":
                                continue;
                            default:
                                if (TBL.Columns[j].ColumnName != IDFld && TBL.Columns[j].ColumnName != ExpFld)
                                {
                                    if (!SpFun.NoText(TBL.Rows[i][j]))
                                    {
                                        if (UpdateStatement.Length > 0) UpdateStatement += ",";
                                        // The column named by DnDate always gets
                                        // SpFun.TodayValue() in place of its cell value.
                                        if (TBL.Columns[j].ColumnName == DnDate)
                                        {
                                            UpdateStatement += " " + TBL.Columns[j].ColumnName + " = " + SpFun.TodayValue();
                                        }
                                        else
                                        {
                                            switch (TBL.Columns[j].DataType.Name)
                                            {
                                                case "UInt32":
                                                    UpdateStatement += " " + TBL.Columns[j].ColumnName + " = " + SpFun.CInt(TBL.Rows[i][j]);
                                                    break;
                                                case "String":
                                                    UpdateStatement += " " + TBL.Columns[j].ColumnName + " = N'" + SpFun.CString(TBL.Rows[i][j]).Replace("'", "''") + "'";
                                                    break;
                                                case "DateTime":
                                                    UpdateStatement += " " + TBL.Columns[j].ColumnName + " = " + SpFun.GetDateValue(SpFun.CDate(TBL.Rows[i][j]));
                                                    break;
                                                default:
                                                    UpdateStatement += " " + TBL.Columns[j].ColumnName + " = N'" + SpFun.CString(TBL.Rows[i][j]).Replace("'", "''") + "'";
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }

                    // When no column has a value, no UPDATE is sent.
                    if (UpdateStatement.Length > 0)
                    {
                        try
                        {
                            DataFunctions.ExcuteThis("UPDATE " + Dx.ToString("000") + " SET " + UpdateStatement + " WHERE ID = '" + TBL.Rows[i]["ID"].ToString().Replace("'", "''") + "'");
                        }
                        catch (Exception ex)
                        {
                            // When Dx is 7, a failed update is ignored and the loop goes on. For
                            // every other Dx the exception is rethrown.
                            switch (Dx)
                            {
                                case 7:
                                    break;
                                default:
                                    throw ex;
                            }
                        }
                    }
                }

                if (String.IsNullOrEmpty(SlvIDFld1))
                {
                    // When Dx set no link column, these SlvTBL values link their children by ID.
                    switch (SlvTBL)
                    {
                        case 12:
                        case 23:
                        case 24:
                        case 28:
                        case 38:
                        case 93:
                            SlvIDFld1 = "ID";
                            break;
                    }
                }

                // Existing child rows are deleted first. Then the Ds child rows whose SvlMnFld
                // matches are inserted again. The call passes ChckData false, so every child row
                // goes through the insert branch, and SlvTBL 0, so the recursion stops after one
                // level.
                if (SlvTBL > 0 && !String.IsNullOrEmpty(SlvIDFld1))
                {
                    DataFunctions.ExcuteThis("DELETE " + SlvTBL.ToString("000") + " WHERE " + SvlMnFld + " LIKE '" + TBL.Rows[i][SlvIDFld1].ToString().Replace("'", "''") + "'");

                    DataView D = new DataView(Ds.Tables[TBLNextName]);
                    D.RowFilter = SvlMnFld + " LIKE '" + TBL.Rows[i][SlvIDFld1] + "'";
                    NormalInsert(Ds, SlvTBL, D.ToTable(), 0, "", "", "", "", 0, "", 0, "", false);
                }

                // The second child table is only cleared. Nothing is inserted into it again.
                if (SlvTBL2 > 0 && !String.IsNullOrEmpty(SlvIDFld1))
                {
                    DataFunctions.ExcuteThis("DELETE " + SlvTBL2.ToString("000") + " WHERE " + SvlMnFld2 + " LIKE '" + TBL.Rows[i][SlvIDFld1].ToString().Replace("'", "''") + "'");
                }
            }
        }

        /// <summary>
        /// Sets Fld to NewValue in every row whose Fld equals OldValue. Moved, when given, holds the cells already
        /// set in the caller's current pass: they are skipped, and each cell set here is added, so a cell moved from
        /// a to b is not moved again by a later b to c of the same pass.
        /// </summary>
        public static void ReplaceValue(ref DataTable Dt, String Fld, Object NewValue, String OldValue, HashSet<Tuple<DataRow, Int32>> Moved = null)
        {
            // The method returns early for a null or empty table. Otherwise Fld must name a column
            // of Dt.
            if (Dt == null || Dt.Rows.Count == 0) return;

            // The comparison ignores case, because both sides are lowercased. When OldValue has no
            // text, every row matches and the whole column is overwritten.
            OldValue = SpFun.CString(OldValue).ToLowerInvariant();
            Int32 ClmNo = Dt.Columns.IndexOf(Fld);

            for (int RwNo = 0; RwNo < Dt.Rows.Count; RwNo++)
            {
                // The tuples compare their items with Equals, so a cell is skipped only when it is
                // this same DataRow at this column index.
                if (Moved != null && Moved.Contains(Tuple.Create(Dt.Rows[RwNo], ClmNo))) continue;
                if (SpFun.NoText(OldValue) || SpFun.CString(Dt.Rows[RwNo][ClmNo]).ToLowerInvariant() == OldValue)
                {
                    // A null NewValue is stored as DBNull.Value, because a DataRow cell cannot
                    // hold null.
                    if (NewValue == null) Dt.Rows[RwNo][ClmNo] = DBNull.Value;
                    else Dt.Rows[RwNo][ClmNo] = NewValue;
                    if (Moved != null) Moved.Add(Tuple.Create(Dt.Rows[RwNo], ClmNo));
                }
            }
        }
    }
}
