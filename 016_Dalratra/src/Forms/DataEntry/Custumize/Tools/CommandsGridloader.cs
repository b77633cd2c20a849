/*
 * Binds a command-editing grid to a host form: it builds the grid's columns when the form is about
 * to load, fills the grid with the saved command rows of the current record, and writes them back
 * after the form inserts or updates. Control runs from the constructor, which subscribes to form
 * events, to PrepareClass on FormWillBeLoad, which adds the columns and the cell-change and
 * ellipsis handlers. On a FormDataEntryXtra, loading a record builds a SELECT for LoadData, and a
 * successful insert or update calls SaveData, which deletes and reinserts the rows. Editing the
 * operation cell cascades through SetCellTools: it refills the Details1 choices, Details1 refills
 * Details2, and Details2 refills Details3. The configured column names and the lazily cached
 * lookup lists are shared by all of these methods.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.InheritsXtra;
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class CommandsGridloader
    {
        /// <summary>
        /// Host form. It supplies CurrentGuide, the key of the record the rows belong to, and
        /// raises the FormWillBeLoad event that triggers column creation.
        /// </summary>
        Dalratra.Controls.Forms.XtrForm Frm;
        /// <summary>
        /// Raised once per loaded row, but only when the query result has a RowGUID column.
        /// </summary>
        public event RowEventHandler RowLoaded;
        /// <summary>
        /// Raised once per inserted row by SaveData. It carries the row index and the identity
        /// value read back after the insert.
        /// </summary>
        public event RowEventHandler RowSaved;
        /// <summary>
        /// PrepareMe always attaches an empty handler to RowSaved, so the event has a subscriber
        /// whenever this is reached through SaveData.
        /// </summary>
        public void SetRowSaved(int RwIndex,string inID) 
        {
            RowEventArgs ed = new RowEventArgs(RwIndex, inID);
            RowSaved(Ev,ed);
        }
        XtrEnterDataGrid Ev;
        /// <summary>
        /// Column keys of the grid, which are also the table's column names. Details4 starts as
        /// "FormArg" and is passed to SpFun.IsEmpty as the fallback for the constructor argument.
        /// </summary>
        string CaptionFld = "", OperationFld = "", Details1 = "", Details2 = "", Details3 = "", Details4 = "FormArg";
        /// <summary>
        /// The lookup caches are reset to null here, so each loader queries its lists afresh on
        /// first use.
        /// </summary>
        public CommandsGridloader(Dalratra.Controls.Forms.XtrForm _Frm, XtrEnterDataGrid _Tv,
            string _CaptionFld, string _OperationFld, string _Details1, string _Details2,
            string _Details3, string _Details4)
        {
            _genReports = null;
            _designedCards = null;
            _designedReports = null;
            _publicCards = null;
            PrepareMe(_Frm, _Tv, _CaptionFld, _OperationFld, _Details1, _Details2, _Details3, _Details4);
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example,
        /// "O'Neil" becomes "O''Neil", and null becomes "".
        /// </summary>
        private static string SqlText(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }
        /// <summary>
        /// Only stores settings and subscribes to events. The columns are not created until the
        /// form raises FormWillBeLoad.
        /// </summary>
        private void PrepareMe(Dalratra.Controls.Forms.XtrForm _Frm, XtrEnterDataGrid _Tv, string _CaptionFld,
            string _OperationFld, string _Details1, string _Details2, string _Details3, string _Details4)
        {
            Ev = _Tv; CaptionFld = _CaptionFld; OperationFld = _OperationFld; Details1 = _Details1;
            Details2 = _Details2; Details3 = _Details3;
            Details4 = SpFun.IsEmpty(_Details4, Details4);
            Frm = _Frm;
            Frm.FormWillBeLoad += new EventHandler(Frm_FormWillBeLoad);
            // Only data-entry forms get automatic load and save. With any other form, the caller
            // must invoke LoadData and SaveData itself.
            if (Frm is FormDataEntryXtra) PrepareDataForm((FormDataEntryXtra)Frm);
            // The empty handlers keep both events non-null, so the places that raise them do not
            // check for subscribers.
            this.RowLoaded += new RowEventHandler(CommandsGridloader_RowLoaded);
            this.RowSaved += new RowEventHandler(CommandsGridloader_RowSaved);
        }
        void CommandsGridloader_RowSaved(XtrEnterDataGrid sender, RowEventArgs e) { }
        void CommandsGridloader_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e) { }
        private void PrepareDataForm(FormDataEntryXtra dFrm)
        {
            // The grid's own loading and saving is switched off, because this class reads and
            // writes the rows through the form's record events.
            Ev.AutoLoadData = false; Ev.AutoSaveData = false;
            dFrm.DataRecordLoaded += new EventHandler(dFrm_DataRecordLoaded);
            dFrm.DataUpdateSuccessfully += new EventHandler(dFrm_DataUpdateSuccessfully);
            dFrm.DataInsertedSuccessfully += new EventHandler(dFrm_DataInsertedSuccessfully);
        }

        /// <summary>
        /// Inserts and updates take the same path: every row stored for the current record is
        /// rewritten.
        /// </summary>
        private void dFrm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveData(Frm.CurrentGuide);
        }

        private void dFrm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveData(Frm.CurrentGuide);
        }

        private void dFrm_DataRecordLoaded(object sender, EventArgs e)
        {
            // Clears the grid before the rows of the newly loaded record are written.
            Ev.NewRecord();
            // Each configured column is aliased to a fixed name (CaptionFld, Operations,
            // Details1..3, FormArg), which LoadData(string) reads back. For example, CaptionFld
            // "Cap" yields "Cap AS CaptionFld". The WHERE clause keeps only rows of the current
            // record in which at least one command field is not ''.
            string DEL = "SELECT *, " + CaptionFld + " AS CaptionFld, " + OperationFld + " AS Operations, " + Details1 + " AS Details1, "
                + Details2 + " AS Details2, " + Details3 + " AS Details3, " + Details4 + " AS FormArg FROM " + Ev.SaveinTable + " WHERE " + Ev.MainField + "='" + SqlText(Frm.CurrentGuide) + "'"
                + " AND (" + CaptionFld + "<>'' OR " + OperationFld + "<>'' OR " + Details1 + "<>'' OR "
                + Details2 + "<>'' OR " + Details3 + "<>'' OR " + SpFun.IsEmpty(Details4,"") + "<>'')";
            // KeysToSave adds extra equality filters. SaveData applies the same pairs to its
            // DELETE and INSERT, so loading and saving address the same set of rows.
            foreach (TowStringsValue ts in Ev.KeysToSave) DEL += " AND " + ts.Value1 + "='" + SqlText(ts.Value2) + "'";

            this.LoadData(DEL);
        }
        /// <summary>
        /// Registers a handler on the given form's FormWillBeLoad event. The handler adds a visible
        /// script column keyed MsgFld, titled "Standard Options", that has an ellipsis button.
        /// </summary>
        public void AddMessageTools(string MsgFld, string ChkFld, Dalratra.Controls.Forms.XtrForm _frm) 
        {
            _frm.FormWillBeLoad += delegate
            {
                List<TowStringsValue> lboxs = new List<TowStringsValue>();
                lboxs.Add(new TowStringsValue("btnEllips", Dalratra.Classes.ProgramLanguage.Term("...")));
                XtrGridTools.AddScriptCol(this.Ev, MsgFld, Classes.ProgramLanguage.Term("Standard Options"), "",
                    0, false, lboxs).Visible = true;
            };
      }
        /// <summary>
        /// Saves by replacement: first all rows for GD and the KeysToSave values are deleted, then
        /// each non-empty grid row is inserted again. A row whose cells are all empty therefore
        /// ends up removed from the table.
        /// </summary>
        public void SaveData(string GD)
        {
            string QRY = "DELETE FROM " + Ev.SaveinTable + " WHERE " + Ev.MainField + "='" + SqlText(GD) + "'";
            foreach (TowStringsValue ts in Ev.KeysToSave) QRY += " AND " + ts.Value1 + "='" + SqlText(ts.Value2) + "'";
            DataFunctions.ExcuteThis(QRY);
            // Every row index is visited, and empty rows are skipped rather than counted, so the
            // row index passed to RowSaved stays the grid index.
            for (int Rw = 0; Rw < Ev.Rows.Count; Rw++) 
            {
                if (XtrGridTools.CustomRowIsNotEmpty(Ev.Rows[Rw]))
                {
                    // The column list and the value list grow in step. Each cell that is not empty
                    // adds one name to SQL1 and one literal to SQL2, so cells left empty are
                    // simply absent from the INSERT.
                    string SQL1 = Ev.MainField, SQL2 = "'" + SqlText(GD) + "'";
                    if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[Rw, CaptionFld])) 
                    {
                        SQL1 += "," + CaptionFld;
                        // The caption and the detail values are written as N'' Unicode literals.
                        // The operation code is written as a plain literal.
                        SQL2 += ",N'" + SqlText(XtrGridTools.GetCustomCellText(Ev.Cells[Rw, CaptionFld])) + "'"; 
                    }
                    if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[Rw, OperationFld])) 
                    {
                        SQL1 += "," + OperationFld;
                        SQL2 += ",'" + SqlText(XtrGridTools.GetCustomCellText(Ev.Cells[Rw, OperationFld])) + "'";
                    }
                    if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[Rw, Details1])) 
                    {
                        SQL1 += "," + Details1;
                        SQL2 += ",N'" + XtrGridTools.GetCustomCellText(Ev.Cells[Rw, Details1]).Replace("'", "''") + "'"; 
                    }
                    if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[Rw, Details2])) 
                    {
                        SQL1 += "," + Details2;
                        SQL2 += ",N'" + XtrGridTools.GetCustomCellText(Ev.Cells[Rw, Details2]).Replace("'", "''") + "'"; 
                    }
                    if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[Rw, Details3])) 
                    {
                        SQL1 += "," + Details3;
                        SQL2 += ",N'" + XtrGridTools.GetCustomCellText(Ev.Cells[Rw, Details3]).Replace("'", "''") + "'"; 
                    }
                    if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[Rw, Details4])) 
                    {
                        SQL1 += "," + Details4;
                        SQL2 += ",N'" + XtrGridTools.GetCustomCellText(Ev.Cells[Rw, Details4]).Replace("'", "''") + "'"; 
                    }
                    // Key pairs are appended last. For example, key (Branch, 2) adds ",Branch" to
                    // SQL1 and ",'2'" to SQL2.
                    foreach (TowStringsValue ts in Ev.KeysToSave) 
                    {
                        SQL1 += "," + ts.Value1; SQL2 += ",'" + SqlText(ts.Value2) + "'"; 
                    }
                    SpFun.InsertValues(Ev.SaveinTable, SQL1, SQL2);
                    // IDENT_CURRENT reads the last identity value generated for the table. That
                    // value is handed to RowSaved as the saved row's id.
                    SetRowSaved(Rw, SpFun.GetString("SELECT IDENT_CURRENT('" + Ev.SaveinTable + "')", DataAccessingType.ViaQueryString));
                }
            }
        }
        private void Frm_FormWillBeLoad(object sender, EventArgs e)
        {
            PrepareClass();
        }
        /// <summary>
        /// Adds grid rows until there are at least as many rows as the reader reports, then writes
        /// each record at the reader's CurrentRowIndex.
        /// </summary>
        public void LoadData(string Stmnt)
        {
            TBReader TB = SpFun.GetTBReader(Stmnt, DataAccessingType.ViaReaderQuery);
            while (TB.Count > Ev.Rows.Count) Ev.Rows.Add();
            while (TB.Read())
            {
                // The order of steps matters. SetCellTools on the operation column calls
                // GetDetails1, which clears Details1 and prepares its choices, so Details1 must be
                // written after that call or its loaded value would be wiped.
                XtrGridTools.WriteCustomCellValue(Ev.Cells[TB.CurrentRowIndex, CaptionFld], TB["CaptionFld"]);
                XtrGridTools.WriteCustomCellValue(Ev.Cells[TB.CurrentRowIndex, OperationFld], TB["Operations"]);
                SetCellTools(TB.CurrentRowIndex, OperationFld);
                XtrGridTools.WriteCustomCellValue(Ev.Cells[TB.CurrentRowIndex, Details1], TB["Details1"]);
                SetCellTools(TB.CurrentRowIndex, Details1);
                XtrGridTools.WriteCustomCellValue(Ev.Cells[TB.CurrentRowIndex, Details2], TB["Details2"]);
                SetCellTools(TB.CurrentRowIndex, Details2);
                XtrGridTools.WriteCustomCellValue(Ev.Cells[TB.CurrentRowIndex, Details3], TB["Details3"]);
                XtrGridTools.WriteCustomCellValue(Ev.Cells[TB.CurrentRowIndex, Details4], TB["FormArg"]);
                // IsTool, OBID and ReportGUID are hidden columns created in PrepareClass. The
                // reader must supply IsTool, OBID and ReportGUID, because they are read by name.
                XtrGridTools.WriteCustomCellValue(Ev.Cells[TB.CurrentRowIndex, "IsTool"], TB["IsTool"]);
                Ev["OBID", TB.CurrentRowIndex] = TB["OBID"];
                Ev["ReportGUID", TB.CurrentRowIndex] = TB["ReportGUID"];
                // RowLoaded fires only when the statement returned a RowGUID column. Its value is
                // converted with SpFun.CString.
                if (TB.Columns.IndexOf("RowGUID") > -1) 
                {
                    RowEventArgs Ed = new RowEventArgs(TB.CurrentRowIndex, SpFun.CString(TB["RowGUID"]));
                    RowLoaded(Ev, Ed);
                }
            }
        }
        /// <summary>
        /// Same mapping as the reader overload, but taken from an in-memory table by position.
        /// Details4 is read under its configured column name rather than the FormArg alias, and
        /// ReportGUID is not copied.
        /// </summary>
        public void LoadData(yDataTable Dt) 
        {
            while (Dt.Count > Ev.Rows.Count) Ev.Rows.Add();
            int Rw = 0;
            while (Rw < Dt.Count)
            {
                yDataRow TB = Dt.Rows[Rw];
                XtrGridTools.WriteCustomCellValue(Ev.Cells[Rw, CaptionFld], TB["CaptionFld"]);
                XtrGridTools.WriteCustomCellValue(Ev.Cells[Rw, OperationFld], TB["Operations"]);
                SetCellTools(Rw, OperationFld);
                XtrGridTools.WriteCustomCellValue(Ev.Cells[Rw, Details1], TB["Details1"]);
                SetCellTools(Rw, Details1);
                XtrGridTools.WriteCustomCellValue(Ev.Cells[Rw, Details2], TB["Details2"]);
                SetCellTools(Rw, Details2);
                XtrGridTools.WriteCustomCellValue(Ev.Cells[Rw, Details3], TB["Details3"]);
                SetCellTools(Rw, Details3);
                XtrGridTools.WriteCustomCellValue(Ev.Cells[Rw, Details4], TB[Details4]);
                SetCellTools(Rw, Details4);
                XtrGridTools.WriteCustomCellValue(Ev.Cells[Rw, "IsTool"], TB["IsTool"]);
                Ev["OBID", Rw] = TB["OBID"];
                if (Dt.ColumnExist("RowGUID"))
                {
                    RowEventArgs Ed = new RowEventArgs(Rw, SpFun.CString(TB["RowGUID"]));
                    RowLoaded(Ev, Ed);
                }
                Rw++;
            }
        }
        /// <summary>
        /// Runs on FormWillBeLoad. Each command column is added only when its configured name has
        /// text, except Details4, which is always added hidden. The cell handlers are subscribed
        /// last, after the columns exist.
        /// </summary>
        private void PrepareClass()
        {
            if (!Dalratra.Classes.SpFun.NoText(CaptionFld)) Ev.AddTextColumn(CaptionFld,
                    Dalratra.Classes.ProgramLanguage.Term("Caption"), 125, true);
            if (!SpFun.NoText(OperationFld)) 
            {
                // Operation codes and their labels. GetDetails1, GetDetails2, GetDetails3 and the
                // ellipsis handler all switch on these same numeric codes.
                List< TowStringsValue> CCols = new List<TowStringsValue>();
                CCols.Add(new TowStringsValue("0","Undefined"));
                CCols.Add(new TowStringsValue("3", "Report"));
                CCols.Add(new TowStringsValue("7","Print Dialog"));
                CCols.Add(new TowStringsValue("6","Page Setup Dialog"));
                CCols.Add(new TowStringsValue("5",Classes.ProgramLanguage.Term("Cards")+"->"
                    +Classes.ProgramLanguage.Term("Designed Cards")));
                CCols.Add(new TowStringsValue("4", Classes.ProgramLanguage.Term("Cards") +
                    "->" + Classes.ProgramLanguage.Term("Designed Cards & Application Cards")));
                CCols.Add(new TowStringsValue("2", Classes.ProgramLanguage.Term("Cards") + "->" 
                    + Classes.ProgramLanguage.Term("Applicatoin Cards")));
                CCols.Add(new TowStringsValue("10", "Creat General Command"));
                CCols.Add(new TowStringsValue("8","Invoke Dynamic Report"));
                XtrGridTools.AddComo(
                    Ev, OperationFld, Dalratra.Classes.ProgramLanguage.Term("Operations"), 125, CCols, true);
            }
            if (!Dalratra.Classes.SpFun.NoText(Details1))
                Ev.AddTextColumn(Details1, Classes.ProgramLanguage.Term("Action") + " Details", 125, false);
            if (!Dalratra.Classes.SpFun.NoText(Details2))
                Ev.AddTextColumn(Details2, Classes.ProgramLanguage.Term("Action") + " Argument #1", 125, false);
            if (!Dalratra.Classes.SpFun.NoText(Details3))
                Ev.AddTextColumn(Details3, Classes.ProgramLanguage.Term("Action") + " Argument #2", 125, false);
            // Argument #3 is always hidden. It is edited only through the ellipsis dialog for the
            // Cards operations.
            Ev.AddTextColumn(Details4, Classes.ProgramLanguage.Term("Action") + " Argument #3", 125, false).Visible = false;

            // Choices for the hidden IsTool column, which LoadData fills from the stored IsTool
            // value.
            List< TowStringsValue> CCols_ = new List<TowStringsValue>();
            CCols_.Add(new TowStringsValue("0", Classes.ProgramLanguage.Term("Inherited From Group")));
            CCols_.Add(new TowStringsValue("3", Classes.ProgramLanguage.Term("Apply For All Tabs")));
            CCols_.Add(new TowStringsValue("7", Classes.ProgramLanguage.Term("Apply For Selected Tabs")));
            CCols_.Add(new TowStringsValue("8", Classes.ProgramLanguage.Term("Ignor Tabs")));

            XtrGridTools.AddComo(Ev, "IsTool",
                "Apply For Tabs", 150, CCols_, false).Visible = false;
            List<TowStringsValue> CusCols = new List<TowStringsValue>();
            CusCols.Add(new TowStringsValue("btnEllips", Classes.ProgramLanguage.Term("OBID")));
            // Hidden helper columns. OBID and ReportGUID receive the values copied by LoadData.
            XtrGridTools.AddScriptCol(Ev, "OBID",
            "Reports", "", 150, false, CusCols).Visible = false;
            XtrGridTools.AddImageCol(Ev, "ReportGUID", "", false).Visible = false;
            // AfterCellValueChanged drives the cascade of dependent choices. The ellipsis click
            // opens the parameter dialogs.
            Ev.AfterCellValueChanged += new CellEventHandler(Ev_AfterCellValueChanged);
            Ev.CellEllipsisButtonClick += new EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventHandler(Ev_CellEllipsisButtonClick);
        }
        /// <summary>
        /// Behaviour depends on the row's operation code. Code 8 (Invoke Dynamic Report) edits
        /// parameters stored in Details2. Codes 4 and 2 (Cards) edit Details4, but only when the
        /// clicked column is Details4. Any other code does nothing.
        /// </summary>
        private void Ev_CellEllipsisButtonClick(object sender, EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventArgs e)
        {
            int oj = SpFun.CInt(Ev[OperationFld, e.RowIndex]);
            switch (oj)
            {
                case 8: 
                {
                    object vv = Ev[Details2, e.RowIndex];
                    // The report key comes from the Details1 combo. The handler returns without
                    // opening a dialog when that combo is empty.
                    string ReportGUID = Dalratra.Classes.SpFun.CString(XtrGridTools.ReadComboCell(Ev, e.RowIndex, Details1));
                    if (SpFun.NoText(ReportGUID) ) return;
                    yDataTable ReportIN = null; 
                    string DesingedPraram = ""; 
                    // A stored value is plain XML when it contains "<ObjectStor>"; otherwise it is
                    // decompressed first. It then seeds the dialog with the earlier choices.
                    if (!SpFun.NoText(vv))
                    {
                        DesingedPraram = SpFun.CString(vv);
                        if (DesingedPraram.IndexOf("<ObjectStor>") < 0)
                            DesingedPraram = StaticClasses.Functions.Decompress(DesingedPraram);
                        ReportIN = new yDataTable(SpFun.ObjectsTreeFromXMLString(DesingedPraram));
                    }
                    SpDetailsColCollection CollToEnterParaes = new SpDetailsColCollection();
                    // The ReportPartiotion combo lists the distinct schema.table names from
                    // INFORMATION_SCHEMA.COLUMNS whose upper-cased schema.catalog equals the
                    // selected report key.
                    CollToEnterParaes.AddCombo("ReportPartiotion", "ReportPartiotion", true,
                    new yDataTable(SpFun.GetTable(
                        "SELECT  UPPER(TABLE_SCHEMA+'.'+TABLE_NAME) AS PT\r\n        FROM INFORMATION_SCHEMA.COLUMNS\r\n        WHERE UPPER(TABLE_SCHEMA+'.'+TABLE_CATALOG) = UPPER('"
                        + SqlText(ReportGUID) + "')\r\n        GROUP BY TABLE_SCHEMA+'.'+TABLE_NAME\r\n        ORDER BY TABLE_SCHEMA+'.'+TABLE_NAME",
                        DataAccessingType.ViaQueryString)), "PT", "PT");
                    List<TowStringsValue> CusCols = new List<TowStringsValue>(); 
                    CusCols.Add(new TowStringsValue("btnEllips", "..."));
                    CollToEnterParaes.AddScriptCol("Where_class", "", true, CusCols);
                    DataBoxResault Rl = SpFun.EnterData(ReportIN, CollToEnterParaes, "");
                    // Only an accepted dialog changes the cell. The Where_class data is serialised
                    // to XML and compressed before it is stored, which is why reading it back
                    // tests for the XML marker.
                    if (Rl.Accepted) 
                    {
                        DesingedPraram = Rl.Data.ToObjectsTree().ToXMLNods("Where_class");
                        DesingedPraram = StaticClasses.Functions.Compress(DesingedPraram);
                        Ev[Details2, e.RowIndex] = DesingedPraram;
                    } 
                    break; 
                }
                case 4: 
                case 2: 
                {
                    // The key of the clicked column decides whether the dialog opens, so ellipsis
                    // clicks on other cells of Cards rows are ignored.
                    string ColToChange = Ev.Cols[e.ColIndex].Key;
                    if (SpFun.IsEqualString(ColToChange, Details4)) 
                    {
                        object vv = Ev[Details4, e.RowIndex];
                        string ReportGUID = Dalratra.Classes.SpFun.CString(XtrGridTools.ReadComboCell(Ev, e.RowIndex, Details1));
                        if (SpFun.NoText(ReportGUID) ) return;
                        yDataTable ReportIN = null;
                        string DesingedPraram = "";
                        if (!SpFun.NoText(vv))
                        {
                            DesingedPraram = SpFun.CString(vv);
                            if (DesingedPraram.IndexOf("<ObjectStor>") < 0)
                                DesingedPraram = StaticClasses.Functions.Decompress(DesingedPraram);
                            ReportIN = new yDataTable(SpFun.ObjectsTreeFromXMLString(DesingedPraram));
                        }
                        if (!SpFun.NoText(vv))
                        {
                            DesingedPraram = SpFun.CString(vv);
                            if (DesingedPraram.IndexOf("<ObjectStor>") < 0)
                                DesingedPraram = StaticClasses.Functions.Decompress(DesingedPraram);
                        }
                        // The tree passed to the dialog is built from DesingedPraram with doubled
                        // quotes collapsed, so "a''b" becomes "a'b". When the cell is empty, the
                        // string parsed is "".
                        ReportIN = new yDataTable(SpFun.ObjectsTreeFromXMLString(DesingedPraram.Replace("''", "'")));
                        SpDetailsColCollection CollToEnterParaes = new SpDetailsColCollection();
                        // Unlike the report branch, the partition is picked with a form-selection
                        // control rather than a schema query.
                        CollToEnterParaes.AddSelectControlInForm(
                            "aspx", "Caption", "ReportPartiotion", false, true);
                        List<TowStringsValue> CusCols = new List<TowStringsValue>(); 
                        CusCols.Add(new TowStringsValue("btnEllips", "..."));
                        CollToEnterParaes.AddScriptCol("Where_class", "", true, CusCols);
                        DataBoxResault Rl = SpFun.EnterData(ReportIN, CollToEnterParaes, "");
                        if (Rl.Accepted)
                        {
                            DesingedPraram = Rl.Data.ToObjectsTree().ToXMLNods("Where_class");
                            DesingedPraram = StaticClasses.Functions.Compress(DesingedPraram);
                            Ev[Details4, e.RowIndex] = DesingedPraram;
                        }
                    }
                    break; 
                }
            }
        }
        /// <summary>
        /// Any cell edit is routed through the index overload, which resolves the column key.
        /// </summary>
        private void Ev_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            SetCellTools(e.RowIndex, e.ColIndex);
        }
        private void SetCellTools(int Rw, int Fw) 
        {
            SetCellTools(Rw,Ev.Cols[Fw].Key);
        }
        /// <summary>
        /// Column names are compared without regard to case. Operation refreshes Details1, Details1
        /// refreshes Details2, and Details2 refreshes Details3. Edits to any other column change
        /// nothing.
        /// </summary>
        private void SetCellTools(int Rw, string Fw)
        {
            if (Fw.ToLowerInvariant() == OperationFld.ToLowerInvariant()) GetDetails1(Rw);
            else if (Fw.ToLowerInvariant() == Details1.ToLowerInvariant()) GetDetails2(Rw);
            else if (Fw.ToLowerInvariant() == Details2.ToLowerInvariant()) GetDetails3(Rw);
        }
        /// <summary>
        /// Clears Details1, then loads its choices according to the operation code. For example,
        /// code 6 (Page Setup Dialog) asks GetListWindowsOfType for list 3, and code 7 asks for
        /// list 7. Code 4 also prepares the Details2 and Details3 script cells. Unlisted codes, 0
        /// among them, get a script cell.
        /// </summary>
        private void GetDetails1(int Rw)
        {
            Ev[Details1, Rw] = null;
            // The operation combo value is read numerically through EnCoding.Val and cast to int
            // before the switch.
            switch ((int)EnCoding.Val(XtrGridTools.ReadComboCell(Ev, Rw, Ev.Cols[OperationFld].Index)))
            {
                case 10: 
                    XtrGridTools.PrepareComboCell(Ev.Cells[Rw, Details1], GeneralCommand); break;
                case 8: 
                    XtrGridTools.PrepareComboCell(Ev.Cells[Rw, Details1], DesignedReports); break;
                case 7: 
                    XtrGridTools.PrepareComboCell(Ev.Cells[Rw, Details1], GetListWindowsOfType(7, "")); break;
                case 6: 
                    XtrGridTools.PrepareComboCell(Ev.Cells[Rw, Details1], GetListWindowsOfType(3, "")); break;
                case 5: 
                    XtrGridTools.PrepareComboCell(Ev.Cells[Rw, Details1], DesignedCards); break;
                case 4:  
                    XtrGridTools.PrepareComboCell(Ev.Cells[Rw, Details1], DesignedCards);
                    XtrGridTools.PrepareSecriptCell(Ev.Cells[Rw, Details2], DesignedCards, "BseStyle");
                    XtrGridTools.PrepareSecriptCell(Ev.Cells[Rw, Details3], null, "ValueMemebers");
                    break;
                case 3: 
                    XtrGridTools.PrepareComboCell(Ev.Cells[Rw, Details1], GeneralReports); break;
                case 2: 
                    XtrGridTools.PrepareComboCell(Ev.Cells[Rw, Details1], ProgramCards); break;
                default: 
                    XtrGridTools.PrepareSecriptCell(Ev.Cells[Rw, Details1], DesignedCards); break;
            } 
        }

        /// <summary>
        /// Lazy cache for GeneralReports. Once it is filled, the list is reused for the life of
        /// this loader.
        /// </summary>
        List<StringAndObject> _genReports;
        /// <summary>
        /// Report titles pass through Frm.Term before display, and each entry's value is the
        /// report's OBID as text.
        /// </summary>
        List<StringAndObject> GeneralReports 
        {
            get 
            {
                if (_genReports == null) 
                {
                    _genReports = new List<StringAndObject>();
                    TBReader TB = SpFun.GetTBReader("SELECT * FROM ReportsTable", DataAccessingType.ViaCachedQuery);
                    while (TB.Read()) _genReports.Add(new StringAndObject(
                            Frm.Term(TB.GetString("Title")), TB.GetString("OBID")));
                } 
                return _genReports; 
            }
        }
        /// <summary>
        /// Codes 3 and 7 run the same language-filtered query on PageSetupDialogTable. Code 103
        /// lists cards whose CardType equals Tmp, and returns nothing when Tmp is empty. Any other
        /// code returns an empty list, never null.
        /// </summary>
        List<StringAndObject> GetListWindowsOfType(int oj, string Tmp) 
        {
            TBReader TB = null;
            List<StringAndObject> RL = new List<StringAndObject>();
            switch (oj) 
            {
                case 3: 
                    // IsSecondLang selects the rows flagged IsSecond=1; otherwise the rows with
                    // ESName 'En' are selected. The entries are ordered by Title.
                    TB = SpFun.GetTBReader("SELECT * FROM PageSetupDialogTable WHERE "+(Classes.ProgramLanguage.IsSecondLang ? "IsSecond=1" : "ESName='En'")+" ORDER BY Title", DataAccessingType.ViaCachedQuery);
                    while (TB.Read()) RL.Add(new StringAndObject(TB.GetString("CaptionLabel"), TB["OBID"]));
                    break; 
                case 7: 
                    TB = SpFun.GetTBReader("SELECT * FROM PageSetupDialogTable WHERE " + (Classes.ProgramLanguage.IsSecondLang ? "IsSecond=1" : "ESName='En'") + " ORDER BY Title", DataAccessingType.ViaCachedQuery);
                    while (TB.Read()) RL.Add(new StringAndObject(TB.GetString("CaptionLabel"), TB["OBID"]));
                    break; 
                case 103: 
                    if (!SpFun.NoText(Tmp)) 
                    {
                        TB = SpFun.GetTBReader("SELECT Title, OBID, ValueMemebers+'.WhatCols.Count' AS FIELDS_ FROM CardsTable WHERE CardType='" + SqlText(Tmp) + "'", DataAccessingType.ViaCachedQuery);
                        while (TB.Read())RL.Add(new StringAndObject(TB.GetString("Title"), TB["OBID"]));
                    } 
                    break; 
            } 
            return RL; 
        }
        /// <summary>
        /// Builds a new fixed list on every read. The values 1 to 4 are the stored command ids.
        /// </summary>
        List<StringAndObject> GeneralCommand 
        {
            get 
            {
                List<StringAndObject> L = new List<StringAndObject>();
                L.Add(new StringAndObject("Go To Record",1));
                L.Add(new StringAndObject("Copy Record",2));
                L.Add(new StringAndObject("Delete Record",3));
                L.Add(new StringAndObject("Open File",4));
                return L;
            }
        }
        /// <summary>
        /// Called after Details1 changes, to set up the later cells. For codes 6 and 7, the
        /// Details1 value becomes the CardType filter of list 103. Codes 2 and 4 turn Details4 into
        /// a button-only cell, which opens the Cards dialog in the ellipsis handler.
        /// </summary>
        private void GetDetails2(int Rw)
        {
            switch ((int)EnCoding.Val(XtrGridTools.ReadComboCell(Ev, Rw, Ev.Cols[OperationFld].Index)))
            {
                case 10: 
                    XtrGridTools.PrepareSecriptCell(Ev.Cells[Rw, Details2], null, "Row");
                    break;
                case 6: case 7: 
                    XtrGridTools.PrepareComboCell(Ev.Cells[Rw, Details2], GetListWindowsOfType(103, SpFun.CString(XtrGridTools.ReadComboCell(Ev, Rw, Details1))));
                    break;
                case 2: 
                    XtrGridTools.PrepareSecriptCell(Ev.Cells[Rw, Details2], null, "BseStyle");
                    XtrGridTools.PrepareSecriptCell(Ev.Cells[Rw, Details3], null, "ValueMemebers");
                    XtrGridTools.PrepareOnlyButtonCell(Ev.Cells[Rw, Details4]);
                    break;
                case 5: 
                {
                    // Code 5 lists the cards whose CardGUID matches the Details1 choice. It
                    // returns early, leaving Details2 unchanged, when nothing is chosen.
                    string Tmp = SpFun.CString(XtrGridTools.ReadComboCell(Ev, Rw, Details1));
                    if (SpFun.NoText(Tmp)) return;
                    List<StringAndObject> L = new List<StringAndObject>(); 
                    TBReader TB = SpFun.GetTBReader("SELECT * FROM CardsTable WHERE CardGUID='" + SqlText(Tmp) + "'", DataAccessingType.ViaReaderQuery);
                    while (TB.Read())L.Add(new StringAndObject(TB.GetString("Title"), TB["OBID"]));
                    XtrGridTools.PrepareComboCell(Ev.Cells[Rw, Details2], L);
                    break; 
                }
                case 4: 
                    XtrGridTools.PrepareOnlyButtonCell(Ev.Cells[Rw, Details4]);
                    break; 
                case 8: 
                    XtrGridTools.PrepareOnlyButtonCell(Ev.Cells[Rw, Details2]);
                    break; 
            }
        }
        /// <summary>
        /// Codes 2, 5 and 7 turn Details3 into a ValueMemebers script cell. Any other code leaves
        /// Details3 as it is.
        /// </summary>
        private void GetDetails3(int Rw)
        {
            switch ((int)EnCoding.Val(XtrGridTools.ReadComboCell(Ev, Rw, Ev.Cols[OperationFld].Index)))
            {
                case 2: case 7: 
                    XtrGridTools.PrepareSecriptCell(Ev.Cells[Rw, Details3], null, "ValueMemebers");
                    return;
                case 5:
                    XtrGridTools.PrepareSecriptCell(Ev.Cells[Rw, Details3], null, "ValueMemebers");
                    return;
            }
        }
        List<StringAndObject> _publicCards;
        /// <summary>
        /// Cached list of card types from DatabaseValues.CardTypes(true). Its values are the
        /// integer type ids, not text.
        /// </summary>
        List<StringAndObject> ProgramCards
        {
            get
            {
                if (_publicCards == null) 
                {
                    _publicCards = new List<StringAndObject>();
                    foreach (IntAndString IAS in DatabaseValues.CardTypes(true))
                        _publicCards.Add(new StringAndObject(IAS.StringValue, IAS.IntValue));
                }
                return _publicCards;
            }
        }
        List<StringAndObject> _designedCards;
        /// <summary>
        /// Cached list of every row in CardsTable. Titles are shown, and OBID is stored as text.
        /// This list is shared by several operation codes in GetDetails1.
        /// </summary>
        List<StringAndObject> DesignedCards
        {
            get 
            {
                if (_designedCards == null) 
                {
                    _designedCards = new List<StringAndObject>();
                    TBReader TB = SpFun.GetTBReader("SELECT * FROM CardsTable", DataAccessingType.ViaReaderQuery);
                    while (TB.Read()) _designedCards.Add(new StringAndObject(TB.GetString("Title"), TB.GetString("OBID")));
                } 
                return _designedCards;
            }
        }
        List<StringAndObject> _designedReports;
        /// <summary>
        /// Cached list of the designed reports used by code 8, taken from ReportDesinerTable as
        /// title and OBID pairs.
        /// </summary>
        List<StringAndObject> DesignedReports 
        {
            get 
            {
                if (_designedReports == null) 
                {
                    _designedReports = new List<StringAndObject>();
                    TBReader TB = SpFun.GetTBReader("SELECT * FROM ReportDesinerTable", DataAccessingType.ViaReaderQuery);
                    while (TB.Read()) _designedReports.Add(new StringAndObject(TB.GetString("Title"), TB.GetString("OBID")));
                } 
                return _designedReports; 
            }
        }
    }
}
