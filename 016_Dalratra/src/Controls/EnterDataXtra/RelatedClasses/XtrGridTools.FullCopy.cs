/*
 * Turns an xGrid into an HTML table string and places it on the system clipboard, or in LocalCopy
 * when DatabaseProperties.RestrictDataTransfer is set; GetTextFromClipboard reads back from the
 * same store. FullCopyGrid picks its rows from the current selection, or takes every non-empty row
 * when no rows and at most one cell are selected. The header style, border colour and Yes/No terms
 * are computed once and reused in every cell. SearchinGrid opens an xGridSearcher over a grid,
 * listing its columns as checked search targets.
 */
using System;
using EvteRio.Windows.iGridLib;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrGrid;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses {
    public static partial class XtrGridTools {

        /// <summary>
        /// Three modes: one or more selected rows give a table of those rows; more than one
        /// selected cell appends their values after the table; otherwise every non-empty row is
        /// copied.
        /// </summary>
        public static void FullCopyGrid(xGrid Tv) {
            // Translated terms that replace boolean cell values in the copied text.
            var SpYes = Translator.Term("Yes");
            var SpNo = Translator.Term("No");
            // The header height is written into every row tag and into the height attribute of
            // each row's first header cell.
            var xi = Tv.Header.Height;
            var SecBackC = Color.Empty;
            // Row colours for the full-copy branch; SpFun.IfNullColor picks between the grid's
            // even or odd row colour and its BackColor.
            var BackC = Dalratra.Classes.SpFun.IfNullColor(Tv.BackColorEvenRows, Tv.BackColor);
            var AltBackC = Dalratra.Classes.SpFun.IfNullColor(Tv.BackColorOddRows, Tv.BackColor);
            // The table tag gets a trailing "+" only when the grid is in editable mode.
            var TableBorder = Tv.EditableMode ? "+" : "";
            var CSSText = new StringBuilder();
            var HTMLText = "<table border='0' cellspacing='0' cellpadding'0' " + TableBorder + ">";
            // Each entry's IntKey indexes Tv.Cols, so the copied columns and their order come from
            // SelectionCols.
            var Cols = SelectionCols(Tv);
            var ForceCells = SelectionCells(Tv);
            // The header background is the styler's main colour converted by SpFun.BGR and
            // embedded in CC, which serves as both a bgcolor value and a style value.
            var HdrC = SpFun.BGR(Tv.myStyler.fStyleMainColor.R, Tv.myStyler.fStyleMainColor.G, Tv.myStyler.fStyleMainColor.B);
            CSSText.AppendFormat("'background-color:{0}; font-size:18px; text-align:center; color:white'", HdrC);
            var bt = "solid 1px ";
            var BorderC = SpFun.HexBGR(Tv.BorderColor);
            var CC = CSSText.ToString();
            var UString = "";
            // Mode choice: one selected row, or two or more selected cells, takes the selection
            // path. A single selected cell with no selected rows falls through to the full copy.
            if (Tv.SelectedRows.Count > 0 || Tv.SelectedCells.Count > 1) {
                var SRows = Tv.SelectedRows;
                // With no selected rows no header or data rows are emitted, so the table stays empty
                // unless the cell list adds text.
                if (SRows.Count > 0) {
                    HTMLText += "<tr " + xi + ">";
                    for (var ci = 0; ci < Cols.Count; ci++) {
                        HTMLText += "<td";
                        // Only the first cell of each row carries the width='50' and height
                        // attributes.
                        if (ci < 1)
                            HTMLText += " width='50' height='" + xi;

                        // Header cells show the column's Text, with the grid font size formatted
                        // as a whole number and the fore colour as hex BGR.
                        HTMLText += "' style='" + bt + "height:" + Tv.Cols[Cols[ci].IntKey].Width + "px; ; " + CSSText + "; font-size:" + Tv.Font.Size.ToString("0") + "; color:" + SpFun.HexBGR(Tv.ForeColor) + "; font-family:" + Tv.Font.Name + "; text-align: left; border : " + BorderC + "; border-top : " + BorderC + "; border-bottom : " + BorderC + "; border-left : " + BorderC + ";' nowrap='nowrap' bgcolor='" + CC + "' style=" + CC + ">" + SpFun.CString(Tv.Cols[Cols[ci].IntKey].Text) + "</td>";

                    }

                    HTMLText += "</tr>";
                    for (var si = 0; si < SRows.Count; si++) {
                        // RowIdx is the grid's own row index, so rows are emitted in the order of
                        // the SelectedRows collection, not the order of the grid.
                        var RowIdx = SRows[si].Index;
                        HTMLText += "<tr " + xi + " style = " + CC + ">";
                        for (var ci = 0; ci < Cols.Count; ci++) {
                            // Only check-type cells with a non-null value become Yes/No; a check
                            // cell holding null goes through CString like any other cell.
                            if (Tv.Cells[RowIdx, Cols[ci].IntKey].Type == iGCellType.Check && Tv.Cells[RowIdx, Cols[ci].IntKey].Value != null)
                                UString = Convert.ToBoolean(Tv.Cells[RowIdx, Cols[ci].IntKey].Value) ? SpYes : SpNo;
                            else
                                UString = SpFun.CString(Tv.Cells[RowIdx, Cols[ci].IntKey].Value);
                            HTMLText += "<td";
                            if (ci < 1)
                                HTMLText += " width='50' height='" + Tv.Rows[RowIdx].Height;

                            // Font and fore colour fall back from the cell to the grid; the
                            // background falls back from the cell to the row's CellStyle back
                            // colour.
                            HTMLText += "' style='" + bt + "; font-size:" + Dalratra.Classes.SpFun.IfNullFont(Tv.Cells[RowIdx, Cols[ci].IntKey].Font, Tv.Font).Size.ToString("0") + "; color:" + SpFun.HexBGR(SpFun.IfNullColor(Tv.Cells[RowIdx, Cols[ci].IntKey].ForeColor, Tv.ForeColor)) + "; font-family:" + Dalratra.Classes.SpFun.IfNullFont(Tv.Cells[RowIdx, Cols[ci].IntKey].Font, Tv.Font).Name + "; text-align: left; border : " + BorderC + "; border-top : " + BorderC + "; border-bottom : " + BorderC + "; border-left : " + BorderC + ";' nowrap='nowrap' bgcolor='" + SpFun.HexBGR(Dalratra.Classes.SpFun.IfNullColor(Tv.Cells[RowIdx, Cols[ci].IntKey].BackColor, Tv.Rows[RowIdx].CellStyle.BackColor)) + "' style=" + CC + ">" + UString + "</td>";

                        }

                        HTMLText += "</tr>";
                    }

                }

                // The selected cell values are appended after the last row but inside the table
                // tag, so they follow the table in the copied text.
                if (ForceCells.Count > 1) {
                    var ri = -1;
                    var TabChar = false;
                    for (var i = 0; i < ForceCells.Count; i++) {
                        // A row index higher than the current one starts a new line with "<br>",
                        // except before the first cell. For cells in rows 2, 2 and 5 holding a, b
                        // and c, the output is "ab<br>c". A lower row index stays on the current
                        // line.
                        if (ri < ForceCells[i].RowIndex) {
                            if (ri > -1)
                                HTMLText += "<br>";
                            ri = ForceCells[i].RowIndex;
                            TabChar = false;
                        }

                        // TabChar is reset at each new line; from the second cell of a line onward
                        // an empty string is added before the value.
                        if (TabChar)
                            HTMLText += "";
                        else
                            TabChar = true;

                        HTMLText += SpFun.CString(ForceCells[i].Value);
                    }

                }

            } else {
                HTMLText += "<tr " + xi + ">";
                for (var i = 0; i < Cols.Count; i++) {
                    HTMLText += "<td";
                    if (i < 1)
                        HTMLText += " width='50' height='" + xi;

                    HTMLText += "' style='" + bt + "height:" + Tv.Cols[Cols[i].IntKey].Width + "px; ; " + CSSText + "; font-size:" + Tv.Font.Size.ToString("0") + "; color:" + SpFun.HexBGR(Tv.ForeColor) + "; font-family:" + Tv.Font.Name + "; text-align: left; border : " + BorderC + "; border-top : " + BorderC + "; border-bottom : " + BorderC + "; border-left : " + BorderC + ";' nowrap='nowrap' bgcolor='" + CC + "' style=" + CC + ">" + SpFun.CString(Tv.Cols[Cols[i].IntKey].Text) + "</td>";

                }

                HTMLText += "</tr>";
                // Index 0 and every even index get AltBackC, and odd indexes get BackC. These
                // colours are used only when neither the cell nor the row sets a back colour.
                for (int i = 0, loopTo1 = Tv.Rows.Count - 1; i <= loopTo1; i++) {
                    SecBackC = AltBackC;
                    if (i % 2 > 0)
                        SecBackC = BackC;
                    // Rows that fail IsNotEmptyRow are skipped, but the colour alternation still
                    // counts them because it follows i.
                    if (IsNotEmptyRow(i, Tv)) {
                        HTMLText += "<tr " + xi + " style = " + CC + ">";
                        for (var si = 0; si < Cols.Count; si++) {
                            // Unlike the selection branch, booleans are detected by the value's
                            // type, whatever the cell type.
                            if (Tv.Cells[i, Cols[si].IntKey].Value is bool)
                                UString = Convert.ToBoolean(Tv.Cells[i, Cols[si].IntKey].Value) ? SpYes : SpNo;
                            else
                                UString = SpFun.CString(Tv.Cells[i, Cols[si].IntKey].Value);
                            HTMLText += "<td";
                            if (si < 1)
                                HTMLText += " width='50' height='" + Tv.Rows[i].Height;
                            HTMLText += "' style='" + bt + "; font-size:" + SpFun.IfNullFont(Tv.Cells[i, Cols[si].IntKey].Font, Tv.Font).Size.ToString("0") + "; color:" + SpFun.HexBGR(SpFun.IfNullColor(Tv.Cells[i, Cols[si].IntKey].ForeColor, Tv.ForeColor)) + "; font-family:" + SpFun.IfNullFont(Tv.Cells[i, Cols[si].IntKey].Font, Tv.Font).Name + "; text-align: left; border : " + BorderC + "; border-top : " + BorderC + "; border-bottom : " + BorderC + "; border-left : " + BorderC + ";' nowrap='nowrap' bgcolor='" + SpFun.HexBGR(SpFun.IfNullColor(Tv.Cells[i, Cols[si].IntKey].BackColor, SpFun.IfNullColor(Tv.Rows[i].CellStyle.BackColor, SecBackC))) + "' style=" + CC + ">" + UString + "</td>";

                        }

                        HTMLText += "</tr>";
                    }

                }

            }
            HTMLText += "</table>";
            // The HTML markup goes out as plain text, not as the clipboard's HTML format.
            CopyTextToClipboard(HTMLText);

        }

        private static void CopyTextToClipboard(string Txt) {
            // Any exception, from the clipboard or from the restriction check, is caught and
            // reported in a message box, and nothing is stored.
            try {
                if (DatabaseProperties.RestrictDataTransfer)
                    LocalCopy = Txt;
                else
                    Clipboard.SetText(Txt);
            } catch {
                Dalratra.Classes.SpFun.MsgBox("Copy to clipboard failed!!");
            }

        }
        private static string GetTextFromClipboard() {
            // Reads from the same store that CopyTextToClipboard writes to, so copy and paste
            // agree while the restriction setting is unchanged.
            if (DatabaseProperties.RestrictDataTransfer)
                return LocalCopy;
            else
                return Clipboard.GetText();
        }
        public static void SearchinGrid(xGrid Grd) {
            var Se = new xGridSearcher(Grd);
            // PrepareMe runs before the column list is filled.
            Se.PrepareMe();
            foreach (EvteRio.Windows.iGridLib.iGCol Cl in Grd.Cols) {
                var sw = Cl.Key;
                // The column keyed "IGSTRING" is left out of the searchable columns.
                if (sw == "IGSTRING") {
                    continue;
                }

                // Each remaining column is added with its key and caption and starts out checked.
                Se.TvCols.Items.Add(SpFun.CString(Cl.Key), SpFun.CString(Cl.Text), 0).Checked = true;
            }

            // The searcher is shown with the grid's form as owner.
            Se.Show(Grd.FindForm());
        }
    }
}
