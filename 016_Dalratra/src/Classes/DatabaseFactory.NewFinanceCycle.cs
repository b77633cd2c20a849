/*
 * Builds a new database for a fresh finance cycle out of the current one, driven by the
 * BuildNewFinanceCycle dialog held in BNfFrm. Showing the dialog wires its StartBuild event, which
 * sets the text column type and the progress range and then starts a 100 ms WinForms timer. Each
 * tick runs one numbered step of StartBuildNewFinanceCycle and then advances CurStep, until the
 * default case stops the timer and opens the new database. Steps share CurTable,
 * CurrentObjectXType, ListofObjects, ExtraRelations and AutoBuildNewTables, so order matters:
 * SetCurListObjects must load ListofObjects before RemoveNameFromList and CheckExtraObject use it,
 * and ExtraRelations is filled while columns are added and consumed in step 13.
 */
namespace Dalratra.Classes
{
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using StaticClasses;
using Dalratra.Forms.Tools;
using Dalratra.Forms.Tools.RelatedForms;

public partial class DatabaseFactory : IDisposable
{
    /// <summary>
    /// Compares the column names of CurTable on the source side with those in the destination
    /// database, named by DatabaseProperties.DatabaseName, and hands every column the destination
    /// lacks to AddColumnToTable. CurTable is placed into the query text exactly as it stands.
    /// </summary>
    private void CheckTableExtraFields()
    {
        // A zero count means there is nothing to compare, so the method returns before building
        // either list.
        if (GetNumber("SELECT Count(COLUMN_NAME) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME=N" + CurTable + @"") == 0d)
            return; // table has no column set
        var TableColumns = SpFun.GetList("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME=N" + CurTable + "");
        var DestinationColumns = GetList("SELECT COLUMN_NAME FROM " + DatabaseProperties.DatabaseName + @".INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME=N" + CurTable + "");
        foreach (var p in TableColumns)
        {
            // The source name is lowercased before the lookup, so a column counts as present only
            // if the destination list holds that lowercase form.
            if (DestinationColumns.IndexOf(p.ToLowerInvariant()) < 0)
                AddColumnToTable(p);
        }
    }

    // to add a coulmn to a table in the new created arch
    private bool AddColumnToTable(string Fld)
    {
        // AutoBuildNewTables is three-state, and the ChkAutoInsert checkbox is read only on the
        // first call that finds it NotSet. Every later call in the run reuses that cached answer,
        // even if the checkbox changes.
        if (AutoBuildNewTables == SpBoolean.NotSet)
        {
            if (BNfFrm["ChkAutoInsert"])
            {
                AutoBuildNewTables = SpBoolean.True;
            }
            else
            {
                AutoBuildNewTables = SpBoolean.False;
            }
        }
        // If SchemasInfo on the current connection already lists this field for CurTable, the
        // method reports success without running any definition or reading relations.
        if (GetNumber("SELECT Count(TableName) FROM SchemasInfo Where FldName=N" + Fld + " and TableName=N" + CurTable + "") > 0)
            return true;

        if (AutoBuildNewTables == SpBoolean.True)
        {
            // The column definition is read over the network. An empty result means no definition
            // is known, so false is returned and callers skip that column.
            string sqlQuery = SpFun.GetString(@"Select FldDefinition From SchemasInfo Where TableName=N" + CurTable + " and FldName=N" + Fld + "", DataAccessingType.OverNet);
            if (SpFun.NoText(sqlQuery))
                return false;
            ExcuteThis(sqlQuery);
            // Reads the relation rows for this table and field. Each one is queued in
            // ExtraRelations instead of being applied now, because CopyExtraRelations creates the
            // constraints only after all tables exist.
            var dr = SpFun.GetTBReader(@"Select * From " + CurTable + " where SchemaTableName=N" + CurTable + " and SchemaFldName=N" + Fld + "", DataAccessingType.OverNet);
            while (dr.Read())
            {
                if (ExtraRelations == null)
                    ExtraRelations = new List<Strings6Int3>();
                // A relation is queued only when its parent table already holds rows according to
                // a count on the current connection.
                if (GetNumber("Select Count(*) from " + dr.GetString("SchemaParentTableName") + "") > 0d)
                    ExtraRelations.Add(new Strings6Int3(dr.GetString("SchemaTableName"), dr.GetString("SchemaParentTableName"), dr.GetString("SchemaFldName"), dr.GetString("SchemaParentFldName"), dr.GetString("SchemaRelationName"), "", dr.GetInt("SchemasChildIndex"), dr.GetInt("SchemasParentIndex"), 0));
            }

            // Success depends only on the definition having run. Zero relation rows still return
            // true.
            return true;
        }
        else
        {
            return false;
        }
    }

