/*
 * Builds typed columns for the editable data-entry grids and gives those grids their keyboard and
 * mouse behaviour. The column builders create each iGrid column, set its drop-down editor and cell
 * type, and attach an XtrColInformations tag that records the column kind, format, whether it is
 * required and the untranslated term. PrepareXDataGrid turns a list of column descriptions into
 * columns through these builders. PrepareDataMode then wires the static handlers, which read those
 * tags to decide how F7, F9, Insert, Delete and the context menus act. The handlers share the
 * static LastActiveGrid, so menu actions apply to the grid last clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalratra.Controls.XtraControls.XtrGrid;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.EnterData;
using FastReport;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    /// <summary>
    /// Contains things to work with grids
    /// </summary>
    public static partial class XtrGridTools
    {
        /// <summary>
        /// Add time column to grid
        /// </summary>
        /// <param name="Cr"> Grid will be added column into it</param>
        /// <param name="ColKey"> Column key</param>
        /// <param name="ColText">Column text will display in column header</param>
        /// <param name="Wdth">Column width</param>
        /// <param name="IsNeeded">Its not needed means you can save record without entering value in this column</param>
        /// <param name="ColFormat">Column format such as YYYY/MM/DD</param>
        /// <param name="Is12HView">Is 12 hourview for col</param>
        /// <returns> Created xGrid Column</returns>
        public static iGCol AddTime(xGrid Cr, string ColKey, string ColText, int Wdth,
                                    bool IsNeeded, string ColFormat, bool Is12HView, bool AsTerm)
        {
            // The header text is translated only when AsTerm is set, but ColInfo.Term below always
            // keeps the raw ColText, so code reading the tag sees the untranslated key.
            iGCol NewCol = null;
            if (AsTerm) NewCol = Cr.Cols.Add(ColKey, ProgramLanguage.Term(ColText), Wdth);
            else NewCol = Cr.Cols.Add(ColKey, ColText, Wdth);
            // Each time column gets its own drop-down instance, so the 12-hour setting applies
            // only to this column.
            XtrDropDownTime XtrT = new XtrDropDownTime();
            XtrT.View12Hours = Is12HView;
            NewCol.CellStyle.DropDownControl = XtrT;
            // The DateTime type flag and the Date sort type below make the cells hold and sort as
            // date values rather than text, even though only the time is edited.
            NewCol.CellStyle.TypeFlags = iGCellTypeFlags.DateTime;
            XtrColInformations ColInfo = new XtrColInformations();
            // StringParametr1 is the slot that holds the display format for time and date columns.
            ColInfo.StringParametr1 = ColFormat;
            ColInfo.ColType = XtrColType.TimeOnly;
            ColInfo.IsNeeded = IsNeeded;
            ColInfo.Term = ColText;
            NewCol.Tag = ColInfo;
            NewCol.SortType = iGSortType.Date;
            return NewCol;
        }

        /// <summary>
        /// Added date column to grid
        /// </summary>
        /// <param name="Cr"> Grid will be added column into it</param>
        /// <param name="ColKey"> Column key, unique key for each grid column</param>
        /// <param name="ColText">Column text, will display in column header</param>
        /// <param name="Wdth">Column width</param>
        /// <param name="IsNeeded">Means you can save record without enter value in this column</param>
        /// <param name="ColFormat">Column format such as Yyyy/Mm/Dd</param>
        ///  <returns> Created xGrid Column</returns>
        public static iGCol AddDate(xGrid Cr, string ColKey, string ColText, int Wdth,
                                   bool IsNeeded, string ColFormat)
        {
            // Defaults AsTerm to true, so the header goes through ProgramLanguage.Term.
            return AddDate(Cr, ColKey, ColText, Wdth, IsNeeded, ColFormat, true);
        }
     
        public static iGCol AddDate(xGrid Cr, string ColKey, string ColText, int Wdth,
                                   bool IsNeeded, string ColFormat, bool AsTerm)
        {
            // Same creation as AddTime: the header is translated only when AsTerm is true.
            iGCol NewCol = null;
            if (AsTerm) NewCol = Cr.Cols.Add(ColKey, ProgramLanguage.Term(ColText), Wdth);
            else NewCol = Cr.Cols.Add(ColKey, ColText, Wdth);

            NewCol.CellStyle.DropDownControl = new XtrDropDownCalendar();

            NewCol.CellStyle.TypeFlags = iGCellTypeFlags.DateTime;
            XtrColInformations ColInfo = new XtrColInformations();
            // In right-to-left mode the format string is reversed character by character, so
            // "yyyy/MM/dd" is stored as "dd/MM/yyyy". The header still uses the original text.
            if (ProgramLanguage.IsRightToLeft)
            {
                string s = "";
                // Prepending each character builds the reversed string, and an empty format stays
                // empty.
                foreach (char c in ColFormat) s = c + s;
                ColInfo.StringParametr1 = s;
            }
            else ColInfo.StringParametr1 = ColFormat;
            ColInfo.ColType = XtrColType.Date;
            ColInfo.IsNeeded = IsNeeded;
            ColInfo.Term = ColText;
            NewCol.Tag = ColInfo;
            NewCol.SortType = iGSortType.Date;
            return NewCol;
        }


        /// <summary>
        /// Added date column to grid
        /// </summary>
        /// <param name="Cr"> Grid will be added column into it</param>
        /// <param name="ColKey"> Column key, unique key for each grid column</param>
        /// <param name="ColText">Column text, will display in column header</param>
        /// <param name="Wdth">Column width</param>
        /// <param name="ColFormat">Column format such as Yyyy/Mm/Dd</param>
        public static iGCol AddDateView(xGrid Cr, string ColKey, string ColText, int Wdth, string Stmnt, string ColFormat)
        {

            // Unlike AddDate, this header always goes through Translator.Term, and there is no
            // AsTerm switch.
            iGCol NewCol = Cr.Cols.Add(ColKey, Translator.Term(ColText), Wdth);

            NewCol.CellStyle.DropDownControl = new XtrDropDownCalendar();

            NewCol.CellStyle.TypeFlags = iGCellTypeFlags.DateTime;
            XtrColInformations ColInfo = new XtrColInformations();
            ColInfo.StringParametr1 = ColFormat;
            // The view statement is kept in StringParametr2, next to the format in
            // StringParametr1, for code that handles DateView columns.
            ColInfo.StringParametr2 = Stmnt;
            ColInfo.ColType = XtrColType.DateView;
            // DateView columns are never required, whatever the caller wants.
            ColInfo.IsNeeded = false;
            ColInfo.Term = ColText;
            NewCol.Tag = ColInfo;
            NewCol.SortType = iGSortType.Date;
            return NewCol;
        }

        /// <summary>
        /// Added timedate column into grid
        /// </summary>
        /// <param name="Cr"> Grid will be added column into it</param>
        /// <param name="ColKey"> Column key, unique key for each grid column</param>
        /// <param name="ColText">Column text, will display in column header</param>
        /// <param name="Wdth">Column width</param>
        /// <param name="IsNeeded">Means you can save record without enter value in this column</param>
        /// <returns> Created xGrid Column</returns>
        public static iGCol AddTimeDate(xGrid Cr, string ColKey, string ColText, int Wdth, bool IsNeeded = false)
        {

            // No format is stored for this column kind; only the two boolean parameters below are
            // set.
            iGCol NewCol = Cr.Cols.Add(ColKey, Translator.Term(ColText), Wdth);
            NewCol.CellStyle.DropDownControl = new YXDropDownYXTimeDate();
            NewCol.CellStyle.TypeFlags = iGCellTypeFlags.DateTime;
            XtrColInformations ColInfo = new XtrColInformations();
            ColInfo.ColType = XtrColType.TimeAndDate;
            ColInfo.IsNeeded = IsNeeded;
            ColInfo.Term = ColText;
            // Both boolean parameters are forced to true for every time-and-date column created
            // here.
            ColInfo.BoolParametr1 = true;
            ColInfo.BoolParametr2 = true;
            NewCol.Tag = ColInfo;
            NewCol.SortType = iGSortType.Date;
            return NewCol;
        }


        /// <summary>
        ///  Sets treelevel for grid 
        /// </summary>
        /// <param name="Lvl">Level to stop expanding</param>
        /// <param name="Tv">Treeview need to set level on it</param>
        public static void SetTreeLevel(int Lvl,xGrid Tv)
        {
            // The level is decremented first, so Lvl counts from 1 while row levels count from 0.
            // With Lvl = 2, rows at level 0 stay expanded and rows at level 1 or deeper collapse,
            // leaving two levels visible.
            Lvl--;
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                // Only rows that show a tree button are touched; leaf rows keep their expanded
                // flag.
                if (Tv.Rows[i].TreeButton == iGTreeButtonState.Visible)
                {
                    if (Tv.Rows[i].Level >= Lvl) Tv.Rows[i].Expanded = false;
                    else Tv.Rows[i].Expanded = true;
                }
            }
        }






        /// <summary>
        /// Get value of cell saved with it's property
        /// </summary>
        /// <param name="Rw"> Row index</param>
        /// <param name="Cx"> Column key</param>
        /// <param name="Tv"> xEditablegrid on it</param>
        /// <returns>It's value depending it's type</returns>
        public static Object CellValue(int Rw, string Cx, XtrEditableGrid Tv)
        {
            // Resolves the column key to its index and delegates, so an unknown key fails in the
            // Cols lookup before any cell is read.
            return CellValue(Rw, Tv.Cols[Cx].Index, Tv);
        }


        /// <summary>
        /// Get value of cell saved with it's property
        /// </summary>
        /// <param name="Rw"> Row index</param>
        /// <param name="Cx"> Column index</param>
        /// <param name="Tv"> xEditablegrid on it</param>
        /// <returns>Its value depends on column type</returns>
        public static Object CellValue(int Rw, int Cx, XtrEditableGrid Tv)
        {
            // A column with no tag is treated as plain and returns its Value. Any non-empty tag is
            // cast to XtrColInformations, so it must be of that type.
            if (SpFun.NoText(Tv.Cols[Cx].Tag)) return Tv.Cells[Rw, Cx].Value;
            else
            {
                switch (((XtrColInformations)Tv.Cols[Cx].Tag).ColType)
                {
                    case XtrColType.SearshData:
                        {
                            // Search columns return AuxValue instead of Value; the stored value
                            // and the shown text live in different cell properties.
                            return Tv.Cells[Rw, Cx].AuxValue;
                        }
                    default:
                        {
                            return Tv.Cells[Rw, Cx].Value;
                        }
                }
            }
        }

        /// <summary>
        /// Prepare xGrid by it's details collection
        /// </summary>
        public static object PrepareXDataGrid(XtrEnterDataGrid Cr, SpDetailsColCollection fCols)
        {
            // Uses only the DataCols list of the collection.
            return PrepareXDataGrid(Cr, fCols.DataCols);
            
        }


        /// <summary>
        /// Prepare xGrid by it's details collection
        /// </summary>
        public static object PrepareXDataGrid(XtrEnterDataGrid Tv, List<SpDetailsCol> Cols)
        {
            // This stays null unless a KeyShortCut column is built. When several are built, the
            // last one's GridShortcutField is returned.
            object MyReturnValue = null;
            object o = null;
            iGCol NewCol;
            // Columns are added in list order, so the list order becomes the grid's column order
            // and sets the indexes used later by CellValue and the key handlers.
            foreach (SpDetailsCol Dt in Cols)
            {
                switch (Dt.ColType)
                {
                    case XtrColType.FormControl:
                        {
                            // For form-control columns the default control comes from the
                            // "ControlDefault" property.
                            NewCol = AddSelectControlInForm(Tv, Dt.Name, Dt.Properties.GetString("ControlDefault"), Dt.Text, false, Dt.IsNeeded);
                            break;
                        }
                    case XtrColType.FormSelector:
                        {
                            NewCol = AddFormSelectCol(Tv, Dt.Name, Dt.Text, Dt.CalcStatement, Dt.IsNeeded, 150, true);
                            break;
                        }
                    case XtrColType.Font:
                        {
                            NewCol = AddFontCol(Tv, Dt.Name, Dt.Text, 100);
                            break;
                        }
                    case XtrColType.Color:
                        {
                            NewCol = AddColorCol(Tv, Dt.Name, Dt.Text, 100);
                            break;
                        }

                    case XtrColType.Script:

                        // The "ListValues" property is passed on only when it really is a
                        // List<TowStringsValue>; any other object becomes null instead of failing
                        // the cast.
                        o = Dt.Properties["ListValues"];
                        if (!(o is List<TowStringsValue>)) o = null;
                        NewCol = AddScriptCol(Tv, Dt.Name, Dt.Text, "",
                                150, Dt.IsNeeded, (List<TowStringsValue>)o);

                        break;
                    case XtrColType.Date:
                        // Date columns always use the database short-date format and a width of
                        // 100; any format in the column description is not used.
                        NewCol = Tv.AddDateColumn(Dt.Name, Dt.Text, 100, Dt.IsNeeded, DatabaseProperties.ShortDateFormat);
                        break;
                    case XtrColType.KeyShortCut:
                        {
                            // A shortcut column is built as a number column. It is then wrapped in
                            // a GridShortcutField that the caller receives as the return value.
                            NewCol = Tv.AddNumber(Dt.Name, Dt.Text, Dt.IsNeeded, Dt.CalcStatement, "", Dt.Properties.GetString("FGC_Format"));

                            MyReturnValue = new GridShortcutField(NewCol, Tv);
                            break;
                        }
                    case XtrColType.Number:
                    case XtrColType.NumberView:
                        // Number and NumberView share one builder; the number format comes from
                        // the "FGC_Format" property.
                        NewCol = Tv.AddNumber(Dt.Name, Dt.Text, Dt.IsNeeded, Dt.CalcStatement, "", Dt.Properties.GetString("FGC_Format"));

                        break;
                    case XtrColType.SearshData:
                        {
                            // The card type for the search comes from the integer "CType" property
                            // cast to ICardType, and the optional filter comes from
                            // "FilterStatement".
                            NewCol = Tv.AddSearchColumn(Dt.Name, Dt.Text, Dt.IsNeeded, (ICardType)Dt.Properties.GetInt("CType"), 100, "", null, "", "", Dt.Properties.GetString("FilterStatement"));

                            break;
                        }
                    case XtrColType.CheckBox:
                        {
                            NewCol = Tv.AddBoolean(Dt.Name, Dt.Text);
                            break;
                        }
                    case XtrColType.Como:
                        List<TowStringsValue> TowValues = new List<TowStringsValue>();
                        // The combo list is filled only when "DataSouce" holds a yDataTable and
                        // both "TowColKey" and "TowColValue" name columns. Otherwise the combo is
                        // created with an empty list.
                        o = Dt.Properties["DataSouce"];
                        if (o is yDataTable)
                        {
                            string TowKey = Dt.Properties.GetString("TowColKey");
                            string TowValue = Dt.Properties.GetString("TowColValue");
                            if (!SpFun.NoText(TowKey) && !SpFun.NoText(TowValue))
                            {
                                foreach (yDataRow r in ((yDataTable)o).Rows)
                                {
                                    // Each table row becomes one key/value pair, read from the two
                                    // named columns and converted to strings.
                                    TowValues.Add(new TowStringsValue(SpFun.CString(r[TowKey]), SpFun.CString(r[TowValue])));
                                }
                            }
                        }
                        // Combo columns take a fixed width of 125.
                        NewCol = AddComo(Tv, Dt.Name, Dt.Text, 125, TowValues, false);
                        break;
                    default:
                        {
                            // Any column type without its own case becomes a plain text column of
                            // width 150.
                            NewCol = Tv.AddTextColumn(Dt.Name, Dt.Text, 150, Dt.IsNeeded);
                            break;
                        }
                }
                // Read-only is applied only after creation, so it works the same for every column
                // kind.
                if (NewCol != null)
                {
                    if (Dt.ReadOnly) NewCol.CellStyle.ReadOnly = iGBool.True;
                }

            }

            return MyReturnValue;
        }

        public static void SetReadOnly(XtrEnterDataGrid Cr, int Rw)
        {
            // Marking the row style read-only is what the F7, Delete and ShowCard handlers check
            // before changing a row.
            Cr.Rows[Rw].CellStyle.ReadOnly = iGBool.True;
            foreach (iGCell cl in Cr.Rows[Rw].Cells)
            {
                // Column 0 keeps its colour; every other cell in the row is greyed to show it is
                // locked.
                if (cl.ColIndex > 0) cl.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Prepare datagridview after adding columns to it
        /// </summary>
        public static void PrepareDataMode(XtrEnterDataGrid Cr)
        {
            // The totals helper is built on the grid unless popups for totals are turned off
            // library-wide.
            if (!ControlsLibraries.StopPopupsTotals)
            {
                GridViewColInformations TotalInformation = new GridViewColInformations(Cr);
            }
            // The show statement is worked out once from the columns already added, so this must
            // run after all columns exist.
            Cr.ShowStatement = GetShowStatement(Cr);

            // The handlers are static and added with +=, so calling this twice on one grid
            // subscribes each of them twice.
            Cr.CurCellChanged += new EventHandler(Cr_CurCellChanged);
            Cr.PreviewKeyDown += new PreviewKeyDownEventHandler(Cr_PreviewKeyDown);
            Cr.KeyDown += new KeyEventHandler(Cr_KeyDown);
            Cr.CellDoubleClick += new iGCellDoubleClickEventHandler(Cr_CellDoubleClick);
            Cr.CellMouseDown += new iGCellMouseDownEventHandler(Cr_CellMouseDown);
            Cr.MouseDown += new MouseEventHandler(Cr_MouseDown);
            // The menu item uses the grid's own ShowCardText when it is not empty, otherwise the
            // translated "ShowCard" term.
            if (Cr.AddShowCardMenu) Cr.AddMenuItem("ShowCard", Cr.ShowCardText.Length > 0 ? Cr.ShowCardText : Translator.Term("ShowCard")).Click += XtrGridShowCardMenu_Click;
            if (Cr.AddShowGeneralLedgerMenu) Cr.AddMenuItem("ShowGeneralLedger", Translator.Term("ShowGeneralLedger")).Click += XtrGridGeneralLedgerMenu_Click;
            // Column visibility changes re-check the show statement only on grids that carry
            // balance information.
            if (Cr.BalanceInfo != null) Cr.ColVisibleChanged += Grid_ColVisibleChanged;
        }

        static void Cr_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the grid for the context-menu handlers, which use LastActiveGrid rather than
            // their sender to find the grid.
            LastActiveGrid = (XtrEnterDataGrid)sender;
        }

        static void Cr_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private static void Grid_ColVisibleChanged(object sender, ColEventArgs e)
        {
            // Keeps the show statement in step with the columns that are currently visible.
            CheckShowStatement((XtrEnterDataGrid)sender);
        }

        /// <summary>
        /// Get Last active cell is the grid
        /// </summary>
        /// <param name="Grd">Active grid</param>
        /// <returns>Last active cell in grid</returns>
        public static IntAndInt CurrentCell(xGrid Grd)
        {
            // IntKey carries the column index and IntValue the row index. With nothing current or
            // selected, the result is cell (0,0).
            IntAndInt ct;
            ct.IntKey = 0;
            ct.IntValue = 0;
            if (Grd.CurCell != null)
            {
                ct.IntKey = Grd.CurCell.ColIndex;
                ct.IntValue = Grd.CurCell.RowIndex;
            }
            else if (Grd.SelectedCells.Count > 0)
            {
                ct.IntKey = Grd.SelectedCells[0].ColIndex;
                ct.IntValue = Grd.SelectedCells[0].RowIndex;
            }
            else if (Grd.SelectedRows.Count > 0)
            {
                // When only rows are selected, the column stays at 0 and the row of the first
                // selected row is used.
                ct.IntValue = Grd.SelectedRows[0].Index;
            }
            return ct;
        }

        static void XtrGridGeneralLedgerMenu_Click(object sender, EventArgs e)
        {
            if (LastActiveGrid == null) return;
            if (LastActiveGrid.Rows.Count > 0)
            {
                IntAndInt ct = CurrentCell(LastActiveGrid);
                int AccountCol = -1;
                // Searches in two passes for a column tagged with an account card type. The first
                // pass runs from the current column to the right; if none is found, the second
                // pass starts again at column 0. With the cursor in column 3 and accounts in
                // column 1, pass one finds nothing and pass two finds column 1.
                for (int Pass = 0; Pass < 2 && AccountCol < 0; Pass++)
                {
                    for (int i = ct.IntKey; i < LastActiveGrid.Cols.Count; i++)
                    {
                        if (!SpFun.NoText(LastActiveGrid.Cols[i].Tag))
                        {
                            XtrColInformations ColInfo = (XtrColInformations)LastActiveGrid.Cols[i].Tag;
                            if (ColInfo.CardType == ICardType.MainAccounts || ColInfo.CardType == ICardType.NormalAccounts || ColInfo.CardType == ICardType.AllAccounts)
                            {
                                AccountCol = i;
                                break;
                            }
                        }
                    }
                    // Resetting to 0 makes the second pass start at the first column.
                    ct.IntKey = 0;
                }
                // The ledger opens only when an account column exists and the cell in the current
                // row of that column is not empty.
                if (AccountCol < 0) return;
                ct.IntKey = AccountCol;
                // Note the indexer order: the grid indexer takes the column first and the row
                // second, while Cells takes the row first.
                if (!(SpFun.NoText(LastActiveGrid[ct.IntKey, ct.IntValue]))) DatabaseVoids.RunCommand(ICardType.GeneralLedger, SpFun.CString(LastActiveGrid[ct.IntKey, ct.IntValue]));
            }
        }

        static void XtrGridShowCardMenu_Click(object sender, EventArgs e)
        {
            if (LastActiveGrid == null) return;
            // Same lookup as CurrentCell, except that here nothing current or selected ends the
            // action instead of falling back to (0,0).
            IntAndInt ct;
            ct.IntKey = 0;
            ct.IntValue = 0;
            if (LastActiveGrid.CurCell != null)
            {
                ct.IntKey = LastActiveGrid.CurCell.ColIndex;
                ct.IntValue = LastActiveGrid.CurCell.RowIndex;
            }
            else if (LastActiveGrid.SelectedCells.Count > 0)
            {
                ct.IntKey = LastActiveGrid.SelectedCells[0].ColIndex;
                ct.IntValue = LastActiveGrid.SelectedCells[0].RowIndex;
            }
            else if (LastActiveGrid.SelectedRows.Count > 0)
            {
                ct.IntValue = LastActiveGrid.SelectedRows[0].Index;
            }
            else return;

            // Locked rows do not open a card.
            if (LastActiveGrid.Rows[ct.IntValue].CellStyle.ReadOnly == iGBool.True) return;
            XtrColInformations ColInfo = new XtrColInformations();
            int SearchCol = -1;
            // Unlike the ledger search, this scans only from the current column to the right and
            // does not wrap, so a search column to the left is never found.
            for (int i = ct.IntKey; i < LastActiveGrid.Cols.Count; i++)
            {
                if (!SpFun.NoText(LastActiveGrid.Cols[i].Tag))
                {
                    ColInfo = (XtrColInformations)LastActiveGrid.Cols[i].Tag;
                    if (ColInfo.ColType == XtrColType.SearshData)
                    {
                        SearchCol = i;
                        break;
                    }
                }
            }
            // The card opens only for a search column at or right of the cursor whose cell in this
            // row is not empty.
            if (SearchCol < 0) return;
            ct.IntKey = SearchCol;
            if (!SpFun.NoText(LastActiveGrid[ct.IntKey, ct.IntValue]))
            {
                // The secondary card type wins when it is set; otherwise the column's main card
                // type is used.
                ICardType mCt = ColInfo.CardType2;
                if (mCt == ICardType.None) mCt = ColInfo.CardType;
                // A custom form that accepts the card type handles the request; only when
                // OpenCustomForm returns false is the generic command run.
                if (ControlsLibraries.OpenCustomForm(mCt, LastActiveGrid[ct.IntKey, ct.IntValue].ToString())) return;
                DatabaseVoids.RunCommand(mCt, LastActiveGrid[ct.IntKey, ct.IntValue].ToString());
            }
        }

        private static void Cr_CellMouseDown(object sender, iGCellMouseDownEventArgs e)
        {
            LastActiveGrid = (XtrEnterDataGrid)sender;
            if (LastActiveGrid.ReadOnly) return;
            // Only editable check-box columns on an editable grid get the multi-toggle behaviour.
            if (LastActiveGrid.Cols[e.ColIndex].CellStyle.ReadOnly != iGBool.True && LastActiveGrid.Cols[e.ColIndex].CellStyle.Type == iGCellType.Check)
            {
                try
                {
                    // The new value is the inverse of the clicked cell's current value. Every
                    // selected cell in the same column is then set to that value, so a mixed
                    // selection ends up uniform instead of each cell flipping on its own.
                    bool MyValue = !SpFun.CBoolean(LastActiveGrid[e.ColIndex, e.RowIndex]);
                    // With a single selected cell nothing is written here; the grid's own check
                    // handling toggles it.
                    if (LastActiveGrid.SelectedCells.Count > 1)
                    {
                        foreach (iGCell cel in LastActiveGrid.SelectedCells)
                        {
                            LastSelectedCells = LastActiveGrid.SelectedCells;
                            // Cells in other columns, and cells marked read-only, within the
                            // selection are left alone.
                            if (cel.ReadOnly != iGBool.True && cel.ColIndex == e.ColIndex)
                            {
                                LastActiveGrid[e.ColIndex, cel.RowIndex] = MyValue;
                            }
                        }
                    }
                }
                catch { }
            }
        }

        private static void Cr_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
        }

        private static void GoDownForGrid(XtrEnterDataGrid MyGrid)
        {
            // A new row may be appended first, so that moving down from the last row can find a
            // row below.
            if (MyGrid.AllowAddRows) CheckNewRow(MyGrid);
            // The current cell must not be null here. On the last row the cursor stays put, but
            // the sound still plays.
            if (MyGrid.CurCell.RowIndex < MyGrid.Rows.Count - 1)
            {
                // The old cell is deselected and the new one selected by hand, so exactly one cell
                // stays highlighted after the move.
                MyGrid.Cells[MyGrid.CurCell.RowIndex, MyGrid.CurCell.ColIndex].Selected = false;
                MyGrid.CurCell = MyGrid.Cells[MyGrid.CurCell.RowIndex + 1, MyGrid.CurCell.ColIndex];
                MyGrid.Cells[MyGrid.CurCell.RowIndex, MyGrid.CurCell.ColIndex].Selected = true;
            }
            Voids.PlaySound();
        }

        private static void Cr_KeyDown(object sender, KeyEventArgs e)
        {
            XtrEnterDataGrid myGr = (XtrEnterDataGrid)sender;
            int Rw, Cx;
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down ends a pending update block on the grid so that the display refreshes
                    // before moving.
                    myGr.EndUpdate();
                    break;
                case Keys.F7:
                    if (myGr.CurCell != null)
                    {
                        // F7 copies the value from the cell above. It stops for read-only cells or
                        // columns, for the first row, and for search columns whose card type is
                        // VariableUnits.
                        if (myGr.CurCell.ReadOnly == iGBool.True || myGr.CurCell.Col.CellStyle.ReadOnly == iGBool.True) return;
                        if (myGr.CurCell.RowIndex > 0)
                        {
                            bool DoCopy = true;
                            if (myGr.CurCell.Col.Tag is XtrColInformations)
                            {                                
                                switch (((XtrColInformations)myGr.CurCell.Col.Tag).ColType)
                                {
                                    case XtrColType.SearshData:
                                        if (((XtrColInformations)myGr.CurCell.Col.Tag).CardType == ICardType.VariableUnits) DoCopy = false;
                                        break;                                   
                                    default:
                                        break;
                                }
                            }
                            if (!DoCopy) return;
                            // Events are paused while Value, AuxValue and ImageIndex are copied,
                            // so the three properties land together before any change handling
                            // runs.
                            myGr.PauseEvents = true;
                            myGr.Cells[myGr.CurCell.RowIndex, myGr.CurCell.ColIndex].Value = myGr.Cells[myGr.CurCell.RowIndex - 1, myGr.CurCell.ColIndex].Value;
                            myGr.Cells[myGr.CurCell.RowIndex, myGr.CurCell.ColIndex].AuxValue = myGr.Cells[myGr.CurCell.RowIndex - 1, myGr.CurCell.ColIndex].AuxValue;
                            myGr.Cells[myGr.CurCell.RowIndex, myGr.CurCell.ColIndex].ImageIndex = myGr.Cells[myGr.CurCell.RowIndex - 1, myGr.CurCell.ColIndex].ImageIndex;
                            myGr.PauseEvents = false;
                            if (myGr.CurCell != null)
                            {
                                if (myGr.CurCell.Col.Tag is XtrColInformations)
                                {
                                    // UnCalcedFields is set to just this column's key before the
                                    // first recalculation, so RecalcRow sees which field was set
                                    // by hand.
                                    if (myGr.UnCalcedFields == null) myGr.UnCalcedFields = new List<string>();
                                    myGr.UnCalcedFields.Clear();
                                    myGr.UnCalcedFields.Add(myGr.CurCell.ColKey);
                                    RecalcRow(myGr.CurCell.RowIndex, (XtrColInformations)myGr.CurCell.Col.Tag, myGr);
                                }
                                // After the copy the cell is flagged as changed and the grid's
                                // after-change effects run, just as if the value had been typed.
                                myGr.SetCellValueChanged(myGr.CurCell.RowIndex, myGr.CurCell.ColIndex);
                                myGr.AffectAfterValueChanged(myGr.CurCell.RowIndex, myGr.CurCell.ColIndex);

                                // InRecalcRow is saved and cleared for the second recalculation
                                // and restored afterwards, so the caller's state is the same as
                                // before F7.
                                bool BoolValue = myGr.InRecalcRow;
                                myGr.InRecalcRow = false;                               
                                myGr.CalcedFields.Clear();

                                if(myGr.CurCell.Col.Tag is XtrColInformations) RecalcRow(myGr.CurCell.RowIndex, (XtrColInformations)myGr.CurCell.Col.Tag, myGr);

                                bool CheckPriceChange = true;
                                // On bill forms the price check below runs only when the bill side
                                // is negative; on other forms it always runs.
                                if (myGr.MyForm is Dalratra.Forms.DataEntry.Warehouses.FrmBill)
                                {
                                    CheckPriceChange = (((Dalratra.Forms.DataEntry.Warehouses.FrmBill)(myGr.MyForm)).MyBillsTools.MySide < 0);
                                }
                                // When a "Pa" column exists and has a value, the grid asks for
                                // recalculation on enter, and that patch has a last price above
                                // zero, the "Pr" cell gets the grid's "ClcdPriceColumn" extra
                                // property and the row is recalculated from "Pr".
                                if (myGr.Cols.KeyExists("Pa") & CheckPriceChange && SpFun.CBoolean(myGr.GetExtraProperties("RecalcAtEnter")) && (!SpFun.NoText(myGr["Pa", myGr.CurCell.RowIndex])))
                                {
                                    double price = DatabaseValues.GetPatchLastPrice(SpFun.CString(myGr["Pa", myGr.CurCell.RowIndex]));
                                    if (price > 0) 
                                    {
                                        myGr["Pr", myGr.CurCell.RowIndex] = myGr.GetExtraProperties("ClcdPriceColumn");
                                        RecalcRow(myGr.CurCell.RowIndex, (XtrColInformations)myGr.Cols["Pr"].Tag,myGr);
                                    }
                                }
                                myGr.InRecalcRow = BoolValue;

                                // After a successful copy the cursor moves one row down, so
                                // repeated F7 presses fill a column downward.
                                GoDownForGrid(myGr);
                            }
                            
                        }
                    }
                    break;
                case Keys.F9:
                    if (myGr.CurCell != null)
                    {
                        // F9 continues a series from the cell above. It needs a row above with a
                        // value and an editable cell and column.
                        if (myGr.CurCell.RowIndex < 1) return;
                        if (myGr.CurCell.ReadOnly == iGBool.True) return;
                        if (SpFun.NoText(myGr.Cells[myGr.CurCell.RowIndex - 1, myGr.CurCell.ColIndex].Value)) return;
                        if (myGr.CurCell.ReadOnly == iGBool.True || myGr.Cols[myGr.CurCell.ColIndex].CellStyle.ReadOnly == iGBool.True) return;
                        if (myGr.CurCell.Col.Tag is XtrColInformations)
                        {
                            XtrColInformations CoInfo = (XtrColInformations)myGr.CurCell.Col.Tag;
                            switch (CoInfo.ColType)
                            {
                                // Search, check-box and search-number columns are not filled in a
                                // series.
                                case XtrColType.SearshData:
                                case XtrColType.CheckBox:
                                case XtrColType.SearchOnly:
                                case XtrColType.SearchNumber:                                
                                    return;
                                    
                                case XtrColType.Date:
                                    // Dates go up by one day from the cell above.
                                    myGr[myGr.CurCell.ColIndex, myGr.CurCell.RowIndex] = SpFun.CDate(myGr[myGr.CurCell.ColIndex, myGr.CurCell.RowIndex - 1]).AddDays(1);
                                    break;
                                case XtrColType.Number:
                                case XtrColType.NumberView:
                                     // Numbers go up by one, so 7 above becomes 8.
                                     myGr[myGr.CurCell.ColIndex, myGr.CurCell.RowIndex] = SpFun.CNumber(myGr[myGr.CurCell.ColIndex, myGr.CurCell.RowIndex - 1]) + 1;
                                     break;
                                default:
                                    // Other columns take the value above through
                                    // SpFun.CopyAndNewValue.
                                    myGr[myGr.CurCell.ColIndex, myGr.CurCell.RowIndex] = SpFun.CopyAndNewValue(SpFun.CString(myGr[myGr.CurCell.ColIndex, myGr.CurCell.RowIndex - 1]));                                   
                                    break;
                            }
                            myGr.SetCellValueChanged(myGr.CurCell.RowIndex, myGr.CurCell.ColIndex);
                        }
                        else if (myGr.CurCell.Col.Tag is PropertiesCollection)
                        {
                            // Columns tagged with a PropertiesCollection are filled the same way,
                            // but without the SetCellValueChanged call made above.
                            myGr[myGr.CurCell.ColIndex, myGr.CurCell.RowIndex] = SpFun.CopyAndNewValue(SpFun.CString(myGr[myGr.CurCell.ColIndex, myGr.CurCell.RowIndex - 1]));                                   
                        }
                        myGr.AffectAfterValueChanged(myGr.CurCell.RowIndex, myGr.CurCell.ColIndex);
                        
                        // As with F7, InRecalcRow is saved and restored around a recalculation
                        // that starts with cleared CalcedFields.
                        bool BoolValue = myGr.InRecalcRow;
                        myGr.InRecalcRow = false;
                        myGr.CalcedFields.Clear();

                        if (myGr.CurCell.Col.Tag is XtrColInformations) RecalcRow(myGr.CurCell.RowIndex, (XtrColInformations)myGr.CurCell.Col.Tag, myGr);
                        myGr.InRecalcRow = BoolValue;

                        GoDownForGrid(myGr);
                    }
                    break;
                case Keys.Insert:
                    // With no current cell, Insert works on row 0 and column 0.
                    Rw = 0;
                    Cx = 0;
                    if (myGr.CurCell != null)
                    {
                        Rw = myGr.CurCell.RowIndex;
                        Cx = myGr.CurCell.ColIndex;
                    }
                    // On an empty grid Rows.Count is 0, so nothing is inserted.
                    if (Rw < myGr.Rows.Count)
                    {
                        // The new row takes the current index, so the current cell stays at the
                        // same position but now points to the inserted blank row.
                        myGr.Rows.Insert(Rw);
                        myGr.CurCell = myGr.Cells[Rw, Cx];
                        myGr.RefreshGrid();
                        while (myGr.SelectedCells.Count > 0) myGr.SelectedCells[0].Selected = false;
                    }
                    break;
                case Keys.Delete:
                    // Shift+Delete removes the current row, or row 0 when there is no current
                    // cell, unless that row is read-only.
                    if (e.Shift)
                    {
                        int FocusRow = 0;
                        int FocusCol = 0;
                        if (myGr.CurCell != null)
                        {
                            FocusRow = myGr.CurCell.RowIndex;
                            FocusCol = myGr.CurCell.ColIndex;
                        }
                        if (FocusRow < myGr.Rows.Count && myGr.Rows[FocusRow].CellStyle.ReadOnly != iGBool.True)
                        {
                            // Current-cell events are switched off during removal so the handlers
                            // do not run against the row being removed.
                            myGr.DeActiveCurCellEvents = true;
                            myGr.RemoveRow(FocusRow);
                            myGr.DeActiveCurCellEvents = false;
                            // The cursor returns to the same row index, which now holds the next
                            // row. It is not set when the last row was removed or the grid is
                            // empty.
                            if (FocusRow < myGr.Rows.Count && myGr.Rows.Count>0) myGr.CurCell = myGr.Cells[FocusRow, FocusCol];
                        }
                    }
                    else
                    {
                        // A plain Delete clears every selected cell whose cell, column and row are
                        // all editable and whose row is visible.
                        if (myGr.SelectedCells.Count > 0)
                        {
                            foreach (iGCell cel in myGr.SelectedCells)
                            {
                                if (cel.ReadOnly != iGBool.True && cel.Col.CellStyle.ReadOnly != iGBool.True && myGr.Rows[cel.RowIndex].CellStyle.ReadOnly != iGBool.True && myGr.Rows[cel.RowIndex].Visible)
                                {
                                    myGr[cel.ColIndex, cel.RowIndex] = null;
                                    if (cel.Col.Tag is XtrColInformations)
                                    {
                                        myGr.CalcedFields.Clear();
                                        // A recalculation runs only when the column lists
                                        // dependent columns in RecalcCols.
                                        if(!SpFun.NoText(((XtrColInformations)cel.Col.Tag).RecalcCols)) RecalcRow(cel.RowIndex, (XtrColInformations)cel.Col.Tag, myGr);
                                    }
                                }
                                // The change flag, the after-change effects and the sound run for
                                // every selected cell, including ones skipped as read-only.
                                myGr.SetCellValueChanged(cel.RowIndex, cel.ColIndex);
                                myGr.AffectAfterValueChanged(cel.RowIndex, cel.ColIndex);
                                Voids.PlaySound();
                            }
                        }
                        else
                        {
                            // With no selection the current cell is cleared, but only when its
                            // column has a tag.
                            if (myGr.CurCell != null && myGr.CurCell.Col.Tag != null)
                            {
                                if (myGr.CurCell.ReadOnly != iGBool.True && myGr.Rows[myGr.CurCell.RowIndex].CellStyle.ReadOnly != iGBool.True)
                                {
                                    myGr[myGr.CurCell.ColIndex, myGr.CurCell.RowIndex] = null;
                                    // A tag of another type is replaced by an empty
                                    // XtrColInformations, which leaves no dependent columns to
                                    // clear.
                                    XtrColInformations CoInfo = myGr.CurCell.Col.Tag is XtrColInformations ? (XtrColInformations)myGr.CurCell.Col.Tag : new XtrColInformations();
                                    if (!SpFun.NoText(CoInfo.RecalcCols))
                                    {
                                        // Dependent columns are cleared by key instead of being
                                        // recalculated. Empty entries are skipped, so "A,,B"
                                        // clears only A and B.
                                        foreach (string cl in CoInfo.RecalcCols.Split(','))
                                            if (cl.Length > 0) myGr[cl, myGr.CurCell.RowIndex] = null;
                                    }
                                }
                                myGr.SetCellValueChanged(myGr.CurCell.RowIndex, myGr.CurCell.ColIndex);
                                myGr.AffectAfterValueChanged(myGr.CurCell.RowIndex, myGr.CurCell.ColIndex);
                                Voids.PlaySound();
                            }
                        }

                    }
                    break;
            }
        }
    }
}
