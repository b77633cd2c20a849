/*
 * Editing helpers for grids. After each cell value change, the grid keeps one trailing new-row
 * line and the cursor moves to the next visible column. Other helpers add or remove a row-number
 * column, keep per-cell type data in the grid's Tag through GeneralPropertiesGridTools, capture
 * key combinations into a shortcut column, and copy the grid's non-empty rows into a DataTable.
 * CellValueChanged runs CheckForChanged, which can call CheckNewRow, and then SelectNextCell. Cell
 * type lookups first check the per-cell entries stored in the Tag helper and then fall back to the
 * column's XtrColInformations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.DataEntry.Custumize;
using SpFun = Dalratra.Classes.SpFun;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public static partial class XtrGridTools
    {
        #region Methods

        /// <summary>
        /// Keeps one marker row at the bottom of the grid. When the number column is shown, that
        /// row shows STR.New_Row in column 0, and each earlier row shows its 1-based number. For
        /// example, with 3 rows and a filled last row, a fourth row is added and cell [2,0] becomes
        /// "3".
        /// </summary>
        public static void CheckNewRow(XtrEditableGrid Tv)
        {
            // BreakAddRow suppresses all row handling.
            if (Tv.BreakAddRow) return;
            // If the last row is already the new row, only its marker is filled in, and only when
            // the cell is empty, so the new-row event is not raised again for the same row.
            if (Tv.Rows.Count > 0)
                if (IsNewRow(Tv, Tv.Rows.Count - 1))
                {
                    if (Tv.ActiveNewRowEvent)
                        if (Tv.Cells[Tv.Rows.Count - 1, 0].Value == null)
                        {
                            Tv.Cells[Tv.Rows.Count - 1, 0].Value = STR.New_Row;
                            Tv.SetNewRowAdded(Tv.Rows.Count - 1, "");
                        }
                    return;
                }
            
            // Rows are added only when AllowAddRows is set. When it is false, the method does
            // nothing past this point.
            if (Tv.AllowAddRows)
            {
                //Increase.
                if (Tv.Rows.Count == 0 || IsNotEmptyRow(Tv.Rows.Count - 1, Tv))
                {
                    #region New Row is not empty.

                    // The marker row stays unsortable so that sorting cannot move it away from the
                    // bottom.
                    Tv.Rows.Add().Sortable = false;
                    if (Tv.ShowNumbers)
                    {
                        if (Tv.ShowNumbers) Tv.Cols[0].Cells[Tv.Rows.Count - 1].BackColor = ProgramProperties.StyleFormColor;
                        Tv.Cells[Tv.Rows.Count - 1, 0].Value = STR.New_Row;

                        Tv.Rows[Tv.Rows.Count - 1].Sortable = false;
                        
                        // The row that was the marker row before this call becomes an ordinary
                        // numbered row. It gets its 1-based number and becomes sortable again.
                        if (Tv.Rows.Count > 1)
                        {
                            Tv.Cells[Tv.Rows.Count - 2, 0].Value = (Tv.Rows.Count - 1).ToString();
                            Tv.Rows[Tv.Rows.Count - 2].Sortable = true;
                        }
                    }

                    #endregion
                }
                else
                {
                    #region New Row is empty.

                    // MaxRowsCount of 0 or less means no limit. With a limit of 5 and 5 rows, no
                    // row is added. This limit is checked only in this branch, where the last row
                    // is empty.
                    if (Tv.MaxRowsCount > 0) if (!(Tv.Rows.Count < Tv.MaxRowsCount)) return;

                    if (!IsNewRow(Tv, Tv.Rows.Count - 1))
                    {
                        Tv.Rows.Add().Sortable = false;
                        if (Tv.ShowNumbers) Tv.Cols[0].Cells[Tv.Rows.Count - 1].BackColor = ProgramProperties.StyleFormColor;
                    }

                    if (Tv.ShowNumbers)
                    {
                        if (Tv.Rows.Count > 1)
                        {
                            Tv.Cells[Tv.Rows.Count - 2, 0].Value = (Tv.Rows.Count - 1).ToString();
                            Tv.Rows[Tv.Rows.Count - 2].Sortable = true;
                        }
                        
                        Tv.Cells[Tv.Rows.Count - 1, 0].Value = STR.New_Row;
                    }

                    #endregion
                }

                // The new-row event fires for the new last row after every branch that adds or
                // relabels a row.
                if (Tv.ActiveNewRowEvent) Tv.SetNewRowAdded(Tv.Rows.Count - 1, "");
            }
        }

        /// <summary>
        /// Triggers new-row handling only when the edited row is not the marker row.
        /// </summary>
        private static void CheckForChanged(XtrEditableGrid sender, int Rw)
        {
                if (!IsNewRow(sender, Rw))
                {
                    CheckNewRow(sender);
                }
        }

        /// <summary>
        /// Entry point for a cell edit. It updates the trailing marker row first and then moves the
        /// cursor, so the move can already see the added row.
        /// </summary>
        public static void CellValueChanged(XtrEditableGrid sender, CellEventArgs e)
        {
            //Check for New Row
            
            CheckForChanged(sender, e.RowIndex);
            SelectNextCell(sender);
        }


        #region " SelectNextCell "


        /// <summary>
        /// Returns the grid index of the next column in the ColumnsSort list that is visible and
        /// has a greater display Order than the current column, or -1 if there is none.
        /// </summary>
        private static int CurColIndex(XtrEditableGrid Tv)
        {
            int cOrd = Tv.Cols[Tv.CurCell.ColIndex].Order;
            int Ret = -1;
            string Fd = Tv.Cols[Tv.CurCell.ColIndex].Key;
            for (int i = 0; i < Tv.ColumnsSort.Length; i++)
            {
                // Entries that contain the current column's key are skipped, so a column never
                // selects itself or its own group.
                if (InColsRange(Tv.ColumnsSort[i], Fd)) continue;

                // An entry can join several column keys with '&'. The first visible key in the
                // entry with a higher Order wins.
                if (Tv.ColumnsSort[i].IndexOf("&") > -1)
                {
                    string[] vCms = Tv.ColumnsSort[i].Split('&');
                    foreach (string Ck in vCms)
                        if (Tv.Cols.KeyExists(Ck) && Tv.Cols[Ck].Visible)
                            if (Tv.Cols[Ck].Order > cOrd)
                            {
                                Ret = Tv.Cols[Ck].Index;
                                return Ret;
                            }
                }
                else if (Tv.Cols.KeyExists(Tv.ColumnsSort[i]) && Tv.Cols[Tv.ColumnsSort[i]].Visible)
                    if (Tv.Cols[Tv.ColumnsSort[i]].Order > cOrd)
                    {
                        Ret = Tv.Cols[Tv.ColumnsSort[i]].Index;
                        break;
                    }
            }
            return Ret;
        }

        /// <summary>
        /// Checks, ignoring case, whether Fd is one of the '&amp;'-separated keys in SrtC. For
        /// example, "Name&amp;Code" with "code" gives true.
        /// </summary>
        private static bool InColsRange(string SrtC, string Fd)
        {
            Fd = Fd.ToLowerInvariant();
            SrtC = SrtC.ToLowerInvariant();
            foreach (string V1 in SrtC.Split('&'))
            {
                if (V1 == Fd) return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the target cell as a column Order in IntKey and a row index in IntValue. The
        /// first data column has Order 1 when the number column is shown, otherwise 0.
        /// </summary>
        private static IntAndInt CurNextIndexs(XtrEditableGrid Tv)
        {
            IntAndInt Ret;
            Ret.IntKey = Tv.ShowNumbers ? 1 : 0;
            int Ci = CurColIndex(Tv);
            int Fi = Ci < 0 ? -1 : Tv.Cols[Ci].Order;

            // If there is no later column in the list, Fi is -1 and the cursor wraps to the first
            // data column of the next row. On the last row it goes back to row 0. For example,
            // with numbers shown, on the last of 3 rows the result is row 0 with Order 1.
            if (Fi < Ret.IntKey)
            {
                if (Tv.CurCell.RowIndex < Tv.Rows.Count - 1) Ret.IntValue = Tv.CurCell.RowIndex + 1;
                else Ret.IntValue = 0;
                Fi = Ret.IntKey;
            }
            else Ret.IntValue = Tv.CurCell.RowIndex;
            Ret.IntKey = Fi;
            return Ret;
        }
        #endregion


        /// <summary>
        /// Reading this flag also clears it, so it cancels only the next SelectNextCell call. Any
        /// assignment sets it to true.
        /// </summary>
        public static bool CancelNextCell
        {
            get { bool Tp = _cnclNxtButton; _cnclNxtButton = false; return Tp; }
            set { _cnclNxtButton = true; }
        }
        /// <summary>
        /// Moves the current cell to the next editable position. It uses ColumnsSort when that list
        /// is defined, otherwise it moves by display order. Both cancel flags are one-shot: each
        /// one skips a single move.
        /// </summary>
        public static void SelectNextCell(XtrEditableGrid Tv)
        {
            if (CancelNextCell) return;
            if (Tv.CancelNextCell)
            {
                Tv.CancelNextCell = false;
                return;
            }


            if (Tv.Rows.Count < 1) return;

            
            if (Tv.CurCell == null)
                if (Tv.Cols[0].Key == STR.Num) Tv.CurCell = Tv.Cells[0, 1];
                else Tv.CurCell = Tv.Cells[0, 1];

            if (Tv.CurCell != null)
            {
                // Moving in ColumnsSort order: any hidden columns at the target Order are stepped
                // over by increasing Order.
                if (Tv.ColumnsSort.Length > 0 && !SpFun.NoText(Tv.ColumnsSort[0]))
                {
                    IntAndInt Ix = CurNextIndexs(Tv);
                    while (Ix.IntKey < Tv.Cols.Count && !Tv.Cols.FromOrder(Ix.IntKey).Visible) Ix.IntKey++;

                    if (Ix.IntKey < Tv.Cols.Count && Tv.Cols.FromOrder(Ix.IntKey).Visible)
                        Tv.CurCell = Tv.Cells[Ix.IntValue, Tv.Cols.FromOrder(Ix.IntKey).Index];
                }
                else
                {
                    // Moving by display order, one column to the right.
                    int CO = Tv.CurCell.Col.Order;
                    int Ri = Tv.CurCell.RowIndex;
                    // On the last visible column, the cursor wraps to the first data column of the
                    // next row, or to row 0 after the last row, unless the PageDownOnLastCol
                    // general property is set. In that case Order is not advanced.
                    if (IsLastCol(Tv, CO))
                    {
                        if (!DatabaseProperties.GeneralProperties.GetBoolean("PageDownOnLastCol"))
                        {
                            CO = Tv.ShowNumbers ? 1 : 0;
                            if (Ri > Tv.Rows.Count - 2) Ri = 0;
                            else Ri++;
                        }
                    }
                    else CO++;

                    // Hidden or missing columns are skipped by increasing Order, up to the last
                    // column.
                    iGCol Cc = Tv.Cols.FromOrder(CO);
                    while ((Cc == null || !Cc.Visible) && CO < Tv.Cols.Count - 1)
                    {
                        CO++;
                        Cc = Tv.Cols.FromOrder(CO);
                    }
                    if (Cc != null && Cc.Visible)
                    {
                        CO = Cc.Index;
                        // The order found is turned back into a grid index before the cell is set.
                        if (CO < Tv.Cols.Count && Ri < Tv.Rows.Count) Tv.CurCell = Tv.Cells[Ri, CO];
                    }
                }
            }
            else
            {
                int Rt = Tv.ShowNumbers ? 1 : 0;
                if (Tv.Cols.Count > Rt + 1)
                {
                    Tv.CurCell = Tv.Cells[0, Rt];
                }
            }

            while (Tv.SelectedCells.Count > 0) Tv.SelectedCells[0].Selected = false;
            // clear selected cells 

            if (Tv.CurCell == null) return;
            // A current cell in a hidden column is passed over by running the move again.
            if (Tv.Cols[Tv.CurCell.ColIndex].Visible)
                Tv.CurCell.Selected = true;
            else SelectNextCell(Tv);
        }

        /// <summary>
        /// Returns true when no column with a greater display Order than OrdFd is visible. For
        /// example, with 4 columns, OrdFd 2 and the column at Order 3 hidden, it returns true.
        /// </summary>
        public static bool IsLastCol(xGrid Tv,int OrdFd)
        {
            while (OrdFd < Tv.Cols.Count - 1)
            {
                OrdFd++;
                if (Tv.Cols.FromOrder(OrdFd).Visible) return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces all rows with Rs blank rows. A value of 0 or less leaves the grid empty. The
        /// grid is refreshed here only when the new-row event is inactive.
        /// </summary>
        public static void SetRowsCount(int Rs, XtrEditableGrid Tv)
        {
            Tv.Rows.Clear();
            if (Rs > 0) Tv.Rows.Count = Rs;
            
            if (!Tv.ActiveNewRowEvent) Tv.RefreshGrid();
        }

        /// <summary>
        /// Adds or removes the row-number column at index 0, keyed STR.Num, to match ShowNumbers.
        /// It is inserted only when column 0 does not already have that key, so repeated calls do
        /// not add duplicates.
        /// </summary>
        public static void SetNumberCol(XtrEditableGrid Tv)
        {
            if (Tv.ShowNumbers)
            {
                if (Tv.Cols.Count == 0 || Dalratra.Classes.SpFun.CString(Tv.Cols[0].Key) != STR.Num)
                {
                    // The number column is 40 pixels wide, frozen and fixed in place, and it takes
                    // part in no sorting. A mouse-down handler makes it act as a row selector.
                    iGCol Vl = Tv.Cols.Insert(0, STR.Num, "", 40);
                    Vl.CellStyle.BackColor = ProgramProperties.StyleFormColor;
                    Vl.CellStyle.ReadOnly = iGBool.False;
                    Vl.SortOrder = iGSortOrder.None;
                    Vl.CellStyle.Selectable = iGBool.True;
                    Vl.AllowMoving = false;
                    Tv.CellMouseDown += Tv_CellMouseDown;
                    Tv.FrozenArea.ColCount = 1;
                }
            }
            else
            {
                if (Tv.Cols.Count > 0 && Dalratra.Classes.SpFun.CString(Tv.Cols[0].Key) == STR.Num)
                    Tv.Cols.RemoveAt(0);
            }
        }

        /// <summary>
        /// Clicking a cell in the number column toggles selection of that whole row.
        /// </summary>
        private static void Tv_CellMouseDown(object sender, iGCellMouseDownEventArgs e)
        {
            if (e.ColIndex == 0)
            {
                iGrid Gv = (iGrid)sender;
                if (Dalratra.Classes.SpFun.CString(Gv.Cols[e.ColIndex].Key) == STR.Num)
                {
                    Gv.Rows[e.RowIndex].Selected = !Gv.Rows[e.RowIndex].Selected;
                }
            }
        }


        internal static void PrepareEditapleMode(XtrEditableGrid Tv)
        {
        }

        /// <summary>
        /// These overloads default the card type to ICardType.None and the text parameter to empty.
        /// They then all reach the six-argument overload.
        /// </summary>
        public static void SetCustomCellType(iGCell IGC, XtrColType Tp)
        {
            SetCustomCellType((xGrid)IGC.Grid, IGC.RowIndex, IGC.ColIndex, Tp, ICardType.None);
        }

        public static void SetCustomCellType(xGrid Tv, int Rw, int Fw,XtrColType Tp)
        {
            SetCustomCellType(Tv, Rw, Fw, Tp, ICardType.None);
        }
        public static void SetCustomCellType(iGCell IGC, XtrColType Tp,ICardType CTp)
        {
            SetCustomCellType((xGrid)IGC.Grid, IGC.RowIndex, IGC.ColIndex, Tp, CTp);
        }


        /// <summary>
        /// Cell 0 is skipped, which is where the number column sits, so a row counts as filled only
        /// if a later cell holds a value.
        /// </summary>
        public static bool CustomRowIsNotEmpty(iGRow IGw)
        {
            for (int i = 1; i < IGw.Cells.Count; i++)
                if (!CustomCellValueIsEmpty(IGw.Cells[i])) return true;
            return false;
        }

        public static void WriteScriptValue(iGCell IGw, List<TowStringsValue> Prmts)
        {
            WriteScriptValue(IGw, Prmts, "");
        }

        /// <summary>
        /// Opens the script editor with the cell's current text. The title defaults to the
        /// STR.Formula term when HdrTxt is empty. Value and AuxValue are overwritten only when the
        /// editor reports confirmation.
        /// </summary>
        public static void WriteScriptValue(iGCell IGw, List<TowStringsValue> Prmts, string HdrTxt)
        {
            var Sb = new FormScriptEditor(Prmts).ShowMe(ProgramLanguage.Term(SpFun.IsEmpty(HdrTxt, STR.Formula)), ProgramLanguage.Term(SpFun.IsEmpty(HdrTxt, STR.Formula)), SpFun.CString(IGw.Value), "", "");
            if (Sb.BoolValue) IGw.AuxValue = IGw.Value = Sb.StringValue;
        }
        public static bool CustomCellValueIsEmpty(iGCell IGw)
        {
            return SpFun.NoText(GetCustomCellValue(IGw));
        }


        public static string GetCustomCellText(iGCell IGw)
        {
            return SpFun.CString(GetCustomCellValue(IGw));
        }

        /// <summary>
        /// Reads a cell according to its custom type. A grid whose Tag holds no
        /// GeneralPropertiesGridTools yields an empty string. Combo cells are read through
        /// ReadComboCell.
        /// </summary>
        public static object GetCustomCellValue(iGCell IGw)
        {
            if (IGw.Grid.Tag is GeneralPropertiesGridTools)
            {
                var Ttx = (GeneralPropertiesGridTools)IGw.Grid.Tag;
                XtrColType Tp = Ttx.GetCellType(IGw.RowIndex, IGw.ColIndex);
                switch (Tp)
                {
                    case XtrColType.Como:
                        return ReadComboCell(IGw.Grid, IGw.RowIndex, IGw.ColIndex);
                    default:
                        return SpFun.IsNull(IGw.AuxValue, IGw.Value);
                }
            }
            else return "";
        }


        /// <summary>
        /// Unlike reading, writing creates the Tag helper when it is missing. This means writing to
        /// a cell can attach edit handlers to the grid.
        /// </summary>
        public static void WriteCustomCellValue(iGCell IGw, Object Vlu)
        {
            if (!(IGw.Grid.Tag is GeneralPropertiesGridTools))
                IGw.Grid.Tag = new GeneralPropertiesGridTools((xGrid)IGw.Grid);
            
            var Ttx = (GeneralPropertiesGridTools)IGw.Grid.Tag;
            XtrColType Tp = Ttx.GetCellType(IGw.RowIndex, IGw.ColIndex);
            switch (Tp)
            {
                case XtrColType.Como:
                    SetComboCellValue((xGrid)IGw.Grid, IGw.ColIndex, IGw.RowIndex, Vlu);
                    break;
                default:
                    IGw.AuxValue = IGw.Value = Vlu;
                    break;
            }
        }

        public static void SetCustomCellType(xGrid Tv, int Rw, int Fw, XtrColType Tp,ICardType CTp)
        {
            SetCustomCellType(Tv, Rw, Fw, Tp, CTp,"");
        }
        /// <summary>
        /// The helper is created on first use, and its type data is stored in the grid's Tag.
        /// </summary>
        public static void SetCustomCellType(xGrid Tv, int Rw, int Fw, XtrColType Tp, ICardType CTp, string TextParam1)
        {
            if (!(Tv.Tag is GeneralPropertiesGridTools)) Tv.Tag = new GeneralPropertiesGridTools(Tv);
            ((GeneralPropertiesGridTools)Tv.Tag).SetCellType(Rw, Fw, Tp, CTp, TextParam1);
        }

        public static void LocGridForLanguage(XtrEnterDataGrid Tv, string[] FldsEn)
        {
            var Gl = new GridLangLock(Tv, FldsEn);
            Gl.PrepareMe();
        }

        /// <summary>
        /// Builds a DataTable named after the grid. It has an int STR.Num column plus one column
        /// per grid column from index 1 on, and every such column is expected to carry
        /// XtrColInformations in its Tag.
        /// </summary>
        public static DataTable GetGridData(XtrEnterDataGrid Tv)
        {
            var Ret = new DataTable();
            Ret.TableName= Tv.Name;
            List<StringAndInt> Fls = new List<StringAndInt>();
            Ret.Columns.Add(STR.Num, typeof(int));
            for (int Rc = 1; Rc < Tv.Cols.Count; Rc++)
            {
                var ICI = (XtrColInformations)Tv.Cols[Rc].Tag;
                Fls.Add(new StringAndInt(Tv.Cols[Rc].Key,(byte)ICI.ColType));
                Ret.Columns.Add(Tv.Cols[Rc].Key);
            }
           
            bool NRow = false;
            
            for (int Rc = 0; Rc < Tv.Rows.Count; Rc++)
            {
                NRow = false;
                DataRow Rw = Ret.NewRow();
                foreach (StringAndInt Ss in Fls)
                {
                    // Shortcut columns are ignored when deciding whether a row is filled. A row is
                    // kept only if some other column has text.
                    if (Ss.Txt != STR.Num)
                        if(Ss.Value!=(byte)XtrColType.ShortCut)
                            if(!SpFun.NoText(Tv.Cells[Rc, Ss.Txt].Text))
                            NRow = true;
                    Rw[Ss.Txt] = Tv[Ss.Txt, Rc];
                }

                if (NRow)
                {
                    // Kept rows are renumbered without gaps. If only rows 0 and 2 have text, they
                    // get numbers 1 and 2.
                    Rw[STR.Num] = Ret.Rows.Count+1;
                    Ret.Rows.Add(Rw);
                }
            }
            return Ret;
        }
        #endregion

    }



    /// <summary>
    /// Turns one column into a key-capture field. The cell shows the key text in Value and stores
    /// the Keys value as an int in AuxValue.
    /// </summary>
    public class GridShortcutField
    {

        #region Vars

        private int IxF = 0;
        private iGCol Fw = null;
        private XtrEnterDataGrid Gv = null;
        #endregion


        public GridShortcutField(iGCol _fw, XtrEnterDataGrid _tv)
        {
            IxF = _fw.Index;
            Fw = _fw;
            Fw.CellStyle.ReadOnly = iGBool.False;
            Gv = _tv;
            Gv.KeyDown += Tv_KeyDown;
        }

        /// <summary>
        /// Acts only when the current cell is in the captured column. Unmodified arrow keys are
        /// left for navigation, while arrows pressed with Ctrl, Alt or Shift are recorded.
        /// </summary>
        void Tv_KeyDown(object sender, KeyEventArgs e)
        {

            if (Gv.CurCell == null) return;
            if (Gv.CurCell.ColIndex != IxF) return;

            
            if (!(e.Control || e.Alt || e.Shift))
                switch (e.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Up:
                    case Keys.Right:
                    case Keys.Down:
                        return;
                }
            if (Gv.CurCell == null) return;
            ShowData(Gv.CurCell.RowIndex, e.KeyData);
        }

        /// <summary>
        /// A modifier pressed alone shows its STR label, and Delete clears the cell. Any other key
        /// shows Keys.ToString(), with each STR.Comma replaced by STR.PlusB.
        /// </summary>
        private void ShowData(int Rw, Keys Kd)
        {
            switch (Kd)
            {
                case Keys.ControlKey:
                case Keys.Control:
                case Keys.LButton | Keys.ShiftKey | Keys.Control:
                    Gv.Cells[Rw, IxF].Value = STR.Ctrl;
                    Gv.Cells[Rw, IxF].AuxValue = (int)Kd;
                    break;
                case Keys.Alt:
                case Keys.RButton | Keys.ShiftKey | Keys.Alt:
                    Gv.Cells[Rw, IxF].Value = STR.Alt;
                    Gv.Cells[Rw, IxF].AuxValue = (int)Kd;
                    break;
                case Keys.ShiftKey:
                case Keys.Shift:
                case Keys.ShiftKey | Keys.Shift:
                    Gv.Cells[Rw, IxF].Value = STR.Shift;
                    Gv.Cells[Rw, IxF].AuxValue = (int)Kd;
                    break;
                case Keys.Delete:
                    Gv.Cells[Rw, IxF].Value = Gv.Cells[Rw, IxF].AuxValue = null;
                    break;
                default:
                    Gv.Cells[Rw, IxF].Value = Kd.ToString().Replace(STR.Comma, STR.PlusB);
                    Gv.Cells[Rw, IxF].AuxValue = (int)Kd;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the display text of each row from its stored Keys number. Rows whose stored
        /// value is not positive are left as they are.
        /// </summary>
        public void LoadShortcuts()
        {
            for (int Rw = 0; Rw < Gv.Rows.Count; Rw++)
            {
                int Kd=SpFun.CInt(Gv[IxF, Rw]);
                if (Kd > 0) ShowData(Rw, (Keys)Kd);
            }
        }
    }



    /// <summary>
    /// Holds per-cell type overrides in a table keyed by row index and column key. It also
    /// post-processes cells when an edit is committed or an ellipsis button is clicked.
    /// </summary>
    public class GeneralPropertiesGridTools
    {
        Dalratra.Classes.yDataTable TCells;
        xGrid Tv;
        public GeneralPropertiesGridTools(xGrid Grd)
        {
            Tv = Grd;
            TCells = new Dalratra.Classes.yDataTable();

            Tv.AfterCommitEdit += new iGAfterCommitEditEventHandler(Tv_AfterCommitEdit);
            Tv.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(Tv_EllipsisButtonClick);
        }

        public XtrColType GetCellType(int Rw, int Fw)
        {
            return (XtrColType)GetCellInfo(Rw, Fw).Int1;
        }

        public ICardType GetCellSource(int Rw, int Fw)
        {
            return (ICardType)GetCellInfo(Rw, Fw).Int2;
        }

        /// <summary>
        /// Without a stored entry, the type and card type come from the column's
        /// XtrColInformations, or 0 and -1 when there is none.
        /// </summary>
        public TowIntAndString GetCellInfo(int Rw, int Fw)
        {
            object Jk=TCells[Rw, Tv.Cols[Fw].Key];
            if (Jk is TowIntAndString) return  (TowIntAndString)Jk;
            else
            {
                if (Tv.Cols[Fw].Tag is XtrColInformations)
                {
                    XtrColInformations Tg=(XtrColInformations)Tv.Cols[Fw].Tag;
                    return new TowIntAndString((byte)Tg.ColType, (int)Tg.CardType,"");
                }
                else return new TowIntAndString(0, -1, "");
            }
        }

        public void SetCellType(int Rw, int Fw, XtrColType Tp, ICardType CTp, string TextParam1)
        {
            TowIntAndString Tw = new TowIntAndString((byte)Tp, (int)CTp, TextParam1);
            TCells[Rw, Tv.Cols[Fw].Key] = Tw;
        }

        void Tv_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            CheckForCell(e.RowIndex, e.ColIndex);
        }

        void Tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            CheckForCell(e.RowIndex, e.ColIndex);
        }

        /// <summary>
        /// Formula cells open the script editor, using the stored text as the title. Combo cells
        /// rewrite their value through SetComboCellValue. Text cells copy Value into AuxValue, so
        /// GetCustomCellValue returns the edited text.
        /// </summary>
        void CheckForCell(int Rw, int Fw)
        {
            TowIntAndString Tw = GetCellInfo(Rw, Fw);
            XtrColType CType = (XtrColType)Tw.Int1;
            switch (CType)
            {
                case XtrColType.Formula:
                    XtrGridTools.WriteScriptValue(Tv.Cells[Rw, Fw], DatabaseValues.GetTableFieldsForParametrs(ICardType.None), Tw.Text);
                    break;
                case XtrColType.Como:
                    XtrGridTools.SetComboCellValue(Tv, Fw, Rw, XtrGridTools.ReadComboCell(Tv, Rw, Fw));
                    break;
                case XtrColType.Text:
                    Tv.Cells[Rw, Fw].AuxValue = Tv.Cells[Rw, Fw].Value;
                    break;
            }
        }
    }
}
