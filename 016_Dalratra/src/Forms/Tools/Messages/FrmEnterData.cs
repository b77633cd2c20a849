/*
 * Shows a modal grid editor over a yDataTable. ShowMe lays out the grid from the column
 * collection, copies each table row into a grid row, can add a Default button, and then blocks on
 * ShowDialog. When the user accepts, the Accepted handler rebuilds the table from the grid and
 * records the current row. ShowMe then returns that rebuilt table on OK, or the table it was given
 * otherwise, together with the Restore flag and the grid itself.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Tools.Messages
{
    /// <summary>The table editor of SpFun.EnterData: the rows of a table in a grid of the given columns, with OK and Close.</summary>
    public class FrmEnterData : FormOKCancel
    {
        /// <summary>
        /// Shared by ShowMe, which fills it, and the Accepted handler, which reads it back into a
        /// table.
        /// </summary>
        private readonly XtrEnterDataGrid Tv = new XtrEnterDataGrid();
        private yDataTable Data;
        private SpDetailsColCollection Cols;
        /// <summary>
        /// Set only by the Default button's click handler and passed out in the result.
        /// </summary>
        private bool Restore;

        /// <summary>The row current when the user accepted (-1 when none).</summary>
        public int SelectedRow = -1;

        public FrmEnterData()
        {
            Tv.Location = new System.Drawing.Point(8, 8);
            Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(Tv);
            StartPosition = FormStartPosition.CenterParent;
            Accepted += FrmEnterData_Accepted;
            // Keeps an 8-pixel margin at the sides and 60 pixels off the height. For a 600x400
            // client area the grid becomes 584x340.
            SizeChanged += delegate { Tv.Size = new System.Drawing.Size(ClientSize.Width - 16, ClientSize.Height - 60); };
        }

        public DataBoxResault ShowMe(yDataTable Dt, SpDetailsColCollection fCols, string Title, bool AllowDefault, int Width, int Height, bool FixedRows)
        {
            Data = Dt;
            Cols = fCols;
            Text = ProgramLanguage.Term(SpFun.CString(Title));
            // Zero or negative sizes fall back to 600 by 400.
            Size = new System.Drawing.Size(Width > 0 ? Width : 600, Height > 0 ? Height : 400);
            RightToLeft = ProgramLanguage.IsRightToLeft ? RightToLeft.Yes : RightToLeft.No;
            XtrGridTools.PrepareXDataGrid(Tv, fCols);
            Tv.AllowAddRows = !FixedRows;
            for (int r = 0; r < Dt.Count; r++)
            {
                var Rw = Tv.Rows.Add();
                // Only columns the grid actually created are filled, matched by name; table
                // columns without a grid column are not shown.
                foreach (SpDetailsCol c in fCols.DataCols)
                    if (Tv.Cols.KeyExists(c.Name)) Tv.Cells[Rw.Index, c.Name].Value = Dt[r, c.Name];
            }
            if (AllowDefault)
            {
                var bt = new Button { Text = ProgramLanguage.Term("Default"), Size = new System.Drawing.Size(90, 30), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
                bt.Location = new System.Drawing.Point(8, ClientSize.Height - 40);
                // Closes with OK after setting Restore, so the result carries both ok and Restore
                // as true.
                bt.Click += delegate { Restore = true; DialogResult = DialogResult.OK; Close(); };
                Controls.Add(bt);
            }
            bool ok = ShowDialog() == DialogResult.OK;
            // On OK, Data is the table rebuilt in the Accepted handler, or still the input table
            // if that handler did not run.
            return new DataBoxResault(ok ? Data : Dt, ok, Restore, Tv);
        }

        /// <summary>
        /// New rows go into nw, not into Data, and Data is swapped for nw only after every grid row
        /// has been read.
        /// </summary>
        void FrmEnterData_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The grid's rows become the table's rows; rows left wholly empty are dropped.
            yDataTable nw = Data.Clone();
            for (int r = 0; r < Tv.Rows.Count; r++)
            {
                bool empty = true;
                foreach (SpDetailsCol c in Cols.DataCols)
                    if (Tv.Cols.KeyExists(c.Name) && !SpFun.NoText(Tv.Cells[r, c.Name].Value)) empty = false;
                if (empty) continue;
                // n is read before AddRow, so it addresses the row just added.
                int n = nw.Count;
                nw.AddRow();
                foreach (SpDetailsCol c in Cols.DataCols)
                    if (Tv.Cols.KeyExists(c.Name)) nw[n, c.Name] = Tv.Cells[r, c.Name].Value;
            }
            Data = nw;
            // The index counts grid rows, including any empty rows that were skipped above.
            SelectedRow = Tv.CurRow == null ? -1 : Tv.CurRow.Index;
            DialogResult = DialogResult.OK;
        }
    }
}
