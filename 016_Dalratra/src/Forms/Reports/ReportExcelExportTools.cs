/*
 * Lets a user map a report grid's columns to cells of a workbook template, keep those mappings as
 * named templates in the database, move them in and out as XML files, and fill a copy of the
 * workbook with the report's data. The first time the ribbon's export tab is shown, LocalPrepare
 * builds two mapping grids inside MC. CurrentLoad then fills one row per keyed detail column, and
 * ReloadTemplates lists the saved templates in KCmb. Choosing a template runs LoadTemplate, which
 * restores the workbook path in CurFileLoc and the grid cells. SaveTempale writes them back, and
 * StartExportToExcelFile reads both grids to write values into a copied workbook. Most methods
 * depend on CurFileLoc, because ReadyType is derived from it.
 */
using System;
using System.Drawing;

using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;

using EvteRio.Windows.iGridLib;

using Dalratra.Classes;
using Dalratra.Classes.Database;
using static Dalratra.Classes.Database.ExternalValues;

using Excel = Microsoft.Office.Interop.Excel;

using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrRibbon;

using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra.HTMLPrint;
using Elegant.Ui;
using StringAndBool = StaticClasses.StringAndBool;


namespace Dalratra.Forms.Reports
{
    public class ReportExcelExportTools
    {
        #region Auidt&Declare&Load&new
        ObdavoGroupBox MC;
        XtrEnterDataGrid GrF;
        XtrEnterDataGrid GrV;

