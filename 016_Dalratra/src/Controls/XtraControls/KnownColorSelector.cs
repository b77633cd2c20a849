/*
 * Shows the named static colors of System.Drawing.Color, except Transparent, as a 12 by 12 grid of
 * swatches and reports a clicked swatch through Value and ValueChanged. The constructor builds and
 * sorts the color list once. Painting, size changes and mouse moves all draw from that list in
 * row-major order, so the cell at row I, column J maps to index 12 * I + J. The gold hover frame
 * is drawn straight to the screen outside Paint, and the next swatch redraw erases it.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
namespace Dalratra.Controls.XtraControls
{
    internal class KnownColorSelector : Control
    {
		public event EventHandler ValueChanged;
		/// <summary>
		/// Named colors in ascending ToArgb order; this order fixes which swatch sits in which
		/// cell.
		/// </summary>
		private List<Color> KnownColorsTable;
		
		/// <summary>
		/// Collects every public static Color property by reflection, then sorts them by ToArgb, a
		/// signed int, using a pairwise exchange. It also wires MouseDown and the ValueChanged
		/// handler, so it must run only once: a second call would append the colors again and
		/// double the handlers.
		/// </summary>
		private void PrepareKnownColors()
		{
			PropertyInfo[] ClrProps = typeof(Color).GetProperties(BindingFlags.Public | BindingFlags.Static);
			foreach (PropertyInfo pro in ClrProps)
			{
				if (pro.PropertyType == typeof(Color))
				{
					if ((Color)pro.GetValue(null, null) != Color.Transparent)
						KnownColorsTable.Add((Color)pro.GetValue(null, null));
				}
			}

			for (int i=0; i<KnownColorsTable.Count; i++)
			{
				for (int j=i + 1; j < KnownColorsTable.Count; j++)
				{
					if (KnownColorsTable[i].ToArgb() > KnownColorsTable[j].ToArgb())
					{
						Color tmp = KnownColorsTable[i];
						KnownColorsTable[i] = KnownColorsTable[j];
						KnownColorsTable[j] = tmp;
					}
				}
			}

			
            MouseDown += new MouseEventHandler(this.KnownColorSelector_MouseDown);
            ValueChanged += new EventHandler(this.KnownColorSelector_ValueChanged);
		}
		
		Color _selectedColor = Color.Empty;
        public Color Value
        {
            get { return _selectedColor; }
            set 
            { 
                _selectedColor = value;
                // Raised on every assignment, even when the color is unchanged; the handler added
                // in PrepareKnownColors keeps the event non-null.
                ValueChanged(this, null);
            }

        }
		
        private void KnownColorSelector_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double H = this.Height;
            double W = this.Width;
            // Cell sizes are whole pixels. At 180 by 156 a cell is 15 by 13, and a click at (37,
            // 30) gives J = (37 - 7) / 15 = 2 and I = (30 - 4) / 13 = 2, which is index 26. Clicks
            // on cells past the end of the list are ignored.
            double W1 = (int)(W / 12);
            double H1 = (int)(H / 12f);

            int J = 0;
            int I = 0;
            if (e.X > W1)
                J = (int)((e.X - (e.X % W1)) / W1);
            if (e.Y > H1)
                I = (int)((e.Y - (e.Y % H1)) / H1);
            if (I < 12 && J < 12 && 12 * I + J < KnownColorsTable.Count)
            {
				Value = KnownColorsTable[12 * I + J];
            }
		}

        private void KnownColorSelector_ValueChanged(object sender, EventArgs e)
        {
        }
		

		
        public KnownColorSelector()
        {
			KnownColorsTable = new List<Color>();
			
			_selectedColor = Color.Empty;
            Paint += new PaintEventHandler(this.KnownColorSelector_Paint);
            SizeChanged += new System.EventHandler(this.KnownColorSelector_SizeChanged);
            MouseMove += new MouseEventHandler(this.KnownColorSelector_MouseMove);

            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer |
                ControlStyles.Selectable |
                ControlStyles.UserPaint, true);

			PrepareKnownColors();
            
        }

        /// <summary>
        /// Row and column of the cell framed last (LastX holds the row I, LastY the column J), so
        /// the frame is redrawn only when the pointer enters a new cell.
        /// </summary>
        private int LastX = -1;
        private int LastY = -1;
        private void KnownColorSelector_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double H = this.Height;
            double W = this.Width;
            double W1 = (int)(W / 12);
            double H1 = (int)(H / 12f);

            int J = 0;
            int I = 0;
            if (e.X > W1)
                J = (int)((e.X - (e.X % W1)) / W1);
            if (e.Y > H1)
                I = (int)((e.Y - (e.Y % H1)) / H1);
            if (I < 12 && J < 12)
            {
                // No frame is drawn in the last row from column 8 onward.
                if (I > 10)
                    if (J > 7)
                        return;

                if (I != LastX || J != LastY)
                {
                    // Repainting the swatches covers the previous gold frame, which lies inside a
                    // swatch's filled area, before the new frame is drawn.
                    DrawButtons();
                    LastX = I;
                    LastY = J;
                    this.CreateGraphics().DrawRectangle(new Pen(new SolidBrush(Color.Gold), 2),
                        (int)((W1 * J)) + 2, (int)((H1 * I)) + 2, (int)(W1 - 4), (int)(H1 - 4));
                }
            }
        }

        private void KnownColorSelector_SizeChanged(object sender, EventArgs e)
        {
            // Cell size follows the control size, so the background is cleared and the grid is
            // redrawn at the new scale.
            ReDrawButtons();
        }
        
        private void DrawButtons(Graphics g)
        {
            double H = this.Height;
            double W = this.Width;
            int W1 = (int)(W / 12);
            int H1 = (int)(H / 12f);

            int I = 0;
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 12; j++)
                {
					// Stops at the end of the list, leaving the remaining cells of the last row
					// blank.
					if (I >= KnownColorsTable.Count)
						return;
                    g.FillRectangle(new SolidBrush(KnownColorsTable[I]), W1 * j + 1, H1 * i + 1, W1 - 2, H1 - 2);
                    I += 1;
                }
            }
        }
        
        private void ReDrawButtons()
        {
            Graphics g = this.CreateGraphics();
            g.Clear(BackColor);
            DrawButtons(g);
        }
        private void DrawButtons()
        {
            DrawButtons(this.CreateGraphics());
        }
        private void KnownColorSelector_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            DrawButtons(e.Graphics);
        }
    }
    

}
