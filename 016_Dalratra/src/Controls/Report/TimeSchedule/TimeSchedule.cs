/*
 * Paints a schedule control whose own drawing is a column of 24 hour labels, each two rows tall,
 * on the left or, right-to-left, on the right. TimeSchedule owns the TimeRowHeaderColumn, which
 * owns its cells. A resize or RightToLeft change recomputes bounds through SetBounds and then
 * repaints at once. DayColumn, TimeRow and ScCell take no part in layout or painting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Dalratra.Controls.Report.TimeSchedule
{
    public class TimeSchedule : System.Windows.Forms.Control
    {
        public VScrollBar VScrollBar;
        private Color _stlColor;

        public TimeRowHeaderColumn RowHeaderColumn;

        private int _rwHt;
        private int _hdrHt;

        /// <summary>
        /// Height of 48 rows plus the header, recomputed by SetBounds; with the defaults that is
        /// 18*48+24 = 888.
        /// </summary>
        private int AreaHieght;
        private int AreaTop;
        /// <summary>
        /// Setting recomputes the area height and the column bounds but does not repaint.
        /// </summary>
        public int RowHeight
        {
            get
            {
                return _rwHt;
            }
            set
            {
                _rwHt = value;
                SetBounds();

            }
        }
        /// <summary>
        /// Only repaints; the column's top moves to the new header height the next time SetBounds
        /// runs.
        /// </summary>
        public int HeaderHieght
        {
            get
            {
                return _hdrHt;
            }
            set
            {
                _hdrHt = value;
                RePaint();
            }
        }
        /// <summary>
        /// Cached lazily: once the program is loaded, the first read also sets ForeColor; before
        /// loading it returns Color.Empty.
        /// </summary>
        public Color StyleColor
        {
            get
            {
                if (Dalratra.Classes.ProgramProperties.ProgramLoaded && _stlColor == System.Drawing.Color.Empty)
                {
                    _stlColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
                    ForeColor = Dalratra.Classes.ProgramProperties.FormForeColor;
                }
                return _stlColor;
            }
        }
        public TimeSchedule()
		{
            _stlColor = System.Drawing.Color.Empty;
            _rwHt = 18;
            _hdrHt = 24;
            AreaHieght = 1080;
            AreaTop = 0;

            // Built after _rwHt is set, because the column reads RowHeight (18) in its
            // constructor.
            RowHeaderColumn = new TimeRowHeaderColumn(this);
            Resize += new EventHandler(TimeSchedule_Resize);
            VScrollBar = new VScrollBar();
            Controls.Add(VScrollBar);
		}

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            // Right-to-left puts the scroll bar on the left and, via SetBounds, the hour column on
            // the right.
            VScrollBar.Dock = RightToLeft == RightToLeft.Yes ? DockStyle.Left : DockStyle.Right;
            SetBounds();
            RePaint();
        }

        private void TimeSchedule_Resize(object sender, EventArgs e)
        {
            SetBounds();
            RePaint();
        }

     
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            PainAll(e);
        }

        private void PainAll(System.Windows.Forms.PaintEventArgs g)
        {
            RowHeaderColumn.PainMe(g);
        }

        public void RePaint()
        {
            // Draws at once through CreateGraphics, rather than waiting for the next paint
            // message, with the client area as the clip.
            using (Graphics Gr = CreateGraphics())
                PainAll(new System.Windows.Forms.PaintEventArgs(Gr, ClientRectangle));
        }

        private void SetBounds()
        {
            
            AreaHieght = _rwHt * 48 + _hdrHt;
            // Right-to-left places the column against the right edge; for example, width 400 gives
            // a left of 340 with the default width of 60.
            int Strt = RightToLeft == RightToLeft.Yes ? Width - RowHeaderColumn.Width : 0;
            RowHeaderColumn.SetBounds(Strt, _hdrHt, AreaTop, Height - _hdrHt, _rwHt);
        }

	}

    public class DayColumn
    {
        public DayColumn()
        {
        }
    }

    public class TimeRowHeaderColumn
    {
        public Font Font;
        public Rectangle Bounds;

        private int AreaTop;

        private TimeSchedule MyTimeSchedule;
        public List<TimeRowHeaderCell> Cells;
        int RowHt;
        /// <summary>
        /// Keeps the width and restacks the cells from the new top at 2*RowHt spacing; with header
        /// 24 and RowHt 18, hour 3 starts at 24+108 = 132.
        /// </summary>
        public void SetBounds(int Lft, int MyTop, int ArTop, int Tall, int RwHt)
        {
            AreaTop = ArTop;
            Bounds = new Rectangle(Lft, MyTop, _wdth, Tall);
            for (int I = 0; I < Cells.Count; I++)
                Cells[I].SetBounds(new Rectangle(Bounds.Left, I * 2 * RowHt + Bounds.Top, _wdth, 2 * RowHt));
        }
        private int _wdth;
        public int Width
        {
            get
            {
                return _wdth;
            }
            set
            {
                _wdth = value;
            }
        }
        /// <summary>
        /// Skips cells whose top lies outside the clip; with clip 0–200 and tops 24, 60 … 168, 204,
        /// only the last is skipped. StyleColor is read before any cell builds its brush.
        /// </summary>
        public void PainMe(System.Windows.Forms.PaintEventArgs g)
        {
            g.Graphics.FillRectangle(new SolidBrush(MyTimeSchedule.StyleColor), Bounds);
            foreach (TimeRowHeaderCell Cel in Cells)
            {
                if (Cel.Bounds.Top < g.ClipRectangle.Top) continue;
                if (Cel.Bounds.Top + AreaTop>g.ClipRectangle.Bottom) continue;
                Cel.PainMe(g.Graphics);
            }
        }
        public TimeRowHeaderColumn(TimeSchedule Tv)
        {
            AreaTop = 0;
            _wdth = 60;
            RowHt = 22;
            RowHt = Tv.RowHeight;
            MyTimeSchedule = Tv;
            Font = new Font(MyTimeSchedule.Font.Name, 11);
            Cells = new List<TimeRowHeaderCell>();
            // Labels use the hour number unchanged: "0 am" to "11 am", then "12 pm" to "23 pm".
            for (int I = 0; I < 24; I++)
            {
                Cells.Add(new TimeRowHeaderCell((I < 12 ? I + " am" : I + " pm"), new Rectangle(Bounds.Left, I * 2 * RowHt + Bounds.Top, _wdth, 2*RowHt), MyTimeSchedule, this));
            }
        }
    }

    public class TimeRowHeaderCell
    {
        private TimeSchedule MyTimeSchedule;
        private TimeRowHeaderColumn MyCol;
        public Rectangle Bounds;
        public string Text;
        private Brush _myBr;
        /// <summary>
        /// Created from the owner's ForeColor on first paint and reused after that, so later
        /// ForeColor changes do not reach the text.
        /// </summary>
        private Brush MyBr
        {
            get
            {
                if (_myBr == null)
                    _myBr = new SolidBrush(MyTimeSchedule.ForeColor);
                return _myBr;
            }
        }
        public void PainMe(Graphics g)
        {
            g.DrawString(Text, MyCol.Font, MyBr, Bounds.Location);
        }
        public void SetBounds(Rectangle Rc)
        {
            Bounds = Rc;
        }
        public TimeRowHeaderCell(string Txt, Rectangle Rc, TimeSchedule Tv, TimeRowHeaderColumn FCl)
        {
            Text = "";
            Text = Txt;
            MyCol = FCl;
            MyTimeSchedule = Tv;
            SetBounds(Rc);
        }
    }

    public class TimeRow
    {
    }
    /// <summary>
    /// Links a day column and a time row to a schedule; the constructor hooks its own handler to
    /// Paint.
    /// </summary>
    public class ScCell
    {
        public DayColumn MyDayColumn;
        public TimeRow MyTimeRow;

        public event ScCellEventHandler CellClick;
        public TimeSchedule MyTimeSchedule;
        public event PaintEventHandler Paint;
        public ScCell(DayColumn MyDay, TimeRow MyRow, TimeSchedule MySchedule)
        {
            MyDayColumn = MyDay;
            MyTimeRow = MyRow;
            MyTimeSchedule = MySchedule;
            Paint += new PaintEventHandler(ScCell_Paint);

        }

        void ScCell_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
