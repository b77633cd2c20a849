/*
 * Imports an Excel sheet into the database in several stages. Choosing a file fills the sheet list
 * and a grid whose row 0 holds one combo per column for picking the target field, with column 0
 * showing row numbers. The import button checks the mapping and builds a list of rows. For the
 * standard data types the rows go into the temprows table and are replayed through stored
 * procedures. When the form type from BtForm has Number 100, CustomImport writes each grid row
 * straight into the card table instead. A 50 ms timer handles one row per tick so the UI stays
 * responsive, then marks failed rows from the results temp table. Column mappings are saved per
 * document type and data type index, both on import and on close.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.XtraControls;
using EvteRio.Windows.iGridLib;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Forms.Tools.Messages;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.Ribbon;
using StringAndInt = Dalratra.StringAndInt;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Tools
{
    public partial class ImportExternalData : XtrCloseForm
    {

        #region FIELDS ...

        #region LOCAL
        /// <summary>
        /// Keys of grid columns mapped to field ID -1. Rebuilt on every import click; after each
        /// item row is imported, the timer reads these columns as file paths.
        /// </summary>
        private List<string> ExtraFilesFields = null;
        #endregion

        /// <summary>
        /// The open workbook, or null when the last file failed to load. It supplies the sheet
        /// names and sheet data, and its book is closed in FormClosing.
        /// </summary>
        private ExcelFileLoader LoadedExcelFile = null;
        /// <summary>
        /// All fields a column can map to. It comes from ExternalValues for the standard types and
        /// from FilesFields for a custom form; FieldsToImport is built from it.
        /// </summary>
        private List<ImportFieldType> ImportFields = null;
        private List<ImportFieldType> NeededFields = null;
        private List<ImportFieldType> FieldsToImport = null;
        /// <summary>
        /// Entries for the header combo cells. Null means AddCol must rebuild it from ImportFields
        /// before adding the next column.
        /// </summary>
        private List<StringAndObject> FieldsList = null;
        /// <summary>
        /// The last sheet table shown, kept so that changing the column count can redraw the grid
        /// without reading the workbook again.
        /// </summary>
        private yDataTable LastLoadedData = null;
        private List<StringAndInt> _pMethods = null;
        /// <summary>
        /// Highest DocID or ItemID before the import starts. Data type 0 uses it in its end
        /// summary, and data type 2 subtracts it from the new maximum to count added items.
        /// </summary>
        private int FID = 0;
        /// <summary>
        /// Guards Tmr_Tick against re-entry, for example while a message box inside a tick pumps
        /// messages and lets another tick fire.
        /// </summary>
        private bool InImportFromTempData = false;
        private string curIDField = "";
        /// <summary>
        /// Grid column holding the record key for CustomImport, or -1 when no mapped column matches
        /// the chosen key field.
        /// </summary>
        private int curIDFieldIndex = -1;
        /// <summary>
        /// Rows of the results table whose ForTable starts with "Err#", paired with their ErrLine.
        /// It stays null until an import finishes, which also turns off the tooltips.
        /// </summary>
        private List<StringAndInt> ErrMsgs = null;
        private Timer Tmr = null;
        /// <summary>
        /// Row source walked by the timer. It is either the temprows table or an in-memory table of
        /// grid row indices, one row per tick.
        /// </summary>
        private TBReader RdImport = null;
        private string CurSaveInTable = "";
        /// <summary>
        /// Constant column/value pairs read from ValuesExtractionProperties. They are added to
        /// every insert and update and are also used to find an existing record.
        /// </summary>
        private List<TowStringsValue> CurExtraToSave = null;
        private ICardType CurCardType = ICardType.None;
        private TowStringsIntBoolean? CurType;
        /// <summary>
        /// Lower-cased record IDs whose export-table rows were already deleted in this run. Later
        /// sheet rows for the same record are added next to the earlier ones instead of replacing
        /// them.
        /// </summary>
        private List<string> CurImportedList = null;
        /// <summary>
        /// Target for the "__" fields: table (Value1), record ID column (Value2), field column
        /// (Value3) and the value stored in that field column (Number).
        /// </summary>
        private ThreeStringsAndInt? CurExportTable;

        #endregion

        #region CONSTRUCTORS ...
        public ImportExternalData()
        {
            // The designer hooks do not cover CmbCardID or CmbTable, so they are wired here after
            // InitializeComponent.
            InitializeComponent();
            Tv.DeleteReadOnlyData = true;
            CmbCardID.SelectedIndexChanged += new EventHandler(CmbCardID_SelectedIndexChanged);
            CmbTable.SelectedIndexChanged += new EventHandler(CmbTable_SelectedIndexChanged);
        }

        /// <summary>
        /// Choosing another sub-table changes the set of mappable fields. The grid is therefore
        /// reduced to its header row and number column before LoadCurFormCols rebuilds the columns.
        /// </summary>
        void CmbTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tv.Cols.Count = 1;
            Tv.Rows.Count = 1;
            LoadCurFormCols();
        }

        void CmbCardID_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region PROPERTEIS ...

        /// <summary>
        /// Mapping of grid column key to the chosen field ID as text. Only data columns whose
        /// header combo is set to a non-zero ID are included. For example, if Coltype2 is set to 4,
        /// the result holds ("Coltype2", "4").
        /// </summary>
        private TowStringsValueCollection SelectedColumns
        {
            get
            {
                TowStringsValueCollection res = new TowStringsValueCollection();
                int FieldID = 0;
                for (int c = 0; c < Tv.Cols.Count; c++)
                    if ((c > 0) && (!SpFun.NoText(Tv.Cells[0, c].Text)))
                    {
                        FieldID = SpFun.CInt(Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ReadComboCell(Tv, 0, c));
                        if (FieldID != 0) res.Add(Tv.Cols[c].Key, SpFun.CString(FieldID));
                    }
                return res;
            }
            set
            {
                // Setting the count to 40 raises NmbFlds_ValueChanged, and CheckColsCount then
                // grows the grid to 40 data columns. This means saved keys such as Coltype35 exist
                // before values are written into them.
                NmbFlds.Value = 40;
                if (value == null) return;
                // Entries with an empty key or an empty field ID are skipped.
                foreach (TowStringsValue t in value.Items)
                    if ((!SpFun.NoText(t.Value1)) && (!SpFun.NoText(t.Value2)))
                    {
                        while ((!Tv.Cols.KeyExists(t.Value1)) && (NmbFlds.Value < 40)) NmbFlds.Value = NmbFlds.Value + 10;
                        Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetComboCellValue(Tv, t.Value1, 0, t.Value2);
                    }

            }

        }

        #endregion

        private void SaveColumns()
        {
            // The key includes both combo indexes, so each document type / data type pair keeps
            // its own mapping, for example ..._ColsSelection_0_2.
            DatabaseProperties.GeneralProperties["ImportExternalDataForm_ColsSelection_" + CmbType.SelectedIndex.ToString() + "_" + CmbDataType.SelectedIndex.ToString()] = this.SelectedColumns.ToJSon();
            DatabaseProperties.ClearProperties();
        }

        private void LoadColumns()
        {
            // An empty stored value gives an empty collection, so no header cell is changed apart
            // from the column count set by the setter.
            this.SelectedColumns = new TowStringsValueCollection(SpFun.CString(DatabaseProperties.GeneralProperties["ImportExternalDataForm_ColsSelection_" + CmbType.SelectedIndex.ToString() + "_" + CmbDataType.SelectedIndex.ToString()]));
        }

        /// <summary>
        /// Shown before importing items (data type 2). It lists the cost accounts in an editable
        /// grid and returns false if the user cancels, which stops the import. With no accounts it
        /// returns true without asking.
        /// </summary>
        private bool CheckItems()
        {
            string s = "SELECT AccountID,AccountName,AccountSortID,'-1' AS ResaultValue FROM costaccounts WHERE (accountid<>0) ORDER BY AccountSortID";
            TBReader rd = SpFun.GetTBReader(s, DataAccessingType.Imminently);
            if (rd.Count == 0) return true;
            yDataTable tb = new yDataTable(rd.Data);
            SpDetailsColCollection cols = new SpDetailsColCollection();
            SpDetailsCol c = cols.AddTextCol("AccountSortID", "ترتيب عرضه", true);
            c.ReadOnly = true;
            c = cols.AddTextCol("AccountName", "اسم الحساب", true);
            c.ReadOnly = true;
            cols.AddSearchCol("__ExtraAccount", "__ExtraAccountSortID", false, ICardType.ItemsGroups);
            cols.AddCheckCol("ResaultValue", "توليد بنود جديدة");

            // Accounts whose ResaultValue box is left unchecked get their sort ID, and the chosen
            // extra account if one was set, written back.
            DataBoxResault res = SpFun.EnterData(tb, cols, "مراجعه دليل الحسابات", false, 0, 0, true);
            if (res.Accepted)
            {
                for (int t = 0; t < res.Data.Count; t++)
                    if (!SpFun.CBoolean(res.Data[t]["ResaultValue"]))
                    {
                        s = "UPDATE costaccounts SET AccountSortID='" + SqlText(res.Data[t]["AccountSortID"]) + "'";
                        if (!SpFun.NoText(res.Data[t]["__ExtraAccount"])) s = s + ",ExtraAccount='" + SqlText(res.Data[t]["__ExtraAccount"]) + "'";
                        s = s + " WHERE AccountID=" + SpFun.CInt(res.Data[t]["AccountID"]).ToString() + ";";
                        DataFunctions.ExcuteThis(s);
                    }
            }
            // The accounts are updated before the import starts, so items imported afterwards see
            // the new values.
            return res.Accepted;
        }

        /// <summary>
        /// Backslashes are doubled before quotes get a backslash. Reversed, the backslash added for
        /// a quote would itself be doubled. Example: a\'b becomes a\\\'b.
        /// </summary>
        private static string SqlText(object v)
        {
            return SpFun.CString(v).Replace(@"\", @"\\").Replace("'", @"\'");
        }

        private void ImportExternalData_FormLoaded(object sender, EventArgs e)
        {
            // FormWillBeLoad has already filled CmbDataType. This handler fills CmbType and
            // prepares the grid with just its header row.
            CmbType.Editable = false;

            CmbType.AddItem(0, "وثيقة صرف", null);

            CmbType.SelectedIndex = 0;




            CmbSheet.Editable = false;
            Tv.ReadOnly = false;
            Tv.Rows.Count = 1;
            // Builds the first NmbFlds data columns for data type 0.
            CheckColsCount();

            this.FormClosing += new FormClosingEventHandler(ImportExternalData_FormClosing);
            // This is hooked only after the initial CmbDataType selection in FormWillBeLoad. That
            // first selection therefore does not run ReloadCols, which would clear a FieldsList
            // that does not exist yet.
            CmbDataType.SelectedIndexChanged += new EventHandler(CmbDataType_SelectedIndexChanged);

            CmbTable.Editable = false;
            CmbCardID.Editable = false;
        }

        void CmbDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReloadCols();
        }

        /// <summary>
        /// Runs when the data type changes. FieldsList is set to null so AddCol rebuilds the field
        /// choices for the new type. The open file is then reloaded and the saved mapping for the
        /// new type is restored.
        /// </summary>
        private void ReloadCols()
        {
            
            Tv.Rows.Count = 1;
            Tv.Cols.Count = 1;
            FieldsList.Clear();
            FieldsList = null;
            LoadTypeOptions();
            CheckColsCount();
            ReloadData(TxLoc.Text);

        }

        /// <summary>
        /// Only data type 2 has extra options. Their checked state is read through the string
        /// indexer and passed to the database as rows in the results table.
        /// </summary>
        private void LoadTypeOptions()
        {
            Tv.Dock = DockStyle.Fill;
            ChkOptions.Items.Clear();
            xtrAnderControl1.Visible = false;
            int i = CmbDataType.SelectedIndex;
            if (i == 2)
            {
                if (DatabaseProperties.AllowItemsNameRepetition) ChkOptions.AddChoice("SaveRepetedItemsNames", "عدم توليد أي بنود للأصناف المكررة", false);
                ChkOptions.AddChoice("ExportItemsToiMan", "تصدير الأصناف لبرنامج الحسابات الحكومي", false);
                xtrAnderControl1.Visible = true;
                Tv.Dock = DockStyle.Fill;
            }
            ChkOptions.Visible = (ChkOptions.Items.Count > 0);

        }

        /// <summary>
        /// The workbook is closed before the timer check. Closing is cancelled if the user wants a
        /// running import to continue. The column mapping is saved either way.
        /// </summary>
        private void ImportExternalData_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (LoadedExcelFile != null) LoadedExcelFile.CloseBook();
            if (Tmr != null && Tmr.Enabled)
            {
                if (SpFun.BooleanMessege("هل تريد إيقاف تنفيذ عملية الاستيراد التي لم يقع تنفيذها حالياً؟"))
                {
                    Tmr.Stop();
                }
                else
                {
                    e.Cancel = true;
                }

            }
            SaveColumns();
        }

        private void BtBrowse_Click(object sender, EventArgs e)
        {
            string lc = SpFun.GetOpenLocation("حدد وثيقة الإكسل", "وثائق الإكسل|*.xlsx;*.xls");
            ReloadData(lc);
        }

        /// <summary>
        /// An empty path (cancelled dialog, or no file yet) skips loading but still restores the
        /// saved column mapping. Selecting the first sheet loads its rows through
        /// CmbSheet_SelectedIndexChanged.
        /// </summary>
        private void ReloadData(string Lc)
        {
            if (!SpFun.NoText(Lc))
            {
                TxLoc.Text = Lc;
                LoadedExcelFile = LoadExcelFile(Lc);
                if (CmbSheet.Items.Count > 0) CmbSheet.SelectedIndex = 0;
            }
            LoadColumns();
        }

        private ExcelFileLoader LoadExcelFile(string Lc)
        {
            // Returns null when the file could not be opened. In that case the sheet list keeps
            // its old entries.
            ExcelFileLoader objec = new ExcelFileLoader(Lc);
            if (!objec.FileLoaded) return null;
            // The loader reports reading progress on LpRead.
            objec.MyLabel = this.LpRead;
            CmbSheet.Items.Clear();
            foreach (string s in objec.MySheetsNames) CmbSheet.AddItem(s);
            return objec;
        }

        private void ImportExternalData_FormWillBeLoad(object sender, EventArgs e)
        {
            // The order of these items fixes the indexes tested elsewhere: 1 and 2 pick the stored
            // procedures, 2 adds options and item checks, and 3 shows BtForm for custom forms.
            CmbDataType.AddItem(0, "مقاولات");
            CmbDataType.AddItem(1, "تصدير تيلمي");
            CmbDataType.AddItem(2, "أصناف ومجموعات أصناف");
            CmbDataType.AddItem(3, "بيئة هيئة");
            CmbDataType.Editable = false;
            CmbDataType.SelectedIndex = 0;
        }

        private void NmbFlds_ValueChanged(object sender, EventArgs e)
        {
            CheckColsCount();
            if (LastLoadedData != null) LoadSheetData(LastLoadedData);
        }

        /// <summary>
        /// The grid keeps column 0 for row numbers, so it needs NmbFlds+1 columns. Example: NmbFlds
        /// = 10 with 1 column adds 10 columns. Lowering NmbFlds to 8 then removes the last two.
        /// </summary>
        private void CheckColsCount()
        {
            while (NmbFlds.Value >= Tv.Cols.Count) AddCol();
            while (NmbFlds.Value < Tv.Cols.Count - 1) Tv.Cols.RemoveAt(Tv.Cols.Count - 1);
        }

        private void AddCol()
        {
            // Built lazily on the first column after a reset, from the field types of the current
            // data type and form.
            if (FieldsList == null)
            {
                ImportFields = ExternalValues.GetImportFieldType(CmbDataType.SelectedIndex, CurType, SpFun.CString(CmbTable.SelectedValue));
                FieldsList = new List<StringAndObject>();
                NeededFields = new List<ImportFieldType>();
                foreach (ImportFieldType c in ImportFields)
                {
                    FieldsList.Add(new StringAndObject(Term(c.FieldTerm), c.FieldID));
                    if (c.IsNeeded)
                    {
                        NeededFields.Add(c.Clone());
                    }
                }
            }
            int e = Tv.Cols.Count;
            // Keys run Coltype1, Coltype2 and so on, matching the grid index. The saved mappings
            // and the temprows column names depend on these keys.
            Tv.Cols.Add("Coltype" + e.ToString(), Term("عمود") + " " + e.ToString(), 120);
            iGCell cel = Tv.Cols[e].Cells[0];
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.PrepareComboCell(cel, FieldsList);

        }
        private void CmbSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSheetData(null);
        }

        /// <summary>
        /// Passing null reads the selected sheet from the workbook. Passing a table redraws data
        /// already loaded. Row 0 is always kept because it holds the field combos.
        /// </summary>
        private void LoadSheetData(yDataTable Dt)
        {
            Tv.Rows.Count = 1;

            if (Dt == null)
            {
                if (CmbSheet.SelectedIndex < 0) return;
                Dt = LoadedExcelFile.GetSheetData(CmbSheet.SelectedIndex);
            }

            LastLoadedData = Dt;
            // An empty sheet leaves only the header row.
            if ((Dt == null) || (Dt.ColsCount == 0) || (Dt.Count == 0)) return;

            // Copies at most Dt.Count rows and as many columns as both sides have. Example: a 5×12
            // sheet with NmbFlds 10 gives 5 data rows and columns 1–10. The Tag of each row
            // records its 0-based sheet row.
            Tv.Rows.Count = Dt.Count + 1;
            int i1 = Tv.Rows.Count;
            int i2 = Tv.Cols.Count - 1;

            if (i1 > Dt.Count)
                i1 = Dt.Count;

            if (i2 > Dt.ColsCount)
                i2 = Dt.ColsCount;

            Tv.Rows.Count = i1 + 1;

            for (int c = 0; c < i1; c++)
            {
                Tv.Rows[c + 1].Tag = c;
                Tv.Rows[c + 1].CellStyle.ReadOnly = iGBool.False;
                for (int t = 0; t < i2; t++)
                Tv.Cells[c + 1, t + 1].Value = Dt[c][t];
            }
            Tv.RefreshGrid();
        }



        /// <summary>
        /// The field choices are saved before validation, so a rejected import still keeps them.
        /// </summary>
        private void xtrButton1_Click(object sender, EventArgs e)
        {
            if (ExtraFilesFields == null)
                ExtraFilesFields = new List<string>();
            else
                ExtraFilesFields.Clear();

            if (FieldsToImport == null)
                FieldsToImport = new List<ImportFieldType>();
            else
                FieldsToImport.Clear();


            SaveColumns();
            if (!AllowImporting()) return;

            foreach (TowStringsValue t in SelectedColumns.Items)
            {
                // A column mapped to -1 does not name a database field. Its cell holds a file path
                // that is handled after each item is imported.
                var v = (int)EnCoding.Val(t.Value2);
                if (v == -1)
                    ExtraFilesFields.Add(t.Value1);
            }
            StartImporting();
        }

        private bool FieldIDIsSelected(int fID)
        {
            foreach (TowStringsValue t in SelectedColumns.Items)
            {
                if (SpFun.IsEqualInt(fID, t.Value2)) return true;
            }
            return false;
        }
        /// <summary>
        /// Field IDs 2, 3 and 4 must all be mapped, plus at least one of 8 or 9. Otherwise a
        /// message is shown and nothing is imported.
        /// </summary>
        private bool AllowImporting()
        {
            bool bl = true;
            foreach (int i in new int[] { 2, 3, 4 })
            {
                if (!FieldIDIsSelected(i)) bl = false;
            }
            if (bl)
                if (!FieldIDIsSelected(8) && !FieldIDIsSelected(9)) bl = false;
            if (!bl)
            {
                SpFun.MsgBox(@"يجب تحديد الحقول (الجهة - رقم القيد - التاريخ - البيان - مدين أو دائن)..");
            }
            return bl;
        }

        /// <summary>
        /// Looks up a ChkOptions entry by name, ignoring case. Returns false for an option that was
        /// not added for the current data type, so callers need no type check.
        /// </summary>
        public bool this[string OptionID]
        {
            get
            {
                OptionID = OptionID.ToLowerInvariant();
                foreach (ListViewItem v in ChkOptions.Items)
                    if (v.Name.ToLowerInvariant() == OptionID) return v.Checked;
                return false;
            }
        }

        /// <summary>
        /// Resets the results temp table and records the field-to-column pairs and chosen options
        /// in it, one row each. It then queues the grid rows and starts the timer. PauseActions
        /// stays set while this runs.
        /// </summary>
        private void StartImporting()
        {
            DatabaseStaticTools.PauseActions = true;
            List<string> ColNames = new List<string>();
            LpRead.Visible = true;
            DataFunctions.ExcuteThis("DROP TEMPORARY TABLE IF EXISTS results;");
            DataFunctions.ExcuteThis(@"CREATE TEMPORARY TABLE results(id int NOT NULL AUTO_INCREMENT,
                                ErrLine int NULL,ForTable varchar(64) NULL,
                                PRIMARY KEY (id));");
            DataFunctions.ExcuteThis(@"DROP TEMPORARY TABLE IF EXISTS temprows;");
            int I = Tv.Cols.Count;
            string sql = "";
            string sql2 = "";

            //تحضير الجدول المؤقت حسب الحقول المختارة
            //الحقول المختارة
            List<int> SelectedFields = new List<int>();
            int SelectedFieldID = 0;
            int AmountFieldIndex = -1;
            for (int c = 0; c < Tv.Cols.Count; c++)
            {
                ColNames.Add(Tv.Cols[c].Key);
                if ((c > 0) && (!SpFun.NoText(Tv.Cells[0, c].Text)))
                {
                    SelectedFieldID = SpFun.CInt(Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ReadComboCell(Tv, 0, c));
                    // Only the first column mapped to field 20 gets its text converted to a
                    // pay-term ID. Any other column with that field is copied as text.
                    if ((AmountFieldIndex < 0) && (SelectedFieldID == 20)) AmountFieldIndex = c;
                    // If two columns map to the same field, only the first one is recorded in
                    // results as "fieldID#columnKey;".
                    if (SelectedFields.IndexOf(SelectedFieldID) < 0)
                    {
                        SpFun.InsertValues("results", "ForTable", SelectedFieldID.ToString() + "#" + Tv.Cols[c].Key + ";");
                        SelectedFields.Add(SelectedFieldID);
                      
                    }
                }
            }


            

            if (this["SaveRepetedItemsNames"])
            {
                SpFun.InsertValues("results", "ForTable", "SaveRepetedItemsNames");
            }

            if (this["ExportItemsToiMan"])
            {
                SpFun.InsertValues("results", "ForTable", "ExportItemsToiMan");
            }

            //يجب توليد جدول مؤقت يحتوي الحقول المختارية
            DataTable tb = new DataTable();
            // For custom forms the queue holds grid row numbers in the TowNetPaperTap column
            // instead of going through temprows.
            if (!this.ExportRecordsToSQL)
            {
                tb.Columns.Add("TowNetPaperTap", Type.GetType("System.Int32"));
            }
            for (int c = 1; c < Tv.Rows.Count; c++)
            {
                if (Tv.Rows[c].Tag != null)
                {
                    // Each row becomes TowNetPaperTap plus every grid column key. TowNetPaperTap
                    // is set to the row's 0-based sheet index, which error lines are later matched
                    // against. Example: Tag 4 with two columns gives
                    // "TowNetPaperTap,Coltype1,Coltype2" and "4,'x','y'".
                    if (this.ExportRecordsToSQL)
                    {
                        sql = "TowNetPaperTap";
                        sql2 = ((int)Tv.Rows[c].Tag).ToString();
                        for (int cc = 1; cc < I; cc++)
                        {
                            if (sql.Length > 0) sql = sql + ",";
                            if (sql2.Length > 0) sql2 = sql2 + ",";
                            sql = sql + ColNames[cc];
                            if (cc == AmountFieldIndex)
                                sql2 = sql2 + "" + GetPayTermID(SpFun.CString(Tv.Cells[c, cc].Value)).ToString() + "";
                            else
                                sql2 = sql2 + "'" + SqlText(Tv.Cells[c, cc].Value) + "'";
                        }
                        SpFun.InsertValues("temprows", sql, sql2);
                    }
                    else
                    {
                        tb.Rows.Add(new object[] { c });
                    }
                }
                else
                    tb.Rows.Add(new object[] { c });
            }
            if (!this.ExportRecordsToSQL)
                RdImport = new TBReader(tb);

            StartLoadFromTempTable();
            DatabaseStaticTools.PauseActions = false;
        }

        /// <summary>
        /// False only when a custom form with Number 100 is chosen. Every standard data type goes
        /// through temprows and stored procedures.
        /// </summary>
        private bool ExportRecordsToSQL
        {
            get
            {
                if (CurType != null)
                {
                    return (CurType.Value.Number != 100);
                }
                return true;
            }
        }
        private List<StringAndInt> PayMethods
        {
            get
            {
                if (_pMethods == null)
                {
                    _pMethods = new List<StringAndInt>();
                    // Loaded once per form instance. The names are passed through Term, so they
                    // match the text users see.
                    TBReader rd = SpFun.GetTBReader("SELECT PayTermID,PayTermValue FROM PayTerms", DataAccessingType.Immediate);
                    while (rd.Read())
                        _pMethods.Add(new StringAndInt(Term(rd.GetString("PayTermValue")), rd.GetInt("PayTermID")));
                }
                return _pMethods;
            }
        }

        /// <summary>
        /// Matches the cell text against pay-term names, ignoring case. Unmatched or empty text
        /// gives ID 1.
        /// </summary>
        private int GetPayTermID(string PTrm)
        {
            foreach (StringAndInt sa in this.PayMethods)
            {
                if (sa.Txt.ToLowerInvariant() == PTrm.ToLowerInvariant()) return sa.Value;
            }
            return 1;
        }

        /// <summary>
        /// Prepares RdImport and the field layout. It stops early when there is nothing to import
        /// or when the item check is cancelled, and otherwise records the FID baseline and starts
        /// the timer.
        /// </summary>
        private void StartLoadFromTempTable()
        {
            curIDFieldIndex = -1;
            if (this.ExportRecordsToSQL)
                RdImport = SpFun.GetTBReader("Select * from temprows", DataAccessingType.Immediate);
            else
            {
                int f = 0;
                string Txt = "";
                if (CmbCardID.SelectedItem is XtrComboboxItem)
                {
                    Txt = SpFun.CString(((XtrComboboxItem)CmbCardID.SelectedItem).Value);
                }
                // The chosen key field must also be one of the import fields before it is used as
                // curIDField.
                foreach (ImportFieldType fld in this.ImportFields)
                {
                    if (SpFun.IsEqualString(Txt, fld.FieldName))
                    {
                        curIDField = Txt;
                        break;
                    }
                }
                // Each mapped data column gets a copy of its field definition carrying its grid
                // index and key. CustomImport then reads cells through FieldIndex.
                for (int c = 1; c < Tv.Cols.Count; c++)
                {
                    f = SpFun.CInt(Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ReadComboCell(Tv, 0, c));
                    if (f > 0)
                    {
                        foreach (ImportFieldType fld in this.ImportFields)
                        {
                            if (f == fld.FieldID)
                            {
                                ImportFieldType q = fld.Clone();
                                q.FieldIndex = c;
                                q.FieldKey = Tv.Cols[c].Key;
                                FieldsToImport.Add(q);
                                if (SpFun.IsEqualString(curIDField, q.FieldName)) curIDFieldIndex = q.FieldIndex;
                                break;
                            }
                        }
                    }

                }
                // A key field or sub-table was chosen but no mapped column holds the key. Only a
                // tip is shown; the import continues.
                if ((CmbCardID.SelectedIndex > 0 || CmbTable.SelectedIndex > 0) && !(curIDFieldIndex > 0))
                {
                    ShowTip(this.CmbCardID, "لايمكن معرفة الرقم الكودي");
                }

            }

            if ((RdImport == null) || (RdImport.Count < 1)) return;

            if (!CheckIFReadyFoImport()) return;

            Pgs.Value = 0;
            Pgs.Maximum = RdImport.Count;
            Pgs.Visible = true;
            LpRead.Text = Term("LoadingToData");//جاري استيراد البيانات للقاعدة
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Interval = 50;
                Tmr.Tick += new EventHandler(Tmr_Tick);
            }
            switch (CmbDataType.SelectedIndex)
            {
                // FID holds the highest existing ID before import. Only data types 0 and 2 use it
                // when the run ends.
                case 0:
                    FID = (int)SpFun.GetNumber("Select max(DocID) as xMax from FansDocs", DataAccessingType.Imminently);
                    break;
                case 2:
                    FID = (int)SpFun.GetNumber("Select max(ItemID) as xMax from items", DataAccessingType.Imminently);
                    break;
            }

            Tmr.Start();
        }

        private bool CheckIFReadyFoImport()
        {

            int i = CmbDataType.SelectedIndex;
            if (i == 2)
                return CheckItems();
            return true;
        }


        /// <summary>
        /// Imports one grid row for a custom form. If a key field is set, an existing record
        /// matching the key and the constant extras is updated; otherwise a new record with a fresh
        /// ID is inserted. "__" fields go to the export table.
        /// </summary>
        private void CustomImport()
        {
            int i = RdImport.GetInt("TowNetPaperTap");
            string s = SpFun.CString(Tv[this.curIDFieldIndex, i]);
            string vals = "";
            string flds = "";
            string vls = "";
            string flds_extra = "";
            string vls_extra = "";
            bool NeedToSave = true;
            string snq = "";
            if (!SpFun.NoText(curIDField))
            {
                // A row with no key value is coloured pink and skipped.
                if (String.IsNullOrEmpty(s))
                {
                    Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetRowColor(Tv.Rows[i], Color.Pink);
                    return;
                }

                snq = "SELECT ID FROM " + CurSaveInTable + " WHERE " + curIDField + "='" + SqlText(s) + "'";
                foreach (TowStringsValue sav in CurExtraToSave)
                {
                    snq = snq + " AND " + sav.Value1 + "='" + SqlText(sav.Value2) + "'";
                }

                vals = SpFun.GetString(snq, DataAccessingType.Imminently);
                // No match means the record is new and gets inserted.
                NeedToSave = SpFun.NoText(vals);
            }

            if (NeedToSave)
            {
                s = SpFun.NewGuide();
                vals = s;
                flds = "ID";
                vls = "'" + s + "'";
            }

            foreach (ImportFieldType fld in FieldsToImport)
            {
                if (!SpFun.NoText(Tv.Cells[i, fld.FieldIndex].Text))
                {
                    // Search fields store the ID found for the cell text, or an empty value if
                    // nothing matches. All other types are stored as quoted text.
                    switch (fld.ValueType)
                    {
                        case ValueType.Search:
                            snq = DatabaseValues.QuiqeFindValue(fld.SearshType, "ID", "", Tv.Cells[i, fld.FieldIndex].Text, (SpFun.NoText(fld.SearshMainID) ? "" : DatabaseValues.GetMainField(fld.SearshType) + "=" + fld.SearshMainID + ";"));
                            snq = (SpFun.NoText(snq) ? "" : "'" + SqlText(snq) + "'");
                            break;
                        case ValueType.Number:
                            snq = "'" + SqlText(Tv.Cells[i, fld.FieldIndex].Text) + "'";
                            break;
                        case ValueType.Date:
                            snq = "'" + SqlText(Tv.Cells[i, fld.FieldIndex].Text) + "'";
                            break;
                        default:
                            snq = "'" + SqlText(Tv.Cells[i, fld.FieldIndex].Text) + "'";
                            break;
                    }
                    // The "__" prefix is stripped here to give the export table's column name.
                    if (fld.FieldName.StartsWith("__"))
                    {
                        if (!SpFun.NoText(flds_extra)) flds_extra += ",";
                        if (!SpFun.NoText(vls_extra)) vls_extra += ",";
                        flds_extra += fld.FieldName.Substring(2);
                        vls_extra += snq;
                    }
                    else
                    {

                        // Inserts build parallel column and value lists after "ID". Updates build
                        // `name`=value pairs.
                        if (NeedToSave)
                        {
                            flds = flds + "," + fld.FieldName;
                            vls = vls + "," + snq;
                        }
                        else
                        {
                            if (!SpFun.NoText(flds)) flds += ",";
                            flds = flds + "`" + fld.FieldName + "`=" + snq;
                        }
                    }

                }
            }

            try
            {
                if (NeedToSave)
                {
                    foreach (TowStringsValue ts in CurExtraToSave)
                    {
                        flds = flds + "," + ts.Value1;
                        vls = vls + ",'" + SqlText(ts.Value2) + "'";
                    }
                    SpFun.InsertValues(CurSaveInTable, flds, vls);

                }
                else
                {

                    foreach (TowStringsValue ts in CurExtraToSave)
                    {
                        if (!SpFun.NoText(flds)) flds += ",";
                        flds = flds + "`" + ts.Value1 + "`='" + SqlText(ts.Value2) + "'";
                    }
                    DataFunctions.ExcuteThis("UPDATE " + CurSaveInTable + " SET " + flds + " WHERE ID='" + SqlText(vals) + "';");
                }
                if ((!SpFun.NoText(flds_extra)) && (CurExportTable != null))
                {
                    // vals holds the new ID or the matched record ID. It is lower-cased so the
                    // same record always maps to one CurImportedList entry.
                    vals = vals.ToLowerInvariant();

                    if (CurImportedList.IndexOf(vals) < 0)
                    {
                        CurImportedList.Add(vals);
                        DataFunctions.ExcuteThis("DELETE FROM " + CurExportTable.Value.Value1 + " WHERE " + CurExportTable.Value.Value2 + "='" + SqlText(vals) + "' AND " + CurExportTable.Value.Value3 + "=" + CurExportTable.Value.Number.ToString());
                    }

                    // Every export row also stores the record ID and the saveid number, which is
                    // how the delete above finds them.
                    flds_extra = flds_extra + "," + CurExportTable.Value.Value2 + "," + CurExportTable.Value.Value3;
                    vls_extra = vls_extra + ",'" + SqlText(vals) + "'," + CurExportTable.Value.Number.ToString();

                    SpFun.InsertValues(CurExportTable.Value.Value1, flds_extra, vls_extra);
                }
            }
            catch (Exception)
            {
                Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetRowColor(Tv.Rows[i], Color.Pink);
            }

        }
        /// <summary>
        /// Imports one queued row per tick. When the queue runs out it stops the timer, shows a
        /// summary for the data type, and marks grid rows whose sheet index appears in an error
        /// line.
        /// </summary>
        void Tmr_Tick(object sender, EventArgs e)
        {
            if (InImportFromTempData) return;
            InImportFromTempData = true;
            string s = "";
            string sqls = "";
            TBReader rd2 = null;
            if (RdImport.Read())
            {
                try
                {
                    if (!this.ExportRecordsToSQL)
                    {
                        CustomImport();
                    }
                    else
                    {
                        switch (CmbDataType.SelectedIndex)
                        {
                            case 2:
                                // The queued temprows ID is passed to the stored procedure. The 60
                                // likely gives the call a longer timeout.
                                DataFunctions.ExcuteThis("Call ImportItems(" + RdImport.GetString(0) + ")", 60);
                                // When the server manages paths, each file column of the new item
                                // is read from itemsvaluestmp. The file's bytes are stored under
                                // the item ID, lower-cased and prefixed with "_".
                                if ((DatabaseProperties.ManagePathFromServer) && (ExtraFilesFields.Count > 0))
                                {
                                    rd2 = SpFun.GetTBReader("SELECT * FROM itemsvaluestmp WHERE TmpDataID=" + RdImport.GetString(0), DataAccessingType.Imminently);
                                    if (rd2.Read())
                                    {
                                        s = rd2.GetString("ItemIDVal");
                                        if (!SpFun.NoText(s))
                                            foreach (string sa in ExtraFilesFields)
                                            {
                                                sqls = rd2.GetString(sa);
                                                byte[] bts = SpFun.GetFileBytes(sqls);
                                                if (bts != null)
                                                    ExternalValues.DataFileTools.SaveFile("ItemsPictures", bts, "_" + s.ToLowerInvariant());
                                            }
                                    }
                                }
                                break;
                            case 1:
                                DataFunctions.ExcuteThis("Call ImportFan(" + RdImport.GetString(0) + ")", 60);
                                break;
                            default:
                                DataFunctions.ExcuteThis("Call ImportCostAccount(" + RdImport.GetString(0) + ")", 60);
                                break;
                        }

                    }
                }
                catch (Exception)
                {
                    // One failing row stops the whole run and shows its 1-based position in the
                    // queue.
                    SpFun.MsgBox("خطأ عند تنفيذ السجل رقم (" + (RdImport.CurrentRowIndex + 1).ToString());
                    Tmr.Stop();
                    InImportFromTempData = false;
                }

                Pgs.Value = RdImport.CurrentRowIndex + 1;
            }
            else
            {
                Tmr.Stop();
                //تم الاستيراد
                TBReader rd;
                switch (CmbDataType.SelectedIndex)
                {
                    case 0:
                        SpDetailsColCollection cc = new SpDetailsColCollection();
                        SpDetailsCol col = cc.AddTextCol("AccountSortID", "ترتيب عرضه", true);
                        col.ReadOnly = true;
                        col = cc.AddNumber("DocNo", "DocNo", true);
                        col.ReadOnly = true;
                        col = cc.AddNumber("DocInnerID", "رقم القيد", true);
                        col.ReadOnly = true;
                        col = cc.AddNumber("DocMasterID", "DocMasterID", true);
                        col.ReadOnly = true;
                        System.Data.DataTable tb = SpFun.GetTable("Select * from DocsDetails WHERE DocID=" + FID.ToString() + " AND Debit<>0;", DataAccessingType.Imminently);
                        if ((tb != null) && (tb.Rows.Count > 0)) SpFun.EnterData(new yDataTable(tb), cc, "لم يقع استيراد السجلات الآتية");
                        DatabaseVoids.ReEncrumentTaxBills();
                        break;
                    case 2:
                        // Counts the items added as the new highest ItemID minus the value before
                        // the import.
                        int i2 = (int)SpFun.GetNumber("Select max(ItemID) as xMax from items", DataAccessingType.Imminently) - FID;
                        SpFun.MsgBox(Term("LoadedToData") + " " + Term("From") + " " + i2.ToString() + " Record");
                        break;
                    default:
                        SpFun.MsgBox("لم يقع استيراد السجلات الآتية");
                        break;
                }

                // Errors are rows of results whose ForTable starts with "Err#". ErrLine holds the
                // sheet row, which matches the grid row Tag.
                rd = SpFun.GetTBReader("SELECT * FROM results WHERE FOrTable LIKE 'Err#%' ORDER BY ID", DataAccessingType.Imminently);
                ErrMsgs = new List<StringAndInt>();
                while (rd.Read())
                {
                    ErrMsgs.Add(new StringAndInt(rd.GetString("ForTable"), rd.GetInt("ErrLine")));
                }
                for (int c = 0; c < Tv.Rows.Count; c++)
                {
                    if (RowImportMessage(c).Length > 0) ShowError(c);
                }

            }
            InImportFromTempData = false;
        }
        /// <summary>
        /// Level 1 marks the row as failed. Tv_CellMouseEnter checks it before showing the error
        /// text.
        /// </summary>
        public void ShowError(int Rw)
        {
            Tv.Rows[Rw].Level = 1;
            Tv.Rows[Rw].CellStyle.BackColor = Color.LightCoral;
            Tv.Cells[Rw, 0].BackColor = Color.Red;
        }

        /// <summary>
        /// Tags below 1 never match, so the first sheet row (Tag 0) and the header row get no
        /// message.
        /// </summary>
        private string RowImportMessage(int Rw)
        {
            int n = SpFun.CInt(Tv.Rows[Rw].Tag);
            if (n < 1) return "";
            foreach (StringAndInt v in ErrMsgs)
            {
                if (v.Value == n) return v.Txt;
            }
            return "";


        }

        private void Tv_BeforeRowDeleted(object sender, Dalratra.Controls.EnterData.CancelRowEventArgs e)
        {
            // Row 0 holds the field combos and must never be deleted.
            if (e.RowIndex < 1) e.Cancel = true;
        }

        /// <summary>
        /// Sizes the grid by hand next to the options panel. In right-to-left layout the panel sits
        /// on the left, so the grid is moved past it.
        /// </summary>
        private void TabMain_SizeChanged(object sender, EventArgs e)
        {
            Tv.Size = new Size(GrMain.Width - (TabMain.Width + 10), GrMain.Height - 20);

            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                Tv.Left = TabMain.Width + 5;
            else
                Tv.Left = 5;
        }

        /// <summary>
        /// The options panel starts collapsed once the form is visible.
        /// </summary>
        private void ImportExternalData_Shown(object sender, EventArgs e)
        {
            Tv.Dock = DockStyle.Fill;
            TabMain.IsExpand = false;
        }

        private void ImportExternalData_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the flag in case an import started from this form left it set.
            DatabaseStaticTools.PauseActions = false;
        }

        /// <summary>
        /// Shows a row's error text as a tip when the pointer enters its number cell, but only
        /// after an import has finished.
        /// </summary>
        private void Tv_CellMouseEnter(object sender, iGCellMouseEnterLeaveEventArgs e)
        {
            if (this.ErrMsgs == null) return;
            int c = e.ColIndex;
            if (c != 0) return;
            if (Tv.Rows[e.RowIndex].Level > 0) ShowTip(Tv, e.Bounds.Location, this.RowImportMessage(e.RowIndex));
        }

        private void TabMain_ExpandClick(object sender, EventArgs e)
        {
            // Reveals CmbCardID and CmbTable, which the designer hides until the panel is
            // expanded.
            foreach (Control cc in this.TbConsts1.Controls) cc.Visible = true;
        }

        private void ChkShowImported_CheckedChanged(object sender, EventArgs e)
        {
            ReViewRecords();
        }

        private void ChkShowNotImported_CheckedChanged(object sender, EventArgs e)
        {
            ReViewRecords();
        }

        /// <summary>
        /// Shows or hides data rows by back colour. White counts as imported, and any other colour
        /// (pink from CustomImport, coral from ShowError) counts as not imported.
        /// </summary>
        private void ReViewRecords()
        {
            for (int c = 1; c < Tv.Rows.Count; c++)
            {
                if ((Tv.Rows[c].CellStyle.BackColor.Name == "White") && (ChkShowImported.Checked)) Tv.Rows[c].Visible = true;
                else
                    if ((Tv.Rows[c].CellStyle.BackColor.Name != "White") && (ChkShowNotImported.Checked)) Tv.Rows[c].Visible = true;
                    else
                        Tv.Rows[c].Visible = false;
            }
        }

        private void CmbDataType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            GrMain.Text = "";
            // The custom form picker appears only for data type 3.
            BtForm.Visible = (CmbDataType.SelectedIndex == 3);
        }

        private void BtForm_Click(object sender, EventArgs e)
        {
            // A false BoolValue means nothing was chosen, and the current form is kept.
            TowStringsIntBoolean frm = new MsgSelectForm().ShowMe(Term("بيئة هيئة"));
            if (!frm.BoolValue) return;
            CurType = frm;
            GrMain.Text = frm.Value2;
            LoadCurForm();
        }


        /// <summary>
        /// Loads the chosen custom form. Only Number 100 sets up the sub-table list, the target
        /// table, key choices, constant extras and columns; otherwise only the grid and options are
        /// reset.
        /// </summary>
        private void LoadCurForm()
        {
            CmbTable.Items.Clear();
            CmbCardID.Items.Clear();
            if (CurType == null) return;


            if (CurExtraToSave == null) CurExtraToSave = new List<TowStringsValue>();
            else
                CurExtraToSave.Clear();
            if (CurImportedList == null) CurImportedList = new List<string>();
            else
                CurImportedList.Clear();


            Tv.Rows.Count = 1;
            Tv.Cols.Count = 1;
            if (FieldsList == null) FieldsList = new List<StringAndObject>();
            else
                FieldsList.Clear();
            FieldsList = null;
            LoadTypeOptions();
            if (CurType.Value.Number == 100)
            {
                CmbTable.AddItem(null, "غير محدد");
                // Selecting the first sub-table raises CmbTable_SelectedIndexChanged, which runs
                // LoadCurFormCols even before the extras below are loaded.
                CmbTable.SelectedIndex = 0;
                TBReader rd = SpFun.GetTBReader("SELECT FilesFields.ID,MyField,DataField FROM FilesFields WHERE DataType=5 AND FileID=" + CurType.Value.Value1 + " ORDER BY ID", DataAccessingType.Cached);
                while (rd.Read())
                {
                    CmbTable.AddItem(rd["ID"], rd.GetString("DataField"));
                }

                rd = SpFun.GetTBReader("SELECT DataSource,DuplicateFilter FROM files WHERE ID=" + CurType.Value.Value1 + "", DataAccessingType.Cached);
                if (rd.Read())
                {

                    // The form's DuplicateFilter selects the card type, and that decides which
                    // table CustomImport writes to.
                    CurCardType = (ICardType)rd.GetInt("DuplicateFilter");
                    CurSaveInTable = DatabaseValues.GetCardSourceTable(CurCardType);
                }
                
                CmbCardID.AddItem(null, "غير محدد");
                CmbCardID.SelectedIndex = 0;

                // Only properties whose key starts with "extra" are used. Each one adds a
                // column/value pair to every saved record.
                rd = SpFun.GetTBReader("SELECT PropertyKey,PropertyValue FROM ValuesExtractionProperties WHERE FileID=" + CurType.Value.Value1 + " AND PropertyKey LIKE 'extra%';", DataAccessingType.Imminently);
                while (rd.Read())
                {
                    CurExtraToSave.Add(new TowStringsValue(rd.GetString(0), rd.GetString(1)));
                }
                LoadCurFormCols();
            }
        }
        /// <summary>
        /// Builds the key choices and import fields for the current form. A sub-table may add "__"
        /// fields and the export target. The grid columns are then rebuilt and the file reloaded.
        /// </summary>
        private void LoadCurFormCols()
        {
            TBReader rd = SpFun.GetTBReader("SELECT ID,MyField,DataField,FieldTitle,ControlType,DataType,AllowRepeatedItem,SearchTable,IfIsNeeded,MainID FROM FilesFields WHERE FileID=" + CurType.Value.Value1 + " AND DataType=2 ORDER BY ID", DataAccessingType.Cached);
            while (rd.Read())
            {
                CmbCardID.AddItem(rd["ID"], rd.GetString("FieldTitle"));
            }


            // Main fields use DataType greater than 2. DataType 2 rows are used only as key
            // choices above.
            ImportFields = new List<ImportFieldType>();
            rd = SpFun.GetTBReader("SELECT ID,MyField,DataField,FieldTitle,ControlType,DataType,AllowRepeatedItem,SearchTable,IfIsNeeded,MainID FROM FilesFields WHERE FileID=" + CurType.Value.Value1 + " AND DataType>2 ORDER BY ID", DataAccessingType.Cached);
            if (rd != null)
            {
                while (rd.Read())
                {
                    ImportFieldType fld = new ImportFieldType(rd.CurrentRowIndex, rd.GetString("ID"), rd.GetString("FieldTitle"), (ValueType)rd.GetInt("ControlType"));
                    if (SpFun.CNumber(rd["SearchTable"]) > 0)
                    {
                        fld.SearshType = (ICardType)rd.GetInt("SearchTable");
                    }
                    if (rd.GetBoolean("IfIsNeeded")) fld.IsNeeded = true;
                    if (!SpFun.NoText(rd["MainID"])) fld.SearshMainID = rd.GetString("MainID");
                    ImportFields.Add(fld);
                }

            }
            // With no sub-table chosen, FieldsList is left alone, and AddCol builds it from
            // ExternalValues.
            if (CmbTable.SelectedItem is XtrComboboxItem)
            {
                if (((XtrComboboxItem)CmbTable.SelectedItem).Value != null)
                {
                    int tbID = SpFun.CInt(((XtrComboboxItem)CmbTable.SelectedItem).Value);
                    rd = SpFun.GetTBReader("SELECT PropertyKey,PropertyValue FROM FilesFieldsPropertys WHERE FieldID=" + tbID.ToString(), DataAccessingType.Cached);
                    if (rd != null)
                    {
                        // Any property that is missing keeps its default value in the export
                        // target.
                        ThreeStringsAndInt v = new ThreeStringsAndInt();
                        while (rd.Read())
                        {
                            switch (rd.GetString("PropertyKey").ToLowerInvariant())
                            {
                                case "table":
                                    v.Value1 = rd.GetString("PropertyValue");
                                    break;
                                case "idfield":
                                    v.Value2 = rd.GetString("PropertyValue");
                                    break;
                                case "fldfield":
                                    v.Value3 = rd.GetString("PropertyValue");
                                    break;
                                case "saveid":
                                    v.Number = rd.GetInt("PropertyValue");
                                    break;
                            }
                        }
                        CurExportTable = v;
                    }

                    rd = SpFun.GetTBReader("SELECT ID,MyField,DataField,FieldTitle,ControlType,DataType,AllowRepeatedItem,SearchTable,IfIsNeeded,MainID FROM FilesFields WHERE FileID=" + CurType.Value.Value1 + " AND ParentFieldID=" + tbID.ToString() + " AND DataType LIKE '!%' ORDER BY ID", DataAccessingType.Cached);
                    while (rd.Read())
                    {
                        // Sub-table fields are numbered from 1000 (the third row gets 1002), which
                        // keeps them apart from main fields numbered by row index. The "__" prefix
                        // here is what CustomImport checks to send values to the export table.
                        ImportFieldType fld = new ImportFieldType(1000 + rd.CurrentRowIndex, "__" + rd.GetString("ID"), this.CmbTable.Text + " " + rd.GetString("FieldTitle"), (ValueType)rd.GetInt("ControlType"));
                        if (SpFun.CNumber(rd["SearchTable"]) > 0)
                        {
                            fld.SearshType = (ICardType)rd.GetInt("SearchTable");
                        }
                        if (rd.GetBoolean("IfIsNeeded")) fld.IsNeeded = true;
                        if (!SpFun.NoText(rd["MainID"])) fld.SearshMainID = rd.GetString("MainID");
                        ImportFields.Add(fld);
                    }
                }
                if (ImportFields != null)
                {
                    FieldsList = new List<StringAndObject>();
                    NeededFields = new List<ImportFieldType>();
                    foreach (ImportFieldType c in ImportFields)
                    {
                        // Unlike AddCol, the titles are used without Term, so form field titles
                        // appear as stored.
                        FieldsList.Add(new StringAndObject(c.FieldTerm, c.FieldID));
                        if (c.IsNeeded)
                        {
                            NeededFields.Add(c.Clone());
                        }
                    }
                }

            }
            CheckColsCount();
            // Reloads the current file and the saved mapping so the grid shows data under the new
            // columns.
            ReloadData(TxLoc.Text);
        }


    }
}
