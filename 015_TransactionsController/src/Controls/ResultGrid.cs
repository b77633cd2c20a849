/*
 * Shows results in a grid that numbers its rows. When rows are added, each header cell gets its
 * 1-based position as text. After each row paints, that text is drawn into the header area. The
 * StringFormat set up in the constructor centres the text both ways.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class ResultGrid : DataGridView
    {
        StringFormat strFormat;              // Used to format the row numbers.

        public ResultGrid()
        {
            BackgroundColor = Color.SlateGray;
            RowsAdded += new DataGridViewRowsAddedEventHandler(OnRowAdded);
            // Set up the row count value format.
            strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;

            RowPostPaint += new DataGridViewRowPostPaintEventHandler(OnRowPostPaint);
        }

        private void OnRowPostPaint(object c, DataGridViewRowPostPaintEventArgs e)
        {
            // Only real rows, with index zero and up, have a header value to draw.
            if (e.RowIndex < 0)
                return;   // Don't do anything.

            // In right-to-left layout the header sits at the row's right edge; with row left 0,
            // width 500 and header width 40 the text box starts at x 460.
            if (this.RightToLeft == RightToLeft.Yes)
            {
                e.Graphics.DrawString(Functions.CString(Rows[e.RowIndex].HeaderCell.Value), this.Font,
                    SystemBrushes.ControlText,
                    new RectangleF(e.RowBounds.Left + (e.RowBounds.Width - this.RowHeadersWidth), e.RowBounds.Top, this.RowHeadersWidth, e.RowBounds.Height),
                    strFormat);
            }
            else
            {
                e.Graphics.DrawString(Functions.CString(Rows[e.RowIndex].HeaderCell.Value), this.Font,
                    SystemBrushes.ControlText,
                    new RectangleF(e.RowBounds.Left, e.RowBounds.Top, this.RowHeadersWidth, e.RowBounds.Height),
                    strFormat);
            }
        }
        private void OnRowAdded(object c, DataGridViewRowsAddedEventArgs e)
        {
            // Only the newly added range is labelled, so rows added at index 2 with count 3 get
            // '3', '4' and '5', and earlier rows keep their labels.
            for (int i = e.RowIndex; i < (e.RowIndex + e.RowCount); i++)
            {
                Rows[i].HeaderCell.ValueType = typeof(string);
                Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }
    }
}
