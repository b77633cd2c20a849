/*
 * A find-and-filter dialog for an xGrid: the user checks columns, picks a match type and enters
 * text. Every button first calls RefSrhStart, which rebuilds the column list and row count from
 * the current choices and stops the action if no column is checked. Find Next and Find Previous
 * scan rows from the row after or before the current cell and wrap around once if nothing is
 * found. Filter hides each row with no match instead of moving the cursor. The dialog closes
 * itself when the grid's form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Controls.XtraControls;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Controls.XtraControls.XtrGrid
{
    public partial class xGridSearcher : Forms.XtrForm
    {
        xGrid MyGrd;
        
        XtrGridSearcherClass Mc = null;

        // 0=Contaion
        // 1=Beggining
        // 2=End
        // 3=Equal
        private byte SearchTp = 0;

        /// <summary>
        /// Grid column indexes to search, in the order the items are checked; rebuilt on every
        /// button press.
        /// </summary>
        List<int> SrhCols = new List<int>();

        /// <summary>
        /// Row count saved at search start; it bounds the forward scans, while the backward scans
        /// use StartRow alone.
        /// </summary>
        int TmpRws = 0;
        /// <summary>
        /// Kept as a field, so after a match it holds the position in SrhCols of the matching
        /// column.
        /// </summary>
        int Sw = 0;
        /// <summary>
        /// Row where the next scan begins. Button handlers set it, and it keeps its old value when
        /// no cell is current.
        /// </summary>
        int StartRow = 0;

        public xGridSearcher(xGrid Grd)
        {
            MyGrd = Grd;
            Mc = new XtrGridSearcherClass(MyGrd);
            InitializeComponent();
        }

        /// <summary>
        /// Returns false when nothing is checked, or when every checked item has an empty name, so
        /// callers can rely on SrhCols[0] existing.
        /// </summary>
        bool RefSrhStart()
        {
            if (TvCols.CheckedItems.Count > 0)
            {
                // The combo item order set in PrepareMe matches the codes used by ExistIn: 0
                // Contain, 1 Beginning, 2 End, 3 Equal.
                SearchTp = (byte)CmbTp.SelectedIndex;

                SrhCols.Clear();
                for (int Ix = 0; Ix < TvCols.CheckedItems.Count; Ix++)
                {
                    if (!SpFun.NoText(TvCols.CheckedItems[Ix].Name))
                        SrhCols.Add(MyGrd.Cols[TvCols.CheckedItems[Ix].Name].Index);
                }
                
                TmpRws = MyGrd.Rows.Count;

                return SrhCols.Count > 0;
            }
            else return false;
        }

        /// <summary>
        /// Stops at the first matching row; ExistInRow then makes the matching cell current.
        /// </summary>
        bool FindNext(string Tt)
        {
            for (int Ix = StartRow; Ix < TmpRws; Ix++)
            {
                if (ExistInRow(Tt, Ix, false))
                    return true;
            }
            return false;
        }

        void FilterFor(string Tt)
        {
            for (int Ix = 0; Ix < TmpRws; Ix++)
            {
                // Passes false for GotoRecord, so filtering changes only row visibility and never
                // the current cell.
                MyGrd.Rows[Ix].Visible = ExistInRow(Tt, Ix, false, false);
            }
        }

        bool FindPrevuis(string Tt)
        {
            for (int Ix = StartRow; Ix > -1; Ix--)
            {
                if (ExistInRow(Tt, Ix, false))
                    return true;
            }
            return false;
        }

        bool ExistInRow(string Tt, int Rw, bool Dsc)
        {
            return ExistInRow(Tt, Rw, Dsc, true);
        }

        /// <summary>
        /// Dsc chooses whether columns are tried from the last to the first; the callers here
        /// always pass false. Each cell value is turned into a string and trimmed before comparing.
        /// </summary>
        bool ExistInRow(string Tt, int Rw, bool Dsc, bool GotoRecord)
        {
            if (Dsc)
            {
                for (Sw = SrhCols.Count - 1; Sw > -1; Sw--)
                {
                    if (ExistIn(Tt, SpFun.CString(MyGrd.Cells[Rw, SrhCols[Sw]].Value).Trim()))
                    {
                        if (GotoRecord)
                            MyGrd.CurCell = MyGrd.Cells[Rw, SrhCols[Sw]];
                        return true;
                    }
                }
            }
            else
            {
                for (Sw = 0; Sw < SrhCols.Count; Sw++)
                {
                    if (ExistIn(Tt, SpFun.CString(MyGrd.Cells[Rw, SrhCols[Sw]].Value).Trim()))
                    {
                        if (GotoRecord)
                            MyGrd.CurCell = MyGrd.Cells[Rw, SrhCols[Sw]];
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// All modes ignore case. Beginning and End need the cell to be strictly longer than the
        /// text: with "ab", the cell "abc" matches Beginning but "ab" does not. Under Contain,
        /// empty text matches every cell.
        /// </summary>
        bool ExistIn(string Tt, string InTt)
        {
            switch (SearchTp)
            {
                case 1:
                    if (InTt.Length > Tt.Length)
                        return InTt.ToUpper().StartsWith(Tt.ToUpper());
                    return false;

                case 2:
                    if (InTt.Length > Tt.Length)
                        return InTt.ToUpper().EndsWith(Tt.ToUpper());
                    return false;

                case 3:
                    if (InTt.Length == Tt.Length)
                        return InTt.ToUpper() == Tt.ToUpper();
                    return false;
            }

            return InTt.ToUpper().Contains(Tt.ToUpper());
        }

        private void BtNext_Click(object sender, EventArgs e)
        {
            if (!RefSrhStart()) return;

            if (MyGrd.CurCell == null)
                MyGrd.CurCell = MyGrd.Cells[0, SrhCols[0]];
            else
            {
                // From the last row the scan starts again at row 0. With 5 rows and the cursor on
                // row 4, StartRow becomes 0.
                if (MyGrd.CurCell.RowIndex < MyGrd.Rows.Count - 1)
                    StartRow = MyGrd.CurCell.RowIndex + 1;
                else StartRow = 0;
            }

            // On a miss, the cursor jumps to the top and the scan runs once more from row 0, which
            // gives wrap-around.
            if (!FindNext(Txt.Text))
            {
                MyGrd.CurCell = MyGrd.Cells[0, SrhCols[0]];
                StartRow = 0;
                FindNext(Txt.Text);
            }
        }

        private void BtPrv_Click(object sender, EventArgs e)
        {
            if (!RefSrhStart()) return;

            if (MyGrd.CurCell == null)
                MyGrd.CurCell = MyGrd.Cells[MyGrd.Rows.Count - 1, SrhCols[SrhCols.Count - 1]];
            else
            {
                // Mirror of Find Next. From row 0 the scan starts at the last row, and a miss
                // wraps back to the bottom.
                if (MyGrd.CurCell.RowIndex > 0)
                    StartRow = MyGrd.CurCell.RowIndex - 1;
                else StartRow = MyGrd.Rows.Count - 1;
            }

            if (!FindPrevuis(Txt.Text))
            {
                MyGrd.CurCell = MyGrd.Cells[MyGrd.Rows.Count - 1, SrhCols[SrhCols.Count - 1]];
                StartRow = MyGrd.Rows.Count - 1;
                FindPrevuis(Txt.Text);
            }
        }

        private void BtFields_PressedChanged(object sender, EventArgs e)
        {
            TvCols.Visible = BtFields.Pressed;

            // MaximumSize is set along with Size, so the user cannot make the dialog taller than
            // either fixed height.
            if (BtFields.Pressed)
                this.MaximumSize = this.Size = new System.Drawing.Size(595, 302);
            else this.MaximumSize = this.Size = new System.Drawing.Size(595, 140);

        }

        public new void PrepareMe()
        {
            this.BackColor = ProgramProperties.StyleFormColor;
            base.PrepareMe();
           
            CmbTp.Items.Add(Translator.Term("Contain"));
            CmbTp.Items.Add(Translator.Term("Beginning"));
            CmbTp.Items.Add(Translator.Term("End"));
            CmbTp.Items.Add(Translator.Term("Equal"));
            CmbTp.SelectedIndex = 0;

            // The grid must already sit on a form, or FindForm returns null and this line throws.
            MyGrd.FindForm().FormClosed += xGridSearcher_FormClosed;
        }

        void xGridSearcher_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void BtFilter_Click(object sender, EventArgs e)
        {
            if (!RefSrhStart()) return;

            FilterFor(Txt.Text);
        }

        /// <summary>
        /// Closes on any change of the toggle's state, not just when it is pressed.
        /// </summary>
        private void BtClose_PressedChanged(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
