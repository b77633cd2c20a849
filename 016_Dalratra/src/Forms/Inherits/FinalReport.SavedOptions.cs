/*
 * Saves and restores named sets of report settings for the report form, and handles the form's
 * extra computed columns, cell colouring, search and delayed commands. Each saved set is a header
 * row in UserReportOptions plus detail rows in UserReportOptionsDt. LoadOption and SaveOption walk
 * the same controls in the same order, handing each one to DataEntryMethods. Extra columns are
 * checklist items named with the Ctl_Ext_ prefix, with their SQL expression in Tag. GetExtraFileds
 * fills AddedCols, which LoadExtraFieldsRow reads, and SaveExtraFields also fills ExtraFields,
 * which GetExtraFielsStatement reads, so those two run first.
 */
using Dalratra.Forms.Reports;
using Dalratra.Controls.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Custumize;
using System.Linq;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.Inherits {
    public partial class FinalReport : XtraForm {
        /// <summary>
        /// Trm acts as the key: the first entry in OtherValues whose Value1 matches it by
        /// SpFun.IsEqualString is replaced, otherwise the new entry is appended, so repeated calls
        /// with one Trm keep a single entry.
        /// </summary>
        public void AddSpecialValue(string Trm, string SourceFunction, string RelatedControl, ValueColType Tp, int Prmt) {
            ThreeStringsAndType st = new ThreeStringsAndType();
            st.Value1 = Trm;
            st.Number = Prmt;
            st.Value2 = SourceFunction;
            st.Type = Tp;
            st.Value3 = RelatedControl;
            for (int i = 0; i < OtherValues.Count; i++) {
                if (SpFun.IsEqualString(st, OtherValues[i].Value1)) {
                    OtherValues[i] = st;
                    return;
                }
            }
            OtherValues.Add(st);
        }

        internal void ChangeFieldText(string Fld, string NewTrm) {
            // The same translated caption goes to both the grid column and the field checklist
            // item, keeping the two lists labelled alike.
            eTv.Details.Cols[Fld].Text = ChkFields[Fld].Text = ProgramLanguage.Term(NewTrm);
        }

        internal bool FieldIsVisible(string Fld) {
            // A missing column key counts as hidden instead of being looked up.
            if (!eTv.Details.Cols.KeyExists(Fld)) return false;
            return eTv.Details.Cols[Fld].Visible;
        }

        /// <summary>
        /// Foreground colour is set through each selected row's CellStyle and on each individually
        /// selected cell; with no current grid nothing changes.
        /// </summary>
        private void dropDownColorSelector2_ValueChanged(object sender, EventArgs e) {
            EvteRio.Windows.iGridLib.iGrid g = eTv.CurrentGrid;
            Color myColor = BtFontColor.Value;
            if (g != null) {
                if(g.SelectedRows.Count > 0) {
                    for (int i = 0; i < g.SelectedRows.Count; i++) {
                        g.SelectedRows[i].CellStyle.ForeColor = myColor;
                    }
                }
                if (g.SelectedCells.Count > 0) {
                    for (int i = 0; i < g.SelectedCells.Count; i++) {
                        g.SelectedCells[i].ForeColor = myColor;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the foreground handler, back colour for selected rows is written cell by cell
        /// rather than through the row style.
        /// </summary>
        private void BtBackColor_ValueChanged(object sender, EventArgs e) {
            EvteRio.Windows.iGridLib.iGrid g = eTv.CurrentGrid;
            Color myColor = BtBackColor.Value;
            if (g != null) {
                if (g.SelectedRows.Count > 0) {
                    for (int i = 0; i < g.SelectedRows.Count; i++) {
                        for(int j = 0;j < g.SelectedRows[i].Cells.Count;j++)
                            g.SelectedRows[i].Cells[j].BackColor = myColor;
                    }
                }
                if (g.SelectedCells.Count > 0) {
                    for (int i = 0; i < g.SelectedCells.Count; i++) {
                        g.SelectedCells[i].BackColor = myColor;
                    }
                }
            }
        }

        internal void LoadSavedOptions() {
            // The option list for the current category is built first, then the category list is
            // rebuilt.
            LoadRpOptions();
            LoadOptionsCategories();
        }

        internal void LoadFooterStyle() {
            eTv.Footer.LoadStyle();
        }

        private void LoadOptionsCategories() {
            // Index 0 is the "Saved Options" entry, which LoadRpOptions treats as no category
            // filter because it only filters when SelectedIndex is above 0.
            CmbOpCat.Items.Clear();
            CmbOpCat.AddItem(ProgramLanguage.Term("Saved Options"));
            foreach (string St in SpFun.GetList("SELECT PropertyValue FROM [FormOptions] " +
                "WHERE FormName = '" + Name.Replace("'", "''") + "' AND  PropertyKey = 'OptionCategory'")) {
                // Blank category values stored for the form are skipped.
                if (!St.NoText()) CmbOpCat.AddItem(St);
            }
            CmbOpCat.SelectedIndex = 0;
        }

        private void LoadRpOptions() {
            // "Default" always sits at index 0 with no option ID, so index 0 means no saved set is
            // chosen, as ReloadReportOptions and LoadOption's callers rely on.
            CmbCurOptions.Items.Clear();
            CmbCurOptions.AddItem("Default");
            string S = "SELECT OptionName,OptionID FROM [UserReportOptions] WHERE FormName = '" + Name.Replace("'", "''") + "'";
            if (CmbOpCat.SelectedIndex > 0) S += " AND Category = '" + CmbOpCat.Value.CString().Replace("'", "''") +"'";
            S += " ORDER BY OptionName";
            TBReader Rd = SpFun.GetTBReader(S);
            while (Rd.Read())
                CmbCurOptions.AddItem(Rd["OptionName"].ToString().ToLowerInvariant(), Rd["OptionID"].ToString(), null);
            if(CmbCurOptions.Items.Count > 0) CmbCurOptions.SelectedIndex = 0;
        }

        public event BeforeOptionsLoadHandler BeforeOptionsLoad;
        public void ReloadReportOptions() {
            // Only reapplies the grid part of a set already read by LoadOption, and does nothing
            // while "Default" or nothing is selected.
            if (OptionsCDt == null || CmbCurOptions.SelectedIndex < 1) return;
            LoadControlOptions(eTv, OptionsCDt);
        }

        private void LoadOption(string OpID) {
            // The table is kept in OptionsCDt before BeforeOptionsLoad is raised, so handlers
            // receive and may alter the very table that is then applied.
            DataTable CDt = OptionsCDt = SpFun.GetTable("SELECT ObjectName,PropertyKey,PropertyValue,OptionID FROM [UserReportOptionsDt] WHERE OptionID = '"
                + OpID.CString().Replace("'", "''") + "' ORDER BY ObjectName,PropertyKey");
            BeforeOptionsLoad?.Invoke( CDt);
            foreach (Control Ct in TbConsts.Controls) LoadControlOptions(Ct, CDt);
            foreach (Control Ct in TbMoreOptions.Controls) LoadControlOptions(Ct, CDt);
            foreach (Control Ct in TbPrinting.Controls) LoadControlOptions(Ct, CDt);
            // When DrpLines.Tag holds a control, it is passed to FinalReport_Click as the sender
            // before the lists and grid are restored.
            if (DrpLines.Tag is Control) FinalReport_Click(DrpLines.Tag, null);

            LoadControlOptions(ChkFields, CDt);
            LoadControlOptions(ChkOptions, CDt);
            LoadControlOptions(ChkReportSources, CDt);
            LoadControlOptions(eTv, CDt);
            // Extra fields are restored right after the grid, in the same place SaveOption writes
            // them.
            LoadExtraFields(CDt);
            LoadControlOptions(ChkPrintOptions, CDt);
            LoadControlOptions(TxPNear, CDt);
            LoadControlOptions(TxtPMiddle, CDt);
            LoadControlOptions(TxtPFar, CDt);
            LoadControlOptions(TxWaterMark, CDt);
            LoadControlOptions(ChkTotals, CDt);
            Spp.LoadStyle(CDt);
            // Stored last so LoadExtraFields can be called later with null and still use this set.
            CurOptionsData = CDt;
        }

        internal void LoadExtraFields(DataTable CDt) {
            // A null table falls back to the last loaded set; with neither, nothing is added.
            if (CDt == null) CDt = CurOptionsData;
            if (CDt == null) return;
            DataView DataView = new DataView(CDt);
            DataView.RowFilter = "ObjectName = 'ExtraField'";
            List<string> FieldList = new List<string>();
            foreach (ListViewItem Li in ChkFields.Items) {
                FieldList.Add(Li.Text.ToLowerInvariant());
            }
            // Each ExtraField row holds a column caption in PropertyKey and an expression in
            // PropertyValue; captions already in the checklist, compared case-insensitively, are
            // skipped. New item names use the current count, so with 12 items the next is
            // Ctl_Ext_12.
            foreach (DataRow Dr in DataView.ToTable().Rows) {
                if (FieldList.IndexOf(Dr["PropertyKey"].CString().ToLowerInvariant()) < 0)
                    AddField("Ctl_Ext_" + ChkFields.Items.Count.ToString(), Dr["PropertyKey"].CString()
                        , true, false, Dr["PropertyValue"].CString()).Tag = Dr["OptionID"];
            }
        }

        private void LoadControlOptions(Control Cr, DataTable Dt) {
            DataEntryMethods.LoadControlOptions(Cr, Dt);
        }

        private void BtSaveOptionsAS_Click(object sender, EventArgs e) {
            // The suggested name is the form caption plus the option count, for example "Sales_3"
            // with three entries.
            string St = SpFun.InpuBox("Save Options As", "Please Enter the Option name:",
                Text + "_" + CmbCurOptions.Items.Count.ToString()).StringValue;
            // An empty name saves nothing.
            if (St.Length > 0) {
                string OpID = Guid.NewGuid().ToString();
                // The header row gets a fresh GUID before SaveOption writes details under that ID,
                // and the lists are then rebuilt so the new set appears.
                SpFun.InsertValues(33, "UserReportOptions", 
                    "'" + OpID +"','"+ Name.Replace("'", "''") + "','" + St.Replace("'", "''") + "'", false);
                SaveOption(OpID);
                LoadSavedOptions();
                // Looks for the new set by comparing each item with the new ID; if none matches,
                // the selection left by the reload stands.
                for (int i = 0; i < CmbCurOptions.Items.Count; i++) {
                    if (CmbCurOptions.Items[i].CString().ToLowerInvariant() == OpID.ToLowerInvariant()) {
                        CmbCurOptions.SelectedIndex = i; return;
                    }
                }
            }
        }

        private void SaveOption(string OpID) {
            // An empty ID writes nothing, so no detail rows are written for an entry without an
            // ID.
            if (OpID.NoText()) return;
            // All existing detail rows are removed first, so the set is fully replaced rather than
            // merged.
            DataFunctions.ExcuteThis("DELETE FROM [UserReportOptionsDt] WHERE OptionID = '" + OpID.Replace("'", "''") + "'");
            foreach (Control Ct in TbConsts.Controls) SaveControlOption(Ct, OpID);
            foreach (Control Ct in TbMoreOptions.Controls) SaveControlOption(Ct, OpID);
            foreach (Control Ct in TbPrinting.Controls) SaveControlOption(Ct, OpID);
            SaveControlOption(ChkFields, OpID);
            SaveControlOption(ChkOptions, OpID);
            SaveControlOption(ChkReportSources, OpID);
            SaveControlOption(eTv, OpID);
            SaveExtraFields(OpID);
            SaveControlOption(ChkPrintOptions, OpID);
            SaveControlOption(TxPNear, OpID);
            SaveControlOption(TxtPMiddle, OpID);
            SaveControlOption(TxtPFar, OpID);
            SaveControlOption(TxWaterMark, OpID);
            SaveControlOption(ChkTotals, OpID);
            Spp.SaveStyle(OpID);
            // The grid details style is saved under the same option ID with an empty first
            // argument.
            eTv.Details.SaveStyle("", OpID);
        }
        private void SaveExtraFields(string OpID) {
            // Refreshes ExtraFields and AddedCols from the checked items before writing.
            ExtraFields = GetExtraFileds().ToArray();
            if (ExtraFields.Length == 0) return;
            foreach (ListViewItem Li in ChkFields.CheckedItems) {
                // Only checked Ctl_Ext_ items with an expression are written, as ExtraField rows
                // with caption and expression, the shape LoadExtraFields filters for.
                if(Li.Name.StartsWith("Ctl_Ext_") && !Li.Tag.NoText())
                    SpFun.InsertValues(34,"UserReportOptionsDt",
                    "'" + OpID.Replace("'", "''") + "','ExtraField','" + Li.Text.Replace("'", "''") + "','" + Li.Tag.CString().Replace("'","''") + "'", true);
            }
        }
        private void SaveControlOption(Control Cr, string OpID) {
            DataEntryMethods.SaveControlOption(Cr, OpID);
        }

        private void BtDeleteSavedOptions_Click(object sender, EventArgs e) {
            if (SpFun.BooleanMessege("Are you sure?")) {
                // Only the header row is deleted by ID; afterwards the lists are rebuilt and
                // "Default" is selected again.
                DataFunctions.ExcuteThis("DELETE FROM [UserReportOptions] WHERE OptionID = '" + CmbCurOptions.Value.CString().Replace("'", "''") + "'");
                LoadSavedOptions();
                CmbCurOptions.SelectedIndex = 0;
            }
        }

        private void BtSaveOptions_Click(object sender, EventArgs e) {
            // Overwrites the detail rows of whichever set is selected.
            SaveOption(CmbCurOptions.Value);
        }


        private void TbConsts_Click(object sender, EventArgs e) {
            CmbStart.Visible = _showCmb;
        }

        private void BtSetDefault_Click(object sender, EventArgs e) {
            // Stores the selected set's ID as this form's "Default" property for the options
            // combo.
            DatabaseProperties.SetFormControlProperty(Name, CmbCurOptions.Name, "Default", CmbCurOptions.Value);
        }

        private List<TowStringsValue> GetExtraFileds() {
            List<string> AdC = new List<string>();
            List<TowStringsValue> Ret = new List<TowStringsValue>();
            foreach (ListViewItem Li in ChkFields.CheckedItems) {
                // Unchecked items and extra items without an expression are left out of both
                // lists.
                if (Li.Name.StartsWith("Ctl_Ext_") && !Li.Tag.NoText()) {
                    Ret.Add(new TowStringsValue(Li.Name, Li.Tag.CString()));
                    AdC.Add(Li.Name);
                }
            }
            // AddedCols is replaced on every call, so it always reflects the checked extra columns
            // at that moment.
            AddedCols = AdC.ToArray();
            return Ret;
        }
        internal double GetTotalHoursValue(object Oj) {
            if (Oj is DateTime) {
                DateTime Dt = (DateTime)Oj;
                // Treats the DateTime as a duration where day 1 is zero days; day 2 at 03:30:00
                // gives 3 + 24 + 0.5 = 27.5 hours. Month and year are ignored.
                double Dbl = Dt.Hour + (Dt.Day - 1) * 24 + Dt.Minute / 60d + Dt.Second / 3600d;
                return Dbl;
            }
            // Any value that is not a DateTime counts as zero hours.
            return 0;
        }

        internal List<TowStringsValue> GetValuesOfLevel(int Lvl) {
            return Spp.GetValuesOfLevel(Lvl);
        }

        internal string GetExtraCondition(int Lvl) {
            return Spp.GetConditionForLevel(Lvl);
        }

        internal void LoadExtraFieldsRow(EvteRio.Windows.iGridLib.iGRow Rw, DataRow Dr) {
            // Copies each added column by name from the source row into the grid cell of the same
            // name, so both must have every name in AddedCols.
            foreach (string St in AddedCols) Rw.Cells[St].Value = Dr[St];
        }
        internal void LoadExtraFieldsRow(EvteRio.Windows.iGridLib.iGRow Rw, System.Data.SqlClient.SqlDataReader Dr) {
            foreach (string St in AddedCols) Rw.Cells[St].Value = Dr[St];
        }

        public string GetExtraFielsStatement(List<TowStringsValue> RpClmts) {
            string St = "";
            string VarValue = "";
            // Builds a select-list fragment starting with a comma; with no extra fields it returns
            // an empty string.
            foreach (TowStringsValue V2s in ExtraFields) {
                VarValue = V2s.Value2;
                if (RpClmts != null) {
                    foreach (TowStringsValue V3s in RpClmts) {
                        // Each pair replaces text in list order; for example "[Qty]*[Price]" with
                        // ("[Qty]", "T.Qty") becomes ",(T.Qty*[Price]) AS Ctl_Ext_3" for item
                        // Ctl_Ext_3.
                        VarValue = VarValue.Replace(V3s.Value1, V3s.Value2);
                    }
                }
                St += ",(" + VarValue +") AS "+ V2s.Value1;
            }
            return St;
        }

        internal void AddParametr(string PName, string Fld) {
            // These name and caption pairs are handed to the script editor when an extra field is
            // added.
            PublicParametrs.Add(new TowStringsValue(PName, ProgramLanguage.Term(Fld)));
        }

        private void BtAddField_Click(object sender, EventArgs e) {
            // Both the expression editor and the column name prompt must be confirmed; the new
            // item keeps the expression in Tag, where GetExtraFileds picks it up.
            StringAndBool BB = new FormScriptEditor(PublicParametrs).ShowMe("",ProgramLanguage.Term("Value"), "", GetType().Name, Name);
            if (BB.BoolValue) {
                StringAndBool C = SpFun.InpuBox("Column Name");
                if (C.BoolValue)
                    AddField("Ctl_Ext_" + ChkFields.Items.Count.ToString(), C.StringValue
                        , true).Tag = BB.StringValue;
            }
        }
        private void BtSaveReport_Click(object sender, EventArgs e) {

        }

        public double GetNumber(string mEq,int Rw) {
            return Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.GetGridCalculate(Rw, eTv.Details, mEq);
        }

        private void BtSaveSet_Click(object sender, EventArgs e) {
            // The settings handler runs before the form closes.
            SaveSettingsHandler.Invoke(sender, e);
            Close();
        }

        private void ChkTotals_CheckedChanged(object sender, EventArgs e) {
            MyTotalsRow.Visible = ChkTotals.Checked;
            // Labels can only be toggled while the totals row is shown.
            ChkLabels.Enabled = ChkTotals.Checked;
        }

        private void ChkLabels_CheckedChanged(object sender, EventArgs e) {
            MyTotalsRow.ShowLabels = ChkLabels.Checked;
        }

        private void CmbLineType_SelectedIndexChanged(object sender, EventArgs e) {
            // Colour is reset to black first so leaving choice 3 makes lines visible again; choice
            // 3 hides lines through a transparent colour and keeps the previous dash style, and
            // any unlisted index gives solid lines.
            Tv.TableLines.Color = Color.Black;
            switch (CmbLineType.SelectedIndex) {
                case 1: Tv.TableLines.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot; break;
                case 2: Tv.TableLines.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot; break;
                case 3: Tv.TableLines.Color = Color.Transparent;break;
                default: Tv.TableLines.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid; break;
            }
        }

        private void BtAddToGroup_Click(object sender, EventArgs e) {
            StringAndBool BB = SpFun.InpuBox("New Category");
            if (BB.BoolValue) {
                // An empty category name deletes the selected set's header row; any other name
                // moves the set into that category.
                if (BB.StringValue.NoText())
                    DataFunctions.ExcuteThis("DELETE FROM [UserReportOptions] WHERE OptionID = '" + CmbCurOptions.Value.CString().Replace("'", "''") + "'");
                else
                    DataFunctions.ExcuteThis("UPDATE [UserReportOptions] SET Category = '" + BB.StringValue.Replace("'", "''")
                        + "' WHERE OptionID = '" + CmbCurOptions.Value.CString().Replace("'", "''") + "'");
                LoadOptionsCategories();
            }
        }

        private void CmbOpCat_SelectedIndexChanged(object sender, EventArgs e) {
            LoadRpOptions();
        }
        /// <summary>
        /// Key under which per-field display settings are stored for the current template.
        /// </summary>
        private string OpName { get { return MyTemplateName + "_Customize"; } }

        private void BtSaveCustomize_Click(object sender, EventArgs e) {
            for (int i = 0; i < TvExtraFields.Rows.Count; i++) {
                // Each extra-field row's Tag holds its ScriptID, used to update the script name
                // and text.
                int ClmtID = TvExtraFields.Rows[i].Tag.CInt();
                DataFunctions.ExcuteThis("UPDATE [InputScripts] SET ScriptName = '" + TvExtraFields["FieldKey", i].CString().Replace("'", "''")
                    + "', ScriptText = '" + TvExtraFields["Value", i].CString().Replace("'","''") +"' WHERE ScriptID = " + ClmtID.ToString());
                // The label row is deleted and re-inserted only when a label is given, so clearing
                // the label removes it.
                DataFunctions.ExcuteThis("DELETE FROM [UpExtraFieldsInReport] WHERE Fd1ID = " + ClmtID.ToString());
                if (!TvExtraFields["Label", i].NoText())
                    SpFun.InsertValues(35, "UpExtraFieldsInReport",
                    ClmtID.ToString() + ",'" + TvExtraFields["Label", i].CString().Replace("'", "''") + "'", true);
            }
            SaveNormalFieldsProperties();
        }

        private void SaveNormalFieldsProperties() {
            // Clearing the cached reader makes ReportFieldsOptions query again after this save.
            _rpFieldsOptions = null;
            // All field rows for this template are removed, then one row is inserted for each grid
            // row that has a FieldKey.
            DataFunctions.ExcuteThis("DELETE FROM [UserReportFields] WHERE OptionName = '"
                + OpName.Replace("'", "''") + "'");
           string Prt = "";
            string VlStrT = "";
            for (int i = 0; i < TvReportFields.Rows.Count; i++) {
                if (!TvReportFields["FieldKey", i].NoText()) {
                    int Clr = 0;
                    int Align;
                    string St = "";
                    VlStrT = "UserReportFields";
                    Prt = "'" + OpName.Replace("'", "''") + "','" + TvReportFields["FieldKey", i].CString().Replace("'", "''")
                        + "','" + TvReportFields.Cells[i, "FieldKey"].Text.CString().Replace("'", "''") + "'";
                    Clr = 0;
                    // Back colour is stored as an ARGB integer, with 0 when none is set.
                    if (!TvReportFields["BackColor", i].NoText()) Clr = TvReportFields["BackColor", i].CColor().ToArgb();
                    St = "";
                    // The format value is added as a quoted item only when a format is entered.
                    if (!TvReportFields["Formate", i].NoText()) St = ",'" + TvReportFields["Formate", i].CString().Replace("'","''") + "'";
                    Align = TvReportFields["Align",i].CInt();
                    SpFun.InsertValues(53,VlStrT, Prt + ","+Align.ToString()+"," + Clr.ToString() + "," + St);
                }
            }
        }
        private TBReader ReportFieldsOptions {
            get {
                // Read once and cached until SaveNormalFieldsProperties clears it.
                if (_rpFieldsOptions == null) {
                    _rpFieldsOptions = SpFun.GetTBReader("SELECT FieldName,BackColor,Formate,[Align] FROM [UserReportFields] WHERE OptionName = '"
                        + OpName.Replace("'", "''") +"'", DataAccessingType.Cached);
                }
                return _rpFieldsOptions;
            }
        }

        private Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridSearcherClass FindClass {
            get {
                // Created once over the grid details and reused, so repeated Enter presses use one
                // searcher.
                if (_fndCls == null) _fndCls = new Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridSearcherClass(eTv.Details);
                return _fndCls;
            }
        }


        private void TxFind_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                FindClass.FindNext(TxFind.Text);
                // A one-shot timer puts focus back on the find box about 100 ms after each search,
                // so Enter can be pressed again.
                if (Tmr == null) {
                    Tmr = new Timer();
                    Tmr.Interval = 100;
                    Tmr.Tick += new EventHandler(Tmr_Tick);
                }
                Tmr.Start();
            }
        }

        public void RunAwaitCommand(int cmdID) {
            if (nCmdTimer == null) {
                nCmdTimer = new Timer();
                nCmdTimer.Interval = 100;
                nCmdTimer.Tick += new EventHandler(NCmdTimer_Tick);
            }
            CurCmdCommand = cmdID;
            // Only command 1 lengthens the delay, to 2000 ms; since the interval is never reset
            // here, later commands keep that longer delay.
            switch (CurCmdCommand) {
                case 1: nCmdTimer.Interval = 2000; break;
            }
        }

        private void NCmdTimer_Tick(object sender, EventArgs e) {
            // The timer stops itself first so each command runs only once per start.
            nCmdTimer.Stop();
            switch (CurCmdCommand) {
                case 1:
                    CurPage = 1;
                    UdPages.Value = 1;
                    Tv.myView.WatermarkText = TxWaterMark.Text;
                    Tv.InvalidatePreview();
                    break;
            }
            // Clearing the command makes any further tick do nothing until a new command is set.
            CurCmdCommand = 0;
        }


        private void Tmr_Tick(object sender, EventArgs e) {
            // Stopped immediately so focus is restored once per search.
            Tmr.Stop();
            this.ActiveControl = TxFind;
            TxFind.Select();
        }
    }
}
