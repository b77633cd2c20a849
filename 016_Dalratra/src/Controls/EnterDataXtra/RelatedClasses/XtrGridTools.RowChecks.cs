/*
 * Decides whether grid cells and rows hold data and whether a row is ready to save, and loads rows
 * into an entry grid from a DataTable or a built query. DataInCellValue is the per-column test,
 * and it can write a default from the column's EmptyValueControl into an empty cell, so calling it
 * may change the grid. RowReadyDataCount and RowIsreadyForSave walk the columns through
 * DataInCellValue, while IsNotEmptyRow uses the lighter NoCellValue check. The ShowGridData
 * overloads chain to the full version, which builds a WHERE and ORDER BY clause, runs the query
 * and passes the table to the DataTable overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;

using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Controls;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public static partial class XtrGridTools
    {

        /// <summary>
        /// Returns whether the cell counts as filled for its column type. For search and combo
        /// columns an empty AuxValue is filled from the EmptyValueControl when DefRtValue is true
        /// and the control has text, and true is then returned.
        /// </summary>
        public static bool DataInCellValue(XtrEnterDataGrid Cr, int Rw, int Clx, XtrColInformations Tef, bool DefRtValue)
        {
            switch (Tef.ColType)
            {
                case XtrColType.SearshData:
                case XtrColType.Como:
                    if (Cr.Cells[Rw, Clx].AuxValue.NoText())
                    {
                        if (DefRtValue && Tef.EmptyValueControl != null)
                        {
                            XtrSearchData SD = (XtrSearchData)Tef.EmptyValueControl;
                            if (SD.Value.Length > 0)
                            {
                                WriteValue(Cr, Rw, Clx, SD.Value);
                                return DefRtValue;
                            }
                        }
                        return false;
                    }
                    else return true;
                case XtrColType.Date:
                    if (Cr.Cells[Rw, Clx].AuxValue.NoText()) return false;
                    else return true;
                // An empty NumberView cell is filled from a positive control value and the row is
                // recalculated, but this branch always ends by returning false.
                case XtrColType.NumberView:
                    if (Cr.Cells[Rw, Clx].AuxValue.NoNumber())
                    {
                        if (Tef.EmptyValueControl != null)
                        {
                            XtrDataNumber DN = (XtrDataNumber)Tef.EmptyValueControl;
                            if (DN.Value > 0)
                            {
                                WriteValue(Cr, Rw, Clx, DN.Value);
                                RecalcRow(Rw, Tef, Cr);
                            }
                        }
                    }
                    break;
                // A positive AuxValue counts, and so does a negative one when BoolParametr2 allows
                // negatives. Otherwise a positive control default is written, the row recalculated
                // and true returned. Without a control, a non-zero AuxValue in the column named by
                // StringParametr3 counts as data.
                case XtrColType.Number:
                case XtrColType.ItemUnit:
                    if (Cr.Cells[Rw, Clx].AuxValue.CNumber() > 0) return true;
                    else
                    {
                        if (Tef.BoolParametr2 && Cr.Cells[Rw, Clx].AuxValue.CNumber() < 0) return true;
                        if (Tef.EmptyValueControl != null)
                        {
                            XtrDataNumber DN = (XtrDataNumber)Tef.EmptyValueControl;
                            if (DN.Value > 0)
                            {
                                WriteValue(Cr, Rw, Clx, DN.Value);
                                RecalcRow(Rw, Tef, Cr);
                                return true;
                            }
                        }
                        else if(!string.IsNullOrEmpty(Tef.StringParametr3))
                        {
                            if (Cr.Cells[Rw, Tef.StringParametr3].AuxValue.CNumber() != 0) return true;
                        }
                        if (Tef.IsNeeded)
                        {
                            if (!Tef.StringParametr3.NoText())
                            {
                                if (Cr.Cells[Rw, Tef.StringParametr3].AuxValue.NoNumber()) return false;
                            }
                            else return false;
                        }
                    }
                    break;

                case XtrColType.Image:
                case XtrColType.Attachment:
                    // Filled means the grid indexer returns a non-null value.
                    if (Cr[Clx, Rw] == null)
                        return false;
                    return true;
                case XtrColType.Text:
                case XtrColType.Script:
                case XtrColType.FolderBrowser:
                    // Non-empty text counts only when the column is read-only or the cell has no
                    // background colour set. An editable cell with a set BackColor reports false.
                    if (Cr.Cells[Rw, Clx].Value.NoText()) return false;
                    else if (Cr.Cols[Clx].CellStyle.ReadOnly == iGBool.True || Cr.Cells[Rw, Clx].BackColor.IsEmpty)
                        return true;
                    break;
            }
            return false;
        }

        /// <summary>
        /// Columns with no Tag, or with a Tag that is not XtrColInformations, test the text of
        /// Value. SearshData tests AuxValue text, Number and ItemUnit test AuxValue as a number,
        /// and all other types test Value text.
        /// </summary>
        public static bool NoCellValue(int Rw, int Cx, Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv)
        {
            if (Tv.Cols[Cx].Tag.NoText()) return Tv.Cells[Rw, Cx].Value.NoText();
            else
            {
                if (Tv.Cols[Cx].Tag is XtrColInformations)
                {
                    XtrColInformations ClInf = (XtrColInformations)Tv.Cols[Cx].Tag;
                    switch (ClInf.ColType)
                    {
                        case XtrColType.SearshData:
                            return Tv.Cells[Rw, Cx].AuxValue.NoText();
                        case XtrColType.Number:
                        case XtrColType.ItemUnit:
                            return Tv.Cells[Rw, Cx].AuxValue.NoNumber();
                        default:
                            return Tv.Cells[Rw, Cx].Value.NoText();
                    }
                }
                else return Tv.Cells[Rw, Cx].Value.NoText();
            }
        }
        public static bool IsNotEmptyRow(int Rw, Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv)
        {
            int sx = 0;
            // A leading "Sr" column is skipped so the row number alone does not make a row count
            // as filled.
            if (Tv.Cols[0].Key == "Sr") sx = 1;
            if (Tv.Cols.Count > sx)
            {
                for (int i = sx; i < Tv.Cols.Count; i++)
                {
                    if (!XtrGridTools.NoCellValue(Rw, i, Tv)) return true;
                }
                return false;
            }
            return false;
        }

        public static bool IsNotEmptyRow(int Rw, XtrEditableGrid Tv)
        {
            // When new-row handling is active with a RecordGuideField, a row without a Key counts
            // as empty unless its Level is 1.
            if (Tv.ActiveNewRowEvent && Tv.RecordGuideField.Length > 0 && Tv.Rows[Rw].Key.NoText())
                if (Tv.Rows[Rw].Level != 1) return false;

            int sx = 0;
            if (Tv.ShowNumbers) sx = 1;
            if (Tv.Cols.Count > sx)
            {
                for (int i = sx; i < Tv.Cols.Count; i++)
                {
                    if (!XtrGridTools.NoCellValue(Rw, i, Tv)) return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Int3 counts filled columns and Int2 counts required columns that are empty. Passing Int3
        /// &gt; 0 as DefRtValue means search and combo defaults are written only after an earlier
        /// column already holds data, so a blank row is not filled with those defaults. Number
        /// defaults do not depend on this flag.
        /// </summary>
        public static ThreeIntsAndString RowReadyDataCount(int Rw, XtrEnterDataGrid Tv)
        {
            ThreeIntsAndString RecordTag = new ThreeIntsAndString(0, 0, 0, "");
            int sx = 0;
            if (Tv.ShowNumbers) sx = 1;
            if (Tv.Cols.Count > sx)
            {
                for (int i = sx; i < Tv.Cols.Count; i++)
                {
                    if (Tv.Cols[i].Tag is XtrColInformations)
                    {
                        XtrColInformations ClInf = (XtrColInformations)Tv.Cols[i].Tag;
                        if (XtrGridTools.DataInCellValue(Tv, Rw, i, ClInf, RecordTag.Int3 > 0)) RecordTag.Int3++;
                        else if (ClInf.IsNeeded)
                        {
                            RecordTag.Int2++;
                        }
                    }
                }
                return RecordTag;
            }
            return RecordTag;
        }

        /// <summary>
        /// Returns false at the first required column that is empty, and otherwise needs at least
        /// one filled column. Because true is always passed, defaults in columns to the left of a
        /// missing required column are written even when the result is false.
        /// </summary>
        public static bool RowIsreadyForSave(int Rw, XtrEnterDataGrid Tv)
        {
            int sx = 0;
            int ReadyCol = 0;
            if (Tv.ShowNumbers) sx = 1;
            if (Tv.Cols.Count > sx)
            {
                for (int i = sx; i < Tv.Cols.Count; i++)
                {
                    if (Tv.Cols[i].Tag is XtrColInformations)
                    {
                        XtrColInformations ClInf = (XtrColInformations)Tv.Cols[i].Tag;
                        if (XtrGridTools.DataInCellValue(Tv, Rw, i, ClInf, true)) ReadyCol++;
                        else if (ClInf.IsNeeded)
                        {
                            return false;
                        }
                    }
                }
                return (ReadyCol > 0);
            }
            return false;
        }

        public static void ShowTempData(XtrEnterDataGrid Tv, DataTable Dt)
        {
            if (Dt == null) return;
            // NewRecord runs first, so the grid is reset even when the table turns out to share no
            // columns with it and the method returns early.
            Tv.NewRecord();
            // Rows are added when needed so the grid has at least the table's row count plus 5.
            if (Tv.Rows.Count < Dt.Rows.Count + 5)
            {
                SetRowsCount(Dt.Rows.Count + 5, Tv);
            }
            int rw = 0;
            List<string> RList = new List<string>();
            foreach (DataColumn MyRow in Dt.Columns)
            {
                if (Tv.Cols.KeyExists(MyRow.ColumnName)) RList.Add(MyRow.ColumnName);
            }
            if (RList.Count < 1) return;
            // Only columns present in both the table and the grid are copied, with table rows
            // placed in order from grid row 0.
            foreach (DataRow MyRow in Dt.Rows)
            {
                foreach (string kx in RList)
                    Tv[kx, rw] = MyRow[kx];
                rw++;
            }
        }
        public static void ShowGridData(XtrEnterDataGrid Tv, string MainGuide)
        {
            ShowGridData(Tv, null, MainGuide);
        }

        public static void ShowGridData(XtrEnterDataGrid Tv, TBReader HRd, string MainGuide)
        {
            ShowGridData(Tv, HRd, MainGuide, Tv.ExtraOnShowStatement);
        }

        public static void ShowGridData(XtrEnterDataGrid Tv, TBReader HRd, string MainGuide, string ExtrCndt)
        {
            ShowGridData(Tv, HRd, MainGuide, ExtrCndt, "", false);
        }

        public static void ShowGridData(XtrEnterDataGrid Tv, TBReader HRd, string MainGuide, string ExtrCndt, string OrderField, bool DescOrder)
        {
            // An empty MainGuide stops the load unless AllowShowDataWithoutCondition is set.
            if (MainGuide.NoText())
            {
                if (!Tv.AllowShowDataWithoutCondition) return;
            }
            // An extra condition longer than one character is prefixed with " and " so it can
            // follow the built condition.
            if (ExtrCndt.Length > 1) ExtrCndt = " and " + ExtrCndt;
            if (Tv.AutoLoadData)
            {
                string Qr = SpFun.IsEmpty(Tv.CustomShowSource, Tv.SaveinTable);
                if (Tv.BalanceInfo.HasValue)
                {
                    // The balance source replaces the normal source only when the Value2 and
                    // "totalBalance" columns both exist and either one is visible.
                    if (Tv.Cols.KeyExists(Tv.BalanceInfo.Value.Value2) && Tv.Cols.KeyExists("totalBalance"))
                        if (Tv.BalanceInfo.HasValue && (Tv.Cols[Tv.BalanceInfo.Value.Value2].Visible || Tv.Cols["totalBalance"].Visible))
                            Qr = Tv.BalanceInfo.Value.Value1;
                }
                string ConditionStmnt = "";
                // A MainField containing "#GUID#" is used as a condition template. Otherwise each
                // comma-separated field is compared to the guide and the comparisons are joined
                // with OR. MainField "a,b", guide x and source t give "(t.a='x' or t.b='x')".
                if (Tv.MainField.IndexOf("#GUID#") > -1)
                {
                    ConditionStmnt = Tv.MainField.Replace("#GUID#", MainGuide);
                }
                else if (!(MainGuide.NoText()))
                {
                    foreach (string RecGuide in Tv.MainField.Split(','))
                    {
                        if (RecGuide.Length > 0)
                        {
                            if (ConditionStmnt.Length > 0) ConditionStmnt += " or ";
                            ConditionStmnt += Qr + "." + RecGuide + "='" + MainGuide.Replace("'", "''") + "'";
                        }
                    }
                }
                if (!ConditionStmnt.NoText()) ConditionStmnt = "(" + ConditionStmnt + ")";
                if (!Tv.ExtraDataCondition.NoText())
                {
                    if (!ConditionStmnt.NoText()) ConditionStmnt += " and ";
                    ConditionStmnt += "(" + Tv.ExtraDataCondition + ")";
                }
                // ExtraDataCondition is ANDed on, and " where " is added only when a condition
                // exists. Without a given order the query sorts by the source's Sr column, and
                // DescOrder appends DESC.
                if (!ConditionStmnt.NoText()) ConditionStmnt = " where " + ConditionStmnt;
                if (OrderField.NoText()) OrderField = "Sr";
                if (DescOrder) OrderField += " DESC";
                string Stmnt = StatementsTools.GetShowStatement(Tv, HRd) + ConditionStmnt + ExtrCndt + " ORDER BY " + Qr + "." + OrderField;
                // "#SRGUID#" is replaced with the CurrentGuide of the DataForm hosting the grid,
                // wrapped in semicolons.
                if (Stmnt.IndexOf("#SRGUID#") > -1)
                    Stmnt = Stmnt.Replace("#SRGUID#", ';' + ((DataForm)Tv.FindForm()).CurrentGuide + ';');

                DataTable Dt = SpFun.GetTable(Stmnt, Tv.InDataType, 300);
                // SetDataWillBeload is called before the rows are written into the grid.
                Tv.SetDataWillBeload();
                ShowGridData(Tv, Dt);
            }
        }

        /// <summary>
        /// Clears every row and then restores MinRowsCount empty rows.
        /// </summary>
        public static void PrepareGridForNewRecord(XtrEnterDataGrid Tv)
        {
            Tv.Rows.Clear();
            SetRowsCount(Tv.MinRowsCount, Tv);
        }

        /// <summary>
        /// Clicking a cell in an Attachment column opens the file referenced by the cell's AuxValue
        /// through spFilesTools.
        /// </summary>
        public static void CheckClickedCell(Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv, int Fw, int Rw)
        {
            if (Tv.Cols[Fw].Tag is XtrColInformations)
            {
                if (((XtrColInformations)Tv.Cols[Fw].Tag).ColType == XtrColType.Attachment)
                {
                    spFilesTools SP = new spFilesTools();
                    SP.OpenSaveFile(Tv.Cells[Rw, Fw].AuxValue);
                }
            }
        }
    }
}
