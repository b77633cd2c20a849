/*
 * Lays out a five-week calendar grid: seven header cells across the top and 35 day cells below
 * them, all child controls of one panel with an indigo border. Setting StartDate labels each
 * header with the weekday of StartDate plus its column offset, and gives cell i the date StartDate
 * plus i days. Every resize recomputes cell sizes and positions, with neighbouring cells
 * overlapping by one pixel so they share a border line.
 */
namespace Dalratra.Controls.ElnoRa
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using Dalratra.Classes;



    public class SpMonthCalender : Control
    {
        public Control LastSelectedControl = null;


        List<mHeaederCell> ColsHeaders;
        List<mCell> Cells;
        DateTime _strtDate;
        public DateTime StartDate
        {
            get { return _strtDate; }
            set 
            { 
                _strtDate = value;
                SetValues();
            }
        }

        private void SetValues()
        {
            // Returns early when SpFun.NoText reports the date empty. Headers begin at the start
            // date's weekday, not at a fixed first day.
            if (SpFun.NoText(_strtDate)) return;
            for (int i = 0; i < ColsHeaders.Count; i++)
                ColsHeaders[i].SetText(_strtDate.AddDays(i).DayOfWeek.ToString());
            for (int i = 0; i < Cells.Count; i++)
            {
                Cells[i].Value = _strtDate.AddDays(i);
            }

        }

        Pen r = null;
        private Pen PRnd
        {
            get
            {
                if (r == null)
                {
                    r = new Pen(Brushes.Indigo);
                    r.Width = 1;
                }
                return r;
            }
        }

        public SpMonthCalender()
        {
            // Size is set before the SizeChanged handler is attached and before the lists exist;
            // attaching the handler earlier would let this resize reach ResizeAll while the lists
            // are still null. AddHeaders must run before ResizeAll, which indexes all 35 cells.
            Size NSz = new Size(210, 200);
            this.Size = NSz;
            this.MinimumSize = NSz;
            this.SizeChanged += new EventHandler(SpMonthCalender_SizeChanged);
            ColsHeaders = new List<mHeaederCell>();
            Cells = new List<mCell>();
            AddHeaders();
            ResizeAll();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(BackColor);
            e.Graphics.DrawRectangle(PRnd, 0, 0, Width - 1, Height - 1);
        }

        void SpMonthCalender_SizeChanged(object sender, EventArgs e)
        {
            ResizeAll();
            Refresh();
        }

        private void ResizeAll()
        {
            // Column width is the control width divided by seven and rounded up, and row height
            // splits what is left under a 20-pixel band into five rows. For example, 210 by 200
            // gives cells 30 wide and 36 high.
            int Nw = (Width + 6) / 7;
            int Nh = (Height - 20) / 5;
            for(int i=0;i<ColsHeaders.Count;i++)
            {
                ColsHeaders[i].Size = new Size(Nw, 25);
                ColsHeaders[i].Location = new Point(i > 0 ? ColsHeaders[i - 1].Left + ColsHeaders[i - 1].Width - 1 : 1, 1);
            }
            for (int i = 0; i < 35; i++)
            {
                Cells[i].Size = new Size(Nw, Nh);
                // Column 0 sits at x 1 and each later column starts one pixel inside the previous
                // one. The first row starts at y 25, and each later row starts one pixel inside
                // the cell seven places earlier.
                Cells[i].Location = new Point(i % 7 == 0 ? 1 : Cells[i - 1].Left + Cells[i - 1].Width - 1, i < 7 ? 25 : Cells[i - 7].Top + Cells[i - 7].Height -1);
                Cells[i].Sf.Alignment = StringAlignment.Near;
                Cells[i].Sf.LineAlignment = StringAlignment.Near;
            }
        }

        private void AddHeaders()
        {
            mHeaederCell Nc = new mHeaederCell();
            mHeaederCell Ne = new mHeaederCell();
            mHeaederCell Nf = new mHeaederCell();
            mHeaederCell Ng = new mHeaederCell();
            mHeaederCell Ni = new mHeaederCell();
            mHeaederCell Nj = new mHeaederCell();
            mHeaederCell Nl = new mHeaederCell();
            ColsHeaders.AddRange(new mHeaederCell[] { Nc, Ne, Nf, Ng, Ni, Nj, Nl });
            Controls.AddRange(new Control[] { Nc, Ne, Nf, Ng, Ni, Nj, Nl });
            for (int i = 0; i < 35; i++)
            {
                mCell NCelll = new mCell();
                NCelll.BackColor = Color.White;
                Cells.Add(NCelll); ;
                Controls.Add(NCelll);
            }
        }

    }

    /// <summary>
    /// A calendar cell with a wheat background and SelectionActionON turned off, used for the
    /// weekday headers.
    /// </summary>
    public class mHeaederCell : mCell
    {
        public mHeaederCell()
        {
            this.BackColor = Color.Wheat;
            SelectionActionON = false;
        }
    }
    
}
