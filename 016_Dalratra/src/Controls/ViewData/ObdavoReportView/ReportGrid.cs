/*
 * A grid control for reports that shows group rows with running totals and saves or loads its
 * column layout per form. After the grid regroups its contents, ResitAfterContentsGrouped clears
 * the cached group totals, and if RecalcCol1 is set it calls RecalcBlnce. RecalcBlnce walks the
 * group rows and uses GetRowTotals, which recurses into child groups and caches each result in
 * Lst. LoadStyle, SaveStyle and DeleteDefault read, rewrite and delete rows of the RportSetting
 * table, keyed by the template name and the grid's Name.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls.XtrGrid;

namespace Dalratra.Controls.ViewData.ObdavoReportView
{
    public class ReportGrid : xGrid
    {
        /// <summary>
        /// Set on each regroup that reaches that line: true when ReadRateField is on and
        /// RecalcCol.Rate is positive.
        /// </summary>
        private bool WthRta = false;
        /// <summary>
        /// LoadCol1 and LoadCol2 decide which amount columns GetRowTotals adds up and which sums
        /// RecalcBlnce writes into the group row text.
        /// </summary>
        private bool LoadCol1 = false;
        private bool LoadCol2 = false;
        /// <summary>
        /// Caches the totals for each group row already computed. It is created or cleared in
        /// ResitAfterContentsGrouped, so GetRowTotals needs that call to have run first.
        /// </summary>
        private GroupValueCollection Lst = null;
        private bool _recalcCol = false;
        public bool ReadRateField = true;
        public Color ExpectColorFromBalance = Color.Black;
        public Color ExpectColorFromBalance2 = Color.Black;
        public string RecalcColFormate = "0.000";
        public bool ShowTotals = false;
        private string _myTemplateName = "";
        private void EGrid_AfterAutoGroupRowCreated(object sender, iGAfterAutoGroupRowCreatedEventArgs e)
        {
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns the totals for the group row at Ri, as incoming and outgoing sums. A cached
        /// result from Lst is returned at once, without scanning the rows or writing balance cells
        /// again. Otherwise it scans the rows below Ri, caches the result, and returns it.
        /// </summary>
        private ReportReturnValue GetRowTotals(int Ri, int Fw)
        {
            int RtLevel = Rows[Ri].Level;
            Double Txvl = 0;
            Double TxvlOpsit = 0;
            // Balance cells are written only when a balance column is configured.
            bool Recalc = !RecalcCol.BalanceCol.NoText();
            GroupValue? FoundGroupValue = Lst.FindRow(Ri);
            if (!FoundGroupValue.HasValue)
            {
                for (int ii = Ri + 1; ii < Rows.Count; ii++)
                {
                    // The scan stops at the first row at the same or a higher level, which ends
                    // this group. The last row of the grid is never treated as a stop, so it is
                    // always processed.
                    if (Rows[ii].Level <= RtLevel && ii != Rows.Count - 1) break;
                    // A nested group row one level down adds its own recursively computed totals,
                    // which also caches them for the later RecalcBlnce pass.
                    if (Rows[ii].Type != iGRowType.Normal && Rows[ii].Level == RtLevel + 1)
                    {
                        ReportReturnValue myRtrnVal = GetRowTotals(ii, Fw);
                        Txvl += myRtrnVal.ValueIn;
                        TxvlOpsit += myRtrnVal.ValueOut;
                    }
                    else if (Rows[ii].Type == iGRowType.Normal)
                    {
                        // Data rows count only when they are direct children, or when they are the
                        // grid's last row. A row keyed FinalCard is never added.
                        if (Rows[ii].Level == RtLevel + 1 || ii == Rows.Count - 1)
                        {
                            if (Rows[ii].Key.CString() != "FinalCard")
                            {
                                if (LoadCol1) Txvl += Math.Round(Cells[ii, RecalcCol.PosetiveCol].Value.CNumber(), 4);
                                if (LoadCol2) TxvlOpsit += Math.Round(Cells[ii, RecalcCol.Necative].Value.CNumber(), 4);
                            }
                        }
                    }
                    // Writes the running balance into every row scanned. For example, children
                    // with incoming 10 then 3 and outgoing 4 then 0 get balances 6 and then 9.
                    if (Recalc) Cells[ii, RecalcCol.BalanceCol].Value = Txvl - TxvlOpsit;
                }
                // The group's label is taken from the first data row under it, in column Fw.
                FoundGroupValue = new GroupValue(RtLevel, Ri, ColTxt(Fw, Ri), Txvl, TxvlOpsit);

                Lst.Add(FoundGroupValue.Value);
            }
            else
            {
                return FoundGroupValue.Value.GetTotals();
            }
            return new ReportReturnValue(Txvl, TxvlOpsit);
        }
        /// <summary>
        /// Rebuilds the text of each group row as its label followed by its sums. A row whose fore
        /// colour equals ExpectColorFromBalance is left unchanged. Outer groups are reached first,
        /// so their recursion fills the cache that inner group rows then use.
        /// </summary>
        public void RecalcBlnce()
        {
            for (int h = 0; h < this.Rows.Count; h++)
            {
                if (Rows[h].CellStyle.ForeColor == ExpectColorFromBalance) { continue; }
                if (Rows[h].Type != iGRowType.Normal)
                {
                    ReportReturnValue myRtrnVal = GetRowTotals(h, GroupObject[Rows[h].Level].ColIndex);
                    string RowTxt = ColTxt(GroupObject[Rows[h].Level].ColIndex, h);
                    // With both amount columns loaded, the text shows their difference under the
                    // translated term Value. Otherwise it shows the single loaded column's header
                    // and its sum, formatted with DatabaseProperties.ValuesFormat.
                    if (LoadCol1 && LoadCol2) RowTxt += ":  " + Dalratra.Classes.ProgramLanguage.Term("Value") + " = " + (myRtrnVal.ValueIn - myRtrnVal.ValueOut).ToString(DatabaseProperties.ValuesFormat);
                    else if (LoadCol1) RowTxt = RowTxt + ":  " + Cols[RecalcCol.PosetiveCol].Text + " = " + myRtrnVal.ValueIn.ToString(DatabaseProperties.ValuesFormat);
                    else if (LoadCol2) RowTxt = RowTxt + ":  " + Cols[RecalcCol.Necative].Text + " = " + myRtrnVal.ValueOut.ToString(DatabaseProperties.ValuesFormat);
                    Rows[h].RowTextCell.Value = RowTxt;
                }
            }
        }
        /// <summary>
        /// Returns, as text, the cell in column Clw of the first data row at or below row Rw. It
        /// returns an empty string when no data row follows.
        /// </summary>
        private string ColTxt(int Clw, int Rw)
        {
            for (int h = Rw; h < this.Rows.Count; h++)
            {
                if (Rows[h].Type == iGRowType.Normal) return Cells[h, Clw].Value.CString();
            }
            return "";
        }
        public bool RecalcCol1
        {
            get { return _recalcCol; }
            set { _recalcCol = value; }
        }
        public void Clear()
        {
        }
        /// <summary>
        /// Enables sorting, hooks the grouping events and adds two context menu items. The first
        /// saves the current layout as the default, and the second deletes that saved default.
        /// </summary>
        public ReportGrid()
        {
            this.DefaultRow.Sortable = true;
            this.AfterAutoGroupRowCreated += new iGAfterAutoGroupRowCreatedEventHandler(this.EGrid_AfterAutoGroupRowCreated);
            this.AfterContentsGrouped += new EventHandler(this.ReportGrid_AfterContentsGrouped);
            this.DefaultCol.CellStyle.TextAlign = iGContentAlignment.MiddleLeft;
            this.AddMenuItem("Recalc", ProgramLanguage.Term("Save defult grid formate")).Click += new EventHandler(this.ReportGrid_Click);
            this.AddMenuItem("DeleteDefult", ProgramLanguage.Term("Delete saved default grid formate")).Click += new EventHandler(this.ReportGrid_DeleteDefault_Click);
            this.AutoGroupPrepare = false;
            this.EditableMode = true;
        }

        private void ReportGrid_DeleteDefault_Click(object sender, EventArgs e)
        {
            DeleteDefault(Statics.CurrentUser);
        }

        private void ReportGrid_AfterContentsGrouped(object sender, EventArgs e)
        {
            this.ResitAfterContentsGrouped();
        }
        /// <summary>
        /// Returns early unless ShowTotals is on and the balance, negative and positive columns are
        /// all set.
        /// </summary>
        public void ResitAfterContentsGrouped()
        {
            if (!ShowTotals) return;
            this.WthRta = this.ReadRateField && RecalcCol.Rate > 0;
            if (RecalcCol.BalanceCol.NoText() || RecalcCol.Necative.NoText() || RecalcCol.PosetiveCol.NoText()) return;
            this.LoadCol1 = !RecalcCol.Necative.NoText();
            this.LoadCol2 = !RecalcCol.PosetiveCol.NoText();
            // Clearing the cache is needed because entries kept from the earlier grouping would
            // otherwise be returned by GetRowTotals instead of fresh totals.
            if (this.Lst == null) this.Lst = new GroupValueCollection();
            else this.Lst.Clear();
            if (this._recalcCol) this.RecalcBlnce();
        }

        private void ReportGrid_Click(object sender, EventArgs e)
        {
            this.SaveStyle(Statics.CurrentUser);
        }
        /// <summary>
        /// The overloads fill in defaults in a chain: the caption is the key, the width is 150 and
        /// there is no format.
        /// </summary>
        public iGCol AddColumn(string ClKey)
        {
            return AddColumn(ClKey, ClKey);
        }
        public iGCol AddColumn(string ClKey, string ClTRerm)
        {
            return AddColumn(ClKey, ClTRerm, 150);
        }
        public iGCol AddColumn(string ClKey, string ClTRerm, int Wdth)
        {
            return AddColumn(ClKey, ClTRerm, Wdth, "");
        }
        public iGCol AddColumn(string ClKey, string ClTRerm, int Wdth, string Frmt)
        {
            iGCol Template = Cols.Add(ClKey, ClTRerm, Wdth);
            // A format such as 0.00 becomes the composite string {0:0.00}, and the column is
            // aligned middle left. InsertColumn applies the same format but leaves the alignment
            // alone.
            if (Frmt.Length > 0) { Template.CellStyle.FormatString = "{0:" + Frmt + "}"; Template.CellStyle.TextAlign = iGContentAlignment.MiddleLeft; }
            return Template;
        }
        public iGCol InsertColumn(int Bfore, string ClKey, string ClTRerm, int Wdth, string Frmt)
        {
            iGCol Template = Cols.Insert(Bfore, ClKey, ClTRerm, Wdth);
            if (Frmt.Length > 0) Template.CellStyle.FormatString = "{0:" + Frmt + "}";
            return Template;
        }
        public void LoadStyle()
        {
            LoadStyle("");
        }
        /// <summary>
        /// Computed lazily and kept once it is not empty. A FinalReport form supplies its
        /// MyTemplateName; any other form supplies its Name.
        /// </summary>
        private string MyTemlateName
        {
            get 
            {
                if (string.IsNullOrEmpty(_myTemplateName))
                {
                    Form MyFrm = this.FindForm();
                    if (MyFrm is FinalReport)
                    {
                        _myTemplateName = ((FinalReport)MyFrm).MyTemplateName ;
                    }
                    else _myTemplateName = this.FindForm().Name;
                }
                return _myTemplateName;
            }
        }
        /// <summary>
        /// With no name given, it falls back to the template name, or does nothing while the grid
        /// has no parent. It also does nothing when no saved rows match.
        /// </summary>
        public void LoadStyle(string FrmName)
        {
            if (FrmName.NoText())
            {
                if (Parent != null) FrmName = MyTemlateName;
                else return;
            }
            DataTable dt = SpFun.GetTable("Select ClumnWidth,FontSize,oColor,evColor,fontName,ClmVisible,ClmOrder,colKey From RportSetting where tableName='" + SqlText(FrmName) + "' and grid = '" + Name + "'", DataAccessingType.HoleUser);
            if (dt.Rows.Count == 0) return;
            DataView SelectedView = new DataView(dt);
            // A stored font size of 0 and a blank font name fall back to the current font.
            float Fntsz = (float)EnCoding.Val(SpFun.GetValueFromTable(dt, "FontSize", "Colkey", SelectedView));

            string fntName = SpFun.GetValueFromTable(dt, "fontName", "Colkey", SelectedView).CString();
            string oColor = SpFun.GetValueFromTable(dt, "oColor", "Colkey", SelectedView).CString();
            string evColor = SpFun.GetValueFromTable(dt, "evColor", "Colkey", SelectedView).CString();
            // Colours are applied only when the stored text is longer than two characters, read as
            // ARGB integers.
            if (oColor.Length > 2) this.BackColorEvenRows = Color.FromArgb(SpFun.CInt(oColor));
            if (evColor.Length > 2) this.BackColorOddRows = Color.FromArgb(SpFun.CInt(evColor));
            if (Fntsz == 0) Fntsz = Font.Size;
            if (fntName.NoText()) fntName = Font.Name;
            this.Font = new Font(fntName, Fntsz);
            foreach (iGCol Cli in this.Cols)
            {
                // Reads the saved rows for each column by its key and takes the stored value from
                // column index 3. ColVisibilityChanged is raised only when visibility actually
                // changed.
                SelectedView.RowFilter = "colname='" + Cli.Key + "'";
                int ClW = Cli.Width;
                bool ClV = Cli.Visible;
                foreach (DataRow Dr in SelectedView.ToTable().Rows)
                {
                    switch (Dr["colname"].ToString())
                    {
                        case "ClumnWidth":
                            Cli.Width = (int)EnCoding.Val(Dr[3]);
                            break;
                        case "ClmVisible":
                            Cli.Visible = Convert.ToBoolean(EnCoding.Val(Dr[3]));
                            break;
                    }
                }
                if (ClV != Cli.Visible) ColVisibilityChanged(Cli.Index);
            }
            // Saved order entries are applied from the last to the first. A move that fails is
            // ignored, so the remaining columns still get placed.
            SelectedView.RowFilter = "colname='ClmIndex'";
            SelectedView.Sort = "colname";
            DataTable dtO = SelectedView.ToTable();
            int ColIndex = 0;
            for (int h = dtO.Rows.Count - 1; h > -1; h--)
            {
                ColIndex = Convert.ToInt32(dtO.Rows[h][3]);
                try
                {
                    if (ColIndex < Cols.Count && Cols.KeyExists(dtO.Rows[h]["Colkey"].ToString())) Cols[dtO.Rows[h]["Colkey"].CString()].Move(ColIndex);
                }
                catch { }
            }
            // The row height follows the font just applied, plus 6 pixels.
            DefaultRow.Height = Font.Height + 6;
        }
        public void SaveStyle(string ForUser)
        {
            SaveStyle(ForUser, "");
        }
        /// <summary>
        /// ForUser is overwritten with an empty string, so all saved rows for this template and
        /// grid are deleted, whatever their user.
        /// </summary>
        public void DeleteDefault(string ForUser)
        {
            ForUser = "";
            string DelFormName = SqlText(MyTemlateName);

            if (ForUser.NoText())
                DataFunctions.ExcuteThis("Delete from RportSetting where tableName='" + DelFormName + "' and grid = '" + Name + "'");
            else DataFunctions.ExcuteThis("Delete from RportSetting where tableName='" + DelFormName + "' and grid = '" + Name + "' and UserID = " + ForUser + "");
        }
        public void SaveStyle(string ForUser, string FrmName)
        {
            // As in DeleteDefault, ForUser is overwritten with an empty string, so only the
            // branches without a UserID run.
            ForUser = "";
            if (FrmName.NoText()) 
            { 
                FrmName = MyTemlateName; 
            }
            FrmName = SqlText(FrmName);
            // When no rows exist yet for this template name, rows with a null tableName are given
            // this name first.
            if (SpFun.GetNumber("Select count(tableName) From RportSetting where tableName='" + FrmName + "'", DataAccessingType.HoleUser) == 0) DataFunctions.ExcuteThis("update RportSetting set tableName = '" + FrmName + "' where tableName is null");

            // Existing rows for this template and grid are deleted before the inserts below, so
            // saving again replaces the layout instead of adding duplicates.
            if (ForUser.NoText()) DataFunctions.ExcuteThis("Delete from RportSetting where tableName='" + FrmName + "' and grid = '" + Name + "'");
            else DataFunctions.ExcuteThis("Delete from RportSetting where tableName='" + FrmName + "' and grid = '" + Name + "' and UserID = " + ForUser + "");

            if (ForUser.NoText()) SpFun.InsertValues(52, "Grid", "'" + FrmName + "','" + Name + "','" + this.Font.Size + "'", true);
            else SpFun.InsertValues(52, "Grid", "'" + FrmName + "','" + Name + "'," + ForUser + "','" + this.Font.Size + "'", true);
            if (ForUser.NoText()) SpFun.InsertValues(52, "Grid", "'" + FrmName + "','" + Name + "','" + this.Font.Name + "'", true);
            else SpFun.InsertValues(52, "Grid", "'" + FrmName + "','" + Name + "','" + ForUser + "','" + this.Font.Name + "'", true);
            // A row colour whose Name is WindowColor is not stored, so LoadStyle keeps that colour
            // unchanged.
            if (BackColorOddRows.Name != "WindowColor")
            {
                if (ForUser.NoText()) SpFun.InsertValues(52, "Grid", "'" + FrmName + "','" + Name + "','" + BackColorOddRows.ToArgb().ToString() + "'", true);
                else SpFun.InsertValues(52, "Grid", "'" + FrmName + "','" + Name + "','" + ForUser + "','" + BackColorOddRows.ToArgb().ToString() + "'", true);
            }
            if (BackColorEvenRows.Name != "WindowColor")
            {
                if (ForUser.NoText()) SpFun.InsertValues(52, "Grid", "'" + FrmName + "','" + Name + "','" + BackColorEvenRows.ToArgb().ToString() + "'", true);
                else SpFun.InsertValues(52, "Grid", "'" + FrmName + "','" + Name + "','" + ForUser + "','" + BackColorEvenRows.ToArgb().ToString() + "'", true);
            }
            // Stores three rows per column: width, visibility as 0 or 1, and display order.
            // LoadStyle reads these back.
            foreach (iGCol Clmn in this.Cols)
            {
                SpFun.InsertValues(52, "RportSetting(tableName,grid" + (ForUser.NoText() ? "" : ",UserID") + ",clmn,colname,clmnValue)", "'" + FrmName + "','" + Name + "','ClumnWidth'" + (ForUser.NoText() ? "" : ",'" + ForUser + "'") + ",'" + Clmn.Key + "','" + Clmn.Width + "'", true);
                SpFun.InsertValues(52, "RportSetting(tableName,grid" + (ForUser.NoText() ? "" : ",UserID") + ",clmn,colname,clmnValue)", "'" + FrmName + "','" + Name + "','ClmVisible'" + (ForUser.NoText() ? "" : ",'" + ForUser + "'") + ",'" + Clmn.Key + "','" + Convert.ToByte(Clmn.Visible) + "'", true);
                SpFun.InsertValues(52, "RportSetting(tableName,grid" + (ForUser.NoText() ? "" : ",UserID") + ",clmn,colname,clmnValue)", "'" + FrmName + "','" + Name + "','ClmIndex'" + (ForUser.NoText() ? "" : ",'" + ForUser + "'") + ",'" + Clmn.Key + "','" + Clmn.Order + "'", true);
            }
        }
    }
}
