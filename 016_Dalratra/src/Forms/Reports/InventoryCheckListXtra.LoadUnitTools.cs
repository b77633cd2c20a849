/*
 * Rebuilds the column layout of the report's detail grid (eTv.Details) according to the value
 * selected in CmbUnit, with compiler warnings CS0162 and CS0219 suppressed for the file.
 * LoadUnitTools reloads the base columns through LoadMyCols and saves the visibility of five
 * measure columns. It then removes every column that it inserts itself and inserts those columns
 * again at index 4. When a unit is selected it adds one column per measure. Otherwise it adds a
 * four-column group per measure, each headed by a caption cell spanning the group in an extra
 * header row. The saved visibility flags are applied to the reinserted columns, so the reads must
 * happen after LoadMyCols and before the removals.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;

namespace Dalratra.Forms.Reports
{
    public partial class InventoryCheckListXtra : Inherits.FinalReport
    {

        /// <summary>
        /// Runs the whole rebuild in one pass and depends on LoadMyCols to supply the base columns
        /// and header rows that later steps index by key.
        /// </summary>
        private void LoadUnitTools()
        {
            // Clearing first means LoadMyCols starts from an empty column set, so repeated calls
            // do not stack columns.
            eTv.Details.Cols.Clear();
            LoadMyCols(false);
            // These five lookups are not guarded by KeyExists, so LoadMyCols must have created
            // these keys. The flags keep each measure's visibility from LoadMyCols, and the
            // inserts below reapply them.
            bool i2 = eTv.Details.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)].Visible;
            bool h3 = eTv.Details.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432196)].Visible;
            bool t = eTv.Details.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432240)].Visible;
            bool c = eTv.Details.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178656)].Visible;
            bool b = eTv.Details.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392)].Visible;

            // The twenty keys removed here are exactly the columns inserted by either branch
            // below. Each removal is guarded, so a key absent after LoadMyCols is skipped instead
            // of indexed.
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434352)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434352));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434408)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434408));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432196)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432196));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607474)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607474));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607490)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607490));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432240)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432240));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607506)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607506));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607524)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607524));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178656)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178656));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434464)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434464));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434488)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434488));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117046)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117046));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117238)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117238));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101288)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101288));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480308)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480308));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480248)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480248));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480188)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480188));
            if (eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32484)))
                eTv.Details.Cols.RemoveAt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32484));

            // Renumbers Order to match each column's index after the removals. The bound Count - 1
            // stops one short of the final column.
            for (int i = 0; i < eTv.Details.Cols.Count - 1; i++)
                eTv.Details.Cols[i].Order = i;
            // NbLvl starts hidden on every call and is shown only for unit value 5 in the branch
            // below.
            NbLvl.Visible = false;
            // SpFun.CInt converts the selected value before the comparison. Any value above zero
            // takes the single-row layout, and zero or below takes the grouped layout.
            if (Classes.SpFun.CInt(CmbUnit.SelectedValue) > 0)
            {
                int UnitTool = Classes.SpFun.CInt(CmbUnit.SelectedValue);

                if (UnitTool == 5)
                    NbLvl.Visible = true;

                // Every insert targets index 4 and pushes the earlier inserts to the right, so the
                // final order is the reverse of the calls. From index 4 the columns are 94392,
                // 178656, 94244, 432196, 432240.
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432240), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432240)), 100, DatabaseProperties.QuantityFormat).Visible = t;
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432196), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432196)), 100, DatabaseProperties.QuantityFormat).Visible = h3;
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)), 100, DatabaseProperties.QuantityFormat).Visible = i2;
                // This column takes its caption from term 353980 rather than its own key, and it
                // uses ValuesFormat while the three columns inserted before it use QuantityFormat.
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178656), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(353980)), 100, DatabaseProperties.ValuesFormat).Visible = c;
                // Added through Cols.Insert with no format argument, unlike the four InsertColumn
                // calls above.
                eTv.Details.Cols.Insert(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392)), 100).Visible = b;
                // Only a header with more than one row needs collapsing; a single-row header is
                // left as it is.
                if (eTv.Details.Header.Rows.Count > 1)
                {
                    // Each top-row header cell spans the full header height. For example, with two
                    // header rows each cell in row 0 gets SpanRows = 2.
                    for (int i = 0; i < eTv.Details.Cols.Count; i++)
                        eTv.Details.Header.Cells[0, i].SpanRows = eTv.Details.Header.Rows.Count;

                    // Hides the bottom header row, because no captions are written to it in this
                    // layout.
                    eTv.Details.Header.Rows[eTv.Details.Header.Rows.Count - 1].Visible = false;
                }

            }
            else
            {

                // The added row receives the group captions written below at row Max - 1.
                eTv.Details.Header.Rows.Add();

                // Max is read after the row is added. If LoadMyCols left one header row, Max is 2
                // and the group captions go on row 1.
                int Max = eTv.Details.Header.Rows.Count;
                // Columns 0 to 3 lie before insertion index 4 and belong to no group, so their top
                // cells span every header row.
                eTv.Details.Header.Cells[0, 0].SpanRows = Max;
                eTv.Details.Header.Cells[0, 1].SpanRows = Max;
                eTv.Details.Header.Cells[0, 2].SpanRows = Max;
                eTv.Details.Header.Cells[0, 3].SpanRows = Max;

                // Each group is built from right to left at index 4. After these three calls and
                // the hidden insert below, the order from index 4 is 101288, 178656, 434464,
                // 434488. The two sibling captions are the translated term plus suffix 118424 or
                // 119032.
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434488), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(353980)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119032), 100, DatabaseProperties.ValuesFormat).Visible = c;
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434464), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(353980)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118424), 100, DatabaseProperties.ValuesFormat).Visible = c;
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178656), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(353980)), 100, DatabaseProperties.ValuesFormat).Visible = c;

                // The hidden leading column is inserted last, so at this moment it sits at index
                // 4. Its Visible is always false, whatever the saved flags.
                eTv.Details.Cols.Insert(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101288), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101288), 100).Visible = false;
                // Cell (Max - 1, 4) is the hidden column's cell, so spanning 4 covers it and the
                // three columns that follow it. This must come after the hidden insert and before
                // the next group shifts the columns right.
                eTv.Details.Header.Cells[Max - 1, 4].SpanCols = 4;
                eTv.Details.Header.Cells[Max - 1, 4].Value = Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(353980));

                // Second group: after 113 the order from index 4 is 480308 (hidden), 94392,
                // 117046, 117238, all three visible columns following flag b.
                eTv.Details.Cols.Insert(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117238), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119032), 100).Visible = b;
                eTv.Details.Cols.Insert(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117046), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118424), 100).Visible = b;
                eTv.Details.Cols.Insert(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392)), 100).Visible = b;

                // The hidden leader again moves to index 4 so that the span and caption set next
                // attach to this group.
                eTv.Details.Cols.Insert(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480308), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480308), 100).Visible = false;
                eTv.Details.Header.Cells[Max - 1, 4].SpanCols = 4;
                eTv.Details.Header.Cells[Max - 1, 4].Value = Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392));

                // Third group follows the same pattern with flag i2 and QuantityFormat: 480248
                // (hidden), 94244, 434352, 434408.
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434408), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119032), 100, DatabaseProperties.QuantityFormat).Visible = i2;
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434352), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118424), 100, DatabaseProperties.QuantityFormat).Visible = i2;
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)), 100, DatabaseProperties.QuantityFormat).Visible = i2;

                // The caption and span go on the current index 4, which is this group's hidden
                // column.
                eTv.Details.Cols.Insert(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480248), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480248), 100).Visible = false;
                eTv.Details.Header.Cells[Max - 1, 4].SpanCols = 4;
                eTv.Details.Header.Cells[Max - 1, 4].Value = Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244));

                // Fourth group, driven by flag t: 480188 (hidden), 432240, 607506, 607524.
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607524), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432240)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119032), 100, DatabaseProperties.QuantityFormat).Visible = t;
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607506), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432240)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118424), 100, DatabaseProperties.QuantityFormat).Visible = t;
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432240), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432240)), 100, DatabaseProperties.QuantityFormat).Visible = t;

                // The span of 4 again covers this hidden leader and its three columns.
                eTv.Details.Cols.Insert(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480188), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480188), 100).Visible = false;
                eTv.Details.Header.Cells[Max - 1, 4].SpanCols = 4;
                eTv.Details.Header.Cells[Max - 1, 4].Value = Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432240));

                // Fifth group, built last, ends up leftmost at index 4: 32484 (hidden), 432196,
                // 607474, 607490, all following flag h3.
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607490), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432196)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119032), 100, DatabaseProperties.QuantityFormat).Visible = h3;
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(607474), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432196)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118424), 100, DatabaseProperties.QuantityFormat).Visible = h3;
                eTv.Details.InsertColumn(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432196), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432196)), 100, DatabaseProperties.QuantityFormat).Visible = h3;

                // Final order from index 4: the groups captioned by 432196, 432240, 94244, 94392
                // and then 353980, each led by its hidden column.
                eTv.Details.Cols.Insert(4, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32484), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32484), 100).Visible = false;
                eTv.Details.Header.Cells[Max - 1, 4].SpanCols = 4;
                eTv.Details.Header.Cells[Max - 1, 4].Value = Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432196));


                // These columns are not part of any group, so each top header cell, found by
                // column key rather than index, spans all Max rows to fill the added header row.
                // Every listed key must exist after LoadMyCols.
                foreach (string s in new[] { l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119354), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119370), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119388), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119406), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119424), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108938), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102856), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102818), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(394), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(418), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(442), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(466), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(490), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432040), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432082), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432124), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432154), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(143568), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(251930), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111016), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432018), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(177820), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(254008), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217074), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217096), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102352), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432454), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432486), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432614), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117004), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116962), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(143622), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(433122), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(433154), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(433188), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93860), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(433102), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432742), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432820) })
                    eTv.Details.Header.Cells[0, s].SpanRows = Max;
            }
        }
    }
}
#pragma warning restore CS0162
#pragma warning restore CS0219
