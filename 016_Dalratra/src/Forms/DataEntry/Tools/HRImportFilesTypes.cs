/*
 * Edits import file type records: name, default file location, date order, splitter and field
 * count, plus one column type per field. Changing the location, splitter, splitter text or field
 * count calls LoadData, which rebuilds grid Tv with a combo row at index 0 and then fills the rows
 * below from a sample of the file. After the base form inserts or updates a record,
 * SaveFieldsTypes writes the row-0 choices to a child table keyed by CurrentGuide. When a record
 * loads, LoadFieldsTypes reads them back. LocalLoad must fill the combos before any rebuild reads
 * CmbSplitter.Value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.DataEntry.HR;
using Dalratra.Forms.InheritsXtra;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class HRImportFilesTypes : FormDataEntryXtra
    {
        public HRImportFilesTypes()
        {
            InitializeComponent();

            // The child column-type rows use this same CurrentGuide as their ParentKey in
            // SaveFieldsTypes and LoadFieldsTypes.
            KeysToSave["ParentKey"] = CurrentGuide;
            SecurityType = SecurityType.ByLevel;
            SecurityCardName = "HRImportFilesTypes";
        }

        private void BtBrowse_Click(object sender, EventArgs e)
        {
            var fileName = SpFun.GetOpenLocation("", "");
            // An empty choice keeps the current location. Setting Text fires
            // TxDefLocation_TextChanged, so choosing a file rebuilds the grid.
            if (SpFun.NoText(fileName)) return;
            TxDefLocation.Text = fileName;
        }

        private void LocalLoad()
        {
            // The value member is the pattern and the display is the localized term. Index 0 makes
            // dd/mm/yyyy the default.
            CmbDateFormat.AddItem("dd/mm/yyyy", ProgramLanguage.Term("Day") + "/" + ProgramLanguage.Term("Month") + "/" + ProgramLanguage.Term("Year"));
            CmbDateFormat.AddItem("yyyy/mm/dd", ProgramLanguage.Term("Year") + "/" + ProgramLanguage.Term("Month") + "/" + ProgramLanguage.Term("Day"));
            CmbDateFormat.AddItem("mm/dd/yyyy", ProgramLanguage.Term("Month") + "/" + ProgramLanguage.Term("Day") + "/" + ProgramLanguage.Term("Year"));
            CmbDateFormat.Editable = false;
            CmbDateFormat.SelectedIndex = 0;

            CmbSplitter.AddItem(",", ",");
            CmbSplitter.AddItem("|", "|");
            CmbSplitter.AddItem("-", "-");
            // This "special" value is the one CmbSplitter_SelectedIndexChanged tests in order to
            // show TxSplitter.
            CmbSplitter.AddItem("special", ProgramLanguage.Term("Special"));
            CmbSplitter.Editable = false;
            CmbSplitter.SelectedIndex = 0;
        }

        private void HRImportFilesTypes_FormLoaded(object sender, EventArgs e)
        {
            Tv.ReadOnly = false;
        }

        private void TxDefLocation_TextChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void HRImportFilesTypes_FormWillBeLoad(object sender, EventArgs e)
        {
            LocalLoad();
        }

        private void CmbSplitter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The typed splitter is shown and required only for "special", so GetSplitter reads
            // TxSplitter only in that case.
            TxSplitter.IsNeeded = TxSplitter.Visible = CmbSplitter.Value.ToLowerInvariant() == "special";
            LoadData();
        }

        private void NmbFlds_ValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void HRImportFilesTypes_Shown(object sender, EventArgs e)
        {
            // Setting 4 raises NmbFlds_ValueChanged when the value actually changes, which builds
            // the first grid.
            NmbFlds.Value = 4;
        }

        private void LoadData()
        {
            // Every call rebuilds from scratch and discards earlier row-0 choices. For example, a
            // value of 3 gives columns colhd_0 to colhd_2, each with one combo cell reset to "ID".
            var currentfls = (int)NmbFlds.Value;
            Tv.Rows.Clear();
            Tv.Cols.Clear();
            for (var i = 0; i < currentfls; i++)
                Tv.Cols.Add("colhd_" + i, ProgramLanguage.Term("ColumnHeader") + " " + i, 125);
            var dr = Tv.Rows.Add();
            var cmbitems = new List<StringAndObject>();
            cmbitems.Add(new StringAndObject(ProgramLanguage.Term("ID"), "ID"));
            cmbitems.Add(new StringAndObject(ProgramLanguage.Term("Code"), "CD"));
            cmbitems.Add(new StringAndObject(ProgramLanguage.Term("Date"), "Date"));
            cmbitems.Add(new StringAndObject(ProgramLanguage.Term("Time"), "Time"));
            cmbitems.Add(new StringAndObject(ProgramLanguage.Term("Date") + "/" + ProgramLanguage.Term("Time"), "DTTM"));
            cmbitems.Add(new StringAndObject(ProgramLanguage.Term("Time") + "/" + ProgramLanguage.Term("Date"), "TMDT"));
            cmbitems.Add(new StringAndObject(ProgramLanguage.Term("Remarks"), "Remarks"));
            foreach (iGCell c in dr.Cells)
            {
                XtrGridTools.PrepareComboCell(c, cmbitems);
                XtrGridTools.SetComboCellValue(Tv, c.ColIndex, c.RowIndex, "ID");
            }
            // Any exception from reading or splitting the file is swallowed, which leaves only the
            // combo row.
            try
            {
                if (File.Exists(TxDefLocation.Text.Trim())) LoadFile(TxDefLocation.Text.Trim());
            }
            catch
            {
            }
        }

        private string GetSplitter()
        {
            // TxSplitter is visible only when "special" is selected.
            return TxSplitter.Visible ? TxSplitter.Text : CmbSplitter.Value;
        }

        private void LoadFile(string file)
        {
            var DT = HRStaticsTools.ReadLogFile(file, GetSplitter(), 50);
            if (DT == null) return;
            // A null or empty table leaves the grid with just the combo row.
            if (DT.Rows.Count == 0 || DT.Cols.Count == 0) return;
            var currentfldsrs = (int)NmbFlds.Value;
            // Row 0 holds the combos, so table row i lands in grid row i+1. Columns past NmbFlds
            // are dropped; with 5 table columns and NmbFlds 4, column index 4 is ignored.
            Tv.Rows.Count = DT.Rows.Count + 1;
            for (var i = 0; i < DT.Rows.Count; i++)
            {
                for (var j = 0; j < DT.Cols.Count && j < currentfldsrs; j++)
                    Tv.Cells[i + 1, j].Value = DT[i][j];
                Tv.Rows[i + 1].CellStyle.ReadOnly = iGBool.False;
            }
        }

        private void TxSplitter_TextChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void HRImportFilesTypes_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveFieldsTypes();
        }

        private void HRImportFilesTypes_DataRecordLoaded(object sender, EventArgs e)
        {
            LoadFieldsTypes();
        }

        private void HRImportFilesTypes_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveFieldsTypes();
        }

        private static string SqlText(object value)
        {
            // Doubles single quotes so the value can sit inside a SQL string literal, e.g. a'b
            // becomes a''b.
            return SpFun.CString(value).Replace("'", "''");
        }

        private void SaveFieldsTypes()
        {
            // Deleting before inserting makes the stored set match the current row 0 exactly.
            DataFunctions.ExcuteThis("delete from [dbo].[ExclImporterSheetsColumnTypes] where ParentKey='" + SqlText(CurrentGuide) + "'");
            for (var i = 0; i < Tv.Cols.Count; i++)
            {
                var cx = XtrGridTools.ReadComboCell(Tv, 0, i);
                // This skips values of one character or fewer. Every offered code has at least two
                // characters, so only empty cells are skipped.
                if (SpFun.CString(cx).Length <= 1) continue;
                SpFun.InsertValues(114, "[dbo].[ExclImporterSheetsColumnTypes]([ParentKey],[ColumnIndex],[ColumnType])"
                    , "'" + SqlText(CurrentGuide) + "'," + i + ",'" + SqlText(cx) + "'", true);
            }
        }

        private void LoadFieldsTypes()
        {
            var tb = SpFun.GetTBReader(" select * from [dbo].[ExclImporterSheetsColumnTypes]  where ParentKey='" + SqlText(CurrentGuide) + "'", DataAccessingType.OnDemand);
            // Only columns the grid currently has are restored, so this depends on NmbFlds already
            // matching the saved field count.
            for (var i = 0; i < Tv.Cols.Count; i++)
            {
                var dt = tb.GetTable("CAL" + i);
                // When no table is found for a column, its combo keeps the value LoadData set.
                if (dt == null || dt.Rows.Count <= 0) continue;
                XtrGridTools.SetComboCellValue(Tv, i, 0, dt.Rows[0]["ColumnType"]);
            }
        }
    }
}
