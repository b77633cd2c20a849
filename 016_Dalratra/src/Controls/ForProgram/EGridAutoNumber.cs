/*
 * Keeps an iGrid-based grid with a frozen row-number column and a trailing row marked "*" that
 * stands for the next entry. Committing an edit in the last row appends a new "*" row, up to an
 * optional row cap. Deleting a row raises a cancellable event, then renumbers the rows. LoadThis
 * must run before numbering works: it adds the "_NUMBER" column that column index 0 refers to, and
 * hooks NewRowAdded, which is raised with no null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.EnterData;
using Dalratra.Classes;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.ForProgram
{
    public class EGridAutoNumber : EGrid 
    {
        /// <summary>
        /// Caps the total row count, including the "*" row; 0 or less means no cap.
        /// </summary>
        public int MaxRowsCount = 0;
        
        internal bool _allowDeleteRow = true;

        /// <summary>
        /// Read by LoadThis and SetNumbers, so it has to be set before LoadThis runs.
        /// </summary>
        public bool ShowNumberCol = true;
        /// <summary>
        /// Raised before a row is deleted
        /// </summary>
        public CancelRowEventHandler BeforeDeleteRow;
                                                   
        public RowEventHandler RowDeleted;
        
        public System.Collections.Generic.List<string> DeletedRows = new System.Collections.Generic.List<string>();

        public event RowEventHandler NewRowAdded;

        internal bool _allowAddRows = true;

        private System.ComponentModel.IContainer components;

        public EGridAutoNumber()
            : base()
        {
            // Committing an edit in the last row turns that row into data and appends a fresh "*"
            // row.
            this.AfterCommitEdit += EGridAutoNumber_AfterCommitEdit;
        }

        void EGridAutoNumber_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            if (_allowAddRows) AddRowIfNeeded(e.RowIndex);
        }

        public void LoadThis()
        {
            this.AutoResizeCols = false;
            PrepareMe();
            this.DefaultRow.Height = 21;
            if (this.ShowNumberCol)
            {
                Cols.Add("_NUMBER", "", 35);
                this.CurCellChanged += EGridAutoNumber_CurCellChanged;
                this.AfterContentsSorted += new EventHandler(EGridAutoNumber_AfterContentsSorted);
                PrepareFCol(Cols["_NUMBER"], false);
                this.FrozenArea.ColCount = 1;
            }
            // NewRowAdded is invoked without a null check, so this empty handler keeps those calls
            // from throwing.
            NewRowAdded += new RowEventHandler(EGridAutoNumber_NewRowAdded);
        }

        void EGridAutoNumber_Click(object sender, EventArgs e)
        {
            if (!this._allowDeleteRow) return;
            // Deletes the row of the first selected cell, and only while row deletion is allowed.
            if (this.SelectedCells.Count > 0) DeletethisRow(this.SelectedCells[0].RowIndex);
        }

        internal void DeletethisRow(int Rwx)
        {
            if (Rwx > -1 && Rwx < this.Rows.Count && this.Rows.Count > 0)
            {
                // A BeforeDeleteRow subscriber can set Cancel to keep the row.
                CancelRowEventArgs e =                           
                    new CancelRowEventArgs(Rwx, this.Rows[Rwx].Key.CString());
                if (BeforeDeleteRow != null) BeforeDeleteRow(this,e);
                if (e.Cancel)
                    return;

                // The key is read before RemoveAt, because the row is gone after removal.
                string deletedKey = this.Rows[Rwx].Key;
                this.Rows.RemoveAt(Rwx);
                RowEventArgs f = new RowEventArgs(Rwx, deletedKey);
                f.RowIndex = Rwx;
                if (RowDeleted != null) RowDeleted(this,f);
                // Moves the focus to column 1 of the row that has moved up into the deleted index,
                // when there is one.
                if (Rwx < Rows.Count) this.CurCell = this.Cells[Rwx, 1];
                SetNumbers();
            }
        }

        void EGridAutoNumber_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            if (this.Cols[e.ColIndex].Key == "_DELETE") DeletethisRow(e.RowIndex);
        }

        void EGridAutoNumber_NewRowAdded(object sender, RowEventArgs e)
        {
        }

        void EGridAutoNumber_AfterContentsSorted(object sender, EventArgs e)
        {
            SetNumbers();
        }

        public void AddRowIfNeeded()
        {
            AddRowIfNeeded(this.Rows.Count-1);
        }

        /// <summary>
        /// Acts only when Rw is the last row index. For example, with rows 0 and 1 as data and row
        /// 2 as "*", a commit on row 2 adds row 3, numbers row 2 as 3 and marks row 3 "*".
        /// </summary>
        private void AddRowIfNeeded(int Rw)
        {
            if (MaxRowsCount > 0)
                if (Rows.Count >= MaxRowsCount)
                    return;
            // An edit to an earlier row adds nothing.
            if ((Rw >= Rows.Count - 1))
            {
                this.Rows.Add();
                if (Rw > -1)
                {
                    this.Cells[Rw, 0].Value = Rw + 1;
                    this.Rows[Rw].Sortable = true;
                }
                try
                {
                    if (this.Cols.Count > 0)
                    {
                        this.Cells[Rows.Count - 1, 0].Value = "*";
                        Rows[Rows.Count - 1].Sortable = false;
                        // The row before the new "*" row becomes sortable again, so only the "*"
                        // row stays out of sorting.
                        if (this.Rows.Count > 2) this.Rows[Rows.Count - 2].Sortable = true;
                        NewRowAdded(this, new RowEventArgs(this.Rows.Count - 1, ""));
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while marking the new row or in a NewRowAdded handler is shown
                    // as a message instead of being thrown.
                    SpFun.MsgBox(ex.Message);
                }
            }
        }

        internal void SetRowsIndexes()
        {
            SetNumbers();
            AddRowIfNeeded(this.Rows.Count - 1);
        }

        public bool AllowAddRows
        {
            get { return _allowAddRows; }
            // Adds a trailing "*" row when this is turned on, and removes it when turned off.
            set
            {
                _allowAddRows = value;
                if (_allowAddRows)
                {
                    if (!IsNewRow(Rows.Count - 1))
                    {
                        AddRowIfNeeded();
                    }
                }
                else
                {
                    if (IsNewRow(Rows.Count - 1))
                    {
                        Rows.RemoveAt(Rows.Count - 1);
                    }
                }
            }
        }

        public bool IsNewRow(int RwIndex)
        {
            if (RwIndex < 0) return false;
            try
            {
                // A row counts as new only when its column 0 shows "*" and it is the last row. An
                // out-of-range index raises an exception here and returns false.
                return this.Cells[RwIndex, 0].Text == "*" && RwIndex >= Rows.Count - 1;
            }
            catch { return false; }        
        }

        void EGridAutoNumber_CurCellChanged(object sender, EventArgs e)
        {
            if (this.CurCell != null)
            {
                // Sends the focus away from the number column to column 1, and away from "_DELETE"
                // to column 2.
                if (this.CurCell.ColIndex == 0 && this.Cols.Count > 1) this.CurCell = this.Cells[this.CurCell.RowIndex, 1];
                else if (this.CurCell.ColKey == "_DELETE" && this.Cols.Count > 1) this.CurCell = this.Cells[this.CurCell.RowIndex, 2];
                this.CancelEditCurCell();
            }
        }

        internal void SetNumbers()
        {
            if (!this.ShowNumberCol) return;
            for (int Rw = 0; Rw < this.Rows.Count; Rw++)
            {
                if (!IsNewRow(Rw))
                {
                    // Writes 1-based numbers as strings, so row 0 shows "1", and leaves the "*"
                    // row untouched.
                    Cells[Rw, 0].Value = (Rw + 1).ToString();
                    Rows[Rw].Sortable = true;
                }
            }
        }      

        /// <summary>
        /// Does nothing until ProgramProperties.ProgramLoaded is set. Otherwise it sets exactly Cnt
        /// rows, numbers them, then appends a "*" row when rows may be added.
        /// </summary>
        public void SetRowsCount(int Cnt)
        {
            if (ProgramProperties.ProgramLoaded)
            {
                Rows.Count = Cnt;
                SetNumbers();
                if (this._allowAddRows)
                {
                    this.Rows.Add().Sortable = false;
                    Cells[Rows.Count - 1, 0].Value = "*";
                    NewRowAdded(this, new RowEventArgs(Rows.Count - 1, ""));
                }
            }
        }

        /// <summary>
        /// Sets the header height to 20 and the tree line color inside a BeginInit and EndInit
        /// pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.Height = 20;
            // 
            // TreeLines
            // 
            this.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