        /// <summary>
        /// TD is the report's detail grid and supplies both the mapped columns and the exported
        /// values; TH and TF keep the header and footer grids of the same report.
        /// </summary>
        iGrid TH, TD, TF;
        System.Windows.Forms.Form _frm;
        Elegant.Ui.ComboBox KCmb;
        Elegant.Ui.RibbonTabPage KTb;
        Elegant.Ui.Ribbon KRbn;
        XtrButton Btn;
        Elegant.Ui.ProgressBar Pgs;
        Elegant.Ui.Label LpG;
        Elegant.Ui.Button BtSave, BtDelete;
        /// <summary>
        /// Path of the workbook used as the template: either the file the user picked or a temp
        /// copy written by LoadTemplate. ReadyType is 1 whenever it is non-empty.
        /// </summary>
        string CurFileLoc = "";
        System.Windows.Forms.Form MyForm
        {
            // Resolved lazily from TD on first use and then cached, so it must not be read before
            // TD is attached to a form.
            get
            {
                if (_frm == null) _frm = TD.FindForm();
                return _frm;
            }
        }
        /// <summary>
        /// Set once LocalPrepare has run, so the controls inside MC are built only on the first
        /// visit to the tab.
        /// </summary>
        bool ClassLoaded;
        public ReportExcelExportTools(Elegant.Ui.Button BtAttach, Elegant.Ui.Button BtSaveAs,
            Elegant.Ui.Button KBtSave,
            Elegant.Ui.Button KBtDelete,
            Elegant.Ui.Button BtImport,
            Elegant.Ui.Button BtExport,
            Elegant.Ui.Button BtImportTemplate, Elegant.Ui.ComboBox ECmb,
            Elegant.Ui.RibbonTabPage eTb, Elegant.Ui.Ribbon Rbn,
            ObdavoGroupBox MainCr, ObdavoReportGrid nTv
            )
        {
            TH = nTv.Header;
            TD = nTv.Details;
            TF = nTv.Footer;
            MC = MainCr;
            KRbn = Rbn;
            KCmb = ECmb;
            KTb = eTb;
            KRbn.CurrentTabPageChanged += Rbn_CurrentTabPageChanged;
            BtSave = KBtSave;
            BtDelete = KBtDelete;

            BtAttach.Click += BtAttach_Click;
            BtSaveAs.Click += BtSaveAs_Click;
            // Save and Delete stay disabled until LoadTemplate succeeds and re-enables them, and
            // KCmb_SelectedIndexChanged disables them again on each new selection.
            BtSave.Click += BtSave_Click; BtSave.Enabled = BtDelete.Enabled = false;
            BtDelete.Click += BtDelete_Click;
            BtImport.Click += BtImport_Click;
            BtExport.Click += BtExport_Click;
            BtImportTemplate.Click += BtImportTemplate_Click;

        }
        private void BtAttach_Click(object sender, EventArgs e)
        {
            LoadExcelFile();
        }
        private void LoadExcelFile()
        {
            CurFileLoc = SpFun.GetOpenLocation("", "xlsx");
            LoadCurrentExcelFile();
        }
        /// <summary>
        /// The workbook's sheet names become the dropdown items, with values 0, 1, 2… in sheet
        /// order. Each grid's Requester column therefore stores a sheet index, which the export
        /// later uses to pick the target sheet. For example, sheets "Data" and "Totals" give items
        /// 0 and 1.
        /// </summary>
        private void LoadCurrentExcelFile()
        {
            if (SpFun.NoText(CurFileLoc)) return;
            ExcelFileLoader exLd = new ExcelFileLoader(CurFileLoc);
            if (!exLd.FileLoaded) return;
            iGDropDownList cmb = new iGDropDownList();
            int i = 0;
            try
            {
                foreach (string str in exLd.MySheetsNames)
                {
                    cmb.Items.Add(i, str);
                    i++;
                }
                // The same dropdown instance is shared by both grids, so both always offer the
                // same sheet list.
                GrF.Cols["Requester"].CellStyle.DropDownControl = cmb;
                GrV.Cols["Requester"].CellStyle.DropDownControl = cmb;
                // The book is closed right after its names are read; the export opens its own copy
                // later. Any exception while filling the list is swallowed, leaving the button
                // state unchanged.
                exLd.CloseBook();
                CheckForReady();

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Asks for a template published under a path built from the form's type name, then passes
        /// the downloaded file to the same import path as a local file.
        /// </summary>
        private void BtImportTemplate_Click(object sender, EventArgs e)
        {
            ImportDesignFromWeb webDsg = new ImportDesignFromWeb(); webDsg.OnlyDownload = true;
            string rs = webDsg.
                ShowMe(MyForm.GetType().Name, "", "Export/Excel/" + MyForm.GetType().Name);
            if (!SpFun.NoText(rs)) ImportFromFile(rs);
        }
        private void BtExport_Click(object sender, EventArgs e)
        {
            ExportCurrentOptions();
        }
        /// <summary>
        /// Saves the selected template first, so the exported file matches the grids on screen. It
        /// then packs the three template tables into one DataSet under the names Tmp, Tmp_Values
        /// and Tmp_Sheets. ImportFromFile looks for exactly these names.
        /// </summary>
        private void ExportCurrentOptions()
        {
            string ToID = CurrentTemplateID;
            if (SpFun.NoText(ToID)) return;
            bool addOnEnd = false;
            if (SpFun.NoText(ToID))
            {
                ToID = SaveTempale("");
                addOnEnd = true;
            }
            else SaveTempale(ToID);
            DataSet dsExp = new DataSet();
            DataTable tbF = SpFun.GetTable("select * from ExcelExportTool where ToID = '" + SqlText(ToID) + "'", DataAccessingType.ParametricStatement);
            DataTable tbV = SpFun.GetTable("select * from ExcelExportTool_Values where ToID = '" + SqlText(ToID) + "' order by OpOrder", DataAccessingType.ParametricStatement);
            DataTable tbS = SpFun.GetTBReader(
                "select * from ExcelExportTool_Sheets where ToID = '" + SqlText(ToID) + "' order by SheetOrder", DataAccessingType.Statement).Data;
            tbF.TableName = "Tmp";
            tbV.TableName = "Tmp_Values";
            tbS.TableName = "Tmp_Sheets";
            dsExp.Tables.Add(tbF); dsExp.Tables.Add(tbV); dsExp.Tables.Add(tbS);
            string FileName = SpFun.GetString("select FileName from ExcelExportTool where ToID = '" + SqlText(ToID) + "'", DataAccessingType.ParametricStatement);

            // The "ExcelTools" tag and the form type name passed here are the two values
            // ImportFromFile checks before it accepts a file.
            SpFun.ExportThisToXML(dsExp, "ExcelTools", MyForm.GetType().Name, FileName, true, false);
            if (addOnEnd) ReloadTemplates();
        }
        private void ImportFromFile()
        {
            string Lc = SpFun.GetOpenLocation("ExcelTools", "exl");
            if (SpFun.NoText(Lc)) return;
            ImportFromFile(Lc);
        }
        /// <summary>
        /// Accepts only files tagged "ExcelTools" for this form's type, and needs exactly one row
        /// in Tmp.
        /// </summary>
        private void ImportFromFile(string Lc)
        {
            DataSet Sv = SpFun.ReadXMLFile(Lc, true);
            if (SpFun.CString(Sv.ExtendedProperties["TablesID"]) != "ExcelTools" ||
                SpFun.CString(Sv.ExtendedProperties["ExportType"]) != MyForm.GetType().Name)
            {
                SpFun.MsgBox("هذا الملف غير مخصص لهذا البرنامج");
                return;
            }
            if (Sv.Tables.IndexOf("Tmp") < 0) return;
            if (Sv.Tables["Tmp"].Rows.Count != 1) return;
            string curID = SpFun.CString(Sv.Tables["Tmp"].Rows[0]["ToID"]);
            // If the file's ToID already exists, a fresh Guid is used instead, so importing never
            // overwrites an existing template.
            if (SpFun.GetNumber("select count(*) from ExcelExportTool where ToID = '" + SqlText(curID) + "'", DataAccessingType.ParametricStatement) > 0)
            {
                curID = Guid.NewGuid().ToString(); Sv.Tables["Tmp"].Rows[0]["ToID"] = curID;
                if (Sv.Tables.IndexOf("Tmp_Values") >= 0) for (int i = 0; i < Sv.Tables["Tmp_Values"].Rows.Count; i++) Sv.Tables["Tmp_Values"].Rows[i]["FileID"] = curID;
            }
            DataRow r = Sv.Tables["Tmp"].Rows[0];
            // FormName is set to this form's TmpName and not to the value in the file, so the
            // imported template appears in this form's list.
            SpFun.InsertValues(33, "ToID, FormName, FileTxpe, FileLocation, FileUseBinary, FileName, FileData", (("'" + SqlText(curID) + "', '" + SqlText(TmpName) + "', ") +
                (SpFun.CNumber(r["FileTxpe"]).ToString() + ", N'" + SqlText(r["FileLocation"]) + "', ") +
                (GetNumberValue(r, "FileUseBinary") + ", '" + SqlText(r["FileName"]) + "', " + SpFun.ConvertBytesToString((byte[])r["FileData"]))), true);
            bool AllowBins = Sv.Tables.IndexOf("Tmp_Sheets") >= 0;
            DataView DvS = null;
            if (AllowBins)
            {

                if (Sv.Tables["Tmp_Sheets"].Rows.Count == 0) AllowBins = false;
                else DvS = new DataView(Sv.Tables["Tmp_Sheets"]);
            }
            // Value rows get new ValueIDs when they are inserted. For each one, the new ID is read
            // back by ToID and Requester, and the sheet rows that carried the old ValueID in the
            // file are inserted under it. This keeps the links between rows.
            int i1 = 0;
            if (Sv.Tables.IndexOf("Tmp_Values") >= 0)
                foreach (DataRow rw in Sv.Tables["Tmp_Values"].Rows)
                {
                    SpFun.InsertValues(34, "ToID, Requester, ControlType, OpOrder, Formula, DefString",
                        "'" + SqlText(curID) + "', '" + (SqlText(rw["Requester"]) + "', " + GetNumberValue(rw, "ControlType") + ", " + GetNumberValue(rw, "OpOrder")) + ", N'" +
                        (SqlText(rw["Formula"]) + "', N'" + SqlText(rw["DefString"]) + "'"), true);
                    if (AllowBins)
                    {
                        i1 = (int)SpFun.GetNumber("select ValueID from ExcelExportTool_Values where ToID = '" + SqlText(curID) + "' and Requester = '" + SqlText(rw["Requester"]) + "'", DataAccessingType.ParametricStatement);
                        DvS.RowFilter = "ValueID = " + SpFun.CString(rw["ValueID"]);
                        foreach (DataRow tmp in DvS.ToTable().Rows)
                        {
                            SpFun.InsertValues(35, "ToID, ValueID, PropertyType, PropertyValue, SheetName, PropertyName, SheetOrder", "'" + SqlText(curID) + "', " + i1.ToString() + ", " + (GetStrintValue(tmp["PropertyType"]) + ", " + GetStrintValue(tmp["PropertyValue"]) + ", " +
                                GetStrintValue(tmp["SheetName"]) + ", " + GetStrintValue(tmp["PropertyName"]) + ", " + GetNumberValue(tmp, "SheetOrder")), true);
                        }

                    }
                }


            DatabaseVoids.InsertIntoDataBase(Sv);
            ReloadTemplates();

        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example O'Neil
        /// becomes O''Neil.
        /// </summary>
        private string SqlText(object Oj)
        {
            return SpFun.CString(Oj).Replace("'", "''");
        }
        /// <summary>
        /// Empty input becomes the bare SQL literal null; anything else becomes a quoted Unicode
        /// literal with its quotes doubled.
        /// </summary>
        private string GetStrintValue(object Oj)
        {
            if (SpFun.NoText(Oj)) return "null"; else return "N'" + SpFun.CString(Oj).Replace("'", "''") + "'";
        }
        private string GetNumberValue(DataRow Dr, string Fw)
        {
            return SpFun.CNumber(Dr[Fw]).ToString();
        }
        private void BtImport_Click(object sender, EventArgs e)
        {
            ImportFromFile();
        }
        private void BtDelete_Click(object sender, EventArgs e)
        {
            DeleteCurrentTemplate();
        }
        /// <summary>
        /// The delete call's return value is used as a count, and the list is reloaded only when it
        /// is above zero.
        /// </summary>
        private void DeleteCurrentTemplate()
        {
            string ToID = CurrentTemplateID;
            if (SpFun.NoText(ToID)) return;
            if (SpFun.DeleteThis(33, ToID) > 0)
                ReloadTemplates();
        }
        private void BtSave_Click(object sender, EventArgs e)
        {
            SaveTempale(CurrentTemplateID);
            ReloadTemplates();
        }
        /// <summary>
        /// Empty when the placeholder row is selected, because ReloadTemplates leaves ToID unset on
        /// that row.
        /// </summary>
        private string CurrentTemplateID { get { return SpFun.CString(KCmb.SelectedValue); } }
        private void BtSaveAs_Click(object sender, EventArgs e)
        {
            SaveTempale("");
            ReloadTemplates();
        }
        /// <summary>
        /// A blank row is inserted at index 0, shown with a "new" label, so index 0 always means
        /// "no saved template". KCmb_SelectedIndexChanged depends on that when it ignores indexes
        /// below 1.
        /// </summary>
        private void ReloadTemplates()
        {
            DataTable dt = SpFun.GetTable("select * from ExcelExportTool where FormName = '" + SqlText(TmpName) + "'", DataAccessingType.ParametricStatement);
            DataRow dr = dt.NewRow();
            dr["FileName"] = ProgramLanguage.Term("جديد ...");
            dt.Rows.InsertAt(dr, 0);
            KCmb.ValueMember = "ToID";
            KCmb.DisplayMember = "FileName";
            KCmb.DataSource = dt;
        }
        /// <summary>
        /// Returns the template's ToID, or an empty string when nothing was saved. That happens
        /// when no workbook is loaded or when the name prompt's bool is false. For an existing ToID
        /// the stored name is reused and no prompt is shown. The old header row is deleted before
        /// the new insert, so saving replaces the template row.
        /// </summary>
        private string SaveTempale(string ToID)
        {
            byte[] obj = null;
            switch (ReadyType)
            {
                case 1: obj = FileTools.FileToByteArrey(CurFileLoc); break;
            }
            if (obj == null) return "";
            StringAndBool sbr = new StringAndBool("", false);
            if (!SpFun.NoText(ToID))
            {
                sbr.StringValue = SpFun.GetString("select FileName from ExcelExportTool where ToID = '" + SqlText(ToID) + "'", DataAccessingType.ParametricStatement);
                sbr.BoolValue = !SpFun.NoText(sbr.StringValue);
            }
            if (SpFun.NoText(sbr.StringValue)) sbr = SpFun.InpuBox("أدخل اسم النموذج الحالي <i>(اختياري)</i>: ", "", ProgramLanguage.Term("تسجيل النموذج الحالي"));
            if (!sbr.BoolValue) return "";
            // A new template gets a fresh Guid as its ToID.
            if (SpFun.NoText(ToID)) ToID = Guid.NewGuid().ToString();
            SpFun.DeleteThis(33, ToID, false);
            SpFun.InsertValues(33, "ToID, FormName, FileName, FileData",
            ("'" + SqlText(ToID) + "', '") +
            (SqlText(TmpName) + "', N'") +
            (SqlText(sbr.StringValue) + "', ") + SpFun.ConvertBytesToString(obj), true);
            // Field-grid rows are stored with Requester set to the row key (the lowercased
            // detail-column key), OpOrder set to the chosen sheet index, and DefString set to the
            // cell text. LoadTemplate reads these columns back in the same swapped order.
            int i;
            for (int Rs = 0; Rs < GrF.Rows.Count; Rs++)
            {
                if (!SpFun.NoText(GrF["Requester", Rs])
                    && !SpFun.NoText(GrF["ExcelCell", Rs]))
                {

                    SpFun.InsertValues(34, "ToID, Requester, OpOrder, DefString",
                    ("'" + SqlText(ToID) + "', '") +
                    (SqlText(GrF.Rows[Rs].Key) + "', " + SpFun.CInt(GrF["Requester", Rs])) + ", '" +
                    (SqlText(GrF["ExcelCell", Rs]) + "'"));
                    if (!SpFun.NoText(GrF["DefStatement", Rs]))
                    {
                        // The ValueID just created is found again by ToID and Requester. This
                        // works because each field row key appears only once per template. The
                        // optional statement is then kept as a sheet row of type 'Requester'
                        // together with its order.
                        i = (int)SpFun.GetNumber("select ValueID from ExcelExportTool_Values where ToID = '" + SqlText(ToID) + "' and Requester = '" + SqlText(GrF.Rows[Rs].Key) + "'", DataAccessingType.ParametricStatement);
                        SpFun.InsertValues(35, "ToID, ValueID, PropertyType, PropertyValue, SheetOrder",
                        ("'" + SqlText(ToID) + "', " + i.ToString() + ", N'Requester', N'" + (SpFun.CString(GrF["DefStatement", Rs]).Replace("'", "''")) + "', " +
                        SpFun.CInt(GrF["DefStatementOrder", Rs])), true);
                    }

                }
            }
            // Statement-grid rows are marked ControlType 1 so LoadTemplate can tell them apart.
            // Here Requester holds the cell text and OpOrder holds the sheet index. A row is kept
            // only when all three cells are filled.
            for (int Rs = 0; Rs < GrV.Rows.Count; Rs++)
            {
                if (!SpFun.NoText(GrV["Requester", Rs])
                    && !SpFun.NoText(GrV["ExcelCell", Rs])
                    && !SpFun.NoText(GrV["DefStatement", Rs]))
                    SpFun.InsertValues(34, "ToID, Requester, ControlType, OpOrder, DefString",
                    "'" + SqlText(ToID) + "', '" +
                    (SqlText(GrV["ExcelCell", Rs]) + "', 1") + ", " +
                    (SpFun.CInt(GrV["Requester", Rs]).ToString() + ", " +
                    "N'" + SqlText(GrV["DefStatement", Rs]) + "'"));

            }
            return ToID;

        }
        /// <summary>
        /// Key that ties templates to a form by its Name; for example, a form named frmSales gives
        /// frmSales_ExcelExportTool.
        /// </summary>
        private string TmpName { get { return MyForm.Name + "_ExcelExportTool"; } }
        #endregion
        #region Load
        /// <summary>
        /// Builds one field row for each keyed column of TD. The first column is skipped when it
        /// has no key, and kt shifts the row indexes to match. With a multi-row header, the label
        /// joins the bottom header cell with the rows above it from bottom to top. For three header
        /// rows "Total", "Q1", "Jan", the label is "Jan -&gt; Q1 -&gt; Total".
        /// </summary>
        private void CurrentLoad()
        {
            int kt = 0;
            if (SpFun.NoText(TD.Cols[0].Key)) kt++;
            GrF.NewRecord();
            string rs = "";
            string rst = "";
            XtrGridTools.SetRowsCount(TD.Cols.Count - kt, GrF);
            for (int i = kt; i < TD.Cols.Count; i++)
            {
                if (!SpFun.NoText(TD.Cols[i].Key))
                {
                    if (TD.Header.Rows.Count > 1 && TD.Header.Cells[0, i].SpanRows < TD.Header.Rows.Count)
                    {
                        // rs changes only when the bottom header cell has text, so an empty bottom
                        // cell reuses the previous column's value.
                        if (TD.Header.Cells[TD.Header.Rows.Count - 1, i].SpanCols >= 1 && !SpFun.NoText(TD.Header.Cells[TD.Header.Rows.Count - 1, i].Value)) rs = SpFun.CString(TD.Header.Cells[TD.Header.Rows.Count - 1, i].Value);
                        rst = "";
                        for (int j = TD.Header.Rows.Count - 2; j >= 0; j--)
                        {
                            if (!SpFun.NoText(rst)) rst += " -> ";
                            rst += TD.Header.Cells[j, i].Value;
                        }
                        GrF.Cells[i - kt, "FieldName"].Value = (rs + " -> " + rst);
                    }
                    else GrF.Cells[i - kt, "FieldName"].Value = TD.Cols[i].Text;
                    // AuxValue keeps the column key with its original case, which the export uses
                    // to read TD. The row Key is lowercased to match the stored Requester values
                    // through FindFieldRow.
                    GrF.Cells[i - kt, "FieldName"].AuxValue = TD.Cols[i].Key;
                    GrF.Rows[i - kt].Key = SpFun.CString(TD.Cols[i].Key).ToLowerInvariant();
                }
            }
            CheckForReady();
        }
        /// <summary>
        /// Runs only for this class's tab page. The first visit must call LocalPrepare before
        /// CurrentLoad, because GrF, GrV and Btn do not exist until then. Later visits rebuild the
        /// field rows from TD's current columns.
        /// </summary>
        private void Rbn_CurrentTabPageChanged(object sender, EventArgs e)
        {
            if (KRbn.CurrentTabPage.Name != KTb.Name) return;
            if (ClassLoaded)
            {
                CurrentLoad();
            }
            else
            {
                LocalPrepare();
                CurrentLoad();
                ReloadTemplates();
                ClassLoaded = true;
            }
        }
        /// <summary>
        /// Grows MC by 100 and stacks the controls from top to bottom: label, field grid (anchored
        /// on all sides so it stretches), label, statement grid, export button, and the progress
        /// label and bar. The progress controls stay hidden until an export starts.
        /// </summary>
        private void LocalPrepare()
        {
            MC.Height += 100;

            // Info out 
            ObdavoLabel Lb = new ObdavoLabel();
            Lb.Word = "تحديد عمليات نقل من النموذج الحالي إلى ملف الأكسل:";
            MC.Controls.Add(Lb);
            Lb.Location = new Point(10, 20);
            Lb.Size = new Size(300, 20);
            Voids.PrepareForLanguage(Lb);

            GrF = new XtrEnterDataGrid();
            MC.Controls.Add(GrF);
            GrF.Location = new Point(10, 40);
            GrF.Size = new Size(MC.Width - 20, 180);
            GrF.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrF.AddTextColumn("FieldName", "FieldName", 150, true).CellStyle.ReadOnly = iGBool.False;
            XtrGridTools.AddComo(GrF, "Requester", "Requester", 100, null);
            GrF.AddTextColumn("ExcelCell", "Excel Cell", 100, true);
            GrF.AddNumber("DefStatementOrder", "Sheet Order", false);
            XtrGridTools.AddScriptCol(GrF, "DefStatement", "DefStatement", "", 150, true);
            GrF.AllowAddRows = GrF.AllowDeleteRows = false;
            Voids.PrepareForLanguage(GrF);
            GrF.NewRecord();
            // Info out 
            Lb = new ObdavoLabel();
            Lb.Word = "تحديد عمليات نقل من النموذج الحالي إلى ملف الأكسل:";
            MC.Controls.Add(Lb);
            Lb.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Lb.Location = new Point(10, GrF.Top + GrF.Height + 10);
            Lb.Size = new Size(300, 20);
            Voids.PrepareForLanguage(Lb);
            

            GrV = new XtrEnterDataGrid();
            MC.Controls.Add(GrV);
            GrV.Location = new Point(10, Lb.Top + Lb.Height);
            GrV.Size = new Size(MC.Width - 20, 180);
            GrV.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            XtrGridTools.AddScriptCol(GrV, "DefStatement", "DefStatement", "", 150, true);
            XtrGridTools.AddComo(GrV, "Requester", "Requester", 100, null);
            GrV.AddTextColumn("ExcelCell", "Excel Cell", 100, true);
            GrV.AllowAddRows = GrV.AllowDeleteRows = false;
            // Keeps at least 100 empty statement rows available, since users cannot add rows
            // themselves.
            GrV.MinRowsCount = 100; GrV.AutoLoadStyle = false;
            Voids.PrepareForLanguage(GrV);
            GrV.NewRecord();


            Btn = new XtrButton();
            Btn.Word = "تصدير النتائج";
            MC.Controls.Add(Btn);
            Btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Btn.Location = new Point(200, GrV.Top + GrV.Height + 10);
            Btn.Size = new Size(300, 25);
            Btn.Click += Btn_Click;
            Voids.PrepareForLanguage(Btn);

            LpG = new Elegant.Ui.Label();
            LpG.Text = ProgramLanguage.Term("تحميل النتائج");
            MC.Controls.Add(LpG);
            LpG.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            LpG.Location = new Point(10, Btn.Top + Btn.Height + 10);
            LpG.Size = new Size(150, 20);
            LpG.TextAlignment = ContentAlignment.MiddleLeft;
            LpG.Visible = false;

            Pgs = new Elegant.Ui.ProgressBar();
            MC.Controls.Add(Pgs);
            Pgs.Location = new Point(LpG.Left + LpG.Width, LpG.Top);
            Pgs.Size = new Size(MC.Width - (LpG.Width + 20), 20);
            Pgs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Pgs.Visible = false;
            // Subscribed here instead of in the constructor, so a selection can only try to load a
            // template after the grids exist.
            KCmb.SelectedIndexChanged += KCmb_SelectedIndexChanged;
            // Right-to-left layout is reset only after every control has been added, so all of
            // them are mirrored.
            if (ProgramLanguage.IsRightToLeft) MC.ResitRightToLeft();
        }
        private void KCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            BtDelete.Enabled = BtSave.Enabled = false;
            if (KCmb.SelectedIndex < 1) return;
            LoadTemplate(SpFun.CString(KCmb.SelectedValue));
        }
        /// <summary>
        /// Clears only the mapping cells of the field grid and keeps FieldName and the row keys, so
        /// FindFieldRow still works for the template loaded next.
        /// </summary>
        private void ClearData()
        {
            GrV.NewRecord();
            for (int i = 0; i < GrF.Rows.Count; i++)
            {
                GrF["Requester", i] = GrF["ExcelCell", i] = GrF["DefStatementOrder", i] = GrF["DefStatement", i] = null;
            }
        }
        /// <summary>
        /// The stored workbook bytes are written to a temp .xlsx file, which becomes CurFileLoc.
        /// Later saves and exports then use that copy.
        /// </summary>
        private void LoadTemplate(string kID)
        {
            int kt = 0;
            object obj = SpFun.GetObject("select FileData from ExcelExportTool where ToID = '" + SqlText(kID) + "'", DataAccessingType.ParametricStatement);
            if (obj is byte[])
            {
                CurFileLoc = FileTools.OpenInTemp((byte[])obj, ".xlsx");
                if (SpFun.NoText(CurFileLoc)) return;
            }
            else return;
            ClearData();
            LoadCurrentExcelFile();
            TBReader tbr = SpFun.GetTBReader("select * from ExcelExportTool_Values where ToID = '" + SqlText(kID) + "' order by OpOrder", DataAccessingType.Statement);
            TBReader shtR = SpFun.GetTBReader("select * from ExcelExportTool_Sheets where ToID = '" + SqlText(kID) + "' order by SheetOrder", DataAccessingType.Statement);
            bool hasOthers = shtR.Count > 0;
            // ControlType 1 rows fill the statement grid in order, and a row is added whenever the
            // next index reaches the grid's row count. All other rows are matched to field rows by
            // key, and rows whose column no longer exists in TD are skipped.
            while (tbr.Read())
            {
                switch (tbr.GetInt("ControlType"))
                {
                    case 1:
                        GrV["DefStatement", kt] = tbr["DefString"];
                        GrV["Requester", kt] = tbr["OpOrder"];
                        GrV["ExcelCell", kt] = tbr["Requester"];
                        kt++; if (kt >= GrV.Rows.Count)
                        {
                            GrV.Rows.Add(); GrV.RefreshGrid();
                        }
                        break;
                    default:
                        int rk = FindFieldRow(tbr.GetString("Requester"));
                        if (rk >= 0)
                        {
                            GrF["Requester", rk] = tbr["OpOrder"];
                            GrF["ExcelCell", rk] = tbr["DefString"];
                            if (hasOthers)
                            {
                                DataTable shtTb = shtR.GetTable("ValueID = " + tbr.GetString("ValueID"));
                                foreach (DataRow rw in shtTb.Rows)
                                {
                                    // Only sheet rows whose type is 'requester' (compared in lower
                                    // case) are read back, restoring the statement text and its
                                    // order.
                                    string CPro = SpFun.CString(rw["PropertyType"]).ToLowerInvariant();
                                    switch (CPro)
                                    {
                                        case "requester":
                                            GrF["DefStatement", rk] = rw["PropertyValue"];
                                            GrF["DefStatementOrder", rk] = rw["SheetOrder"];
                                            break;
                                    }
                                }
                            }
                        }
                        break;

                }
            }
            BtDelete.Enabled = BtSave.Enabled = true;
        }
        /// <summary>
        /// Lowercases the search key so it matches the keys set by CurrentLoad; returns -1 when no
        /// row matches.
        /// </summary>
        private int FindFieldRow(string Rk)
        {
            Rk = Rk.ToLowerInvariant();
            for (int i = 0; i < GrF.Rows.Count; i++) if (GrF.Rows[i].Key == Rk) return i;
            return -1;
        }
        #endregion

        #region ExportToExcel

        private void Btn_Click(object sender, EventArgs e)
        {
            StartExportToExcelFile();
        }
        /// <summary>
        /// Always resets the bar to 0. With a maximum of 0 (for example an empty detail grid) it
        /// returns before showing or resizing anything.
        /// </summary>
        private void SetProgressParams(int Mx, string Txt)
        {
            Pgs.Value = 0; if (Mx == 0) return;
            if (!SpFun.NoText(Txt)) LpG.Text = Txt;
            Pgs.Maximum = Mx;
            LpG.Visible = Pgs.Visible = true;
        }
        private void SetProgressValue(int Ps)
        {
            Pgs.Value = Ps;
        }
        /// <summary>
        /// Works on a copy chosen by the user, never on CurFileLoc itself. A sheet index beyond the
        /// workbook's sheets, or a cell position with a zero part, ends the whole loop and not just
        /// the current row. The rows after it are not exported, but the copy is still saved and
        /// shown.
        /// </summary>
        private void StartExportToExcelFile()
        {
            string NwLoc = CopyAndGetNewFileLoc();
            if (SpFun.NoText(NwLoc)) return;
            ExcelFileLoader EL = new ExcelFileLoader(NwLoc);
            int row = 0; int col = 0;
            string RequestField = "";
            int OpSheet = 0;
            string Stt = "";
            bool PgLoaded = false;
            for (int i = 0; i < GrF.Rows.Count; i++)
            {
                PgLoaded = false;
                if (!SpFun.NoText(GrF["Requester", i]) && !SpFun.NoText(GrF["ExcelCell", i]))
                {
                    OpSheet = SpFun.CInt(GrF["Requester", i]);
                    if (OpSheet >= EL.Sheets.Count) break;
                    IntAndInt kt = SpFun.GetExcelCellPosetion(SpFun.CString(GrF["ExcelCell", i]));
                    if (kt.IntKey == 0 || kt.IntValue == 0) break;
                    if (!PgLoaded)
                    {
                        PgLoaded = true;
                        // The progress bar restarts for every mapped field, with the detail row
                        // count as its maximum and the field name as its label.
                        SetProgressParams(TD.Rows.Count, SpFun.CString(GrF.Cells[i, "FieldName"].Value));
                    }
                    row = kt.IntKey; col = kt.IntValue;
                    RequestField = SpFun.CString(GrF.Cells[i, "FieldName"].AuxValue);
                    if (TD.Cols.KeyExists(RequestField))
                    {
                        // The index held in col advances by one for each detail row, while the
                        // index held in row stays fixed. The column's values are therefore written
                        // as a run starting at the mapped cell.
                        for (int j = 0; j < TD.Rows.Count; j++)
                        {
                            EL.Sheets[OpSheet].Cells[col, row] = TD.Cells[j, RequestField].Value;
                            col++;
                            SetProgressValue(j + 1);
                        }
                    }
                    if (!SpFun.NoText(GrF["DefStatement", i]))
                    {
                        // The statement's results start at col + 1 + the sheet order. For example,
                        // a run starting at 5 with 10 detail rows leaves col at 15, and an order
                        // of 0 starts the results at 16. Passing PgLoaded as true keeps the bar on
                        // this field.
                        ExportStatemntValue(SpFun.CString(GrF["DefStatement", i]), OpSheet, row,
                            col + 1 + SpFun.CInt(GrF["DefStatementOrder", i]), PgLoaded, EL, -1);
                    }
                }
            }
            // Each statement row starts its own progress range, because PgLoaded is passed by
            // value and Rv is the row index.
            PgLoaded = false;
            for (int i = 0; i < GrV.Rows.Count; i++)
            {
                if (!SpFun.NoText(GrV["Requester", i])
                    && !SpFun.NoText(GrV["ExcelCell", i])
                    && !SpFun.NoText(GrV["DefStatement", i])
                    )
                {
                    OpSheet = SpFun.CInt(GrV["Requester", i]);
                    if (OpSheet >= EL.Sheets.Count) break;
                    IntAndInt kt = SpFun.GetExcelCellPosetion(SpFun.CString(GrV["ExcelCell", i]));
                    if (kt.IntKey == 0 || kt.IntValue == 0) break;
                    row = kt.IntKey; col = kt.IntValue;
                    Stt = SpFun.CString(GrV["DefStatement", i]);
                    ExportStatemntValue(Stt, OpSheet, row, col, PgLoaded, EL, i);
                }
            }
            EL.SaveBooks();
            EL.Show();
        }
        /// <summary>
        /// Resolves the statement against the form, then writes each result row at Rw, advancing Rw
        /// per record, and each result column at Fw + i. Guid and byte array values are turned into
        /// strings before writing. Rv of -1 means no progress updates. On a query error the error
        /// is shown, and the workbook is saved and closed before returning false.
        /// </summary>
        private bool ExportStatemntValue(string Qr, int eS, int Fw, int Rw, bool PgLoaded, ExcelFileLoader Exp, int Rv)
        {
            Qr = StatementsTools.GetCommand(Qr, MyForm);
            try
            {
                TBReader TR = SpFun.GetTBReader(Qr, DataAccessingType.Statement);
                while (TR.Read())
                {
                    if (Rv >= 0 && !PgLoaded)
                    {
                        PgLoaded = true;
                        SetProgressParams(TR.Count, ProgramLanguage.Term("تحديد عمليات نقل من النموذج الحالي إلى ملف الأكسل:") + " لصف " + (Rv + 1).ToString() + " لبند التصدير");
                    }
                    for (int i = 0; i < TR.ColumnsCount; i++)
                    {
                        if (TR[i] is Guid) Exp.Sheets[eS].Cells[Rw, Fw + i] = SpFun.CString(TR[i]);
                        else if (TR[i] is byte[]) Exp.Sheets[eS].Cells[Rw, Fw + i] = SpFun.ConvertBytesToString((byte[])TR[i]);
                        else Exp.Sheets[eS].Cells[Rw, Fw + i] = TR[i];
                    }
                    Rw++;
                    if (Rv >= 0) SetProgressValue(TR.CurrentRowIndex + 1);
                }
                return true;
            }
            catch (Exception e)
            {
                DatabaseVoids.ShowError(e, Qr);
                Exp.SaveBooks();
                Exp.CloseBook();
                return false;
            }
        }
        /// <summary>
        /// Returns an empty string when no workbook is loaded, when the user cancels the save
        /// dialog, or when the copy does not complete under the ask-for-replace option.
        /// </summary>
        private string CopyAndGetNewFileLoc()
        {
            if (ReadyType == 0) return "";
            string kt = SpFun.GetSaveLocation("", "x");
            if (SpFun.NoText(kt)) return "";
            switch (ReadyType)
            {
                case 1: if (!SpFun.CopyFile(CurFileLoc, kt, TypeReplace.AskForReplace)) return ""; break;
            }
            return kt;
        }
        private void CheckForReady()
        {
            Btn.Enabled = ReadyType > 0;
        }
        /// <summary>
        /// 1 means a workbook path is set, and 0 means none; the switches elsewhere only handle 1.
        /// </summary>
        private int ReadyType
        {
            get
            {
                if (!SpFun.NoText(CurFileLoc)) return 1;
                return 0;
            }
        }
        #endregion
    }
}
