/*
 * Saves a tree of report-builder properties into _BuilderGuide rows, loads those rows back into
 * the Tv tree grid, and then sets up the preview and control grids that depend on it. SaveData
 * walks an ObjectsTree depth-first and writes one insert per node; each node's children receive a
 * number that is read after the parent has been written. Loading runs SetFields, SetPreview and
 * SetTvControls in that order. SetFields fills CurrentRc, GetRecordDetails filters it for every
 * recursive LoadData call, and FindRow and FindTable locate target rows by tree level. The
 * remaining handlers rebuild stored procedures or views, list a script's result columns and copy
 * search-field titles.
 */
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.InheritsXtra;
using System;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using RowEventArgs = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class ReportBuilder : FormDataEntryXtra
    {
        /// <summary>
        /// Writes one row for Db, then recurses into Db.Items. If Properties is null or empty, the
        /// node is skipped together with all of its children. MID is the parent number stored with
        /// the row.
        /// </summary>
        private void SaveData(ObjectsTree Db, int MID)
        {
            object rValue = null;
            if (Db.Properties != null && Db.Properties.Count > 0)
            {
                string qry = "UPDATE _BuilderGuide SET ";
                // qry collects column names and Fields collects the matching values. Every
                // accepted property appends to both, so the two lists stay in the same order.
                string Fields = CurrentGuide + "," + MID.ToString();
                foreach (lFastComponent r in Db.Properties.Items)
                {
                    rValue = r.Value;
                    // Drop-down list items are unwrapped so that their Value is saved instead of
                    // the item object. The emptiness test on the next line still checks r.Value as
                    // given, before unwrapping.
                    if (rValue is EvteRio.Windows.iGridLib.iGDropDownListItem) rValue = ((EvteRio.Windows.iGridLib.iGDropDownListItem)rValue).Value;
                    if (IsField(r.Name) && !SpFun.NoText(r.Value))
                    {
                        qry += "," + r.Name;
                        // The match ignores case, so "MyTable" and "mytable" take the same branch.
                        switch (r.Name.ToLowerInvariant())
                        {
                            case "relative":
                                // The relative value is kept only while ChkTotals is checked;
                                // otherwise 0 is written, whatever the property holds.
                                if (ChkTotals.Checked) Fields += "," + SpFun.CInt(rValue).ToString();
                                else Fields += ",0";
                                break;
                            case "mytable":
                                Fields += "," + SpFun.CInt(rValue).ToString();
                                break;
                            default:
                                // Text is quoted and embedded apostrophes are doubled, so O'Neil
                                // is written as 'O''Neil'.
                                Fields += ",'" + SpFun.CString(rValue).Replace("'", "''") + "'";
                                break;
                        }
                    }
                }
                if (Db.Properties.GetBoolean("isTable"))
                {
                    qry += ",Tipo,TbNum";
                    Fields += "," + Db.Properties.GetSaveValueForString("Tipo") + "," + Db.Properties.GetSaveValueForString("TbNum");
                }
                SpFun.InsertValues(114, qry, Fields);
                if (Db.Items != null && Db.Items.Count > 0)
                {
                    // The number is read once, after the parent's insert, so every child of this
                    // node gets the same number as its MID.
                    int nMID = (int)SpFun.GetNumber("_Report", DataAccessingType.dClosed);
                    for (int a = 0; a < Db.Items.Count; a++)
                    {
                        SaveData(Db.Items[a], nMID);
                    }
                }
            }
        }
        private void SetFields()
        {
            // The new-record handler runs first, so the grid is reset before CurrentRc is replaced
            // and the rows are filled.
            ReportBuilder_DataRecordNew(null, null);
            CurrentRc = SpFun.GetTBReader("SELECT * FROM _BuilderGuide WHERE GuideID = " + CurrentGuide + " ORDER BY Nombre", DataAccessingType.dClosed);
            // Passing -1 makes GetRecordDetails return every row of CurrentRc; 0 starts matching
            // under the first tree row.
            LoadData(GetRecordDetails(-1), 0);
            return;
        }
        private void LoadThisRow(int Rw)
        {

        }
        /// <summary>
        /// Rw is the tree row whose children receive the values in Dt. The method recurses once for
        /// each linked table it finds.
        /// </summary>
        private void LoadData(DataTable Dt, int Rw)
        {
            int rw = 0;
            int row = 0;
            int j = 0;
            if (Dt.Rows.Count < 1) return;
            foreach (DataRow r in Dt.Rows)
            {
                // A record without vMyTable writes its Nombre into row Rw itself, and LoadDetails
                // then works from that row.
                if (SpFun.NoText(r["vMyTable"]))
                {
                    Tv.Cells[Rw, "Nombre"].Value = r["Nombre"];
                    LoadDetails(Rw, Tv.Cols["Nombre"].Index);
                }
                else
                {
                    if (!SpFun.NoText(r["LinkTable"]))
                    {
                        string vMyTable = SpFun.CString(r["LinkTable"]);
                        // The parent field row is looked up by LinkTable and, failing that, by
                        // FieldQry. If both return -1, that value is passed on and FindTable
                        // treats it as row 0.
                        int RFl = FindRow(Rw, vMyTable);
                        if (RFl < 0) RFl = FindRow(Rw, SpFun.CString(r["FieldQry"]));
                        string tp = SpFun.CString(r["Tipo"]);
                        int nRw = FindTable(RFl, r["Nombre"], r["LinkTable"]);
                        // FindTable only returns rows after its start row, so any match is above
                        // 0.
                        if (nRw > 0)
                        {
                            if (RFl > -1) Tv.Rows[RFl].Expanded = true;
                            Tv.Rows[nRw].Expanded = true;
                            LoadDetails(nRw, Tv.Cols["Nombre"].Index);
                            // Recurses with the records stored under this table. A TbNum of 7
                            // selects "Tipo=14 AND TbNum=7"; a TbNum of 0 selects rows whose TbNum
                            // is null.
                            LoadData(GetRecordDetails(SpFun.CInt(r["TbNum"])), nRw);
                        }
                    }
                    else
                    {
                        // For a plain field record, its settings are copied into the matching
                        // child of Rw. A name with no matching row is skipped without notice.
                        rw = FindRow(Rw, r["Nombre"]);
                        if (rw > -1)
                        {
                            Tv.Cells[rw, "isEnter"].Value = r["isEnter"];
                            Tv.Cells[rw, "isContainer"].Value = r["isContainer"];
                            // Null database values become "" here, so later NoText checks treat
                            // them as empty.
                            Tv.Cells[rw, "FieldQry"].Value = SpFun.IsNull(r["FieldQry"], "");
                            XtrGridTools.SetComboCellValue(Tv, "typeOfCtrol", rw, r["typeOfCtrol"]);
                            Tv.Cells[rw, "Table"].Value = SpFun.IsNull(r["Table"], "");
                            Tv.Cells[rw, "Query"].Value = SpFun.IsNull(r["Query"], "");
                            Tv.Cells[rw, "Tp2"].Value = SpFun.IsNull(r["Tp2"], "");
                        }
                    }
                }
            }
            return;
        }
        /// <summary>
        /// Scans the rows after Rw for as long as they are deeper than Rw. Each scanned row must
        /// carry a StringAndObjectCollection tag marked isTable; the first row that does not ends
        /// the search with -1. A row matches when its vMyTable or NCol equals Tb and its TbNum
        /// equals Fd. Example: with Rw at level 1, rows 3 and 4 at level 2 and row 5 at level 1,
        /// only rows 3 and 4 are scanned.
        /// </summary>
        private int FindTable(int Rw, object Tb, object Fd)
        {
            if (Rw < 0) Rw = 0;
            int rLv = Tv.Rows[Rw].Level;
            int row = Rw + 1;
            while (row < Tv.Rows.Count && Tv.Rows[row].Level > rLv)
            {
                if (Tv.Rows[row].Tag is StringAndObjectCollection Xt)
                {
                    if (Xt.GetBoolean("isTable"))
                    {
                        if ((SpFun.IsEqualString(Xt["vMyTable"], Tb) && SpFun.IsEqualString(Xt["TbNum"], Fd)) || (SpFun.IsEqualString(Xt["NCol"], Tb) && SpFun.IsEqualString(Xt["TbNum"], Fd))) return row;
                    }
                    else return -1;
                }
                else return -1;
                row++;
            }
            return -1;
        }
        /// <summary>
        /// Returns the first later row exactly one level below Rw whose Nombre equals Vlu, or -1 if
        /// there is none. The loop runs to the end of the grid rather than stopping at Rw's last
        /// descendant, so rows at that level under a later branch are candidates too. Rw must be a
        /// valid row index.
        /// </summary>
        private int FindRow(int Rw, object Vlu)
        {
            int rL = Tv.Rows[Rw].Level + 1;
            for (int a = Rw + 1; a < Tv.Rows.Count; a++)
            {
                if (Tv.Rows[a].Level == rL)
                {
                    if (SpFun.IsEqualString(Tv.Cells[a, "Nombre"].Value, Vlu)) return a;
                }
            }
            return -1;
        }
        /// <summary>
        /// Reads CurrentRc, so SetFields must have loaded it first. A negative MID returns the
        /// whole table, a positive MID filters on TbNum, and zero filters on a null TbNum.
        /// </summary>
        private DataTable GetRecordDetails(int MID)
        {
            if (MID < 0) return CurrentRc.Data;
            if (MID > 0) return CurrentRc.GetTable("Tipo=14 AND TbNum=" + MID.ToString());
            return CurrentRc.GetTable("Tipo=14 AND TbNum IS NULL");
        }
        /// <summary>
        /// The order matters: SetPreview and SetTvControls read cells that SetFields has just
        /// written.
        /// </summary>
        private void LoadData()
        {
            SetFields();
            SetPreview();
            SetTvControls();
        }
        private void ChkUnUsed_CheckedChanged(object sender, EventArgs e)
        {
            SetPreview();
        }
        private void SetPreview()
        {
            foreach (iGRow r in Tv.Rows)
            {
                if (ChkUnUsed.Checked)
                {
                    // A row counts as used when isEnter or isContainer is true, or when
                    // typeOfCtrol, Query or Table has text. Parents come before their children in
                    // this loop, so a parent hidden here is shown again by ShowRow when a used
                    // child follows.
                    if (!(!SpFun.CBoolean(r.Cells["isEnter"].Value) && !SpFun.CBoolean(r.Cells["isContainer"].Value) && SpFun.NoText(r.Cells["typeOfCtrol"].Value) && SpFun.NoText(r.Cells["Query"].Value)) || !SpFun.NoText(r.Cells["Table"].Value)) ShowRow(r); else r.Visible = false;
                }
                else r.Visible = true;
            }
            foreach (iGRow r in TvFlds.Rows)
            {
                // While the filter is on, TvFlds keeps only the rows marked isEnter.
                r.Visible = SpFun.CBoolean(r.Cells["isEnter"].Value) || !ChkUnUsed.Checked;
            }
        }
        /// <summary>
        /// Shows FRw and every ancestor by walking back to the nearest row of lower level and
        /// recursing from there. For example, with levels 0, 1 and 2 at rows 0 to 2, showing row 2
        /// also shows row 1 and then row 0.
        /// </summary>
        private void ShowRow(iGRow FRw)
        {
            FRw.Visible = true;
            if (FRw.Level > 0)
            {
                for (int a = FRw.Index - 1; a > -1; a--)
                {
                    if (Tv.Rows[a].Level < FRw.Level)
                    {
                        ShowRow(Tv.Rows[a]);
                        return;
                    }
                }
            }
        }
        private ValueType TvControlsRowType(int Rw)
        {
            return (ValueType)SpFun.CInt(XtrGridTools.ReadComboCell(TvControls, Rw, "typeOfCtrol"));
        }
        private void TvControls_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            ValueType Ctype = TvControlsRowType(e.RowIndex);
            // Only Search rows update SpParams. The Title written is the FieldQry AuxValue with
            // quotes doubled; if that value is empty, nothing is written.
            if (Ctype == ValueType.Search)
            {
                int MnID = (int)SpFun.GetNumber("_Report", DataAccessingType.dClosed);
                string FldQry = SpFun.CString(TvControls.Cells[e.RowIndex, "FieldQry"].AuxValue).Replace("'", "''");
                if (!SpFun.NoText(FldQry)) DataFunctions.ExcuteThis("UPDATE SpParams SET Title = '" + FldQry + "' WHERE TbNum=" + MnID.ToString());
            }
        }
        private void SetTvControls()
        {
            for (int a = 0; a < TvControls.Rows.Count; a++)
            {
                // Each row is checked before its type is read. Text, Number and Date rows then
                // have Columns, Fields and FieldQry cleared and made editable. Search rows get
                // their details from FieldQry, and other types are left unchanged.
                CheckTvControlRow(a, false);
                switch (TvControlsRowType(a))
                {
                    case ValueType.Search:
                        SetTvDetailsValue(a, SpFun.CString(TvControls.Cells[a, "FieldQry"].Value));
                        break;
                    case ValueType.Text:
                    case ValueType.Number:
                    case ValueType.Date:
                        TvControls["Columns", a] = null;
                        TvControls["Fields", a] = null;
                        TvControls["FieldQry", a] = null;
                        TvControls.Cells[a, "Columns"].ReadOnly = iGBool.False;
                        TvControls.Cells[a, "Fields"].ReadOnly = iGBool.False;
                        TvControls.Cells[a, "FieldQry"].ReadOnly = iGBool.False;
                        break;
                }
            }
            // Rc receives the current parameters as keywords before its stored value is loaded.
            Rc.SetKeyWords(GetParams());
            Rc.Value = MyReader.GetString(Rc.SaveInField);
        }
        private void TvControls_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
        {
        }
        private void BtTest_Click(object sender, EventArgs e)
        {
            TvFlds.Rows.Clear();
            // Wraps the script from Rc in a derived table and reads the schema only, so no data
            // rows come back. Each returned column becomes one TvFlds row carrying its name; if no
            // columns come back, the grid stays empty.
            TBReader D2 = SpFun.GetTBReader("SELECT Columns as Nombre,* FROM (" + Rc.GetEmptyScript() + ") as a", DataAccessingType.dSchemaOnly);
            if (D2 != null && D2.Columns.Count > 0)
            {
                XtrGridTools.SetRowsCount(D2.Columns.Count, TvFlds);
                for (int a = 0; a < D2.Columns.Count; a++)
                {
                    TvFlds["Nombre", a] = D2.Columns[a].ColumnName;
                }
            }
        }
        private void xtrButton1_Click(object sender, EventArgs e)
        {

        }
        private void TvFooters_Enter(object sender, EventArgs e)
        {
            iGCol Cl = TvFooters.Cols["Query"];
            XtrColInformations xTg = (XtrColInformations)Cl.Tag;
            // Stores the current parameters on the Query column's tag each time TvFooters gets
            // focus. The tag is assigned back so that the change holds even if XtrColInformations
            // is a value type.
            xTg.ObjectValue1 = GetParams();
            Cl.Tag = xTg;
        }
        private void BtCheck_Click(object sender, EventArgs e)
        {
            for (int a = 0; a < TvRpC.Rows.Count; a++)
            {
                // Rows that lack either a name or a query are skipped.
                if (!SpFun.NoText(TvRpC["Nombre", a]) && !SpFun.NoText(TvRpC["Query", a])) RebuildStrcuture(SpFun.CString(TvRpC["Nombre", a]), SpFun.CString(TvRpC["Query", a]));
            }
            SpFun.MsgBox("Terminado");
        }
        /// <summary>
        /// Drops any existing object named ImName, then runs ImQry. Quotes in the name are doubled
        /// before it goes into SQL. If an object of that name has xtype 'P', the statement is DROP
        /// PROCEDURE, otherwise DROP VIEW; for example, a procedure RptSales gives "DROP PROCEDURE
        /// RptSales". ImQry runs even when no drop was needed, and if it fails, the old object is
        /// already gone.
        /// </summary>
        private void RebuildStrcuture(string ImName, string ImQry)
        {
            string SafeName = SpFun.CString(ImName).Replace("'", "''");
            if (SpFun.GetNumber("SELECT COUNT(*) FROM sysobjects WHERE Name = '" + SafeName + "'", DataAccessingType.dNewConnection) > 0)
            {
                string qry = SpFun.GetString("SELECT 'DROP ' + CASE WHEN (SELECT COUNT(*) FROM sysobjects WHERE Name = '" + SafeName + "' AND xtype = 'P') > 0 THEN 'PROCEDURE ' ELSE 'VIEW ' END + '" + SafeName + "'", DataAccessingType.DKeepingOpen);
                if (!SpFun.NoText(qry)) DataFunctions.ExcuteThis(qry);
            }
            DataFunctions.ExcuteThis(ImQry);
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, not on the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
