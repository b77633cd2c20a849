/*
 * Makes one grid column editable row by row, only while an SQL condition, with that row's values
 * filled in, returns at least one row. A row is checked when the current cell moves into that
 * column. When cell colouring is on, every sortable row is also checked after each data load. The
 * constructor strips any table prefix from the field name and gives the grid a record guide field
 * if it has none.
 */
using System;
using System.Linq;
using EvteRio.Windows.iGridLib;

    namespace Dalratra.Classes
    {
        public class TableRowLockConditionClass
        {
            Dalratra.Forms.InheritsXtra.DataForm Frm;
            Controls.EnterDataXtra.XtrEnterDataGrid Tv;
            Strings4AndInt2 Tpp = new Strings4AndInt2();
            bool SetCellColor = false;
            string Cnd;
            string FldName = "";
            int FldIndex = -1;

            /// <summary>
            /// The column index is looked up on first use and cached, so the column is found by
            /// FldName only once.
            /// </summary>
            int FieldIndex
            {
                get
                {
                    if (FldIndex < 0) FldIndex = Tv.Cols[FldName].Index;
                    return FldIndex;
                }
            }
            public TableRowLockConditionClass(Dalratra.Forms.InheritsXtra.DataForm _Frm, Controls.EnterDataXtra.XtrEnterDataGrid _Tv, string _cnd, string _fld, bool _setCellColor)
            {
                SetCellColor = _setCellColor;
                // "Tbl.Col" becomes "Col"; a name with no dot, or with its dot at position 0, is
                // kept whole.
                if (_fld.IndexOf(".") > 0) FldName = _fld.Substring(_fld.IndexOf(".") + 1);
                else FldName = _fld;
                Frm = _Frm;
                SetCellColor = _setCellColor;
                Tv = _Tv;
                Cnd = _cnd;
                if (SpFun.NoText(Tv.RecordGuideField))
                {
                    Tv.RecordGuideField = "_Rw";
                    Tv.ShowStatement = Controls.EnterDataXtra.RelatedClasses.XtrGridTools.GetShowStatement(Tv);
                }
                Tv.DataLoaded += new Controls.EnterDataXtra.RelatedClasses.TableDataLoadedEventHandler(Tv_DataLoaded);
                Tv.CurCellChanged += new EventHandler(Tv_CurCellChanged);
            }

            void Tv_CurCellChanged(object sender, EventArgs e)
            {
                if (Tv.CurCell == null) return;
                if (Tv.CurCell.ColKey == FldName)
                {
                    CheckCurCell(Tv.CurCell.RowIndex);
                }
            }
            private void CheckCurCell(int Rw)
            {
                string Cnd2 = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.ReplaceParams(Tv, Cnd, Rw);
                // Wrapping the condition in count(*) lets any SELECT serve as the test. For
                // example, 2 result rows give a count of 2 > 0, so the cell becomes editable
                // (ReadOnly False), while 0 rows make it read-only.
                Cnd2 = "select count(*) from (" + Cnd2 + ") _Res";
                Tv.Cells[Rw, FieldIndex].ReadOnly = (SpFun.GetNumber(Cnd2, DataAccessingType.AdminConnection) > 0) ? iGBool.False : iGBool.True;
                // Refreshes the cell's read-only appearance only when colouring was requested.
                if (SetCellColor) Tv.SetCellReadOnlyChanged(Rw, FieldIndex);
            }
            void Tv_DataLoaded(Controls.EnterDataXtra.XtrEnterDataGrid sender, System.Data.DataTable Dt)
            {
                // Without colouring, rows are checked only when the user enters the column, so
                // nothing is done after a load.
                if (!SetCellColor) return;
                foreach (iGRow Rw in Tv.Rows)
                {
                    // Rows whose Sortable flag is off are skipped.
                    if (!Rw.Sortable) continue;
                    CheckCurCell(Rw.Index);
                }
            }
        }
    }
