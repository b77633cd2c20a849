/*
 * Static helpers for the data-entry grids: they add and format columns, copy a grid's column
 * layout, and fill a detached grid from a query. They also work out which columns or cells are
 * selected, in on-screen order, and copy grid content to the clipboard as tab-separated text.
 * LoadTmpGrd depends on CloneGrid to give it the source grid's columns together with their
 * XtrColInformations tags, since those tags decide how each value is read. CopyGrid depends on
 * SelectionCols and SelectionCells for the column order and cell order of the text it builds.
 */
using Dalratra.Controls.XtraControls.XtrGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using EvteRio.Windows.iGridLib;
using System.Data;
namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
    {
    public static partial class XtrGridTools
        {
        private static String LocalCopy ;
        public static XtrEnterDataGrid LastActiveGrid;
        private static iGSelectedCellsCollection LastSelectedCells = null;
        public static int LastTopPastRow;
        public static int LastEndPastRow;
        private static XtrEnterDataGrid TmpGrid = null;
        public static int AutoSaveEventID;
        private static int TmpFCnt;
        public static DataTable CurrentLoadData;
        private static int StartPast;
        private static bool _cnclNxtButton = false;


        public static iGCol AddColumn(xGrid Tv, String ClKey, String ClTRerm, int Wdth, String Frmt)
            {
            iGCol Rt;
            Rt = Tv.Cols.Add(ClKey, ClTRerm, Wdth);
            // An empty format leaves the library's default cell style in place. Otherwise the
            // format is wrapped as a composite format item, so "N2" becomes "{0:N2}", and the
            // column is left-aligned. A null Frmt throws here.
            if (Frmt.Length > 0)
                {
                Rt.CellStyle.FormatString = "{0:" + Frmt + "}";

                Rt.CellStyle.TextAlign = iGContentAlignment.MiddleLeft;
                }
            return Rt;
            }

        public static bool GridIsEmpty(XtrEnterDataGrid Cr)
            {
            // The grid counts as empty only when no row passes RowIsreadyForSave, so a grid with
            // zero rows is also empty.
            for (int i = 0; i < Cr.Rows.Count; i++)
                if (RowIsreadyForSave(i, Cr))
                    return false;

            return true;
            }

        private static string SqlText(string Value)
            {
            // Wraps the value in single quotes and doubles any embedded quote, so O'Neil becomes
            // 'O''Neil'. A null value becomes ''.
            return "'" + (Value ?? "").Replace("'", "''") + "'";
            }

        public static XtrEnterDataGrid LoadTmpGrd(XtrEnterDataGrid Tv, String Src, Control MainCr)
            {
            // The statement is resolved against MainCr before it runs, and the reader is opened
            // with the grid's InDataType.
            Src = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.GetCommand(Src, MainCr);
            TBReader dr = Dalratra.Classes.SpFun.GetTBReader(Src, Tv.InDataType);
            // The returned grid is a fresh, detached copy that holds only the column keys,
            // captions and tags. Rows are sized up front to the reader's record count, so each
            // record writes to the row at dr.CurrentRowIndex.
            XtrEnterDataGrid Rt = CloneGrid(Tv, null);
            Rt.Rows.Count = dr.Count;
            while (dr.Read())
                {
                foreach (iGCol ICol in Rt.Cols)
                    {
                    // Only keyed columns with an XtrColInformations tag are filled. Any other
                    // column keeps empty cells.
                    if (!Dalratra.Classes.SpFun.NoText(ICol.Key))
                        {
                        if (ICol.Tag is XtrColInformations)
                            {

                            XtrColInformations CinF = (XtrColInformations)ICol.Tag;
                            if (dr.Columns.IndexOf(ICol.Key) > -1)
                                {
                                // Values that SpFun.NoText rejects are skipped, so those cells
                                // keep no Value and no AuxValue.
                                if (!Dalratra.Classes.SpFun.NoText(dr[ICol.Key]))
                                    {
                                    switch (CinF.ColType)
                                        {
                                        case XtrColType.Date:
                                            // Value holds the display text formatted with
                                            // StringParametr1, and AuxValue keeps the raw field
                                            // for later use.
                                            ICol.Cells[dr.CurrentRowIndex].Value = dr.GetDate(ICol.Key).ToString(CinF.StringParametr1);
                                            ICol.Cells[dr.CurrentRowIndex].AuxValue = dr[ICol.Key];
                                            break;
                                        case XtrColType.ItemUnit:
                                            // The display text comes from a second query on
                                            // ItemUnit that joins UnitRadif, CountInUnite and
                                            // UnitType. It is keyed by the record's UnitRadif and
                                            // ItemRadif fields, not by this column's key.
                                            ICol.Cells[dr.CurrentRowIndex].Value =
                                                Dalratra.Classes.SpFun.GetString("Select UnitRadif+'/'+CountInUnite+UnitType as UnitRadif From ItemUnit Where UnitRadif=" +
                                                SqlText(dr.GetString("UnitRadif")) + " and ItemRef="
                                                + SqlText(dr.GetString("ItemRadif")) + "--"
                                                , DataAccessingType.WithText);
                                            ICol.Cells[dr.CurrentRowIndex].AuxValue = dr[ICol.Key];
                                            break;
                                        case XtrColType.SearshData:
                                            // The search information for the card type supplies
                                            // the select list (Value1, with its condition
                                            // placeholder removed), the table (Value3) and the key
                                            // column (Value2). The first field of the first
                                            // matching row is shown, and the raw code is kept in
                                            // AuxValue. If nothing matches, the cell stays empty.
                                            FourStringsValues CrdI = Dalratra.Classes.SpFun.GetSearchInformation(CinF.CardType);
                                            TBReader DrSh = SpFun.GetTBReader("Select " + CrdI.Value1.Replace("<MainCodeCondition>", "") + " from " + CrdI.Value3 + " Where " + CrdI.Value2 + "=" + SqlText(dr.GetString(ICol.Key)) + "--"
                                            , DataAccessingType.WithText);
                                            if (DrSh.Read())
                                                {
                                                ICol.Cells[dr.CurrentRowIndex].Value = DrSh[0];
                                                ICol.Cells[dr.CurrentRowIndex].AuxValue = dr.GetString(ICol.Key);
                                                }
                                            break;
                                        case XtrColType.Text:
                                            // Text columns store only Value, with no AuxValue.
                                            ICol.Cells[dr.CurrentRowIndex].Value = dr[ICol.Key];
                                            break;
                                        case XtrColType.Number:
                                        case XtrColType.NumberView:
                                            // Numbers are displayed with StringParametr2, and the
                                            // raw field is kept in AuxValue.
                                            ICol.Cells[dr.CurrentRowIndex].Value = dr.GetDouble((ICol.Key)).ToString(CinF.StringParametr2);
                                            ICol.Cells[dr.CurrentRowIndex].AuxValue = dr[ICol.Key];
                                            break;



                                        }
                                    }

                                }
                            else 
                            switch(CinF.ColType)
                                {
                                // A NumberView column with no matching field is computed from the
                                // whole current record. StringParametr1 is the expression and
                                // StringParametr2 the display format, and the numeric result is
                                // kept in AuxValue.
                                case XtrColType.NumberView:
                                    double TmpDbl = Dalratra.Classes.SpFun.Calculate(dr.CurrentRow, CinF.StringParametr1);
                                    ICol.Cells[dr.CurrentRowIndex].Value = TmpDbl.ToString(CinF.StringParametr2);
                                    ICol.Cells[dr.CurrentRowIndex].AuxValue = TmpDbl;
                                break;
                                }
                            }
                        }
                    }
                }
            return Rt;
            }

        public static XtrEnterDataGrid CloneGrid(XtrEnterDataGrid STv, XtrEnterDataGrid Rt)
            {
            // When a target grid is passed, its rows and columns are cleared and it is reused.
            // Only the tag, name, column keys, captions and column tags are copied; widths and
            // cell styles are not.
            if (Rt == null)
                Rt = new XtrEnterDataGrid();
            else
                {
                Rt.Rows.Clear();
                Rt.Cols.Clear();
                }
            Rt.Tag = STv.Tag;
            Rt.Name = STv.Name;
            for (int i = 0; i < STv.Cols.Count; i++)
                {
                iGCol ICol = STv.Cols[i];
                iGCol tICol = Rt.Cols.Add(ICol.Key, ICol.Text);
                tICol.Tag = ICol.Tag;
                }
            return Rt;
            }



        static public List<IntAndInt> SelectionCols(xGrid Tv)
            {
            // Starts from column 0, so every visible column is included unless a multi-cell
            // selection narrows the list.
            return SelectionCols(Tv, 0);
            }
        public static List<IntAndInt> SelectionColsForPast(XtrEnterDataGrid Tv)
            {
            List<IntAndInt> Rt = new List<IntAndInt>();
            string k;
            IntAndInt tkV;
            // Column 0 is skipped, and only visible columns are listed, as pairs of column index
            // and display Order.
            for (int i = 1; i < Tv.Cols.Count; i++)
                {
                if (Tv.Cols[i].Visible)
                    {
                    k = Tv.Cols[i].Key;
                    tkV = new IntAndInt();
                    tkV.IntKey = i;
                    tkV.IntValue = Tv.Cols[i].Order;
                    Rt.Add(tkV);
                    }
                }
            IntAndInt TmpV = new IntAndInt();
            // The pairs are exchange-sorted by Order, so pasted values follow the on-screen column
            // order, not the index order.
            for (int i = 0; i < Rt.Count; i++)
                {
                for (int j = i + 1; j < Rt.Count; j++)
                    {
                    if (Rt[i].IntValue > Rt[j].IntValue)
                        {
                        TmpV.IntKey = Rt[i].IntKey;
                        TmpV.IntValue = Rt[i].IntValue;
                        Rt[i] = Rt[j];
                        Rt[j] = TmpV;
                        }
                    }
                }
            // Columns displayed before the current cell are dropped, so pasting starts at the
            // current column. For example, with orders 1, 2, 3, 4 and the current cell in order 3,
            // the columns at orders 3 and 4 remain.
            if (Tv.CurCell != null)
                while (Rt.Count > 0 && Rt[0].IntValue < Tv.CurCell.Col.Order)
                    {
                    Rt.RemoveAt(0);
                    }
            return Rt;
            }
        static public List<IntAndInt> SelectionCols(xGrid Tv, int FCol)
            {
            List<IntAndInt> Rt = new List<IntAndInt>();
            string k;
            IntAndInt tkV;
            // A multi-cell selection within at most one selected row limits the list to the
            // distinct columns of those cells. Otherwise every visible column from FCol onward is
            // taken.
            if (Tv.SelectedCells.Count > 1 && Tv.SelectedRows.Count < 2)
                {
                foreach (iGCell ICell in Tv.SelectedCells)
                    {
                    if (Dalratra.Classes.SpFun.IndexOf(ICell.ColIndex, Rt) < 0)
                        {
                        tkV = new IntAndInt();
                        tkV.IntKey = ICell.ColIndex;
                        tkV.IntValue = ICell.Col.Order;
                        Rt.Add(tkV);
                        }
                    }
                }
            else
                for (int i = FCol; i < Tv.Cols.Count; i++)
                    {
                    if (Tv.Cols[i].Visible)
                        {
                        k = Tv.Cols[i].Key;
                        tkV = new IntAndInt();
                        tkV.IntKey = i;
                        tkV.IntValue = Tv.Cols[i].Order;
                        Rt.Add(tkV);
                        }
                    }
            IntAndInt TmpV = new IntAndInt();
            for (int i = 0; i < Rt.Count; i++)
                {
                for (int j = i + 1; j < Rt.Count; j++)
                    {
                    if (Rt[i].IntValue > Rt[j].IntValue)
                        {
                        TmpV.IntKey = Rt[i].IntKey;
                        TmpV.IntValue = Rt[i].IntValue;
                        Rt[i] = Rt[j];
                        Rt[j] = TmpV;
                        }
                    }
                }
            return Rt;
            }
        /// <summary>
        /// Keeps only the selected cells in visible columns. Sorts them by row and, within a row,
        /// by display order, so CopyGrid can emit them in reading order.
        /// </summary>
        static private List<iGCell> SelectionCells(xGrid Tv)
            {
            List<iGCell> Rt = new List<iGCell>();
            foreach (iGCell ig in Tv.SelectedCells)
                if (ig.Col.Visible)
                    Rt.Add(ig);
            for (int i = 0; i < Rt.Count; i++)
                {
                for (int j = i + 1; j < Rt.Count; j++)
                    {
                    if (Rt[i].RowIndex > Rt[j].RowIndex || (Rt[i].Col.Order > Rt[j].Col.Order && Rt[i].RowIndex == Rt[j].RowIndex))
                        {
                        iGCell TmpCell = Rt[i];
                        Rt[i] = Rt[j];
                        Rt[j] = TmpCell;
                        }
                    }
                }
            return Rt;
            }

        public static void CopyGrid(xGrid Tv)
            {
            string Ys = Translator.Term("ConstYes");
            string No = Translator.Term("ConstNo");
            string Rt = "";
            // In editable mode column 0 is left out of the copy.
            int FCol = Tv.EditableMode ? 1 : 0;
            List<IntAndInt> CCols = SelectionCols(Tv, FCol);
            List<iGCell> SCells = SelectionCells(Tv);
            // With whole rows selected, those rows are copied. Otherwise the individually selected
            // cells are copied. With nothing selected, every non-empty row is copied.
            if (Tv.SelectedRows.Count > 0 || Tv.SelectedCells.Count > 0)
                {
                iGSelectedRowsCollection RCol = Tv.SelectedRows;
                if (Tv.SelectedRows.Count > 0)
                    {
                    for (int i = 0; i < RCol.Count; i++)
                        {
                        if (IsNotEmptyRow(RCol[i].Index, Tv))
                            {
                            for (int j = 0; j < CCols.Count; j++)
                                {
                                // Check cells with a value are written as the translated yes/no
                                // terms instead of true/false. Each value is followed by a tab, so
                                // every line ends with a tab before its CRLF.
                                if (RCol[i].Cells[CCols[j].IntKey].Type == iGCellType.Check && RCol[i].Cells[CCols[j].IntKey].Value != null)
                                    Rt += (Convert.ToBoolean(RCol[i].Cells[CCols[j].IntKey].Value) ? Ys : No) + "	";
                                else
                                    Rt += Dalratra.Classes.SpFun.CString(RCol[i].Cells[CCols[j].IntKey].Value) + "	";
                                }
                            Rt += "\r\n";
                            }
                        }
                    }
                else if (SCells.Count > 0)
                    {
                    int TmpR = -1;
                    bool RepVal = false;
                    for (int i = 0; i < SCells.Count; i++)
                        {
                        // A higher row index starts a new line, with CRLF written before every row
                        // except the first. Tabs go only between cells, so this branch leaves no
                        // trailing tab and no final CRLF.
                        if (TmpR < SCells[i].RowIndex)
                            {
                            if (TmpR > -1)
                                Rt += "\r\n";
                            TmpR = SCells[i].RowIndex;
                            RepVal = false;
                            }
                        if (RepVal)
                            Rt += "	";
                        else
                            RepVal = true;
                        Rt += Dalratra.Classes.SpFun.CString(SCells[i].Value);
                        }
                    }
                }
            else
                for (int i = 0; i < Tv.Rows.Count; i++)
                    {
                    if (IsNotEmptyRow(i, Tv))
                        {
                        for (int j = 0; j < CCols.Count; j++)
                            {
                            if (Tv.Cells[i, CCols[j].IntKey].Type == iGCellType.Check && Tv.Cells[i, CCols[j].IntKey].Value != null)
                                Rt += (Convert.ToBoolean(Tv.Cells[i, CCols[j].IntKey].Value) ? Ys : No) + "	";
                            else
                                Rt += Dalratra.Classes.SpFun.CString(Tv.Cells[i, CCols[j].IntKey].Value) + "	";
                            }
                        Rt += "\r\n";
                        }
                    }
            // The clipboard is only written when some text was produced.
            if (Rt.Length > 0)
                CopyTextToClipboard(Rt);

            }

        public static void AddSpFilterHeader(Dalratra.Controls.XtraControls.XtrGrid.xGrid _grd)
            {
            // The header tool is only constructed and not kept. Any effect on the grid comes from
            // its constructor.
            SpGridHeaderTools FilterHeader = new SpGridHeaderTools(_grd);
            }
        }
    }