    // to copy extra relations of the db schema
    private void CopyExtraRelations()
    {
        // ExtraRelations stays null when AddColumnToTable never reached its relation loop, so
        // there is nothing to add.
        if (ExtraRelations == null)
            return;
        foreach (Strings6Int3 relObj in ExtraRelations)
        {
            try
            {
                // The constraint is added only when the parent table's count is below one.
                if (GetNumber("Select Count(*) from " + relObj.Value2 + "") < 1d)
                {
                    // WITH NOCHECK adds the constraint without validating rows already in the
                    // child table.
                    string s = "ALTER TABLE " + relObj.Value1 + " WITH NOCHECK ADD ";
                    s += @"CONSTRAINT " + relObj.Value5 + " FOREIGN KEY(" + relObj.Value3 + @") REFERENCES " + relObj.Value2 + " (" + relObj.Value4 + ")";
                    // A positive Number1 adds ON DELETE CASCADE and a positive Number2 adds ON
                    // UPDATE CASCADE. For example, Number1=1 and Number2=0 produce only the delete
                    // cascade.
                    if (relObj.Number1 > 0)
                        s += @" ON DELETE CASCADE";
                    if (relObj.Number2 > 0)
                        s += @" ON UPDATE CASCADE";
                    // Any failure is swallowed per relation, so one bad constraint does not stop
                    // the remaining ones.
                    ExcuteThis(s);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    // to handel the tree similar copy
    private void TreeCopy(int TBL, string MainFld)
    {
        // MainFld is not used; the table is copied exactly as NormalCopy does it.
        NormalCopy(TBL);
    }
    // normal copy needs nothing particular
    private void NormalCopy(int TBL)
    {
        // Copies TBL<n> from the source into the new database in windows of ID values. Each window
        // covers IDs from Strt up to, but not including, Strt plus the batch size, and is passed
        // to CopyToTable.
        string TableName = "TBL" + TBL.ToString();
        string ColToExclude = @"";

        // to copy the data from old database into the new database
        int Strt, Ending;
        int NoOfCopyPerTime = 500;
        Strt = 0;
        Ending = 0;
        // The outer loop exists only to retry after a failed batch. The inner loop resumes from
        // the current Strt, so windows already copied are not copied again.
        while (true)
        {
            try
            {
                // Copying continues while any source row has an ID at or above Strt. With a batch
                // of 500, the windows are 0–499, then 500–999, and so on.
                while (SpFun.GetNumber("Select Count(*) From " + TableName + " Where ID>=" + Strt.ToString(), DataAccessingType.OverNet) > 0d)
                {
                    Ending = Strt + NoOfCopyPerTime; // to allready go in
                    // CatchAllErrors is turned off around CopyToTable so that a failing batch
                    // raises an exception here and triggers the batch shrinking below.
                    DatabaseVoids.CatchAllErrors = false;
                    CopyToTable(SpFun.GetTable("SELECT * FROM TBL" + TBL.ToString() + " Where ID>=" + Strt.ToString() + " and ID<" + Ending.ToString() + " " + ColToExclude + "", DataAccessingType.OverNet), TBL, "", "");
                    DatabaseVoids.CatchAllErrors = true;
                    Strt += NoOfCopyPerTime;
                }
                break;
            }
            catch (Exception exp)
            {
                // it seems to has problems in this, so these might be a reference problem in the DB
                // need to reduce this
                // to make sure it will be right
                if (NoOfCopyPerTime > 1000)
                {
                    NoOfCopyPerTime -= 1000;
                }
                else if (NoOfCopyPerTime > 100)
                {
                    NoOfCopyPerTime -= 100;
                }
                else if (NoOfCopyPerTime > 10)
                {
                    NoOfCopyPerTime -= 10;
                }
                else if (NoOfCopyPerTime > 1)
                {
                    NoOfCopyPerTime -= 1;
                }
                else
                {
                    throw exp;
                }
            }
        }
    }
    /// <summary>
    /// Copies a master table and then, for each master row, its detail rows. The detail link column
    /// MainIDFld is rewritten to the master row's 1-based position in the source read, so the third
    /// master row (i=2) gives its details the value 3.
    /// </summary>
    private void CopyTowTablesByID(int MainTBL, int SlaveTBL, string MainIDFld)
    {
        string sqlQuery = "SELECT * FROM TBL" + MainTBL.ToString() + "";
        var Mst = SpFun.GetTable(sqlQuery, DataAccessingType.OverNet);
        var Sal = SpFun.GetTable("SELECT * FROM TBL" + SlaveTBL.ToString() + "", DataAccessingType.OverNet);
        var Srt = new DataView(Sal);
        // The per-table bar counts one step per master row plus one per detail row, matching the
        // AddTGSStep calls below.
        BNfFrm.TGS.Value = 0;
        if (Mst.Rows.Count > 0)
        {
            BNfFrm.TGS.Maximum = Mst.Rows.Count + Sal.Rows.Count;
            // The adapters read the destination through DatabaseConnection. The command builders
            // supply the insert commands that Update uses for rows added to dt and dt1.
            var Apt = new SqlDataAdapter(sqlQuery, DatabaseConnection);
            var Apt1 = new SqlDataAdapter("SELECT * FROM TBL" + SlaveTBL.ToString() + "", DatabaseConnection);
            var cb = new SqlCommandBuilder(Apt);
            var cb1 = new SqlCommandBuilder(Apt1);
            var dt = new DataTable();
            var dt1 = new DataTable();
            Apt.Fill(dt);
            Apt1.Fill(dt1);
            for (int i = 0, loopTo = Mst.Rows.Count - 1; i <= loopTo; i++)
            {
                DataRow Row = dt.NewRow();
                for (int k = 0, loopTo1 = Mst.Columns.Count - 1; k <= loopTo1; k++)
                {
                    // Only columns that also exist in the destination are copied. Extra source
                    // columns are dropped silently.
                    if (dt.Columns.IndexOf(Mst.Columns[k].ColumnName) > -1)
                        Row[Mst.Columns[k].ColumnName] = Mst.Rows[i][k];
                }
                dt.Rows.Add(Row);
                AddTGSStep();
                // Filters the detail view down to rows whose MainIDFld equals the source ID of the
                // current master row.
                Srt.RowFilter = MainIDFld + "=" + SpFun.CString(Mst.Rows[i]["ID"]);
                var Proceed = Srt.ToTable();

                // The master table is saved before the matching details are added, so each master
                // row reaches the database before its detail rows.
                Apt.Update(dt);
                if (Proceed.Rows.Count > 0)
                {
                    // this is after setting the main data, to be safe
                    for (int j = 0, loopTo2 = Proceed.Rows.Count - 1; j <= loopTo2; j++)
                    {
                        DataRow Row1 = dt1.NewRow();
                        for (int k = 0, loopTo3 = Proceed.Columns.Count - 1; k <= loopTo3; k++)
                        {
                            if (dt1.Columns.IndexOf(Proceed.Columns[k].ColumnName) > -1)
                                Row1[Proceed.Columns[k].ColumnName] = Proceed.Rows[j][k];
                        }
                        // only these columns
                        Row1[MainIDFld] = i + 1;
                        dt1.Rows.Add(Row1);
                        AddTGSStep();
                    }

                    // this is after setting the main data, to be safe
                    try
                    {
                        // A failing detail save is swallowed, so the copy continues with the next
                        // master row.
                        Apt1.Update(dt1);
                    }
                    // the main table should be imported firdst
                    catch (Exception)
                    {
                    } // not able to import invalid data, data is very incomplete here
                }
            }
        }
        // The overall bar advances once per call, even when the master table is empty.
        AddBuildNewFinanceCycleStep();
    }
    // to add a step to take care of the progress bar
    private void AddTGSStep()
    {
        // Advances the per-table bar, repaints the form and pauses 10 ms, so the UI thread shows
        // progress during long loops.
        BNfFrm.TGS.Value += 1;
        BNfFrm.Refresh();
        System.Threading.Thread.Sleep(10);
    }
    private void NormalCopy(string TBL, string OrderBy)
    {
        // CurTable must be set first, because AddColumnToTable reads it when source columns are
        // missing.
        CurTable = TBL; // to save the name of the table that we are transfering data from it

        // to copy the data from old database into the new database
        var SqlStr = "SELECT * FROM " + TBL;
        // An empty OrderBy leaves the source read unordered.
        if (OrderBy.Length > 0)
            SqlStr += " Order By " + OrderBy;
        var Old = SpFun.GetTable(SqlStr, DataAccessingType.OverNet);
        BNfFrm.TGS.Value = 0;

        // the source might not have data but the structure of the data need to be transfered, so here, even if it has no data
        // the old record is copied to new one
        var dt = new DataTable();
        // The adapter and command builder are created only in the branch that uses them.
        SqlDataAdapter Apt = null;
        SqlCommandBuilder cb = null;
        if (Old.Rows.Count > 0)
        {
            BNfFrm.TGS.Maximum = Old.Rows.Count;
            // The destination is opened with the same query text, so the destination table must
            // have the same name as the source table.
            Apt = new SqlDataAdapter(SqlStr, DatabaseConnection);
            cb = new SqlCommandBuilder(Apt);
            Apt.Fill(dt);
            // this is after setting the main data, to be safe
            for (int i = 0, loopTo = Old.Rows.Count - 1; i <= loopTo; i++)
            {
                DataRow Row = dt.NewRow();
                bool Repeat = true;
                // When a source column is missing in the destination and AddColumnToTable
                // succeeds, the column is added to dt and the column loop restarts for the same
                // row, so every value lands in a known column. A column it refuses is simply
                // skipped.
                while (Repeat)
                {
                    Repeat = false;
                    for (int j = 0, loopTo1 = Old.Columns.Count - 1; j <= loopTo1; j++)
                    {
                        if (dt.Columns.IndexOf(Old.Columns[j].ColumnName) > -1)
                            Row[Old.Columns[j].ColumnName] = Old.Rows[i][j];
                        else if (AddColumnToTable(Old.Columns[j].ColumnName))
                        {
                            // New columns are typed as object in the local table, because only the
                            // definition that was run gives the database type.
                            dt.Columns.Add(Old.Columns[j].ColumnName, typeof(object));
                            Repeat = true;
                            break;
                        }
                    }
                }

                // only these columns
                dt.Rows.Add(Row);
                BNfFrm.TGS.Value += 1;
                BNfFrm.Refresh();
                System.Threading.Thread.Sleep(1);
            }

            // this is after setting the main data, to be safe
            try
            {
                // All rows go to the database in a single Update. If that fails, dt is refilled
                // from the destination and the copy goes on without an error.
                Apt.Update(dt);
            }
            catch (Exception)
            {
                Apt.Fill(dt);
            }
        }
        else if (BNfFrm["ChkAutoInsert"])
        {
            Apt = new SqlDataAdapter("SELEct * from " + TBL, DatabaseConnection);
            Apt.Fill(dt);
            for (int j = 0, loopTo2 = Old.Columns.Count - 1; j <= loopTo2; j++)
            {
                if (dt.Columns.IndexOf(Old.Columns[j].ColumnName) < 0)
                    AddColumnToTable(Old.Columns[j].ColumnName);
            }
        }
        // One overall progress step per copied table, whichever branch ran.
        AddBuildNewFinanceCycleStep();
    }

    // to build a new database according the old one (the current one)
    public void BuildNewFinanceCycle()
    {
        // to guide to device the project
        BNfFrm = new BuildNewFinanceCycle();
        // The dialog's StartBuild event is what starts the timer-driven steps; showing it alone
        // builds nothing.
        BNfFrm.StartBuild += BNfFrm_StartBuild;
        BNfFrm.ShowMeAsDialog();
    }
    private void AddBuildNewFinanceCycleStep()
    {
        // Advances the overall bar. Its Maximum is set in BNfFrm_StartBuild.
        BNfFrm.PGS.Value++;
    }
    private void BuildNewFinanceCycleData()
    {
        // Reads the stored location of the current database by name, with single quotes doubled,
        // and passes it on to BuildNewDatabaseFile.
        var Loc = SpFun.GetString("SELECT Top 1 " + SpCn.Loc + " FROM " + DatabasePath.TblDatabase + " WHERE " + SpCn.DatabaseName + "=N'" + DatabaseProperties.DatabaseName.Replace("'", "''") + "';", DataAccessingType.OverNet);
        // The literal text "Default path" in TxLoc stands for the default location, so an empty
        // path is passed in its place.
        if (BNfFrm.TxLoc.Text != "Default path") // to detect usage of default loc
        {
            BuildNewDatabaseFile(BNfFrm.CmbDBName.ValueText, BNfFrm.TxLoc.Text, Loc);
        }
        else
        {
            BuildNewDatabaseFile(BNfFrm.CmbDBName.ValueText, "", Loc);
        }
    }

    // to remove a name from thhe list of the extra objects
    private void RemoveNameFromList(int Ojx)
    {
        // Builds an object name from a prefix chosen by CurrentObjectXType and the given number,
        // so Table with 5 gives "TBL5". Function and TableFunction share the "fn" prefix, and any
        // other type leaves only the number.
        string Oj = "";
        switch (CurrentObjectXType)
        {
            case SQLxType.Table
           :
                {
                    Oj = "TBL";
                    break;
                }

            case SQLxType.View
           :
                {
                    Oj = "vi";
                    break;
                }

            case SQLxType.Procedure
           :
                {
                    Oj = "SP";
                    break;
                }

            case SQLxType.Function
           :
            case SQLxType.TableFunction
           :
                {
                    Oj = "fn";
                    break;
                }
        }
        Oj += Ojx.ToString();
        RemoveNameFromList(Oj);
    }
    private void RemoveNameFromList(string Oj)
    {
        // Names are compared trimmed and lowercased. Only the first match is removed, and the
        // break also avoids stepping past shifted rows.
        Oj = Oj.Trim().ToLowerInvariant();
        for (int i = 0, loopTo = ListofObjects.Rows.Count - 1; i <= loopTo; i++)
        {
            if (SpFun.CString(ListofObjects.Rows[i][SpCn.ObjName]).Trim().ToLowerInvariant() == Oj)
            {
                ListofObjects.Rows.RemoveAt(i);
                break;
            }
        }
    }
    /// <summary>
    /// Loads into ListofObjects the names of stored objects of the current kind, ordered by ID.
    /// Tables are limited to rows with a null IDNo and procedures to rows with null Parameters; for
    /// example, View produces WHERE (TypeObj='v') Order By [ID].
    /// </summary>
    private void SetCurListObjects()
    {
        string ColName = "";
        string Type = "";
        switch (CurrentObjectXType)
        {
            case SQLxType.Table
           :
                {
                    Type = "U";
                    ColName = "AND(" + SpCn.IDNo + " IS NULL)";
                    break;
                }

            case SQLxType.View
           :
                {
                    Type = "v";
                    break;
                }

            case SQLxType.Function
           :
                {
                    Type = "f";
                    break;
                }

            case SQLxType.TableFunction
           :
                {
                    Type = "TF";
                    break;
                }

            case SQLxType.Procedure
           :
                {
                    Type = "p";
                    ColName = "AND(" + SpCn.Parameters + " IS NULL)";
                    break;
                }
        }
        string Sql = "SELECT " + SpCn.ObjName + " FROM " + DatabasePath.TblObjects + " WHERE (" + SpCn.TypeObj + "='" + Type + "') " + ColName + @" Order By [ID]";
        ListofObjects = SpFun.GetTable(Sql, DataAccessingType.OverNet);
    }

    // to check the extra objects and update them until the end
    private void CheckExtraObject()
    {
        // Servers with a version below 9 are skipped entirely.
        if (ServerVersion < 9)
            return; // no objects in previous servers

        // to detect changed objects
        if (ListofObjects.Rows.Count > 0)
        {
            // Once set, CopyExtraObjectsToNewDB makes every later object kind copy its extras even
            // if the checkbox was not checked.
            if (CopyExtraObjectsToNewDB || BNfFrm["ChkAutoInsert"])
            {
                string disText = "";

                // only copy the extra objec after the insert command
                CopyExtraObjectsToNewDB = true;
                foreach (DataRow p in ListofObjects.Rows)
                {
                    try
                    {
                        string Oj = SpFun.CString(p[SpCn.ObjName]);
                        // Names starting with "Rep" are never copied.
                        if (Oj.StartsWith("Rep"))
                        {
                            continue; // do not need to copy Reports
                        }
                        // if exist before
                        if (GetNumber("SELECT COUNT(*) FROM Sys.objects Where Name=N'" + Oj.Replace("'", "''") + "'") < 1d)
                        {
                            switch (CurrentObjectXType)
                            {
                                case SQLxType.Table
                               :
                                    {
                                        // Tables are created from the statement stored in
                                        // TblObjectsText under the same name.
                                        ExcuteThis(SpFun.GetString("Select " + SpCn.ObjContains + " from " + DatabasePath.TblObjectsText + " Where " + SpCn.ObjName + "=N'" + Oj.Replace("'", "''") + "'", DataAccessingType.OverNet));
                                        break;
                                    }

                                default
                               :
                                    {
                                        // to create the extra relations
                                        disText = SpFun.GetString("Select " + SpCn.SchemaParentText + " From " + DatabasePath.TblObjects + " Where " + SpCn.IDNo + "=" + SpFun.CInt(p[SpCn.IDNo]) + "", DataAccessingType.OverNet);
                                        // Other kinds use the stored SchemaParentText, run only
                                        // when it is longer than five characters, so empty or tiny
                                        // texts are skipped.
                                        if (disText.Length > 5)
                                            ExcuteThis(disText);
                                        break;
                                    }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
    #region // Build Database  ////

    // to build a the database from the old database
    private void BuildTablesInNewFinanceCycleDatabase()
    {
        // Loads the table list first, so RemoveNameFromList can drop each built table and
        // CheckExtraObject later creates only tables outside the numbered range.
        CurrentObjectXType = SQLxType.Table;
        SetCurListObjects();
        for (int i = 0, loopTo = TablesCount - 1; i <= loopTo; i++)
        {
            BuildTableInNewDatabase(i, false);
            RemoveNameFromList(i);
            // CurTable must name the current table before CheckTableExtraFields and the data
            // insert run.
            CurTable = "TBL" + i.ToString();
            // to copy all fields to the new database
            CheckTableExtraFields();
            // Only the listed table indexes get their data copied here; every other table is
            // created empty.
            switch (i)
            {
                case 3:
                case 17:
                case 18:
                case 19:
                case 21:
                case 26:
                case 40:
                case 41:
                case 43:
                case 46:
                case 59:
                    {
                        // to transfer the data
                        // insert data from the before group
                        InsertValuesIntoNewDatabase(i);
                        break;
                    }
            }
        }
        // Clearing CurTable leaves later steps without a stale table name.
        CurTable = "";

        CheckExtraObject();
    }
    private void StartBuildNewFinanceCycle()
    {
        // Runs exactly one step per timer tick, selected by CurStep, and only some cases advance
        // the overall bar. Cases 14 to 17 load the list for their object kind before building,
        // then let CheckExtraObject create whatever is left over.
        switch (CurStep)
        {
            case 0:
                {
                    BuildNewFinanceCycleData();
                    AddBuildNewFinanceCycleStep();
                    break;
                }

            case 1:
                {
                    BuildTablesInNewFinanceCycleDatabase();
                    AddBuildNewFinanceCycleStep();
                    break;
                }

            case 2:
                {
                    BuildTypes();
                    break;
                }

            case 3:
                {
                    BuildViewInNewDatabase(-1);
                    break;
                }

            case 4:
                {
                    (BNfFrm.TGS).Visible = true;
                    SetTimerStp();
                    break;
                }

            case 5:
                {
                    if (BNfFrm["ChkIniStart"])
                    {
                        BuildStartEntry();
                    }

                    break;
                }

            case 6:
                {
                    AddBuildNewFinanceCycleStep();
                    break;
                }

            case 7:
                {
                    if (BNfFrm["ChkIniInv"])
                    {
                        BuildBeginnigInvintory();
                    }
                    if (BNfFrm["ChkIniAss"])
                    {
                        BuildBeginnigDeliveredAssets();
                    }
                    AddBuildNewFinanceCycleStep();
                    break;
                }

            case 8:
                {
                    if (BNfFrm.ChkCopyTrans.Checked)
                        AddBuildNewFinanceCycleStep();

                    if (BNfFrm.ChkCopyTrans.Checked)
                        CopyLaterMainBills();
                    break;
                }

            case 9:
                {
                    if (BNfFrm.ChkCopyTrans.Checked)
                        AddBuildNewFinanceCycleStep();
                    break;
                }

            case 10:
                {
                    if (BNfFrm.ChkCopyTrans.Checked)
                        CopyLaterBills();
                    break;
                }

            case 11:
                {
                    if (BNfFrm.ChkCopyTrans.Checked)
                        CopyLaterBonds();
                    AddBuildNewFinanceCycleStep();
                    break;
                }

            case 12:
                {
                    if (BNfFrm.ChkCopyTrans.Checked)
                        CopyLaterEntries();
                    AddBuildNewFinanceCycleStep();
                    break;
                }

            case 13:
                {
                    if (BNfFrm.ChkCopyTrans.Checked && BNfFrm.ChkDeleteAfterCopy.Checked)
                    {
                        // to delete extra data
                        DataFunctions.ExcuteThis("DELETE FROM TBL3 WHERE Date0<" + (SpFun.GetDateValue(BNfFrm.eDDate.Value.Date) + 1d).ToString(), 60 * 60);
                        DataFunctions.ExcuteThis("DELETE FROM TBL17 WHERE Date0<" + (SpFun.GetDateValue(BNfFrm.eDDate.Value.Date) + 1d).ToString(), 60 * 60);
                        DataFunctions.ExcuteThis("DELETE FROM TBL18 WHERE Date0<" + (SpFun.GetDateValue(BNfFrm.eDDate.Value.Date) + 1d).ToString(), 60 * 60);
                        DataFunctions.ExcuteThis("DELETE FROM TBL19 WHERE Date0<" + (SpFun.GetDateValue(BNfFrm.eDDate.Value.Date) + 1d).ToString(), 60 * 60);
                        DataFunctions.ExcuteThis("DELETE FROM TBL21 WHERE Date0<" + (SpFun.GetDateValue(BNfFrm.eDDate.Value.Date) + 1d).ToString(), 60 * 60);
                    }

                    // create relations
                    for (int i = 0, loopTo = TablesCount - 1; i <= loopTo; i++)
                    {
                        try
                        {
                            // A relation that fails is reported for its table and the loop
                            // continues with the next table.
                            AddRelation(i);
                        }
                        catch (Exception)
                        {
                            SpFun.MsgBox("Relation could not be imported: TBL" + i.ToString());
                        }
                    }

                    // to create the extra relations
                    CopyExtraRelations();
                    break;
                }

            case 14:
                {
                    CurrentObjectXType = SQLxType.Procedure;
                    SetCurListObjects();
                    BuildProcedures(true);
                    AddBuildNewFinanceCycleStep();
                    CheckExtraObject();
                    break;
                }

            case 15:
                {
                    CurrentObjectXType = SQLxType.Function;
                    SetCurListObjects();
                    BuildFunctions();
                    AddBuildNewFinanceCycleStep();
                    CheckExtraObject();
                    break;
                }

            case 16:
                {
                    CurrentObjectXType = SQLxType.TableFunction;
                    SetCurListObjects();
                    CheckExtraObject();
                    AddBuildNewFinanceCycleStep();
                    break;
                }

            case 17:
                {
                    CurrentObjectXType = SQLxType.View;
                    SetCurListObjects();
                    BuildViewsInNewDatabase();
                    AddBuildNewFinanceCycleStep();
                    CheckExtraObject();
                    break;
                }

            case 18:
                {
                    BuildTrigers();
                    AddBuildNewFinanceCycleStep();
                    break;
                }

            case 19:
                {
                    CopyAfterBuild();
                    AddBuildNewFinanceCycleStep();
                    break;
                }

            case 20:
                {
                    // The selected value "0" means no choice, so no step values are changed.
                    if (!SpFun.IsEqualString(BNfFrm.CmbBond.SelectedValue, "0"))
                    {
                        TBReader Rd = GetTbReader("Select sbrValue From " + DatabasePath.TblSignedBordersResults + " Where SbrBordersSigned=" + SpFun.CString(BNfFrm.CmbBond.SelectedValue) + "");
                        while (Rd.Read())
                            ExcuteThis("Update " + DatabasePath.BordersSigned + " Set " + SpCn.SignedBordersStep + "=(MyID-1) Where " + SpCn.GlbID + "=N'" + Rd.GetString(0).Replace("'", "''") + "'");
                    }
                    SetDbVersion();
                    AddBuildNewFinanceCycleStep();
                    break;
                }

            default:
                {
                    // Stopping the timer ends the step sequence. The database name is read before
                    // the form closes because the combo box is gone afterwards.
                    Updt.Stop();
                    string Loc = BNfFrm.CmbDBName.Text.Trim(); // to save the database name because later we don't have it the cmb
                    CheckBillsViews(false);
                    ExcuteThis("Exec " + DatabasePath.SpFIDbUpdtCmps);
                    DatabaseValues.GroupOperations.PrepareGroupsViews();
                    BNfFrm.Close();
                    DatabaseOperations.OpenDatabase(Loc, Statics.CurrentUser);

                    // to call the monitoring tools framework if actived
                    if (DatabaseProperties.MonitoringLevel > 0)
                    {
                        var FMT = new FrmUpdateMonitoringTools();
                        FMT.Start();
                    }

                    break;
                }
        }
    }

    // to start building the new arch
    private void BNfFrm_StartBuild(object sender, EventArgs e)
    {
        // to save the status of data type come from
        CharFldTp = BNfFrm["ChkCvtUnicode"] ? "NText" : "TEXT";

        // to set the steps
        BNfFrm.PGS.Value = 0;
        // With TablesCount = 60 the overall bar's Maximum is 10 + 35 = 45.
        BNfFrm.PGS.Maximum = 10 + (TablesCount - 25); // there are between 25 tables more than other tables

        // to collect the progress result
        StartBuildNewFinanceCycleJob();
    }

    // to start the job
    private void StartBuildNewFinanceCycleJob()
    {
        // to not show the users the errors
        DatabaseVoids.InShowError = false;
        // A WinForms timer raises Tick on the UI thread, so every step runs there, one per tick.
        Updt = new System.Windows.Forms.Timer();
        Updt.Interval = 100;
        Updt.Tick += Updt_Elapsed;
        CurStep = 0;
        Updt.Start();
    }
    private void Updt_Elapsed(object sender, EventArgs e)
    {
        // A tick is skipped while a step or other job is running or an error is on screen. A
        // message box inside a step can let further ticks arrive, and InWork stops them from
        // starting a second step.
        if (InWork || InSpTWork || InInternalJob || DatabaseVoids.InShowError)
            return;
        InWork = true;
        StartBuildNewFinanceCycle();
        // CurStep is advanced only after the step returns, so each step runs once, in order.
        CurStep += 1;
        InWork = false;
    }
    #endregion
    #region // New Database ////

    // to guide to device the project
    public void BuildNewDatabase()
    {
        // Shows the separate new-database dialog; its BuildStarted event does the work.
        FrmNew = new FormNewDatabase();
        FrmNew.BuildStarted += FrmNew_BuildStarted;
        FrmNew.ShowMeAsDialog();
    }
    #endregion
}
}
