/*
 * Runs a stepwise progress job that refreshes the monitoring-tool tables (MNSTTOOLS, MNSTRULES,
 * MNSTPRMTS) and rebuilds a set of derived MntToolBy* tables, or, through StartRemoving, drops
 * them. Start loads the tool IDs into Rd and passes a step count to StartProgress. Two handlers on
 * the base ProgressForm events do the work: TextWillChange advances Rd or the build counter, and
 * CurrentStepChanged acts on that state and then increments CurObject. The first step (CurObject
 * -5) chooses the target database. Each later step with a record read updates one tool; once Rd is
 * exhausted, the later steps call BuildTool for stages 1 to 7.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;

using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public class FrmUpdateMonitoringTools : ProgressForm
    {
        /// <summary>
        /// Step counter advanced at the end of every CurrentStepChanged call. Only -5 does
        /// preparation work. -4 to -1 are lead-in steps, and from 0 upward the steps consume Rd
        /// rows and then build stages.
        /// </summary>
        public int CurObject = -5;
        /// <summary>
        /// Result of the last Rd.Read() made in TextWillChange. CurrentStepChanged uses it to
        /// decide between updating one tool and running a BuildTool stage.
        /// </summary>
        private bool RecordReaded = false;
        /// <summary>
        /// Build-stage number, distinct from CurObject. It is incremented on each text change after
        /// Rd has no more rows, so its values 1 to 7 select the BuildTool cases.
        /// </summary>
        private int CurObjct = 0;
        /// <summary>
        /// Database that holds MNSTTOOLS, set in the -5 step. The ExcuteThis, GetNumber and
        /// GetString helpers run against it, so those helpers must not be used before that step.
        /// </summary>
        private string DbName = "";
        /// <summary>
        /// Relations collected while tools are updated, one row per (table, master table, AP type,
        /// link column). It stays null until the -5 step creates it, and it also stays null when
        /// that step drops tables in removing mode.
        /// </summary>
        private DataTable RtlnDt = null;
        /// <summary>
        /// Source of tool IDCN values, created in Start. TextWillChange reads it one row per step.
        /// </summary>
        private TBReader Rd = null;
        /// <summary>
        /// Set only by StartRemoving. It turns most inserts and rebuilds into drop-only work.
        /// </summary>
        private bool RemovingTask = false;

        #region GeneratedForm
        private System.ComponentModel.IContainer components = null;

        public FrmUpdateMonitoringTools()
            : base() {
            InitializeComponent();
            // Both handlers share CurObject, CurObjct, Rd and RecordReaded, so they must stay
            // subscribed as a pair.
            CurrentStepChanged += FrmUpdateMonitoringTools_CurrentStepChanged;
            TextWillChange += FrmUpdateMonitoringTools_TextWillChange;
        }

        private void FrmUpdateMonitoringTools_TextWillChange(object sender, EventArgs e)
        {
            // Negative steps are preparatory and must not consume rows from Rd.
            if (CurObject < 0)
            {
                switch (CurObject)
                {

                    case -5:
                        // Only the -5 step gets its own text. The other negative steps leave the
                        // current text unchanged.
                        CurrentText = "Ανανεώνονται οι συσχετίσεις  οι ρεαλιστικών ελέγχων .";
                        break;
                    default:
                        break;
                }
                return;
            }
            else
            {
                // Each non-negative step consumes one Rd row, and the row's IDCN becomes the
                // progress text. RecordReaded carries the outcome to CurrentStepChanged.
                RecordReaded = Rd.Read();
                if (RecordReaded)
                    CurrentText = Rd.GetString(0);
                else
                {
                    // After the last row, every further step raises CurObjct. For example, the
                    // first failed read sets it to 1, so the text ends in "1." and the matching
                    // step runs BuildTool case 1.
                    CurObjct++;
                    CurrentText = "Ανανέωση ρεαλιστικού ελέγχου : " + CurObjct.ToString() + ".";
                }
            }

        }

        /// <summary>
        /// In removing mode this is always true, so teardown steps run even without MNSTTOOLS.
        /// Otherwise it is true only when DbName already contains an MNSTTOOLS table; the check
        /// runs against master.
        /// </summary>
        private bool MonitoringDataReady
        {
            get
            {
                return RemovingTask || Classes.SpFun.GetNumber("SELECT COUNT(*) FROM " + DbName + ".INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='MNSTTOOLS'", "master") > 0 ;
            }
        }

        private void FrmUpdateMonitoringTools_CurrentStepChanged(object sender, EventArgs e)
        {
            switch (CurObject)
            {
                case -5:
                    // With an independent monitoring database, the tools live in "<main
                    // name>_MNTTOOLS". For example, the database Main uses Main_MNTTOOLS;
                    // otherwise the main database itself is used.
                    if (DatabaseProperties.MonitoringUsingIndependentDatabase)
                    {
                        DbName = DatabaseProperties.DatabaseName + "_MNTTOOLS";
                        if (Classes.SpFun.GetNumber("SELECT COUNT(*) FROM " + DbName + ".INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='MNSTTOOLS'", "master") < 1)
                        {
                            // The new database's data file is placed in the same directory as the
                            // main database's file, taken from sys.master_files. For Main, that
                            // gives "<dir>Main_MNTTOOLS.mdf".
                            string _DbPath = Classes.SpFun.GetDirectoryFromPath(Classes.SpFun.GetString("SELECT physical_name FROM sys.master_files WHERE name='" + DatabaseProperties.DatabaseName + "'", "master"));
                            Classes.DataFunctions.ExcuteThis("CREATE DATABASE [" + DbName + "] ON (NAME = N'" + DbName + "', FILENAME = '" + _DbPath + DbName + ".mdf')", "master");
                        }
                        else
                        {
                            // In removing mode with existing tables, the three monitoring tables
                            // are dropped. The break then skips creating RtlnDt, so Start writes
                            // no MNSTPRMTS rows.
                            if (RemovingTask)
                            {
                                Classes.DataFunctions.ExcuteThis("DROP TABLE " + DbName + ".dbo.MNSTTOOLS", "master");
                                Classes.DataFunctions.ExcuteThis("DROP TABLE " + DbName + ".dbo.MNSTRULES", "master");
                                Classes.DataFunctions.ExcuteThis("DROP TABLE " + DbName + ".dbo.MNSTPRMTS", "master");
                                break;
                            }
                        }
                    }
                    else
                        DbName = DatabaseProperties.DatabaseName;
                    // Column names here are read back by Start when it builds the MNSTPRMTS
                    // insert. Renaming a column means changing both places.
                    RtlnDt = new DataTable();
                    RtlnDt.Columns.Add("Tbl", typeof(string));
                    RtlnDt.Columns.Add("mTbl", typeof(string));
                    RtlnDt.Columns.Add("APType", typeof(string));
                    RtlnDt.Columns.Add("RLName", typeof(string));


                    break;
                default:
                    break;
            }
            // The -5 step never reaches this block. Lead-in steps reach it with RecordReaded still
            // false and fall through to the build branch, which does nothing while CurObject ≤ 0
            // and CurObjct is 0.
            if (CurObject != -5 && MonitoringDataReady)
            {
                if (RecordReaded)
                {
                    // A tool is registered only once: the insert runs only when MNSTTOOLS has no
                    // row with this IDCN. The IDCN also serves as a table name in later
                    // statements.
                    if (!RemovingTask && GetNumber("SELECT IDCN FROM dbo.MNSTTOOLS WHERE IDCN='" + Rd.GetString(0) + "'") < 1)
                    {
                        // A new tool gets its ToolName from dbo.GetColName and an APSQL of '1=1'.
                        DataFunctions.ExcuteThis("INSERT INTO dbo.MNSTTOOLS(IDCN,ToolName,APSQL) VALUES('" + Rd.GetString(0) + "',dbo.GetColName('ALL','" + Rd.GetString(0) + "','MessageName'),'1=1')");
                        // Rule maintenance runs only when MNSTRULES already has rows for this
                        // tool. It recomputes the upper-cased derived columns for every rule whose
                        // RRlTable is not the tool table itself.
                        if (GetNumber("SELECT IDCN FROM dbo.MNSTRULES WHERE IDCN='" + Rd.GetString(0) + "'") > 0)//ανανέωση εγγραφής συσχέτησης
                        {
                            ExcuteThis("UPDATE dbo.MNSTRULES SET RIDCN =UPPER(RRlTable+RIDCN) WHERE IDCN='" + Rd.GetString(0) + "' AND RRlTable<>'" + Rd.GetString(0) + "'");
                            ExcuteThis("UPDATE dbo.MNSTRULES SET RNChild =UPPER(RChild) WHERE IDCN='" + Rd.GetString(0) + "' AND RRlTable<>'" + Rd.GetString(0) + "'");
                            ExcuteThis("UPDATE dbo.MNSTRULES SET RNRlTable = UPPER(RRlTable) WHERE IDCN='" + Rd.GetString(0) + "' AND RRlTable<>'" + Rd.GetString(0) + "'");
                            // In the tool's own table, null Deleted values become 0. This runs
                            // before the del column is copied into Deleted further down.
                            ExcuteThis("UPDATE " + Rd.GetString(0) + " SET Deleted=0 WHERE Deleted is null");
                            ExcuteThis("UPDATE dbo.MNSTRULES SET RNFKRIDCN = UPPER(RRlTable+RIDCN+RChild) WHERE IDCN='" + Rd.GetString(0) + "' AND RRlTable<>'" + Rd.GetString(0) + "'");
                            // Finds columns in other tables whose names start with the tool IDCN
                            // and end in IDCN. For a tool T, a column such as TxIDCN in another
                            // table counts as a link to T. The three null columns give room for
                            // the extra rows that CheckExtraRelations adds.
                            TBReader mRd = Classes.SpFun.GetTBReader("SELECT TABLE_NAME,COLUMN_NAME,CAST(NULL AS NVARCHAR(128)) AS RTABLE,CAST(NULL AS NVARCHAR(128)) AS RIDCN,CAST(NULL AS NVARCHAR(128)) AS CONSTRAINT_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME like '" + Rd.GetString(0) + "%IDCN' AND TABLE_NAME<>'" + Rd.GetString(0) + "'", DataAccessingType.Editable);
                            // Called before the read loop so that any relation it appends is in
                            // mRd when the rows are iterated.
                            CheckExtraRelations(mRd, Rd.GetString(0));
                            while (mRd.Read())
                            {
                                // Each link column becomes a rule row with RAPSQL '1=1' and a
                                // pending relation in RtlnDt.
                                ExcuteThis("INSERT INTO dbo.MNSTRULES(IDCN,RIDCN,RAPSQL) VALUES('" + Rd.GetString(0) + "','" + mRd.GetString("COLUMN_NAME") + "','1=1')");
                                DataRow row = RtlnDt.NewRow();
                                row["Tbl"] = "dbo." + mRd.GetString("TABLE_NAME");
                                row["mTbl"] = "dbo." + Rd.GetString(0);
                                row["APType"] = "[GPrmtTblCnclbl]";
                                // RLName deliberately has only the closing bracket; Start prepends
                                // "[" when it builds the join. A column X becomes
                                // "[X]=dbo.<Tbl>.GrprIDCN".
                                row["RLName"] = mRd.GetString("COLUMN_NAME") + "]";
                                RtlnDt.Rows.Add(row);
                            }
                        }
                    }
                    // Each pair gives a table name in brackets and the foreign-key clause to add
                    // to that table.
                    if (!RemovingTask)
                        foreach (TowStringsValue rld in new TowStringsValue[] { new TowStringsValue("[GPrmtTblCnclbl]","FOREIGN KEY (IDCN) REFERENCES dbo." + Rd.GetString(0) + "(IDCN)"),
                    new TowStringsValue("[PrmtTblCnclbl]","FOREIGN KEY (IDCN) REFERENCES dbo." + Rd.GetString(0) + "(IDCN)"),
                    new TowStringsValue("[PrmtTblCnclbl]","FOREIGN KEY (IDCNFmTbl) REFERENCES dbo." + Rd.GetString(0) + "(IDCN)"),
                    new TowStringsValue("[Patients]","FOREIGN KEY (IDCN) REFERENCES dbo.MNSTTOOLS(IDCN)")})
                        {
                            // Brackets are trimmed for the catalog lookup, so "[Patients]" is
                            // compared as Patients. The key is added only when no foreign key from
                            // that table already references the current tool table.
                            if (GetNumber("SELECT COUNT(b.parent_object_id) FROM INFORMATION_SCHEMA.TABLES as a INNER JOIN sys.foreign_keys as b  ON a.TABLE_NAME =object_name(b.parent_object_id) WHERE TABLE_NAME='" + rld.Value1.Trim('[', ']') + "' AND object_name(b.referenced_object_id)='" + Rd.GetString(0) + "'") < 1)
                            {
                                // The ALTER is guarded by OBJECT_ID, so the step does nothing when
                                // the tool table does not exist.
                                ExcuteThis("IF OBJECT_ID('" + Rd.GetString(0) + "') IS NOT NULL ALTER TABLE dbo." + rld.Value1 + " ADD " + rld.Value2);
                            }
                        }
                    // A legacy del column, when present, is copied into Deleted. This runs even in
                    // removing mode; the column is dropped only when not removing.
                    if (GetNumber("SELECT COUNT(a.TABLE_NAME)FROM INFORMATION_SCHEMA.COLUMNS AS a WHERE TABLE_NAME='" + Rd.GetString(0) + "' AND COLUMN_NAME='del'") > 0)
                        ExcuteThis("UPDATE " + Rd.GetString(0) + " SET Deleted=del");
                    if (!RemovingTask)
                        ExcuteThis("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='" + Rd.GetString(0) + "' AND COLUMN_NAME='del') ALTER TABLE " + Rd.GetString(0) + " DROP COLUMN del");
                    // The CHECK constraint is added only when the tool table has rows whose
                    // REFERENCED_OBJECT and REFERENCED_OBJECT_ID match dbo.DB_DATABASES and
                    // dbo.DB_TABLES.
                    if (SpFun.GetNumber("SELECT OBJECT_ID FROM " + Rd.GetString(0) + "  WHERE REFERENCED_OBJECT IN(SELECT name FROM dbo.DB_DATABASES)AND REFERENCED_OBJECT_ID IN (SELECT OBJECT_ID FROM dbo.DB_TABLES)", DataAccessingType.Normal) > 0)
                        DataFunctions.ExcuteThis("ALTER TABLE " + Rd.GetString(0) + " ADD CHECK (dbo.IsRcodTblField(REFERENCED_OBJECT,REFERENCED_OBJECT_ID)=1)", 600);
                    // In removing mode the handler returns here, so CurObject is not advanced on
                    // this step.
                    if (RemovingTask)
                        return;
                    // Default trigger name is TU_<DbName>_<IDCN>. For DbName Main and tool Foo,
                    // this gives "DROP TRIGGER IF EXISTS dbo.TU_Main_Foo".
                    string _sql = "DROP TRIGGER IF EXISTS dbo.TU_" + DbName + "_" + Rd.GetString(0);
                    String db = Rd.GetString(0).ToLowerInvariant();
                    // A few tool tables use trigger names that do not follow the default pattern.
                    // They are matched case-insensitively through the lower-cased IDCN.
                    switch (db)
                    {
                        case "usamembers":

                            _sql = "DROP TRIGGER IF EXISTS " + DbName + ".dbo.CUSAMEMBERS";
                            break;
                        case "diagnosis":

                            _sql = "DROP TRIGGER IF EXISTS " + DbName + ".dbo.TyoxreseisAFM";
                            break;
                        case "katnjkseis":

                            _sql = "DROP TRIGGER IF EXISTS dbo.TU_" + DbName + "_FANothing";
                            break;
                        case "ypoxreoseis":

                            _sql = "DROP TRIGGER IF EXISTS dbo.TU_" + DbName + "_FRKths";
                            break;
                        default:
                            break;
                    }
                    // The drop runs only when the IDCN names an existing user table ('U').
                    DataFunctions.ExcuteThis("IF OBJECT_ID('" + Rd.GetString(0) + "','U') IS NOT NULL " + _sql, 600);
                }
                else
                {
                    // In normal mode, stages start once CurObject is positive. In removing mode,
                    // CurObjct > 0 is also enough, and that is the only way the stages run from
                    // the lead-in steps.
                    if (CurObject > 0 || (CurObjct > 0 && RemovingTask))
                        BuildTool(CurObjct);
                }
            }
            CurObject++;
        }

        /// <summary>
        /// Adds hand-coded relations that the column-name search in the step handler cannot find.
        /// Only tool CNCLTS has one: a row for LocalProductType whose constraint name is
        /// ProductType. The tool name is compared upper-case, so "cnclts" matches too.
        /// </summary>
        private void CheckExtraRelations(TBReader mRd, string tbl)
        {
            DataRow row = null;
            String _db = tbl.ToUpperInvariant();
            switch (_db)
            {
                case "CNCLTS":
                    foreach (String _fld in new[] { "LocalProductType" })
                    {
                        row = mRd.NewRow();
                        row["TABLE_NAME"] = "IDCN";
                        row["RTABLE"] = "CNCLTS";
                        row["RIDCN"] = "LocalProductType";
                        row["COLUMN_NAME"] = "LocalProductType";
                        row["CONSTRAINT_NAME"] = "ProductType";
                        mRd.Rows.Add(row);
                    }
                    break;
            }
        }


        /// <summary>
        /// Rebuilds one derived MntToolBy* table per stage number 1–7; any other number does
        /// nothing. Every stage first drops its table if it exists, then returns in removing mode.
        /// Otherwise it recreates the table with SELECT … INTO, so each run replaces the table and
        /// never appends to it.
        /// </summary>
        private void BuildTool(int Oj)
        {
            String _sql = "";
            String _s1 = "";
            bool _fsort = false;
            TBReader cRd = null;
            TBReader bRd = null;
            TBReader aRd = null;
            TBReader mRd;
            bool _first;
            String _f6getg;
            switch (Oj)
            {
                case 1:
                    {
                        if (SpFun.GetNumber("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='MntToolByHndUn'", DataAccessingType.Normal) > 0)
                            DataFunctions.ExcuteThis("DROP TABLE dbo.MntToolByHndUn");
                        if (RemovingTask)
                            return;
                        // Stage 1 collects tools that have no filter SQL in either ApVTables or
                        // MNSTTOOLS. Both are joined from DbName, while the new table is created
                        // in the current database.
                        DataFunctions.ExcuteThis("SELECT IDCN,ToolName INTO dbo.MntToolByHndUn FROM " + DbName + ".dbo.MNSTTOOLS LEFT OUTER JOIN " + DbName + ".dbo.ApVTables ON ([TABLENAME]=[TYPE])WHERE " +
                          "dbo.GetColName(NULL,TABLENAME,'optndgrouping')=1 and IsNull(ApVTables.FiltersSQL,'')+IsNull(" + DbName + ".dbo.MNSTTOOLS.APSQL,'')='' and fpyhxoyihthsaqm IN('TRUE','SQL') AND fpyhxoyihmoolapprtoolcom IN('FALSE','FALSE','FALSE')");
                        break;
                    }
                case 2:
                    {
                        if (SpFun.GetNumber("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='MntToolByAllocUn'", DataAccessingType.Normal) > 0)
                            DataFunctions.ExcuteThis("DROP TABLE dbo.MntToolByAllocUn");
                        if (RemovingTask)
                            return;
                        DataFunctions.ExcuteThis("select iGrid.MessageName,AllocationDate into dbo.MntToolByAllocUn from    dbo.iGrid INNER JOIN " +
       "dbo.TRNTOOLS ON (dbo.iGrid.MessageName = dbo.TRNTOOLS.MessageName) INNER JOIN " +
       "dbo.TRNCNCLTS ON (dbo.TRNTOOLS.IDCN = dbo.TRNCNCLTS.IDCN) INNER JOIN dbo.CNCLTS ON(dbo.TRNCNCLTS.IDCNCLT = dbo.CNCLTS.IDCN)");
                        // Stage 2 first copies every allocated message, then deletes the ones that
                        // are not tools with parameters and grouping enabled. The two statements
                        // must run in this order.
                        DataFunctions.ExcuteThis("DELETE FROM dbo.MntToolByAllocUn WHERE MessageName NOT IN (SELECT t.ToolName FROM " + DbName + ".dbo.MNSTTOOLS AS t INNER JOIN " +
       "  " + DbName + ".dbo.ApVTables AS v ON (t.TYPE=v.TABLENAME) INNER JOIN " +
       "  " + DbName + ".dbo.MNSTPRMTS AS p ON (t.IDCN=p.IDCN) WHERE dbo.GetColName(NULL,v.MasterTable,'optndgrouping')=1)");
                        break;
                    }
                case 3:
                    {
                        if (SpFun.GetNumber("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='MntToolByIDCNCool'", DataAccessingType.Normal) > 0)
                            DataFunctions.ExcuteThis("DROP TABLE dbo.MntToolByIDCNCool");
                        if (RemovingTask)
                            return;
                        DataFunctions.ExcuteThis("SELECT Toolname INTO dbo.MntToolByIDCNCool FROM " + DbName + ".dbo.MNSTPRMTS");
                        break;
                    }
                case 4:
                    {
                        if (SpFun.GetNumber("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='MntToolByGrouping'", DataAccessingType.Normal) > 0)
                            DataFunctions.ExcuteThis("DROP TABLE dbo.MntToolByGrouping");
                        if (RemovingTask)
                            return;
                        // On server version 10 or higher GRPBY is trimmed directly; on older
                        // versions it is first cast to NVARCHAR(1000). This base query is the
                        // first part of a UNION chain.
                        _sql = "SELECT IDCN,TYPE," + (DatabaseProperties.ServerVersion >= 10 ? "RTRIM(LTRIM(GRPBY))" : "LTRIM(RTRIM(CAST(GRPBY AS NVARCHAR(1000))))") + " GRPBY INTO dbo.MntToolByGrouping FROM MNSTTOOLS INNER JOIN ApVTables ON MNSTTOOLS.TYPE=ApVTables.TABLENAME AND GRPBY IS NOT NULL";
                        aRd = Classes.SpFun.GetTBReader("SELECT DISTINCT TYPE,IDCN FROM dbo.MNSTTOOLS", DataAccessingType.ReadOnly);
                        // bRd holds the names of candidate columns: extra MNSTTOOLS columns, rule
                        // RIDCN values and char columns. It is used as a filter for each RIDCN
                        // below.
                        bRd = Classes.SpFun.GetTBReader("SELECT COLUMN_NAME FROM " + DbName + ".INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='MNSTTOOLS' AND COLUMN_NAME NOT IN('ToolName','TYPE','APSQL','GRPBY','IDCN','DATABASE_','SQLNCLU','USERNAME','editDateTime') UNION SELECT RIDCN FROM " + DbName + ".dbo.MNSTRULES UNION SELECT COLUMN_NAME FROM DB_COLUMNS where type_name(data_type)='char'", DataAccessingType.ReadOnly);
                        while (aRd.Read())
                        {
                            // Each distinct tool type adds one UNION branch. Its FROM/WHERE part
                            // is appended only when at least one RIDCN passed the filter.
                            _sql += " UNION SELECT IDCN,'" + aRd.GetString(1) + "'";
                            _s1 = "";
                            cRd = Classes.SpFun.GetTBReader("SELECT RIDCN,IDCN FROM " + aRd.GetString(0), DataAccessingType.ReadOnly);
                            while (cRd.Read())
                            {
                                // _s1 becomes a comma list of RIDCN values from the type's table
                                // for which bRd returns rows. For example, two passing values A
                                // and B give "A,B" for the NOT IN lists.
                                if (bRd.GetTable("SELECT " + cRd.GetString(0) + " AS COLUMN_NAME WHERE COLUMN_NAME<>'" + aRd.GetString(1) + "'").Rows.Count > 0)
                                {
                                    if (_s1.Length > 0)
                                        _s1 += ",";
                                    _s1 += cRd.GetString(0);
                                }
                            }
                            if (_s1.Length > 0)
                                _sql += " FROM " + DbName + ".dbo." + aRd.GetString(1) + " WHERE RRLTABLE NOT IN (" + _s1 + ") AND RIDCN NOT IN (" + _s1 + ") AND RChild LIKE '%" + aRd.GetString(1) + "%' GROUP BY IDCN HAVING ItemCount(IDCN,' ')<10";
                        }
                        _sql += " ORDER BY TYPE";
                        DataFunctions.ExcuteThis(_sql);
                        break;
                    }
                case 5:
                    {
                        if (SpFun.GetNumber("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='MntToolByGroupingTwo'", DataAccessingType.Normal) > 0)
                            DataFunctions.ExcuteThis("DROP TABLE dbo.MntToolByGroupingTwo");
                        if (RemovingTask)
                            return;
                        // Stage 5 follows the same pattern as stage 4, but per rule. The branches
                        // come from MNSTRULES joined to key-column usage, and the rule's
                        // constraint name serves as the grouping value.
                        _sql = "SELECT IDCN,'GROUPBYTABLE' GROUPBYTABLE," + (DatabaseProperties.ServerVersion >= 10 ? "RTRIM(LTRIM(GRPBY))" : "LTRIM(RTRIM(CAST(GRPBY AS NVARCHAR(1000))))") + " grpby,RRlTable INTO dbo.MntToolByGroupingTwo FROM MNSTRULES INNER JOIN ApVTables ON MNSTRULES.RTABLE=ApVTables.TABLENAME AND GRPBY IS NOT NULL";
                        aRd = Classes.SpFun.GetTBReader("SELECT DISTINCT TYPE,IDCN FROM dbo.MNSTTOOLS", DataAccessingType.ReadOnly);
                        bRd = Classes.SpFun.GetTBReader("SELECT COLUMN_NAME FROM " + DbName + ".INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='MNSTTOOLS' AND COLUMN_NAME NOT IN('ToolName','TYPE','APSQL','GRPBY','IDCN','DATABASE_','SQLNCLU','USERNAME','editDateTime') UNION SELECT RIDCN FROM " + DbName + ".dbo.MNSTRULES UNION SELECT COLUMN_NAME FROM DB_COLUMNS where type_name(data_type)='char'", DataAccessingType.ReadOnly);
                        mRd = null;
                        _first = true;
                        while (aRd.Read())
                        {
                            _first = true;
                            mRd = Classes.SpFun.GetTBReader("SELECT RIDCN,RTABLE,RRlTable,COLUMN_NAME,CONSTRAINT_NAME FROM " + DbName + ".dbo.MNSTRULES INNER JOIN " + DbName + ".INFORMATION_SCHEMA.KEY_COLUMN_USAGE ON (RIDCN=COLUMN_NAME) WHERE RTable='" + aRd.GetString(1) + "' OR RChild='" + aRd.GetString(1) + "'", DataAccessingType.ReadOnly);
                            while (mRd.Read())
                            {
                                // _first makes sure that each tool type emits its UNION SELECT
                                // header only once, even when several rules match it.
                                if (_first)
                                {
                                    _first = false;
                                    _sql += " UNION SELECT IDCN,'" + aRd.GetString(1) + "'AS RRLTABLE," + mRd.GetString("CONSTRAINT_NAME") + " AS grpby,'" + aRd.GetString(1) + "'";
                                }
                                cRd = Classes.SpFun.GetTBReader("SELECT RIDCN,IDCN FROM " + mRd.GetString("RRlTable"), DataAccessingType.ReadOnly);
                                _s1 = "";
                                while (cRd.Read())
                                {
                                    if (bRd.GetTable("SELECT " + cRd.GetString("IDCN") + " AS COLUMN_NAME WHERE COLUMN_NAME<>'" + mRd.GetString("RTABLE") + "'").Rows.Count > 0)
                                    {
                                        if (_s1.Length > 0)
                                            _s1 += ",";
                                        _s1 += cRd.GetString(0);
                                    }
                                }
                                if (_s1.Length > 0)
                                    _sql += " FROM " + DbName + ".dbo." + mRd.GetString("RTABLE") + " WHERE RRLTABLE NOT IN (" + _s1 + ") AND RIDCN NOT IN (" + _s1 + ") AND RChild='" + mRd.GetString("RTABLE") + "' AND RRLTABLE LIKE '%" + mRd.GetString("COLUMN_NAME") + "%' GROUP BY IDCN HAVING ItemCount(IDCN,' ')<10";
                            }
                            // An ORDER BY is appended after each type that had matching rules, and
                            // once more after the loop.
                            if (!_first)
                                _sql += " ORDER BY 'GROUPBYTABLE'";
                        }
                        _sql += " ORDER BY 'GROUPBYTABLE'";
                        DataFunctions.ExcuteThis(_sql);
                        break;
                    }
                case 6:
                    {
                        if (SpFun.GetNumber("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='MntToolByExtOpt'", DataAccessingType.Normal) > 0)
                            DataFunctions.ExcuteThis("DROP TABLE dbo.MntToolByExtOpt");
                        if (RemovingTask)
                            return;
                        _sql = "SELECT DISTINCT'' IDCN, extopt INTO dbo.MntToolByExtOpt from     APVTABLES WHERE ExtOpt is not null";
                        // Stage 6 scans every table that has an IDCN column. A table joins the
                        // UNION only when its GprtIDCN column has a type name.
                        aRd = Classes.SpFun.GetTBReader("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME ='IDCN'", DataAccessingType.ReadOnly);
                        _f6getg = "";
                        while (aRd.Read())
                        {
                            _f6getg = SpFun.GetString("SELECT TYPE_NAME(user_type_id) FROM sys.columns WHERE sys.columns.object_id=Object_Id('" + aRd.GetString(0) + "') AND sys.columns.name='GprtIDCN'", DataAccessingType.ReadOnly);
                            if (!SpFun.NoText(_f6getg))
                            {
                                // _fsort switches the separator after the first branch: the first
                                // added table uses "UNION", and every later one uses "UNION ALL".
                                _sql += " UNION " + (_fsort ? "ALL " : "") + "SELECT IDCN,'" + aRd.GetString(0) + "' FROM dbo." + aRd.GetString(0) + " WHERE GRPRIDCN='" + _f6getg + "'";
                                _fsort = true;
                            }
                        }
                        _sql += " ORDER BY extopt";
                        DataFunctions.ExcuteThis(_sql);
                        break;
                    }
                case 7:
                    {
                        if (SpFun.GetNumber("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='MntToolByFieldChanged'", DataAccessingType.Normal) > 0)
                            DataFunctions.ExcuteThis("DROP TABLE dbo.MntToolByFieldChanged");
                        if (RemovingTask)
                            return;
                        // Stage 7 copies every rule's RHndlByTool with a fixed FieldChanged value
                        // of 1.
                        _sql = "SELECT RHndlByTool, 1 AS FieldChanged INTO dbo.MntToolByFieldChanged FROM dbo.MNSTRULES";
                        DataFunctions.ExcuteThis(_sql);
                        break;
                    }
            }
        }


        /// <summary>
        /// The three helpers bind the query to DbName. They only reach the right database after the
        /// -5 step has set it.
        /// </summary>
        private int ExcuteThis(string Qry)
        {
            return DataFunctions.ExcuteThis(Qry, DbName);
        }
        private double GetNumber(string Qry)
        {
            return SpFun.GetNumber(Qry, DbName);
        }
        private string GetString(string Qry)
        {
            return SpFun.GetString(Qry, DbName);
        }
        /// <summary>
        /// The flag must be set before Start, because the step handlers read it on every step.
        /// </summary>
        public void StartRemoving()
        {
            RemovingTask = true;
            Start();
        }
        public void Start()
        {
            // Rd starts with the MNSTTOOLS rows that have an empty TOOLNAME. Four fixed IDs are
            // then added: 123 formats as "CTrnTn0123", up to "CTrnTn0126".
            Rd = Classes.SpFun.GetTBReader("SELECT IDCN FROM dbo.MNSTTOOLS WHERE TOOLNAME=''", DataAccessingType.Editable);
            foreach (int ind in new int[] { 123, 124, 125, 126 })
            {
                DataRow row = Rd.NewRow();
                row["IDCN"] = "CTrnTn" + ind.ToString("0000");
                Rd.Rows.Add(row);
            }
            // The step count is one per Rd row plus 15 more. These cover the five steps -5 to -1
            // and the build stages that run after the rows are exhausted.
            StartProgress("", (Rd.Count + 15));
            // Relations gathered during the steps are written to MNSTPRMTS here. Nothing is
            // written when the -5 step has not created RtlnDt, including in removing mode after
            // its tables were dropped.
            if (RtlnDt != null)
            {
                foreach (DataRow row in RtlnDt.Rows)
                {
                    ExcuteThis("INSERT INTO dbo.MNSTPRMTS(IDCN,ToolName) SELECT " + Classes.SpFun.CString(row["mTbl"]) + ".IDCN,GPRTOOLNAME FROM " + Classes.SpFun.CString(row["mTbl"]) + " INNER JOIN " + Classes.SpFun.CString(row["Tbl"]) + " ON ([" +
                      Classes.SpFun.CString(row["RLName"]) + "=" + Classes.SpFun.CString(row["Tbl"]) + ".GrprIDCN) WHERE GPRTOOLNAME IN (SELECT ToolName FROM dbo." +
                      Classes.SpFun.CString(row["APType"]) + ")");
                }
            }
            // Closing the form ends the job once the relation inserts are done.
            Close();
        }

        private void FrmUpdateMonitoringTools_FormLoaded(object sender, EventArgs e)
        {

        }

        private void FrmUpdateMonitoringTools_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; Rd and RtlnDt are not released in this
            // method.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmUpdateMonitoringTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FrmUpdateMonitoringTools";
            this.Text = "FrmUpdateMonitoringTools";
            this.FormLoaded += new System.EventHandler(this.FrmUpdateMonitoringTools_FormLoaded);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmUpdateMonitoringTools_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
