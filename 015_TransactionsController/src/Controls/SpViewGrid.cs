/*
 * A grid for viewing rows that draws each row's header cell value itself, centred in the row
 * header area, and finds columns by header text regardless of case. The constructor allows only
 * single selection, stops the user from adding or deleting rows, and builds the centring format
 * that every row paint reuses. When the grid is right-to-left, the header text is drawn at the
 * right edge.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class SpViewGrid : DataGridView
    {
        #region Consts

        /// <summary>
        /// Centres text on both axes; it is built once in the constructor rather than on each
        /// paint.
        /// </summary>
        System.Drawing.StringFormat drawFormat;

        #endregion

        #region Constructor

        public SpViewGrid()
            : base()
        {
            //Base Settings
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // The row header width follows the displayed header contents.
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.MultiSelect = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            // Rows
            this.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // String Format For Rows
            drawFormat = new System.Drawing.StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;
            // Set Events
            this.RowPostPaint += new DataGridViewRowPostPaintEventHandler(SpViewGrid_RowPostPaint);
        }

        #endregion
        #region ViewGrid Related.

        public bool ColumnExist(string Fw)
        {
            return GetColumnIndex(Fw) > -1;
        }

        /// <summary>
        /// Compares the upper-cased header text with the upper-cased name and returns the first
        /// matching index, or -1; for example 'amount' finds a column headed 'Amount'.
        /// </summary>
        public int GetColumnIndex(string Fw)
        {
            Fw = Fw.ToUpper();
            for (int Ind = 0; Ind < this.Columns.Count; Ind++)
                if (Functions.CString(this.Columns[Ind].HeaderText).ToUpper() == Fw)
                    return Ind;
            return -1;
        }

        #endregion

        #region Work With Rows

        private void SpViewGrid_RowPostPaint(object c, DataGridViewRowPostPaintEventArgs e)
        {
            // Header text is drawn only for a non-negative row index.
            if (e.RowIndex > -1)
            {
                if (this.RightToLeft == RightToLeft.Yes)
                {
                    // Right-to-left puts the row header at the right edge: for a row 500 wide at X
                    // 0 with a 40-pixel header, the text is drawn in the band from 460 to 500.
                    e.Graphics.DrawString(Functions.CString(this.Rows[e.RowIndex].HeaderCell.Value), this.Font, System.Drawing.Brushes.Black, new System.Drawing.RectangleF(e.RowBounds.X + (e.RowBounds.Width - this.RowHeadersWidth), e.RowBounds.Y, this.RowHeadersWidth, e.RowBounds.Height), drawFormat);
                }
                else
                {
                    e.Graphics.DrawString(Functions.CString(this.Rows[e.RowIndex].HeaderCell.Value), this.Font, System.Drawing.Brushes.Black, new System.Drawing.RectangleF(e.RowBounds.X, e.RowBounds.Y, this.RowHeadersWidth, e.RowBounds.Height), drawFormat);
                }
            }
        }

        #endregion
    }
}
