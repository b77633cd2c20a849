/*
 * Provides a styled panel and a scroll container built from it. YXScrollablePanel holds a YXPanel
 * as its content surface, along with its own horizontal and vertical scroll bars and a corner
 * filler. Once construction finishes, any control added to the container is moved into the inner
 * panel, the panel is resized to fit its children, and bar visibility and ranges are recalculated.
 * Moving a bar shifts the inner panel by the negative of the bar value.
 */
using System;
using System.Windows.Forms;

using Dalratra.Classes;

namespace Dalratra.Controls.Winform
{
    public class YXPanel : Panel
    {
        public void PrepareMe()
        {
            BackColor = ProgramProperties.StyleFormColor;
            // Only direct children present at the time of the call are passed to
            // Voids.PrepareForLanguage.
            foreach (Control Cr in Controls)
                Voids.PrepareForLanguage(Cr, this);
            BorderStyle = BorderStyle.FixedSingle;
        }
    }
    public class YXScrollablePanel : Control
    {
        /// <summary>
        /// Thickness in pixels of both bars, and the side of the square corner filler.
        /// </summary>
        private int Brdr;
        private HScrollBar HB;
        private VScrollBar VB;
        private Control Mrgns;
        public YXPanel Yb;
        /// <summary>
        /// False while the constructor adds the bars, inner panel and filler, so they stay direct
        /// children. True afterwards, so OnControlAdded redirects every later control into Yb.
        /// </summary>
        private bool Loaded;
        public YXScrollablePanel()
        {
            Brdr = 20;
            Loaded = false;
            HB = new HScrollBar();
            VB = new VScrollBar();
            Yb = new YXPanel();
            Mrgns = new Control();
            Mrgns.Visible = HB.Visible = VB.Visible = false;
            Mrgns.Size = new System.Drawing.Size(Brdr, Brdr);
            this.Controls.Add(HB);
            this.Controls.Add(VB);
            this.Controls.Add(Yb);
            this.Controls.Add(Mrgns);
            Mrgns.BringToFront();
            Yb.Location = new System.Drawing.Point(0, 0);
            SizeChanged += new EventHandler(YXScrollablePanel_SizeChanged);
            ControlAdded += new ControlEventHandler(YXScrollablePanel_ControlAdded);
            ControlRemoved += new ControlEventHandler(YXScrollablePanel_ControlRemoved);
            HB.ValueChanged += new EventHandler(HB_ValueChanged);
            VB.ValueChanged += new EventHandler(VB_ValueChanged);            
            Loaded = true;
        }

      void VB_ValueChanged(object sender, EventArgs e)
        {
            // Scrolling down by n pixels moves the content n pixels up.
            Yb.Top = -VB.Value;
        }

        void HB_ValueChanged(object sender, EventArgs e)
        {
            Yb.Left = -HB.Value;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (Loaded)
            {
                // Adding the control to Yb takes it out of this container, which raises
                // ControlRemoved and with it another size check.
                Yb.Controls.Add(e.Control);
                CheckSizes();
            }
            else
                base.OnControlAdded(e);
        }

        void YXScrollablePanel_ControlRemoved(object sender, ControlEventArgs e)
        {
            CheckSizes();
        }

        void YXScrollablePanel_ControlAdded(object sender, ControlEventArgs e)
        {
            CheckSizes();
        }

        void YXScrollablePanel_SizeChanged(object sender, EventArgs e)
        {
            CheckSizes();
        }

        public void PrepareMe()
        {
            Yb.PrepareMe();                        
            Mrgns.BackColor = ProgramProperties.StyleFormColor;
            // Keeps the horizontal bar left-to-right so its value matches the Left = -value
            // offset.
            HB.RightToLeft = RightToLeft.No;
        }
        private void SetSizesLocations()
        {
            // The bars run along the right and bottom edges, each shortened by Brdr to leave the
            // corner square for Mrgns.
            HB.Size = new System.Drawing.Size(Width - Brdr, Brdr);
            VB.Size = new System.Drawing.Size(Brdr, Height - Brdr);
            VB.Location = new System.Drawing.Point(Width - Brdr, 0);
            HB.Location = new System.Drawing.Point(0, Height - Brdr);
            Yb.Location = new System.Drawing.Point(0, 0);
            Mrgns.Location = new System.Drawing.Point(Width-Brdr, Height-Brdr);
        }

        void CheckSizes()
        {
            // The content extent is the furthest right and bottom edge among the inner panel's
            // children.
            int H = 0;
            int W = 0;
            foreach (Control Cr in Yb.Controls)
            {
                if( H < Cr.Top + Cr.Height)
                    H = Cr.Top + Cr.Height;
                if (W < Cr.Left + Cr.Width)
                    W = Cr.Left + Cr.Width;
            }
            Yb.Size = new System.Drawing.Size(W,H);
            // Scroll positions reset to the origin on every check, matching Yb being placed back
            // at 0,0.
            HB.Value = VB.Value = 0;
            // The vertical decision uses the horizontal bar's visibility from the previous check,
            // because HB is decided only afterwards. Example: Height 200 and content height 350
            // with HB visible gives 370, so VB shows with Maximum 170.
            if( HB.Visible )
                H = H + Brdr;
            if (Height < H)
            {
                VB.Maximum = H - Height;
                VB.Visible = true;
            }
            else
            {
                VB.Visible = false;
            }
            if (VB.Visible)
                W = W + Brdr;

            if (Width < W)
            {
                HB.Maximum = W - Width;
                HB.Visible = true;
            }
            else
                HB.Visible = false;

            // When both bars show, each range grows by Brdr to cover the strip the other bar
            // occupies.
            if (VB.Visible)
                HB.Maximum += Brdr;
            if (HB.Visible)
                VB.Maximum += Brdr;
            SetSizesLocations();

            Mrgns.Visible = HB.Visible || VB.Visible;

        }
    }

}
