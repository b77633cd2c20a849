/*
 * Draws a grid of two rows and eight columns of colour swatches from a list loaded by ResetColors.
 * It puts a gold frame on the cell under the mouse and sets Value to the colour of the clicked
 * cell. Each handler works out the cell size again from Width and Height, so the grid follows any
 * resize. Setting Value raises ValueChanged.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.KnownColorSelectorClasses;

namespace Dalratra.Controls.XtraControls.KnownColorSelectorClasses
{
    public class CustomColors : Control
    {
        private List<Color> CostomColors;
        public CustomColors()
        {
            CostomColors = new List<Color>();
            SetStyle(ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            Paint += new PaintEventHandler(CustomColors_Paint);
            MouseMove += new MouseEventHandler(CustomColors_MouseMove);
            MouseDown += new MouseEventHandler(CustomColors_MouseDown);
            SizeChanged += new EventHandler(CustomColors_SizeChanged);
            // Subscribing the empty handler keeps ValueChanged non-null, so the Invoke in the
            // Value setter has a subscriber.
            ValueChanged += new EventHandler(CustomColors_ValueChanged);
        }

        void CustomColors_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private Color _selectedColor = Color.Empty;
        public event EventHandler ValueChanged;
        public Color Value
        {
            get { return _selectedColor; }
            set
            {
                _selectedColor = value;
                ValueChanged.Invoke(this, null);
            }
        }

        /// <summary>
        /// Column width and row height are cut to whole pixels, and the offset minus its remainder
        /// is divided by the cell size. For example, with Width 160 and Height 40 the cells are 20
        /// by 20, and a click at (45, 25) gives column 2 and row 1, which is list index 1*8+2 = 10.
        /// An index at or past the end of the list sets Value to White.
        /// </summary>
        private void CustomColors_MouseDown(object sender, MouseEventArgs e)
        {
            double ht = Height;
            double wd = Width;
            double Col = (int)(wd / 8);
            double Rw = (int)(ht / 2);

            int CC = 0;
            int CR = 0;
            if (e.X > Col) CC = (int)((e.X - (e.X % Col)) / Col);
            if (e.Y > Rw) CR = (int)((e.Y - (e.Y % Rw)) / Rw);
            if ((CR * 8) + CC < CostomColors.Count)
                Value = CostomColors[(CR * 8) + CC];
            else
                Value = Color.White;
        }
        /// <summary>
        /// LastX holds the row and LastY the column of the last framed cell. Their starting value
        /// of -1 makes the first mouse move draw a frame.
        /// </summary>
        int LastX = -1;
        int LastY = -1;
        private void CustomColors_MouseMove(object sender, MouseEventArgs e)
        {
            double ht = Height;
            double wd = Width;
            double Col = (int)(wd / 8);
            double Rw = (int)(ht / 2);

            int CC = 0;
            int CR = 0;
            if (e.X > Col) CC = (int)((e.X - (e.X % Col)) / Col);
            if (e.Y > Rw) CR = (int)((e.Y - (e.Y % Rw)) / Rw);

            // A frame is drawn only inside the 2x8 grid, and only when the cell changes. All
            // swatches are repainted first, which wipes out the previous frame.
            if (CR < 2 && CC < 8)
                if (CR != LastX || CC!= LastY)
                {
                    DrawColors();
                    LastX = CR;
                    LastY = CC;
                    // The frame is inset by 2 pixels, the same inset the swatches use.
                    CreateGraphics().DrawRectangle(new Pen(new SolidBrush(Color.Gold), 2), (float)(Col * CC) + 2, (float)(Rw * CR) + 2, (float)Col - 4, (float)Rw -4);
                }
        }

        private void CustomColors_SizeChanged(object sender, EventArgs e)
        {
            DrawColors();
        }

        /// <summary>
        /// Each int is read as ARGB, and then its red and blue bytes are swapped and its alpha
        /// dropped. For example, 0x0000FF becomes a colour with red 255 and blue 0.
        /// </summary>
        public void ResetColors(int[] Clrs)
        {
            CostomColors.Clear();
            for (int i = 0; i < Clrs.Length; i++)
            {
                Color VC = Color.FromArgb(Clrs[i]);
                CostomColors.Add(Color.FromArgb(VC.B, VC.G, VC.R));
            }
            DrawColors();
        }

        /// <summary>
        /// Clearing to BackColor before drawing removes any gold frame left from a mouse move.
        /// </summary>
        private void DrawColors()
        {
            Graphics g = CreateGraphics();
            g.Clear(BackColor);
            DrawColors(g);
        }

        /// <summary>
        /// The swatches are laid out row by row, so index n = row*8 + column, and each swatch is
        /// shrunk by 2 pixels on every side to leave a gap between them. An empty or transparent
        /// colour is drawn as white.
        /// </summary>
        private void DrawColors(Graphics g)
        {
            Color c = Color.White;
            int n = 0;

            double ht = Height;
            double wd = Width;
            // Height / 2 and Width / 8 are integer divisions done before the conversion to double.
            double RtHeight = Height / 2;
            double RtWidth = Width / 8;

            for (int j = 0; j < 2; j++)
            {
                for (int i = 0; i < 8; i++)
                {                    
                    if (n < CostomColors.Count) c = CostomColors[n];
                    if (c == Color.Empty || c == Color.Transparent) c = Color.White;
                    g.FillRectangle(new SolidBrush(c), (float)(i * RtWidth) + 2, (float)(j * RtHeight) + 2, (float)RtWidth - 4, (float)RtHeight - 4);
                    n++;
                }
            }
        }

        private void CustomColors_Paint(object sender, PaintEventArgs e)
        {
            DrawColors(e.Graphics);
        }
    }
}
